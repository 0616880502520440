/*
 * A dropdown entry that pairs a byte key with text, which ToString returns for display.
 */
namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 下拉框的一项：键和显示文字
    /// </summary>
    public class ListItem
    {
        public byte Key { get; set; }

        public string Value { get; set; } = "";

        public override string ToString()
        {
            // 下拉框显示的是 Value
            return Value;
        }
    }
}
