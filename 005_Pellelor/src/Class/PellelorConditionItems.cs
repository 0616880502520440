/*
 * Keeps a list of query-condition items and sets up each item's editor from data that listeners
 * supply. Each Add builds the item and runs SetItem before appending it, so OnCreateItem handlers
 * see the item before it is in the list. The handler fills an argument object with data source,
 * member names and columns. SetItem then applies these according to the editor kind: combo box,
 * lookup with a grid variant, or tree-list search lookup.
 */
namespace Pellelor.Class
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Pellelor.Controls.PellelorControls.Editors;
    using Pellelor.Enums;
    using Pellelor.Extensions;
    using Pellelor.PellelorEventArgs;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    public class PellelorConditionItems : List<PellelorConditionItem>
    {
        /// <summary>
        /// Raised once per added item, before the editor is configured. Whatever the handler writes
        /// into the argument object is what SetItem uses.
        /// </summary>
        public event CreateItemHandler OnCreateItem;

        /// <summary>
        /// The two overloads differ only in passing an actor. Both return the item already
        /// configured and appended.
        /// </summary>
        public PellelorConditionItem Add(string filedName, System.Data.SqlDbType dbType, string caption, Type editorType, PellelorTextDisplay displayFormat)
        {
            var item = new PellelorConditionItem(filedName, dbType, caption, editorType, displayFormat);
            SetItem(item);
            base.Add(item);
            return item;
        }

        public PellelorConditionItem Add(string filedName, System.Data.SqlDbType dbType, string caption, Type editorType, PellelorTextDisplay displayFormat, PellelorActor actor)
        {
            var item = new PellelorConditionItem(filedName, dbType, caption, editorType, displayFormat, actor);
            SetItem(item);
            base.Add(item);
            return item;
        }

        protected virtual void SetItem(PellelorConditionItem item)
        {
            // FieldName, Caption and Editor are seeded from the item. The data source, member
            // names, key and parent fields and columns are left for the handler to fill in.
            var args = new ConditonItemCreateEventArgs() { FieldName = item.FiledName, Caption = item.Caption, Editor = item.Editor };
            this.OnCreateItem?.Invoke(item, args);

            if (item.Editor is RepositoryItemComboBox)
            {
                var combo = item.Editor as RepositoryItemComboBox;
                // Hiding the text editor limits the combo box to picking from its list.
                combo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                if (args.DataSource != null)
                {
                    // Only arrays are inspected, and only their last element is tested. If that
                    // element is an enum value, both display events are wired to show the
                    // getDescription text.
                    if (args.DataSource.GetType().IsArray)
                    {
                        var lastItem = ((System.Collections.IEnumerable)args.DataSource).Cast<object>().LastOrDefault();
                        if (lastItem != null && lastItem.GetType().IsEnum)
                        {
                            combo.CustomDisplayText += (object s, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) =>
                            {
                                if (e.Value != null && e.Value.GetType().IsEnum)
                                {
                                    e.DisplayText = (e.Value as Enum).getDescription();
                                }
                            };

                            combo.CustomItemDisplayText += (object s, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e) =>
                              {
                                  if (e.Value != null && e.Value.GetType().IsEnum)
                                  {
                                      e.DisplayText = (e.Item as Enum).getDescription();
                                  }
                              };
                        }
                    }

                    foreach (var itm in args.DataSource)
                    {
                        // Elements are added in order and keep their own values, enums included,
                        // so only the shown text changes.
                        combo.Items.Add(itm);
                    }
                }
            }
            else if (item.Editor is RepositoryItemLookUpEditBase)
            {
                var edit = item.Editor as RepositoryItemLookUpEditBase;
                edit.DataSource = args.DataSource;
                edit.DisplayMember = args.DisplayMember;
                edit.ValueMember = args.ValueMember;
                edit.ShowFooter = false;
                edit.NullText = "";
                // On each popup, the control named "teFind" is looked up in the popup window, and
                // a TextEdit found there gets EditValueChangedDelay 100. The conditional's other
                // branch only makes the assignment an expression.
                edit.Popup += (s, e) =>
                  {
                      var findBoxes = ((DevExpress.Utils.Win.IPopupControl)s).PopupWindow.Controls.Find("teFind", true);
                      if (findBoxes != null && findBoxes.Any())
                      {
                          _ = findBoxes.First() is TextEdit box ? box.Properties.EditValueChangedDelay = 100 : 100;
                      }
                  };


                if (item.Editor is RepositoryItemGridLookUpEditBase)
                {
                    var lookUpEditBase = item.Editor as RepositoryItemGridLookUpEditBase;
                    // The old view is disposed and replaced with a new GridView, so the columns
                    // start empty.
                    lookUpEditBase.View?.Dispose();
                    lookUpEditBase.View = null;
                    lookUpEditBase.View = new GridView()
                    {
                        FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus,
                        IndicatorWidth = 40
                    };

                    if (args.Columns != null && args.Columns.Any())
                    {
                        // Each Columns entry maps a field name (key) to a caption (value). The
                        // ValueMember column is created but hidden, and filtering is turned off on
                        // every column.
                        foreach (KeyValuePair<string, string> itm in args.Columns)
                        {
                            var column = new GridColumn()
                            {
                                Caption = itm.Value,
                                FieldName = itm.Key,
                                Visible = !itm.Key.Equals(args.ValueMember)
                            };
                            column.OptionsFilter.AllowFilter = false;
                            _ = lookUpEditBase.View.Columns.Add(column);
                        }
                    }

                    lookUpEditBase.View.OptionsSelection.EnableAppearanceFocusedCell = false;
                    lookUpEditBase.View.OptionsView.ShowGroupPanel = false;
                    lookUpEditBase.View.CustomDrawRowIndicator += (s, e) =>
                      {
                          // Numbers data rows from 1, so handle 0 shows "1" and handle 9 shows
                          // "10". Negative handles get no text, and no indicator image is drawn.
                          e.Info.DisplayText = e.RowHandle >= 0 ? (e.RowHandle + 1).ToString() : "";
                          e.Info.ImageIndex = -1;
                      };
                }
            }
            else if (item.Editor is PellelorRepositoryItemTreeListSearchLookUpEdit)
            {
                // Gets the same binding as the lookup, plus KeyFieldName and ParentFieldName,
                // which tell the tree how rows nest. Columns go to TreeListEdit under the same
                // hide and no-filter rules.
                var edit = item.Editor as PellelorRepositoryItemTreeListSearchLookUpEdit;
                edit.DataSource = args.DataSource;
                edit.DisplayMember = args.DisplayMember;
                edit.ValueMember = args.ValueMember;
                edit.KeyFieldName = args.KeyFieldName;
                edit.ParentFieldName = args.ParentFieldName;
                edit.NullText = "";
                if (args.Columns != null && args.Columns.Any())
                {
                    foreach (KeyValuePair<string, string> itm in args.Columns)
                    {
                        var col = new TreeListColumn()
                        {
                            Caption = itm.Value,
                            FieldName = itm.Key,
                            Visible = !itm.Key.Equals(args.ValueMember)
                        };
                        col.OptionsFilter.AllowFilter = false;
                        _ = edit.TreeListEdit.Columns.Add(col);
                    }
                }
            }
        }

        /// <summary>
        /// Signature for OnCreateItem, whose sender is the PellelorConditionItem being added.
        /// </summary>
        public delegate void CreateItemHandler(object sender, ConditonItemCreateEventArgs e);
    }
}
