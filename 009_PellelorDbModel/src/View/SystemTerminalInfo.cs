/*
 * Plain holder of caption, code and delimiter strings, all defaulting to empty.
 */
namespace Pellelor.Db.Model.View
{
    public class SystemTerminalInfo
    {
        public string Caption { get; set; } = "";

        public string Code { get; set; } = "";

        public string Delimiter { get; set; } = "";
    }
}
