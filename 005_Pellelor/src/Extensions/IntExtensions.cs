/*
 * Two int helpers: one picks one of three decimals by index, the other turns a code into a
 * one-character ASCII string.
 */
namespace Pellelor.Extensions
{
    public static class IntExtensions
    {
        public static decimal select(this int source, decimal dec1, decimal dec2, decimal dec3)
        {
            switch (source)
            {
                case 0:
                    return dec1;

                case 1:
                    return dec2;

                case 2:
                    return dec3;
            }
            // Any index other than 0, 1 or 2, negatives included, falls back to dec1.
            return dec1;
        }

        public static string toChar(this int source)
        {
            // Only codes 0x62 through 0x7a inclusive yield a character; every other value gives an
            // empty string.
            if ((0x62 <= source) && (0x7a >= source))
            {
                return new System.Text.ASCIIEncoding().GetString(new byte[] { (byte) source });
            }
            return "";
        }
    }
}
