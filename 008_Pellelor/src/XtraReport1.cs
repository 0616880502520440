/*
 * Prints product tags two to a detail row. When the data source is demanded, only items with a
 * positive quantity are kept, the list is taken off the report, and the row count is set to half
 * the total copies, rounded up. Before each row prints, the left controls and then the right
 * controls are bound to the current item. _Index and _QtyCount carry the position from row to row,
 * so rows must print in order after a single demand.
 */
using DevExpress.XtraPrinting.BarCode;
using TorsaZo.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pellelor
{
    public partial class XtraReport1 : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Items with Qty &gt; 0; null when DataSource was not a List&lt;ProductCode&gt;.
        /// </summary>
        private List<ProductCode> _Source;

        /// <summary>
        /// One-based number of the copy of _Source[_Index] placed next; reaching Qty finishes that
        /// item.
        /// </summary>
        private int _QtyCount = 1;
        private int _Index;

        public XtraReport1()
        {
            InitializeComponent();
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (_Source != null && _Source.Any())
            {
                // Without clearing, each row would add another binding to the same Text property.
                ClearBindings(labCode, labNo, labBand, labSpecs, labModel, labRetailPrice,
                    lalCode, lalNo, lalBand, lalSpecs, lalModel, lalRetailPrice);
                this.labCode.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Code"));
                this.labNo.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "No"));
                this.labBand.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Band"));
                this.labSpecs.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Specs"));
                this.labModel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Model"));
                this.labRetailPrice.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "RetailPrice"));

                // With quantities 3 and 2, row 2's left tag prints copy 3 of item 0, so _Index
                // moves to 1 and the right tag gets item 1, copy 1.
                if (_QtyCount == _Source[_Index].Qty)
                {
                    // The last copy of the last item went on the left, so the right tag is blanked
                    // and nothing advances.
                    if (_Index == _Source.Count - 1)
                    {
                        this.lalCode.Text = "";
                        this.lalNo.Text = "";
                        this.lalBand.Text = "";
                        this.lalSpecs.Text = "";
                        this.lalModel.Text = "";
                        this.lalRetailPrice.Text = "";
                        return;
                    }
                    else _Index++;

                    _QtyCount = 1;
                }
                else _QtyCount++;


                this.lalCode.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Code"));
                this.lalNo.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "No"));
                this.lalBand.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Band"));
                this.lalSpecs.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Specs"));
                this.lalModel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "Model"));
                this.lalRetailPrice.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", _Source[_Index], "RetailPrice"));

                // Same step as for the left tag, so the next row starts at the following copy.
                if (_QtyCount == _Source[_Index].Qty)
                {
                    if (_Index == _Source.Count - 1) return;
                    _Index++;
                    _QtyCount = 1;
                }
                else _QtyCount++;

            }
        }
        private static void ClearBindings(params DevExpress.XtraReports.UI.XRControl[] controls)
        {
            foreach (var control in controls)
                control.DataBindings.Clear();
        }

        private void XtraReport1_DataSourceDemanded(object sender, EventArgs e)
        {
            _Source = this.DataSource as List<ProductCode>;
            if (_Source != null)
                _Source = _Source.Where(x => x.Qty > 0).ToList();
            // With no data source, the detail band prints DetailCountOnEmptyDataSource times, and
            // values come from the bindings made per row.
            this.DataSource = null;

            int copies = 0;
            if (_Source != null && _Source.Any())
                copies = _Source.Sum(x => x.Qty);

            // One row holds two tags, so rows = total copies rounded up. Quantities 3 and 2 give
            // copies = 5 and 5 / 2 + 5 % 2 = 3 rows.
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = copies / 2 + (copies % 2);


        }
    }
}
