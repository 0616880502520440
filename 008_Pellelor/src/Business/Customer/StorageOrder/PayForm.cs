/*
 * Collects payment for a member storage order: the dialog shows the order's totals, and OK saves
 * the order and then caches a ticket for reprinting. The caller passes in a prepared order plus
 * the salesperson and store, which the form keeps unchanged. On OK, the collected amount is
 * checked against the amount due and copied into the order and its header. The whole amount due is
 * booked to the cash subject before the order is sent to be created. Only after a successful save
 * is the ticket written to the local cache, and the response value is exposed through Value.
 */
using Pellelor.Class;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Model;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorsaZo.Data;

namespace Pellelor.Business.Customer.StorageOrder
{
    /// <summary>
    /// 会员储物结算：收款并保存储物单，票据存入缓存以便重打
    /// </summary>
    public partial class PayForm : BaseEditDialog
    {
        /// <summary>
        /// 现金科目
        /// </summary>
        private const int CashSubjectId = 3;

        private readonly CreateStorageOrder _Order;
        private readonly PersonnelSelectInfo _Saler;
        private readonly DepartmentSelectInfo _Department;

        public PayForm(CreateStorageOrder order, PersonnelSelectInfo saler, DepartmentSelectInfo department)
        {
            // Controls must exist before the display styles and the amount texts are set.
            InitializeComponent();
            _Order = order;
            _Saler = saler;
            _Department = department;
            TotalPayment.SetStyle(PellelorTextDisplay.Float2, true);
            Collected.SetStyle(PellelorTextDisplay.Float2, true);
            TotalAmount.Text = _Order.TotalAmount.ToString("0.00");
            Preferential.Text = _Order.Preferential.ToString("0.00");
            TotalPayment.Text = _Order.TotalPayment.ToString("0.00");
            // The collected amount starts equal to the amount due, so exact payment needs no
            // typing.
            Collected.Text = _Order.TotalPayment.ToString("0.00");
        }

        /// <summary>
        /// 确定：实收不足时拒绝
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            decimal payment = _Order.TotalPayment;
            decimal collected = Collected.Text.getValue<decimal>();
            if (collected < payment)
            {
                // Setting DialogResult to None means the click does not close the dialog with a
                // result, so the user can correct the amount.
                DialogResult = DialogResult.None;
                ShowMessage("实收金额不足!", MessageBoxIcon.Asterisk);
                Collected.Focus();
                return;
            }
            // Overpaying is allowed: with 95.00 due and 100.00 collected, the order records 100.00
            // collected.
            _Order.CollectedAmount = collected;
            // 单据头的金额合计、优惠和应收（储物查询按单据头列出）
            _Order.Order.Amount = _Order.TotalAmount;
            _Order.Order.Preferential = _Order.Preferential;
            _Order.Order.Payment = payment;
            // Only the amount due is booked to cash, not the amount collected; in the 95.00 /
            // 100.00 example the cash line is 95.00.
            _Order.SubjectList = new List<StorageSubjectList> { new StorageSubjectList { SubjectId = CashSubjectId, Amount = payment } };
            PellelorResponse response = new Db.Data.StorageOrder().CreateOrder(_Order, true);
            // On failure nothing is cached and the dialog stays open.
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The ticket is written only after the order has been created, so a reprint never
            // shows an unsaved order.
            SaveTicket(payment, collected);
            // The caller reads the creation result from Value after the dialog closes.
            Value = response.Value;
        }

        /// <summary>
        /// 票据写入缓存，储物页的“重打”从缓存读取
        /// </summary>
        private void SaveTicket(decimal payment, decimal collected)
        {
            var ticket = new PellelorStorageOrder();
            ticket.OrderInfo.Code = _Order.Order.Code;
            // A missing store or salesperson gives empty text, and work id 0, on the ticket
            // instead of failing.
            ticket.OrderInfo.Store = _Department?.Department ?? "";
            ticket.OrderInfo.Address = _Department?.Address ?? "";
            ticket.OrderInfo.Telephone = _Department?.Telephone ?? "";
            ticket.OrderInfo.Saler = _Saler?.Name ?? "";
            ticket.OrderInfo.WorkId = _Saler?.WorkId ?? 0;
            ticket.OrderInfo.Remark = _Order.Order.Remark;
            ticket.OrderInfo.Preferential = _Order.Preferential;
            ticket.OrderInfo.TotalPayment = payment;
            ticket.OrderInfo.Payment = payment;
            ticket.OrderInfo.Cash = collected;
            // Change is collected minus due, for example 100.00 − 95.00 = 5.00.
            ticket.OrderInfo.Change = collected - payment;
            ticket.SourceList = _Order.OrderList.Select(x =>
            {
                // 同名字段（编号、品名、数量、价格等）逐一复制到票据行
                var line = new StorageTicketProductInfo();
                x.copyTo(line);
                return line;
            }).ToList();
            var helper = new PellelorSerializeHelper();
            // The existing cache is read first, or a new one is made if none can be read, so that
            // only the storage ticket is replaced and other cached entries are written back
            // unchanged.
            var cache = helper.JsonDeserialize<PellelorCache>(Limit.Com.User.CachePath, PellelorEncryptType.Json加密) ?? new PellelorCache();
            cache.StorageOrder = ticket;
            helper.JsonSerialize(cache, Limit.Com.User.CachePath, PellelorEncryptType.Json加密);
        }
    }
}
