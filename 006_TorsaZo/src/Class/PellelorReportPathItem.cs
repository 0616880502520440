/*
 * Bindable print settings for one document: template path, title, page size, four margins, copy
 * count and a print switch. Each setter stores its value and raises PropertyChanged with the
 * nameof string, without checking whether the value changed, so a listener sees every assignment.
 * The backing fields are initialized in the data region at the end. ValidateDefault fills a blank
 * Path and Title and any negative numbers, but leaves PrintCopies and IsEnabledPrint alone.
 */
using System.ComponentModel;

namespace TorsaZo.Class
{
    /// <summary>
    /// Print settings for one document type. Numeric fields start at -1, meaning not set.
    /// PellelorReportPath.ValidateDefault replaces any negative value with the attribute default,
    /// so 0 is kept as a real size or margin.
    /// </summary>
    public class PellelorReportPathItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at the default false, so IsEnabledPrint reads false until something sets it, and
        /// ValidateDefault never changes it.
        /// </summary>
        private bool _isenabledprint;
        /// <summary>
        /// 路径
        /// </summary>
        public string Path
        {
            get => _path;

            set
            {
                _path = value;
                this.OnPropertyChanged(nameof(Path));
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get => _title;

            set
            {
                _title = value;
                this.OnPropertyChanged(nameof(Title));
            }
        }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height
        {
            get => _height;

            set
            {
                _height = value;
                this.OnPropertyChanged(nameof(Height));
            }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width
        {
            get => _width;

            set
            {
                _width = value;
                this.OnPropertyChanged(nameof(Width));
            }
        }
        /// <summary>
        /// 纸张数量
        /// </summary>
        public short PrintCopies
        {
            // Stored as a short and starting at 1. No range check is applied, so 0 or a negative
            // count is accepted as given.
            get => _printCopies;

            set
            {
                _printCopies = value;
                this.OnPropertyChanged(nameof(PrintCopies));
            }
        }
        /// <summary>
        /// 边距 上
        /// </summary>
        public int Top
        {
            get => _top;

            set
            {
                _top = value;
                this.OnPropertyChanged(nameof(Top));
            }
        }
        /// <summary>
        /// 边距 下
        /// </summary>
        public int Bottom
        {
            get => _bottom;

            set
            {
                _bottom = value;
                this.OnPropertyChanged(nameof(Bottom));
            }
        }
        /// <summary>
        /// 边距 左
        /// </summary>
        public int Left
        {
            get => _left;

            set
            {
                _left = value;
                this.OnPropertyChanged(nameof(Left));
            }
        }
        /// <summary>
        /// 边距 右
        /// </summary>
        public int Right
        {
            get => _right;

            set
            {
                _right = value;
                this.OnPropertyChanged(nameof(Right));
            }
        }
        /// <summary>
        /// 是否启用打印
        /// </summary>
        public bool IsEnabledPrint
        {
            get => _isenabledprint;

            set
            {
                _isenabledprint = value;
                this.OnPropertyChanged(nameof(IsEnabledPrint));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke makes raising the event with no subscribers do nothing. Each
        /// setter passes its name through nameof, which keeps the name in step with renames.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #region DATA MEMBER

        /// <summary>
        /// Path and Title start as empty strings, which ValidateDefault treats as blank and
        /// replaces.
        /// </summary>
        private string _path = "";
        private string _title = "";
        private int _height = -1;
        private int _width = -1;
        private int _top = -1;
        private int _bottom = -1;
        private int _left = -1;
        private int _right = -1;
        private short _printCopies = 1;
        #endregion
    }
}
