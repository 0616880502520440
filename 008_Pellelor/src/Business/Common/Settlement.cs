/*
 * Collects a list of settlement rows for a grid-based edit dialog. Each row needs a settlement
 * subject, a settling organisation and a payable amount, and may also carry a payment subject with
 * a paid amount. The constructors seed the grid with the caller's rows, or with one blank row.
 * CreateColumns wires the editors: button editors on Company, Subject and PaySubject look up
 * records through typed search or picker dialogs and write ids and names into the focused row, and
 * Enter on Payment adds the next row. ValidatingEditor keeps those cells showing only looked-up
 * names. On OK the complete rows become Value.
 */
using DevExpress.XtraEditors.Controls;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Common
{
    public partial class Settlement : BaseEditDialog
    {
        /// <summary>
        /// Organisation type that filters every organisation lookup, both SelectOrgan and
        /// QueryOrganLike.
        /// </summary>
        private PellelorOrganType _Type;
        /// <summary>
        /// Subject type used for lookups in the Subject column; the PaySubject column always looks
        /// up UniversalSubject instead.
        /// </summary>
        private PellelorSubjectType _SubjectType;

        /// <summary>
        /// The typed constructor chains here, so the controls and columns exist before it assigns a
        /// DataSource.
        /// </summary>
        public Settlement()
        {
            InitializeComponent();
            CreateColumns();
        }

        /// <summary>
        /// 业务录入结算主窗体
        /// </summary>
        public Settlement(PellelorOrganType type, PellelorSubjectType subjecttype, List<Db.Model.View.BusinessListInfo> datasource = null) : this()
        {
            _Type = type;
            _SubjectType = subjecttype;
            // With no rows supplied, the grid gets one empty row so entry can start at once.
            // Handlers later cast DataSource to BindingList<BusinessListInfo>, so any other source
            // type would make them see null.
            if (datasource == null || !datasource.Any())
            {
                var list = new System.ComponentModel.BindingList<BusinessListInfo>();
                list.Add(new BusinessListInfo());
                gridControl1.DataSource = list;
            }
            else
            {
                // BindingList wraps the given list rather than copying it, so edits made in the
                // grid also change the caller's list.
                var result = new System.ComponentModel.BindingList<BusinessListInfo>(datasource);
                if (result == null || !datasource.Any())
                {
                    ShowMessage("数据出现错误！", MessageBoxIcon.Information);
                    DialogResult = DialogResult.None;
                    this.Close();
                }
                else
                {
                    gridControl1.DataSource = result;
                }
            }
        }
        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns()
        {
            // Amount and Payment get Sum summaries formatted to two decimals. These appear because
            // the designer turns the grid footer on.
            GridViewColumns columns = new GridViewColumns
            {
                new GridViewColumnStyle("Id","Id",false,false,false,false,70,70),
                new GridViewColumnStyle("Subject","结算科目",true,false,true,true,190,160),
                new GridViewColumnStyle("Company","结算单位",true,false,true,true,190,160),
                new GridViewColumnStyle("PaySubject","付款科目",true,false,true,true,190,170),
                new GridViewColumnStyle("Amount","应付金额",true,false,true,true,180,150,DevExpress.Data.SummaryItemType.Sum,"合计:{0:n2}"),
                new GridViewColumnStyle("Payment","实付金额",true,false,true,true,180,150,DevExpress.Data.SummaryItemType.Sum,"合计:{0:n2}")

            };
            PellelorGridViewHelper.CreateColumns(gridView1, columns);
            // Two separate button editors: ButtonEdit1 serves Company, while ButtonEdit2 is shared
            // by Subject and PaySubject. Its handlers therefore tell the two columns apart by the
            // focused column's FieldName.
            var ButtonEdit1 = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(gridView1, PellelorTextDisplay.StringText, false);
            var ButtonEdit2 = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(gridView1, PellelorTextDisplay.StringText, false);
            // Amount gets a currency text editor with no key handling. Payment's editor gets
            // Pay_KeyDown, which moves entry on to a new row.
            gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.CurrencyText, false);
            var TextEdit1 = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.CurrencyText, false);
            gridView1.Columns["Payment"].ColumnEdit = TextEdit1;
            TextEdit1.KeyDown += Pay_KeyDown;
            gridView1.Columns["Company"].ColumnEdit = ButtonEdit1;
            gridView1.Columns["Subject"].ColumnEdit = ButtonEdit2;
            gridView1.Columns["PaySubject"].ColumnEdit = ButtonEdit2;
            ButtonEdit1.KeyDown += Company_KeyDown;
            ButtonEdit1.ButtonClick += Company_ButtonClick;
            ButtonEdit2.KeyDown += Subject_KeyDown;
            ButtonEdit2.ButtonClick += Subject_ButtonClick;
        }
        /// <summary>
        /// On Enter, stores the parsed payment only when the row already has a dealer and a payment
        /// subject. For example, "12.5" with DealerId 3 and PaySubjectId 7 sets Payment to 12.5,
        /// while with PaySubjectId 0 nothing is stored here.
        /// </summary>
        private void Pay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var btn = sender as DevExpress.XtraEditors.TextEdit;
                var data = gridView1.GetFocusedRow() as BusinessListInfo;
                if (data != null && data.DealerId > 0 && data.PaySubjectId > 0)
                {
                    decimal pay;
                    if (decimal.TryParse(btn.Text, out pay))
                    {
                        data.Payment = pay;
                    }
                }
                // A new row is added on every Enter, whether or not the payment was accepted.
                // Focus jumps to Subject only when the focused handle is the new item row.
                gridView1.AddNewRow();
                if (gridView1.IsNewItemRow(gridView1.FocusedRowHandle))
                {
                    gridView1.FocusedColumn = gridView1.Columns["Subject"];
                }
            }
        }
        /// <summary>
        /// 结算单位的输入框回车输入
        /// </summary>
        private void Company_KeyDown(object sender, KeyEventArgs e)
        {
            // Resolves the typed text into an organisation of type _Type. Empty text opens the
            // full picker. Otherwise a like-search runs: no match clears the text, one match is
            // taken directly, and several are offered in a picker limited to that list. Cancelling
            // any picker leaves the row unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                var buttonedit = sender as DevExpress.XtraEditors.ButtonEdit;
                var cs = gridView1.GetFocusedRow() as BusinessListInfo;
                if (cs == null)
                {
                    return;
                }
                try
                {
                    OrganInfo frm = null;
                    if (string.IsNullOrWhiteSpace(buttonedit.Text))
                    {
                        using (SelectOrgan Remove = new SelectOrgan("选择结算单位", _Type))
                        {
                            if (Remove.ShowDialog() == DialogResult.OK)
                            {
                                frm = Remove.Value as OrganInfo;
                            }
                            else
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // The search result arrives as serialized text in code.Value, which is
                        // deserialized into OrganInfo items just below.
                        var code = new DbCommon().QueryOrganLike(buttonedit.Text, _Type, true);
                        if (!code.Succeed)
                        {
                            code.showMessage(MessageBoxIcon.Information);
                            buttonedit.Text = "";
                            e.Handled = true;
                            return;
                        }
                        var list = code.Value.deserializeObject<List<OrganInfo>>();
                        if (list == null || !list.Any())
                        {
                            ShowMessage("该单位不存在!", MessageBoxIcon.Information);
                            buttonedit.Text = "";
                            e.Handled = true;
                        }
                        else if (list.Count == 1)
                        {
                            frm = list.First();
                        }
                        else
                        {
                            using (SelectOrgan Remove = new SelectOrgan("选择单位", _Type, list))
                            {
                                if (Remove.ShowDialog() == DialogResult.OK)
                                {
                                    frm = Remove.Value as OrganInfo;
                                }
                                else
                                {
                                    e.Handled = true;
                                    return;
                                }
                            }
                        }
                    }
                    // frm is still null when the search found nothing or the picker returned
                    // something that is not an OrganInfo.
                    if (frm == null)
                    {
                        buttonedit.Text = "";
                        e.Handled = true;
                    }
                    else
                    {
                        // The chosen organisation fills the row's dealer id, dealer type, short
                        // name and code. The short name is what the cell shows; the code is what
                        // ValidatingEditor compares typed text against.
                        cs.DealerId = frm.Id;
                        cs.DealerType = frm.OrganType;
                        cs.Company = frm.CompanyShort;
                        cs.CompanyCode = frm.Code;
                        e.Handled = true;
                        // After a company is set, entry continues in the PaySubject cell with its
                        // editor already open.
                        gridView1.FocusedColumn = gridView1.Columns["PaySubject"];
                        gridView1.ShowEditor();
                    }
                }
                catch (ObjectDisposedException)
                {
                    //用于防止弹出框关闭后报错
                }
                catch (System.Exception ex)
                {
                    // Any other exception goes to HandleException and is rethrown only when that
                    // call returns true.
                    if (ex.HandleException(PellelorExceptionType.DevExpress, ""))
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// 结算单位的编辑按钮
        /// </summary>
        private void Company_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same row update as pressing Enter with empty text, but it always opens the full
            // picker and never searches by text.
            try
            {
                var cs = gridView1.GetFocusedRow() as BusinessListInfo;
                if (cs == null)
                {
                    return;
                }
                using (SelectOrgan Remove = new SelectOrgan("选择结算单位", _Type))
                {
                    if (Remove.ShowDialog() == DialogResult.OK)
                    {
                        var frm = Remove.Value as OrganInfo;
                        if (frm == null)
                        {
                            return;
                        }
                        cs.DealerId = frm.Id;
                        cs.DealerType = frm.OrganType;
                        cs.Company = frm.CompanyShort;
                        cs.CompanyCode = frm.Code;
                        gridView1.FocusedColumn = gridView1.Columns["PaySubject"];
                        gridView1.ShowEditor();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //用于防止弹出框关闭后报错
            }
            catch (System.Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.DevExpress, ""))
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// 科目输入框回车出现的事件
        /// </summary>
        private void Subject_KeyDown(object sender, KeyEventArgs e)
        {
            // Read before the Enter check because the non-Enter branch at the end also needs it.
            // It picks the subject type: UniversalSubject for PaySubject, _SubjectType for
            // Subject.
            var isPaySubject = gridView1.FocusedColumn.FieldName.Equals("PaySubject");
            var input = sender as DevExpress.XtraEditors.ButtonEdit;
            if (input == null)
            {
                return;
            }
            var cs = gridView1.GetFocusedRow() as BusinessListInfo;
            if (cs == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    SubjectSelectInfo subjectInfo = null;
                    if (string.IsNullOrWhiteSpace(input.Text))
                    {
                        using (SelectSubject Remove = new SelectSubject("科目", isPaySubject ? PellelorSubjectType.UniversalSubject : _SubjectType))
                        {
                            if (Remove.ShowDialog() == DialogResult.OK)
                            {
                                subjectInfo = Remove.Value as SubjectSelectInfo;
                            }
                            else
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Only numeric codes that parse as long are searched. Any other text makes
                        // Enter do nothing except be consumed.
                        if (!input.Text.isNumber<long>())
                        {
                            e.Handled = true;
                            return;
                        }
                        // The same result-count rules as the company search apply: zero clears the
                        // text, one is taken directly, several open a picker over that list.
                        var code = new DbCommon().QuerySubjectLike(input.Text, isPaySubject ? PellelorSubject.GetSubject(PellelorSubjectType.UniversalSubject) : PellelorSubject.GetSubject(_SubjectType), true);

                        if (!code.Succeed)
                        {
                            code.showMessage(MessageBoxIcon.Information);
                            input.Text = "";
                            e.Handled = true;
                            return;
                        }
                        var list = code.Value.deserializeObject<List<SubjectSelectInfo>>();

                        if (list == null || !list.Any())
                        {
                            ShowMessage("该科目编号不存在，请更换后重试！", MessageBoxIcon.Information);
                            input.Text = "";
                            e.Handled = true;
                        }
                        else if (list.Count == 1)
                        {
                            subjectInfo = list.First();
                        }
                        else
                        {
                            using (SelectSubject Remove = new SelectSubject("科目", list, isPaySubject ? PellelorSubjectType.UniversalSubject : _SubjectType, null))
                            {
                                if (Remove.ShowDialog() == DialogResult.OK)
                                {
                                    subjectInfo = Remove.Value as SubjectSelectInfo;
                                }
                                else
                                {
                                    e.Handled = true;
                                    return;
                                }
                            }
                        }
                    }
                    if (subjectInfo == null)
                    {
                        return;
                    }
                    else
                    {
                        // Duplicate check for the Subject column only. It finds the first row
                        // holding the chosen SubjectId. If row 0 has SubjectId 5 and the user
                        // picks 5 on row 1, the pick is refused and the text cleared. Picking 5
                        // again on row 0 passes because that row is the focused one. Payment
                        // subjects may repeat across rows.
                        var result = (gridControl1.DataSource as System.ComponentModel.BindingList<BusinessListInfo>)?.ToList()?.Find(x => x.SubjectId == subjectInfo.Id);
                        var flag = gridView1.FindRow(result);
                        if (!isPaySubject && flag >= 0 && flag != gridView1.FocusedRowHandle)
                        {
                            ShowMessage("该科目已经存在，请更换后重试！", MessageBoxIcon.Information);
                            input.Text = "";
                            e.Handled = true;
                            return;
                        }
                        if (isPaySubject)
                        {
                            cs.PaySubjectId = subjectInfo.Id;
                            cs.PaySubject = subjectInfo.Subject;
                        }
                        else
                        {
                            cs.Subject = subjectInfo.Subject;
                            cs.SubjectId = subjectInfo.Id;
                        }
                        gridView1.ShowEditor();
                    }
                }
                catch (ObjectDisposedException)
                {
                    //用于防止弹出框关闭后报错
                }
                catch (System.Exception ex)
                {
                    if (ex.HandleException(PellelorExceptionType.DevExpress, ""))
                    {
                        throw;
                    }
                }
            }
            else if (isPaySubject && input.Text == "")
            {
                cs.PaySubjectId = 0;
                cs.PaySubject = "";
            }
        }
        /// <summary>
        /// 科目的编辑按钮
        /// </summary>
        private void Subject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // For PaySubject, a company must be shown in the row first. The check reads the
            // Company cell text, not DealerId.
            bool isPaySubject = gridView1.FocusedColumn.FieldName.Equals("PaySubject");
            string CompeanyCode = gridView1.GetFocusedRowCellValue(gridView1.Columns["Company"])?.ToString() ?? "";
            if (isPaySubject && string.IsNullOrEmpty(CompeanyCode))
            {
                ShowMessage("请选择结算单位", MessageBoxIcon.Information);
                return;
            }
            var dataSource = (gridControl1.DataSource as System.ComponentModel.BindingList<BusinessListInfo>);
            var cs = gridView1.GetFocusedRow() as BusinessListInfo;
            if (cs == null)
            {
                return;
            }
            try
            {
                using (SelectSubject Remove = new SelectSubject("选择科目", isPaySubject ? PellelorSubjectType.UniversalSubject : _SubjectType))
                {
                    if (Remove.ShowDialog() == DialogResult.OK)
                    {
                        var frmValue = Remove.Value as SubjectSelectInfo;
                        if (frmValue != null)
                        {
                            // Unlike the Enter path, this check also matches the focused row
                            // itself, so picking the subject a row already has is refused here.
                            if (dataSource != null && dataSource.Any() && !isPaySubject)
                            {
                                var child = dataSource.ToList()?.Find(x => x.SubjectId == frmValue.Id);
                                if (child != null)
                                {
                                    ShowMessage("该科目已存在!", MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            if (isPaySubject)
                            {
                                cs.PaySubjectId = frmValue.Id;
                                cs.PaySubject = frmValue.Subject;
                            }
                            else
                            {
                                cs.Subject = frmValue.Subject;
                                cs.SubjectId = frmValue.Id;
                            }
                        }
                        // Commits the focused row so the new ids and names are posted before the
                        // editor reopens. This also runs when the picker returned no subject.
                        gridView1.UpdateCurrentRow();
                        gridView1.ShowEditor();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //用于防止弹出框关闭后报错
            }
            catch (System.Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.DevExpress, ""))
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Closing the editor and committing the row first makes sure a value still being typed is
        /// included in the checks below.
        /// </summary>
        private void butOk_Click(object sender, System.EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var dataSource = gridControl1.DataSource as System.ComponentModel.BindingList<BusinessListInfo>;
            if (dataSource == null || !dataSource.Any())
            {
                DialogResult = DialogResult.None;
                return;
            }

            // Two row shapes are accepted. A paid row has subject, dealer, non-zero amount,
            // payment subject and non-zero payment. An unpaid row has subject, dealer and non-zero
            // amount but no payment subject and zero payment. Any other row, for example one with
            // a payment subject but Payment 0, is left out without notice.
            List<BusinessListInfo> list1 = dataSource.ToList().Where(x => x.SubjectId > 0 && x.DealerId > 0 && x.Amount != 0 && x.PaySubjectId > 0 && x.Payment != 0).ToList();
            List<BusinessListInfo> list2 = dataSource.ToList().Where(x => x.SubjectId > 0 && x.DealerId > 0 && x.Amount != 0 && x.PaySubjectId <= 0 && x.Payment == 0).ToList();
            // Paid rows come first and unpaid rows after, so the order of Value can differ from
            // the grid's order.
            var list = new List<BusinessListInfo>();
            list.AddRange(list1);
            list.AddRange(list2);
            // When no row qualifies, DialogResult is reset to None so the dialog is not accepted,
            // and Value stays unset.
            if (!list.Any())
            {
                ShowMessage("请将结算列表中的每一行的结算信息填写完整!", MessageBoxIcon.Information);
                DialogResult = DialogResult.None;
                return;
            }
            this.Value = list;
        }
        /// <summary>
        /// 数据合法性验证
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var data = gridView1.GetFocusedRow() as BusinessListInfo;
            if (gridView1.FocusedColumn.FieldName.Equals("Company"))
            {
                if (data.DealerId <= 0)
                {
                    e.Value = "";
                    return;
                }
                if (!e.Value.ToString().Equals(data.CompanyCode))
                {
                    e.Value = data.Company;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.Equals("PaySubject"))
            {
                if (data.PaySubjectId <= 0)
                {
                    e.Value = "";
                    return;
                }
                if (!e.Value.ToString().Equals(data.PaySubject))
                {
                    e.Value = data.PaySubject;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.Equals("Subject"))
            {
                if (data.SubjectId <= 0)
                {
                    e.Value = "";
                    return;
                }
                if (!e.Value.ToString().Equals(data.Subject))
                {
                    e.Value = data.Subject;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.Equals("Payment"))
            {
                // A zero payment, or a row still missing its subject, payment subject or dealer,
                // blanks the cell. Otherwise the value is written to the row straight away.
                if (((e.Value.isDecimal() && Convert.ToDecimal(e.Value) == 0))
                || data.SubjectId <= 0 || data.PaySubjectId <= 0 || data.DealerId <= 0)
                {
                    e.Value = null;
                    return;
                }
                data.Payment = (decimal)e.Value;
            }
        }
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Ignore suppresses the grid's default error handling for invalid rows, so no error
        /// message is shown.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Focuses the grid and opens the editor on the focused cell, so the user can type as soon
        /// as the dialog appears.
        /// </summary>
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            gridView1.Focus();
            gridView1.ShowEditor();
        }

        /// <summary>
        /// Opens the editor on each newly added row; together with the focus set in Pay_KeyDown,
        /// entry resumes in the Subject cell.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gridView1.ShowEditor();
        }
    }
}
