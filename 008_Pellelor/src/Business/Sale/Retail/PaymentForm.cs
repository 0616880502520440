/*
 * Settles a retail order in a checkout dialog: the constructor takes the order, store and
 * salesperson, loads any qualifying vouchers into the left list, and binds the editors to the
 * order's amount properties. Each edit feeds the shared CreateRetailOrder: the preferential
 * amount, the Round box, the payable amount and voucher clicks all end in Preferential_Validating,
 * which recomputes TotalPayment and the cash share. The stored-value, cash and extra
 * payment-method editors keep CollectedAmount equal to their sum. butOk_Click turns those amounts
 * into subject rows, checks them against the amount due, submits the order, caches a ticket and
 * may print it on a background thread.
 */
namespace Pellelor.Business.Sale.Retail
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraReports.UI;
    using Enums;
    using Extensions;
    using Helper;
    using Pellelor.Business.Common;
    using Pellelor.Class;
    using Pellelor.Controls.Base;
    using Pellelor.Controls.PellelorControls.Editors;
    using Pellelor.Db.Data;
    using Pellelor.Db.Model.Db;
    using Pellelor.Db.Model.Input;
    using Pellelor.Db.Model.View;
    using Pellelor.Db.Utils;
    using Pellelor.FormBase;
    using Pellelor.Helper;
    using Pellelor.Model;
    using PellelorCache = Pellelor.Model.PellelorCache;
    using Pellelor.Properties;
    using TorsaZo.Class;
    using TorsaZo.Data;
    using TorsaZo.Input;
    using Pellelor.Web;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class PaymentForm : BaseDialog
    {
        /// <summary>
        /// The order being settled; every handler reads and writes its amounts, so it is the state
        /// shared across the form.
        /// </summary>
        private CreateRetailOrder _Order;

        /// <summary>
        /// Store whose Address, Department and Telephone are copied into the cached ticket by
        /// SaveCache.
        /// </summary>
        private DepartmentSelectInfo _Store;

        /// <summary>
        /// Salesperson whose Name and WorkId are copied into the cached ticket by SaveCache.
        /// </summary>
        private PersonnelSelectInfo _Saler;

        /// <summary>
        /// Parameterless constructor used by the designer; the order constructor chains to it, so
        /// the controls exist before any order data is applied.
        /// </summary>
        public PaymentForm()
        {
            this.InitializeComponent();

            // Preferential uses the Number style, while the stored-value and payable editors use
            // Float2.
            this.Preferential.SetStyle(PellelorTextDisplay.Number);
            this.Deposit.SetStyle(PellelorTextDisplay.Float2);
            this.txtPayableAmount.SetStyle(PellelorTextDisplay.Float2);
            // These three captions sit above the TotalAmount, TotalPayment and Change labels in
            // the summary panel.
            this.pellelorLabel1.EditValue = "账单金额";
            this.pellelorLabel2.EditValue = "应收金额";
            this.pellelorLabel3.EditValue = "找零";
        }

        /// <summary>
        /// Setup order matters: vouchers are loaded before the size check, bindings come before the
        /// amounts are assigned, and the stored-value and cash split is derived from TotalPayment
        /// last.
        /// </summary>
        public PaymentForm(CreateRetailOrder order, DepartmentSelectInfo store, PersonnelSelectInfo saler) : this()
        {
            this._Order = order;
            this._Store = store;
            this._Saler = saler;
            // Vouchers are only looked up when something is still due; a zero or negative amount
            // leaves the voucher list empty.
            if (this._Order.TotalPayment > 0)
            {
                this.GetVoucher(this._Order.Order.CustomerId, this._Order.Order.DepartmentId);
            }
            // With no voucher cards, the left list is hidden and the form is narrowed by SetSize.
            if (this.pellelorListItemControl1.Controls.OfType<PellelorVoucherCardControl>().Count() <= 0)
            {
                this.SetSize();
            }
            this.Binding();
            // For example, TotalAmount 200, Paymented 50 and Preferential 10 give a TotalPayment
            // of 140.
            this._Order.TotalPayment = (this._Order.TotalAmount - this._Order.Paymented) - this._Order.Preferential;
            this.Round.Enabled = Pellelor.Limit.Com.Limit.RetailOrder.AllowIgnore;
            // Stored value applies only with a member card, a positive amount due and a bill not
            // already fully paid, and it takes the smaller of the card balance and TotalPayment. A
            // balance of 100 against 140 due gives Deposit 100; a balance of 300 gives 140.
            this._Order.Deposit = ((this._Order.TotalPayment > 0) && !(this._Order.MemberCard == null)) && (this._Order.Paymented < this._Order.TotalAmount) ? ((this._Order.MemberCard.Deposit > this._Order.TotalPayment) ? this._Order.TotalPayment : this._Order.MemberCard.Deposit) : decimal.Zero;
            // Cash covers whatever the stored value does not, so 140 due with Deposit 100 leaves
            // Payment 40.
            this._Order.Payment = this._Order.TotalPayment - this._Order.Deposit;
            // What is collected starts as the stored value and the cash shown, so there is no change.
            this._Order.CollectedAmount = this._Order.Deposit + this._Order.Payment;
            // The cash editor loses its numeric style once earlier payments cover the bill net of
            // the preferential.
            this.Payment.SetStyle((this._Order.Paymented >= (this._Order.TotalAmount - this._Order.Preferential)) ? PellelorTextDisplay.None : PellelorTextDisplay.Float2);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The base closing logic runs first, and then the displayed values are reset.
            base.OnClosing(e);
            this.ClearBinding();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The stored-value row is hidden when there is no member card, the card balance is
            // zero, or nothing is due. The cash row then moves up into its place, and the
            // extra-method list takes the cash row's old position.
            if (((this._Order.MemberCard == null) || !(this._Order.MemberCard == null) && (this._Order.MemberCard.Deposit == decimal.Zero)) || (this._Order.TotalPayment <= 0))
            {
                this.panelControl4.Visible = false;
                this.pellelorListItemControl2.Location = this.panelControl2.Location;
                this.panelControl2.Location = this.panelControl4.Location;
                this.SetLocation(true);
            }
            else if (this._Order.MemberCard.Deposit > decimal.Zero)
            {
                // A balance smaller than the amount due needs both stored value and cash, so both
                // rows stay.
                if (this._Order.MemberCard.Deposit < this._Order.TotalPayment)
                {
                    this.panelControl4.Visible = true;
                    this.panelControl2.Visible = true;
                    this.SetLocation(true);
                }
                else
                {
                    // A balance that covers the whole amount needs no cash or extra methods, so
                    // the cash row and the add button are hidden.
                    this.panelControl4.Visible = true;
                    this.panelControl2.Visible = false;
                    this.butAdd.Visible = false;
                }
            }
            // When this changes the check state, Round_CheckStateChanged runs, which makes
            // Preferential read-only and recomputes the amounts through Preferential_Validating.
            this.Round.Checked = true;
        }

        /// <summary>
        /// Keeps the add button just below the extra-method list, then grows or shrinks the form by
        /// one 34-pixel row. Callers pass true when a row is added and false when one is removed,
        /// so the height stays in step with the rows shown.
        /// </summary>
        private void SetLocation(bool addcontrol = true)
        {
            if (this.butAdd.Visible)
            {
                // The button is placed 6 pixels below the bottom of pellelorListItemControl2.
                this.butAdd.Location = new Point(this.butAdd.Location.X, (this.pellelorListItemControl2.Location.Y + this.pellelorListItemControl2.Height) + 6);
            }
            if (addcontrol)
            {
                this.Height += 34;
            }
            else
            {
                this.Height -= 34;
            }
        }

        /// <summary>
        /// Ties the editors and labels to the order's properties, with updates written back as each
        /// property changes. txtPayableAmount and the TotalPayment label share the same
        /// TotalPayment property, so an edit in one shows in the other.
        /// </summary>
        private void Binding()
        {
            this.Preferential.DataBindings.Add("EditValue", this._Order, "Preferential", true, DataSourceUpdateMode.OnPropertyChanged);
            this.TotalPayment.DataBindings.Add("EditValue", this._Order, "TotalPayment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.TotalAmount.DataBindings.Add("EditValue", this._Order, "TotalAmount", true, DataSourceUpdateMode.OnPropertyChanged);
            // Round is bound without formatting because Checked is a plain boolean.
            this.Round.DataBindings.Add("Checked", this._Order, "Round", false, DataSourceUpdateMode.OnPropertyChanged);
            // Payment is bound through Text rather than EditValue; Payment_TextChanged also reads
            // that text directly.
            this.Payment.DataBindings.Add("Text", this._Order, "Payment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.Deposit.DataBindings.Add("EditValue", this._Order, "Deposit", true, DataSourceUpdateMode.OnPropertyChanged);
            this.Change.DataBindings.Add("EditValue", this._Order, "Change", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtPayableAmount.DataBindings.Add("EditValue", this._Order, "TotalPayment", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Puts the summary labels, the preferential editor, the Round box and the voucher list
        /// back to their default state when the dialog closes.
        /// </summary>
        private void ClearBinding()
        {
            this.TotalPayment.setDefault();
            this.TotalAmount.setDefault();
            this.Preferential.setDefault();
            // Unchecking before setDefault resets the bound Round value as well as the box.
            this.Round.Checked = false;
            this.Round.setDefault();
            this.pellelorListItemControl1.setDefault();
            this.Change.setDefault();
        }

        /// <summary>
        /// The stored-value editor is enabled only with a positive card balance. Cash becomes
        /// read-only when that balance covers a positive amount due, since nothing is left to pay
        /// in cash.
        /// </summary>
        private void SetControlState()
        {
            this.Deposit.Enabled = (this._Order.MemberCard != null) && (this._Order.MemberCard.Deposit > decimal.Zero);
            this.Payment.ReadOnly = ((this._Order.MemberCard != null) && (this._Order.MemberCard.Deposit >= this._Order.TotalPayment)) && (this._Order.TotalPayment > decimal.Zero);
        }

        /// <summary>
        /// Asks the server for the customer's vouchers at this department, limited to the product
        /// classes on the order, and adds a clickable card for each voucher the order qualifies
        /// for.
        /// </summary>
        private void GetVoucher(string customerid, int departmentid)
        {
            // The distinct class ids are sent as one comma-separated string, for example "4,7,12".
            int[] array = (from x in this._Order.OrderList select x.ProductClassId).Distinct().ToArray();
            QueryVoucherInfo info = new QueryVoucherInfo
            {
                CustomerId = customerid,
                DepotId = departmentid,
                ProductClass = string.Join(",", array)
            };
            PellelorResponse response = new Pellelor.Db.Data.RetailOrder().QueryVoucher(info, true);
            // On a failed query the message is shown and no cards are added, so the constructor
            // then hides the voucher list.
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
            }
            else
            {
                List<VoucherSelectInfo> list = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<List<VoucherSelectInfo>>(response.Value);
                if ((list != null) && list.Any<VoucherSelectInfo>())
                {
                    // Cards are stacked from y = 5 with a 5-pixel gap; with 120-pixel cards the
                    // second one starts at 130.
                    int topY = 5;
                    decimal amount_at = 0M;
                    int num_at = 0;
                    foreach (VoucherSelectInfo info2 in list)
                    {
                        // A voucher for all categories with no class ids counts every line. A line
                        // counts only when it is undiscounted (RetailAgio 1.000) or when the
                        // voucher is not restricted to original prices.
                        if ((info2.ProductClass == "全品类") && (info2.ProductClassId == ""))
                        {
                            amount_at = (from x in this._Order.OrderList select ((x.RetailAgio == 1.000M) || !info2.OriginalPrice) ? Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero) : Convert.ToDecimal(0.00)).Sum();
                            num_at = (from x in this._Order.OrderList select ((x.RetailAgio == 1.000M) || !info2.OriginalPrice) ? x.Qty : 0).Sum();
                        }
                        else
                        {
                            // Otherwise a line counts only when its ProductClassId appears in the
                            // voucher's comma-separated ProductClassId list, under the same
                            // discount rule, with amounts rounded to 2 places away from zero.
                            amount_at = Convert.ToDecimal((from x in this._Order.OrderList select ((from y in info2.ProductClassId.Split(new char[] { ',' })
                                where y == x.ProductClassId.ToString()
                                select y).ToList<string>().Find(y => y == x.ProductClassId.ToString()) != null) && ((x.RetailAgio == 1.000M) || !info2.OriginalPrice) ? Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero) : Convert.ToDecimal(0.00)).Sum());
                            num_at = (from x in this._Order.OrderList select ((from y in info2.ProductClassId.Split(new char[] { ',' })
                                where y == x.ProductClassId.ToString()
                                select y).ToList<string>().Find(y => y == x.ProductClassId.ToString()) != null) && ((x.RetailAgio == 1.000M) || !info2.OriginalPrice) ? x.Qty : 0).Sum();
                        }
                        // Either threshold is enough. With AmountAt 100 and NumAt 3, lines
                        // totalling 80 over 3 items still qualify.
                        if ((amount_at >= info2.AmountAt) || (num_at >= info2.NumAt))
                        {
                            PellelorVoucherCardControl control = this.CreateVoucher(info2, topY);
                            // Clicking a card toggles that voucher through VoucherButton_Click.
                            control.Click += new EventHandler(this.VoucherButton_Click);
                            this.pellelorListItemControl1.Controls.Add(control);
                            topY += control.Height + 5;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one voucher card as wide as the list minus 10 and 120 pixels high. The
        /// VoucherSelectInfo is kept in Tag so the click handler can read it back.
        /// </summary>
        private PellelorVoucherCardControl CreateVoucher(VoucherSelectInfo voucherInfo, int topY) => 
            new PellelorVoucherCardControl { 
                Size = new Size(this.pellelorListItemControl1.Width - 10, 120),
                CategroyY = 0x26,
                CategroyFont = new Font("微软雅黑", 6f),
                Categroy = "仅限" + voucherInfo.ProductClass + "等",
                VoucherTypeLocation = new Point(60, 0x3c),
                VouchertTypeFont = new Font("微软雅黑", 9f),
                VoucherType = voucherInfo.Type.getDescription(),
                DonationLocation = new Point(0x73, 0x17),
                Donation = (voucherInfo.Type == PellelorVoucherType.Agio) ? (voucherInfo.Donation * 10M).ToString() : voucherInfo.Donation.ToString(),
                UnitFont = new Font("微软雅黑", 10f),
                Unit = (voucherInfo.Type == PellelorVoucherType.Agio) ? "折" : ((voucherInfo.Type == PellelorVoucherType.Cash) ? "元" : ""),
                Visible = true,
                Tag = voucherInfo,
                Location = new Point(2, topY),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                TabStop = false
            };

        /// <summary>
        /// Used when no vouchers are shown. The form loses the list's width and gains 50 pixels
        /// back, the payment panel moves to the top-left corner, and Round and Payment are
        /// realigned to the Preferential editor.
        /// </summary>
        private void SetSize()
        {
            base.Width = (base.Width - this.pellelorListItemControl1.Width) + 50;
            this.pellelorListItemControl1.Hide();
            this.panelControl3.Location = new Point(13, 13);
            this.panelControl3.Width = base.Width - 50;
            // Round is placed 20 pixels to the right of the Preferential editor's right edge.
            this.Round.Location = new Point((this.Preferential.Location.X + this.Preferential.Width) + 20, this.Round.Location.Y);
            this.Payment.Width = this.Preferential.Width;
        }

        /// <summary>
        /// Toggles the clicked voucher and unchecks every other card, so at most one voucher stays
        /// selected. It then records the voucher, its id, pick id and count on the order, and
        /// re-runs Preferential_Validating so the discount and amounts follow the choice.
        /// </summary>
        private void VoucherButton_Click(object sender, EventArgs e)
        {
            PellelorVoucherCardControl button = sender as PellelorVoucherCardControl;
            button.Type = PellelorControlType.Check;
            button.CheckValue = !button.CheckValue;
            if ((button != null) && (button.Tag != null))
            {
                (from x in this.pellelorListItemControl1.Controls.OfType<PellelorVoucherCardControl>().ToList<PellelorVoucherCardControl>()
                    where x.Tag != button.Tag
                    select x).ToList<PellelorVoucherCardControl>().ForEach(x => x.CheckValue = false);
                VoucherSelectInfo tag = button.Tag as VoucherSelectInfo;
                if (tag != null)
                {
                    RetailVoucherInfo info2 = new RetailVoucherInfo();
                    // The selected voucher is copied into a RetailVoucherInfo whose Id is the
                    // VoucherId rather than the selection's own id.
                    tag.copyTo(info2);
                    info2.Id = tag.VoucherId;
                    // Checking a cash voucher asks how many to use, up to PickCount. A positive
                    // count is stored on the order; cancelling the prompt unchecks the card again.
                    if ((tag.Type == PellelorVoucherType.Cash) && button.CheckValue)
                    {
                        try
                        {
                            using (SetVoucherCount count = new SetVoucherCount(tag.PickCount))
                            {
                                if (count.ShowDialog() == DialogResult.OK)
                                {
                                    int num = count.Value.getValue<int>();
                                    if (num > 0)
                                    {
                                        this._Order.Order.VoucherCount = num;
                                    }
                                }
                                else
                                {
                                    button.CheckValue = false;
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                        }
                        catch (Exception exception)
                        {
                            if (PellelorExceptionHelper.HandleException(exception, PellelorExceptionType.Ignore, ""))
                            {
                                throw;
                            }
                        }
                    }
                    if (tag.Type == PellelorVoucherType.Cash)
                    {
                        // A checked cash voucher is worth Donation times the count, for example 20
                        // × 3 = 60. Unchecking gives the negative of that amount when the order's
                        // current voucher compares equal to this one, and zero otherwise.
                        info2.Donation = button.CheckValue ? (info2.Donation * this._Order.Order.VoucherCount) : (((this._Order.Voucher != null) && (this._Order.Voucher == info2)) ? (-info2.Donation * this._Order.Order.VoucherCount) : decimal.Zero);
                    }
                    else
                    {
                        // Other voucher types carry their Donation as is, made negative when
                        // unchecked.
                        info2.Donation = button.CheckValue ? info2.Donation : -info2.Donation;
                    }
                    this._Order.Voucher = info2;
                    // The order's voucher id and count are cleared to 0 when the card ends
                    // unchecked; non-cash vouchers always count as 1.
                    this._Order.Order.VoucherId = (button.CheckValue && (this._Order.Voucher != null)) ? this._Order.Voucher.Id : 0L;
                    this._Order.PickId = info2.PickId;
                    this._Order.Order.VoucherCount = (button.CheckValue && (this._Order.Voucher != null)) ? ((tag.Type == PellelorVoucherType.Cash) ? this._Order.Order.VoucherCount : 1) : 0;
                }
            }
            // A new CancelEventArgs is passed, so the recomputation runs as if the Preferential
            // editor were being validated.
            this.Preferential_Validating(this.Preferential, new CancelEventArgs());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F1 goes to the preferential here (OK is F4), so the base dialog's F1 for OK is not
            // run for it.
            if (e.KeyCode != Keys.F1)
                base.OnKeyDown(e);
            // Shortcut keys: F1 focuses Preferential when it is enabled, F2 toggles Round, F3
            // focuses the payable amount, F4 clicks OK, F5 and F6 focus the cash and stored-value
            // editors only while their rows are visible, and F7 opens the add-method picker.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (this.Preferential.Enabled)
                    {
                        this.Preferential.Focus();
                    }
                    break;

                case Keys.F2:
                    this.Round.Checked = !this.Round.Checked;
                    break;

                case Keys.F3:
                    this.txtPayableAmount.Focus();
                    break;

                case Keys.F4:
                    this.butOk.PerformClick();
                    break;

                case Keys.F5:
                    if (this.panelControl2.Visible)
                    {
                        this.Payment.Focus();
                    }
                    break;

                case Keys.F6:
                    if (this.panelControl4.Visible)
                    {
                        this.Deposit.Focus();
                    }
                    break;

                case Keys.F7:
                    this.butAdd.PerformClick();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Pressing Enter on the Round box moves input on to the cash editor instead of toggling
        /// the box.
        /// </summary>
        private void Round_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                this.Payment.Focus();
            }
        }

        /// <summary>
        /// Validates the collected amounts and submits the order. Every rejection sets DialogResult
        /// to None so the dialog stays open; success leaves it to close with the order saved and
        /// the ticket cached.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // When more has been paid already than is now due, the order becomes a refund, so the
            // cashier has to confirm first.
            if ((this._Order.Paymented > this._Order.TotalPayment) && !this.ShowQuestionMessage("当前单据订金金额大于单据总金额，将进行退款操作，是否继续?"))
            {
                base.DialogResult = DialogResult.None;
            }
            else if (((from x in this._Order.BindingSubjctList where x.Amount == 0 select x).ToList<RetailSubjectList>().Find(x => x.Amount == 0) != null) && !this.ShowQuestionMessage("当前存在收款金额为0的收款方式,是否继续操作?"))
            {
                base.DialogResult = DialogResult.None;
            }
            else
            {
                // SubjectList is rebuilt on each attempt from the non-zero extra-method rows, so a
                // rejected attempt leaves nothing stale for the next one.
                this._Order.SubjectList = new List<RetailSubjectList>();
                this._Order.SubjectList.AddRange(from x in this._Order.BindingSubjctList
                    where x.Amount != decimal.Zero
                    select new RetailSubjectList { SubjectId = x.SubjectId, Amount = x.Amount });
                // The typed preferential, taken as an absolute value, may not exceed the bill
                // total.
                if (Math.Abs(Convert.ToDecimal(this.Preferential.Text)) > this._Order.TotalAmount)
                {
                    this.ShowMessage("优惠金额不能大于单据应收金额!", MessageBoxIcon.Asterisk);
                    base.DialogResult = DialogResult.None;
                    this.Preferential.Focus();
                    this.Preferential.SelectAll();
                }
                else
                {
                    // Stored value is filed under subject 0x6f.
                    if (this._Order.Deposit != decimal.Zero)
                    {
                        this._Order.SubjectList.Add(new RetailSubjectList { 
                            SubjectId = 0x6f,
                            Amount = this._Order.Deposit
                        });
                    }
                    // Cash from the Payment editor is filed under subject 3. If the same subject
                    // was also added as an extra method, the two amounts are merged into one row.
                    if (this._Order.Payment != decimal.Zero)
                    {
                        RetailSubjectList list = this._Order.SubjectList.Find(x => x.SubjectId == 3);
                        if (list != null)
                        {
                            list.Amount += this._Order.Payment;
                        }
                        else
                        {
                            this._Order.SubjectList.Add(new RetailSubjectList { 
                                SubjectId = 3,
                                Amount = this._Order.Payment
                            });
                        }
                    }
                    // Order.Payment here is the sum of all rows, each rounded to 2 places. It is
                    // only used for the checks below and is overwritten after them.
                    this._Order.Order.Payment = (from x in this._Order.SubjectList select Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero)).Sum();
                    this._Order.ReLoad();
                    foreach (RetailOrderListInfo info in this._Order.OrderList)
                    {
                        // Each line's RetailAgio is set from its Agio before submission.
                        info.RetailAgio = info.Agio;
                    }
                    // An empty customer id is sent as "0".
                    this._Order.Order.CustomerId = (this._Order.Order.CustomerId == "") ? "0" : this._Order.Order.CustomerId;
                    try
                    {
                        this._Order.Order.Qty = this._Order.TotalQty;
                        this._Order.Order.Amount = this._Order.TotalAmount;
                    }
                    catch (Exception exception)
                    {
                        if (PellelorExceptionHelper.HandleException(exception, PellelorExceptionType.Log, ""))
                        {
                            throw;
                        }
                        // When setting the totals throws and the helper does not rethrow, the
                        // method returns without submitting.
                        return;
                    }
                    // When non-cash rows alone fall short but everything together is more than
                    // enough, the excess is change. For example, 140 due, stored value 100 and
                    // cash 50 give CollectedAmount 150 and change 10.00.
                    if (((from x in this._Order.SubjectList where x.SubjectId != 3 select x).Sum<RetailSubjectList>(x => x.Amount) < this._Order.TotalPayment) && (this._Order.Order.Payment > this._Order.TotalPayment))
                    {
                        this.Change.EditValue = (this._Order.CollectedAmount - this._Order.TotalPayment).ToString("0.00");
                    }
                    else if (this._Order.TotalPayment > decimal.Zero)
                    {
                        // Non-cash methods cannot pay more than is due, because change is only
                        // taken from cash; and the total has to reach the amount due.
                        if (((from x in this._Order.SubjectList where x.SubjectId != 3 select x).Sum<RetailSubjectList>(x => x.Amount) > this._Order.TotalPayment) && (this._Order.Order.Payment > this._Order.TotalPayment))
                        {
                            this.ShowMessage("非现金金额不能大于应收金额!", MessageBoxIcon.Asterisk);
                            base.DialogResult = DialogResult.None;
                            return;
                        }
                        if (this._Order.Order.Payment < this._Order.TotalPayment)
                        {
                            this.ShowMessage("结算金额不足!", MessageBoxIcon.Asterisk);
                            base.DialogResult = DialogResult.None;
                            return;
                        }
                    }
                    else if (this._Order.TotalPayment < decimal.Zero)
                    {
                        // For a refund (negative TotalPayment) the rows must add up to exactly
                        // that amount. With TotalPayment -30, rows of -40 refund too much and rows
                        // of -20 too little.
                        if (this._Order.SubjectList.Sum<RetailSubjectList>(x => x.Amount) < this._Order.TotalPayment)
                        {
                            this.ShowMessage("退款金额不能大于应收金额!", MessageBoxIcon.Asterisk);
                            base.DialogResult = DialogResult.None;
                            return;
                        }
                        if (this._Order.SubjectList.Sum<RetailSubjectList>(x => x.Amount) > this._Order.TotalPayment)
                        {
                            this.ShowMessage("退款金额不足!", MessageBoxIcon.Asterisk);
                            base.DialogResult = DialogResult.None;
                            return;
                        }
                    }
                    this._Order.Order.Preferential = this._Order.Preferential;
                    // The recorded payment is what was collected less the change handed back: 150
                    // collected with 10 change records 140.
                    this._Order.Order.Payment = this._Order.CollectedAmount - this._Order.Change;
                    this._Order.Order.GatheringAmount = this._Order.CollectedAmount;
                    this._Order.Order.ChangeAmount = this._Order.Change;
                    RetailSubjectList cashRow = this._Order.SubjectList.Find(x => x.SubjectId == 3);
                    if (cashRow != null)
                    {
                        // The change comes out of the cash row, so the 50 cash row becomes 40.
                        cashRow.Amount -= this._Order.Change;
                    }
                    // The header preferential must equal the sum of the line preferentials,
                    // otherwise the order is not submitted.
                    if (this._Order.Order.Preferential != (from x in this._Order.OrderList select x.Preferential).Sum())
                    {
                        this.ShowMessage("商品明细优惠总金额与单据优惠总金额不一致!", MessageBoxIcon.Asterisk);
                        base.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        // A fully settled order with no payment rows still gets a single zero row
                        // under subject 3.
                        if ((this._Order.TotalPayment == decimal.Zero) && (this._Order.SubjectList.Count == 0))
                        {
                            this._Order.SubjectList.Add(new RetailSubjectList { 
                                SubjectId = 3,
                                Amount = decimal.Zero
                            });
                        }
                        PellelorResponse response = new Pellelor.Db.Data.RetailOrder().CreateOrder(this._Order, true);
                        if (!response.Succeed)
                        {
                            // Any failure other than a Notice code just shows the server message.
                            // A Notice offers to list the out-of-stock lines, and the dialog stays
                            // open either way.
                            if (response.Code != PellelorWebError.Notice)
                            {
                                response.showMessage(MessageBoxIcon.Asterisk);
                                base.DialogResult = DialogResult.None;
                                return;
                            }
                            base.DialogResult = DialogResult.None;
                            if (this.ShowQuestionMessage(response.Message + "是否查看缺货信息?"))
                            {
                                List<OutOfStockInfo> responsevalue = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<List<OutOfStockInfo>>(response.Value);
                                if ((responsevalue != null) && responsevalue.Any<OutOfStockInfo>())
                                {
                                    // Order lines are matched to the out-of-stock entries by
                                    // ProductCodeId to build the rows shown in the list.
                                    var data = (from a in this._Order.OrderList
                                                from b in responsevalue
                                                where a.ProductCodeId == b.ProductCodeId
                                                select new { A = a.No, B = a.Band, C = a.Commodity, D = a.Specs, E = a.Model, F = a.Qty, G = b.OutOfStockQty, H = a.RetailPrice, I = a.RetailAgio }).ToList();
                                    try
                                    {
                                        using (QtyView view = new QtyView("缺货商品列表", data))
                                        {
                                            if (view.ShowDialog() == DialogResult.OK)
                                            {
                                                // After confirmation, each matched line's quantity
                                                // is reduced by its out-of-stock quantity (5 ordered
                                                // with 2 missing leaves 3), and the order is
                                                // reloaded each time round the loop. The cashier
                                                // then has to confirm again to resubmit.
                                                foreach (RetailOrderListInfo info6 in this._Order.OrderList)
                                                {
                                                    OutOfStockInfo info7 = responsevalue.Find(x => x.ProductCodeId == info6.ProductCodeId);
                                                    if (info7 != null)
                                                    {
                                                        info6.Qty -= info7.OutOfStockQty;
                                                    }
                                                    this._Order.ReLoad();
                                                }
                                            }
                                        }
                                        responsevalue = null;
                                    }
                                    catch (ObjectDisposedException)
                                    {
                                    }
                                    catch (Exception exception2)
                                    {
                                        if (PellelorExceptionHelper.HandleException(exception2, PellelorExceptionType.Ignore, ""))
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // On success the server value is read as a string dictionary, and its
                            // "code" entry becomes the ticket code.
                            Dictionary<string, string> dictionary = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<Dictionary<string, string>>(response.Value);
                            PellelorCache cache = this.SaveCache(dictionary["code"]);
                            // A ticket is built from the cached data and printed only when the
                            // setting's IsEnabledPrint is false.
                            if (!Pellelor.Limit.Com.Setting.ReportPath.RetailTicket.IsEnabledPrint)
                            {
                                RetailTicket retail = new RetailTicket();
                                retail.SourceList = cache.Retail.Ticket.castTo<RetailTicketProductInfo>();
                                cache.Retail.TicketOrderInfo.copyTo(retail.OrderInfo);
                                retail.OrderInfo.CompanyImage = Pellelor.Limit.Com.User.MerchantLogo;
                                this.PrintRetailOrder(retail);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the Preferential editor.
        /// </summary>
        private void Preferential_Leave(object sender, EventArgs e)
        {
            // RefreshPreferential is called on the order first, so the TotalPayment checked below
            // is the value after that call.
            this._Order.RefreshPreferential();
            // Rounding needs the AllowIgnore permission, as in the constructor, and a non-zero
            // amount due.
            this.Round.Enabled = Pellelor.Limit.Com.Limit.RetailOrder.AllowIgnore && this._Order.TotalPayment != 0.00M;
        }

        /// <summary>
        /// While Round is checked the preferential cannot be typed. The amounts are recomputed on
        /// every change of the box.
        /// </summary>
        private void Round_CheckStateChanged(object sender, EventArgs e)
        {
            this.Preferential.ReadOnly = this.Round.Checked;
            this.Preferential_Validating(this.Preferential, new CancelEventArgs());
        }

        /// <summary>
        /// Loads the AES-encrypted JSON cache at the user's cache path, or starts a new one, and
        /// replaces its Retail section with this sale's ticket lines and summary. It then writes
        /// the cache back and returns it for printing.
        /// </summary>
        private PellelorCache SaveCache(string code)
        {
            PellelorCache cache = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Pellelor.Limit.Com.User.CachePath, PellelorEncryptType.AES) ?? new PellelorCache();
            cache.Retail = new PellelorRetail { 
                Ticket = this._Order.OrderList.castTo<RetailTicketProductInfo>(),
                TicketOrderInfo = new RetailTicketOrderInfo { 
                    Address = this._Store.Address,
                    Alipay = (this._Order.SubjectList.Find(x => x.SubjectId == 15) != null) ? this._Order.SubjectList.Find(x => x.SubjectId == 15).Amount : 0M,
                    BankPay = ((from x in this._Order.SubjectList
                        where (((x.SubjectId != 0x6f) && (x.SubjectId != 3)) && (x.SubjectId != 0x10)) && (x.SubjectId != 15)
                        select x) != null) ? (from x in this._Order.SubjectList
                        where (((x.SubjectId != 0x6f) && (x.SubjectId != 3)) && (x.SubjectId != 0x10)) && (x.SubjectId != 15)
                        select x).Sum<RetailSubjectList>(a => a.Amount) : 0M,
                    Cash = (this._Order.TotalPayment - (((from x in this._Order.SubjectList
                        where x.SubjectId != 3
                        select x) != null) ? (from x in this._Order.SubjectList
                        where x.SubjectId != 3
                        select x).Sum<RetailSubjectList>(a => a.Amount) : 0M)) + this._Order.Change,
                    Change = this._Order.Change,
                    Code = code,
                    Company = Pellelor.Limit.Com.User.Company,
                    Deposit = (this._Order.SubjectList.Find(x => x.SubjectId == 0x6f) != null) ? this._Order.SubjectList.Find(x => x.SubjectId == 0x6f).Amount : 0M,
                    Payment = this._Order.TotalPayment,
                    Preferential = this._Order.Order.Preferential,
                    PrintDateTime = DateTime.Now,
                    Remark = this._Order.Order.Remark,
                    Saler = this._Saler.Name,
                    WorkId = this._Saler.WorkId,
                    Store = this._Store.Department,
                    Telephone = this._Store.Telephone,
                    TotalPayment = this._Order.TotalPayment,
                    Paymented = this._Order.Paymented,
                    WeChat = (this._Order.SubjectList.Find(x => x.SubjectId == 0x10) != null) ? this._Order.SubjectList.Find(x => x.SubjectId == 0x10).Amount : 0M
                }
            };
            // The whole cache object is written back, so any other sections read at the start are
            // kept.
            new PellelorSerializeHelper().JsonSerialize(cache, Pellelor.Limit.Com.User.CachePath, PellelorEncryptType.AES);
            return cache;
        }

        /// <summary>
        /// Prints the ticket with the configured template, printer and copy count, only when the
        /// ticket has at least one product line. A missing template file gives a message and
        /// nothing is printed.
        /// </summary>
        private void PrintRetailOrder(RetailTicket retail)
        {
            if (((retail != null) && (retail.SourceList != null)) && retail.SourceList.Any<RetailTicketProductInfo>())
            {
                PellelorReportPathItem retailTicket = Pellelor.Limit.Com.Setting.ReportPath.RetailTicket;
                string filepath = retailTicket.Path;
                if (!File.Exists(filepath))
                {
                    this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Loading and printing run on their own thread so the dialog is not held up.
                    Thread thread = new Thread(() => {
                        try
                        {
                            XtraReport report = XtraReport.FromFile(filepath, true);
                            // The ticket's Company is replaced by the template's Title just before
                            // printing.
                            retail.OrderInfo.Company = retailTicket.Title;
                            new PellelorPrintHelper().Print(report, PaperKind.Custom, retailTicket, retail, Pellelor.Limit.Com.Setting.Printer.RetailTicketPrinter, Pellelor.Limit.Com.Setting.ReportPath.RetailTicket.PrintCopies);
                        }
                        catch (Exception exception)
                        {
                            // Errors are shown only when the form's Tag holds a control whose
                            // handle exists, and the message is marshalled to that control's
                            // thread through Invoke.
                            if ((this != null) && (this.Tag != null))
                            {
                                Control parent = this.Tag as Control;
                                if (parent?.IsHandleCreated ?? false)
                                {
                                    parent?.Invoke((Action) (() => this.ShowMessage((IWin32Window) parent, exception.Message, MessageBoxIcon.Asterisk)));
                                }
                            }
                        }
                    });
                    // A background thread does not keep the process alive if the application exits
                    // during printing.
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The width test holds only when pellelorListItemControl1's width is zero. In that
            // case the payment panel gets the same top-left placement and width that SetSize gives
            // it.
            if (((this.pellelorListItemControl1 != null) && (this.panelControl3 != null)) && (base.Width == (base.Width - this.pellelorListItemControl1.Width)))
            {
                this.panelControl3.Location = new Point(13, 13);
                this.panelControl3.Width = base.Width - 50;
            }
        }

        /// <summary>
        /// Builds one extra payment-method row: a label, an amount editor starting at "0.00" and a
        /// delete button, all tagged with the chosen SubjectSelectInfo. It also adds a matching
        /// zero-amount row to BindingSubjctList.
        /// </summary>
        private PanelControl CreateControls(SubjectSelectInfo value, Point location, int tabindex)
        {
            PanelControl control = new PanelControl {
                Location = location,
                Visible = true,
                BorderStyle = BorderStyles.NoBorder,
                Width = this.pellelorListItemControl2.Width - 10,
                Height = this.panelControl2.Height,
                Tag = value,
                Dock = DockStyle.Top
            };
            // Subject names longer than 6 characters are cut to their first 6 before the colon.
            LabelControl control2 = new LabelControl {
                Text = ((value.Subject.Length > 6) ? value.Subject.Substring(0, 6) : value.Subject) + ":",
                Location = new Point(5, this.labelControl3.Location.Y),
                Visible = true,
                Width = 120,
                TabIndex = tabindex,
                Tag = value
            };
            LabelControl control3 = control2;
            // The editor lines up with the cash editor's X position and the Preferential editor's
            // width. It takes the tab index after its label's.
            PellelorTextEdit edit = new PellelorTextEdit {
                Location = new Point(this.Payment.Location.X, control3.Location.Y - 3),
                Visible = true,
                Tag = value,
                Width = this.Preferential.Width,
                Text = "0.00",
                EnterMoveNextControl = true,
                EnterMoveNext = true,
                TabIndex = tabindex + 1
            };
            PellelorTextEdit edit2 = edit;
            // Like the cash editor, it loses its numeric style when earlier payments already
            // exceed the bill net of the preferential.
            edit2.SetStyle((this._Order.Paymented > (this._Order.TotalAmount - this._Order.Preferential)) ? PellelorTextDisplay.None : PellelorTextDisplay.Number);
            SimpleButton button3 = new SimpleButton {
                Location = new Point(edit2.Location.X + edit2.Width + 10, edit2.Location.Y),
                Tag = value,
                Width = 60,
                Text = "删除",
                Image = Resources.black,
                ImageToTextAlignment = ImageAlignToText.LeftCenter
            };
            SimpleButton button4 = button3;
            // The delete button shows only while this row's editor has focus.
            edit2.GotFocus += new EventHandler(this.Txt_GotFocus);
            edit2.LostFocus += new EventHandler(this.Txt_LostFocus);
            button4.Click += new EventHandler(this.Button_Click);
            // The binding row is added before TextChanged is hooked up, so later edits find and
            // update it by subject id.
            this._Order.BindingSubjctList.Add(new RetailSubjectList { 
                SubjectId = (edit2.Tag as SubjectSelectInfo).Id,
                Amount = edit2.Text.getValue<decimal>()
            });
            edit2.TextChanged += new EventHandler(this.Txt_TextChanged);
            control.Controls.AddRange(new Control[] { control3, edit2, button4 });
            return control;
        }

        /// <summary>
        /// Hides the first button in the editor's row when the editor loses focus.
        /// </summary>
        private void Txt_LostFocus(object sender, EventArgs e)
        {
            SimpleButton button = (from x in ((PellelorTextEdit)sender).Parent.Controls.OfType<SimpleButton>().ToList<SimpleButton>() select x).First<SimpleButton>();
            if (button != null)
            {
                button.Visible = false;
            }
        }

        /// <summary>
        /// Shows the row's delete button and selects the whole amount, so typing replaces it.
        /// </summary>
        private void Txt_GotFocus(object sender, EventArgs e)
        {
            SimpleButton button = (from x in ((PellelorTextEdit)sender).Parent.Controls.OfType<SimpleButton>().ToList<SimpleButton>() select x).First<SimpleButton>();
            if (button != null)
            {
                button.Visible = true;
            }
            ((PellelorTextEdit) sender).SelectAll();
        }

        /// <summary>
        /// Removes the row whose Tag is the same object as the button's, drops its binding row by
        /// subject id, and recomputes CollectedAmount without it. It then shrinks the list and the
        /// form by one row.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            if (button != null)
            {
                PanelControl control = (from x in this.pellelorListItemControl2.Controls.OfType<PanelControl>().ToList<PanelControl>()
                    where x.Tag == button.Tag
                    select x).ToList<PanelControl>().Find(x => x.Tag == button.Tag);
                if (control != null)
                {
                    this.pellelorListItemControl2.Controls.Remove(control);
                }
                RetailSubjectList list = (from x in this._Order.BindingSubjctList
                    where x.SubjectId == (button.Tag as SubjectSelectInfo).Id
                    select x).ToList<RetailSubjectList>().Find(x => x.SubjectId == (button.Tag as SubjectSelectInfo).Id);
                if (list != null)
                {
                    this._Order.BindingSubjctList.Remove(list);
                }
                this._Order.CollectedAmount = (this._Order.BindingSubjctList.Sum<RetailSubjectList>(x => x.Amount) + this._Order.Deposit) + this._Order.Payment;
                this.pellelorListItemControl2.Height -= this.panelControl2.Height;
                this.SetLocation(false);
            }
        }

        /// <summary>
        /// Copies an extra-method editor's amount into its binding row, adding the row when none
        /// exists. Blank text leaves the row and CollectedAmount as they were.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            PellelorTextEdit edit = (PellelorTextEdit) sender;
            if ((edit != null) && !string.IsNullOrWhiteSpace(edit.Text))
            {
                RetailSubjectList list = (from x in this._Order.BindingSubjctList
                    where x.SubjectId == (edit.Tag as SubjectSelectInfo).Id
                    select x).ToList<RetailSubjectList>().Find(x => x.SubjectId == (edit.Tag as SubjectSelectInfo).Id);
                if (list != null)
                {
                    list.Amount = edit.Text.getValue<decimal>();
                }
                else
                {
                    this._Order.BindingSubjctList.Add(new RetailSubjectList { 
                        SubjectId = (edit.Tag as SubjectSelectInfo).Id,
                        Amount = edit.Text.getValue<decimal>()
                    });
                }
                // CollectedAmount is always the extra-method rows plus stored value plus cash.
                this._Order.CollectedAmount = (this._Order.BindingSubjctList.Sum<RetailSubjectList>(x => x.Amount) + this._Order.Deposit) + this._Order.Payment;
            }
        }

        /// <summary>
        /// Asks for a payment method and adds a row for it below the existing ones. A method
        /// already in the list is ignored, so each subject appears at most once.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (SelectSubject subject = new SelectSubject("选择支付方式", PellelorSubjectType.中国人民建设银行100202, null))
                {
                    if (subject.ShowDialog() == DialogResult.OK)
                    {
                        SubjectSelectInfo info = subject.Value as SubjectSelectInfo;
                        if (info != null)
                        {
                            int num = 5;
                            int num2 = 0;
                            IEnumerable<PanelControl> source = this.pellelorListItemControl2.Controls.OfType<PanelControl>();
                            if ((source != null) && source.Any<PanelControl>())
                            {
                                if ((from x in source.ToList<PanelControl>()
                                    where (x.Tag as SubjectSelectInfo).Id == info.Id
                                    select x).ToList<PanelControl>().Find(x => (x.Tag as SubjectSelectInfo).Id == info.Id) != null)
                                {
                                    return;
                                }
                                // num2 is the height of the existing rows plus a 5-pixel gap
                                // between each pair. Two rows of 37 give 37 + 37 + 5 = 79, the new
                                // row is placed at 84, and the list height becomes 79 + 37 = 116.
                                num2 += source.Sum<PanelControl>(x => x.Height) + ((source.Count<PanelControl>() - 1) * num);
                                // Later rows take the last row's TabIndex as their base; the first
                                // row starts at 11, after the cash editor's 10.
                                this.pellelorListItemControl2.Controls.Add(this.CreateControls(info, new Point(0, num2 + num), source.Last<PanelControl>().TabIndex));
                                this.pellelorListItemControl2.Height = num2 + this.panelControl2.Height;
                            }
                            else
                            {
                                this.pellelorListItemControl2.Controls.Add(this.CreateControls(info, new Point(0, num2 + num), 11));
                                this.pellelorListItemControl2.Height = num2 + this.panelControl2.Height;
                            }
                            // The form grows by one row, the new row's amount editor gets focus,
                            // and the dialog is re-centred on the primary screen's working area.
                            this.SetLocation(true);
                            (from x in this.pellelorListItemControl2.Controls.OfType<PanelControl>().Last<PanelControl>().Controls.OfType<PellelorTextEdit>()
                                select x).First<PellelorTextEdit>().Focus();
                            base.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - base.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - base.Height) / 2);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception exception)
            {
                if (PellelorExceptionHelper.HandleException(exception, PellelorExceptionType.Ignore, ""))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Typed cash becomes the order's Payment, and CollectedAmount is rebuilt from stored
        /// value, cash and the extra rows.
        /// </summary>
        private void Payment_TextChanged(object sender, EventArgs e)
        {
            this._Order.Payment = this.Payment.Text.getValue<decimal>();
            this._Order.CollectedAmount = (this._Order.Deposit + this.Payment.Text.getValue<decimal>()) + this._Order.BindingSubjctList.Sum<RetailSubjectList>(x => x.Amount);
        }

        /// <summary>
        /// Caps the preferential by the user's limit, with bosses allowed 100 percent, and then
        /// recomputes the amount due, the cash share and the visibility of the stored-value row.
        /// All callers route through here after any change that affects the discount.
        /// </summary>
        private void Preferential_Validating(object sender, CancelEventArgs e)
        {
            if ((this._Order.MemberCard == null) && (this._Order.Voucher == null))
            {
                // Without a card or voucher the cap is TotalAmount × percent / 100 plus
                // OriginalPreferential. With 200, 10 percent and 5 the cap is 25, and typing 30 is
                // reset to 20; the reset leaves out OriginalPreferential.
                if (((this._Order.TotalAmount * (Pellelor.Limit.Com.User.IsBoss ? 100 : Pellelor.Limit.Com.Limit.RetailOrder.MaxPreferentialPercent) * 0.01M) + this._Order.OriginalPreferential) < this.Preferential.Text.getValue<decimal>())
                {
                    this.ShowMessage("优惠金额不能大于您当前可优惠的最大金额!", MessageBoxIcon.Asterisk);
                    this.Preferential.EditValue = this._Order.TotalAmount * (Pellelor.Limit.Com.User.IsBoss ? 100 : Pellelor.Limit.Com.Limit.RetailOrder.MaxPreferentialPercent) * 0.01M;
                    this.Preferential.Focus();
                    this.Preferential.SelectAll();
                    // Returning here skips the recomputation below, so the amounts keep their
                    // earlier values until a valid preferential is entered.
                    return;
                }
            }
            else
            {
                decimal num = 0M;
                if (this._Order.MemberCard != null)
                {
                    // A member card's rate is applied to each line priced above it. A line at Agio
                    // 1.0 against a card rate of 0.9, priced 100 with qty 2, adds (1.0 − 0.9) ×
                    // 100 × 2 = 20 to num.
                    num = (from x in this._Order.OrderList select (x.Agio > this._Order.MemberCard.Agio) ? (((x.Agio - this._Order.MemberCard.Agio) * x.RetailPrice) * x.Qty) : decimal.Zero).Sum();
                }
                if (((this._Order.MemberCard == null) && (this._Order.Voucher != null)) && (this._Order.Voucher.Donation > decimal.Zero))
                {
                    if (this._Order.Voucher.Type == PellelorVoucherType.Agio)
                    {
                        // A discount voucher without a card works the same way, using its Donation
                        // as the rate.
                        num = (from x in this._Order.OrderList select (x.Agio > this._Order.Voucher.Donation) ? (((x.Agio - this._Order.Voucher.Donation) * x.RetailPrice) * x.Qty) : decimal.Zero).Sum();
                    }
                    else
                    {
                        // A cash voucher without a card is worth its Donation, but never more than
                        // TotalAmount.
                        num = (this._Order.TotalAmount > this._Order.Voucher.Donation) ? this._Order.Voucher.Donation : this._Order.TotalAmount;
                    }
                }
                if (((this._Order.MemberCard != null) && (this._Order.Voucher != null)) && (this._Order.Voucher.Donation > decimal.Zero))
                {
                    if (this._Order.Voucher.Type == PellelorVoucherType.Agio)
                    {
                        // With both a card and a discount voucher, each line is discounted to
                        // whichever rate the min extension returns, the card rate or the voucher
                        // rate. A line where it returns neither adds nothing.
                        num = (from x in this._Order.OrderList select x.Agio.min(this._Order.MemberCard.Agio, this._Order.Voucher.Donation) == this._Order.MemberCard.Agio ? ((x.Agio - this._Order.MemberCard.Agio) * x.RetailPrice) * x.Qty : (x.Agio.min(this._Order.MemberCard.Agio, this._Order.Voucher.Donation) == this._Order.Voucher.Donation ? ((x.Agio - this._Order.Voucher.Donation) * x.RetailPrice) * x.Qty : 0M)).Sum();
                    }
                    else
                    {
                        // With both a card and a cash voucher, the card discount and the voucher
                        // amount are added together, capped at TotalAmount.
                        num = (this._Order.TotalAmount > (this._Order.Voucher.Donation + num)) ? (this._Order.Voucher.Donation + num) : this._Order.TotalAmount;
                    }
                }
                decimal aboveDiscount = 0.00M;
                // aboveDiscount is the part of the typed preferential above the automatic discount. If the
                // typed value is lower than that discount, the preferential is raised to it.
                if (num > 0M)
                {
                    // For example, a typed 45 against an automatic discount of 20 leaves 25 above
                    // it.
                    aboveDiscount = Math.Round(this.Preferential.EditValue.getValue<decimal>() - num, 2, MidpointRounding.AwayFromZero);
                    if (aboveDiscount < decimal.Zero)
                    {
                        // When the typed value is below the automatic discount, aboveDiscount
                        // stays negative, so the limit check below passes.
                        this._Order.Preferential = num;
                    }
                }
                // The user's limit applies only to what remains after the automatic discount. With
                // TotalAmount 200, num 20 and 10 percent, d = 18, so the 25 above is rejected and
                // the preferential is reset to 18 + 20 = 38.
                decimal d = Math.Round((this._Order.TotalAmount - num) * (Pellelor.Limit.Com.User.IsBoss ? 100 : Pellelor.Limit.Com.Limit.RetailOrder.MaxPreferentialPercent) * 0.01M, 2, MidpointRounding.AwayFromZero);
                if (d < aboveDiscount)
                {
                    this.ShowMessage("优惠金额不能大于您当前可优惠的最大金额!", MessageBoxIcon.Asterisk);
                    this.Preferential.EditValue = d + num;
                    this.Preferential.Focus();
                    this.Preferential.SelectAll();
                    return;
                }
            }
            // The stored-value row shows only with a positive card balance while earlier payments
            // are still below the bill net of the preferential.
            this.panelControl4.Visible = (this._Order.MemberCard != null) && (this._Order.MemberCard.Deposit > decimal.Zero) && (this._Order.Paymented < (this._Order.TotalAmount - this._Order.Preferential));
            this.Payment.SetStyle((this._Order.Paymented > (this._Order.TotalAmount - this._Order.Preferential)) ? PellelorTextDisplay.None : PellelorTextDisplay.Float2);
            // The amount due and the cash share are always re-derived from the current
            // preferential, with stored value kept as it is.
            this._Order.TotalPayment = (this._Order.TotalAmount - this._Order.Preferential) - this._Order.Paymented;
            this._Order.Payment = this._Order.TotalPayment - this._Order.Deposit;
            if (this.pellelorListItemControl2.Controls.OfType<PanelControl>().Any<PanelControl>())
            {
                // Every extra-method amount goes back to 0, so after a change of discount the
                // cashier has to enter those amounts again.
                this.pellelorListItemControl2.Controls.OfType<PanelControl>().ToList<PanelControl>().ForEach(delegate (PanelControl x) {
                    x.Controls.OfType<PellelorTextEdit>().First<PellelorTextEdit>().Text = "0";
                });
            }
        }

        /// <summary>
        /// Acts only with a member card and a positive amount due. When the balance exceeds the
        /// amount due the typed value is taken as is; otherwise it is capped at the balance, so
        /// typing 100 with a balance of 80 records 80.
        /// </summary>
        private void Deposit_TextChanged(object sender, EventArgs e)
        {
            if ((this._Order.TotalPayment > decimal.Zero) && (this._Order.MemberCard != null))
            {
                if (this._Order.MemberCard.Deposit > this._Order.TotalPayment)
                {
                    this._Order.Deposit = this.Deposit.Text.getValue<decimal>();
                }
                else
                {
                    this._Order.Deposit = this.Deposit.Text.getValue<decimal>() > this._Order.MemberCard.Deposit ? this._Order.MemberCard.Deposit : this.Deposit.Text.getValue<decimal>();
                }
                this._Order.CollectedAmount = (this._Order.Deposit + this.Payment.Text.getValue<decimal>()) + this._Order.BindingSubjctList.Sum<RetailSubjectList>(x => x.Amount);
                // The add button is moved back below the extra-method list after the edit.
                if (this.butAdd.Visible)
                {
                    this.butAdd.Location = new Point(this.butAdd.Location.X, (this.pellelorListItemControl2.Location.Y + this.pellelorListItemControl2.Height) + 6);
                }
            }
        }

        /// <summary>
        /// Each text change attaches the focus handlers that lock Preferential and Round while the
        /// payable amount is being edited.
        /// </summary>
        private void txtPayableAmount_TextChanged(object sender, EventArgs e)
        {
            this.txtPayableAmount.GotFocus += new EventHandler(this.TxtPayableAmount_GotFocus);
            this.txtPayableAmount.LostFocus += new EventHandler(this.TxtPayableAmount_LostFocus);
        }

        /// <summary>
        /// Once the payable amount loses focus, Preferential and Round can be edited again.
        /// </summary>
        private void TxtPayableAmount_LostFocus(object sender, EventArgs e)
        {
            this.Preferential.ReadOnly = false;
            this.Round.ReadOnly = false;
        }

        private void TxtPayableAmount_GotFocus(object sender, EventArgs e)
        {
            this.Preferential.ReadOnly = true;
            this.Round.ReadOnly = true;
        }

        /// <summary>
        /// Derives the preferential from a typed payable amount, after checking it against zero,
        /// the user's limit and the bill total.
        /// </summary>
        private void txtPayableAmount_Validating(object sender, CancelEventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            if (edit != null)
            {
                object eV = edit.EditValue;
                // A payable amount of zero needs confirmation; declining stops here and leaves the
                // order unchanged.
                if ((eV.getValue<decimal>() == 0.00M) && !this.ShowQuestionMessage("当前应收金额为0，是否继续?"))
                {
                    return;
                }
                // The implied discount is TotalAmount minus the typed amount, held to the same cap
                // as in Preferential_Validating. When it is too large, the preferential is reset
                // to TotalAmount × percent / 100.
                if ((this._Order.TotalAmount - eV.getValue<decimal>()) > ((this._Order.TotalAmount * (Pellelor.Limit.Com.User.IsBoss ? 100 : Pellelor.Limit.Com.Limit.RetailOrder.MaxPreferentialPercent) * 0.01M) + this._Order.OriginalPreferential))
                {
                    this.ShowMessage("优惠金额不能大于您当前可优惠的最大金额!", MessageBoxIcon.Asterisk);
                    this.Preferential.EditValue = this._Order.TotalAmount * (Pellelor.Limit.Com.User.IsBoss ? 100 : Pellelor.Limit.Com.Limit.RetailOrder.MaxPreferentialPercent) * 0.01M;
                    this.Preferential.Focus();
                    this.Preferential.SelectAll();
                }
                else if (eV.getValue<decimal>() > this._Order.TotalAmount)
                {
                    this.ShowMessage("应收金额不能大于账单金额!操作无效!", MessageBoxIcon.Asterisk);
                    // A payable amount above the bill total is rejected, and the previous value is
                    // restored from OldEditValue.
                    edit.Text = edit.OldEditValue.ToString();
                    this.txtPayableAmount.Focus();
                    this.txtPayableAmount.SelectAll();
                }
                else
                {
                    // The binding has already written the typed value into TotalPayment, so the
                    // preferential is whatever that leaves out. With TotalAmount 200, nothing paid
                    // yet and 180 typed, the preferential becomes 20.
                    this._Order.Preferential = (this._Order.TotalAmount - this._Order.Paymented) - this._Order.TotalPayment;
                    this.Preferential_Validating(this.Preferential, new CancelEventArgs());
                    this._Order.CollectedAmount = (this._Order.Deposit + this.Payment.Text.getValue<decimal>()) + this._Order.BindingSubjctList.Sum<RetailSubjectList>(x => x.Amount);
                }
            }
        }

        /// <summary>
        /// Focus is set once the form is shown, since a control can only take focus when it is
        /// visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Entry starts on the payable amount (F3), and the Preferential and Round lock applies
            // while it has focus.
            this.txtPayableAmount.Focus();
        }
    }
}
