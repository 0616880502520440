/*
 * Reuses the payment page as a customer receipt page. It overrides the counterpart type, labels
 * and permission item. Source order lookup, the draft list, opening a draft, saving and deleting
 * all go to Db.Data.Gathering. Saving converts the payment-shaped order built by the base page
 * into a gathering order before submitting it.
 */
using Newtonsoft.Json;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Web;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 收款单（收自客户）：付款单页选择客户后列出其未结清的销售单据，填写各单本次收款、收款方式与金额，存为草稿或制单。
    /// 财务菜单与销售菜单都打开此页；它只给出往来单位、标题、权限与 007 调用。
    /// </summary>
    public class GatheringPage : Supplier.PaymentPage
    {
        public GatheringPage()
        {
        }

        /// <summary>
        /// 查询页打开原单时用：不取草稿列表。
        /// </summary>
        public GatheringPage(bool createDefault) : base(createDefault)
        {
        }

        /// <summary>
        /// The same value is passed to QuerySourceOrderInfo, so the listed source orders belong to
        /// this counterpart type.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.DownDealer;

        protected override string Organ => "客户";

        protected override string Kind => "收款";

        protected override Limit.Base.PellelorLimitEditItem LimitItem => Limit.Com.Limit.Gathering;

        protected override PellelorResponse QuerySourceOrderInfo(int organId) => new Db.Data.Gathering().QuerySourceOrderInfo(organId, OrganType, true);

        protected override PellelorResponse QueryDraftList() => new Db.Data.Gathering().QueryDraftList(true);

        protected override PellelorResponse OpenDraftOrder(long orderId) => new Db.Data.Gathering().OpenDraftOrder(orderId, true);

        /// <summary>
        /// 页面按付款单的字段填好的单据，作收款单（明细行记 GatheringId）提交。
        /// </summary>
        protected override PellelorResponse CreateUpdateOrder(CreateUpdatePayment order)
        {
            // Round-tripping through JSON copies values between the two types by matching property
            // names.
            var gathering = JsonConvert.SerializeObject(order).deserializeObject<CreateUpdateGathering>();
            // Every detail line is tied to the order's own Id, which is read from the
            // payment-shaped input.
            gathering.OrderList.ForEach(x => x.GatheringId = order.Order.Id);
            return new Db.Data.Gathering().CreateUpdateOrder(gathering, true);
        }

        protected override PellelorResponse DeleteOrder(DeleteOrder order) => new Db.Data.Gathering().DeleteOrder(order, true);
    }
}
