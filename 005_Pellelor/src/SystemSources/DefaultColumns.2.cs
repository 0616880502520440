using DevExpress.Data;
using Pellelor.Attributes;
using Pellelor.Enums;
using Pellelor.GridView;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Pellelor.SystemSources
{
    /// <summary>
    /// Default grid columns of each form type, taken from the public properties of the row model
    /// that the form's grid shows: caption and width from [PellelorColumn], else from the caption
    /// table below. Properties with no caption (ids, keys) are created hidden.
    /// </summary>
    public partial class DefaultColumns
    {
        /// <summary>
        /// 窗体类型对应的行模型（Pellelor.Db.Model.View 中的类名）
        /// </summary>
        private static readonly Dictionary<PellelorFormType, string> RowModels = new Dictionary<PellelorFormType, string>
        {
            { PellelorFormType.StockOrder, "StockOrderProductListInfo" },
            { PellelorFormType.StockOrderQuery, "StockOrderQueryInfo" },
            { PellelorFormType.PurchaseOrder, "PurchaseSellOrderProductListInfo" },
            { PellelorFormType.PurchaseOrderQuery, "PurchaseSellOrderInfo" },
            { PellelorFormType.PurchaseOrderSch_organ, "PurchaseSellStatistics_Organ_Info" },
            { PellelorFormType.ReplenishOrder, "ReplenishListInfo" },
            { PellelorFormType.PurchaseReturnOrderQuery, "PurchaseReturnOrderInfo" },
            { PellelorFormType.PurchaseReturnOutOrderQuery, "PurchaseReturnOutOrderInfo" },
            { PellelorFormType.PurchaseReturnSettlement, "PurchaseReturnSettlementOrderListInfo" },
            { PellelorFormType.PurchaseReturnSettlementOrderQuery, "PurchaseReturnSettlementOrderQueryInfo" },
            { PellelorFormType.PurchaseReturnOrder, "PurchaseReturnOrderListInfo" },
            { PellelorFormType.PurchaseReturnOutOrder, "PurchaseReturnOutOrderListInfo" },
            { PellelorFormType.RequisitionOrder, "RequisitionOrderListInfo" },
            { PellelorFormType.RequisitionOutOrder, "RequisitionOutOrderListInfo" },
            { PellelorFormType.RequisitionInOrder, "RequisitionInOrderListInfo" },
            { PellelorFormType.AdjustPriceOrder, "AdjustPriceOrderListInfo" },
            { PellelorFormType.InventoryOrder, "InventoryOrderListInfo" },
            { PellelorFormType.OverflowOrder, "OverflowOrderListInfo" },
            { PellelorFormType.ScrapOrder, "ScrapOrderListInfo" },
            { PellelorFormType.TradeOrder, "TradeOrderListInfo" },
            { PellelorFormType.TradeReturnOrder, "TradeReturnOrderListInfo" },
            { PellelorFormType.SaleOrder, "SaleOrderProductListInfo" },
            { PellelorFormType.RetailOrderQuery, "RetailOrderQueryInfo" },
            { PellelorFormType.CapitalIncrease, "CapitalIncreaseListInfo" },
            { PellelorFormType.CapitalRecrease, "CapitalRecreaseListInfo" },
            { PellelorFormType.Personnel, "PersonnelInfo" },
            { PellelorFormType.Contract, "ContractInfo" },
            { PellelorFormType.Depot, "DepotInfo" },
            { PellelorFormType.UpDealer, "UpDealerInfo" },
            { PellelorFormType.DownDealer, "DownDealerInfo" },
            { PellelorFormType.Customer, "CustomerInfo" },
            { PellelorFormType.Voucher, "VoucherListInfo" },
            { PellelorFormType.RequsitionOrderQuery, "RequisitionOrderQueryInfo" },
            { PellelorFormType.RequsitionOutOrderQuery, "RequisitionOutOrderQueryInfo" },
            { PellelorFormType.RequsitionInOrderQuery, "RequisitionInOrderQueryInfo" },
            { PellelorFormType.AdjustPriceOrderQuery, "AdjustPriceOrderQueryInfo" },
            { PellelorFormType.OverflowOrderQuery, "OverflowOrderQueryInfo" },
            { PellelorFormType.DeliveryOrderQuery, "DeliveryOrderQueryInfo" },
            { PellelorFormType.InventoryOrderQuery, "InventoryOrderInfo" },
            { PellelorFormType.ScrapOrderQuery, "ScrapOrderInfo" },
            { PellelorFormType.TradeReturnOrderQuery, "TradeReturnOrderInfo" },
            { PellelorFormType.DeliveryOrder, "DeliveryOrderListInfo" },
            { PellelorFormType.ProductManager, "ProductInfo" },
            { PellelorFormType.ProductImport, "ProductImportListInfo" },
            { PellelorFormType.PaymentQuery, "PaymentInfo" },
            { PellelorFormType.PaymentIncreaseQuery, "PaymentIncreaseInfo" },
            { PellelorFormType.PaymentRecreaseQuery, "PaymentRecreaseInfo" },
            { PellelorFormType.GatheringOrderQuery, "GatheringInfo" },
            { PellelorFormType.GatheringIncreaseOrderQuery, "GatheringIncreaseInfo" },
            { PellelorFormType.GatheringRecreaseOrderQuery, "GatheringRecreaseInfo" },
            { PellelorFormType.ExpenseOrderQuery, "ExpenseOrderInfo" },
            { PellelorFormType.IncomeOrderQuery, "IncomeOrderInfo" },
            { PellelorFormType.RetailRefound, "RetailReturnOrderListInfo" },
            { PellelorFormType.SupportOrder, "SupportOrderListInfo" },
            { PellelorFormType.SaleOrderQuery, "SaleOrderQueryInfo" },
            { PellelorFormType.TradeOrderQuery, "TradeOrderInfo" },
            { PellelorFormType.SupportOrderQuery, "SupportOrderQueryInfo" },
            { PellelorFormType.RetailReturnOrderQuery, "RetailReturnOrderQueryInfo" },
            { PellelorFormType.RetailRefoundstatistics, "RetailReturnStatistics_Product_Info" },
            { PellelorFormType.SupportStatistics_Organ_Info, "SupportStatistics_Organ_Info" },
            { PellelorFormType.PersonnelReward, "PersonnelRewardInfo" },
            { PellelorFormType.StorageOrder, "StorageOrderListInfo" },
        };

        /// <summary>
        /// 常用字段的标题；不在表中且没有[PellelorColumn]的字段为隐藏列
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "Code", "单号" }, { "Date", "日期" }, { "Department", "部门" }, { "Depot", "仓库" },
            { "Updealer", "供货单位" }, { "UpDealer", "供货单位" }, { "Company", "单位" }, { "Agent", "经办人" },
            { "Saler", "营业员" }, { "CreateUser", "制单人" }, { "Subject", "科目" }, { "SubjectCode", "科目编码" },
            { "Remark", "备注" }, { "Annotation", "附言" }, { "No", "货号" }, { "Band", "品牌" },
            { "Commodity", "品名" }, { "ProductClass", "品类" }, { "Measure", "单位" }, { "MeasureRemark", "单位说明" },
            { "Production", "产地" }, { "Materials", "材质" }, { "Grade", "等级" }, { "Year", "年份" },
            { "Season", "季节" }, { "Specs", "规格" }, { "Model", "型号" }, { "ProductCode", "条码" },
            { "Qty", "数量" }, { "PurchaseQty", "进货数量" }, { "OrderQty", "订单数量" }, { "DepotQty", "库存数量" },
            { "Price", "单价" }, { "CostPrice", "成本价" }, { "CostAmount", "成本金额" }, { "Amount", "金额" },
            { "Agio", "折扣" }, { "AgioAmount", "折后金额" }, { "Preferential", "优惠" }, { "Payment", "付款" },
            { "OverPayment", "多付款" }, { "Balance", "余额" }, { "Deposit", "储值" }, { "Score", "积分" },
            { "PurchaseAveragePrice", "进货单价" }, { "SellAmount", "进货金额" },
            { "TradePrice", "批发价" }, { "TradeAgio", "批发折扣" }, { "TradeAgioPrice", "批发折后价" },
            { "RetailPrice", "零售价" }, { "RetailPrice1", "零售价1" }, { "RetailPrice2", "零售价2" }, { "RetailPrice3", "零售价3" },
            { "RetailAgio", "零售折扣" }, { "RetailAmount", "零售金额" }, { "TradeAmount", "批发金额" },
            { "AverageRetailPrice", "平均零售价" }, { "AverageRetailAgio", "平均零售折扣" },
            { "AverageTradePrice", "平均批发价" }, { "AverageTradeAgio", "平均批发折扣" },
            { "AvgRetailPrice", "平均零售价" }, { "AvgRetailAgio", "平均零售折扣" },
            { "AvgTradePrice", "平均批发价" }, { "AvgTradeAgio", "平均批发折扣" },
            { "RetailSaleQty", "零售数量" }, { "TradeSaleQty", "批发数量" },
            { "CashAmount", "现金" }, { "OtherGathering", "其它收款" }, { "GatheringAmount", "收款金额" }, { "ChangeAmount", "找零" },
            { "PromotionAmount", "促销金额" }, { "WorkId", "工号" }, { "Name", "姓名" }, { "Sex", "性别" },
            { "Duty", "职务" }, { "Mobile", "手机" }, { "Telephone", "电话" }, { "EntryDate", "入职日期" },
            { "IdNumber", "身份证号" }, { "Address", "地址" }, { "CompanyShort", "简称" }, { "Contacts", "联系人" },
            { "NickName", "昵称" }, { "CreateDateTime", "创建时间" },
            { "CompanyType", "单位类型" }, { "State", "状态" }, { "Checked", "审核" },
            { "SubTotalAmount", "小计" },
        };

        /// <summary>
        /// 金额、数量列在页脚合计
        /// </summary>
        private static readonly Dictionary<string, string> Sums = new Dictionary<string, string>
        {
            { "Qty", "合计:{0:n0}" }, { "PurchaseQty", "合计:{0:n0}" }, { "Amount", "合计:{0:n2}" }, { "SellAmount", "合计:{0:n2}" },
            { "CostAmount", "合计:{0:n2}" }, { "Preferential", "合计:{0:n2}" }, { "Payment", "合计:{0:n2}" },
            { "RetailAmount", "合计:{0:n2}" }, { "TradeAmount", "合计:{0:n2}" }, { "AgioAmount", "合计:{0:n2}" },
            { "SubTotalAmount", "合计:{0:n2}" },
        };

        /// <summary>
        /// The default columns of the form type, or null when the type has no row model.
        /// </summary>
        public GridViewColumns getDefualtColumns(PellelorFormType type)
        {
            string model;
            if (!RowModels.TryGetValue(type, out model))
            {
                return null;
            }
            var rowType = typeof(DefaultColumns).Assembly.GetType("Pellelor.Db.Model.View." + model);
            if (rowType == null)
            {
                return null;
            }
            var columns = new GridViewColumns { FormType = type };
            var shown = new List<Tuple<int, GridViewColumnStyle>>();
            foreach (var property in rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (columns.Exists(x => x.Name == property.Name) || shown.Exists(x => x.Item2.Name == property.Name))
                {
                    continue;
                }
                var attribute = property.GetCustomAttribute<PellelorColumnAttribute>();
                string caption;
                if (attribute != null)
                {
                    caption = attribute.Caption;
                }
                else if (!Captions.TryGetValue(property.Name, out caption))
                {
                    columns.Add(new GridViewColumnStyle(property.Name, property.Name, visible: false));
                    continue;
                }
                string sum;
                var hasSum = Sums.TryGetValue(property.Name, out sum);
                var style = new GridViewColumnStyle(property.Name, caption, attribute?.Visible ?? true, false, false, false,
                    attribute?.Width > 30 ? attribute.Width : 100, 50, hasSum ? SummaryItemType.Sum : SummaryItemType.None, hasSum ? sum : "");
                shown.Add(Tuple.Create(attribute?.Index ?? 1000 + shown.Count, style));
            }
            // Shown columns first, by their [PellelorColumn] index, then the hidden ones.
            columns.InsertRange(0, shown.OrderBy(x => x.Item1).Select(x => x.Item2));
            return columns;
        }
    }
}
