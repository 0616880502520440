/*
 * Builds a grid's default column set from static tables and reflection, and keeps no state of its
 * own. Five static readonly tables map form types to row model class names and editable fields,
 * and property names to captions, hidden defaults and footer sums. getDefualtColumns looks up the
 * form's row model and resolves its type by name in this assembly. It then walks the type's public
 * instance properties once, turning each into either a bare hidden column or a styled one. Name
 * lookups compare exact, case-sensitive strings, which is why Captions holds both Updealer and
 * UpDealer. Every call builds a new GridViewColumns, so a caller can change the result without
 * affecting later calls.
 */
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
    /// table below. Properties with no caption (ids, keys) are created hidden. Shown columns come
    /// in the order of the caption table; the columns a user fills in are editable.
    /// </summary>
    public partial class DefaultColumns
    {
        /// <summary>
        /// 窗体类型对应的行模型（Pellelor.Db.Model.View 中的类名，其次 Pellelor.Db.Model.Db 中的）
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
            { PellelorFormType.Customer, "CustomerRelationInfo" },
            { PellelorFormType.CustomerCategory, "CustomerCategory" },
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
            { PellelorFormType.DepositOrderQuery, "DepositOrderQueryInfo" },
            { PellelorFormType.DepositRecreaseOrderQuery, "DepositRecreaseOrderQueryInfo" },
            { PellelorFormType.ScoreOrderQuery, "ScoreOrderInfo" },
            { PellelorFormType.ScoreRecreaseOrder, "ScoreRecreaseOrderInfo" },
        };

        /// <summary>
        /// 常用字段的标题，按单据行的读法排列（单号、单位、货号、品名、规格、数量、单价、金额、备注），
        /// 显示列按此顺序；不在表中且没有[PellelorColumn]的字段为隐藏列
        /// </summary>
        private static readonly (string Name, string Caption)[] Captions =
        {
            ("Code", "单号"), ("Date", "日期"), ("Customer", "客户"), ("WorkId", "工号"), ("Name", "姓名"), ("NickName", "昵称"), ("Sex", "性别"),
            ("Department", "部门"), ("Depot", "仓库"), ("Updealer", "供货单位"), ("UpDealer", "供货单位"), ("Company", "单位"),
            ("CompanyShort", "简称"), ("CompanyType", "单位类型"), ("Contacts", "联系人"), ("Duty", "职务"), ("Mobile", "手机"),
            ("Telephone", "电话"), ("EntryDate", "入职日期"), ("IdNumber", "身份证号"), ("Address", "地址"),
            ("Agent", "经办人"), ("Saler", "营业员"), ("SubjectCode", "科目编码"), ("Subject", "科目"),
            ("No", "货号"), ("ProductCode", "条码"), ("Band", "品牌"), ("Commodity", "品名"), ("ProductClass", "品类"),
            ("Specs", "规格"), ("Model", "型号"), ("SpecsAndModel", "规格型号"), ("Measure", "单位"),
            ("Qty", "数量"), ("ShipmentQty", "发货数量"), ("PurchaseQty", "进货数量"), ("OrderQty", "订单数量"), ("DepotQty", "库存数量"),
            ("RetailSaleQty", "零售数量"), ("TradeSaleQty", "批发数量"), ("SupportProblem", "售后问题"),
            ("Price", "单价"), ("AveragePrice", "单价"), ("PurchaseAveragePrice", "进货单价"), ("CostPrice", "成本价"),
            ("Agio", "折扣"), ("AverageAgio", "折扣"), ("AverageAgioPrice", "折后单价"), ("AverageDiscountedPrice", "折后单价"),
            ("TradePrice", "批发价"), ("TradeAgio", "批发折扣"), ("TradeAgioPrice", "批发折后价"), ("TradeSellPrice", "批发折后价"),
            ("RetailPriceIndex", "零售价类型"), ("RetailPrice", "零售价"), ("RetailPrice1", "零售价1"), ("RetailPrice2", "零售价2"),
            ("RetailPrice3", "零售价3"), ("RetailAgio", "零售折扣"), ("RetailSellPrice", "零售折后价"),
            ("AverageRetailPrice", "平均零售价"), ("AverageRetailAgio", "平均零售折扣"),
            ("AverageTradePrice", "平均批发价"), ("AverageTradeAgio", "平均批发折扣"),
            ("AvgRetailPrice", "平均零售价"), ("AvgRetailAgio", "平均零售折扣"),
            ("AvgTradePrice", "平均批发价"), ("AvgTradeAgio", "平均批发折扣"),
            ("Amount", "金额"), ("SellAmount", "进货金额"), ("AgioAmount", "折后金额"), ("AverageAgioAmount", "折后金额"),
            ("DisCountedAmount", "折后金额"), ("CostAmount", "成本金额"), ("RetailAmount", "零售金额"), ("TradeAmount", "批发金额"),
            ("SubTotalAmount", "小计"), ("Preferential", "优惠"), ("Payment", "付款"), ("OverPayment", "多付款"),
            ("Balance", "余额"), ("Deposit", "储值"), ("Score", "积分"),
            ("CashAmount", "现金"), ("OtherGathering", "其它收款"), ("GatheringAmount", "收款金额"), ("ChangeAmount", "找零"),
            ("PromotionAmount", "促销金额"), ("SaleDateTime", "销售日期"),
            ("MeasureRemark", "单位说明"), ("Production", "产地"), ("Materials", "材质"), ("Grade", "等级"), ("Year", "年份"),
            ("Season", "季节"),
            ("Remark", "备注"), ("Annotation", "附言"), ("CreateUser", "制单人"), ("CreateDateTime", "创建时间"),
            ("State", "状态"), ("Checked", "审核"),
        };

        /// <summary>
        /// 有标题而默认隐藏的列，由页面按需显示（配送单只在查看时显示发货数量）
        /// </summary>
        private static readonly string[] Hidden = { "ShipmentQty" };

        /// <summary>
        /// 录入单据中用户填写的列（页面为其挂编辑器、校验其输入的列），可编辑可定位；其余列只读
        /// </summary>
        private static readonly Dictionary<PellelorFormType, string[]> Editable = new Dictionary<PellelorFormType, string[]>
        {
            { PellelorFormType.PurchaseOrder, new[] { "No", "Qty" } },
            { PellelorFormType.StockOrder, new[] { "PurchaseQty", "SellAmount" } },
            { PellelorFormType.ReplenishOrder, new[] { "Qty" } },
            { PellelorFormType.PurchaseReturnOrder, new[] { "Qty" } },
            { PellelorFormType.PurchaseReturnOutOrder, new[] { "Qty" } },
            { PellelorFormType.RequisitionOrder, new[] { "Qty" } },
            { PellelorFormType.RequisitionOutOrder, new[] { "Qty" } },
            { PellelorFormType.RequisitionInOrder, new[] { "Qty" } },
            { PellelorFormType.AdjustPriceOrder, new[] { "RetailPriceIndex", "RetailSellPrice", "RetailAgio", "TradePrice", "TradeSellPrice", "TradeAgio" } },
            { PellelorFormType.OverflowOrder, new[] { "Qty" } },
            { PellelorFormType.ScrapOrder, new[] { "Qty" } },
            { PellelorFormType.DeliveryOrder, new[] { "Qty", "RetailPriceIndex", "RetailAgio" } },
            { PellelorFormType.TradeOrder, new[] { "Qty", "Agio" } },
            { PellelorFormType.TradeReturnOrder, new[] { "Qty", "Price" } },
            { PellelorFormType.SaleOrder, new[] { "Qty" } },
            { PellelorFormType.RetailRefound, new[] { "Qty" } },
            { PellelorFormType.SupportOrder, new[] { "Qty", "SupportProblem" } },
            { PellelorFormType.StorageOrder, new[] { "Qty", "Agio" } },
            { PellelorFormType.CapitalIncrease, new[] { "SubjectCode", "Amount" } },
            { PellelorFormType.CapitalRecrease, new[] { "SubjectCode", "Amount" } },
            { PellelorFormType.ProductImport, new[] { "ProductCode", "Qty", "RetailPrice1", "RetailPrice2", "RetailPrice3", "RetailAgio", "TradePrice", "TradeAgio" } },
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
            // A form type missing from RowModels yields null before any reflection runs, so
            // callers must handle that null.
            string model;
            if (!RowModels.TryGetValue(type, out model))
            {
                return null;
            }
            // The class name is tried under Pellelor.Db.Model.View first and Pellelor.Db.Model.Db
            // second, in the assembly that holds DefaultColumns. A View class therefore shadows a
            // Db class of the same name; for CustomerCategory,
            // Pellelor.Db.Model.View.CustomerCategory is tried first.
            var rowType = typeof(DefaultColumns).Assembly.GetType("Pellelor.Db.Model.View." + model)
                ?? typeof(DefaultColumns).Assembly.GetType("Pellelor.Db.Model.Db." + model);
            // If neither namespace has the class the result is also null, so a renamed model loses
            // its defaults without any error.
            if (rowType == null)
            {
                return null;
            }
            // columns collects the bare hidden columns as they are found, while shown collects the
            // styled ones with a sort key and is merged in at the front at the end.
            var columns = new GridViewColumns { FormType = type };
            // Item1 of each tuple is the sort key computed below and Item2 the finished style.
            var shown = new List<Tuple<int, GridViewColumnStyle>>();
            // TryGetValue leaves editable null for forms with no entry, so every column of such a
            // form is read-only.
            string[] editable;
            Editable.TryGetValue(type, out editable);
            // Properties come in the order reflection returns them. That order only decides ties
            // between equal sort keys (OrderBy is stable) and the order of the bare hidden
            // columns.
            foreach (var property in rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // GetProperties can return two properties of the same name when a derived model
                // hides a base one. The first one seen wins and the rest are skipped, checked
                // across both lists.
                if (columns.Exists(x => x.Name == property.Name) || shown.Exists(x => x.Item2.Name == property.Name))
                {
                    continue;
                }
                // When the attribute is present, its Caption, Visible and Index override what the
                // tables would give.
                var attribute = property.GetCustomAttribute<PellelorColumnAttribute>();
                // position is the index in Captions by exact name, or -1 when the name is absent;
                // for example, Code gives 0 and Date gives 1.
                var position = Array.FindIndex(Captions, x => x.Name == property.Name);
                if (attribute == null && position < 0)
                {
                    // With neither an attribute nor a table entry, the column is captioned with
                    // its own property name and every flag is false. It is added straight to
                    // columns, and the loop moves on.
                    columns.Add(new GridViewColumnStyle(property.Name, property.Name, false, false, false, false));
                    continue;
                }
                // When the attribute gives no Caption the table caption is used. That requires the
                // name to be in Captions, because this line is also reached with position -1 when
                // only the attribute exists.
                var caption = attribute?.Caption ?? Captions[position].Caption;
                // A column is editable only when the form's Editable entry lists this exact name;
                // for example, TradeOrder makes Qty and Agio editable and leaves Price read-only.
                var edit = editable != null && editable.Contains(property.Name);
                string sum;
                // hasSum picks the footer format: Qty and PurchaseQty use n0 and the amount fields
                // use n2, each behind the 合计: prefix.
                var hasSum = Sums.TryGetValue(property.Name, out sum);
                // Visibility comes from the attribute when present, ignoring Hidden; otherwise a
                // table column is shown unless listed in Hidden, so ShipmentQty starts hidden. The
                // lifted comparison makes a missing attribute or a Width of 30 or less fall back
                // to 100; for example, Width 20 gives 100 and Width 80 gives 80. edit fills both
                // argument slots after the false.
                var style = new GridViewColumnStyle(property.Name, caption, attribute?.Visible ?? !Hidden.Contains(property.Name), false, edit, edit,
                    attribute?.Width > 30 ? attribute.Width : 100, 50, hasSum ? SummaryItemType.Sum : SummaryItemType.None, hasSum ? sum : "");
                // The sort key is the attribute's Index when there is an attribute, and otherwise
                // 1000 plus the table position, because ?? binds looser than +. So Code without an
                // attribute sorts at 1000 and Date at 1001, and any attribute Index below 1000
                // puts that column before every table-only column.
                shown.Add(Tuple.Create(attribute?.Index ?? 1000 + position, style));
            }
            // Shown columns first, by their [PellelorColumn] index, then the hidden ones.
            columns.InsertRange(0, shown.OrderBy(x => x.Item1).Select(x => x.Item2));
            // The returned list has the styled columns, including ones created not visible such as
            // ShipmentQty, ahead of every bare column.
            return columns;
        }
    }
}
