namespace Pellelor.Enums
{
    public enum PellelorLimitGroupType:byte
    {
        /// <summary>
        /// Stored as a byte; there is no 0 member.
        /// </summary>
        Normal=1,
        Super=2
    }
}
