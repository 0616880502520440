using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.PellelorEventArgs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 选择框：按钮打开选择窗体，回车按输入的文字查询。选中的对象保存在 Value，其 Id 字段保存在 Id（可绑定），
    /// 文字字段显示在文本框中。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorButtonEdit : ButtonEdit, INotifyPropertyChanged
    {
        public delegate void CreateFormHandler(object sender, ButtonEditFormEventArgs e);
        public delegate void ValueChangedHandler(object sender, ButtonEditValueChangedEventArgs e);
        public delegate void IdChangedHandler(object sender, ButtonEditIdChangedEventArgs e);
        public delegate void ClearHandler(object sender, EventArgs e);

        /// <summary>
        /// Asks the page for the selection dialog (CreateForm) or for the match of the typed text
        /// (QueryInfo).
        /// </summary>
        public event CreateFormHandler OnCreateFrom;
        public event ValueChangedHandler OnValueChanged;
        public event IdChangedHandler OnIdChanged;
        public event ClearHandler OnClear;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Mono's data binding writes a bound Id back on IdChanged (it does not listen to PropertyChanged of a control).
        /// </summary>
        public event EventHandler IdChanged;

        private IContainer components;
        private string _IdField = "Id";
        private string _TextField = "";
        private bool _SettingValue;

        #region 属性
        protected object _Id = 0;
        /// <summary>
        /// 选中对象的Id；未选中时为0
        /// </summary>
        [Browsable(false)]
        [Description("Id值"), Category("属性"), DefaultValue(typeof(object), "0")]
        public object Id
        {
            get { return _Id; }
            set
            {
                var v = value ?? 0;
                if (Equals(_Id, v))
                {
                    return;
                }
                _Id = v;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Id)));
                IdChanged?.Invoke(this, EventArgs.Empty);
                OnIdChanged?.Invoke(this, new ButtonEditIdChangedEventArgs { Value = _Value });
            }
        }

        /// <summary>
        /// The text was typed by the user since the last value was set: it names no one until a look-up takes it
        /// </summary>
        [Browsable(false)]
        public bool Typed { get; private set; }

        protected object _Value;
        /// <summary>
        /// Setting an object shows its text field (an object without text keeps the text the page set) and takes
        /// its id field as Id; null clears both, and an empty list (支付方式 closed paying nothing) shows no text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                Typed = false;
                _SettingValue = true;
                try
                {
                    var empty = value == null || value is System.Collections.ICollection list && list.Count == 0;
                    var text = empty ? "" : TextOf(value);
                    if (empty || text != "")
                    {
                        Text = text;
                    }
                }
                finally
                {
                    _SettingValue = false;
                }
                Id = value == null ? 0 : IdOf(value);
                OnValueChanged?.Invoke(this, new ButtonEditValueChangedEventArgs { Value = value });
            }
        }

        /// <summary>
        /// An empty EditValue (a form's reset) also drops the chosen value and its id.
        /// </summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                if (!_SettingValue && (value == null || "".Equals(value)) && (_Value != null || !Equals(_Id, 0)))
                {
                    Value = null;
                }
            }
        }

        private bool _UseCustomSkin;
        [Description("是否启用PellelorUnderLine皮肤"), Category("属性"), DefaultValue(typeof(bool), "false")]
        public bool UseCustomSkin
        {
            get { return _UseCustomSkin; }
            set
            {
                _UseCustomSkin = value;
                Properties.AppearanceDisabled.BackColor = Color.White;
                Properties.AppearanceDisabled.Options.UseBackColor = true;
                Properties.AppearanceReadOnly.BackColor = Color.White;
                Properties.AppearanceReadOnly.Options.UseBackColor = true;
                Properties.LookAndFeel.SkinName = value ? "PellelorUnderLine" : "TalsaLor";
                LookAndFeel.Style = LookAndFeelStyle.Skin;
                LookAndFeel.UseDefaultLookAndFeel = false;
            }
        }
        #endregion

        public PellelorButtonEdit()
        {
            InitializeComponent();
        }

        #region 方法
        /// <summary>
        /// 设置Id字段与显示字段；空白字段表示对象本身
        /// </summary>
        public void SetField(string idField, string textField, bool useskin = false)
        {
            _IdField = idField;
            _TextField = textField;
            UseCustomSkin = useskin;
        }

        /// <summary>
        /// 清空选中的对象、Id与文字
        /// </summary>
        public virtual void Clear()
        {
            Value = null;
            OnClear?.Invoke(this, EventArgs.Empty);
        }

        private object IdOf(object value)
        {
            return string.IsNullOrWhiteSpace(_IdField) ? value : value.getValue<object>(_IdField) ?? 0;
        }

        private string TextOf(object value)
        {
            return string.IsNullOrWhiteSpace(_TextField) ? value.ToString() : value.getValue<object>(_TextField)?.ToString() ?? "";
        }

        /// <summary>
        /// Raises OnCreateFrom and takes the value the page gave, or the value chosen in the dialog
        /// it gave. Returns false when nothing was chosen.
        /// </summary>
        protected virtual bool Choose(PellelorButtonEditAction action)
        {
            var e = new ButtonEditFormEventArgs { Action = action, Text = Text };
            OnCreateFrom?.Invoke(this, e);
            if (e.Cancel)
            {
                return false;
            }
            if (e.Value != null)
            {
                Value = e.Value;
                return true;
            }
            // A picker that closed itself in its constructor (its query failed) is disposed.
            if (e.Form == null || e.Form.IsDisposed)
            {
                return false;
            }
            using (var form = e.Form)
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK && form.Value != null)
                {
                    Value = form.Value;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 事件
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            // A read-only box (typing off) still opens its picker from the button.
            if (Enabled)
            {
                Choose(PellelorButtonEditAction.CreateForm);
            }
        }

        protected override void OnTextChangedByUser()
        {
            base.OnTextChangedByUser();
            Typed = true;
            // Typed text no longer names the chosen object.
            if (!_SettingValue && _Value != null)
            {
                _Value = null;
                Id = 0;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Without an OnCreateFrom handler, Enter goes on to the page's own KeyDown.
            if (e.KeyCode == Keys.Enter && OnCreateFrom != null && !ReadOnly && _Value == null && !string.IsNullOrWhiteSpace(Text))
            {
                if (!Choose(PellelorButtonEditAction.QueryInfo))
                {
                    SelectAll();
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
