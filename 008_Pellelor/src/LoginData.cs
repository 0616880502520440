/*
 * Groups three settable string properties into one plain data object, with no logic or validation.
 */
namespace Pellelor
{
    public class LoginData
    {
        public string QrCode { get; set; }
        public string Mac { get; set; }
        public string Computer { get; set; }
    }
}
