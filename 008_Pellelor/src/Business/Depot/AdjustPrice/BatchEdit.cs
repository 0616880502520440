/*
 * Builds a dialog with one row per adjustable price field, each a checkbox plus an editor
 * prefilled from the given row, and on OK returns the checked fields as name/value pairs in Value.
 * The constructor feeds every field through AddPrice or AddItem; AddItem lays out the pair in the
 * next table row and records it in items. butOk_Click walks items in that same order to collect
 * the checked entries. Editing a value ticks its checkbox, so changed fields are returned unless
 * the user unticks them again.
 */
using DevExpress.XtraEditors;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.AdjustPrice
{
    /// <summary>
    /// 调价单批量修改：勾选的项以 {字段名, 值} 返回（List&lt;object[]&gt;），未勾选的项不改
    /// </summary>
    public partial class BatchEdit : BaseDialog
    {
        /// <summary>
        /// Each entry holds the field name, its checkbox and its editor. The list order equals the
        /// table row order because AddItem uses items.Count as the row index before adding.
        /// </summary>
        private readonly List<Tuple<string, CheckEdit, BaseEdit>> items = new List<Tuple<string, CheckEdit, BaseEdit>>();

        public BatchEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// row 为预填的行（只选一行时为焦点行）
        /// </summary>
        public BatchEdit(string text, AdjustPriceOrderListInfo row) : this()
        {
            Text = text;
            // A null row is replaced by a fresh info object, so the editors start from that
            // object's values instead of failing on null.
            row = row ?? new AdjustPriceOrderListInfo();
            AddPrice("RetailPrice1", "零售价1", row.RetailPrice1, PellelorTextDisplay.Float2);
            AddPrice("RetailPrice2", "零售价2", row.RetailPrice2, PellelorTextDisplay.Float2);
            AddPrice("RetailPrice3", "零售价3", row.RetailPrice3, PellelorTextDisplay.Float2);
            AddPrice("RetailAgio", "零售折扣", row.RetailAgio, PellelorTextDisplay.Agio);
            var index = new ComboBoxEdit();
            index.Properties.Items.AddRange(new object[] { PellelorRetailPriceType.RetailPrice1, PellelorRetailPriceType.RetailPrice2, PellelorRetailPriceType.RetailPrice3 });
            // The value is set before AddItem subscribes to EditValueChanged, so prefilling does
            // not tick the checkbox.
            index.EditValue = row.RetailPriceIndex;
            AddItem("RetailPriceIndex", "零售价格", index);
            AddPrice("RetailSellPrice", "零售折后价", row.RetailSellPrice, PellelorTextDisplay.Float2);
            AddPrice("TradePrice", "批发价", row.TradePrice, PellelorTextDisplay.Float2);
            AddPrice("TradeAgio", "批发折扣", row.TradeAgio, PellelorTextDisplay.Agio);
            AddPrice("TradeSellPrice", "批发折后价", row.TradeSellPrice, PellelorTextDisplay.Float2);
        }

        private void AddPrice(string name, string caption, decimal value, PellelorTextDisplay display)
        {
            var edit = new PellelorTextEdit();
            edit.SetStyle(display);
            // Set before AddItem hooks EditValueChanged, so the prefilled price leaves the item
            // unchecked until the user edits it.
            edit.EditValue = value;
            AddItem(name, caption, edit);
        }

        private void AddItem(string name, string caption, BaseEdit edit)
        {
            var check = new CheckEdit { Text = caption, Width = 120 };
            edit.Width = 200;
            // 修改了值就视为要改这一项
            edit.EditValueChanged += (s, e) => check.Checked = true;
            // The row index is the count before adding: the first item goes to row 0, the second
            // to row 1, and so on.
            tableLayoutPanel1.Controls.Add(check, 0, items.Count);
            tableLayoutPanel1.Controls.Add(edit, 1, items.Count);
            items.Add(Tuple.Create(name, check, edit));
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            var values = new List<object[]>();
            foreach (var item in items)
            {
                // Unchecked rows are skipped even when their editor holds a value.
                if (item.Item2.Checked)
                {
                    // 零售价格是枚举，其余为 decimal
                    values.Add(new object[] { item.Item1, item.Item1 == "RetailPriceIndex" ? item.Item3.EditValue : item.Item3.EditValue.getValue<decimal>() });
                }
            }
            if (values.Count == 0)
            {
                this.ShowMessage("请勾选需要修改的项目!", MessageBoxIcon.Asterisk);
                // Setting DialogResult back to None keeps the dialog from closing with a result,
                // so the user can tick an item and retry.
                DialogResult = DialogResult.None;
                return;
            }
            // Value is set only when at least one item is checked. For example, ticking only 批发价
            // with 12.5 entered gives one pair {"TradePrice", 12.5m}.
            Value = values;
        }
    }
}
