/*
 * Holds an adapter's update, insert and delete SQL texts, each starting as an empty string.
 */
namespace Pellelor.Class
{
    /// <summary>
    /// 适配器的更新、添加、删除SQL语句，空字符串表示不执行该项
    /// </summary>
    public class PellelorAdapterTSql
    {
        public string Update { get; set; } = "";

        public string Insert { get; set; } = "";

        public string Delete { get; set; } = "";
    }
}
