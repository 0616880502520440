/*
 * Edits a member promotion in new, edit and copy-new modes. The constructor sets up the editors
 * and defaults, loads an existing promotion through Open when given an id, and for copy-new strips
 * its identity. butOk_Click validates the input and writes the editors into _Promotion. It then
 * submits the promotion with one fresh rebate row plus the rows read at open, and on success puts
 * a list-row copy into Value.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.CustomerPromo
{
    /// <summary>
    /// 会员推广活动编辑界面
    /// </summary>
    public partial class EditPromotion : BaseEditDialog
    {
        /// <summary>
        /// Working record: Open replaces it, butOk_Click writes the form values into it, and a
        /// create stores the returned Id in it.
        /// </summary>
        private Promotion _Promotion = new Promotion();

        /// <summary>
        /// 打开时已有的返利比例，保存时一并提交
        /// </summary>
        private List<PromotionRebateList> _OldRebateList = new List<PromotionRebateList>();

        /// <summary>
        /// 新增
        /// </summary>
        public EditPromotion() : this(PellelorFormEditType.New, 0)
        {
        }

        public EditPromotion(PellelorFormEditType editType, long id)
        {
            InitializeComponent();
            PromotionTitle.SetStyle(PellelorTextDisplay.Text50, true);
            BeginDateTime.SetStyle(PellelorTextDisplay.Date, true, false);
            EndDateTime.SetStyle(PellelorTextDisplay.Date, true, false);
            Circulation.SetStyle(PellelorTextDisplay.Number, true);
            Ratio.SetStyle(PellelorTextDisplay.Agio, true);
            PromotionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = PellelorPromotionType.Deposit.getDescription(), Value = PellelorPromotionType.Deposit },
                new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = PellelorPromotionType.Sale.getDescription(), Value = PellelorPromotionType.Sale }
            });
            // Defaults for a new promotion are the first radio item (Deposit) and a one-month
            // window. AddMonths clamps to the last day of a shorter month.
            PromotionType.SelectedIndex = 0;
            BeginDateTime.EditValue = Limit.Com.Date;
            EndDateTime.EditValue = Limit.Com.Date.AddMonths(1);

            // If the load fails, Open has already shown the error, and the constructor returns
            // before EditType is assigned.
            if (id > 0 && !Open(id))
            {
                return;
            }
            // Copy-new keeps the loaded values in the editors but clears Id, TimeStamp and Used
            // and drops the old rebate rows. Because Id is then 0, butOk_Click reads a new Id back
            // from the reply.
            if (editType == PellelorFormEditType.CopyNew)
            {
                // 复制新增：作为新活动保存
                _Promotion.Id = 0;
                _Promotion.TimeStamp = null;
                _Promotion.Used = 0;
                _OldRebateList.Clear();
            }
            EditType = editType;
        }

        /// <summary>
        /// 读取活动并填入界面
        /// </summary>
        private bool Open(long id)
        {
            PellelorResponse response = new Db.Data.Promotion().OpenById(id, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return false;
            }
            // The reply may be a CreateUpdatePromotion wrapper or a bare Promotion. A wrapper
            // whose Promotion is missing or has Id ≤ 0 falls back to the bare form, which leaves
            // _OldRebateList unchanged. A null result keeps the current _Promotion.
            var info = response.Value.deserializeObject<CreateUpdatePromotion>();
            if (info?.Promotion != null && info.Promotion.Id > 0)
            {
                _Promotion = info.Promotion;
                _OldRebateList = info.PromotionRebateList ?? new List<PromotionRebateList>();
            }
            else
            {
                _Promotion = response.Value.deserializeObject<Promotion>() ?? _Promotion;
            }
            PromotionTitle.Text = _Promotion.Title;
            PromotionType.EditValue = _Promotion.Type;
            BeginDateTime.EditValue = _Promotion.BeginDateTime;
            EndDateTime.EditValue = _Promotion.EndDateTime;
            Circulation.Text = _Promotion.Circulation.ToString();
            // Only the first rebate row's ratio is shown. With no rows, Ratio keeps its initial
            // text.
            if (_OldRebateList.Count > 0)
            {
                Ratio.Text = _OldRebateList[0].Ratio?.ToString() ?? "";
            }
            return true;
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // A false result stops the save. Circulation is not in the required list.
            if (!InvalidInput(new List<Control> { PromotionTitle, BeginDateTime, EndDateTime, Ratio }))
            {
                return;
            }
            // Equal dates pass; only a start later than the end is rejected. Resetting
            // DialogResult to None cancels any close result set for this click.
            if (BeginDateTime.EditValue.getValue<DateTime>() > EndDateTime.EditValue.getValue<DateTime>())
            {
                DialogResult = DialogResult.None;
                ShowMessage("开始日期不能大于结束日期!", MessageBoxIcon.Asterisk);
                BeginDateTime.Focus();
                return;
            }
            _Promotion.Title = PromotionTitle.Text;
            // The cast relies on EditValue holding one of the PellelorPromotionType values given
            // to the radio items.
            _Promotion.Type = (PellelorPromotionType)PromotionType.EditValue;
            _Promotion.BeginDateTime = BeginDateTime.EditValue.getValue<DateTime>();
            _Promotion.EndDateTime = EndDateTime.EditValue.getValue<DateTime>();
            _Promotion.Circulation = Circulation.Text.getValue<int>();

            // The rebate list is rebuilt every time as a single row with Index 1 taken from Ratio.
            // For a new or copy-new promotion, PromotionId is 0 here and OldPromotionRebateList is
            // empty.
            var input = new CreateUpdatePromotion
            {
                Promotion = _Promotion,
                PromotionRebateList = new List<PromotionRebateList> { new PromotionRebateList { PromotionId = _Promotion.Id, Index = 1, Ratio = Ratio.Text.getValue<decimal>() } },
                OldPromotionRebateList = _OldRebateList
            };
            PellelorResponse response = new Db.Data.Promotion().CreateUpdatePromotion(input, true);
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // An edit already carries its Id, so only a create reads the reply's "id" entry.
            // Convert.ToInt64 turns a string such as "42" into 42.
            if (_Promotion.Id == 0)
            {
                _Promotion.Id = Convert.ToInt64(response.Value.deserializeObject<Dictionary<string, string>>()["id"]);
            }
            // Value is set to a new PromotionListInfo filled from _Promotion by copyTo, not to
            // _Promotion itself.
            var value = new PromotionListInfo();
            _Promotion.copyTo(value);
            Value = value;
        }
    }
}
