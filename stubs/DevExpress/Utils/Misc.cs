// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Mouse arguments of the suite's controls; handlers may mark them handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public static class ObjectExtensions
    {
        /// <summary>Runs <paramref name="action"/> with the object when it is not null.</summary>
        public static void IfNotNull<T>(this T obj, Action<T> action) where T : class
        {
            if (obj != null) action(obj);
        }
    }

    public enum ImageContentAnimationType { None, Default }
    public enum ContextItemAlignment { TopNear, TopFar, BottomNear, BottomFar, NearTop, NearBottom, FarTop, FarBottom, Center, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight, MiddleLeft, MiddleRight }
    public enum ContextItemVisibility { Auto, Visible, Hidden, MouseOut }

    /// <summary>A button shown over an item of a gallery; clicking it raises the owner's ContextButtonClick.</summary>
    public class ContextItem
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public Guid Id { get; set; }
        public ContextItemAlignment Alignment { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public Image Glyph { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ContextButton : ContextItem
    {
    }

    public class CheckContextButton : ContextItem
    {
        public bool Checked { get; set; }
    }

    public class ContextItemCollection : List<ContextItem>
    {
        public ContextItem this[string name]
        {
            get { return this.Find(x => x.Name == name); }
        }
    }

    public class ContextItemCollectionOptions
    {
        public Color TopPanelColor { get; set; }
        public Color BottomPanelColor { get; set; }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, object dataItem)
        {
            this.Item = item;
            this.DataItem = dataItem;
        }
        public ContextItem Item { get; }
        public object DataItem { get; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, Squeeze, ZoomInside, ZoomOutside, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, StretchHorizontal, StretchVertical }

    /// <summary>What a painter draws; painting events of the stand-in are not raised.</summary>
    public class ObjectInfoArgs
    {
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }

    public class DrawElementInfo
    {
        public ObjectInfoArgs ElementInfo { get; set; }
    }

    /// <summary>A graphics surface handed to painting code.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { this.Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Win
{
    /// <summary>An editor with a popup window (the window while it shows, else null).</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}

namespace DevExpress.Utils.Extensions
{
    /// <summary>Keeps the namespace that the project\'s files import.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.DragDrop
{
    /// <summary>Keeps the namespace that the project\'s files import.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class CalendarObjectViewInfo
    {
    }

    public class BaseEditViewInfo : IDisposable
    {
        public void Dispose() { }
    }

    public class PictureEditViewInfo : BaseEditViewInfo
    {
        public Image Image { get; set; }
        public Rectangle PictureScreenBounds { get; set; }
        public RectangleF PictureSourceBounds { get; set; }
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>Keeps the namespace that the project\'s files import.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Keeps the namespace that the project\'s files import.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Skins.Info
{
    /// <summary>Keeps the namespace that the project\'s files import.</summary>
    internal static class NamespaceMarker
    {
    }
}
