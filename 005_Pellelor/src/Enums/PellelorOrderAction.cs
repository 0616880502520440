namespace Pellelor.Enums
{
    public enum PellelorOrderAction:byte
    {
        /// <summary>
        /// The members are sequential from 0 and are not bit flags.
        /// </summary>
        Draft=0,
        Made =1,
        End=2
    }
}
