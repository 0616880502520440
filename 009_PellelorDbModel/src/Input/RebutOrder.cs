namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 批量删除前置信息
    /// </summary>
    public class RebutOrder : DeleteOrder
    {
    }
}
