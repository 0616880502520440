using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 显示值的标签：EditValue 可绑定，显示为文字；金额按两位小数显示
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorLabel : Label
    {
        /// <summary>
        /// EditValue 改变（数据绑定据此更新）
        /// </summary>
        public event EventHandler EditValueChanged;

        private object _EditValue;
        [Bindable(true), Category("属性"), DefaultValue(null)]
        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                _EditValue = value;
                Text = value is decimal d ? d.ToString("n2") : value?.ToString() ?? "";
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private PellelorAlignment _TextAlignment = PellelorAlignment.Left;
        [Description("文字对齐"), Category("属性"), DefaultValue(typeof(PellelorAlignment), "Left")]
        public PellelorAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set
            {
                _TextAlignment = value;
                switch (value)
                {
                    case PellelorAlignment.Center:
                        TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case PellelorAlignment.Right:
                        TextAlign = ContentAlignment.MiddleRight;
                        break;
                    case PellelorAlignment.Top:
                        TextAlign = ContentAlignment.TopCenter;
                        break;
                    case PellelorAlignment.Bottom:
                        TextAlign = ContentAlignment.BottomCenter;
                        break;
                    default:
                        TextAlign = ContentAlignment.MiddleLeft;
                        break;
                }
            }
        }

        /// <summary>
        /// Mono draws no line taller than the label (a 20pt amount in a label 29 high shows nothing): the label is at
        /// least as high as a line of its font
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, Math.Max(height, Font.Height + Padding.Vertical + 2), specified);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Height = Height;
        }

        public PellelorLabel()
        {
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleLeft;
            // Mono's binding does not follow the source's PropertyChanged: the label reads its bound
            // member again when the source names it (a page's computed amounts), writing nothing back
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (!(e.Element is Binding binding) || !(binding.DataSource is INotifyPropertyChanged source)) return;
                source.PropertyChanged += (o, a) =>
                {
                    if (DataBindings[binding.PropertyName] != binding || !(string.IsNullOrEmpty(a.PropertyName) || a.PropertyName == binding.BindingMemberInfo.BindingField)) return;
                    DataSourceUpdateMode mode = binding.DataSourceUpdateMode;
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    try { binding.ReadValue(); }
                    finally { binding.DataSourceUpdateMode = mode; }
                };
            };
        }
    }
}
