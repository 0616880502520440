/*
 * Supplies two fixed string pairs, each a name followed by a dot-terminated string.
 */
namespace DevExpress.UserSkins
{
    public class TalsaLor
    {
        public string[] SkinInfo1
        {
            // Each read builds a new array, so caller edits never carry over.
            get { return new string[] { "TalsaLor", "talsalor." }; }
        }
        public string[] SkinInfo2
        {
            get { return new string[] { "PellelorUnderLine", "joleunderline." }; }
        }
    }
}
