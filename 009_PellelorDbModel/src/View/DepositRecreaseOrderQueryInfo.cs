/*
 * Adds a stored Balance to the deposit query row; setting Balance raises no PropertyChanged.
 */
namespace Pellelor.Db.Model.View
{
    public class DepositRecreaseOrderQueryInfo : DepositOrderQueryInfo
    {
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Balance { get; set; } = (decimal)0.00;
    }
}
