/*
 * Opens a control of type T inside a page of an XtraTabControl. A page whose trimmed caption
 * matches is reused; otherwise a new page gets a freshly constructed, read-only T. Each open call
 * records the tab control and the source value, selects the page, and ends by handing the data to
 * the control's OnCreateDataSource, so Control must refer to the page's T by then. New pages are
 * made read-only by a recursive pass that disables ordinary child controls and leaves only print
 * or view bar items enabled. An optional callback lets a caller adjust every child during that
 * pass, and OpenAccountVoucher loads a voucher first and uses such a callback.
 */
using DevExpress.XtraTab;
using Pellelor.Extensions;
using Pellelor.Interface;
using Pellelor.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Helper
{
    /// <summary>
    /// T must be a Control implementing IOpenOrder and must have a public constructor taking one
    /// bool, which CreateControl calls with false.
    /// </summary>
    public class PellelorOpenOrderHelper<T> where T : Control, IOpenOrder
    {
        private PellelorDpi Dpi = new PellelorDpi();
        public XtraTabControl TabControl { get; private set; }
        public PellelorOpenOrderHelper()
        {

        }
        public object SourceValue { get; private set; }
        public void OpenOrder(string caption, object sourceValue, XtraTabControl tabControl)
        {
            if (tabControl == null)
            {
                return;
            }
            this.SourceValue = sourceValue;
            this.TabControl = tabControl;
            // Pages are matched by caption alone, so opening another order under the same caption
            // loads its data into the existing page instead of adding a tab.
            var findPage = FindPage(caption);
            if (findPage != null)
            {
                TabControl.SelectedTabPage = findPage;
                var frm = findPage.Controls.OfType<T>();
                if (frm.Any())
                {
                    // Control changes only when the found page contains a T; the first one found
                    // is used.
                    Control = frm.First();
                }
            }
            else
            {
                var page = CreatePage(caption);
                // CreateControl also assigns Control, which the OnCreateDataSource call at the end
                // relies on.
                var control = CreateControl();
                page.Controls.Add(control);
                TabControl.TabPages.Add(page);
                // Only newly created pages go through the read-only pass; a reused page keeps
                // whatever enabled state it already has.
                EnabledControls(control, false);
                TabControl.SelectedTabPage = page;
            }
            Control.OnCreateDataSource(sourceValue);
        }
        public T Control { get; private set; }
        public void OpenOrder(string caption, object sourceValue, XtraTabControl tabControl, Action<Control> action)
        {
            if (tabControl == null) { return; }
            this.SourceValue = sourceValue;
            this.TabControl = tabControl;

            var findPage = FindPage(caption);
            if (findPage != null)
            {
                TabControl.SelectedTabPage = findPage ?? null;
                var frm = findPage.Controls.OfType<T>();
                if (frm.Any())
                {
                    Control = frm.First();
                }
            }
            else
            {
                var page = CreatePage(caption);
                var control = CreateControl();
                page.Controls.Add(control);
                TabControl.TabPages.Add(page);
                // The callback is applied to each child at every depth during the read-only pass,
                // and only when the page is new.
                EnabledControls(control, false, action);
                TabControl.SelectedTabPage = page;
            }
            Control.OnCreateDataSource(sourceValue);
            // Unlike the overload without a callback, this one also sets Control.Tag to true.
            Control.Tag = true;

        }

        public void OpenAccountVoucher(long orderId, Enums.PellelorOrderType orderType, Enums.PellelorOrderState orderState, XtraTabControl tabControl)
        {
            // The voucher is loaded before any tab is touched. A failed response shows its
            // message, which may restart on an invalid token, and a null value opens nothing.
            var response = new Db.Data.AccountVoucherOrder()
                .OpenOrder(orderId, orderType, orderState, true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            if (response.Value == null)
            {
                return;
            }
            SourceValue = response.Value;
            this.TabControl = tabControl;
            // Every voucher uses this one caption, so at most one voucher tab exists and a later
            // voucher reuses it.
            var findPage = FindPage("凭证详情");
            // On top of the general read-only pass, this callback hides the layout item named
            // layoutControlItem5 in each layout control and makes every column of each grid's
            // first view neither editable nor focusable.
            Action<Control> action = x =>
            {
                if (x is DevExpress.XtraLayout.LayoutControl)
                {
                    var item = (x as DevExpress.XtraLayout.LayoutControl).Items.FindByName("layoutControlItem5");
                    if (item != null)
                    {
                        item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
                if (x is DevExpress.XtraGrid.GridControl)
                {
                    ((x as DevExpress.XtraGrid.GridControl).Views
                        .First() as DevExpress.XtraGrid.Views.Grid.GridView).Columns
                        .ToList().ForEach(a =>
                            {
                                a.OptionsColumn.AllowEdit = false;
                                a.OptionsColumn.AllowFocus = false;
                            });
                }
            };
            if (findPage != null)
            {
                TabControl.SelectedTabPage = findPage ?? null;
                var frm = findPage.Controls.OfType<T>();
                if (frm.Any())
                {
                    Control = frm.First();
                }
            }
            else
            {
                var page = CreatePage("凭证详情");
                var control = CreateControl();
                page.Controls.Add(control);
                TabControl.TabPages.Add(page);
                EnabledControls(control, false, action);
                TabControl.SelectedTabPage = page;
            }
            Control.OnCreateDataSource(response.Value);
            Control.Tag = true;
        }
        private T CreateControl()
        {
            // Activator looks for a public constructor taking one bool; a T without one makes this
            // line throw MissingMethodException.
            Control = (T)Activator.CreateInstance(typeof(T), new object[] { false });
            Control.Dock = DockStyle.Fill;
            Control.Visible = true;
            return Control;
        }

        private XtraTabPage CreatePage(string caption)
        {

            // The 5-pixel padding on all four sides is scaled by Dpi.X_Rate and truncated; a rate
            // of 1.25 gives 6.
            return new XtraTabPage
            {
                Text = caption,
                Padding = new Padding((int)(5 * Dpi.X_Rate), (int)(5 * Dpi.X_Rate), (int)(5 * Dpi.X_Rate), (int)(5 * Dpi.X_Rate)),
                PageVisible = true
            };
        }

        private XtraTabPage FindPage(string caption)
        {
            if (TabControl == null)
            {
                return null;
            }
            foreach (XtraTabPage item in TabControl.TabPages)
            {
                // Both captions are trimmed and then compared ordinally and case-sensitively, so
                // leading or trailing spaces never stop a match.
                if (item.Text.Trim().Equals(caption.Trim()))
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Walks the child tree of control. A top-docked BarDockControl is not descended into;
        /// instead every item of its BarManager is enabled only if its lower-cased name contains
        /// "print" or "view", so btnPrint stays usable and btnSave is disabled. Bar docks at other
        /// edges are left as they are. Every other child is handled children-first and then has
        /// Enabled set to the argument, except grid and layout controls, which keep their own state
        /// while their contents are changed.
        /// </summary>
        protected virtual void EnabledControls(Control control, bool enabled)
        {
            if (control == null) { return; }
            foreach (var item in control.Controls.OfType<Control>())
            {
                if (item is DevExpress.XtraBars.BarDockControl)
                {
                    var m_item = item as DevExpress.XtraBars.BarDockControl;
                    if (m_item != null && m_item.Dock == DockStyle.Top)
                    {
                        var manger = m_item.Manager;
                        // A dock without a manager is skipped and the walk moves to the next
                        // child.
                        if (manger == null) { continue; }
                        manger.Items.OfType<DevExpress.XtraBars.BarItem>().ToList().ForEach(x =>
                            {
                                x.Enabled = x.Name.ToLower().Contains("print") || x.Name.ToLower().Contains("view");
                            });
                    }
                }
                else
                {
                    if (item.Controls.Count > 0)
                    {
                        EnabledControls(item, enabled);
                    }

                    if (!(item is DevExpress.XtraGrid.GridControl) && !(item is DevExpress.XtraLayout.LayoutControl))
                    {
                        item.Enabled = enabled;
                    }
                }
            }
        }
        /// <summary>
        /// Does the same walk as the overload above, then calls action on every visited child after
        /// its own handling, bar docks included, at every depth. The children of a nested control
        /// reach action before the control itself does.
        /// </summary>
        protected virtual void EnabledControls(Control control, bool enabled, Action<Control> action)
        {
            if (control == null) { return; }
            foreach (var item in control.Controls.OfType<Control>())
            {
                if (item is DevExpress.XtraBars.BarDockControl)
                {
                    var m_item = item as DevExpress.XtraBars.BarDockControl;
                    if (m_item != null && m_item.Dock == DockStyle.Top)
                    {
                        var manger = m_item.Manager;
                        if (manger == null) { continue; }
                        manger.Items.OfType<DevExpress.XtraBars.BarItem>().ToList().ForEach(x =>
                        {
                            x.Enabled = x.Name.ToLower().Contains("print") || x.Name.ToLower().Contains("view");
                        });
                    }
                }
                else
                {
                    if (item.Controls.Count > 0)
                    {
                        EnabledControls(item, enabled, action);
                    }

                    if (!(item is DevExpress.XtraGrid.GridControl) && !(item is DevExpress.XtraLayout.LayoutControl))
                    {
                        item.Enabled = enabled;
                    }
                }

                action(item);
            }
        }
    }

}
