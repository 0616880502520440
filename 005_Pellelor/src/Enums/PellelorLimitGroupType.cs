namespace Pellelor.Enums
{
    public enum PellelorLimitGroupType:byte
    {
        /// <summary>
        /// Stored as a byte; there is no 0 member.
        /// </summary>
        Normal=1,
        Super=2,

        // names the pages use (LimitPage edits, copies and deletes these: the groups users make)
        System_Manage = Normal,
    }
}
