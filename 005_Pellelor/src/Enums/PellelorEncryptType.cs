namespace Pellelor.Enums
{
    public enum PellelorEncryptType:byte
    {
        /// <summary>
        /// Stored as a byte; None is 0.
        /// </summary>
        None =0,
        Encrypt =1
    }
}
