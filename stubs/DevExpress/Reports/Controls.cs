// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report element placed in a band; sizes are in report units (Dpi per inch).</summary>
    public class XRControl : Component
    {
        public XRControl()
        {
            DataBindings = new XRBindingCollection(this);
        }

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public DevExpress.Utils.PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float Dpi { get; set; } = 100F;
        public float BorderWidth { get; set; } = 1F;
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool WordWrap { get; set; } = true;
        public bool AutoWidth { get; set; }
        public XRControlStylePriority StylePriority { get; } = new XRControlStylePriority();
        public XRControlScripts Scripts { get; } = new XRControlScripts();
        public XRBindingCollection DataBindings { get; }
        public XRControlCollection Controls { get; } = new XRControlCollection();

        public event PrintEventHandler BeforePrint;

        internal void RaiseBeforePrint()
        {
            BeforePrint?.Invoke(this, new PrintEventArgs());
        }

        /// <summary>Finds a control by name among the children (and their children when deep).</summary>
        internal XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (XRControl c in Controls)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                XRControl found = c.FindControl(name, ignoreCase);
                if (found != null) return found;
            }
            return null;
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRControlStylePriority
    {
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Names of script handlers kept in a report file; this stand-in runs no scripts.</summary>
    public class XRControlScripts
    {
        public string OnBeforePrint { get; set; }
    }

    public class XRControlCollection : IEnumerable
    {
        private readonly List<XRControl> _items = new List<XRControl>();

        public void Add(XRControl control)
        {
            _items.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            _items.AddRange(controls);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    /// <summary>Binds a control property (only "Text" is drawn) to a member of a data object.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
            : this(propertyName, dataSource, dataMember)
        {
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }

        /// <summary>
        /// The bound value read from source, as text. A member "OrderInfo.Code|Code" names
        /// alternatives: the first path that source has is read.
        /// </summary>
        internal string TextFrom(object source, out bool found)
        {
            object value = null;
            found = false;
            foreach (string path in (DataMember ?? "").Split('|'))
            {
                value = ReportLayout.Resolve(source, path, out found);
                if (found) break;
            }
            if (value == null) return "";
            return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format(FormatString, value);
        }
    }

    public class XRBindingCollection
    {
        private readonly XRControl _owner;
        private readonly List<XRBinding> _items = new List<XRBinding>();

        internal XRBindingCollection(XRControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// A new binding for a property replaces the one it had. A "Text" binding that carries its
        /// own data object sets the text now; one without is read from the data as its band prints.
        /// </summary>
        public void Add(XRBinding binding)
        {
            _items.RemoveAll(b => b.PropertyName == binding.PropertyName);
            _items.Add(binding);
            if (binding.DataSource != null && binding.PropertyName == "Text") _owner.Text = binding.TextFrom(binding.DataSource, out _);
        }

        public void Clear()
        {
            _items.Clear();
        }

        internal XRBinding this[string propertyName]
        {
            get { return _items.Find(b => b.PropertyName == propertyName); }
        }
    }
}
