/*
 * Holds a retail sale being entered, with its lines and payment subjects, and keeps each line's
 * Preferential and the order totals in step with the member card, the voucher, a typed discount
 * and rounding. Setting MemberCard, Voucher, Preferential or Round runs Calute, which rebuilds
 * every line discount from zero. CaluteTotal then sums the lines into TotalAmount, Preferential,
 * Order.Qty and TotalPayment, and caps Deposit. The fields _Domain, _isusedvoucher and _oldvoucher
 * carry a taken voucher from one pass to the next. Inside Calute, Preferential and TotalPayment
 * still hold the previous pass's totals until CaluteTotal runs at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Extensions;
using static Pellelor.Limit.Com;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建零售单：单据、明细、收款科目与收银合计
    /// </summary>
    public class CreateRetailOrder : INotifyPropertyChanged
    {
        private decimal _totalamount = 0.00m;
        private decimal _totalpayment = 0.00m;
        private decimal _payment = 0.00m;
        private decimal _deposit = 0.00m;
        /// <summary>
        /// _preferential can briefly hold a typed amount or one derived from TotalPayment;
        /// CaluteTotal always replaces it with the sum of the line discounts.
        /// </summary>
        private decimal _preferential = 0.00m;
        private decimal _collectedamount = 0.00m;
        private bool _round;
        private MemberCardInfo _membercard;
        private RetailVoucherInfo _voucher;
        /// <summary>
        /// The voucher last taken by TakeVoucher. While _isusedvoucher is set and the current
        /// voucher has the same Id, the next pass treats that voucher as already taken.
        /// </summary>
        private RetailVoucherInfo _oldvoucher;
        private bool _isusedvoucher;
        /// <summary>
        /// _Domain is the voucher share found by the last pass. For a Cash voucher it is
        /// |Donation|, or the eligible total when that is smaller; for an Agio voucher it is the
        /// eligible total less its discounted price. When no voucher remains, it is taken back off
        /// the typed amount and reset to 0.
        /// </summary>
        private decimal _Domain = 0.00m;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Raises notifications for the four values that CaluteTotal changes together; Deposit,
        /// Payment, CollectedAmount and Round are not among them.
        /// </summary>
        protected void ChangedPropery()
        {
            this.OnPropertyChanged("TotalAmount");
            this.OnPropertyChanged("Preferential");
            this.OnPropertyChanged("TotalPayment");
            this.OnPropertyChanged("Change");
        }

        public RetailOrder Order { get; set; } = new RetailOrder();

        /// <summary>
        /// The list is created once and never replaced, so a binding to OrderList keeps working.
        /// </summary>
        private readonly BindingList<RetailOrderListInfo> _orderlist = new BindingList<RetailOrderListInfo>();

        public BindingList<RetailOrderListInfo> OrderList => _orderlist;

        public List<RetailSubjectList> SubjectList { get; set; } = new List<RetailSubjectList>();

        /// <summary>
        /// Not serialized, unlike SubjectList; nothing in this class copies one list into the
        /// other.
        /// </summary>
        [JsonIgnore]
        public BindingList<RetailSubjectList> BindingSubjctList { get; } = new BindingList<RetailSubjectList>();

        public long PickId { get; set; }

        /// <summary>
        /// 会员卡：设置后按会员折扣重算明细优惠（同储物单）
        /// </summary>
        [JsonIgnore]
        public MemberCardInfo MemberCard
        {
            get => _membercard;
            set
            {
                // Assigning null while no card is set returns at once. Any other assignment, even
                // the same card again, reruns Calute.
                if (_membercard == null && value == null)
                {
                    return;
                }
                _membercard = value;
                this.Calute();
            }
        }

        /// <summary>
        /// 优惠券：设置后把券的优惠分摊到明细（同储物单）
        /// </summary>
        [JsonIgnore]
        public RetailVoucherInfo Voucher
        {
            get => _voucher;
            set
            {
                // Same rule as MemberCard: only a null assignment while no voucher is set skips
                // the recalculation.
                if (_voucher == null && value == null)
                {
                    return;
                }
                _voucher = value;
                this.Calute();
            }
        }

        /// <summary>
        /// 已付(订金)
        /// </summary>
        public decimal Paymented { get; set; } = 0.00m;

        /// <summary>
        /// TakeVoucher sets this to the voucher amount it computed, even when a typed discount was
        /// spread over the lines instead.
        /// </summary>
        public decimal OriginalPreferential { get; set; } = 0.00m;

        /// <summary>
        /// Summed on each read; nothing raises a change notification for it.
        /// </summary>
        public int TotalQty => OrderList.Sum(x => x.Qty);

        public decimal TotalAmount
        {
            get => _totalamount;
            set { _totalamount = value; OnPropertyChanged("TotalAmount"); }
        }

        /// <summary>
        /// 应收；设置时优惠随之变为 合计 - 已付 - 应收
        /// </summary>
        public decimal TotalPayment
        {
            get => _totalpayment;
            set
            {
                _totalpayment = value;
                // Example: TotalAmount 100.00 and Paymented 20.00, then setting 70.00 gives
                // Preferential 10.00. The line discounts are left untouched, so a later
                // CaluteTotal replaces this value with their sum.
                _preferential = TotalAmount - Paymented - _totalpayment;
                OnPropertyChanged("TotalPayment");
                OnPropertyChanged("Preferential");
                OnPropertyChanged("Change");
            }
        }

        /// <summary>
        /// None of the calculations in this class read or write Payment.
        /// </summary>
        public decimal Payment
        {
            get => _payment;
            set { _payment = value; OnPropertyChanged("Payment"); }
        }

        /// <summary>
        /// 储值；设置时应收随之变为 合计 - 已付 - 优惠
        /// </summary>
        public decimal Deposit
        {
            get => _deposit;
            set
            {
                _deposit = value;
                OnPropertyChanged("Deposit");
                // CaluteTotal sets Deposit through this setter on every pass, so TotalPayment is
                // refreshed here as well.
                _totalpayment = TotalAmount - Paymented - Preferential;
                OnPropertyChanged("TotalPayment");
            }
        }

        /// <summary>
        /// 优惠；设置时分摊到明细（Calute），之后为明细优惠之和，应收随之重算
        /// </summary>
        public decimal Preferential
        {
            get => _preferential;
            set
            {
                _preferential = value;
                // The typed value is made positive and cut to two decimals before Calute spreads
                // it, so -12.50 is spread as 12.50. A zero clears the typed discount: the lines
                // keep only the member and voucher parts, plus the cents when Round is on.
                Calute(Convert.ToDecimal(Math.Abs(value).ToString("0.00")));
                OnPropertyChanged("TotalPayment");
                OnPropertyChanged("Change");
            }
        }

        /// <summary>
        /// 抹零：设置时重算明细优惠
        /// </summary>
        public bool Round
        {
            get => _round;
            // Switching Round on or off reruns Calute, so the cents of the amount due are added
            // to, or taken out of, the line discounts at once.
            set { _round = value; this.Calute(); OnPropertyChanged("Round"); }
        }

        public decimal CollectedAmount
        {
            get => _collectedamount;
            // Change is derived from this value, so its notification is raised as well.
            set { _collectedamount = value; OnPropertyChanged("CollectedAmount"); OnPropertyChanged("Change"); }
        }

        /// <summary>
        /// 找零 = 实收 - 应收
        /// </summary>
        public decimal Change => CollectedAmount - TotalPayment;

        /// <summary>
        /// 按明细重算合计、优惠与应收（明细优惠不重算）
        /// </summary>
        public void ReLoad()
        {
            this.CaluteTotal();
        }

        public void RefreshPreferential()
        {
            // Only raises the notification; the stored value is not recomputed.
            OnPropertyChanged("Preferential");
        }

        /// <summary>
        /// A positive preferential is a manual discount that takes precedence over the computed
        /// voucher amount. Zero means no manual amount. Each pass first resets every line's
        /// Preferential, so line values are always rebuilt from scratch.
        /// </summary>
        public void Calute(decimal preferential = 0.00m)
        {
            if (_orderlist != null)
            {
                #region 会员优惠
                //会员优惠
                foreach (var orderlist in _orderlist)
                {
                    orderlist.Preferential = 0.00m;
                    if (_membercard != null)
                    {
                        // The member discount is the agio gap times retail price times quantity,
                        // rounded to cents; a card agio at or above the line's agio gives 0.
                        // Example: Agio 1.000, card 0.900, price 50.00 and Qty 2 give 10.00.
                        orderlist.Preferential = (orderlist.Agio - _membercard.Agio) > 0 ? Math.Round((orderlist.Agio - _membercard.Agio) * orderlist.RetailPrice * orderlist.Qty, 2, MidpointRounding.AwayFromZero) : 0;
                    }
                }
                #endregion

                #region 优惠券处理
                //是否已使用优惠券，以及计算优惠后剩余优惠金额（多张优惠券优惠时，仅计算大值优惠金额）
                // From here on Preferential still holds the total from the previous pass.
                // CaluteTotal refreshes it only at the end of Calute.
                if (_voucher != null && _voucher.Id > 0)
                {
                    // The eligible total uses each Amount rounded to cents; that total and the
                    // eligible quantity num are checked against the voucher's AmountAt and NumAt
                    // thresholds.
                    decimal productpriceTotal = _orderlist.Where(Eligible).Sum(x => Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero));
                    int num = _orderlist.Where(Eligible).Sum(x => x.Qty);
                    // the lines that share the voucher's amount: those of its classes, or every line where it names none
                    var productpriceList = _voucher.ProductClassId != "" ? _orderlist.Where(Eligible).ToList() : _orderlist.ToList();
                    #region
                    switch (_voucher.Type)
                    {
                        //实收优惠
                        case Enums.PellelorVoucherType.Cash://实收优惠
                            {
                                // A Cash voucher applies when either threshold is reached. Only
                                // when both are missed does the order fall back to the typed or
                                // rounding discount.
                                if (productpriceTotal < _voucher.AmountAt && num < _voucher.NumAt)
                                {
                                    this.CalutePreferential(preferential);
                                    break;
                                }
                                //普通折扣
                                decimal productpreferential = 0.00m;
                                //优惠券价格
                                decimal afterpreferential = 0.00m;
                                if (_membercard != null)
                                    productpreferential = _orderlist.Sum(x => { return x.Agio > _membercard.Agio ? (x.Agio - _membercard.Agio) * x.RetailPrice * x.Qty : 0; });
                                if (this._Domain >= 0)
                                {
                                    // When the same voucher is taken again, the amount is the
                                    // running Preferential less the share kept in _Domain; for
                                    // example, 40.00 less 30.00 gives 10.00. When _Domain is below
                                    // 0, the amount stays 0.00.
                                    if (_isusedvoucher && this._oldvoucher?.Id == _voucher.Id)
                                    {
                                        afterpreferential = this.Preferential-_Domain;
                                    }
                                    else
                                    {
                                        // Otherwise the amount is Donation plus the member
                                        // discount, capped at the eligible total. Example:
                                        // eligible 200.00, Donation 30.00 and member 10.00 give
                                        // 40.00; an eligible total of 25.00 gives 25.00.
                                        afterpreferential = Convert.ToDecimal((productpriceTotal > _voucher.Donation + productpreferential ? _voucher.Donation + productpreferential : productpriceTotal).ToString("0.00"));
                                    }
                                }
                                // Kept for the next pass: |Donation|, or the eligible total when
                                // that is not larger than Donation; 30.00 in the example above.
                                this._Domain = Convert.ToDecimal((productpriceTotal > _voucher.Donation ? Math.Abs(_voucher.Donation) : productpriceTotal).ToString("0.00"));
                                this.TakeVoucher(productpriceList, preferential, afterpreferential);
                                break;
                            }
                        //分段折扣
                        case Enums.PellelorVoucherType.Agio:
                            // An Agio voucher applies when either threshold is reached; otherwise
                            // the order falls back to CalutePreferential.
                            if (productpriceTotal >= _voucher.AmountAt || num >= _voucher.NumAt)
                            {
                                //优惠金额
                                var precent = 0.00m;
                                //应再扣额
                                var amountpreferential = 0.00m;
                                // Each eligible line is priced at the rate that the min extension
                                // gives from the line's Agio, the voucher's Donation and, with a
                                // card, the card's Agio; every line is rounded to cents.
                                precent = _orderlist.Where(Eligible).Sum(x => Math.Round(x.Qty * x.RetailPrice * (_membercard == null ? x.Agio.min(_voucher.Donation) : x.Agio.min(_voucher.Donation, _membercard.Agio)), 2, MidpointRounding.AwayFromZero));
                                //记录优惠券优惠金额
                                if (this._Domain >= 0)
                                {
                                    if (_isusedvoucher && this._oldvoucher?.Id == _voucher.Id)
                                    {
                                        amountpreferential = Preferential - this._Domain;
                                    }
                                    else if (precent >= 0)
                                    {
                                        // The voucher amount is what the rate takes off: an
                                        // eligible 200.00 priced at 160.00 gives 40.00.
                                        amountpreferential = (productpriceTotal) - precent;
                                    }
                                }
                                // _Domain keeps the same gap, 40.00 here; when the priced sum is
                                // 0, it is the whole eligible total.
                                this._Domain = (precent > 0 ? (productpriceTotal) - precent : productpriceTotal + precent);
                                this.TakeVoucher(productpriceList, preferential, amountpreferential);
                                break;
                            }
                            this.CalutePreferential(preferential);
                            break;
                        default:
                            break;
                    }
                    #endregion
                }
                else
                {
                    // A voucher was taken before but is now gone. Its kept share comes off the
                    // amount passed on (a typed 50.00 with 30.00 kept passes 20.00), and the used
                    // flag and _Domain are cleared.
                    if (_isusedvoucher && this._Domain != 0)
                    {
                        if(this._Domain >0)
                        {
                            preferential -= this._Domain;
                        }                        
                        this._isusedvoucher = false;
                        _Domain = 0.00m;
                    }
                    this.CalutePreferential(preferential);
                }

                #endregion

            }
            // Runs whether or not a voucher applied, so the totals always follow the rebuilt
            // lines.
            this.CaluteTotal();
        }
        /// <summary>
        /// The voucher's discount taken: spread over its lines (a typed discount instead, where there is one) and kept
        /// for refunds; the voucher is marked used (a negative one already used is dropped).
        /// </summary>
        private void TakeVoucher(IList<RetailOrderListInfo> lines, decimal preferential, decimal voucherPreferential)
        {
            //计算单品优惠
            Spread(lines, lines.Sum(x => x.Amount), preferential > 0 ? preferential : voucherPreferential);
            //用于退款优惠计算
            OriginalPreferential = voucherPreferential;
            //因为上面的计算优惠券不能同时使用
            if (this._isusedvoucher && _voucher.Donation < 0)
            {
                _isusedvoucher = false;
                _oldvoucher = null;
                _voucher = null;
            }
            else
            {
                _isusedvoucher = true;
                _oldvoucher = _voucher;
            }
            // Rounding runs after the spread, so the cents are added on top of the voucher shares.
            if (Round)
                this.CaluteRound();
        }
        /// <summary>
        /// A line the voucher applies to: one of its classes (the comma-separated ids, compared exactly; all where it
        /// names none) and, with OriginalPrice, only at the full retail agio 1.000.
        /// </summary>
        private bool Eligible(RetailOrderListInfo line)
        {
            // The ids are not trimmed, so a voucher listing "3, 5" matches class 3 but not class
            // 5. OriginalPrice looks at RetailAgio, not Agio.
            return (_voucher.ProductClassId == "" || _voucher.ProductClassId.Split(',').Contains(line.ProductClassId.ToString())) && (!_voucher.OriginalPrice || line.RetailAgio == 1.000m);
        }

        /// <summary>
        /// Shares total out over the lines' Preferential in proportion to Amount (of sum); the last line takes the
        /// remainder so the shares add up exactly. Example: 10.00 over three equal lines gives 3.33, 3.33 and 3.34.
        /// </summary>
        private static void Spread(IList<RetailOrderListInfo> lines, decimal sum, decimal total)
        {
            var spread = 0.00m;
            for (var i = 0; i < lines.Count; i++)
            {
                // Shares other than the last are rounded to User.Enob places, and the "0.00"
                // format then fixes two decimals. When sum is 0, every share but the last is 0 and
                // the last line takes the whole total; an empty list is left unchanged.
                lines[i].Preferential = Convert.ToDecimal(Math.Round(i == lines.Count - 1 ? total - spread : (sum != 0 ? lines[i].Amount / sum : 0.00m) * total, User.Enob, MidpointRounding.AwayFromZero).ToString("0.00"));
                // spread accumulates the stored shares, so the last line's remainder matches what
                // the other lines actually got.
                spread += lines[i].Preferential;
            }
        }

        /// <summary>
        /// Adds the cents of the amount still due to the line discounts, which lowers the due by
        /// those cents. Example: a due of 87.35 gives 0.35, spread by Amount over the lines still
        /// owing; lines of 60.00 and 40.00 take 0.21 and 0.14.
        /// </summary>
        private void CaluteRound()
        {
            var paypreferential = Convert.ToDecimal(_orderlist.Sum(x => { return x.Amount - x.Preferential; }).ToString("0.00"));
            // Nothing is added when nothing is due.
            if (paypreferential > 0)
            {
                var round = Convert.ToDecimal("0." + paypreferential.ToString("0.00").Split(".".ToCharArray())[1]);
                var sum = Convert.ToDecimal(_orderlist.Sum(x => { return (x.Amount - x.Preferential > 0) ? x.Amount : 0.00m; }).ToString("0.00"));
                // Lines already fully discounted get none of the cents, and their Amount is left
                // out of sum.
                var temporderlist = _orderlist.Where(x => { return x.Amount - x.Preferential > 0; }).ToList();
                var icount = temporderlist.Count();
                var tpreferential = 0.00m;
                for (var i = 0; i < icount; i++)
                {
                    if (i == icount - 1)
                    {
                        temporderlist[i].Preferential = Math.Round(temporderlist[i].Preferential + Convert.ToDecimal((Math.Round(round - tpreferential, 2, MidpointRounding.AwayFromZero)).ToString("0.00")), User.Enob, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        temporderlist[i].Preferential = Math.Round(temporderlist[i].Preferential + Convert.ToDecimal((Math.Round((sum != 0.00m ? temporderlist[i].Amount / sum : 0.00m) * round, 2, MidpointRounding.AwayFromZero)).ToString("0.00")), User.Enob, MidpointRounding.AwayFromZero);
                        // tpreferential adds the same rounded share again, so the last line takes
                        // exactly the remainder.
                        tpreferential += Convert.ToDecimal((Math.Round((sum != 0.00m ? temporderlist[i].Amount / sum : 0.00m) * round, 2, MidpointRounding.AwayFromZero)).ToString("0.00"));
                    }
                }
            }
        }
        /// <summary>
        /// Spreads a typed amount over all lines by Amount. With no typed amount and Round on, it
        /// spreads the previous Preferential plus the cents of the previous TotalPayment; 10.00 and
        /// 87.35 give 10.35. With neither, the lines keep what Calute's member pass gave them.
        /// </summary>
        protected virtual void CalutePreferential(decimal preferential = 0.00m)
        {
            var amount = Convert.ToDecimal(_orderlist.Sum(x => { return x.Amount; }).ToString("0.00"));
            var allpreferential = _orderlist.Sum(x => { return x.Preferential; });
            if (Round || preferential != 0)
            {
                var totalpreferential = this.Round && preferential == 0 ? this.Preferential + Convert.ToDecimal("0." + this.TotalPayment.ToString("0.00").Split(".".ToCharArray())[1]) :
                    (!this.Round && preferential == 0 ? this.Preferential - ("0." + this.Preferential.ToString("0.00").Split(".".ToCharArray())[1]).getValue<decimal>() : preferential);
                Spread(_orderlist, amount, totalpreferential);
            }
            else if (this.Preferential != 0)
            {
                if ("0." + this.TotalPayment.ToString("0.00").Split(".".ToCharArray())[1] == "0.00" && Round)
                {
                    var totalpreferential = this.Preferential - ("0." + allpreferential.ToString("0.00").Split(".".ToCharArray())[1]).getValue<decimal>();
                    Spread(_orderlist, amount, totalpreferential);
                }
            }
        }
        /// <summary>
        /// Shares value over all lines in proportion to what each still owes (Amount minus
        /// Preferential), with the last line taking the remainder. Example: 50.00 over dues of
        /// 30.00 and 70.00 gives 15.00 and 35.00. When nothing is owed, every line but the last
        /// gets 0.
        /// </summary>
        protected virtual void CaluteDeposit(decimal value)
        {
            if (_orderlist != null)
            {
                var sam = Convert.ToDecimal(_orderlist.Sum(x => { return x.Amount - x.Preferential; }).ToString("0.00"));
                var icount = _orderlist.Count();
                var tdeposit = 0.00m;
                for (var i = 0; i < icount; i++)
                {
                    if (i == icount - 1)
                    {
                        _orderlist[i].Deposit = Convert.ToDecimal((Math.Round(value - tdeposit, 2, MidpointRounding.AwayFromZero)).ToString("0.00"));
                    }
                    else
                    {
                        _orderlist[i].Deposit = Convert.ToDecimal((Math.Round((sam != 0 ? (_orderlist[i].Amount - _orderlist[i].Preferential) / sam : 0.00m) * value, 2, MidpointRounding.AwayFromZero)).ToString("0.00"));
                        tdeposit += _orderlist[i].Deposit;
                    }
                }
            }
        }
        protected virtual void CaluteTotal()
        {
            // The sum of the line discounts replaces whatever Preferential held, including a typed
            // amount.
            this._preferential = Convert.ToDecimal(_orderlist?.Sum(x => { return x.Preferential; }).ToString("0.00") ?? "0.00");
            this.TotalAmount = Convert.ToDecimal(_orderlist?.Sum(x => { return x.Amount; }).ToString("0.00") ?? "0.00");
            this.Order.Qty = _orderlist?.Sum(x => { return x.Qty; }) ?? 0;
            // the amount due of the new totals, which the deposit is capped at (not the due before a member discount)
            this._totalpayment = this.TotalAmount - this.Paymented - this._preferential;
            #region 按定金计算
            // A deposit survives only while a member card is set. It is brought down to TotalPayment
            // when the card holds more, or to the card's deposit when that lies between 0 and
            // TotalPayment; a lower deposit (the 储值 the cashier typed) is kept as it is.
            if (this.Deposit != 0 && this.MemberCard != null)
            {
                // Example with TotalPayment 164.65 and Deposit 200.00: a card deposit of 500.00
                // brings Deposit to 164.65, and one of 100.00 brings it to 100.00. A card deposit
                // of exactly 164.65, or of 0, leaves it at 200.00.
                if (this.MemberCard.Deposit > this.TotalPayment)
                {
                    this.Deposit = Math.Min(this.Deposit, this.TotalPayment);
                }
                else if (this.MemberCard.Deposit > 0 && this.MemberCard.Deposit < this.TotalPayment)
                {
                    this.Deposit = Math.Min(this.Deposit, this.MemberCard.Deposit);
                }
            }
            else
            {
                // Assigning through the setter also refreshes TotalPayment and raises the Deposit
                // notification.
                this.Deposit = 0.00m;
            }
            #endregion
            if (this.Deposit != 0)
            {
                // Line deposits are written only when Deposit is non-zero, so after Deposit drops
                // to 0 the lines keep their last Deposit values.
                CaluteDeposit(Deposit);
            }
            this.ChangedPropery();
        }
    }
}
