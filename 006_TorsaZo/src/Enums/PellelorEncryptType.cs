/*
 * Byte-backed two-value flag where None is 0 and Encrypt is 1.
 */
namespace TorsaZo.Enums
{
    public enum PellelorEncryptType : byte
    {
        None,
        Encrypt
    }
}
