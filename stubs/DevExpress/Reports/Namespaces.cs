// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Some project files import these namespaces without using a type from them; each holds one
// internal marker class so that the imports resolve.

namespace DevExpress.Printing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Printing.ExportHelpers
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    internal static class NamespaceMarker
    {
    }
}
