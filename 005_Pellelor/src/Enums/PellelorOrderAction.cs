namespace Pellelor.Enums
{
    public enum PellelorOrderAction:byte
    {
        /// <summary>
        /// The members are sequential from 0 and are not bit flags.
        /// </summary>
        Draft=0,
        Made =1,
        End=2,

        // names the pages use (Save: the finance pages' 存为草稿)
        Save = Draft,
        TemporaryStorage = Draft,
        ToSaveDraft = Draft,
        存草稿 = Draft,
        暂存草稿 = Draft,
        Create = Made,
        ToMade = Made,
        Write = Made,
        制单 = Made,
        MadeAndEnd = End,
        OutAndEnd = End,
    }
}
