/*
 * A picker dialog that hands back an OrganInfo through Value. The constructor builds the accordion
 * from the type's descriptions, defines the grid columns and fills the grid, loading organs
 * through DbCommon when no list is passed. Picking an accordion item switches between the grid
 * panel (Dealer) and the text panel (Cashier, Customer). Grid Enter and double-click return the
 * focused row directly; the OK button and Enter in the text box go through GetReturn. Cashier mode
 * takes two confirmations: the first scans a pay code into _Organ and sets _Isscan, and the second
 * takes a phone number and returns.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Common
{
    public partial class SelectDownDealerAndCustomer : FormBase.BaseEditDialog
    {
        public SelectDownDealerAndCustomer(string text, PellelorOrganType type, int departmentid = 0, IList list = null)
        {
            InitializeComponent();
            Text = text;
            CreateAccordionElement(type);
            _DepartmentId = departmentid;
            CreateColumns();
            // Only a null list triggers the database query; a passed-in list is bound as given.
            if (list == null)
            {
                var result = new DbCommon().QueryOrgan(type, true);
                // On a failed query the message is shown and the form closed before any data
                // source is bound.
                if (!result.Succeed)
                {
                    result.showMessage();
                    Close();
                    return;
                }

                list = result.Value.deserializeObject<List<OrganInfo>>();
            }

            gridControl1.DataSource = list;
        }

        /// <summary>
        /// Set once a pay-code scan succeeds in Cashier mode, after which GetReturn treats the text
        /// as a contact phone; it is only ever set to true here.
        /// </summary>
        private bool _Isscan;
        /// <summary>
        /// Carries the scanned customer's data between the scan step and the phone step.
        /// </summary>
        private OrganInfo _Organ;
        /// <summary>
        /// A value of 0 means no department was supplied, and Cashier scanning is refused.
        /// </summary>
        private int _DepartmentId = 0;

        private void CreateAccordionElement(PellelorOrganType type)
        {
            var rootNode = new DevExpress.XtraBars.Navigation.AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Group);
            rootNode.Text = "客户";
            rootNode.Expanded = true;
            var elements = new List<AccordionControlElement>();
            // Each description's key is turned back into a PellelorOrganType and kept in Value,
            // which the selection handler and GetReturn cast back.
            foreach (var item in type.getDescriptions())
            {
                elements.Add(new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item)
                {
                    Text = item.Value,
                    Value = Enum.ToObject(typeof(PellelorOrganType), item.Key),
                });
            }

            rootNode.Elements.AddRange(elements.ToArray());
            accordionControl1.Elements.Add(rootNode);
            // Selecting the first item assumes the type has at least one description, since
            // indexing an empty collection throws.
            accordionControl1.SelectedElement = rootNode.Elements[0];
        }

        private void CreateColumns()
        {
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("Id", "Id", false, false, false, false, 80, 100));
            columns.Add(new GridViewColumnStyle("Code", "编号", true, false, false, false, 120, 120));
            columns.Add(new GridViewColumnStyle("Pym", "拼音码", true, true, false, false, 100, 100));
            columns.Add(new GridViewColumnStyle("CompanyShort", "单位简称", true, false, false, false, 150, 150));
            columns.Add(new GridViewColumnStyle("DealerClass", "分类", true, false, false, false, 200, 200));
            columns.Add(new GridViewColumnStyle("OrganType", "客户类型", true, false, false, false, 150, 150));
            columns.Add(new GridViewColumnStyle("DealerType", "代理类型", true, false, false, false, 150, 150));
            columns.Add(new GridViewColumnStyle("IsConnection", "联机状态", true, false, false, false, 80, 80));
            gridView1.CreateColumns(columns);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focusing the grid lets Enter and the arrow keys act on the rows as soon as the
            // dialog appears.
            gridView1.Focus();
        }

        private void accordionControl1_SelectedElementChanged(object sender, DevExpress.XtraBars.Navigation.SelectedElementChangedEventArgs e)
        {
            // Group headers raise this event too, but only items carry a type in Value.
            if (e.Element.Style != DevExpress.XtraBars.Navigation.ElementStyle.Item)
                return;
            var type = (PellelorOrganType)(accordionControl1.SelectedElement as AccordionControlElement).Value;
            pellelorTexEdit1.SetStyle(type == PellelorOrganType.Cashier ? PellelorTextDisplay.Search : PellelorTextDisplay.TextBox);
            lblCustomer.Text = type == PellelorOrganType.Cashier ? "请扫描客户二维码(&I):" : "请输入客户手机号码(&I):";
            // Any type other than Dealer, Cashier or Customer leaves both panels hidden.
            panelControl1.Visible = type == PellelorOrganType.Dealer;
            panelControl2.Visible = type == PellelorOrganType.Cashier || type == PellelorOrganType.Customer;
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // A non-negative handle means a data row is focused; negative handles are group or
            // special rows.
            if (e.KeyCode == Keys.Return && view.FocusedRowHandle >= 0)
            {
                // This closes with OK without calling GetReturn, so no type checks apply to a grid
                // pick.
                Value = view.GetFocusedRow() as OrganInfo;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var e1 = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The hit test ignores double-clicks on headers or empty space and then reuses the
            // Enter path with a synthetic Return key.
            GridHitInfo info = view.CalcHitInfo(e1.Location);
            if (info.InRow || info.InRowCell)
            {
                gridView1_KeyDown(view, new KeyEventArgs(Keys.Return));
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (!GetReturn())
            {
                // Resetting DialogResult to None cancels any close the button requested, keeping
                // the dialog open on rejected input.
                DialogResult = DialogResult.None;
            }
        }

        private void pellelorTexEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (GetReturn())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Returns true only once Value holds the result; false keeps the dialog open. In Cashier
        /// mode a successful scan still returns false, so the user must confirm a second time with
        /// a phone number.
        /// </summary>
        private bool GetReturn()
        {
            var type = (PellelorOrganType)(accordionControl1.SelectedElement as AccordionControlElement).Value;
            if (type == PellelorOrganType.Dealer)
            {
                if (gridView1.FocusedRowHandle >= 0)
                {
                    Value = gridView1.GetFocusedRow() as OrganInfo;
                    return Value != null;
                }
                else
                    return false;
            }
            if (type == PellelorOrganType.Customer)
            {
                // The trimmed text must pass isPhone; the result is a new OrganInfo with Id 0,
                // empty code, Agio 1.000 and the phone in CompanyShort.
                if (!pellelorTexEdit1.Text.Trim().isPhone())
                {
                    this.ShowMessage("请输入有效手机号码!", MessageBoxIcon.Asterisk);
                    pellelorTexEdit1.Focus();
                    return false;
                }
                Value = new OrganInfo()
                {
                    Id = 0,
                    Code = "",
                    Agio = 1.000m,
                    CompanyShort = pellelorTexEdit1.Text.Trim(),
                    OrganType = type
                };
                return true;
            }
            if (type == PellelorOrganType.Cashier)
            {
                if (!string.IsNullOrWhiteSpace(pellelorTexEdit1.Text))
                {
                    if (!_Isscan)
                    {
                        _Organ = new OrganInfo();
                        // An 18-character code must start with "20", and text starting with "20"
                        // must be 18 characters; a 19-character string starting with "20" fails
                        // the second half.
                        if ((pellelorTexEdit1.Text.Length == 18 && !pellelorTexEdit1.Text.StartsWith("20")) || (pellelorTexEdit1.Text.Length != 18 && pellelorTexEdit1.Text.StartsWith("20")))
                        {
                            this.ShowMessage("无效二维码,请重新扫描!", MessageBoxIcon.Asterisk);
                            pellelorTexEdit1.Focus();
                            return false;
                        }
                        if (pellelorTexEdit1.Text.Length == 11 && !pellelorTexEdit1.Text.Trim().isPhone())
                        {
                            this.ShowMessage("无效手机号，请重新输入!", MessageBoxIcon.Asterisk);
                            pellelorTexEdit1.Focus();
                            return false;
                        }
                        // Lengths 12 to 17 not starting with "20" pass all three checks: a
                        // 15-character "13…" string goes on to ScanPayCode.
                        if (pellelorTexEdit1.Text.Length < 11)
                        {
                            this.ShowMessage("无效手机号或二维码！请重新输入！", MessageBoxIcon.Asterisk);
                            pellelorTexEdit1.Focus();
                            return false;
                        }

                        // The scan needs a department, so no server call is made while it is 0.
                        if (_DepartmentId == 0)
                        {
                            this.ShowMessage("请选择有效门店！", MessageBoxIcon.Asterisk);
                            return false;
                        }

                        // The untrimmed text is sent as the pay code.
                        var result = new DbCommon().ScanPayCode(new ScanPayCode()
                        {
                            DepartmentId = _DepartmentId,
                            PayCode = pellelorTexEdit1.Text
                        });
                        if (!result.Succeed)
                        {
                            result.showMessage();
                            return false;
                        }
                        // The flag is set as soon as the call succeeds, before the response is
                        // parsed, so the next confirmation goes to the phone step whatever the
                        // parse yields.
                        _Isscan = true;
                        var read = new Pellelor.Db.Model.View.CustomerInfo();
                        // The response is read either as one CustomerInfo or as a list of exactly
                        // two items whose first is the CustomerInfo; any other shape leaves read
                        // as an empty CustomerInfo.
                        if (result.Value.deserializeObject<Pellelor.Db.Model.View.CustomerInfo>() != null)
                        {
                            read = result.Value.deserializeObject<Pellelor.Db.Model.View.CustomerInfo>();
                        }
                        else if (result.Value.deserializeObject<List<object>>() != null)
                        {
                            var data1 = result.Value.deserializeObject<List<object>>();
                            if (data1 != null && data1.Any() && data1.Count == 2)
                            {
                                read = data1.First().deserializeObject<Pellelor.Db.Model.View.CustomerInfo>();
                            }
                        }

                        if (read != null)
                        {
                            // The box is cleared and relabelled so the same editor takes the
                            // contact phone, and false keeps the dialog open for that second
                            // entry.
                            pellelorTexEdit1.Text = "";
                            _Organ.DealerClass = read.Id;
                            _Organ.Agio = read.Agio;
                            _Organ.OrganType = type;
                            _Organ.CompanyShort = read.Mobile;
                            if (_Isscan)
                            {
                                this.lblCustomer.Text = "请输入联系电话(&I):";
                            }
                            pellelorTexEdit1.Focus();
                            return false;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // Second step: the editor goes back to plain text style, and the phone
                        // lands in Company while CompanyShort keeps the scanned Mobile.
                        pellelorTexEdit1.SetStyle(PellelorTextDisplay.TextBox);
                        if (string.IsNullOrWhiteSpace(pellelorTexEdit1.Text) || !pellelorTexEdit1.Text.isPhone())
                        {
                            this.ShowMessage("请输入有效手机号码!");
                            return false;
                        }
                        _Organ.Company = pellelorTexEdit1.Text;
                        Value = _Organ;
                        return true;
                    }
                }
                else
                    return false;
            }
            else
                return false;
        }

        private void pellelorTexEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter as handled stops the editor processing its character; KeyDown has
            // already acted on the key.
            e.Handled = e.KeyChar == '\r';
        }

    }
}
