using Pellelor.Db.Model.Base.Order;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 减资单单据类
    /// UI使用
    /// </summary>
    public class CapitalRecreaseDraft : CapitalIncreaseDraft
    {
        

    }
}
