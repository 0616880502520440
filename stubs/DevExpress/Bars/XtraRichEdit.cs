// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Rich text editor over RichTextBox; its Document edits the box's text at the selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Localization;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum DocumentLayoutUnit { Document, Twip, Pixel }

    public delegate void BeforePagePaintEventHandler(object sender, BeforePagePaintEventArgs e);

    /// <summary>Raised before a page is painted (never, in the stand-in: painting hooks stay idle).</summary>
    public class BeforePagePaintEventArgs : EventArgs
    {
        public BeforePagePaintEventArgs(CanvasOwnerType canvasOwnerType) { CanvasOwnerType = canvasOwnerType; }
        public CanvasOwnerType CanvasOwnerType { get; private set; }
        public PagePainter Painter { get; set; }
    }

    public class SimpleView
    {
        /// <summary>
        /// Only stored, like ActiveViewType and the sections' LineNumbering: the box never draws
        /// line numbers or changes views. The real control shows line numbers in the simple view
        /// when this is true, and switches views by ActiveViewType.
        /// </summary>
        public bool AllowDisplayLineNumbers { get; set; }
        public Padding Padding { get; set; }
    }

    public class RichEditViewRepository
    {
        public SimpleView SimpleView { get; } = new SimpleView();
    }

    public class RichEditControl : RichTextBox
    {
        bool initialized;

        public RichEditControl()
        {
            Views = new RichEditViewRepository();
            Document = new RichEditDocument(this);
            DevExpress.XtraEditors.BindingFollower.Follow(this);
        }

        public event EventHandler InitializeDocument;
        public event BeforePagePaintEventHandler BeforePagePaint;

        public RichEditViewRepository Views { get; private set; }
        public Document Document { get; private set; }
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public object MenuManager { get; set; }

        /// <summary>
        /// The initialized flag means InitializeDocument is raised once, when the control is first
        /// created. The real control raises it each time a document is created or loaded.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (initialized)
                return;
            initialized = true;
            InitializeDocument?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Layout
{
    public enum CanvasOwnerType { Control, Printer }

    /// <summary>Draws a page of the layout; projects derive their own painters.</summary>
    public class PagePainter
    {
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum LineNumberingRestart { NewPage, NewSection, Continuous }

    public class DocumentPosition
    {
        public DocumentPosition(int offset) { ToInt = offset; }
        internal int ToInt { get; private set; }
        public override string ToString() { return ToInt.ToString(); }
    }

    public class DocumentRange
    {
        public DocumentRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            End = new DocumentPosition(start + length);
            Length = length;
        }
        public DocumentPosition Start { get; private set; }
        public DocumentPosition End { get; private set; }
        public int Length { get; private set; }
    }

    public class LineNumbering
    {
        public int CountBy { get; set; }
        public int Start { get; set; }
        public LineNumberingRestart RestartType { get; set; }
    }

    public class Section
    {
        public LineNumbering LineNumbering { get; } = new LineNumbering();
    }

    public class CharacterPropertiesBase
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }
    }

    public class CharacterStyle : CharacterPropertiesBase
    {
        public CharacterStyle(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class CharacterStyleCollection : IEnumerable<CharacterStyle>
    {
        readonly List<CharacterStyle> styles = new List<CharacterStyle> { new CharacterStyle("Default Paragraph Font"), new CharacterStyle("Line Number") };

        /// <summary>The style of that name (made on first use).</summary>
        public CharacterStyle this[string name]
        {
            get
            {
                CharacterStyle style = styles.FirstOrDefault(s => s.Name == name);
                if (style == null)
                {
                    style = new CharacterStyle(name);
                    styles.Add(style);
                }
                return style;
            }
        }
        public IEnumerator<CharacterStyle> GetEnumerator() { return styles.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The font of the whole text box.</summary>
    public class DefaultCharacterProperties
    {
        readonly Control owner;
        internal DefaultCharacterProperties(Control owner) { this.owner = owner; }

        public string FontName
        {
            get { return owner.Font.Name; }
            set { owner.Font = new Font(value, owner.Font.Size); }
        }
        public float? FontSize
        {
            get { return owner.Font.Size; }
            set { if (value.HasValue) owner.Font = new Font(owner.Font.FontFamily, value.Value); }
        }
    }

    public abstract class Document
    {
        public abstract DocumentRange Selection { get; }
        public abstract DocumentPosition CaretPosition { get; set; }
        public abstract IEnumerable<Section> Sections { get; }
        public abstract CharacterStyleCollection CharacterStyles { get; }
        public abstract DefaultCharacterProperties DefaultCharacterProperties { get; }
        public abstract void Replace(DocumentRange range, string text);
        public abstract string GetText(DocumentRange range);
    }

    /// <summary>The document of a rich edit control: the text box's text, one section.</summary>
    class RichEditDocument : Document
    {
        readonly TextBoxBase box;
        readonly List<Section> sections = new List<Section> { new Section() };
        readonly CharacterStyleCollection styles = new CharacterStyleCollection();
        readonly DefaultCharacterProperties defaults;

        public RichEditDocument(TextBoxBase box)
        {
            this.box = box;
            defaults = new DefaultCharacterProperties(box);
        }

        public override DocumentRange Selection { get { return new DocumentRange(box.SelectionStart, box.SelectionLength); } }

        public override DocumentPosition CaretPosition
        {
            get { return new DocumentPosition(box.SelectionStart); }
            set
            {
                box.SelectionStart = Math.Min(value.ToInt, box.TextLength);
                box.SelectionLength = 0;
            }
        }

        public override IEnumerable<Section> Sections { get { return sections; } }
        public override CharacterStyleCollection CharacterStyles { get { return styles; } }
        public override DefaultCharacterProperties DefaultCharacterProperties { get { return defaults; } }

        public override void Replace(DocumentRange range, string text)
        {
            int start = Math.Min(range.Start.ToInt, box.TextLength);
            int length = Math.Min(range.Length, box.TextLength - start);
            // Assigning Text rebuilds the box's whole content as plain text, so formatting outside
            // the range is not kept. The caret then lands after the inserted text. The real
            // document replaces only the given range and keeps the rest of its formatting.
            box.Text = box.Text.Substring(0, start) + (text ?? "") + box.Text.Substring(start + length);
            box.SelectionStart = start + (text ?? "").Length;
            box.SelectionLength = 0;
        }

        public override string GetText(DocumentRange range)
        {
            int start = Math.Min(range.Start.ToInt, box.TextLength);
            return box.Text.Substring(start, Math.Min(range.Length, box.TextLength - start));
        }
    }
}

namespace DevExpress.XtraRichEdit.Localization
{
    public enum XtraRichEditStringId { Cut, Copy, Paste, Clear, UI_Find, UI_ReplaceCommand }

    public class XtraRichEditLocalizer : XtraLocalizer<XtraRichEditStringId>
    {
    }
}
