/*
 * Renames one specification or model name of a product and submits the change to the server. The
 * two-argument constructor fills the read-only original field and pre-fills the new field.
 * GroupCaption sets the group and window titles and decides which update call butOk_Click makes.
 * On success, Value holds the deserialized NormalDelete<long> and the new name. GroupCaption must
 * be set before the user confirms.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.FormBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier.PuchaseSellOrder
{
    /// <summary>
    /// 修改商品的一个规格或型号名称（GroupCaption 为"规格"或"型号"）。确定时改名提交到服务器，
    /// Value 为 [NormalDelete&lt;long&gt;（含新的 TimeStamp）, 新名称]。
    /// </summary>
    public partial class EditSpecsOrModel : BaseDialog
    {
        /// <summary>
        /// Set only by the two-argument constructor. The parameterless constructor leaves them at 0
        /// and null.
        /// </summary>
        private readonly long _ProductId;
        private readonly string _OriginalValue;

        public EditSpecsOrModel()
        {
            InitializeComponent();
        }

        /// <param name="productId">商品Id</param>
        /// <param name="originalValue">原名称</param>
        public EditSpecsOrModel(long productId, string originalValue)
            : this()
        {
            _ProductId = productId;
            _OriginalValue = originalValue;
            OriginalName.Text = originalValue;
            // The new-name box starts equal to the original, so confirming without editing is
            // refused by butOk_Click.
            NewName.Text = originalValue;
        }

        /// <summary>
        /// "规格"或"型号"，决定分组标题与提交的地址。
        /// </summary>
        public string GroupCaption
        {
            get { return groupControl1.Text; }
            set
            {
                groupControl1.Text = value;
                // The window title follows the caption, e.g. "规格" gives "修改规格".
                Text = "修改" + value;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            string name = NewName.Text.Trim();
            // Input is trimmed before both checks, so with original "A", a typed " A " becomes "A"
            // and is refused.
            if (name == "" || name == _OriginalValue)
            {
                ShowMessage("请输入新的" + GroupCaption + "!", MessageBoxIcon.Asterisk);
                // DialogResult None keeps the dialog open after the OK click.
                DialogResult = DialogResult.None;
                return;
            }
            var info = new UpdateInfo<long, string>() { Id = _ProductId, OriginalValue = _OriginalValue, NewValue = name };
            var data = new Pellelor.Db.Data.PurchaseSellOrder();
            // Only the exact caption "型号" goes to UpdateModel. Any other caption, including the
            // designer default "规格", goes to UpdateSpecs.
            var response = GroupCaption == "型号" ? data.UpdateModel(info, true) : data.UpdateSpecs(info, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            // Value is set only after a successful response. Its first item is response.Value
            // deserialized to NormalDelete<long>, and its second is the trimmed new name.
            Value = new List<object>() { response.Value.deserializeObject<NormalDelete<long>>(), name };
        }
    }
}
