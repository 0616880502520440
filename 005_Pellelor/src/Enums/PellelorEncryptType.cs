namespace Pellelor.Enums
{
    public enum PellelorEncryptType:byte
    {
        /// <summary>
        /// Stored as a byte; None is 0.
        /// </summary>
        None =0,
        Encrypt =1,

        // The pages name the same two kinds under other names: every one of these reads or
        // writes the one encrypted cache file, so each stands for Encrypt.
        Des = Encrypt,
        AES = Encrypt,
        Base64 = Encrypt,
        PellelorSecurity = Encrypt,
        Json加密 = Encrypt,
    }
}
