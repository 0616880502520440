/*
 * Extends CreatePurchaseSellOrder with the previous line list, which starts empty instead of null.
 */
using Pellelor.Db.Model.Db;
using System.Collections.Generic;

namespace Pellelor.Db.Model.Input
{
    public class UpdatePurchaseSellOrder : CreatePurchaseSellOrder
    {
        /// <summary>
        /// 原来订单列表
        /// </summary>
        public List<PurchaseSellOrderList> oldOrderList { get; set; } = new List<PurchaseSellOrderList>();
    }
}
