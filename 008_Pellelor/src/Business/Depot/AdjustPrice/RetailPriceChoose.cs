/*
 * Dialog for editing three retail prices and choosing which one applies. The second constructor
 * loads the caption, radio choice and prices. OK packs everything as name/value pairs into the
 * inherited Value for the caller.
 */
using DevExpress.XtraEditors;
using Pellelor.Controls;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Limit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.AdjustPrice
{
    public partial class RetailPriceChoose : BaseDialog
    {
        /// <summary>
        /// Both constructors pass through here, so every editor shows two decimals.
        /// </summary>
        public RetailPriceChoose()
        {
            InitializeComponent();
            RetailPrice1.SetStyle(Enums.PellelorTextDisplay.Float2);
            RetailPrice2.SetStyle(Enums.PellelorTextDisplay.Float2);
            RetailPrice3.SetStyle(Enums.PellelorTextDisplay.Float2);
        }

        /// <summary>
        /// p0 is the radio position, 0 to 2 for the three items; p1 to p3 fill the editors in
        /// order.
        /// </summary>
        public RetailPriceChoose(string text, byte p0, decimal p1, decimal p2, decimal p3) : this()
        {
            this.Text = text;
            this.radioGroup1.SelectedIndex = p0;
            this.RetailPrice1.EditValue = p1;
            this.RetailPrice2.EditValue = p2;
            this.RetailPrice3.EditValue = p3;

            RetailPrice1.EditValueChanged += (s, e) => Math.Round(RetailPrice1.EditValue.getValue<decimal>(), Com.User.Enob, MidpointRounding.AwayFromZero);
            RetailPrice2.EditValueChanged += (s, e) => Math.Round(RetailPrice2.EditValue.getValue<decimal>(), Com.User.Enob, MidpointRounding.AwayFromZero);
            RetailPrice3.EditValueChanged += (s, e) => Math.Round(RetailPrice3.EditValue.getValue<decimal>(), Com.User.Enob, MidpointRounding.AwayFromZero);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            List<object[]> values = new List<object[]>();
            // Prices leave as strings with two decimals, e.g. 12.5 becomes "12.50".
            values.Add(new object[] { "RetailPrice1", Convert.ToDecimal(RetailPrice1.EditValue).ToString("0.00") });
            values.Add(new object[] { "RetailPrice2", Convert.ToDecimal(RetailPrice2.EditValue).ToString("0.00") });
            values.Add(new object[] { "RetailPrice3", Convert.ToDecimal(RetailPrice3.EditValue).ToString("0.00") });
            // The selected position goes through byte into PellelorRetailPriceType, so item 0 maps
            // to the enum value 0.
            values.Add(new object[] { "RetailPriceIndex", (PellelorRetailPriceType)(byte)radioGroup1.SelectedIndex });
            Value = values;
        }

    }
}
