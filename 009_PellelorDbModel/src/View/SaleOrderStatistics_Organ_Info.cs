/*
 * Holds one company's sale statistic row: identity, organisation type, contact and bank details,
 * quantity and shipped quantity, amounts, payment, averages and a completion rate. It implements
 * INotifyPropertyChanged itself: each setter stores the field, then OnPropertyChanged raises
 * PropertyChanged with the property's name. CompletionRate is derived from Qty and ShipmentQty on
 * every read and is not announced when either changes.
 */
using System;
using System.ComponentModel;
using Pellelor.Enums;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderStatistics_Organ_Info : INotifyPropertyChanged
    {
        public int CompanyId
        {
            get { return _companyid; }
            set { _companyid = value; OnPropertyChanged("CompanyId"); }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        public string Company
        {
            get { return _company; }
            set { _company = value; OnPropertyChanged("Company"); }
        }

        public PellelorOrganType Type
        {
            get { return _type; }
            set { _type = value; OnPropertyChanged("Type"); }
        }

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; OnPropertyChanged("Contact"); }
        }

        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; OnPropertyChanged("Mobile"); }
        }

        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; OnPropertyChanged("Telephone"); }
        }

        public string Bank
        {
            get { return _bank; }
            set { _bank = value; OnPropertyChanged("Bank"); }
        }

        public string AccountName
        {
            get { return _accountname; }
            set { _accountname = value; OnPropertyChanged("AccountName"); }
        }

        public string BankCardCode
        {
            get { return _bankcardcode; }
            set { _bankcardcode = value; OnPropertyChanged("BankCardCode"); }
        }

        /// <summary>
        /// Qty and ShipmentQty feed CompletionRate only. Amount, ShipmentAmount and Payment are
        /// stored side by side, and no member here derives one from another.
        /// </summary>
        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        public int ShipmentQty
        {
            get { return _shipmentqty; }
            set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; OnPropertyChanged("Payment"); }
        }

        public decimal ShipmentAmount
        {
            get { return _shipmentamount; }
            set { _shipmentamount = value; OnPropertyChanged("ShipmentAmount"); }
        }

        public decimal AveragePrice
        {
            get { return _averageprice; }
            set { _averageprice = value; OnPropertyChanged("AveragePrice"); }
        }

        public decimal AverageAgio
        {
            get { return _averageagio; }
            set { _averageagio = value; OnPropertyChanged("AverageAgio"); }
        }

        /// <summary>
        /// Gives ShipmentQty as a percentage of Qty, or -1 when Qty is 0. The division is done in
        /// double, passed through getValue&lt;decimal&gt;, then rounded to two places with
        /// midpoints away from zero. For example, 15 shipped of 20 gives 75, and 2 of 3 gives
        /// 66.67.
        /// </summary>
        public decimal CompletionRate => _qty != 0 ? decimal.Round(((double)_shipmentqty / (double)_qty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero) : -1;

        #region private

        /// <summary>
        /// Texts start empty, money fields at 0.00 and AverageAgio at 0.000, so an unfilled row
        /// shows zeros rather than nulls.
        /// </summary>
        private string _code = "";
        private string _company = "";
        /// <summary>
        /// A new row is typed OtherIntercourse until Type is set.
        /// </summary>
        private PellelorOrganType _type = PellelorOrganType.OtherIntercourse;
        private string _contact = "";
        private string _mobile = "";
        private string _telephone = "";
        private string _bank = "";
        private string _accountname = "";
        private string _bankcardcode = "";
        private int _qty;
        private int _shipmentqty;
        private int _companyid;
        private decimal _amount = 0.00M;
        private decimal _payment = 0.00M;
        private decimal _shipmentamount = 0.00M;
        private decimal _averageprice = 0.00M;
        private decimal _averageagio = 0.000M;

        /// <summary>
        /// With no handler attached, the null-conditional call in OnPropertyChanged skips building
        /// the event arguments and does nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
