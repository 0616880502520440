/*
 * Per-dealer after-sales statistics: the dealer's id, code, name, contact and phone numbers,
 * wholesale and retail quantities sold, and repaired, exchanged and returned quantities. Stored
 * values notify through the class's own OnPropertyChanged. Three read-only rates are computed on
 * each read. Each divides one handled quantity by the same sold total, RetailQty + TradeQty, and
 * gives a two-place percentage, or -1 when that total is 0. None of the rates raises
 * PropertyChanged, so a bound view learns of a new rate only by rereading the row.
 */
using Pellelor.Extensions;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class SupportStatistics_Organ_Info : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a binding subscribes; the ?. in the helper below makes raising with no
        /// subscriber a no-op.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private int _updealerid;
        public int UpdealerId
        {
            get
            {
                return _updealerid;
            }
            set
            {
                _updealerid = value;
                OnPropertyChanged(nameof(UpdealerId));
            }
        }

        private string _code = "";
        /// <summary>
        /// 往来单位编号
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
                OnPropertyChanged(nameof(Code));
            }
        }

        /// <summary>
        /// Short holds the dealer name its doc comment describes; the setter notifies under the
        /// name Short.
        /// </summary>
        private string _short = "";
        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string Short
        {
            get
            {
                return _short;
            }
            set
            {
                _short = value;
                OnPropertyChanged(nameof(Short));
            }
        }

        private string _contact = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            get
            {
                return _contact;
            }
            set
            {
                _contact = value;
                OnPropertyChanged(nameof(Contact));
            }
        }

        private string _mobile = "";
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
                OnPropertyChanged(nameof(Mobile));
            }
        }

        private string _telephone = "";
        /// <summary>
        /// 单位电话
        /// </summary>
        public string Telephone
        {
            get
            {
                return _telephone;
            }
            set
            {
                _telephone = value;
                OnPropertyChanged(nameof(Telephone));
            }
        }
        
        /// <summary>
        /// TradeQty and RetailQty together form the denominator of all three rates, so changing
        /// either shifts every rate at once.
        /// </summary>
        private int _tradeqty;
        /// <summary>
        /// 批发数量
        /// </summary>
        public int TradeQty
        {
            get
            {
                return _tradeqty;
            }
            set
            {
                _tradeqty = value;
                OnPropertyChanged(nameof(TradeQty));
            }
        }

        private int _retailqty;
        /// <summary>
        /// 零售数量
        /// </summary>
        public int RetailQty
        {
            get
            {
                return _retailqty;
            }
            set
            {
                _retailqty = value;
                OnPropertyChanged(nameof(RetailQty));
            }
        }

        /// <summary>
        /// Numerator of RepaireRate. Nothing caps it at the sold total, so the rate can pass 100.
        /// </summary>
        private int _repairedqty;
        /// <summary>
        /// 已修数量
        /// </summary>
        public int RepairedQty
        {
            get
            {
                return _repairedqty;
            }
            set
            {
                _repairedqty = value;
                OnPropertyChanged(nameof(RepairedQty));
            }
        }

        private int _exchangedqty;
        /// <summary>
        /// 已换数量
        /// </summary>
        public int ExChangedQty
        {
            get
            {
                return _exchangedqty;
            }
            set
            {
                _exchangedqty = value;
                OnPropertyChanged(nameof(ExChangedQty));
            }
        }

        private int _returnedqty;
        /// <summary>
        /// 已退货数量
        /// </summary>
        public int ReturnedQty
        {
            get
            {
                return _returnedqty;
            }
            set
            {
                _returnedqty = value;
                OnPropertyChanged(nameof(ReturnedQty));
            }
        }

        /// <summary>
        /// 维修率 = 维修数量 / （批发数量 + 零售数量）
        /// </summary>
        public decimal RepaireRate
        {
            get
            {
                // Guards the division; with a zero total the double division would yield Infinity
                // or NaN instead of a rate.
                if ((RetailQty + TradeQty) != 0)
                {
                    // Example: RepairedQty 5, RetailQty 30 and TradeQty 20 give 5 / (30 + 20) *
                    // 100 = 10, which stays 10 after rounding to two places. One repair out of 3
                    // sold would give 33.333... and round to 33.33.
                    return decimal.Round(((double)RepairedQty / (double)(RetailQty + TradeQty) * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // -1 marks a dealer with no sales, not a rate, and has to be skipped before
                    // rates are averaged.
                    return -1;
                }
            }
        }

        /// <summary>
        /// 换货率 = 换货数量 / （批发数量 + 零售数量）
        /// </summary>
        public decimal ExChangedRate 
        {
            get 
            {
                if ((RetailQty + TradeQty) != 0)
                {
                    // Same pattern as RepaireRate with ExChangedQty as the numerator; for example,
                    // 2 exchanged out of 40 sold gives 5.
                    return decimal.Round(((double)ExChangedQty / (double)(RetailQty + TradeQty) * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// 退货率 = 退货数量 / （批发数量 + 零售数量）
        /// </summary>
        public decimal ReturnRate
        {
            get
            {
                if ((RetailQty + TradeQty) != 0)
                {
                    // Uses ReturnedQty over the same total; for example, 3 returned out of 8 sold
                    // gives 37.5.
                    return decimal.Round(((double)ReturnedQty / (double)(RetailQty + TradeQty) * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return -1;
                }
            }
        }
    }
}
