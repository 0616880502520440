/*
 * Pairs an industry Id with its name, which defaults to empty.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 行业
    /// </summary>
    public class Industrynfo
    {
        public int Id { get; set; }
        public string Industry { get; set; } = "";
    }
}
