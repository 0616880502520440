/*
 * What to do with a file: nothing, delete it, or replace it.
 */
namespace Pellelor.Enums
{
    public enum PellelorFileAction
    {
        None=0,
        Delete=1,
        Replace=2
    }
}
