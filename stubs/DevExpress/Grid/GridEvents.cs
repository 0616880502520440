// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>Painting hook of a row; not raised by the stand-in.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Painting hook of a cell; not raised by the stand-in.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public object CellValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Text and image of a painted element.</summary>
    public class DrawInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
        public Rectangle Bounds { get; set; }
    }

    /// <summary>Painting hook of a footer cell; not raised by the stand-in.</summary>
    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public DrawInfoArgs Info { get; } = new DrawInfoArgs();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    /// <summary>Painting hook of a row indicator; not raised by the stand-in.</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public DevExpress.Utils.Drawing.IndicatorObjectInfoArgs Info { get; } = new DevExpress.Utils.Drawing.IndicatorObjectInfoArgs();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Lets a handler choose the editor of one cell; not raised by the stand-in.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
        public object CellValue { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// The stub's hit kinds are a subset of DevExpress's GridHitTest, which also names places such
    /// as the group panel, group row buttons, row footers, the filter panel and the scroll bars.
    /// </summary>
    public enum GridHitTest
    {
        None,
        Row,
        RowCell,
        RowIndicator,
        Column,
        ColumnPanel,
        EmptyRow,
        Footer
    }

    /// <summary>What is under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>What a row indicator cell shows.</summary>
    public class IndicatorObjectInfoArgs : DevExpress.XtraGrid.Views.Grid.DrawInfoArgs
    {
    }
}
