/*
 * Holds a storage order while it is being entered: its lines, payment entries, member card and
 * voucher. It keeps each line's discount, points and deposit consistent with the order totals and
 * raises PropertyChanged for bound views. Adding or removing a line, or changing MemberCard,
 * Voucher, Preferential or Round, runs Calute. Calute resets every line's discount and points,
 * applies the member discount, then a voucher rule or a manual or rounding discount, then points,
 * and finishes with CaluteTotal. CaluteTotal sums the lines into the totals, settles and spreads
 * the deposit, and notifies. Voucher state in _Domain, _isusedvoucher and _oldvoucher carries over
 * between Calute runs, so each run's result depends on the one before it.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Extensions;
using static Pellelor.Limit.Com;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// Each line is a StorageOrderListInfo whose Preferential, Score and Deposit are overwritten
    /// here, while Amount, Qty, RetailPrice, Agio, RetailAgio and ProductClassId are only read.
    /// </summary>
    public class CreateStorageOrder: INotifyPropertyChanged
    {

        /// <summary>
        /// Created once in the constructor and never replaced, so the ListChanged subscription
        /// stays attached; Clear empties it in place.
        /// </summary>
        private BindingList<StorageOrderListInfo> _orderlist;
        /// <summary>
        /// Payment entries: additions and removals only raise a CollectedAmount notification,
        /// because CollectedAmount itself is not computed from this list.
        /// </summary>
        private BindingList<StorageSubjectList> _bindingsubjectList;
        /// <summary>
        /// Sum of line Score values, set by CaluteTotal while a member card is present and zero
        /// otherwise.
        /// </summary>
        private decimal TotalScore;
        /// <summary>
        /// Rounding switch; when true, the cents of the payable amount are pushed into the line
        /// discounts during Calute.
        /// </summary>
        private Boolean _round;
        /// <summary>
        /// Member card whose Agio drives per-line discounts, whose ScoreAgio drives points and
        /// whose Deposit bounds the order deposit.
        /// </summary>
        private MemberCardInfo _membercard;
        /// <summary>
        /// Active voucher; Calute itself can set it back to null when a negative-Donation voucher
        /// is applied a second time.
        /// </summary>
        private RetailVoucherInfo _voucher;
        /// <summary>
        /// Voucher applied on an earlier Calute run; an Id equal to the current voucher's tells
        /// Calute the voucher is being reapplied rather than applied fresh.
        /// </summary>
        private RetailVoucherInfo _oldvoucher;
        /// <summary>
        /// Whether a voucher amount is already part of the order; Calute reads and writes this
        /// field directly, so its changes there raise no IsUsedVoucher notification.
        /// </summary>
        private Boolean _isusedvoucher;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for one property name; with no subscribers it does nothing.
        /// </summary>
        private void OnPropertyChanged(String name)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            
        }
        /// <summary>
        /// 订单项
        /// </summary>
        public BindingList<StorageOrderListInfo> OrderList
        {
            // Read-only reference: callers add and remove lines on this same instance, and those
            // additions and removals are what trigger Calute.
            get
            {
                return _orderlist;
            }
        }
        /// <summary>
        /// 支付项
        /// </summary>
        public BindingList<StorageSubjectList> BindingSubjctList
        {
            // Callers add or remove payment entries here to refresh CollectedAmount bindings.
            get
            {
                return _bindingsubjectList;
            }
        }
        /// <summary>
        /// 订单主体
        /// </summary>        
        public StorageOrder Order { get; set; } = new StorageOrder();
        /// <summary>
        /// 支付项（存储）
        /// </summary>       
        public List<StorageSubjectList> SubjectList
        {
            // Nothing in this class copies between SubjectList and BindingSubjctList, and changes
            // to this plain list raise no notifications.
            get; set;
        } = new List<StorageSubjectList>();

        /// <summary>
        /// 提货单id
        /// </summary>       
        public Int64 PickId { get; set; }
        #region 金额计算
        ///<summary>
        /// 金额合计
        /// </summary> 
        private decimal _totalamount = 0.00m;


        /// <summary>
        /// 实收
        /// </summary> 
        private decimal _totalpayment = 0.00m;

        /// <summary>
        /// 应收
        /// </summary>
        private decimal _payment = 0.00m;

        /// <summary>
        /// 定金
        /// </summary>
        private decimal _deposit = 0.00m;

        /// <summary>
        /// 优惠
        /// </summary> 
        private decimal _preferential = 0.00m;
        /// <summary>
        /// 其他支付方式已收款合计
        /// </summary>
        private decimal _collectedAmount = 0.00m;
        #endregion
        /// <summary>
        /// Subscribes to both lists. Adding or removing an order line recalculates the whole order,
        /// and adding or removing a payment entry refreshes CollectedAmount bindings.
        /// </summary>
        public CreateStorageOrder()
        {
            this._orderlist = new BindingList<StorageOrderListInfo>();
            _orderlist.ListChanged += Orderlist_ListChanged;
            _bindingsubjectList = new BindingList<StorageSubjectList>();
            _bindingsubjectList.ListChanged += BindingsubjectList_ListChanged;
        }

        private void BindingsubjectList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ItemChanged and Reset are ignored, so editing an entry or clearing the list raises
            // nothing here.
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                OnPropertyChanged("CollectedAmount");
            }
        }

        private void Orderlist_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Editing a line's quantity or price in place does not recalculate; that needs an
            // explicit Calute (full) or ReLoad (totals only).
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                this.Calute();

            }
        }

        /// <summary>
        /// Notifies the amounts CaluteTotal re-sums; Payment, Deposit and CollectedAmount are left
        /// to their own setters.
        /// </summary>
        protected void ChangedPropery()
        {
            this.OnPropertyChanged("TotalAmount");
            this.OnPropertyChanged("TotalScore");
            this.OnPropertyChanged("Preferential");
            this.OnPropertyChanged("TotalPayment");
            this.OnPropertyChanged("Change");            
        }

        /// <summary>
        /// Empties the order lines and zeroes the order amounts while keeping the same list
        /// instance, so bindings and the subscription survive. Payment entries, CollectedAmount,
        /// OldVoucher, _Domain and the used-voucher flag are left unchanged.
        /// </summary>
        public virtual void Clear()
        {
            _membercard = null;
            // Clearing the list raises Reset, which does not recalculate, so the setters below
            // recalculate over an empty list and the notifications push the zeroed values.
            // _membercard is cleared first so the Calute run by the Preferential and Round
            // setters applies no member discount.
            _orderlist.Clear();
            this.TotalScore = 0;
            this.Preferential = 0.00m;
            this.TotalAmount = 0.00m;
            this.Payment = 0.00m;
            // The Deposit setter also rewrites _totalpayment as TotalAmount minus Preferential,
            // both already zero at this point.
            this.Deposit = 0.00m;
            this.Round = false;
            // The setter returns without recalculating when no voucher was set, because it ignores
            // null replacing null.
            this.Voucher = null;
            this.Order = new StorageOrder();
            this.ChangedPropery();
        }

        /// <summary>
        /// Drops the voucher and the payment-side amounts by writing fields directly, with no
        /// per-field notifications, then recalculates. With the voucher gone and the flag false,
        /// Calute takes its no-voucher path, and CaluteTotal raises the notifications.
        /// </summary>
        public virtual void CancelPayment()
        {
            _voucher = null;  //7423 为空时，订单保存时 从优惠计算，真实优惠值取值错误问题
            _collectedAmount = 0.00m;
            _deposit= 0.00m;
            _payment= 0.00m;          
            _originalPrefernential = 0.00m;
            // _Domain and the flag are cleared before Calute so that the no-voucher path does not
            // subtract an earlier voucher amount from the discount.
            _Domain = 0.00m;
            _isusedvoucher = false;
            _preferential = 0.00m;
            this.Calute();
        }

        ///<summary>
        /// 金额合计
        /// </summary> 
        public decimal TotalAmount
        {
            get
            {
                return this._totalamount;
            }
            // CaluteTotal sets this from the line amounts; setting it directly touches neither the
            // lines nor TotalPayment.
            set
            {
                this._totalamount = value;
                this.OnPropertyChanged("TotalAmount");
            }
        }

        ///<summary>
        /// 实收
        /// </summary> 
        public decimal TotalPayment
        {
            get
            {
                return this._totalpayment;
            }
            // Treats the value as the amount charged and derives the discount from it: TotalAmount
            // 100.00 with TotalPayment 95.00 gives Preferential 5.00. Lines are not touched, so
            // the next CaluteTotal replaces this Preferential with the sum of line discounts.
            set
            {
                this._totalpayment = value;
                _preferential = TotalAmount - _totalpayment;
                this.OnPropertyChanged("TotalPayment");
                this.OnPropertyChanged("Preferential");
                this.OnPropertyChanged("CollectedAmount");
                this.OnPropertyChanged("Change");
            }
        }
        /// <summary>
        /// 应收
        /// </summary>
        public decimal Payment
        {
            get
            {
                return _payment;
            }
            // Only stores and notifies; Calute and CaluteTotal never read it.
            set
            {
                _payment = value;
                this.OnPropertyChanged("Payment");
                this.OnPropertyChanged("TotalPayment");
                this.OnPropertyChanged("CollectedAmount");
            }
        }

        /// <summary>
        /// 定金
        /// </summary>
        public decimal Deposit
        {
            get
            {
                return _deposit;
            }
            // Besides storing the deposit, this recomputes _totalpayment as TotalAmount minus
            // Preferential, so 100.00 − 5.00 gives 95.00; the deposit is not subtracted. It is the
            // only place here that derives TotalPayment from the totals, so TotalPayment follows
            // the lines only when CaluteTotal assigns Deposit.
            set
            {
                _deposit = value;
                this.OnPropertyChanged("Deposit");
                _totalpayment = this.TotalAmount - this.Preferential;
                this.OnPropertyChanged("TotalPayment");
                this.OnPropertyChanged("CollectedAmount");
            }
        }
        /// <summary>
        /// 优惠
        /// </summary> 
        public decimal Preferential
        {
            get
            {
                return this._preferential;
            }
            // A manual discount: the value is made non-negative and formatted to two decimals
            // (-12.3 becomes 12.30), then passed to Calute to spread over the lines. Zero means no
            // manual amount. CaluteTotal then replaces _preferential with what the lines actually
            // add up to.
            set
            {
                this._preferential =value;
                Calute(Convert.ToDecimal(Math.Abs(value).ToString("0.00")));
                this.OnPropertyChanged("TotalPayment");
                this.OnPropertyChanged("Change");
            }
        }
        /// <summary>
        /// 是否四舍五入
        /// </summary>
        public Boolean Round
        {
            get
            {
                return this._round;
            }
            // Recalculates with no manual amount, so in the no-voucher path the rounding change is
            // applied to the stored Preferential inside CalutePreferential.
            set
            {

                this._round = value;
                this.Calute();
                this.OnPropertyChanged("Round");
            }
        }

        /// <summary>
        /// 其他支付方式已收款合计
        /// </summary>
        public decimal CollectedAmount
        {
            get
            {
                return this._collectedAmount;
            }
            // Set by callers for money taken through other payment methods; it feeds Change.
            set
            {
                this._collectedAmount =  value;
                this.OnPropertyChanged("CollectedAmount");
                this.OnPropertyChanged("TotalPayment");
                this.OnPropertyChanged("Change");
            }
        }

        /// <summary>
        /// 找零
        /// </summary>
        public decimal Change
        {
            // Positive when more was collected than is due and negative while underpaid:
            // CollectedAmount 100.00 against TotalPayment 95.00 gives 5.00.
            get
            {
                return (_collectedAmount - this.TotalPayment);
            }
        }
        /// <summary>
        /// 会员卡
        /// </summary>
        [JsonIgnore]
        public MemberCardInfo MemberCard
        {
            get
            {
                return _membercard;
            }
            // Null replacing null is ignored. Any other assignment, even the same card again,
            // reruns Calute so that discounts, points and the deposit bound are recomputed.
            set
            {
                if (_membercard == null && value == null)
                {
                    return;
                }
                _membercard = value;
                this.Calute();
            }
        }

        /// <summary>
        /// Unlike setting MemberCard to null, this also zeroes _preferential first, so a rounding
        /// adjustment in CalutePreferential starts from zero instead of the old discount.
        /// </summary>
        public virtual void RemoveMemberCard()
        {
            this._membercard = null;
            this._preferential = 0;
            this.Calute();
        }

        /// <summary>
        /// 刷新优惠
        /// </summary>
        public virtual void RefreshPreferential()
        {
            // Only re-raises the notification; no amount is recalculated.
            this.OnPropertyChanged("Preferential");
        }

        /// <summary>
        /// 优惠券
        /// </summary>
        [JsonIgnore]
        public RetailVoucherInfo Voucher
        {
            get
            {
                return _voucher;
            }
            // Null replacing null is ignored; any other assignment reruns Calute with no manual
            // amount.
            set
            {
                if (_voucher == null && value == null)
                {
                    return;
                }
                _voucher = value;
                this.Calute();
            }
        }
        /// <summary>
        /// Stored without recalculation. Calute compares its Id with the current voucher's to
        /// detect a reapplication, and sets or clears it on its own.
        /// </summary>
        [JsonIgnore]
        public RetailVoucherInfo OldVoucher
        {
            get
            {
                return _oldvoucher;
            }
            set
            {
                if (_oldvoucher == null && value == null)
                {
                    return;
                }
                _oldvoucher = value;
            }
        }
        public Boolean IsUsedVoucher
        {
            get
            {
                return _isusedvoucher;
            }
            // The setter only notifies. Calute uses the backing field to decide whether _Domain
            // has to be taken back out of a discount amount.
            set
            {
                _isusedvoucher = value;
                this.OnPropertyChanged("IsUsedVoucher");
            }
        }
        //原先优惠金额，小票打印时保存金额数用
        private decimal _originalPrefernential = 0.00m;
        /// <summary>
        /// Calute sets the backing field to the discount target it spreads in the Cash and Agio
        /// voucher cases, and CancelPayment zeroes it.
        /// </summary>
        public decimal OriginalPreferential
        {
            get
            {
                return _originalPrefernential;
            }
            set
            {
                _originalPrefernential = value;
                this.OnPropertyChanged("OriginalPreferential");
            }
        }

        private decimal _Domain = 0.00m;
        /// <summary>
        /// Voucher amount from the last Calute: the points total for a Score voucher, the absolute
        /// Donation (or the qualifying total when that is not larger) for Cash, and the qualifying
        /// total minus the repriced total for Agio.
        /// </summary>
        public decimal Domain
        {
            get
            {
                return _Domain;
            }
            set
            {
                _Domain = value;
                this.OnPropertyChanged("Domain");
            }
        }
        /// <summary>
        /// Re-sums line values into the totals and the deposit without recomputing any line
        /// discount or score, so it suits lines edited in place whose Preferential is already
        /// right.
        /// </summary>
        public virtual void ReLoad()
        {
            this.CaluteTotal();
        }
        /// <summary>
        /// Full recalculation, where preferential is a manual discount to spread (0 for none). Line
        /// values restart from zero on each pass, but the outcome also depends on carried state:
        /// _Domain, _isusedvoucher, _oldvoucher, and the Preferential and TotalPayment left by the
        /// previous run.
        /// </summary>
        public void Calute(decimal preferential = 0.00m)
        {
            if (_orderlist != null)
            {
                #region 会员优惠
                //会员优惠
                foreach (var orderlist in _orderlist)
                {
                    // Both are reset on every line first, so nothing from a previous pass
                    // accumulates.
                    orderlist.Preferential = 0.00m;
                    orderlist.Score = 0;
                    if (_membercard != null)
                    {
                        // The member discount per line is the Agio gap times the retail value.
                        // Agio 1.00 against card Agio 0.90, with RetailPrice 50 and Qty 2, gives
                        // 0.10 × 50 × 2 = 10.00; a card Agio at or above the line's gives 0.
                        orderlist.Preferential = (orderlist.Agio - _membercard.Agio) > 0 ? Math.Round((orderlist.Agio - _membercard.Agio) * orderlist.RetailPrice * orderlist.Qty, 2, MidpointRounding.AwayFromZero) : 0;
                    }
                }
                #endregion

                #region 优惠券处理
                //是否已使用优惠券，以及计算优惠后剩余优惠金额（多张优惠券优惠时，仅计算大值优惠金额）
                var score = false;
                // score becomes true only when a Score voucher assigns line points, which skips
                // the points block at the end. A voucher whose Id is 0 or less is handled as if
                // there were no voucher.
                if (_voucher != null && _voucher.Id > 0)
                {
                    decimal productpriceTotal = 0.00m;
                    int num = 0;
                    // Qualifying lines are all lines when ProductClassId is "", otherwise those
                    // whose ProductClassId is in the comma-separated list. With OriginalPrice set,
                    // a line must also have RetailAgio exactly 1.000. productpriceTotal sums their
                    // Amount rounded to cents, and num sums their Qty.
                    if (_voucher.ProductClassId == "")
                    {
                        productpriceTotal = _orderlist.Sum(x => {  return (_voucher.OriginalPrice? x.RetailAgio == 1.000m : true) ? Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero) : 0.00m; });
                        num = _orderlist.Sum(x => {  return (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? x.Qty: 0; });
                    }
                    else
                    {
                        // The class-filtered total is formatted to two decimals, and the Qty count
                        // uses the same filter.
                        productpriceTotal = Convert.ToDecimal(_orderlist.Sum(x => { return _voucher.ProductClassId.Split(',').ToList().Find(y => { return y == x.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero) : 0.00m; }).ToString("0.00"));
                        num = _orderlist.Sum(x => { return _voucher.ProductClassId.Split(',').ToList().Find(y => { return y == x.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? x.Qty : 0; });
                    }
                    #region
                    // A voucher applies when either AmountAt or NumAt is reached; it does not need
                    // both.
                    switch (_voucher.Type)
                    {
                        //单品优惠
                        case Enums.PellelorVoucherType.Score:
                            // Score vouchers grant points, not money. The donation is split over
                            // the lines as Score, and line discounts keep only the member
                            // discount. Below both thresholds the case just breaks and leaves
                            // points to the block at the end.
                            if (productpriceTotal >= _voucher.AmountAt || num >= _voucher.NumAt)
                            {
                                //优惠券优惠金额
                                var donation = _membercard != null && _membercard.Id != "" ? (((productpriceTotal - Preferential) * _membercard.ScoreAgio).max(Math.Abs(_voucher.Donation))) : _voucher.Donation;
                                // When a voucher is marked used and an earlier run left a positive
                                // _Domain, two cases change the result.
                                if (this.IsUsedVoucher && this._Domain > 0)
                                {
                                    // If Donation is negative and exactly equals the card's
                                    // points, Calute returns here. That skips the line scores, the
                                    // points block and CaluteTotal, so totals and notifications
                                    // keep their earlier values.
                                    if (_membercard != null && _membercard.Id != "" && _voucher.Donation < 0 && ((productpriceTotal - Preferential) * _membercard.ScoreAgio == Math.Abs(_voucher.Donation)))
                                    {
                                        return;
                                    }
                                    //兼容折扣卡用积分抵扣 
                                    else if (donation == Math.Abs(_voucher.Donation) && _membercard != null && (productpriceTotal - Preferential) * _membercard.ScoreAgio != Math.Abs(_voucher.Donation))
                                    {
                                        // donation was just found equal to |Donation|, so this
                                        // brings it to zero.
                                        donation -= Math.Abs(_voucher.Donation);
                                    }
                                }
                                foreach (var item in _orderlist)
                                {
                                    if ((_voucher.ProductClassId != "" && _voucher.ProductClassId.Split(',').ToList().Find(x => { return x == item.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? item.RetailAgio == 1.000m : true)) || _voucher.ProductClassId == "")
                                    {
                                        // Points are shared by amount: lines of 60.00 and 40.00
                                        // with productpriceTotal 100.00 and donation 50 get 30.00
                                        // and 20.00. Each share is rounded on its own with no
                                        // remainder step, so the shares can sum a cent away from
                                        // donation.
                                        item.Score = Convert.ToDecimal((Math.Round(item.Amount / productpriceTotal * donation, 2, MidpointRounding.AwayFromZero)).ToString("0.00"));
                                    }
                                    else
                                    {
                                        // Other lines earn regular card points on their net
                                        // amount, without the int truncation used in the points
                                        // block.
                                        item.Score = _membercard != null && _membercard.Id != "" ? ((item.Amount - item.Preferential) * _membercard.ScoreAgio) : 0;
                                    }
                                }
                                // Records the granted amount and the voucher so that a later run
                                // can detect a reapplication; score = true keeps the points block
                                // from overwriting these scores.
                                this._Domain = donation;
                                this._oldvoucher = _voucher;
                                score = true;
                                break;
                            }
                            break;
                        //实收优惠
                        case Enums.PellelorVoucherType.Cash://实收优惠
                            {
                                // Below both thresholds a Cash voucher acts like no voucher: only
                                // the manual or rounding discount is spread, and voucher state is
                                // left as it is.
                                if (productpriceTotal < _voucher.AmountAt && num < _voucher.NumAt)
                                {
                                    this.CalutePreferential(preferential);
                                    break;
                                }
                                //普通折扣
                                decimal productpreferential = 0.00m;
                                //优惠券价格
                                decimal afterpreferential = 0.00m;
                                // The unrounded member discount over all lines, using the same
                                // formula as the loop above. It is added to the voucher value so
                                // that the spread below carries the member discount inside one
                                // total.
                                if (_membercard != null)
                                    productpreferential = _orderlist.Sum(x => { return x.Agio > _membercard.Agio ? (x.Agio - _membercard.Agio) * x.RetailPrice * x.Qty : 0; });
                                if (this._Domain >= 0)
                                {
                                    // For the same voucher already marked used, the target is the
                                    // previous Preferential less the last voucher amount.
                                    // Otherwise it is Donation plus the member discount, capped at
                                    // the qualifying total: 100.00, 20 and 10.00 give 30.00, while
                                    // a qualifying total of 25.00 gives 25.00.
                                    if (this.IsUsedVoucher && this._oldvoucher?.Id == _voucher.Id)
                                    {
                                        afterpreferential = this.Preferential-_Domain;
                                    }
                                    else
                                    {
                                        afterpreferential = Convert.ToDecimal((productpriceTotal > _voucher.Donation + productpreferential ? _voucher.Donation + productpreferential : productpriceTotal).ToString("0.00"));
                                    }
                                }
                                // _Domain keeps only the voucher's own part: 20.00 in the 100.00
                                // example above.
                                this._Domain = Convert.ToDecimal((productpriceTotal > _voucher.Donation ? Math.Abs(_voucher.Donation) : productpriceTotal).ToString("0.00"));
                                var icount = 0;
                                var tpreferential = 0.00m;
                                // With ProductClassId "", every line is taken, without the
                                // OriginalPrice test used for productpriceTotal.
                                var productpriceList = _voucher.ProductClassId != "" ? _orderlist.Where(x => { return _voucher.ProductClassId.Split(',').ToList().Find(y => { return y == x.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true); }).ToList() : _orderlist.ToList();
                                //计算单品优惠
                                icount = productpriceList.Count();
                                // Spreads the target by amount: a positive manual preferential if
                                // one was passed, otherwise afterpreferential. Shares are rounded
                                // to User.Enob places, and the last line takes the remainder so
                                // the lines add up exactly; 60.00 and 40.00 sharing 30.00 get
                                // 18.00 and 12.00. These shares replace the member discount on
                                // those lines, and other lines keep theirs.
                                for (var i = 0; i < icount; i++)
                                {
                                    if (i == icount - 1)
                                    {
                                        productpriceList[i].Preferential = Convert.ToDecimal((Math.Round((preferential > 0 ? preferential : afterpreferential) - tpreferential, User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00"));
                                    }
                                    else
                                    {
                                        productpriceList[i].Preferential = productpriceList.Sum(x => { return x.Amount; }) != 0 ? Convert.ToDecimal((Math.Round((productpriceList[i].Amount / productpriceList.Sum(x => { return x.Amount; })) * (preferential > 0 ? preferential : afterpreferential), User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00")) : 0.00m;
                                        tpreferential += productpriceList[i].Preferential;
                                    }
                                }
                                //用于退款优惠计算
                                _originalPrefernential = afterpreferential;
                                //因为上面的计算优惠券不能同时使用
                                if (this._isusedvoucher && _voucher.Donation < 0)
                                {
                                    // A negative Donation on a voucher already marked used ends
                                    // the voucher here, and the next Calute takes the no-voucher
                                    // path. Otherwise the voucher is marked used and remembered
                                    // for reapplication checks.
                                    _isusedvoucher = false;
                                    _oldvoucher = null;
                                    _voucher = null;
                                }
                                else
                                {
                                    _isusedvoucher = true;
                                    _oldvoucher = _voucher;
                                }
                                // Rounding runs after the voucher spread and adds each line's
                                // share of the leftover cents to its discount.
                                if (Round)
                                    this.CaluteRound();

                                break;
                            }
                        //分段折扣
                        case Enums.PellelorVoucherType.Agio:
                            // Agio vouchers reprice the qualifying lines at a factor; below both
                            // thresholds the case falls back to CalutePreferential further down.
                            if (productpriceTotal >= _voucher.AmountAt || num >= _voucher.NumAt)
                            {
                                //优惠金额
                                var precent = 0.00m;
                                //应再扣额
                                var amountpreferential = 0.00m;
                                // precent is the repriced total of the qualifying lines: Qty ×
                                // RetailPrice times the min extension's result on the line Agio,
                                // Donation and, with a card, the card Agio, rounded to cents. If
                                // that factor is 0.80 for Qty 2 at 50.00, the line contributes
                                // 80.00.
                                if (_voucher.ProductClassId == "")
                                {
                                    if (_membercard == null)
                                    {
                                        precent = _orderlist.Sum(x => {
                                            return (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? Math.Round(x.Qty * x.RetailPrice * (x.Agio).min(_voucher.Donation), 2, MidpointRounding.AwayFromZero) : 0.00m;
                                        });
                                    }
                                    else
                                    {
                                        precent = _orderlist.Sum(x => {
                                            return (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? Math.Round(x.Qty * x.RetailPrice * ((x.Agio).min(_voucher.Donation, _membercard.Agio)), 2, MidpointRounding.AwayFromZero) : 0.00m;
                                        });
                                    }
                                }
                                else
                                {
                                    if (_membercard != null)
                                    {
                                        precent = Convert.ToDecimal(_orderlist.Sum(x => {
                                            return _voucher.ProductClassId.Split(',').ToList().Find(y => { return y == x.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? Math.Round(x.Qty * x.RetailPrice * ((x.Agio).min(_voucher.Donation, _membercard.Agio)), 2, MidpointRounding.AwayFromZero) : 0.00m;
                                        }).ToString("0.00"));
                                    }
                                    else
                                    {
                                        precent = Convert.ToDecimal(_orderlist.Sum(x => {
                                            return _voucher.ProductClassId.Split(',').ToList().Find(y => { return y == x.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true) ? Math.Round((x.Qty) * x.RetailPrice * (x.Agio.min(_voucher.Donation)), 2, MidpointRounding.AwayFromZero) : 0.00m;
                                        }).ToString("0.00"));
                                    }
                                }
                                //记录优惠券优惠金额
                                if (this._Domain >= 0)
                                {
                                    // For the same voucher already marked used, the target is the
                                    // previous Preferential less the last voucher amount.
                                    // Otherwise it is the qualifying total minus precent: 100.00 −
                                    // 80.00 = 20.00.
                                    if (this.IsUsedVoucher && this._oldvoucher?.Id == _voucher.Id)
                                    {
                                        amountpreferential = Preferential - this._Domain;
                                    }
                                    else if (precent >= 0)
                                    {
                                        amountpreferential = (productpriceTotal) - precent;
                                    }
                                }
                                // In that example _Domain is the same 20.00; when precent is not
                                // positive it becomes productpriceTotal + precent.
                                this._Domain = (precent > 0 ? (productpriceTotal) - precent : productpriceTotal + precent);
                                //计算单品优惠
                                var icount = 0;
                                var tpreferential = 0.00m;
                                var productpriceList = _voucher.ProductClassId != "" ? _orderlist.Where(x => { return _voucher.ProductClassId.Split(',').ToList().Find(y => { return y == x.ProductClassId.ToString(); }) != null && (_voucher.OriginalPrice ? x.RetailAgio == 1.000m : true); }).ToList() : _orderlist.ToList();
                                icount = productpriceList.Count();
                                // The same remainder-on-last-line spread as the Cash case, with
                                // amountpreferential as the target unless a manual amount was
                                // passed.
                                for (var i = 0; i < icount; i++)
                                {
                                    if (i == icount - 1)
                                    {
                                        productpriceList[i].Preferential = Convert.ToDecimal((Math.Round((preferential > 0 ? preferential : amountpreferential) - tpreferential, User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00"));
                                    }
                                    else
                                    {
                                        productpriceList[i].Preferential = productpriceList.Sum(x => { return x.Amount; }) != 0 ? Convert.ToDecimal((Math.Round((productpriceList[i].Amount / productpriceList.Sum(x => { return x.Amount; })) * (preferential > 0 ? preferential : amountpreferential), User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00")) : 0.00m;
                                        tpreferential += productpriceList[i].Preferential;
                                    }
                                }
                                //用于退款优惠计算
                                _originalPrefernential = amountpreferential;
                                //因为上面的计算优惠券不能同时使用
                                if (this._isusedvoucher && _voucher.Donation < 0)
                                {
                                    // Uses the same end-of-voucher rule as the Cash case.
                                    _isusedvoucher = false;
                                    _oldvoucher = null;
                                    _voucher = null;
                                }
                                else
                                {
                                    _isusedvoucher = true;
                                    _oldvoucher = _voucher;
                                }
                                if (Round)
                                    this.CaluteRound();
                                break;
                            }
                            // Thresholds not met, so the order is handled like one without a
                            // voucher.
                            this.CalutePreferential(preferential);
                            break;
                        // Other voucher types leave the lines with member discounts only, and the
                        // points block then assigns points.
                        default:
                            break;
                    }
                    #endregion
                }
                else
                {
                    // There is no voucher now, but one was used before. A positive leftover
                    // _Domain is taken off the manual amount, so 30.00 passed with _Domain 20.00
                    // leaves 10.00 to spread; a negative _Domain is just cleared.
                    if (_isusedvoucher && this._Domain != 0)
                    {
                        if(this._Domain >0)
                        {
                            preferential -= this._Domain;
                        }                        
                        this._isusedvoucher = false;
                        _Domain = 0.00m;
                    }
                    // Spreads a manual amount or the rounding adjustment; with neither, the lines
                    // keep their member discounts.
                    this.CalutePreferential(preferential);
                }

                #endregion

                #region 积分
                // Regular points when no Score voucher has set them: ScoreAgio × net amount, cast
                // to int, so 0.5 × 99.90 = 49.95 becomes 49. A card whose Id is "" earns nothing
                // here.
                if (_membercard != null && _membercard.Id != "" && !score)
                {
                    foreach (var item in _orderlist)
                    {
                        item.Score = (int)(this._membercard.ScoreAgio * (item.Amount - item.Preferential));
                    }
                }
                #endregion
            }
            // Runs on every call that reaches this point, re-summing totals and notifying views.
            this.CaluteTotal();
        }
        /// <summary>
        /// Makes the payable amount whole by adding its cents to line discounts. A net total of
        /// 87.35 gives 0.35, which is shared by Amount over lines with a positive net, the last
        /// line taking the remainder, leaving 87.00. Nothing happens when the net is zero or
        /// negative.
        /// </summary>
        private void CaluteRound()
        {
            var paypreferential = Convert.ToDecimal(_orderlist.Sum(x => { return x.Amount - x.Preferential; }).ToString("0.00"));
            if (paypreferential > 0)
            {
                // Reads the digits after the point in the two-decimal text form as a fraction.
                var round = Convert.ToDecimal("0." + paypreferential.ToString("0.00").Split(".".ToCharArray())[1]);
                var sum = Convert.ToDecimal(_orderlist.Sum(x => { return (x.Amount - x.Preferential > 0) ? x.Amount : 0.00m; }).ToString("0.00"));
                var temporderlist = _orderlist.Where(x => { return x.Amount - x.Preferential > 0; }).ToList();
                var icount = temporderlist.Count();
                var tpreferential = 0.00m;
                for (var i = 0; i < icount; i++)
                {
                    if (i == icount - 1)
                    {
                        // Each share is added to the line's existing discount and rounded to
                        // User.Enob places. tpreferential tracks the shares at two decimals, so
                        // the last line receives exactly what remains.
                        temporderlist[i].Preferential = Math.Round(temporderlist[i].Preferential + Convert.ToDecimal((Math.Round(round - tpreferential, 2, MidpointRounding.AwayFromZero)).ToString("0.00")), User.Enob, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        temporderlist[i].Preferential = Math.Round(temporderlist[i].Preferential + Convert.ToDecimal((Math.Round((sum != 0.00m ? temporderlist[i].Amount / sum : 0.00m) * round, 2, MidpointRounding.AwayFromZero)).ToString("0.00")), User.Enob, MidpointRounding.AwayFromZero);
                        tpreferential += Convert.ToDecimal((Math.Round((sum != 0.00m ? temporderlist[i].Amount / sum : 0.00m) * round, 2, MidpointRounding.AwayFromZero)).ToString("0.00"));
                    }
                }
            }
        }
        /// <summary>
        /// Spreads one discount total over all lines by Amount, replacing their current
        /// Preferential. The total is the passed amount when non-zero; with Round on and no amount
        /// it is the stored Preferential plus the cents of the stored TotalPayment (5.00 and 95.45
        /// give 5.45). Both stored values come from the previous CaluteTotal, not from this pass.
        /// </summary>
        protected virtual void CalutePreferential(decimal preferential = 0.00m)
        {
            var amount = Convert.ToDecimal(_orderlist.Sum(x => { return x.Amount; }).ToString("0.00"));
            var tpreferential = 0.00m;
            var icount = _orderlist.Count();
            var allpreferential = _orderlist.Sum(x => { return x.Preferential; });
            if (Round || preferential != 0)
            {
                var totalpreferential = this.Round && preferential == 0 ? this.Preferential + Convert.ToDecimal("0." + this.TotalPayment.ToString("0.00").Split(".".ToCharArray())[1]) :
                    (!this.Round && preferential == 0 ? this.Preferential - ("0." + this.Preferential.ToString("0.00").Split(".".ToCharArray())[1]).getValue<decimal>() : preferential);
                // Amounts 30.00 and 70.00 sharing 10.00 get 3.00 and 7.00. When the order total is
                // zero, all lines but the last get 0 and the last takes the whole amount.
                for (var i = 0; i < icount; i++)
                {
                    if (i == icount - 1)
                    {
                        this._orderlist[i].Preferential = Convert.ToDecimal((Math.Round(totalpreferential - tpreferential, User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00"));
                    }
                    else
                    {
                        this._orderlist[i].Preferential = Convert.ToDecimal((Math.Round((amount != 0 ? this._orderlist[i].Amount / amount : 0.00m) * totalpreferential, User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00"));
                        tpreferential += this._orderlist[i].Preferential;
                    }
                }
            }
            else if (this.Preferential != 0)
            {
                if ("0." + this.TotalPayment.ToString("0.00").Split(".".ToCharArray())[1] == "0.00" && Round)
                {
                    var totalpreferential = this.Preferential - ("0." + allpreferential.ToString("0.00").Split(".".ToCharArray())[1]).getValue<decimal>();
                    for (var i = 0; i < icount; i++)
                    {
                        if (i == icount - 1)
                        {
                            this._orderlist[i].Preferential = Convert.ToDecimal((Math.Round(totalpreferential - tpreferential, User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00"));
                        }
                        else
                        {
                            this._orderlist[i].Preferential = Convert.ToDecimal((Math.Round((amount != 0 ? this._orderlist[i].Amount / amount : 0.00m) * totalpreferential, User.Enob, MidpointRounding.AwayFromZero)).ToString("0.00"));
                            tpreferential += this._orderlist[i].Preferential;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Splits the deposit by net amount (Amount − Preferential) at two decimals, the last line
        /// taking the remainder: nets of 60.00 and 40.00 with a deposit of 50.00 get 30.00 and
        /// 20.00. It needs the final line discounts, which CaluteTotal provides by calling it last.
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
        /// <summary>
        /// Re-sums the lines into _preferential, TotalAmount, Order.Qty and TotalScore, then
        /// settles the deposit and notifies. These sums must come before any Deposit assignment,
        /// because that setter derives TotalPayment from them.
        /// </summary>
        protected virtual void CaluteTotal()
        {
            this._preferential = Convert.ToDecimal(_orderlist?.Sum(x => { return x.Preferential; }).ToString("0.00") ?? "0.00");
            this.TotalAmount = Convert.ToDecimal(_orderlist?.Sum(x => { return x.Amount; }).ToString("0.00") ?? "0.00");
            this.Order.Qty = _orderlist?.Sum(x => { return x.Qty; }) ?? 0;
            this.TotalScore = (this._orderlist!=null && this._membercard!=null) ? this._orderlist.Sum(x => { return x.Score; }) : 0;
            #region 按定金计算
            // A deposit is kept only if one is set and a card is present. A card Deposit above
            // TotalPayment caps it (500.00 against 320.00 gives 320.00), a positive card Deposit
            // below TotalPayment replaces it, and otherwise it stays as it is. TotalPayment here
            // still holds its value from before this recalculation.
            if (this.Deposit != 0 && this.MemberCard != null)
            {
                if (this.MemberCard.Deposit > this.TotalPayment)
                {
                    this.Deposit = this.TotalPayment;
                }
                else if (this.MemberCard.Deposit > 0 && this.MemberCard.Deposit < this.TotalPayment)
                {
                    this.Deposit = this.MemberCard.Deposit;
                }
            }
            else
            {
                // Zeroing the deposit through the setter also refreshes TotalPayment to
                // TotalAmount − Preferential.
                this.Deposit = 0.00m;
            }
            #endregion
            // The per-line deposit spread uses the discounts settled above, so it must follow
            // them.
            if (this.Deposit != 0)
            {
                CaluteDeposit(Deposit);
            }
            this.ChangedPropery();
        }
    }
}
