/*
 * Provides a repository item whose popup holds a tree list of the rows in DataSource, so the user
 * can pick one row: its ValueMember becomes the edit value and its DisplayMember is shown as text.
 * KeyFieldName, ParentFieldName and DataSource pass straight through to the popup tree list.
 * Picking works through two flags. QueryPopUp clears them when the popup opens; a qualifying
 * click, Enter or the clear button sets them and closes the popup; QueryResultValue then reads
 * them to decide the new value. Display text comes from looking the edit value up in DataSource,
 * and that lookup also focuses the matching node.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using Pellelor.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorRepositoryItemTreeListSearchLookUpEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Created with the item and shared by every handler below. The constructor wires its tree
        /// list and clear button, so it is expected to be non-null from construction on.
        /// </summary>
        protected PellelorTreeListSearchLookUpPopup _PopupContainer = new PellelorTreeListSearchLookUpPopup();

        public string KeyFieldName
        {
            // Returns an empty string rather than null when the popup or its tree list is missing,
            // and the setter ignores values while the tree list is null.
            get { return _PopupContainer?.TreeList?.KeyFieldName ?? ""; }
            set
            {
                if (_PopupContainer.TreeList != null)
                {
                    _PopupContainer.TreeList.KeyFieldName = value;
                }
            }
        }
        public string ParentFieldName
        {
            get { return _PopupContainer?.TreeList?.ParentFieldName ?? ""; }
            set
            {
                if (_PopupContainer.TreeList != null)
                {
                    _PopupContainer.TreeList.ParentFieldName = value;
                }
            }
        }
        /// <summary>
        /// The column read from the focused node as the edit value and matched against EditValue
        /// for display. An empty string turns both lookups off.
        /// </summary>
        public string ValueMember { get; set; } = "";
        /// <summary>
        /// The column whose value is shown as text. When it is empty, the edit value itself is
        /// shown.
        /// </summary>
        public string DisplayMember { get; set; } = "";
        public TreeList TreeListEdit { get => _PopupContainer?.TreeList; }
        /// <summary>
        /// Set just before the popup closes to mark that this close should produce a new value, and
        /// reset on every popup open.
        /// </summary>
        private bool _OkClick;
        /// <summary>
        /// Set together with _OkClick by the clear button, so the close yields null instead of the
        /// focused node's value.
        /// </summary>
        private bool _ClearClick;
        private object _DataSource;
        public object DataSource
        {
            get { return this._DataSource; }
            set
            {
                // A previous DataTable is cleared and disposed before it is replaced, so a table
                // should not be used again once a new source is assigned. Other source types are
                // only dropped.
                if (this._DataSource is DataTable)
                {
                    ((DataTable)this._DataSource).Clear();
                    ((DataTable)this._DataSource).Dispose();
                }
                this._DataSource = null;
                this._DataSource = value;

                // The tree list binds to the same object, so the display lookups and the popup
                // rows come from one source.
                this._PopupContainer.TreeList.DataSource = this._DataSource;
            }
        }

        public PellelorRepositoryItemTreeListSearchLookUpEdit()
        {
            // The popup has a fixed size and no close button; the click, Enter and clear handlers
            // below close it.
            this.PopupControl = _PopupContainer;
            this.PopupSizeable = false;
            this.ShowPopupCloseButton = false;
            _PopupContainer.TreeList.CustomDrawColumnHeader += (object s, CustomDrawColumnHeaderEventArgs e) =>
            {
                // For headers of columns with no field name, the header info is drawn again
                // through the painter when it contains a filter button element.
                if ((e.Column.FieldName ?? "") == "")
                {
                    if (e.ElementInfos.Find(x => x.ElementInfo is TreeListFilterButtonInfoArgs) != null)
                    {
                        e.Painter.DrawObject(e.Info);
                    }
                }
            };
            _PopupContainer.TreeList.Click += (s, e) =>
            {
                // Casts the plain EventArgs to MouseEventArgs to get the click location. Clicks on
                // the footer panel or on a column header are ignored.
                TreeListHitInfo hitInfo = _PopupContainer.TreeList.CalcHitInfo(((System.Windows.Forms.MouseEventArgs)e).Location);
                if (hitInfo.HitInfoType != HitInfoType.FooterPanel && hitInfo.HitInfoType != HitInfoType.Column && _PopupContainer.TreeList.FocusedNode != null)
                {
                    // 是否有Value
                    object v = _PopupContainer.TreeList.FocusedNode.GetValue(ValueMember);
                    // A click closes the popup only when the value passes isDecimal and converts
                    // to a positive Int64. For example, a node with value 12 is accepted, while 0
                    // or null leaves the popup open.
                    if (v != null && v.isDecimal() && Convert.ToInt64(v) > 0)
                    {
                        // The flag is set before ClosePopup because closing raises
                        // QueryResultValue, which reads it.
                        _OkClick = true;
                        PopupControl.OwnerEdit.ClosePopup();
                    }
                }
            };
            // QueryPopUp resets the flags, QueryResultValue consumes them, and QueryDisplayText
            // turns the stored value back into text.
            this.QueryResultValue += this.RepositoryItemTreeListSearchLookUpEdit_QueryResultValue;
            this.QueryDisplayText += this.RepositoryItemTreeListSearchLookUpEdit_QueryDisplayText;
            this.QueryPopUp += this.RepositoryItemTreeListSearchLookUpEdit_QueryPopUp;
            _PopupContainer.ClearButton.Click += FClear_Click;



            _PopupContainer.TreeList.KeyDown += TreeList_KeyDown;

        }

        /// <summary>
        /// Unlike the click path, Enter accepts any focused node without checking its value, so a
        /// node with a null or zero value can be committed this way.
        /// </summary>
        private void TreeList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter键选中关闭
            if (e.KeyCode == Keys.Enter && _PopupContainer.TreeList.FocusedNode != null)
            {
                _OkClick = true;
                PopupControl.OwnerEdit.ClosePopup();
            }
        }
        /// <summary>
        /// Setting both flags makes QueryResultValue return null, which clears the edit value.
        /// </summary>
        private void FClear_Click(object sender, EventArgs e)
        {
            _OkClick = true;
            _ClearClick = true;
            PopupControl.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// Runs as the popup is about to open, so an earlier accept or clear does not carry over to
        /// the next close.
        /// </summary>
        private void RepositoryItemTreeListSearchLookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            _OkClick = false;
            _ClearClick = false;
        }
        private void RepositoryItemTreeListSearchLookUpEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // With no source, no edit value or an empty ValueMember, the text is empty.
            if (this.DataSource != null && e.EditValue != null && ValueMember != "")
            {
                switch (this.DataSource)
                {
                    // Rows are matched by their string forms, so a stored Int64 5 matches an edit
                    // value of Int32 5, and the first matching row wins.
                    case DataTable d:
                        // DataTable
                        var r = d.AsEnumerable().ToList().Find(
                            x => x.Field<object>(ValueMember)?.ToString() == e.EditValue.ToString());
                        if (r != null)
                        {
                            // The lookup also focuses the matching node, so the popup opens
                            // positioned on the current value.
                            _PopupContainer.TreeList.SetFocusedNode(_PopupContainer.TreeList.FindNodeByFieldValue(ValueMember, e.EditValue));
                            e.DisplayText = DisplayMember == "" ? e.EditValue.ToString() : r.Field<object>(DisplayMember)?.ToString() ?? "";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;
                    // A source that is neither a DataTable nor an IEnumerable leaves DisplayText
                    // as the event supplied it.
                    default:
                        // Enumerable
                        if (this.DataSource is IEnumerable b)
                        {
                            // Items are compared with object.Equals, which also checks the boxed
                            // type. If getValue returns a boxed Int64 5 and the edit value is
                            // Int32 5, nothing matches and the text becomes empty.
                            object m = null;
                            foreach (var item in b)
                            {
                                if (object.Equals(item.getValue<object>(ValueMember), e.EditValue))
                                {
                                    m = item;
                                    break;
                                }
                            }
                            if (m != null)
                            {
                                _PopupContainer.TreeList.SetFocusedNode(_PopupContainer.TreeList.FindNodeByFieldValue(ValueMember, e.EditValue));
                                e.DisplayText = DisplayMember == "" ? e.EditValue.ToString() : m.getValue<object>(DisplayMember)?.ToString() ?? "";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                }
            }
            else
            {
                e.DisplayText = "";
            }
        }
        private void RepositoryItemTreeListSearchLookUpEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {



            // When the popup closed without an accept or clear, e.Value is left as the event
            // supplied it.
            if (_OkClick)
            {
                if (_PopupContainer.TreeList.FocusedNode != null && !_ClearClick)
                {

                    // An empty ValueMember yields null even when a node is focused.
                    e.Value = (ValueMember == "") ? null : _PopupContainer.TreeList.FocusedNode.GetValue(ValueMember);

                }
                else
                {
                    e.Value = null;
                }

            }
        }
        /// <summary>
        /// Repeats the QueryDisplayText lookup after the base class has prepared the event, giving
        /// the same text and focused node for the same value.
        /// </summary>
        protected override void PreQueryDisplayText(DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            base.PreQueryDisplayText(e);
            if (this.DataSource != null && e.EditValue != null && ValueMember != "")
            {
                switch (this.DataSource)
                {
                    case DataTable d:
                        // DataTable
                        var r = d.AsEnumerable().ToList().Find(
                            x => x.Field<object>(ValueMember)?.ToString() == e.EditValue.ToString());
                        if (r != null)
                        {
                            _PopupContainer.TreeList.SetFocusedNode(_PopupContainer.TreeList.FindNodeByFieldValue(ValueMember, e.EditValue));
                            e.DisplayText = DisplayMember == "" ? e.EditValue.ToString() : r.Field<object>(DisplayMember)?.ToString() ?? "";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;
                    default:
                        // Enumerable
                        if (this.DataSource is IEnumerable b)
                        {
                            object m = null;
                            foreach (var item in b)
                            {
                                if (object.Equals(item.getValue<object>(ValueMember), e.EditValue))
                                {
                                    m = item;
                                    break;
                                }
                            }
                            if (m != null)
                            {
                                _PopupContainer.TreeList.SetFocusedNode(_PopupContainer.TreeList.FindNodeByFieldValue(ValueMember, e.EditValue));
                                e.DisplayText = DisplayMember == "" ? e.EditValue.ToString() : m.getValue<object>(DisplayMember)?.ToString() ?? "";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                }
            }
            else
            {
                e.DisplayText = "";
            }
        }



        #region Dispose & Initial
        /// <summary>
        /// Disposes the components container only when one exists, then disposes the base item.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
