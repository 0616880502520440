/*
 * Lets the user choose a terminal model or write a data-format template, test it against sample
 * input, and save it as the merchant terminal. The text constructor first fetches the platform
 * models and the saved merchant terminal into the accordion and _Terminal, then binds the Code and
 * Delimiter editors to that _Terminal instance. Choosing a model, editing the delimiter and the
 * popup menu items all rewrite the format text or _Terminal. The test and OK buttons both parse
 * the format with TerminalCodeHelper. OK then saves the result and returns the saved terminal
 * through Value.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Pellelor.Db.Data;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.InventoryOrder
{
    /// <summary>
    /// 盘点-设置
    /// </summary>
    public partial class InventorySet : FormBase.BaseDialog
    {
        #region 字段属性

        /// <summary>
        /// 终端绑定实体
        /// </summary>
        Db.Model.Db.Terminal _Terminal = new Db.Model.Db.Terminal();

        #endregion 字段属性

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InventorySet()
        {
            // Only builds the controls, so the accordion stays empty and the editors stay unbound
            // when this constructor is used alone.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="text"></param>
        public InventorySet(string text) : this() 
        {
            this.Text = text;
            // Must run before Binding, because it replaces _Terminal; binding first would attach
            // the editors to an instance that is then discarded.
            CreateAccordionEleMent();
            Binding();
        }
        #endregion

        #region 绑定终端模型
        /// <summary>
        /// 创建AccordionEleMent
        /// </summary>
        void CreateAccordionEleMent() 
        {
            // The wait form is shown for both queries and is disposed when the using block ends,
            // including on the early returns.
            using (var w = new DevExpress.XtraSplashScreen.SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true, true))
            {
                w.ShowWaitForm();
                //获取平台终端信息
                var response = new Db.Data.InventoryOrder().QuerySystemTerminal(false);
                // A failed query shows its message, closes the dialog and skips building the
                // accordion.
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                List<Db.Model.View.SystemTerminalInfo> monLsTerminal = response.Value.deserializeObject<List<Db.Model.View.SystemTerminalInfo>>();

                //获取商户终端
                response = new Db.Data.InventoryOrder().QueryMerchantTerminal(false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                // If deserializing gives null, an empty Terminal is used so that Binding always
                // has an object to attach to.
                Db.Model.Db.Terminal monTerminal = response.Value.deserializeObject<Db.Model.Db.Terminal>();
                if (monTerminal == null)
                {
                    monTerminal = new Db.Model.Db.Terminal();
                }
                _Terminal = monTerminal;
                //创建机型组
                AccordionControlElement monGroup = new AccordionControlElement(ElementStyle.Group) { Text = "盘点机型", Expanded = true };
                var lsMode = new List<AccordionControlElement>();
                //创建机型
                foreach (var item in monLsTerminal)
                {
                    // Tag holds the model's format at index 0 and its delimiter at index 1, which
                    // accordionControl1_SelectedElementChanged reads back by position.
                    lsMode.Add(new AccordionControlElement(ElementStyle.Item)
                    {
                        Text = item.Caption,
                        Tag = new object[] { item.Code, item.Delimiter } //机型的数据格式与分隔符
                    });
                }

                monGroup.Elements.AddRange(lsMode.ToArray());
                accordionControl1.Elements.Add(monGroup);
            }
        }

        /// <summary>
        /// 绑定数据模型
        /// </summary>
        void Binding() 
        {
            // OnPropertyChanged writes the editor text into _Terminal on every change rather than
            // on validation.
            Code.DataBindings.Add("Text", _Terminal, "Code", false, DataSourceUpdateMode.OnPropertyChanged); //数据格式

            Delimiter.DataBindings.Add("Text", _Terminal, "Delimiter", false, DataSourceUpdateMode.OnPropertyChanged); //分隔符
        }
        #endregion

        /// <summary>
        /// 机型切换
        /// </summary>
        private void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            // Clicks on the group header are ignored; only model items carry a Tag.
            if (e.Element.Style == ElementStyle.Item)
            {
                // The as-cast yields null for any element whose Tag is not an object array, and
                // that element is then skipped.
                var tag = e.Element.Tag as object[];
                if (tag != null)
                {
                    _Terminal.Code = tag[0].ToString();
                    _Terminal.Delimiter = tag[1].ToString();
                }
            }
        }

        #region 工具栏/菜单
        /// <summary>
        /// 插入条码占位符
        /// </summary>
        private void InsertCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Assigning SelectedText replaces the current selection, or inserts at the caret when
            // nothing is selected.
            Code.SelectedText = "[条码]";
        }

        /// <summary>
        /// 插入数量占位符
        /// </summary>
        private void InsertQty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Code.SelectedText = "[数量]";
        }

        /// <summary>
        /// 插入固定占位符
        /// </summary>
        private void InsertPlace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Code.SelectedText = "[占位符]";
        }

        /// <summary>
        /// 插入分隔符
        /// </summary>
        private void InsertSeparator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Inserts the current delimiter text; the popup disables this item while the delimiter
            // is empty.
            Code.SelectedText = Delimiter.Text;
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void menCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The clipboard is cleared first, so a blank or whitespace-only selection leaves
                // it empty instead of holding older text; clipboard errors are swallowed.
                Clipboard.Clear();
                if (!string.IsNullOrWhiteSpace(Code.SelectedText))
                {
                    Clipboard.SetText(Code.SelectedText);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 剪切
        /// </summary>
        private void menCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Clipboard.Clear();
                if (!string.IsNullOrWhiteSpace(Code.SelectedText))
                {
                    Clipboard.SetText(Code.SelectedText);
                }
                // The selection is removed even when it was whitespace only and so was not copied.
                Code.SelectedText = "";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void menPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Code.SelectedText = Clipboard.GetText();
        }

        /// <summary>
        /// 清除
        /// </summary>
        private void menClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Code.SelectedText = "";
        }
        #endregion

        #region 测试解析
        /// <summary>
        /// 测试解析数据
        /// </summary>
        private void butTest_Click(object sender, EventArgs e)
        {
            // The format and the test data must contain non-whitespace text, but the delimiter is
            // only checked against "", so a single space is accepted as a delimiter.
            if (string.IsNullOrWhiteSpace(Code.Text))
            {
                ShowMessage("请输入解析数据格式!",MessageBoxIcon.Asterisk);
                return;
            }

            if (Delimiter.Text == "")
            {
                ShowMessage("请输入分隔符!", MessageBoxIcon.Asterisk);
                return;
            }

            if (string.IsNullOrWhiteSpace(TestCode.Text))
            {
                ShowMessage("请输入测试数据!", MessageBoxIcon.Asterisk);
                return;
            }

            // Building the helper checks the format; Analys then splits the test data and, on
            // success, fills ProductCode and Qty for the message.
            TerminalCodeHelper monTerminal = new TerminalCodeHelper(Code.Text, Delimiter.Text);
            if (!monTerminal.Success) 
            {
                ShowMessage(monTerminal.ErrorMessage,MessageBoxIcon.Asterisk);
                return;
            }

            if (!monTerminal.Analys(TestCode.Text)) 
            {
                ShowMessage(monTerminal.ErrorMessage,MessageBoxIcon.Asterisk);
                return;
            }

            ShowMessage("条码: " + monTerminal.ProductCode + "\n" + "数量: " + monTerminal.Qty,MessageBoxIcon.Asterisk);
        }
        #endregion

        #region 确定
        /// <summary>
        /// 确定
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            #region 数据校验
            if (string.IsNullOrWhiteSpace(Code.Text))
            {
                ShowMessage("请输入解析数据格式!", MessageBoxIcon.Asterisk);
                // Resetting DialogResult to None keeps the dialog open after a failed check.
                DialogResult = DialogResult.None;
                return;
            }

            if (Delimiter.Text == "")
            {
                ShowMessage("请输入分隔符!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return; 
            }

            TerminalCodeHelper monTerminal = new TerminalCodeHelper(Code.Text, Delimiter.Text);
            if (!monTerminal.Success)
            {
                ShowMessage(monTerminal.ErrorMessage, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }

            // The values saved are the helper's (DbCode and the two indexes), not the raw editor
            // text.
            _Terminal.Code = monTerminal.DbCode;
            _Terminal.CodeIndex = monTerminal.CodeIndex;
            _Terminal.Delimiter = monTerminal.Delimiter;
            _Terminal.QtyIndex = monTerminal.QtyIndex;
            #endregion

            #region 保存数据
            // The response value is a JSON dictionary whose "id" entry becomes the terminal's Id.
            var response = new Db.Data.InventoryOrder().CreateMerchantTerminal(_Terminal, true);
            if (!response.Succeed) 
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }

            _Terminal.Id = Convert.ToInt32(response.Value.deserializeObject<Dictionary<string, string>>()["id"]);

            #endregion

            #region 返回成功结果
            // The caller reads the saved terminal, with its new Id, from Value.
            Value = _Terminal;
            #endregion
        }
        #endregion

        /// <summary>
        /// 分隔符变更后按新分隔符重组数据格式
        /// </summary>
        private void Delimiter_EditValueChanged(object sender, EventArgs e)
        {
            // A blank format is reset to an empty string instead of being rebuilt.
            if (string.IsNullOrWhiteSpace(Code.Text))
            {
                Code.Text = "";
            }
            else
            {
                List<string> ol = new List<string>();
                // Regex.Replace is used only for its evaluator, which collects the placeholder
                // tokens in order; the replaced string is thrown away. Free text and the old
                // delimiters are dropped. For example, "[条码],[数量]" with the delimiter changed to
                // ";" becomes "[条码];[数量]".
                Regex.Replace(Code.Text.Trim(), @"\[条码]|\[占位符]|\[数量]", x =>
                {
                    if (x.Success)
                    {
                        ol.Add(x.Value);
                    }
                   return "";
                });
                // Writing Code.Text also pushes the rebuilt format into _Terminal.Code through the
                // binding.
                Code.Text = string.Join(Delimiter.Text, ol);
                ol.Clear();
                ol = null;
            }
        }

        /// <summary>
        /// 快捷菜单弹出前设置菜单项状态
        /// </summary>
        private void popupMenu1_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The barcode and quantity tokens may each appear only once, so their insert items are
            // disabled when the format already has them; the fixed placeholder may repeat.
            InsertCode.Enabled = !Regex.IsMatch(Code.Text.Trim(), @"\[条码]");
            InsertQty.Enabled = !Regex.IsMatch(Code.Text.Trim(), @"\[数量]");
            InsertSeparator.Enabled = !(Delimiter.Text == "");

            Code.Focus();
            // Clear, copy and cut are enabled only for a selection with non-whitespace text, the
            // same test the copy and cut handlers use; paste is always enabled.
            menClear.Enabled = !string.IsNullOrWhiteSpace(Code.SelectedText);
            menCopy.Enabled = !string.IsNullOrWhiteSpace(Code.SelectedText);
            menCut.Enabled = !string.IsNullOrWhiteSpace(Code.SelectedText);
        }
    }
}
