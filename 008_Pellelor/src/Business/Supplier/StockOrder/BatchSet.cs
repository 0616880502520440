/*
 * Edits the formulas and rounding options used to work out stock prices: three retail slots and
 * one wholesale slot, all held in a single StockBatch that is loaded when the dialog opens. The
 * accordion picks the category and the radio group picks the slot. Binding then attaches the
 * formula editor, the arrears spinner and the two check boxes to the matching StockBatch
 * properties, and it is always called after ClearBinding. The editor stays read-only until the
 * edit button is pressed, and the read-only state controls which menu items and check boxes can be
 * used. On OK, every non-empty formula is trial-run through PellelorScript with sample values; the
 * batch is saved only if edits were enabled, and is then handed back through Value.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Web;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using AccordionControlElement = DevExpress.XtraBars.Navigation.AccordionControlElement;

namespace Pellelor.Business.Supplier.StockOrder
{
    public partial class BatchSet : BaseDialog
    {
        /// <summary>
        /// Set to true by the edit button and never set back. butOk_Click writes to the database
        /// only when it is true; an unedited dialog still returns _Stock without saving.
        /// </summary>
        private bool _Edited = false;
        /// <summary>
        /// The one object every bound control reads from and writes to. The property names passed
        /// as strings in Binding must match StockBatch properties exactly.
        /// </summary>
        private StockBatch _Stock;

        #region "计算框架"

        public BatchSet()
        {
            // Makes the form paint itself with double buffering, which includes the separator line
            // drawn in OnPaint.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.ContainerControl, true);
            InitializeComponent();
            ((SimpleView)this.rchCode.Views.SimpleView).AllowDisplayLineNumbers = true;
            // The 70-pixel left padding leaves room for the line numbers enabled on the line
            // above.
            this.rchCode.Views.SimpleView.Padding = new Padding(70, 5, 5, 5);

            // Also loads _Stock and makes the first bindings, so it must run after
            // InitializeComponent has created the controls.
            CreateAccordionElement();
            // If this changes the editor's state, rchCode_ReadOnlyChanged runs and disables the
            // insert, cut, copy and paste items and both check boxes until the edit button is
            // pressed.
            this.rchCode.ReadOnly = true;
        }

        /// <summary>
        /// 创建导航菜单
        /// </summary>
        private void CreateAccordionElement()
        {
            // The item texts below are compared as literal strings in
            // accordionControl1_SelectedElementChanged and Binding, so they must stay identical
            // there.
            AccordionControlElement degreesParent = new AccordionControlElement(ElementStyle.Group) { Text = "类别", Expanded = true };
            AccordionControlElement[] subItem ={
                                                new AccordionControlElement(ElementStyle.Item){Text="零售单价"},
                                                new AccordionControlElement(ElementStyle.Item){Text="批发单价"},
                                               };
            degreesParent.Elements.AddRange(subItem);
            this.accordionControl1.Elements.Add(degreesParent);
            // The first item is selected before the handler is attached, so this selection does
            // not raise accordionControl1_SelectedElementChanged; its bindings come from the
            // Binding call below.
            this.accordionControl1.SelectedElement = degreesParent.Elements[0];  //默认选择第一
            this.accordionControl1.SelectedElementChanged += new SelectedElementChangedEventHandler(accordionControl1_SelectedElementChanged);
            // Must come before Binding, because Binding uses _Stock as its data source.
            LoadData();
            Binding();
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        private void LoadData()
        {
            PellelorResponse response = new Pellelor.Db.Data.StockOrder().QueryBatch(true);  //取数据
            // A "数据不存在" message means no settings have been saved yet rather than an error, so the
            // dialog carries on with a fresh StockBatch.
            if (!response.Succeed && !response.Message.Contains("数据不存在"))  //取数据发生错误
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                Close();
                return;
            }
            // If deserialization returns null, an empty StockBatch is used, so later code can read
            // _Stock's properties.
            _Stock = response.Value.deserializeObject<StockBatch>() ?? new StockBatch();
        }

        /// <summary>
        /// 删除当前绑定(避免切换项目时重复绑定)
        /// </summary>
        private void ClearBinding()
        {
            // WinForms rejects a second binding to the same control property, so each switch of
            // category or slot has to drop the old bindings first.
            this.rchCode.DataBindings.Clear();
            this.txtArrears.DataBindings.Clear();
            this.chkCustomArrears.DataBindings.Clear();
            this.chkRound.DataBindings.Clear();
        }

        /// <summary>
        /// 设置背景底纹
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.DarkGray, new Point(chkCustomArrears.Location.X, chkCustomArrears.Location.Y + chkCustomArrears.Height + 10), new Point(this.Width - 30, chkCustomArrears.Location.Y + chkCustomArrears.Height + 10));
        }

        /// <summary>
        /// 菜单变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            ClearBinding();  //清除
            // The radio items are rebuilt for the chosen category: three retail slots, or a single
            // wholesale item.
            this.radProject.Properties.Items.Clear();
            //确定单选项
            if (string.Equals(e.Element.Text, "零售单价", StringComparison.CurrentCultureIgnoreCase))
            {
                this.radProject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "零售价1" });
                this.radProject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "零售价2" });
                this.radProject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "零售价3" });
                // Setting the index may raise radProject_SelectedIndexChanged, which rebinds; the
                // explicit rebind below keeps the bindings correct whether or not that event
                // fires.
                this.radProject.SelectedIndex = 0;
            }
            else
            {
                this.radProject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "批发价" });
                this.radProject.SelectedIndex = 0;
            }
            //确定表达式
            if (this.radProject.SelectedIndex == 0)
            {
                ClearBinding();
                Binding();
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void Binding()
        {
            // Maps the slot to a property suffix. For example, index 1 selects RetailCompute2 and
            // the other "...2" properties, index 0 selects "...1", and any other index selects
            // "...3". A negative index (nothing selected) is treated as 0.
            int p = this.radProject.SelectedIndex >= 0 ? this.radProject.SelectedIndex : 0;
            // Any element other than 零售单价 binds to the wholesale Trade* properties, and in that
            // case p is ignored.
            if (this.accordionControl1.SelectedElement.Text == "零售单价")
            {
                // OnPropertyChanged pushes each edit into _Stock straight away, so butOk_Click
                // reads the current formulas from _Stock without an explicit commit.
                this.rchCode.DataBindings.Add("Text", _Stock, p == 1 ? "RetailCompute2" : (p == 0 ? "RetailCompute1" : "RetailCompute3"), false, DataSourceUpdateMode.OnPropertyChanged);  //短语公式(零售)
                this.txtArrears.DataBindings.Add("EditValue", _Stock, p == 1 ? "RetailArrears2" : (p == 0 ? "RetailArrears1" : "RetailArrears3"), false, DataSourceUpdateMode.OnPropertyChanged); //舍弃位数(零售)
                this.chkCustomArrears.DataBindings.Add("Checked", _Stock, p == 1 ? "RetailCustomArrears2" : (p == 0 ? "RetailCustomArrears1" : "RetailCustomArrears3"), false, DataSourceUpdateMode.OnPropertyChanged);//自定义舍弃位数(零售)
                this.chkRound.DataBindings.Add("Checked", _Stock, p == 1 ? "RetailRound2" : (p == 0 ? "RetailRound1" : "RetailRound3"), false, DataSourceUpdateMode.OnPropertyChanged);//结果取整(零售)
            }
            else
            {
                this.rchCode.DataBindings.Add("Text", _Stock, "TradeCompute", false, DataSourceUpdateMode.OnPropertyChanged);  //短语公式(批发)
                this.txtArrears.DataBindings.Add("EditValue", _Stock, "TradeArrears", false, DataSourceUpdateMode.OnPropertyChanged); //舍弃位数(批发)
                this.chkCustomArrears.DataBindings.Add("Checked", _Stock, "TradeCustomArrears", false, DataSourceUpdateMode.OnPropertyChanged);//自定义舍弃位数(批发)
                this.chkRound.DataBindings.Add("Checked", _Stock, "TradeRound", false, DataSourceUpdateMode.OnPropertyChanged);//结果取整(批发)
            }
        }

        /// <summary>
        /// 项目改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearBinding(); //清除
            Binding();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butEdited_Click(object sender, EventArgs e)
        {
            // One-way switch: once editing is enabled, the button stays disabled and the editor
            // stays writable for the rest of the dialog's life.
            _Edited = true;
            this.butEdited.Enabled = !_Edited;
            this.rchCode.ReadOnly = !_Edited;
        }

        /// <summary>
        /// 自定义舍弃位数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCustomArrears_CheckedChanged(object sender, EventArgs e)
        {
            // The spinner can be changed only while custom arrears is checked. Its bound value is
            // still passed to every calculation in butOk_Click either way.
            this.txtArrears.Enabled = chkCustomArrears.Checked;
        }

        /// <summary>
        /// 插入[进价]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menInsertPurchasePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            // Replaces the current selection, or inserts at the caret when nothing is selected.
            // The caret is then moved to the end of the inserted token so that further typing
            // follows it.
            rchCode.Document.Replace(rchCode.Document.Selection, "[进价]"); // 在光标处插入文本
            rchCode.Document.CaretPosition = rchCode.Document.Selection.End;
            Clipboard.Clear();
        }

        /// <summary>
        /// 插入[计算结果]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menInsertReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            rchCode.Document.Replace(rchCode.Document.Selection, "[计算结果]"); // 在光标处插入文本
            rchCode.Document.CaretPosition = rchCode.Document.Selection.End;
            Clipboard.Clear();
        }

        /// <summary>
        /// 插入[品牌]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menInsertBand_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            rchCode.Document.Replace(rchCode.Document.Selection, "[品牌]"); // 在光标处插入文本
            rchCode.Document.CaretPosition = rchCode.Document.Selection.End;
            Clipboard.Clear();
        }

        /// <summary>
        /// 插入[供应商]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menInsertUpDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            rchCode.Document.Replace(rchCode.Document.Selection, "[供应商]"); // 在光标处插入文本
            rchCode.Document.CaretPosition = rchCode.Document.Selection.End;
            Clipboard.Clear();
        }

        /// <summary>
        /// 剪切
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            Clipboard.Clear();
            // Only a non-empty selection is copied. The Replace with "" below then deletes the
            // selection and does nothing when it is empty.
            if (rchCode.Document.Selection.Length > 0)
                Clipboard.SetText(rchCode.Document.GetText(rchCode.Document.Selection));  //复制选中型
            rchCode.Document.Replace(rchCode.Document.Selection, ""); // 在光标处插入文本
            rchCode.Document.CaretPosition = rchCode.Document.Selection.End;
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            try
            {
                Clipboard.Clear();
                // Any exception thrown while copying is swallowed, so a failed copy leaves no
                // message.
                Clipboard.SetText(rchCode.Document.GetText(rchCode.Document.Selection));  //复制选中型
            }
            catch { }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rchCode.Focus();
            // Pastes the clipboard as plain text over the current selection.
            rchCode.Document.Replace(rchCode.Document.Selection, Clipboard.GetText());
            rchCode.Document.CaretPosition = rchCode.Document.Selection.End;
        }

        /// <summary>
        /// 控制打印
        /// </summary>
        private void rchCode_BeforePagePaint(object sender, BeforePagePaintEventArgs e)
        {
            // Printed pages keep the default painter; only on-screen pages use CustomPainter.
            if (e.CanvasOwnerType == CanvasOwnerType.Printer)
                return;

            e.Painter = new CustomPainter();
        }

        /// <summary>
        /// 控制打印样式
        /// </summary>
        private void rchCode_InitializeDocument(object sender, EventArgs e)
        {
            // Every section numbers each line, starting at 1 and continuing across sections
            // without restarting.
            foreach (Section section in rchCode.Document.Sections)
            {
                section.LineNumbering.CountBy = 1;
                section.LineNumbering.Start = 1;
                section.LineNumbering.RestartType = LineNumberingRestart.Continuous;
            }
            foreach (CharacterStyle style in rchCode.Document.CharacterStyles)
            {
                style.FontName = "新宋体";
                style.FontSize = 10;
            }
            // The "Line Number" character style is looked up by name and given its own colour,
            // after the loop above has set its font along with every other style.
            rchCode.Document.CharacterStyles["Line Number"].ForeColor = Color.FromArgb(178, 53, 4);
            rchCode.Document.DefaultCharacterProperties.FontName = "新宋体";
            rchCode.Document.DefaultCharacterProperties.FontSize = 10;
        }

        /// <summary>
        /// 控制菜单状态
        /// </summary>
        private void rchCode_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Each insert and clipboard item, and both check boxes, follow the editor's read-only
            // state. txtArrears is governed separately, by chkCustomArrears.
            this.menCopy.Enabled = !this.rchCode.ReadOnly;
            this.menCut.Enabled = !this.rchCode.ReadOnly;
            this.menPaste.Enabled = !this.rchCode.ReadOnly;
            this.menInsertPurchasePrice.Enabled = !this.rchCode.ReadOnly;
            this.menInsertReturn.Enabled = !this.rchCode.ReadOnly;
            this.menInsertBand.Enabled = !this.rchCode.ReadOnly;
            this.menInsertUpDealer.Enabled = !this.rchCode.ReadOnly;
            this.chkCustomArrears.ReadOnly = this.rchCode.ReadOnly;
            this.chkRound.ReadOnly = this.rchCode.ReadOnly;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butOk_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuild = new StringBuilder();
            // Collects every empty retail formula into one message. For example, if slots 2 and 3
            // are empty the text becomes "零售价2公式、零售价3公式不能为空!". TradeCompute is not required here.
            if (_Stock.RetailCompute1 == "")
                stringBuild.Append("零售价1公式");
            if (_Stock.RetailCompute2 == "")
                stringBuild.Append(stringBuild.ToString() != "" ? "、零售价2公式" : "零售价2公式");
            if (_Stock.RetailCompute3 == "")
                stringBuild.Append(stringBuild.ToString() != "" ? "、零售价3公式" : "零售价3公式");
            if (stringBuild.ToString() != "")
            {
                stringBuild.Append("不能为空!");
                ShowMessage(stringBuild.ToString(), MessageBoxIcon.Asterisk);
                // Resetting DialogResult to None keeps the dialog open so the user can correct the
                // formulas.
                this.DialogResult = DialogResult.None;
                return;
            }
            using (PellelorScript kv = new PellelorScript(PellelorScriptType.StockPrice, ""))
            {
                try
                {
                    // Fixed sample arguments used only to trial-run each formula; no real stock
                    // data is involved.
                    object[] value = { "0", "samplebrand", "示例供应商" };
                    if (_Stock.RetailCompute1 != "")
                    {
                        kv.Compute = _Stock.RetailCompute1;
                        // Each formula is run with the current check-box and spinner values, which
                        // belong to whichever slot is currently displayed. The spinner's decimal
                        // (0 to 9) is converted to a byte.
                        kv.CalculateStockPrice(this.chkCustomArrears.Checked, System.Convert.ToByte(this.txtArrears.EditValue), this.chkRound.Checked, value);
                    }
                    if (_Stock.RetailCompute2 != "")
                    {
                        kv.Compute = _Stock.RetailCompute2;
                        kv.CalculateStockPrice(this.chkCustomArrears.Checked, System.Convert.ToByte(this.txtArrears.EditValue), this.chkRound.Checked, value);
                    }
                    if (_Stock.RetailCompute3 != "")
                    {
                        kv.Compute = _Stock.RetailCompute3;
                        kv.CalculateStockPrice(this.chkCustomArrears.Checked, System.Convert.ToByte(this.txtArrears.EditValue), this.chkRound.Checked, value);
                    }
                    if (_Stock.TradeCompute != "")
                    {
                        kv.Compute = _Stock.TradeCompute;
                        // The wholesale formula is optional and is trial-run only when it is
                        // present.
                        kv.CalculateStockPrice(this.chkCustomArrears.Checked, System.Convert.ToByte(this.txtArrears.EditValue), this.chkRound.Checked, value);
                    }
                }
                catch (Exception msg)
                {
                    // Rewrites internal identifiers in the error text back into the editor's
                    // bracket tokens. For example, "PurchasePrice" becomes "[进价]" and
                    // "ReturnValue" becomes "[计算结果]".
                    ShowMessage("公式错误:\n" + msg.Message.Replace("PurchasePrice", "[进价]").Replace("ReturnValue", "[计算结果]").Replace("Band", "[品牌]").Replace("UpDealer", "[供应商]"), MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }  //反算校验
            //写库
            if (_Edited)
            {
                // Reached only after every formula has passed its trial run; a failed save keeps
                // the dialog open and shows the response message.
                PellelorResponse response = new Pellelor.Db.Data.StockOrder().CreateUpdateBatch(_Stock, true);  //保存
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            // Value is set only after all checks and any save have succeeded, so an early return
            // leaves it untouched.
            Value = _Stock;  //给出返回值
        }
        #endregion

    }
}
