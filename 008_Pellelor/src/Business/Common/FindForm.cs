/*
 * Builds an advanced search dialog whose condition items depend on the form type passed in, then
 * turns each filled editor into a query condition. The constructor fills _Items. OnLoad raises
 * OnCreatedItem so callers can change that list, then creates one label and editor per item and
 * records each pairing in _Editors. OnFormClosing reads those editors back only when the dialog
 * closes with OK. Items must therefore be changed before the form loads, because items added later
 * get no editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.FormBase;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 高级查询：按窗体类型列出查询条件，确定后 Value 为填写了值的 List&lt;PellelorCondition&gt;
    /// </summary>
    public partial class FindForm : BaseDialog
    {
        /// <summary>
        /// Condition items in display order; CreateItems fills them, and they can still be changed
        /// through OnCreatedItem until OnLoad lays them out.
        /// </summary>
        private readonly PellelorConditionItems _Items = new PellelorConditionItems();
        /// <summary>
        /// Maps each laid-out item to its editor, so closing can pair an entered value with that
        /// item's field name and actor.
        /// </summary>
        private readonly Dictionary<PellelorConditionItem, BaseEdit> _Editors = new Dictionary<PellelorConditionItem, BaseEdit>();

        /// <summary>
        /// 条件项创建后、显示前触发，调用方可增删条件项
        /// </summary>
        public event FindItemCreatedHandler OnCreatedItem;

        public FindForm(PellelorFormType formType)
        {
            InitializeComponent();
            CreateItems(formType);
        }

        /// <summary>
        /// 各窗体类型的条件字段（字段名即行模型的属性名）
        /// </summary>
        private void CreateItems(PellelorFormType formType)
        {
            // Form types not listed here fall to the default branch, which searches by document
            // number, date range and remark.
            switch (formType)
            {
                case PellelorFormType.ProductManager:
                case PellelorFormType.Depot:
                    AddText("No", "货号");
                    AddText("Commodity", "品名");
                    AddText("Band", "品牌");
                    AddText("ProductClass", "品类");
                    AddText("ProductCode", "条码");
                    break;
                case PellelorFormType.Customer:
                    AddText("NickName", "昵称");
                    AddText("Mobile", "手机");
                    AddText("Category", "类别");
                    break;
                case PellelorFormType.Voucher:
                case PellelorFormType.PromotionQuery:
                    AddText("Name", "名称");
                    // The flag is offered as a fixed two-choice combo compared with Equal; OnLoad
                    // copies these combo texts into the real editor.
                    var item = _Items.Add("OriginalPrice", SqlDbType.Bit, "仅限原价商品", typeof(RepositoryItemComboBox), PellelorTextDisplay.None, PellelorActor.Equal);
                    ((RepositoryItemComboBox)item.Editor).Items.AddRange(new object[] { "是", "否" });
                    break;
                default:
                    AddText("Code", "单号");
                    // Both date items use the field Date; GreaterEqual and LessEqual together give
                    // an inclusive range, and filling only one leaves that side open.
                    _Items.Add("Date", SqlDbType.DateTime, "开始日期", typeof(RepositoryItemDateEdit), PellelorTextDisplay.None, PellelorActor.GreaterEqual);
                    _Items.Add("Date", SqlDbType.DateTime, "结束日期", typeof(RepositoryItemDateEdit), PellelorTextDisplay.None, PellelorActor.LessEqual);
                    AddText("Remark", "备注");
                    break;
            }
        }

        /// <summary>
        /// Text fields are matched with Contains, so typing part of the value is enough.
        /// </summary>
        private void AddText(string fieldName, string caption)
        {
            _Items.Add(fieldName, SqlDbType.NVarChar, caption, typeof(RepositoryItemTextEdit), PellelorTextDisplay.None, PellelorActor.Contains);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Raised before layout, so handlers that add or remove items change which editors get
            // built.
            OnCreatedItem?.Invoke(this, new FindItemCreatedArgs(_Items));
            // Rows start 15 pixels down and step 34, so the third item's editor sits at y 83 and
            // its label at 86.
            var y = 15;
            foreach (var item in _Items)
            {
                BaseEdit edit;
                // The editor kind follows the repository item type: a date editor, a combo with
                // the item's choices, or a plain text editor for anything else.
                if (item.Editor is RepositoryItemDateEdit)
                {
                    edit = new DateEdit();
                }
                else if (item.Editor is RepositoryItemComboBox combo)
                {
                    var box = new ComboBoxEdit();
                    box.Properties.Items.AddRange(combo.Items);
                    edit = box;
                }
                else
                {
                    edit = new TextEdit();
                }
                panelItems.Controls.Add(new LabelControl { Text = item.Caption, Location = new System.Drawing.Point(20, y + 3), AutoSize = true });
                edit.Location = new System.Drawing.Point(130, y);
                edit.Size = new System.Drawing.Size(260, 24);
                panelItems.Controls.Add(edit);
                _Editors.Add(item, edit);
                y += 34;
            }
        }

        /// <summary>
        /// 确定关闭时收集填写了值的条件
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                var conditions = new List<PellelorCondition>();
                foreach (var pair in _Editors)
                {
                    var value = pair.Value.EditValue;
                    // Empty or whitespace-only values are skipped, so unfilled editors add no
                    // condition; if none are filled, Value is an empty list.
                    if (value == null || value.ToString().Trim() == "")
                    {
                        continue;
                    }
                    // Strings are trimmed, so " abc " becomes "abc"; every condition is joined
                    // with And.
                    conditions.Add(new PellelorCondition { FieldName = pair.Key.FiledName, Actor = pair.Key.Actor, Operator = PellelorOperator.And, Value = value is string text ? text.Trim() : value });
                }
                Value = conditions;
            }
            base.OnFormClosing(e);
        }
    }

    public delegate void FindItemCreatedHandler(object sender, FindItemCreatedArgs e);

    /// <summary>
    /// FindForm 创建的条件项
    /// </summary>
    public class FindItemCreatedArgs : EventArgs
    {
        public FindItemCreatedArgs(PellelorConditionItems items)
        {
            Items = items;
        }

        public PellelorConditionItems Items { get; }
    }
}
