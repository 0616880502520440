/*
 * Builds a reconciliation query from a chosen counterparty and a date range, and returns it
 * through Value. Picking a company fills the company fields of _collate and resets _List so it
 * holds only that company's short name. A valid OK then sets the dates, appends _collate to _List
 * and assigns _List to Value, giving a two-item list of short name then query. The company must be
 * chosen before OK for the first item to be present. The quick buttons and Enter keys only fill or
 * open the two date editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Financial.Collate
{
    /// <summary>
    /// 核对往来单位
    /// </summary>
    public partial class QueryCollate : BaseEditDialog
    {
        /// <summary>
        /// 对账查询条件
        /// </summary>
        private Pellelor.Db.Model.Input.QueryCollate _collate = new Pellelor.Db.Model.Input.QueryCollate();
        /// <summary>
        /// 返回值，对象列表，便于打印
        /// </summary>
        private List<object> _List = new List<object>();

        public QueryCollate()
        {
            InitializeComponent();

            CompanyId.SetField("Id", "CompanyShort", false);
            BeginDate.SetStyle(PellelorTextDisplay.DateTime, false, false);
            EndDate.SetStyle(PellelorTextDisplay.DateTime, false, false);
        }

        #region 窗体事件

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            CompanyId.Focus();
        }
        /// <summary>
        /// 单位的创建方式
        /// </summary>
        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // With empty text, the editor opens a picker over every organ type instead of
            // searching.
            if (e.Action == PellelorButtonEditAction.ClickOfNullText)
            {
                e.Form = new SelectOrgan("选择单位", PellelorOrganType.All);
            }
            else if (e.Action == PellelorButtonEditAction.Verify)
            {
                // Verify searches organs matching the typed text. A failed call shows its message
                // and cancels. Several matches open the picker limited to those matches, one match
                // is taken directly, and no match cancels.
                DbCommon client = new DbCommon();
                var response = client.QueryOrganLike(e.Text, PellelorOrganType.All, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                }
                else
                {
                    var organs = response.Value.deserializeObject<List<OrganInfo>>();
                    if (organs != null && organs.Any())
                    {
                        if (organs.Count > 1)
                        {
                            e.Form = new SelectOrgan("选择单位", PellelorOrganType.All, organs);
                        }
                        else
                        {
                            e.Value = organs.First();
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            var tInputs = new List<Control> { CompanyId, BeginDate, EndDate };
            // The code continues only when InvalidInput returns true for the three inputs. Passing
            // that check is what lets the DateTime casts below proceed.
            if (!InvalidInput(tInputs))
            {
                return;
            }
            // A begin date later than now is refused. Setting DialogResult to None keeps the
            // dialog open so the user can correct it.
            if ((DateTime)BeginDate.EditValue > DateTime.Now)
            {
                this.ShowMessage("开始日期不能大于当前日期!");
                this.DialogResult = DialogResult.None;
                return;
            }
            //判断日期是否符合由小到大
            if ((DateTime)BeginDate.EditValue > (DateTime)EndDate.EditValue)
            {
                this.ShowMessage("开始日期必须在结束日期之前!");
                this.DialogResult = DialogResult.None;
                return;
            }
            _collate.BeginDate = (DateTime)BeginDate.EditValue;
            _collate.EndDate = (DateTime)EndDate.EditValue;
            // _List already holds the company short name from CompanyId_OnValueChanged, so the
            // query is appended after it.
            _List.Add(_collate);
            Value = _List;
        }
        /// <summary>
        /// 选择单位
        /// </summary>
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // A value that is not an OrganInfo leaves the previous company and _List unchanged.
            var organInfo = CompanyId.Value as OrganInfo;
            if (organInfo != null)
            {
                // Clearing first keeps a single company name in the list when the user changes the
                // selection several times.
                _List.Clear();
                _List.Add(organInfo.CompanyShort);
                _collate.CompanyId = organInfo.Id;
                _collate.OrganType = organInfo.OrganType;
            }
        }
        /// <summary>
        /// 设置今天日期
        /// </summary>
        private void butToday_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = DateTime.Now.Date;
            EndDate.EditValue = DateTime.Now.Date;
        }
        /// <summary>
        /// 设置本月日期
        /// </summary>
        private void butMonth_Click(object sender, EventArgs e)
        {
            this.BeginDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The end date is the first of next month minus one day. For December, AddMonths(1)
            // moves to January of the next year, so the result is the 31st of December.
            this.EndDate.EditValue = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
        }
        /// <summary>
        /// 设置本年日期
        /// </summary>
        private void butYear_Click(object sender, EventArgs e)
        {
            this.BeginDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            // The first of January of the next year minus one day gives the last day of the
            // current year.
            this.EndDate.EditValue = new DateTime(DateTime.Now.AddYears(1).Year, 1, 1).AddDays(-1);
        }

        private void BeginDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a filled begin date is consumed and moves on to the end date's calendar. On
            // an empty one it opens the begin date's own calendar.
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(this.BeginDate.Text))
                {
                    e.Handled = true;
                    this.EndDate.ShowPopup();
                }
                else this.BeginDate.ShowPopup();
            }
        }

        private void EndDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on a filled end date is only consumed, while an empty one opens its
                // calendar.
                if (!string.IsNullOrWhiteSpace(this.EndDate.Text))
                {
                    e.Handled = true;
                }
                else this.EndDate.ShowPopup();
            }
        }

        #endregion
    }
}
