/*
 * Small max and min helpers on decimal. The three-argument min takes the smaller of source and
 * dec1, then compares that with dec2.
 */
namespace Pellelor.Extensions
{
    public static class DecimalExtensions
    {
        public static decimal max(this decimal source, decimal dec1)
        {
            if (source >= dec1)
            {
                return source;
            }
            return dec1;
        }

        public static decimal min(this decimal source, decimal dec)
        {
            // On a tie, min returns the argument and max returns source. For equal values with
            // different scale, such as 1.0 and 1.00, this decides which one comes back.
            if (source >= dec)
            {
                return dec;
            }
            return source;
        }

        public static decimal min(this decimal source, decimal dec1, decimal dec2)
        {
            if (source >= dec1)
            {
                return dec1.min(dec2);
            }
            return source.min(dec2);
        }
    }
}
