/*
 * Edits, creates or displays one product in a three-tab dialog: basic fields, a category tree with
 * year, season, audience and features, and a specs-by-models grid whose cells can hold factory
 * codes. Construction reads the last saved product from the user's cache file and builds an
 * industry drop-down. InitializeDataSource then fills every option list for the chosen industry,
 * and LoadProduct fills the shared _Product from the server or the cache before LoadProductInfo
 * binds the controls and pivots the spec list into a DataTable. Changes to the spec and model tag
 * groups reshape that table through CreateSpecsRow, CreateModelColumn and CreateView. Save
 * validates, turns the table back into a list, sends _Product to the server, puts the returned
 * codes and a ProductInfo in Value and rewrites the cache. Option lists must load before a product
 * is bound, and ClearBinding must run before any reload because LoadProductInfo adds the bindings
 * again.
 */
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using Pellelor.Model;
using Pellelor.Web;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier.PuchaseSellOrder
{
    /// <summary>
    /// Working state lives in the fields at the end of the class: _Product is what Save sends,
    /// _Cache is the last successful save, industryButton carries the current industry id in its
    /// Tag, and isEdited suppresses one grid rebuild after a rename from the context menu.
    /// </summary>
    public class Product : BaseEditDialog
    {
        /// <summary>
        /// Shared setup that both public constructors run first through this(). _Product is created
        /// before InitializeComponent and before any binding, and the two tag-group
        /// EditValueChanged handlers are attached here rather than in the designer code.
        /// </summary>
        public Product()
        {
            _Product = new CreateUpdateProduct();
            InitializeComponent();
            SystemModel.EditValueChanged += SystemModel_EditValueChanged;
            SystemSpecs.EditValueChanged += SystemSpecs_EditValueChanged;
            // An empty DataTable lets handlers that test gridControl1.DataSource is DataTable,
            // such as txtSpecs_KeyDown, work before any product is loaded.
            gridControl1.DataSource = new DataTable();
            CreateValueMember();
            CreateColumns();
            // Reads the previous product written by SaveCache from the current user's cache path;
            // the next statement handles a null result by falling back to the first industry.
            _Cache = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Limit.Com.User.CachePath, PellelorEncryptType.PellelorSecurity);
            // The cached IndustryId selects the initial industry; when no listed industry has that
            // id, or there is no cache, the first one from GetIndustry is used. Each GetIndustry
            // call sends its own server query.
            industryButton = _Cache != null
                ? CreateDropButton(GetIndustry().Find(x => x.Id == _Cache.Product.Product.IndustryId) ??
                                   GetIndustry().First(), GetIndustry())
                : CreateDropButton(GetIndustry().First(), GetIndustry());
            // The drop-down opens under the button: its display rectangle is converted to screen
            // coordinates and the popup is shown at that rectangle's left edge and bottom edge.
            industryButton.Click += (s, e) =>
            {
                (industryButton.DropDownControl as PopupMenu)?.ShowPopup(new Point(
                    industryButton.RectangleToScreen(industryButton.DisplayRectangle).X,
                    industryButton.RectangleToScreen(industryButton.DisplayRectangle).Bottom));
            };
            gridView1.FocusedColumnChanged += gridView_FocusedColumnChanged;
            gridView1.FocusedRowChanged += gridView_FocusedRowChanged;
            // Called with 1800 and the year after Limit.Com.Date, replacing the 1800-only minimum
            // and maximum set in the designer.
            SpinYear.SetStyle(PellelorTextDisplay.Year, 1800, Limit.Com.Date.Year + 1);
        }

        /// <summary>
        /// Opens a blank product for a given item number and up-dealer. If the industry button
        /// already holds an industry, its option lists load first; LoadProduct with id 0 and no
        /// cache then only binds the blank record.
        /// </summary>
        public Product(PellelorFormEditType editType, string no, int updealerId, bool ispurchased = false) : this()
        {
            _Product.Product.No = no;
            // Kept separately so QueryProductByNoAndBand can set the up-dealer again after copying
            // a found product over _Product.Product.
            _updealerid = updealerId;
            _Product.Product.UpDealerId = updealerId;
            EditType = editType;
            SetEnabled(editType);
            if (industryButton.Tag != null)
            {
                IndustryTagChanged(industryButton);
            }
            if (!LoadProduct(0, null))
            {
                Close();
            }
            SetControlState(ispurchased);
        }

        /// <summary>
        /// Opens an existing product. The caller's industry overrides whatever the cache chose in
        /// this(), its option lists load before LoadProduct so stored category, feature and spec
        /// choices can be matched, and a failed server query closes the dialog.
        /// </summary>
        public Product(PellelorFormEditType editType, long productId, int industryId, string industry,
            bool ispurchased = false) : this()
        {
            _Product.Product.ProductId = productId;
            EditType = editType;
            SetEnabled(editType);
            industryButton.Tag = industryId;
            industryButton.Text = industry;
            IndustryTagChanged(industryButton);
            if (!LoadProduct(productId))
            {
                Close();
            }
            SetControlState(ispurchased);
        }

        /// <summary>
        /// Example: Modify with ispurchased shows only the save-as-new button and captions OK
        /// "修改(&amp;Y)"; Create with ispurchased shows the copy-last and query buttons, and
        /// copy-last is enabled only when the cache holds a product. The fill buttons shown here
        /// for Create and CreateByOrder are shown or hidden again by
        /// UsedFactoryCode_CheckedChanged.
        /// </summary>
        private void SetControlState(bool ispurchased)
        {
            // Makes the category tree build its nodes from the data source already assigned.
            SystemProductClass.ForceInitialize();
            butSaveNewProduct.Visible = ispurchased && EditType == PellelorFormEditType.Modify;
            butSaveNewProduct.BringToFront();
            butCopyProduct.Visible = ispurchased && EditType != PellelorFormEditType.Readonly && EditType != PellelorFormEditType.Modify;
            butQueryProduct.Visible = ispurchased && EditType != PellelorFormEditType.Readonly && EditType != PellelorFormEditType.Modify;
            butCopyProduct.Enabled = _Cache != null && _Cache.Product?.Product != null;
            // butOk_Click checks this caption for "确定" when it chooses its confirmation question.
            butOk.Text = EditType == PellelorFormEditType.Modify && ispurchased ? "修改(&Y)" : "确定(&Y)";
            // Window title: a view title for Readonly, a modify title for Modify and a new-product
            // title for every other edit type.
            Text = EditType == PellelorFormEditType.Readonly
               ? "查看商品"
               : EditType == PellelorFormEditType.Modify
                   ? "修改商品"
                   : "新建商品";
            butAll.Visible = EditType == PellelorFormEditType.Create | EditType == PellelorFormEditType.CreateByOrder;
            butDown.Visible = EditType == PellelorFormEditType.Create | EditType == PellelorFormEditType.CreateByOrder;
            butRight.Visible = EditType == PellelorFormEditType.Create | EditType == PellelorFormEditType.CreateByOrder;
        }

        /// <summary>
        /// Loads the option lists for the industry id held in the button's Tag and closes the
        /// dialog when that query fails.
        /// </summary>
        private void IndustryTagChanged(DropDownButton button)
        {
            if (!InitializeDataSource(button.Tag.getValue<int>()))
            {
                Close();
            }
        }

        /// <summary>
        /// Readonly disables every group and tag editor and turns their ShowKey off. The industry
        /// button is enabled only for types other than Readonly and Modify, so an existing
        /// product's industry can't be switched here.
        /// </summary>
        private void SetEnabled(PellelorFormEditType editType)
        {
            groupControl8.Enabled = !(editType == PellelorFormEditType.Readonly);
            groupControl4.Enabled = !(editType == PellelorFormEditType.Readonly);
            groupControl7.Enabled = !(editType == PellelorFormEditType.Readonly);
            groupControl3.Enabled = !(editType == PellelorFormEditType.Readonly);
            groupControl2.Enabled = !(editType == PellelorFormEditType.Readonly);
            groupControl1.Enabled = !(editType == PellelorFormEditType.Readonly);
            SystemFeatures.ShowKey = !(editType == PellelorFormEditType.Readonly);
            SystemSpecs.ShowKey = !(editType == PellelorFormEditType.Readonly);
            SystemModel.ShowKey = !(editType == PellelorFormEditType.Readonly);
            industryButton.Enabled = editType != PellelorFormEditType.Readonly && (editType != PellelorFormEditType.Modify);
            SystemFeatures.Enabled = !(editType == PellelorFormEditType.Readonly);
            SystemSpecs.Enabled = !(editType == PellelorFormEditType.Readonly);
            SystemModel.Enabled = !(editType == PellelorFormEditType.Readonly);
            pellelorScrollableControl1.Enabled = !(editType == PellelorFormEditType.Readonly);
            pellelorScrollableControl2.Enabled = !(editType == PellelorFormEditType.Readonly);
            pellelorScrollableControl3.Enabled = !(editType == PellelorFormEditType.Readonly);
        }

        /// <summary>
        /// Names of the properties the list controls read from the lists assigned in
        /// InitializeDataSource; Id and ParentId make SystemProductClass a tree, and Id is the
        /// value read from focused nodes by FocusedNodeChanged and Save.
        /// </summary>
        private void CreateValueMember()
        {
            SystemAdaptation.ValueMember = "Id";
            SystemAdaptation.DisplayMember = "Adaptation";
            SystemFeatures.DisplayValue = "Features";
            SystemSpecs.DisplayValue = "Specs";
            SystemModel.DisplayValue = "Model";
            SystemProductClass.KeyFieldName = "Id";
            SystemProductClass.ParentFieldName = "ParentId";
        }

        /// <summary>
        /// Shows a wait form while one server query returns a JSON array of six lists in fixed
        /// order: adaptations, features, models, specs, model groups and product classes. The
        /// indexes below must follow the server's order. On failure the error is shown, false is
        /// returned and the previous lists stay in place.
        /// </summary>
        private bool InitializeDataSource(int IndustryId)
        {
            // The using block disposes the splash manager on both return paths.
            using (var splashScreenManager = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                splashScreenManager.ShowWaitForm();
                var response = new Pellelor.Db.Data.PurchaseSellOrder().QueryProductSystemParameter(IndustryId, false);
                if (!response.Succeed)
                {
                    response.showMessage();
                    return false;
                }
                var datasource = response.Value.deserializeObject<List<object>>();
                SystemAdaptation.DataSource = datasource[0].deserializeObject<List<AdaptationInfo>>();
                SystemFeatures.DataSource = datasource[1].deserializeObject<List<FeaturesInfo>>();
                SystemModel.DataSource = datasource[2].deserializeObject<List<ModelInfo>>();
                SystemSpecs.DataSource = datasource[3].deserializeObject<List<SpecsInfo>>();
                gridModelGroup.DataSource = datasource[4].deserializeObject<List<ModelGroupInfo>>();
                SystemProductClass.DataSource = datasource[5].deserializeObject<List<ProductClassInfo>>();
                return true;
            }
        }

        /// <summary>
        /// Two modes. A positive ProductId loads product, attribute and spec list from the server
        /// into _Product. Otherwise a cache holding both product and attribute is copied into the
        /// existing _Product objects; SpecsMode is not copied, so specs and models then come only
        /// from the cached SpecsGroup and ModelGroup strings. Either way LoadProductInfo binds and
        /// draws the result, and only a failed server query returns false.
        /// </summary>
        private bool LoadProduct(long ProductId = 0, PellelorCache loadData = null)
        {
            if (ProductId > 0)
            {
                var response = new Pellelor.Db.Data.PurchaseSellOrder().QueryProductParameter(ProductId, false);
                if (!response.Succeed)
                {
                    response.showMessage();
                    return false;
                }
                // Element 0 is the product, 1 its attribute, 2 the list of spec, model and code
                // entries.
                var datasource = response.Value.deserializeObject<List<object>>();
                _Product.Product = datasource[0].deserializeObject<ProductInfo>();
                _Product.Attribute = datasource[1].deserializeObject<ProductAttribute>();
                _Product.SpecsMode = datasource[2].deserializeObject<List<ProductSpecsModel>>();
            }
            else
            {
                if (loadData != null && loadData.Product.Product != null && loadData.Product.Attribute != null)
                {
                    // An IndustryId of 0 keeps the current industry; a different non-zero one
                    // switches the button and reloads the option lists before the cached choices
                    // are applied, so both refer to the same industry.
                    if (loadData.Product.Product.IndustryId != 0 &&
                        industryButton.Tag.getValue<int>() != loadData.Product.Product.IndustryId)
                    {
                        industryButton.Text = loadData.Product.Product.Industry;
                        industryButton.Tag = loadData.Product.Product.IndustryId;
                        IndustryTagChanged(industryButton);
                    }
                    loadData.Product.Product.copyTo(_Product.Product);
                    loadData.Product.Attribute.copyTo(_Product.Attribute);
                }
            }
            LoadProductInfo();
            return true;
        }

        /// <summary>
        /// Columns for the model-group grid; the field names Title and Models are the
        /// ModelGroupInfo members that schModelGroup_KeyDown searches and gvModelGroup_KeyDown
        /// copies into SystemModel.
        /// </summary>
        private void CreateColumns()
        {
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("Title", "标题", true, false, false, false, 120, 120,
                DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            columns.Add(new GridViewColumnStyle("Models", "型号", true, false, false, false, 180, 180,
                DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            PellelorGridViewHelper.CreateColumns(gvModelGroup, columns);
        }

        /// <summary>
        /// Returns null after showing the server's message when the industry query fails.
        /// </summary>
        private List<Industrynfo> GetIndustry()
        {
            var reponse = new DbCommon().QueryMerchantIndustry(true);
            if (!reponse.Succeed)
            {
                reponse.showMessage();
                return null;
            }
            return reponse.Value.deserializeObject<List<Industrynfo>>();
        }

        /// <summary>
        /// Two-way bindings from the product-tab controls to _Product.Product, written to the
        /// object on every property change. WinForms refuses a second binding of the same control
        /// property, so every later path that reaches this through LoadProductInfo calls
        /// ClearBinding first.
        /// </summary>
        private void Binding()
        {
            No.DataBindings.Add("Text", _Product.Product, "No", false, DataSourceUpdateMode.OnPropertyChanged);
            Band.DataBindings.Add("Text", _Product.Product, "Band", false, DataSourceUpdateMode.OnPropertyChanged);
            Commodity.DataBindings.Add("Text", _Product.Product, "Commodity", false,
                DataSourceUpdateMode.OnPropertyChanged);
            Measure.DataBindings.Add("Text", _Product.Product, "Measure", false, DataSourceUpdateMode.OnPropertyChanged);
            MeasureRemark.DataBindings.Add("Text", _Product.Product, "MeasureRemark", false,
                DataSourceUpdateMode.OnPropertyChanged);
            Materials.DataBindings.Add("Text", _Product.Product, "Materials", false,
                DataSourceUpdateMode.OnPropertyChanged);
            Production.DataBindings.Add("Text", _Product.Product, "Production", false,
                DataSourceUpdateMode.OnPropertyChanged);
            Grade.DataBindings.Add("Text", _Product.Product, "Grade", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Product.Product, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            UsedFactoryCode.DataBindings.Add("Checked", _Product.Product, "UsedFactoryCode", false,
                DataSourceUpdateMode.OnPropertyChanged);
            // The spin editor's text binds to Year; Save separately checks SpinYear.Text for
            // exactly four characters.
            SpinYear.DataBindings.Add("Text", _Product.Product, "Year", false, DataSourceUpdateMode.OnPropertyChanged);
            txtCustomClass.DataBindings.Add("Text", _Product.Product, "CustomClass", false,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Removes the bindings added by Binding so that Binding can run again on the next reload.
        /// </summary>
        private void ClearBinding()
        {
            No.DataBindings.Clear();
            Band.DataBindings.Clear();
            Commodity.DataBindings.Clear();
            Measure.DataBindings.Clear();
            MeasureRemark.DataBindings.Clear();
            Materials.DataBindings.Clear();
            Production.DataBindings.Clear();
            Grade.DataBindings.Clear();
            Remark.DataBindings.Clear();
            UsedFactoryCode.DataBindings.Clear();
            SpinYear.DataBindings.Clear();
            txtCustomClass.DataBindings.Clear();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            No.Focus();
        }

        /// <summary>
        /// Tab captions carry their shortcut: for "分类(F3)" IndexOf("F") finds the F, the
        /// two-character substring is "F3", GetKey turns it into Keys.F3, and a matching key press
        /// selects that tab and focuses its first input. The event is marked handled and still
        /// passed to the base form.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            foreach (TabNavigationPage page in tabPane1.Pages)
            {
                if (page.Caption.Contains("F"))
                {
                    string shortcut = page.Caption.Substring(page.Caption.IndexOf("F"), 2);
                    if (!shortcut.Equals(""))
                    {
                        if (e.KeyCode == GetKey(shortcut))
                        {
                            tabPane1.SelectedPage = page;
                            page.Select();
                            e.Handled = true;
                            if (tabSpecs == page)
                            {
                                txtSpecs.Focus();
                                break;
                            }
                            if (tabProduct == page)
                            {
                                No.Focus();
                                break;
                            }
                            if (tabClass == page)
                            {
                                schClass.Focus();
                            }
                            break;
                        }
                    }
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Maps the texts "F1" to "F12" to the matching Keys values; any other text gives
        /// Keys.None.
        /// </summary>
        private Keys GetKey(string s)
        {
            switch (s)
            {
                case "F1":
                    return Keys.F1;

                case "F2":
                    return Keys.F2;

                case "F3":
                    return Keys.F3;

                case "F4":
                    return Keys.F4;

                case "F5":
                    return Keys.F5;

                case "F6":
                    return Keys.F6;

                case "F7":
                    return Keys.F7;

                case "F8":
                    return Keys.F8;

                case "F9":
                    return Keys.F9;

                case "F10":
                    return Keys.F10;

                case "F11":
                    return Keys.F11;

                case "F12":
                    return Keys.F12;
            }
            return Keys.None;
        }

        /// <summary>
        /// The search text is upper-cased before FindClassNode's case-sensitive Contains checks
        /// against the code and caption columns.
        /// </summary>
        private void schClass_TextChanged(object sender, EventArgs e)
        {
            if (schClass.Text != "")
            {
                FindClassNode(SystemProductClass.Nodes, schClass.Text.ToUpper());
            }
        }

        /// <summary>
        /// Depth-first search for a leaf category whose Pym or Caption contains the text. A
        /// matching node with children is not selected, but its children are searched. On a leaf
        /// match the tree collapses, the leaf's ancestors expand and the leaf is selected; the
        /// return leaves only the current level, so outer levels go on scanning their later
        /// siblings.
        /// </summary>
        private void FindClassNode(TreeListNodes nodes, string text)
        {
            if (text != "")
            {
                foreach (TreeListNode node in nodes)
                {
                    if (node.GetValue("Pym").ToString().Contains(text) || node.GetValue("Caption").ToString().Contains(text))
                    {
                        if (!node.HasChildren)
                        {
                            SystemProductClass.CollapseAll();
                            ExpandNode(node);
                            node.Selected = true;
                            return;
                        }
                    }

                    if (node.HasChildren)
                    {
                        FindClassNode(node.Nodes, text);
                    }
                }
            }
        }

        /// <summary>
        /// Expands the node and then each ancestor up to the root, so a deep match becomes visible.
        /// </summary>
        private void ExpandNode(TreeListNode node)
        {
            node.Expanded = true;
            if (node.ParentNode != null)
            {
                ExpandNode(node.ParentNode);
            }
        }

        /// <summary>
        /// Keeps ClassId in step with the focused category, 0 when no node is focused. The cast
        /// needs the Id value to be a boxed int.
        /// </summary>
        private void SystemProductClass_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            _Product.Attribute.ClassId = (int)(e.Node?.GetValue("Id") ?? 0);
        }

        /// <summary>
        /// Top-level categories can't be focused: a click toggles their expansion instead. Save
        /// separately rejects a focused node that has no parent.
        /// </summary>
        private void SystemProductClass_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.CanFocus = false;
                e.Node.Expanded = !e.Node.Expanded;
            }
        }

        /// <summary>
        /// After the tree reloads, for example when the industry changes, the stored ClassId is
        /// looked up again and its node selected and expanded; an id missing from the new tree is
        /// skipped.
        /// </summary>
        private void SystemProductClass_NodesReloaded(object sender, EventArgs e)
        {
            if (_Product.Attribute.ClassId > 0)
            {
                TreeListNode node = SystemProductClass.FindNodeByFieldValue("Id", _Product.Attribute.ClassId);
                if (node != null)
                {
                    node.Selected = true;
                    ExpandNode(node);
                }
            }
        }

        /// <summary>
        /// The rename menu opens on right-click only for a saved product, ProductId above 0. The
        /// click point is stored so bitEdit_ItemClick can hit-test it later and tell a column
        /// header, meaning a model, from a row, meaning a spec.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var mouseArgs = e as DXMouseEventArgs;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                GridHitInfo hInfo = view.CalcHitInfo(mouseArgs.Location);
                if (_Product.Product.ProductId > 0)
                {
                    if (hInfo.InColumnPanel || (hInfo.InRow && !hInfo.InColumn))
                    {
                        if (hInfo.HitTest == GridHitTest.Column || hInfo.HitTest == GridHitTest.RowCell)
                        {
                            _ArgsLocation = mouseArgs.Location;
                            popupMenu2.ShowPopup(Cursor.Position);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter adds a spec to SystemSpecs: with Ctrl the text must be an integer, which
        /// GetDataRow resolves to a listed spec whose caption is added; without Ctrl the trimmed
        /// text is added as typed. Enter on blank text moves on to the model-group search. Nothing
        /// happens unless the grid holds a DataTable.
        /// </summary>
        private void txtSpecs_KeyDown(object sender, KeyEventArgs e)
        {
            var td = (TextEdit)sender;
            if (e.KeyCode == Keys.Return && gridControl1.DataSource is DataTable)
            {
                if (e.Control)
                {
                    if (td.Text.isNumber<int>())
                    {
                        var row = SystemSpecs.GetDataRow(td.Text.getValue<int>());
                        if (row != null)
                        {
                            SystemSpecs.Add(row.Caption);
                        }
                        td.Text = "";
                        td.Focus();
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(td.Text))
                    {
                        SystemSpecs.Add(td.Text.Trim());
                        td.Text = "";
                        td.Focus();
                    }
                    else
                    {
                        schModelGroup.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// CreateView hides the Specs column, so the 96-pixel indicator column shows each row's
        /// spec instead of a row number. Row handles index table.Rows directly, which matches
        /// because sorting and filtering are turned off for gridView1 in the designer; negative
        /// handles show nothing.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            var table = gridControl1.DataSource as DataTable;
            if (table != null && table.Rows.Count > 0)
            {
                IndicatorObjectInfoArgs info = e.Info;
                info.DisplayText = e.RowHandle < 0 ? "" : table.Rows?[e.RowHandle]["Specs"].ToString() ?? "";
                e.Info.ImageIndex = -1;
            }
        }

        /// <summary>
        /// Each tab focuses its first input when selected.
        /// </summary>
        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (e.Page == tabProduct)
            {
                No.Focus();
            }
            else if (e.Page == tabClass)
            {
                schClass.Focus();
            }
            else if (e.Page == tabSpecs)
            {
                txtSpecs.Focus();
            }
        }

        /// <summary>
        /// The new-product question is asked only for Create while the caption still contains "确定";
        /// every other case asks whether to save the modified information. Save also compares this
        /// text with its save-as-new question.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            var message = butOk.Text.Contains("确定") && EditType == PellelorFormEditType.Create ? "是否保存新增商品信息?" : "是否保存修改后的商品信息?";
            Save(message);
        }

        /// <summary>
        /// Validation runs in order and stops at the first failure with a message: required
        /// controls, a category below the top level, a category id and at least one spec entry, a
        /// four-character year, and, with factory codes, a code in every cell. Each failure sets
        /// DialogResult to None so a button whose DialogResult closes the form, like
        /// butSaveNewProduct, leaves it open. Only a confirmed and successful save sets Value and
        /// rewrites the cache.
        /// </summary>
        private void Save(string message)
        {
            var invalidinputs = new List<Control> { No, Band, Commodity, Measure, SpinYear };
            // InvalidInput receives the required product-tab controls; a false result ends the
            // save.
            if (!InvalidInput(invalidinputs))
            {
                return;
            }
            // The focused category sets ClassId here, overriding whatever FocusedNodeChanged
            // stored; no focused node, or a top-level one, stops the save.
            if (SystemProductClass.FocusedNode != null)
            {
                if (SystemProductClass.FocusedNode.ParentNode == null)
                {
                    ShowMessage("请至少选择第二级商品品类!", MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.None;
                    return;
                }
                _Product.Attribute.ClassId = (int)SystemProductClass.FocusedNode.GetValue("Id");
            }
            else
            {
                ShowMessage("请选择商品品类!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            var adaptationIds = new List<int>();
            // Sent to the server as bare ids, so checked ids 2 and 5 give "2,5"; SaveCache stores
            // the same selection as "id:name" pairs, the form LoadProductInfo parses.
            foreach (AdaptationInfo ai in SystemAdaptation.CheckedValues as List<AdaptationInfo>)
            {
                adaptationIds.Add(ai.Id);
            }
            _Product.Attribute.Adaptation = string.Join(",", adaptationIds);
            // Features are overwritten only when the editor holds text, so an empty editor keeps
            // the previously loaded value.
            if (SystemFeatures.EditValue != null && !string.IsNullOrWhiteSpace(SystemFeatures.EditValue))
            {
                _Product.Attribute.Features = SystemFeatures.EditValue;
            }
            // Both group strings are sent exactly as the tag editors hold them.
            _Product.Product.SpecsGroup = SystemSpecs.EditValue;
            _Product.Product.ModelGroup = SystemModel.EditValue;
            // An empty grid leaves SpecsMode as it was loaded, and the next check then requires
            // that list to be non-empty.
            var table = gridControl1.DataSource as DataTable;
            if (table != null && table.Rows.Count > 0)
            {
                _Product.SpecsMode = ConvertList(table);
            }
            if (_Product.Attribute.ClassId <= 0 || _Product.SpecsMode.Count <= 0)
            {
                ShowMessage("请填写完整商品分类及规格!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            // The length is checked, not the value: "2024" passes and "999" fails.
            if (SpinYear.Text.Length != 4)
            {
                ShowMessage("请输入正确的年份!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            // The season is stored as the chosen item's description, such as "春季"; with nothing
            // selected the loaded value stays.
            if (radgSeason.SelectedIndex >= 0)
            {
                _Product.Product.Season = radgSeason.Properties.Items.GetItemByValue(radgSeason.EditValue).Description;
            }
            // Without factory codes every code is blanked before sending. With them every
            // spec-model cell counts, because ConvertList emits one entry per cell: 2 specs by 3
            // models give 6 entries that all need a code.
            if (!_Product.Product.UsedFactoryCode)
            {
                _Product.SpecsMode.ForEach(x => x.Code = "");
            }
            if (_Product.Product.UsedFactoryCode)
            {
                if (_Product.SpecsMode.Find(x => x.Code == "" || x.Code == null) != null)
                {
                    ShowMessage("请填写完整商品条码信息!", MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            if (!ShowQuestionMessage(message))
            {
                DialogResult = DialogResult.None;
                return;
            }
            // The question text doubles as the save-as-new flag, so it must equal the text in
            // butSaveNewProduct_Click exactly; clearing ProductId also makes IsNew true below.
            if (message == "是否将修改后的商品信息保存为新商品?")
            {
                _Product.Product.ProductId = 0;
            }
            // The response holds ProductSpecsCodeInfo entries; the first one supplies the product
            // id.
            var response = new Pellelor.Db.Data.PurchaseSellOrder().CreateUpdateProduct(_Product, true);
            if (!response.Succeed)
            {
                response.showMessage();
                DialogResult = DialogResult.None;
                return;
            }
            // Value becomes a two-element list for the caller: the spec codes first, then a
            // ProductInfo copy with the category caption, industry and IsNew, which is true when
            // the product was sent with id 0.
            var args = new List<object>();
            var specscode = response.Value.deserializeObject<List<ProductSpecsCodeInfo>>();
            var product = new ProductInfo();
            _Product.Product.copyTo(product);
            // FocusedNode is non-null here because the category check above returned otherwise.
            product.ProductClass = (string)SystemProductClass.FocusedNode.GetValue("Caption");
            product.IndustryId = Convert.ToInt32(industryButton.Tag);
            product.Industry = industryButton.Text;
            product.ProductId = specscode.First().ProductId;
            product.IsNew = _Product.Product.ProductId == 0;
            args.Add(specscode.castTo<ProductSpecsCodeInfo>());
            args.Add(product);
            Value = args;
            // Runs only after the server reported success.
            SaveCache();
        }

        /// <summary>
        /// Stores the saved product for copy-last and for the next dialog's industry. Spec and
        /// model groups are rebuilt from SpecsMode, one item per cell: cells (S,Red), (S,Blue),
        /// (M,Red), (M,Blue) give SpecsGroup "S,S,M,M" and ModelGroup "Red,Blue,Red,Blue".
        /// CreateSpecsRow and CreateModelColumn add a key only when it is not present yet, so
        /// repeats there add nothing.
        /// </summary>
        private void SaveCache()
        {
            _Cache = _Cache ?? new PellelorCache();
            _Product.Product.copyTo(_Cache.Product.Product);
            _Product.Attribute.copyTo(_Cache.Product.Attribute);
            // Adaptation is cached as "id:name" pairs, such as "2:A,5:B", the form LoadProductInfo
            // and IndustryItemClick split on ':'.
            _Cache.Product.Attribute.Adaptation =
                string.Join(",", (SystemAdaptation.CheckedValues as List<AdaptationInfo>)
                    .Select(x => x.Id + ":" + x.Adaptation).ToArray());
            _Cache.Product.Product.IndustryId = Convert.ToInt32(industryButton.Tag);
            _Cache.Product.Product.Industry = industryButton.Text;
            _Cache.Product.Product.SpecsGroup =
                string.Join(",", _Product.SpecsMode.Select(x => x.Specs).ToArray());
            _Cache.Product.Product.ModelGroup =
                string.Join(",", _Product.SpecsMode.Select(x => x.Model).ToArray());
            // Written with the same helper, path and encrypt type the parameterless constructor
            // reads with.
            new PellelorSerializeHelper().JsonSerialize(_Cache, Limit.Com.User.CachePath, PellelorEncryptType.PellelorSecurity);
        }

        /// <summary>
        /// Ctrl+Enter in the brand field runs the same lookup as the query button.
        /// </summary>
        private void Band_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Control)
            {
                QueryProductByNoAndBand();
            }
        }

        /// <summary>
        /// Looks up products by trimmed item number and brand within the current industry. No
        /// result shows a message; after the user agrees, one result loads directly and several
        /// open ChooseProduct, where cancelling ends the lookup. Loading reloads the option lists
        /// for the found product's industry, copies it over _Product and redraws through
        /// LoadProductInfo, with ClearBinding first.
        /// </summary>
        private void QueryProductByNoAndBand()
        {
            if (string.IsNullOrWhiteSpace(No.Text) || string.IsNullOrWhiteSpace(Band.Text))
            {
                ShowMessage("请将货号和品牌信息输入完整!", MessageBoxIcon.Asterisk);
                return;
            }
            var response = new Pellelor.Db.Data.PurchaseSellOrder().QueryProduct(No.Text.Trim(), Band.Text.Trim(), Convert.ToInt32(industryButton.Tag), true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            var productList = response.Value.deserializeObject<List<ProductQueryInfo>>();
            if (productList != null && productList.Any())
            {
                if (!ShowQuestionMessage("找到相似商品，是否查看或导入?"))
                {
                    return;
                }
                if (productList.Count() == 1)
                {
                    ClearBinding();
                    InitializeDataSource(productList.First().IndustryId);
                    productList.First().copyTo(_Product.Product);
                    // The dialog's own up-dealer id is set again after the copy.
                    _Product.Product.UpDealerId = _updealerid;
                    _Product.Attribute.ClassId = productList.First().ProductClassId;
                    LoadProductInfo();
                }
                else
                {
                    // ObjectDisposedException is ignored; any other exception goes to
                    // HandleException and is rethrown only when that returns true.
                    try
                    {
                        using (var f = new ChooseProduct<ProductQueryInfo>(productList as IList<ProductQueryInfo>))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                if (f.Value is ProductQueryInfo product)
                                {
                                    ClearBinding();
                                    InitializeDataSource(product.IndustryId);
                                    product.copyTo(_Product.Product);
                                    product.copyTo(_Product.Attribute);
                                    _Product.Attribute.ClassId = product.ProductClassId;
                                    LoadProductInfo();
                                }
                            }
                            else
                            {
                                productList.Clear();
                                productList = null;
                                return;
                            }
                        }
                    }
                    catch (ObjectDisposedException) { }
                    catch (Exception err)
                    {
                        if (err.HandleException(PellelorExceptionType.Common))
                        {
                            throw;
                        }
                    }
                }
            }
            else
            {
                ShowMessage("没有查询到该商品的相关数据!", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Draws the whole of _Product: binds the product fields, checks the adaptations parsed
        /// from "id:name" pairs ("3:A" gives Id 3 and name "A"), sets features, pivots SpecsMode
        /// into the grid and then assigns the spec and model group strings. Factory-code entry can
        /// be toggled only when creating. Season accepts the long or one-character form, so "夏季" or
        /// "夏" selects index 1; any other text leaves the radio group as it was.
        /// </summary>
        private void LoadProductInfo()
        {
            Binding();
            var list = new List<AdaptationInfo>();
            // RemoveEmptyEntries drops blanks, so "3:A,,5:B" yields two entries and a null string
            // yields none.
            var adaptations = _Product.Attribute.Adaptation?.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (adaptations != null)
            {
                foreach (var adaptation in adaptations)
                {
                    list.Add(new AdaptationInfo
                    {
                        Id = Convert.ToInt32(adaptation.Split(':')[0]),
                        Adaptation = adaptation.Split(':')[1]
                    });
                }
            }
            SystemAdaptation.CheckedValues = list;
            SystemFeatures.EditValue = _Product.Attribute.Features;
            var table = ConvertTable(_Product.SpecsMode, _Product.Product.UsedFactoryCode);
            CreateView(table, _Product.Product.UsedFactoryCode);
            SystemSpecs.EditValue = _Product.Product.SpecsGroup;
            SystemModel.EditValue = _Product.Product.ModelGroup;
            SystemProductClass.ForceInitialize();
            // Gives the category tree a BindingContext of its own.
            SystemProductClass.BindingContext = new BindingContext();
            UsedFactoryCode.Enabled = EditType == PellelorFormEditType.Create || EditType == PellelorFormEditType.CreateByOrder;
            if (_Product.Product.Season == "春季" || _Product.Product.Season == "春")
            {
                radgSeason.SelectedIndex = 0;
            }
            if (_Product.Product.Season == "夏季" || _Product.Product.Season == "夏")
            {
                radgSeason.SelectedIndex = 1;
            }
            if (_Product.Product.Season == "秋季" || _Product.Product.Season == "秋")
            {
                radgSeason.SelectedIndex = 2;
            }
            if (_Product.Product.Season == "冬季" || _Product.Product.Season == "冬")
            {
                radgSeason.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Same Enter handling as txtSpecs_KeyDown, applied to SystemFeatures and without the
        /// DataTable check; Enter on blank text switches to the specs tab.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            var td = (TextEdit)sender;
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control)
                {
                    if (td.Text.isNumber<int>())
                    {
                        var row = SystemFeatures.GetDataRow(td.Text.getValue<int>());
                        if (row != null)
                        {
                            SystemFeatures.Add(row.Caption);
                        }
                        td.Text = "";
                        td.Focus();
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(td.Text))
                    {
                        SystemFeatures.Add(td.Text.Trim());
                        td.Text = "";
                        td.Focus();
                    }
                    else
                    {
                        tabPane1.SelectedPage = tabSpecs;
                    }
                }
            }
        }

        /// <summary>
        /// Clicking an Edit-type item adds its caption to the clicked tag group; the spec and model
        /// click handlers below do the same.
        /// </summary>
        private void SystemFeatures_ItemClick(object sender, TextGroupItemEventArgs e)
        {
            var jt = (PellelorTextGroupControl)sender;
            if (e.ItemType == PellelorTextGroupItemType.Edit)
            {
                jt.Add(e.Caption);
            }
        }

        /// <summary>
        /// Double-clicking a Delete-type item removes that caption from the group; the spec and
        /// model double-click handlers below do the same.
        /// </summary>
        private void SystemFeatures_ItemDoubleClick(object sender, TextGroupItemEventArgs e)
        {
            var jt = (PellelorTextGroupControl)sender;
            if (e.ItemType == PellelorTextGroupItemType.Delete)
            {
                jt.Remove(e.Caption);
            }
        }

        private void SystemSpecs_ItemClick(object sender, TextGroupItemEventArgs e)
        {
            var jt = (PellelorTextGroupControl)sender;
            if (e.ItemType == PellelorTextGroupItemType.Edit)
            {
                jt.Add(e.Caption);
            }
        }

        private void SystemSpecs_ItemDoubleClick(object sender, TextGroupItemEventArgs e)
        {
            var jt = (PellelorTextGroupControl)sender;
            if (e.ItemType == PellelorTextGroupItemType.Delete)
            {
                jt.Remove(e.Caption);
            }
        }

        private void SystemModel_ItemClick(object sender, TextGroupItemEventArgs e)
        {
            var jt = (PellelorTextGroupControl)sender;
            if (e.ItemType == PellelorTextGroupItemType.Edit)
            {
                jt.Add(e.Caption);
            }
        }

        private void SystemModel_ItemDoubleClick(object sender, TextGroupItemEventArgs e)
        {
            var jt = (PellelorTextGroupControl)sender;
            if (e.ItemType == PellelorTextGroupItemType.Delete)
            {
                jt.Remove(e.Caption);
            }
        }

        /// <summary>
        /// Renames a spec or model of a saved product from the grid's context menu. The stored
        /// right-click point is hit-tested: no column means the focused row's spec, a column with a
        /// caption means that model. EditSpecsOrModel must return two items, a
        /// NormalDelete&lt;long&gt; with the new TimeStamp and the new name. isEdited is set before
        /// Replace so the next EditValueChanged handler skips its rebuild; the table and grid are
        /// renamed in place instead, keeping codes already typed.
        /// </summary>
        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControl1.DataSource is DataTable)
            {
                try
                {
                    GridHitInfo hInfo = gridView1.CalcHitInfo(_ArgsLocation);
                    gridView1.GetFocusedDataSourceRowIndex();
                    DataRow row = gridView1.GetFocusedDataRow();
                    if (row != null && hInfo.Column == null)
                    {
                        using (var f = new EditSpecsOrModel(_Product.Product.ProductId, row[0].ToString())
                        {
                            GroupCaption = "规格"
                        })
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                if (f.Value is List<object> list && list.Any() && list.Count() == 2)
                                {
                                    // The returned TimeStamp replaces the product's, so the next
                                    // CreateUpdateProduct call sends the value the rename
                                    // produced.
                                    _Product.Product.TimeStamp = (list[0] as NormalDelete<long>).TimeStamp;
                                    isEdited = true;
                                    SystemSpecs.Replace(row[0].ToString(), list[1].ToString());
                                    string oldstr = row[0].ToString();
                                    var datatable = gridControl1.DataSource as DataTable;
                                    if (datatable != null)
                                    {
                                        foreach (DataRow dr in datatable.Rows)
                                        {
                                            // Every row whose spec equals the old name, ignoring
                                            // case, takes the new one.
                                            if (dr.Field<string>("Specs").Equals(oldstr, StringComparison.OrdinalIgnoreCase))
                                            {
                                                dr["Specs"] = list[1].ToString();
                                            }
                                        }
                                        // AcceptChanges commits the edits so the rows are no
                                        // longer marked modified.
                                        datatable.AcceptChanges();
                                    }
                                    gridView1.InvalidateRow(gridView1.FocusedRowHandle);
                                }
                            }
                        }
                    }
                    else if (hInfo.Column != null && hInfo.Column.Caption.ToString() != "")
                    {
                        using (var f = new EditSpecsOrModel(_Product.Product.ProductId,
                            hInfo.Column.Caption.ToString())
                        {
                            GroupCaption = "型号"
                        })
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                if (f.Value is List<object> list && list.Any() && list.Count() == 2)
                                {
                                    _Product.Product.TimeStamp = (list[0] as NormalDelete<long>).TimeStamp;
                                    isEdited = true;
                                    SystemModel.Replace(hInfo.Column.Caption, list[1].ToString());
                                    string oldstr = hInfo.Column.Caption.ToString();
                                    // The grid column's FieldName and the DataColumn's name change
                                    // together; a FieldName matching no DataColumn would leave
                                    // that grid column without data.
                                    foreach (GridColumn gc in gridView1.Columns)
                                    {
                                        if (gc.FieldName.Equals(oldstr, StringComparison.OrdinalIgnoreCase))
                                        {
                                            gc.FieldName = list[1].ToString();
                                            gc.Caption = list[1].ToString();
                                        }
                                    }
                                    var datatable = gridControl1.DataSource as DataTable;
                                    if (datatable != null)
                                    {
                                        foreach (DataColumn dc in datatable.Columns)
                                        {
                                            if (dc.ColumnName.Equals(oldstr, StringComparison.OrdinalIgnoreCase))
                                            {
                                                dc.ColumnName = list[1].ToString();
                                            }
                                        }
                                        datatable.AcceptChanges();
                                    }
                                    if (gridView1.FocusedColumn != null)
                                    {
                                        gridView1.InvalidateColumnHeader(gridView1.FocusedColumn);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    throw;
                }
                catch (Exception err)
                {
                    if (err.HandleException(PellelorExceptionType.Common))
                    {
                        throw;
                    }
                }
            }
        }

        #region Button

        private DropDownButton IndustryButton => industryButton;

        /// <summary>
        /// Places a 260 by 30 button over the top right of tabPane1. The single-int Point
        /// constructor packs X into the low 16 bits and Y into the high ones, so a tabPane1 width
        /// of 874 and zero right padding give 614, meaning X 614 and Y 0. The Tag holds the
        /// industry id and the Text its name; a null industry falls back to the list's first entry,
        /// and a null list gives 0 and "".
        /// </summary>
        private DropDownButton CreateDropButton(Industrynfo focusIndusty, List<Industrynfo> industryList)
        {
            var button = new DropDownButton
            {
                Size = new Size(260, 30),
                Visible = true,
                Location = new Point(tabPane1.Width - 260 - Padding.Right),
                Anchor = AnchorStyles.Right | AnchorStyles.Top,
                ShowFocusRectangle = DefaultBoolean.False,
                DropDownControl = CreateMenu(industryList)
            };
            tabPane1.Controls.Add(button);
            focusIndusty = focusIndusty ?? (industryList != null ? industryList.First() : null);
            button.Tag = focusIndusty?.Id ?? 0;
            button.Text = focusIndusty?.Industry ?? "";
            return button;
        }

        /// <summary>
        /// Adds one item per industry to the shared popupMenu1 and returns that same menu; each
        /// item's Tag is the industry id, which IndustryItemClick copies to the button.
        /// </summary>
        public PopupMenu CreateMenu(List<Industrynfo> industryList)
        {
            if (industryList != null && industryList.Any())
            {
                foreach (var industry in industryList)
                {
                    var item = new BarButtonItem { Tag = industry.Id, Caption = industry.Industry };
                    item.ItemClick += IndustryItemClick;
                    popupMenu1.AddItem(item);
                }
            }
            return popupMenu1;
        }

        /// <summary>
        /// Switches the industry: the button takes the item's id and name, every option list
        /// reloads, the adaptations in _Product are checked again from their "id:name" string, and
        /// focus returns to the current tab's first input. The focus checks compare whole captions,
        /// so they must match the designer's tab captions exactly.
        /// </summary>
        private void IndustryItemClick(object sender, ItemClickEventArgs e)
        {
            industryButton.Tag = e.Item.Tag;
            industryButton.Text = e.Item.Caption;
            InitializeDataSource(Convert.ToInt32(industryButton.Tag));
            #region 适应人群
            var list = new List<AdaptationInfo>();
            var adaptations = _Product.Attribute.Adaptation?.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (adaptations != null)
            {
                foreach (var adaptation in adaptations)
                {
                    list.Add(new AdaptationInfo
                    {
                        Id = Convert.ToInt32(adaptation.Split(':')[0]),
                        Adaptation = adaptation.Split(':')[1]
                    });
                }
            }
            SystemAdaptation.CheckedValues = list;
            #endregion
            if (tabPane1.SelectedPage.Caption == "商品(F2)")
            {
                No.Focus();
            }
            if (tabPane1.SelectedPage.Caption == "分类(F3)")
            {
                schClass.Focus();
            }
            if (tabPane1.SelectedPage.Caption == "规格(F4)")
            {
                txtSpecs.Focus();
            }
            SystemProductClass.ForceInitialize();
            SystemProductClass.BindingContext = new BindingContext();
        }

        #endregion Button

        /// <summary>
        /// A gray background marks the focused model-group row, since the designer turns off the
        /// built-in focused-row appearance.
        /// </summary>
        private void gvModelGroup_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Gainsboro;
            }
        }

        private void No_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Control)
            {
                QueryPreviousProduct();
            }
        }

        /// <summary>
        /// After confirmation, copies the last saved product over the form, but only once an item
        /// number is typed. With no cache LoadProduct just rebinds the current product.
        /// </summary>
        private void QueryPreviousProduct()
        {
            if (!ShowQuestionMessage("此操作将复制上次商品信息，是否继续?"))
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(No.Text.Trim()))
            {
                ClearBinding();
                LoadProduct(0, _Cache);
            }
            else
            {
                ShowMessage("请输入货号!", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Enter in the category tree moves on to the year field.
        /// </summary>
        private void SystemProductClass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SpinYear.Focus();
            }
        }

        /// <summary>
        /// Enter in the audience list moves on to the features input.
        /// </summary>
        private void SystemAdaptation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtFeatures.Focus();
            }
        }

        /// <summary>
        /// Pivots the spec list into a table: a Specs column, one column per distinct model and one
        /// row per distinct spec, both matched ignoring case. Cells hold the code only with factory
        /// codes, else "". Example with codes: (S,Red,111), (S,Blue,222), (M,Red,333) give row S
        /// with Red 111 and Blue 222, and row M with Red 333 and Blue "". A null or empty list
        /// gives only the Specs column and no rows.
        /// </summary>
        private DataTable ConvertTable(List<ProductSpecsModel> specsModelList, bool usedFactoryCode)
        {
            var datatable = new DataTable();
            if (specsModelList == null || !specsModelList.Any())
            {
                datatable.Columns.Add(new DataColumn
                {
                    ColumnName = "Specs",
                    DataType = typeof(string),
                    DefaultValue = ""
                });
            }
            else
            {
                if (!datatable.Columns.Contains("Specs"))
                {
                    datatable.Columns.Add(new DataColumn
                    {
                        ColumnName = "Specs",
                        DataType = typeof(string),
                        DefaultValue = ""
                    });
                }
                foreach (var info in specsModelList)
                {
                    DataColumn column = null;
                    foreach (DataColumn dc in datatable.Columns)
                    {
                        if (dc.ColumnName.Equals(info.Model, StringComparison.OrdinalIgnoreCase))
                        {
                            column = dc;
                            break;
                        }
                    }
                    if (column == null)
                    {
                        column = datatable.Columns.Add(info.Model, typeof(string));
                        column.DefaultValue = "";
                    }
                    DataRow row = null;
                    foreach (DataRow dr in datatable.Rows)
                    {
                        if (dr["Specs"].getValue<string>().Equals(info.Specs, StringComparison.OrdinalIgnoreCase))
                        {
                            row = dr;
                            break;
                        }
                    }
                    if (row == null)
                    {
                        row = datatable.Rows.Add();
                    }
                    row["Specs"] = info.Specs;
                    row[column] = usedFactoryCode ? info.Code : "";
                }
            }
            // AcceptChanges leaves every row marked unchanged.
            datatable.AcceptChanges();
            return datatable;
        }

        /// <summary>
        /// Reverses ConvertTable: one entry for every row and every column other than Specs, with
        /// the cell as Code; two specs and two models give four entries, blank codes included.
        /// Specs is compared here with exact case.
        /// </summary>
        private List<ProductSpecsModel> ConvertList(DataTable table)
        {
            var list = new List<ProductSpecsModel>();
            if (table != null)
            {
                foreach (DataRow dr in table.Rows)
                {
                    foreach (DataColumn dc in table.Columns)
                    {
                        if (!dc.ColumnName.Equals("Specs"))
                        {
                            list.Add(new ProductSpecsModel
                            {
                                Specs = dr["Specs"].ToString(),
                                Model = dc.ColumnName,
                                Code = dr[dc.ColumnName].getValue<string>()
                            });
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Brings the model columns in line with the comma-separated group string; Specs is never
        /// removed. A blank string drops every other column, and a string of only commas changes
        /// nothing. Columns the contains extension reports absent from the list are removed,
        /// walking backwards so removals don't shift unvisited indexes; then each key not yet
        /// present, ignoring case, is added with default "", so "red" is not added when "Red"
        /// exists.
        /// </summary>
        private void CreateModelColumn(DataTable table, string modelGroup)
        {
            if (table == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(modelGroup))
            {
                for (int i = table.Columns.Count - 1; i >= 0; i--)
                {
                    if (!table.Columns[i].ColumnName.Equals("specs", StringComparison.OrdinalIgnoreCase))
                    {
                        table.Columns.Remove(table.Columns[i]);
                    }
                }
            }
            else
            {
                var modelGroupList = modelGroup.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (!modelGroupList.Any())
                {
                    return;
                }
                for (int i = table.Columns.Count - 1; i >= 0; i--)
                {
                    if (!table.Columns[i].ColumnName.contains(modelGroupList) &&
                        !table.Columns[i].ColumnName.Equals("specs", StringComparison.OrdinalIgnoreCase))
                    {
                        table.Columns.Remove(table.Columns[i]);
                    }
                }
                foreach (var key in modelGroupList)
                {
                    DataColumn column = null;
                    foreach (DataColumn dc in table.Columns)
                    {
                        if (dc.ColumnName.Equals(key, StringComparison.OrdinalIgnoreCase))
                        {
                            column = dc;
                            break;
                        }
                    }
                    if (column == null)
                    {
                        table.Columns.Add(new DataColumn
                        {
                            ColumnName = key,
                            DataType = typeof(string),
                            DefaultValue = ""
                        });
                    }
                }
            }
            table.AcceptChanges();
        }

        /// <summary>
        /// Brings the rows in line with the spec string: a blank string clears every row, a string
        /// of only commas changes nothing, and the Specs column is added if missing. Rows the
        /// contains extension reports absent from the list are removed from the end backwards, and
        /// each new key gets a row whose model cells take their default "".
        /// </summary>
        private void CreateSpecsRow(DataTable table, string specsGroup)
        {
            if (table == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(specsGroup))
            {
                table.Rows.Clear();
                return;
            }
            var specsGroupList = specsGroup.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (!specsGroupList.Any())
            {
                return;
            }
            if (!table.Columns.Contains("Specs"))
            {
                table.Columns.Add(new DataColumn
                {
                    ColumnName = "Specs",
                    DataType = typeof(string),
                    DefaultValue = ""
                });
            }
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                if (!table.Rows[i].Field<string>("Specs").contains(specsGroupList))
                {
                    table.Rows.Remove(table.Rows[i]);
                }
            }
            foreach (var key in specsGroupList)
            {
                DataRow row = null;
                foreach (DataRow dr in table.Rows)
                {
                    if (dr.Field<string>("Specs").Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        row = dr;
                        break;
                    }
                }
                if (row == null)
                {
                    var dataRow = table.Rows.Add();
                    dataRow["Specs"] = key;
                }
            }
            table.AcceptChanges();
        }

        /// <summary>
        /// Rebuilds gridView1's columns from the table. Specs is added hidden and without a field
        /// name, since the indicator shows the spec. Each model column binds through
        /// DataColumn.Caption, which equals the column name unless set separately; it is 120 wide
        /// and editable with factory codes, 90 and read-only without, and uses the masked editor.
        /// The data source is assigned last.
        /// </summary>
        private void CreateView(DataTable dataTable, bool usedFactoryCode)
        {
            gridView1.Columns.Clear();
            foreach (DataColumn dc in dataTable.Columns)
            {
                if (dc.ColumnName.Equals("Specs", StringComparison.OrdinalIgnoreCase))
                {
                    gridView1.Columns.Add(new GridColumn { Caption = dc.ColumnName, Visible = false });
                }
                else
                {
                    var column = new DevExpress.XtraGrid.Columns.GridColumn
                    {
                        Caption = dc.ColumnName,
                        FieldName = dc.Caption,
                        Visible = true,
                        Width = usedFactoryCode ? 120 : 90,
                        ColumnEdit = repositoryItemTextEdit1
                    };
                    column.OptionsColumn.AllowEdit = usedFactoryCode;
                    gridView1.Columns.Add(column);
                }
            }
            gridControl1.DataSource = dataTable;
        }

        /// <summary>
        /// Enter on a model-group row replaces the whole model set with that group's Models string.
        /// </summary>
        private void gvModelGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
                {
                    if (view.GetFocusedRow() is ModelGroupInfo model)
                    {
                        SystemModel.EditValue = model.Models;
                    }
                }
            }
        }

        /// <summary>
        /// A double-click inside a row does the same as Enter.
        /// </summary>
        private void gvModelGroup_DoubleClick(object sender, EventArgs e)
        {
            if (e is DXMouseEventArgs eventArgs)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                GridHitInfo hInfo = view.CalcHitInfo(eventArgs.Location);
                if (hInfo.InRowCell || hInfo.InRow)
                {
                    if (view.GetFocusedRow() is ModelGroupInfo model)
                    {
                        SystemModel.EditValue = model.Models;
                    }
                }
            }
        }

        /// <summary>
        /// Like the other Enter handlers, for SystemModel, except that the input is cleared and
        /// refocused on every Enter, whether or not a model was added.
        /// </summary>
        private void txtModel_KeyDown(object sender, KeyEventArgs e)
        {
            var td = (TextEdit)sender;
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control)
                {
                    if (td.Text.isNumber<int>())
                    {
                        var row = SystemModel.GetDataRow(td.Text.getValue<int>());
                        if (row != null)
                        {
                            SystemModel.Add(row.Caption);
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(td.Text))
                    {
                        SystemModel.Add(td.Text.Trim());
                    }
                }
                td.Text = "";
                td.Focus();
            }
        }

        /// <summary>
        /// Enter with text rejects ':' and ','; when a group's Title or Models contains the text,
        /// focus moves into the group grid on its first selected row and the search is cleared.
        /// Enter on blank text just moves into the grid. Up and Down are marked handled in this
        /// box.
        /// </summary>
        private void schModelGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(schModelGroup.Text))
                {
                    if (schModelGroup.Text.Contains(":") || schModelGroup.Text.Contains(","))
                    {
                        ShowMessage("该输入框内不能输入逗号和冒号!", MessageBoxIcon.Asterisk);
                        return;
                    }
                    var datasource = gvModelGroup.DataSource as List<ModelGroupInfo>;
                    if (datasource != null && datasource.Any())
                    {
                        if (datasource.Find(x =>
   x.Title.ToString().Contains(schModelGroup.Text) ||
   x.Models.ToString().Contains(schModelGroup.Text)) != null)
                        {
                            gvModelGroup.Focus();
                            gvModelGroup.FocusedRowHandle = gvModelGroup.GetSelectedRows().First();
                            schModelGroup.Text = "";
                        }
                    }
                }
                else
                {
                    gvModelGroup.Focus();
                }
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reshapes the rows to the new spec list and redraws, unless a context-menu rename set
        /// isEdited; the flag is cleared in both cases, so it suppresses only one change.
        /// </summary>
        private void SystemSpecs_EditValueChanged(object sender, PellelorEditValueChangedEventArgs<string> e)
        {
            if (!isEdited)
            {
                CreateSpecsRow(gridControl1.DataSource as DataTable, e.Value);
                CreateView(gridControl1.DataSource as DataTable, _Product.Product.UsedFactoryCode);
            }
            isEdited = false;
        }

        /// <summary>
        /// The same as SystemSpecs_EditValueChanged, for the model columns.
        /// </summary>
        private void SystemModel_EditValueChanged(object sender, PellelorEditValueChangedEventArgs<string> e)
        {
            if (!isEdited)
            {
                CreateModelColumn(gridControl1.DataSource as DataTable, e.Value);
                CreateView(gridControl1.DataSource as DataTable, _Product.Product.UsedFactoryCode);
            }
            isEdited = false;
        }

        /// <summary>
        /// Codes become editable only for Create, while SetControlState also covers CreateByOrder.
        /// The widths 150 and 90 differ from CreateView's 120 and 90, so a redraw after a spec or
        /// model change uses 120. The fill buttons follow the same condition.
        /// </summary>
        private void UsedFactoryCode_CheckedChanged(object sender, EventArgs e)
        {
            foreach (GridColumn gc in gridView1.Columns)
            {
                if (!gc.FieldName.Equals("Specs", StringComparison.OrdinalIgnoreCase))
                {
                    gc.OptionsColumn.AllowEdit = UsedFactoryCode.Checked && EditType == PellelorFormEditType.Create;
                    gc.Width = UsedFactoryCode.Checked ? 150 : 90;
                }
            }
            butAll.Visible = UsedFactoryCode.Checked && EditType == PellelorFormEditType.Create;
            butDown.Visible = UsedFactoryCode.Checked && EditType == PellelorFormEditType.Create;
            butRight.Visible = UsedFactoryCode.Checked && EditType == PellelorFormEditType.Create;
        }

        /// <summary>
        /// Applies only to code cells with an editor. The regex looks for a run of 5 to 18
        /// non-space characters anywhere in the value: "1234" is cleared to "" and accepted, while
        /// "AB 12345" passes on "12345". The editor's own mask asks for 9 to 18.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (view != null)
            {
                if (view.FocusedColumn.ColumnEdit != null && !view.FocusedColumn.FieldName.Equals("specs", StringComparison.OrdinalIgnoreCase))
                {
                    var re = new Regex(@"[^ ]{5,18}");
                    if (!re.IsMatch(e.Value?.ToString() ?? ""))
                    {
                        e.Valid = true;
                        e.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Passes the question text that Save recognises as save-as-new.
        /// </summary>
        private void butSaveNewProduct_Click(object sender, EventArgs e)
        {
            Save("是否将修改后的商品信息保存为新商品?");
        }

        private void butCopyProduct_Click(object sender, EventArgs e)
        {
            QueryPreviousProduct();
        }

        private void butQueryProduct_Click(object sender, EventArgs e)
        {
            QueryProductByNoAndBand();
        }

        /// <summary>
        /// Copies the focused cell's value into the same column of every visible row; a null value
        /// copies nothing.
        /// </summary>
        private void butDown_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedColumn != null)
            {
                GridColumn fc = gridView1.FocusedColumn;
                object value = gridView1.GetFocusedRowCellValue(gridView1.FocusedColumn);
                if (value != null)
                {
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, fc, value);
                    }
                    gridView1.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Copies the focused cell's value across the focused row. The count comes from the
        /// DataRow's items and the indexes go into gridView1.Columns, which CreateView builds with
        /// one column per DataColumn in the same order.
        /// </summary>
        private void butRight_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedColumn != null)
            {
                object v = gridView1.GetFocusedRowCellValue(gridView1.FocusedColumn);
                if (v != null)
                {
                    for (int i = 0; i <= gridView1.GetFocusedDataRow().ItemArray.Count() - 1; i++)
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[i], v);
                    }
                    gridView1.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Writes the focused value into every cell of every table row from index 1 on, leaving
        /// index 0, which is Specs in tables built by ConvertTable, then commits the changes.
        /// </summary>
        private void butAll_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedColumn != null)
            {
                object v = gridView1.GetFocusedRowCellValue(gridView1.FocusedColumn);
                if (v != null)
                {
                    if (gridControl1.DataSource is DataTable dt)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            for (int j = 1; j < dt.Rows[i].ItemArray.Count(); j++)
                            {
                                dt.Rows[i][j] = v;
                            }
                        }
                        dt.AcceptChanges();
                    }
                    gridView1.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the bar manager and the two popup menus created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pellelor.Class.Appearance appearance3 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance1 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
            this.tabSpecs = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.butAll = new DevExpress.XtraEditors.SimpleButton();
            this.butRight = new DevExpress.XtraEditors.SimpleButton();
            this.butDown = new DevExpress.XtraEditors.SimpleButton();
            this.UsedFactoryCode = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.pellelorScrollableControl2 = new Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl();
            this.SystemSpecs = new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl();
            this.txtSpecs = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.pellelorScrollableControl3 = new Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl();
            this.SystemModel = new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.schModelGroup = new DevExpress.XtraEditors.SearchControl();
            this.gridModelGroup = new DevExpress.XtraGrid.GridControl();
            this.gvModelGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabClass = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.pellelorScrollableControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl();
            this.SystemFeatures = new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl();
            this.txtFeatures = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.SystemAdaptation = new Pellelor.Controls.PellelorControls.Editors.PellelorCheckedListBox();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomClass = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.radgSeason = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.schClass = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.SystemProductClass = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabProduct = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.butQueryProduct = new DevExpress.XtraEditors.SimpleButton();
            this.butCopyProduct = new DevExpress.XtraEditors.SimpleButton();
            this.Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Grade = new DevExpress.XtraEditors.TextEdit();
            this.Production = new DevExpress.XtraEditors.TextEdit();
            this.MeasureRemark = new DevExpress.XtraEditors.TextEdit();
            this.No = new DevExpress.XtraEditors.TextEdit();
            this.Materials = new DevExpress.XtraEditors.TextEdit();
            this.Commodity = new DevExpress.XtraEditors.TextEdit();
            this.Band = new DevExpress.XtraEditors.TextEdit();
            this.Measure = new DevExpress.XtraEditors.TextEdit();
            this.butSaveNewProduct = new DevExpress.XtraEditors.SimpleButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.SpinYear = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.tabSpecs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UsedFactoryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.pellelorScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.pellelorScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schModelGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridModelGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModelGroup)).BeginInit();
            this.tabClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            this.pellelorScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeatures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SystemAdaptation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemProductClass)).BeginInit();
            this.tabProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Production.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasureRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Materials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Commodity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Band.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(778, 486);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(682, 486);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // tabSpecs
            // 
            this.tabSpecs.Caption = "规格(F4)";
            this.tabSpecs.Controls.Add(this.groupControl5);
            this.tabSpecs.Controls.Add(this.groupControl4);
            this.tabSpecs.Controls.Add(this.groupControl2);
            this.tabSpecs.Margin = new System.Windows.Forms.Padding(2);
            this.tabSpecs.Name = "tabSpecs";
            this.tabSpecs.Size = new System.Drawing.Size(874, 490);
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Controls.Add(this.butAll);
            this.groupControl5.Controls.Add(this.butRight);
            this.groupControl5.Controls.Add(this.butDown);
            this.groupControl5.Controls.Add(this.UsedFactoryCode);
            this.groupControl5.Controls.Add(this.gridControl1);
            this.groupControl5.Location = new System.Drawing.Point(254, 295);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(611, 147);
            this.groupControl5.TabIndex = 52;
            this.groupControl5.Text = "预览";
            // 
            // butAll
            // 
            this.butAll.Location = new System.Drawing.Point(182, 26);
            this.butAll.Margin = new System.Windows.Forms.Padding(2);
            this.butAll.Name = "butAll";
            this.butAll.Size = new System.Drawing.Size(80, 20);
            this.butAll.TabIndex = 10;
            this.butAll.Text = "填充全部(&A)";
            this.butAll.Click += new System.EventHandler(this.butAll_Click);
            // 
            // butRight
            // 
            this.butRight.Location = new System.Drawing.Point(96, 26);
            this.butRight.Margin = new System.Windows.Forms.Padding(2);
            this.butRight.Name = "butRight";
            this.butRight.Size = new System.Drawing.Size(80, 20);
            this.butRight.TabIndex = 9;
            this.butRight.Text = "向右填充(&R)";
            this.butRight.Click += new System.EventHandler(this.butRight_Click);
            // 
            // butDown
            // 
            this.butDown.Location = new System.Drawing.Point(10, 26);
            this.butDown.Margin = new System.Windows.Forms.Padding(2);
            this.butDown.Name = "butDown";
            this.butDown.Size = new System.Drawing.Size(80, 20);
            this.butDown.TabIndex = 8;
            this.butDown.Text = "向下填充(&D)";
            this.butDown.Click += new System.EventHandler(this.butDown_Click);
            // 
            // UsedFactoryCode
            // 
            this.UsedFactoryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UsedFactoryCode.EnterMoveNextControl = true;
            this.UsedFactoryCode.Location = new System.Drawing.Point(480, 27);
            this.UsedFactoryCode.Margin = new System.Windows.Forms.Padding(2);
            this.UsedFactoryCode.Name = "UsedFactoryCode";
            this.UsedFactoryCode.Properties.Caption = "使用厂家条码(&S)";
            this.UsedFactoryCode.Size = new System.Drawing.Size(121, 19);
            this.UsedFactoryCode.TabIndex = 6;
            this.UsedFactoryCode.CheckedChanged += new System.EventHandler(this.UsedFactoryCode_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(10, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(591, 85);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 19;
            this.gridView1.DetailHeight = 280;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 96;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsHint.ShowCellHints = false;
            this.gridView1.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 19;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[^ ]{9,18}";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl4.Controls.Add(this.pellelorScrollableControl2);
            this.groupControl4.Controls.Add(this.txtSpecs);
            this.groupControl4.Location = new System.Drawing.Point(7, 10);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(240, 432);
            this.groupControl4.TabIndex = 50;
            this.groupControl4.Text = "规格";
            // 
            // pellelorScrollableControl2
            // 
            this.pellelorScrollableControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorScrollableControl2.Controls.Add(this.SystemSpecs);
            this.pellelorScrollableControl2.Location = new System.Drawing.Point(10, 56);
            this.pellelorScrollableControl2.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorScrollableControl2.Name = "pellelorScrollableControl2";
            this.pellelorScrollableControl2.Size = new System.Drawing.Size(222, 365);
            this.pellelorScrollableControl2.TabIndex = 7;
            this.pellelorScrollableControl2.TabStop = false;
            // 
            // SystemSpecs
            // 
            this.SystemSpecs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColorEnabled = System.Drawing.Color.Gainsboro;
            appearance3.BackColorHot = System.Drawing.Color.DarkGray;
            appearance3.BackColorNormal = System.Drawing.Color.LightGray;
            appearance3.BackColorSelected = System.Drawing.Color.Gray;
            appearance3.CaptionColorEnabled = System.Drawing.Color.Gainsboro;
            appearance3.CaptionColorHot = System.Drawing.Color.Black;
            appearance3.CaptionColorNormal = System.Drawing.Color.Black;
            appearance3.CaptionColorSelected = System.Drawing.Color.Black;
            appearance3.ForeColorEnabled = System.Drawing.Color.DarkGray;
            appearance3.LineColorEnabled = System.Drawing.Color.Gainsboro;
            appearance3.LineColorNormal = System.Drawing.Color.Gray;
            this.SystemSpecs.Appearance = appearance3;
            this.SystemSpecs.BackColor = System.Drawing.Color.White;
            this.SystemSpecs.DataSource = null;
            this.SystemSpecs.KeyBackColor = System.Drawing.Color.White;
            this.SystemSpecs.Location = new System.Drawing.Point(0, 0);
            this.SystemSpecs.Margin = new System.Windows.Forms.Padding(2);
            this.SystemSpecs.Name = "SystemSpecs";
            this.SystemSpecs.Padding = new System.Windows.Forms.Padding(8, 8, 0, 8);
            this.SystemSpecs.Size = new System.Drawing.Size(220, 49);
            this.SystemSpecs.TabIndex = 1;
            this.SystemSpecs.TabStop = false;
            this.SystemSpecs.Text = "pellelorTextGroupControl1";
            this.SystemSpecs.ItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl.ClickHandler(this.SystemSpecs_ItemClick);
            this.SystemSpecs.ItemDoubleClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl.ClickHandler(this.SystemSpecs_ItemDoubleClick);
            // 
            // txtSpecs
            // 
            this.txtSpecs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpecs.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSpecs.Location = new System.Drawing.Point(10, 31);
            this.txtSpecs.Margin = new System.Windows.Forms.Padding(2);
            this.txtSpecs.MenuManager = this.barManager1;
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.Size = new System.Drawing.Size(222, 20);
            this.txtSpecs.TabIndex = 0;
            this.txtSpecs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpecs_KeyDown);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.bitEdit});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(897, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 538);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(897, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 538);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(897, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 538);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "修改(&E)";
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // bitEdit
            // 
            this.bitEdit.Caption = "修改(&E)";
            this.bitEdit.Id = 1;
            this.bitEdit.Name = "bitEdit";
            this.bitEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEdit_ItemClick);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.pellelorScrollableControl3);
            this.groupControl2.Controls.Add(this.txtModel);
            this.groupControl2.Controls.Add(this.schModelGroup);
            this.groupControl2.Controls.Add(this.gridModelGroup);
            this.groupControl2.Location = new System.Drawing.Point(254, 10);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(610, 278);
            this.groupControl2.TabIndex = 51;
            this.groupControl2.Text = "型号";
            // 
            // pellelorScrollableControl3
            // 
            this.pellelorScrollableControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorScrollableControl3.Controls.Add(this.SystemModel);
            this.pellelorScrollableControl3.Location = new System.Drawing.Point(314, 60);
            this.pellelorScrollableControl3.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorScrollableControl3.Name = "pellelorScrollableControl3";
            this.pellelorScrollableControl3.Size = new System.Drawing.Size(292, 208);
            this.pellelorScrollableControl3.TabIndex = 11;
            this.pellelorScrollableControl3.TabStop = false;
            // 
            // SystemModel
            // 
            this.SystemModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColorEnabled = System.Drawing.Color.Gainsboro;
            appearance1.BackColorHot = System.Drawing.Color.DarkGray;
            appearance1.BackColorNormal = System.Drawing.Color.LightGray;
            appearance1.BackColorSelected = System.Drawing.Color.Gray;
            appearance1.CaptionColorEnabled = System.Drawing.Color.Gainsboro;
            appearance1.CaptionColorHot = System.Drawing.Color.Black;
            appearance1.CaptionColorNormal = System.Drawing.Color.Black;
            appearance1.CaptionColorSelected = System.Drawing.Color.Black;
            appearance1.ForeColorEnabled = System.Drawing.Color.DarkGray;
            appearance1.LineColorEnabled = System.Drawing.Color.Gainsboro;
            appearance1.LineColorNormal = System.Drawing.Color.Gray;
            this.SystemModel.Appearance = appearance1;
            this.SystemModel.BackColor = System.Drawing.Color.White;
            this.SystemModel.DataSource = null;
            this.SystemModel.KeyBackColor = System.Drawing.Color.White;
            this.SystemModel.Location = new System.Drawing.Point(0, 0);
            this.SystemModel.Margin = new System.Windows.Forms.Padding(2);
            this.SystemModel.Name = "SystemModel";
            this.SystemModel.Padding = new System.Windows.Forms.Padding(8, 8, 0, 8);
            this.SystemModel.Size = new System.Drawing.Size(287, 49);
            this.SystemModel.TabIndex = 5;
            this.SystemModel.TabStop = false;
            this.SystemModel.Text = "pellelorTextGroupControl1";
            this.SystemModel.ItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl.ClickHandler(this.SystemModel_ItemClick);
            this.SystemModel.ItemDoubleClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl.ClickHandler(this.SystemModel_ItemDoubleClick);
            // 
            // txtModel
            // 
            this.txtModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtModel.Location = new System.Drawing.Point(314, 31);
            this.txtModel.Margin = new System.Windows.Forms.Padding(2);
            this.txtModel.MenuManager = this.barManager1;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(291, 20);
            this.txtModel.TabIndex = 4;
            this.txtModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModel_KeyDown);
            // 
            // schModelGroup
            // 
            this.schModelGroup.Client = this.gridModelGroup;
            this.schModelGroup.ImeMode = System.Windows.Forms.ImeMode.On;
            this.schModelGroup.Location = new System.Drawing.Point(5, 31);
            this.schModelGroup.Name = "schModelGroup";
            this.schModelGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.schModelGroup.Properties.Client = this.gridModelGroup;
            this.schModelGroup.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.schModelGroup.Properties.FindDelay = 100;
            this.schModelGroup.Properties.ImmediatePopup = false;
            this.schModelGroup.Properties.NullValuePrompt = "请输入标题或型号";
            this.schModelGroup.Properties.ShowClearButton = false;
            this.schModelGroup.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.InplaceGlyph;
            this.schModelGroup.Properties.ShowPopupShadow = false;
            this.schModelGroup.Size = new System.Drawing.Size(303, 20);
            this.schModelGroup.TabIndex = 2;
            this.schModelGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.schModelGroup_KeyDown);
            // 
            // gridModelGroup
            // 
            this.gridModelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridModelGroup.Location = new System.Drawing.Point(5, 60);
            this.gridModelGroup.MainView = this.gvModelGroup;
            this.gridModelGroup.Name = "gridModelGroup";
            this.gridModelGroup.Size = new System.Drawing.Size(303, 208);
            this.gridModelGroup.TabIndex = 3;
            this.gridModelGroup.TabStop = false;
            this.gridModelGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModelGroup});
            // 
            // gvModelGroup
            // 
            this.gvModelGroup.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightGray;
            this.gvModelGroup.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightGray;
            this.gvModelGroup.Appearance.SelectedRow.BorderColor = System.Drawing.Color.LightGray;
            this.gvModelGroup.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvModelGroup.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvModelGroup.ColumnPanelRowHeight = 19;
            this.gvModelGroup.DetailHeight = 280;
            this.gvModelGroup.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvModelGroup.GridControl = this.gridModelGroup;
            this.gvModelGroup.IndicatorWidth = 8;
            this.gvModelGroup.Name = "gvModelGroup";
            this.gvModelGroup.OptionsBehavior.Editable = false;
            this.gvModelGroup.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvModelGroup.OptionsCustomization.AllowColumnMoving = false;
            this.gvModelGroup.OptionsCustomization.AllowColumnResizing = false;
            this.gvModelGroup.OptionsCustomization.AllowFilter = false;
            this.gvModelGroup.OptionsCustomization.AllowSort = false;
            this.gvModelGroup.OptionsDetail.ShowDetailTabs = false;
            this.gvModelGroup.OptionsHint.ShowCellHints = false;
            this.gvModelGroup.OptionsHint.ShowColumnHeaderHints = false;
            this.gvModelGroup.OptionsMenu.EnableColumnMenu = false;
            this.gvModelGroup.OptionsMenu.EnableFooterMenu = false;
            this.gvModelGroup.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvModelGroup.OptionsNavigation.UseTabKey = false;
            this.gvModelGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvModelGroup.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvModelGroup.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvModelGroup.OptionsView.ColumnAutoWidth = false;
            this.gvModelGroup.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvModelGroup.OptionsView.ShowDetailButtons = false;
            this.gvModelGroup.OptionsView.ShowGroupPanel = false;
            this.gvModelGroup.RowHeight = 19;
            this.gvModelGroup.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvModelGroup_RowStyle);
            this.gvModelGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvModelGroup_KeyDown);
            this.gvModelGroup.DoubleClick += new System.EventHandler(this.gvModelGroup_DoubleClick);
            // 
            // tabClass
            // 
            this.tabClass.Caption = "分类(F3)";
            this.tabClass.Controls.Add(this.groupControl8);
            this.tabClass.Controls.Add(this.groupControl7);
            this.tabClass.Controls.Add(this.groupControl3);
            this.tabClass.Controls.Add(this.groupControl1);
            this.tabClass.Margin = new System.Windows.Forms.Padding(2);
            this.tabClass.Name = "tabClass";
            this.tabClass.Size = new System.Drawing.Size(874, 490);
            // 
            // groupControl8
            // 
            this.groupControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl8.Controls.Add(this.pellelorScrollableControl1);
            this.groupControl8.Controls.Add(this.txtFeatures);
            this.groupControl8.Location = new System.Drawing.Point(560, 10);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(306, 432);
            this.groupControl8.TabIndex = 43;
            this.groupControl8.Text = "特征";
            // 
            // pellelorScrollableControl1
            // 
            this.pellelorScrollableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorScrollableControl1.Controls.Add(this.SystemFeatures);
            this.pellelorScrollableControl1.Location = new System.Drawing.Point(10, 61);
            this.pellelorScrollableControl1.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorScrollableControl1.Name = "pellelorScrollableControl1";
            this.pellelorScrollableControl1.Size = new System.Drawing.Size(286, 360);
            this.pellelorScrollableControl1.TabIndex = 15;
            this.pellelorScrollableControl1.TabStop = false;
            // 
            // SystemFeatures
            // 
            this.SystemFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance2.BackColorHot = System.Drawing.Color.DarkGray;
            appearance2.BackColorNormal = System.Drawing.Color.LightGray;
            appearance2.BackColorSelected = System.Drawing.Color.Gray;
            appearance2.CaptionColorEnabled = System.Drawing.Color.Silver;
            appearance2.CaptionColorHot = System.Drawing.Color.Black;
            appearance2.CaptionColorNormal = System.Drawing.Color.Black;
            appearance2.CaptionColorSelected = System.Drawing.Color.Black;
            appearance2.ForeColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance2.ForeColorHot = System.Drawing.Color.Empty;
            appearance2.ForeColorNormal = System.Drawing.Color.Empty;
            appearance2.ForeColorSelected = System.Drawing.Color.Empty;
            appearance2.LineColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance2.LineColorNormal = System.Drawing.Color.Gray;
            this.SystemFeatures.Appearance = appearance2;
            this.SystemFeatures.BackColor = System.Drawing.Color.White;
            this.SystemFeatures.DataSource = null;
            this.SystemFeatures.KeyBackColor = System.Drawing.Color.White;
            this.SystemFeatures.Location = new System.Drawing.Point(0, 0);
            this.SystemFeatures.Margin = new System.Windows.Forms.Padding(2);
            this.SystemFeatures.Name = "SystemFeatures";
            this.SystemFeatures.Padding = new System.Windows.Forms.Padding(8, 8, 0, 8);
            this.SystemFeatures.Size = new System.Drawing.Size(284, 49);
            this.SystemFeatures.TabIndex = 10;
            this.SystemFeatures.ItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl.ClickHandler(this.SystemFeatures_ItemClick);
            this.SystemFeatures.ItemDoubleClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl.ClickHandler(this.SystemFeatures_ItemDoubleClick);
            // 
            // txtFeatures
            // 
            this.txtFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFeatures.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFeatures.Location = new System.Drawing.Point(10, 30);
            this.txtFeatures.Margin = new System.Windows.Forms.Padding(2);
            this.txtFeatures.MenuManager = this.barManager1;
            this.txtFeatures.Name = "txtFeatures";
            this.txtFeatures.Size = new System.Drawing.Size(286, 20);
            this.txtFeatures.TabIndex = 9;
            this.txtFeatures.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl7.Controls.Add(this.SystemAdaptation);
            this.groupControl7.Location = new System.Drawing.Point(295, 204);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(258, 238);
            this.groupControl7.TabIndex = 42;
            this.groupControl7.Text = "适应人群";
            // 
            // SystemAdaptation
            // 
            this.SystemAdaptation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SystemAdaptation.CheckedValues = null;
            this.SystemAdaptation.CheckOnClick = true;
            this.SystemAdaptation.Cursor = System.Windows.Forms.Cursors.Default;
            this.SystemAdaptation.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.SystemAdaptation.Location = new System.Drawing.Point(10, 31);
            this.SystemAdaptation.Name = "SystemAdaptation";
            this.SystemAdaptation.ShowFocusRect = false;
            this.SystemAdaptation.Size = new System.Drawing.Size(238, 194);
            this.SystemAdaptation.TabIndex = 8;
            this.SystemAdaptation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SystemAdaptation_KeyDown);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.txtCustomClass);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.SpinYear);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.radgSeason);
            this.groupControl3.Location = new System.Drawing.Point(295, 10);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(258, 185);
            this.groupControl3.TabIndex = 41;
            this.groupControl3.Text = "年份及季节";
            // 
            // txtCustomClass
            // 
            this.txtCustomClass.EditValue = "";
            this.txtCustomClass.Id = 0;
            this.txtCustomClass.Location = new System.Drawing.Point(96, 145);
            this.txtCustomClass.MenuManager = this.barManager1;
            this.txtCustomClass.Name = "txtCustomClass";
            this.txtCustomClass.Size = new System.Drawing.Size(154, 20);
            this.txtCustomClass.TabIndex = 7;
            this.txtCustomClass.Tag = "自定义标识";
            this.txtCustomClass.Value = null;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 147);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(81, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "自定义标识(&C):";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 67);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 14);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "季节(S):";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(46, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "年份(&Y):";
            // 
            // radgSeason
            // 
            this.radgSeason.Location = new System.Drawing.Point(61, 66);
            this.radgSeason.MenuManager = this.barManager1;
            this.radgSeason.Name = "radgSeason";
            this.radgSeason.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radgSeason.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("春季", "春季"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("夏季", "夏季"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("秋季", "秋季"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("冬季", "冬季")});
            this.radgSeason.Size = new System.Drawing.Size(187, 60);
            this.radgSeason.TabIndex = 5;
            this.radgSeason.Tag = "季节";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.schClass);
            this.groupControl1.Controls.Add(this.SystemProductClass);
            this.groupControl1.Location = new System.Drawing.Point(7, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(281, 432);
            this.groupControl1.TabIndex = 40;
            this.groupControl1.Text = "商品类别";
            // 
            // schClass
            // 
            this.schClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schClass.EnterMoveNextControl = true;
            this.schClass.Location = new System.Drawing.Point(10, 30);
            this.schClass.Name = "schClass";
            this.schClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.schClass.Properties.FindDelay = 100;
            this.schClass.Properties.ImmediatePopup = false;
            this.schClass.Properties.NullValuePrompt = "请输入分类拼音码或分类值";
            this.schClass.Properties.ShowClearButton = false;
            this.schClass.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.InplaceGlyph;
            this.schClass.Properties.ShowPopupShadow = false;
            this.schClass.Size = new System.Drawing.Size(261, 20);
            this.schClass.TabIndex = 0;
            this.schClass.TextChanged += new System.EventHandler(this.schClass_TextChanged);
            // 
            // SystemProductClass
            // 
            this.SystemProductClass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SystemProductClass.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            this.SystemProductClass.Appearance.FocusedCell.Options.UseBackColor = true;
            this.SystemProductClass.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gainsboro;
            this.SystemProductClass.Appearance.FocusedRow.Options.UseBackColor = true;
            this.SystemProductClass.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gainsboro;
            this.SystemProductClass.Appearance.SelectedRow.Options.UseBackColor = true;
            this.SystemProductClass.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.SystemProductClass.KeyFieldName = "Id";
            this.SystemProductClass.Location = new System.Drawing.Point(10, 60);
            this.SystemProductClass.MinWidth = 16;
            this.SystemProductClass.Name = "SystemProductClass";
            this.SystemProductClass.OptionsBehavior.Editable = false;
            this.SystemProductClass.OptionsCustomization.AllowColumnMoving = false;
            this.SystemProductClass.OptionsCustomization.AllowQuickHideColumns = false;
            this.SystemProductClass.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SystemProductClass.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.SystemProductClass.OptionsView.ShowHorzLines = false;
            this.SystemProductClass.OptionsView.ShowIndentAsRowStyle = true;
            this.SystemProductClass.OptionsView.ShowIndicator = false;
            this.SystemProductClass.OptionsView.ShowVertLines = false;
            this.SystemProductClass.ParentFieldName = "ParentId";
            this.SystemProductClass.RowHeight = 19;
            this.SystemProductClass.Size = new System.Drawing.Size(261, 361);
            this.SystemProductClass.TabIndex = 1;
            this.SystemProductClass.TreeLevelWidth = 14;
            this.SystemProductClass.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.SystemProductClass_BeforeFocusNode);
            this.SystemProductClass.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.SystemProductClass_FocusedNodeChanged);
            this.SystemProductClass.NodesReloaded += new System.EventHandler(this.SystemProductClass_NodesReloaded);
            this.SystemProductClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SystemProductClass_KeyDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.Caption = "类别";
            this.treeListColumn1.FieldName = "Caption";
            this.treeListColumn1.MinWidth = 16;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 146;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn2.Caption = "拼音码";
            this.treeListColumn2.FieldName = "Pym";
            this.treeListColumn2.MinWidth = 16;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 115;
            // 
            // tabProduct
            // 
            this.tabProduct.Caption = "商品(F2)";
            this.tabProduct.Controls.Add(this.butQueryProduct);
            this.tabProduct.Controls.Add(this.butCopyProduct);
            this.tabProduct.Controls.Add(this.Remark);
            this.tabProduct.Controls.Add(this.labelControl7);
            this.tabProduct.Controls.Add(this.labelControl6);
            this.tabProduct.Controls.Add(this.labelControl5);
            this.tabProduct.Controls.Add(this.labelControl4);
            this.tabProduct.Controls.Add(this.labelControl11);
            this.tabProduct.Controls.Add(this.labelControl3);
            this.tabProduct.Controls.Add(this.labelControl2);
            this.tabProduct.Controls.Add(this.labelControl1);
            this.tabProduct.Controls.Add(this.LabelControl18);
            this.tabProduct.Controls.Add(this.Grade);
            this.tabProduct.Controls.Add(this.Production);
            this.tabProduct.Controls.Add(this.MeasureRemark);
            this.tabProduct.Controls.Add(this.No);
            this.tabProduct.Controls.Add(this.Materials);
            this.tabProduct.Controls.Add(this.Commodity);
            this.tabProduct.Controls.Add(this.Band);
            this.tabProduct.Controls.Add(this.Measure);
            this.tabProduct.Margin = new System.Windows.Forms.Padding(2);
            this.tabProduct.Name = "tabProduct";
            this.tabProduct.Size = new System.Drawing.Size(874, 490);
            // 
            // butQueryProduct
            // 
            this.butQueryProduct.Location = new System.Drawing.Point(398, 15);
            this.butQueryProduct.Margin = new System.Windows.Forms.Padding(2);
            this.butQueryProduct.Name = "butQueryProduct";
            this.butQueryProduct.Size = new System.Drawing.Size(94, 26);
            this.butQueryProduct.TabIndex = 19;
            this.butQueryProduct.TabStop = false;
            this.butQueryProduct.Text = "全网复制(Q)";
            this.butQueryProduct.Click += new System.EventHandler(this.butQueryProduct_Click);
            // 
            // butCopyProduct
            // 
            this.butCopyProduct.Location = new System.Drawing.Point(291, 15);
            this.butCopyProduct.Margin = new System.Windows.Forms.Padding(2);
            this.butCopyProduct.Name = "butCopyProduct";
            this.butCopyProduct.Size = new System.Drawing.Size(94, 26);
            this.butCopyProduct.TabIndex = 18;
            this.butCopyProduct.TabStop = false;
            this.butCopyProduct.Text = "复制上次(&F)";
            this.butCopyProduct.Click += new System.EventHandler(this.butCopyProduct_Click);
            // 
            // Remark
            // 
            this.Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Remark.EnterMoveNextControl = true;
            this.Remark.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Remark.Location = new System.Drawing.Point(99, 217);
            this.Remark.Name = "Remark";
            this.Remark.Properties.MaxLength = 100;
            this.Remark.Size = new System.Drawing.Size(749, 200);
            this.Remark.TabIndex = 17;
            this.Remark.Tag = "备注";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "品牌*(&B):";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(19, 217);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 14);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "备注(&Z):";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "单位备注(&R):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(19, 185);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 14);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "产地(&P):";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 152);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "材质(&T):";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(310, 86);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "单位*(&M):";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 185);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "等级(&G):";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "品名*(&C):";
            // 
            // LabelControl18
            // 
            this.LabelControl18.Location = new System.Drawing.Point(19, 21);
            this.LabelControl18.Name = "LabelControl18";
            this.LabelControl18.Size = new System.Drawing.Size(54, 14);
            this.LabelControl18.TabIndex = 0;
            this.LabelControl18.Text = "货号*(&O):";
            // 
            // Grade
            // 
            this.Grade.EnterMoveNextControl = true;
            this.Grade.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Grade.Location = new System.Drawing.Point(387, 182);
            this.Grade.Name = "Grade";
            this.Grade.Properties.MaxLength = 20;
            this.Grade.Size = new System.Drawing.Size(172, 20);
            this.Grade.TabIndex = 15;
            this.Grade.Tag = "等级";
            // 
            // Production
            // 
            this.Production.EnterMoveNextControl = true;
            this.Production.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Production.Location = new System.Drawing.Point(98, 182);
            this.Production.Name = "Production";
            this.Production.Properties.MaxLength = 20;
            this.Production.Size = new System.Drawing.Size(172, 20);
            this.Production.TabIndex = 13;
            this.Production.Tag = "产地";
            // 
            // MeasureRemark
            // 
            this.MeasureRemark.EnterMoveNextControl = true;
            this.MeasureRemark.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MeasureRemark.Location = new System.Drawing.Point(99, 117);
            this.MeasureRemark.Name = "MeasureRemark";
            this.MeasureRemark.Properties.MaxLength = 30;
            this.MeasureRemark.Size = new System.Drawing.Size(460, 20);
            this.MeasureRemark.TabIndex = 9;
            this.MeasureRemark.Tag = "单位备注";
            // 
            // No
            // 
            this.No.CausesValidation = false;
            this.No.EditValue = "";
            this.No.EnterMoveNextControl = true;
            this.No.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.No.Location = new System.Drawing.Point(98, 18);
            this.No.Name = "No";
            this.No.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.No.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.No.Properties.Mask.ShowPlaceHolders = false;
            this.No.Properties.MaxLength = 30;
            this.No.Size = new System.Drawing.Size(172, 20);
            this.No.TabIndex = 1;
            this.No.Tag = "货号";
            this.No.KeyDown += new System.Windows.Forms.KeyEventHandler(this.No_KeyDown);
            // 
            // Materials
            // 
            this.Materials.EnterMoveNextControl = true;
            this.Materials.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Materials.Location = new System.Drawing.Point(98, 150);
            this.Materials.Name = "Materials";
            this.Materials.Properties.Mask.EditMask = "[0-9a-zA-Z\\u4e00-\\u9fa5]{0,50}";
            this.Materials.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Materials.Properties.Mask.ShowPlaceHolders = false;
            this.Materials.Properties.MaxLength = 50;
            this.Materials.Size = new System.Drawing.Size(461, 20);
            this.Materials.TabIndex = 11;
            this.Materials.Tag = "材质";
            // 
            // Commodity
            // 
            this.Commodity.EnterMoveNextControl = true;
            this.Commodity.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Commodity.Location = new System.Drawing.Point(99, 84);
            this.Commodity.Name = "Commodity";
            this.Commodity.Properties.Mask.EditMask = "[0-9a-zA-Z\\u4e00-\\u9fa5\\()]{2,30}";
            this.Commodity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Commodity.Properties.Mask.ShowPlaceHolders = false;
            this.Commodity.Properties.MaxLength = 30;
            this.Commodity.Size = new System.Drawing.Size(172, 20);
            this.Commodity.TabIndex = 5;
            this.Commodity.Tag = "品名";
            // 
            // Band
            // 
            this.Band.CausesValidation = false;
            this.Band.EnterMoveNextControl = true;
            this.Band.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Band.Location = new System.Drawing.Point(99, 51);
            this.Band.Name = "Band";
            this.Band.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.Band.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Band.Properties.Mask.ShowPlaceHolders = false;
            this.Band.Properties.MaxLength = 30;
            this.Band.Size = new System.Drawing.Size(172, 20);
            this.Band.TabIndex = 3;
            this.Band.Tag = "品牌";
            this.Band.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Band_KeyDown);
            // 
            // Measure
            // 
            this.Measure.EnterMoveNextControl = true;
            this.Measure.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Measure.Location = new System.Drawing.Point(387, 84);
            this.Measure.Name = "Measure";
            this.Measure.Properties.Mask.EditMask = "[^ ]{1,10}";
            this.Measure.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Measure.Properties.Mask.ShowPlaceHolders = false;
            this.Measure.Properties.MaxLength = 10;
            this.Measure.Size = new System.Drawing.Size(172, 20);
            this.Measure.TabIndex = 7;
            this.Measure.Tag = "单位";
            // 
            // butSaveNewProduct
            // 
            this.butSaveNewProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveNewProduct.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butSaveNewProduct.Location = new System.Drawing.Point(578, 486);
            this.butSaveNewProduct.Margin = new System.Windows.Forms.Padding(2);
            this.butSaveNewProduct.Name = "butSaveNewProduct";
            this.butSaveNewProduct.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butSaveNewProduct.Size = new System.Drawing.Size(90, 30);
            this.butSaveNewProduct.TabIndex = 19;
            this.butSaveNewProduct.Text = "存为新商品(&S)";
            this.butSaveNewProduct.Click += new System.EventHandler(this.butSaveNewProduct_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.AllowHtmlDraw = true;
            this.tabPane1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.tabPane1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPane1.Controls.Add(this.tabSpecs);
            this.tabPane1.Controls.Add(this.tabProduct);
            this.tabPane1.Controls.Add(this.tabClass);
            this.tabPane1.Location = new System.Drawing.Point(10, 9);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabProduct,
            this.tabClass,
            this.tabSpecs});
            this.tabPane1.RegularSize = new System.Drawing.Size(874, 518);
            this.tabPane1.SelectedPage = this.tabProduct;
            this.tabPane1.Size = new System.Drawing.Size(874, 518);
            this.tabPane1.TabIndex = 35;
            this.tabPane1.Text = "-";
            this.tabPane1.TransitionAnimationProperties.FrameInterval = 3000;
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEdit)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // SpinYear
            // 
            this.SpinYear.EditValue = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.SpinYear.Location = new System.Drawing.Point(61, 30);
            this.SpinYear.MenuManager = this.barManager1;
            this.SpinYear.Name = "SpinYear";
            this.SpinYear.Properties.MaxLength = 4;
            this.SpinYear.Properties.MaxValue = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.SpinYear.Properties.MinValue = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.SpinYear.Size = new System.Drawing.Size(187, 20);
            this.SpinYear.TabIndex = 3;
            // 
            // Product
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(897, 538);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.butSaveNewProduct);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Product";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.butSaveNewProduct, 0);
            this.Controls.SetChildIndex(this.tabPane1, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.tabSpecs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UsedFactoryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.pellelorScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.pellelorScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schModelGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridModelGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModelGroup)).EndInit();
            this.tabClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.pellelorScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFeatures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SystemAdaptation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemProductClass)).EndInit();
            this.tabProduct.ResumeLayout(false);
            this.tabProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Production.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasureRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Materials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Commodity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Band.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Last successfully saved product; read in this(), rewritten by SaveCache and used by
        /// copy-last.
        /// </summary>
        private PellelorCache _Cache;
        /// <summary>
        /// Added to tabPane1 at run time; Tag holds the current industry id as an int and Text its
        /// name, both read wherever the industry is needed.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton industryButton;
        /// <summary>
        /// The record Save sends; its Product object is the target of the product-tab bindings.
        /// </summary>
        private CreateUpdateProduct _Product;
        /// <summary>
        /// Right-click point stored by gridView1_MouseDown for bitEdit_ItemClick.
        /// </summary>
        private Point _ArgsLocation;
        private int _updealerid;
        /// <summary>
        /// One-shot flag set by a rename so the next spec or model EditValueChanged skips
        /// rebuilding the grid.
        /// </summary>
        private bool isEdited;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabSpecs;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        /// <summary>
        /// Preview grid whose DataSource is the spec-by-model DataTable that the handlers cast
        /// back.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabClass;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl schClass;
        internal DevExpress.XtraTreeList.TreeList SystemProductClass;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabProduct;
        internal DevExpress.XtraEditors.MemoEdit Remark;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.LabelControl LabelControl18;
        internal DevExpress.XtraEditors.TextEdit Grade;
        internal DevExpress.XtraEditors.TextEdit Production;
        internal DevExpress.XtraEditors.TextEdit MeasureRemark;
        internal DevExpress.XtraEditors.TextEdit No;
        internal DevExpress.XtraEditors.TextEdit Materials;
        internal DevExpress.XtraEditors.TextEdit Commodity;
        internal DevExpress.XtraEditors.TextEdit Band;
        private DevExpress.XtraEditors.TextEdit Measure;
        /// <summary>
        /// Its page captions carry the F-key shortcuts OnKeyDown parses and the texts
        /// IndustryItemClick compares.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCheckedListBox SystemAdaptation;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SearchControl schModelGroup;
        internal DevExpress.XtraGrid.GridControl gridModelGroup;
        internal DevExpress.XtraGrid.Views.Grid.GridView gvModelGroup;
        private DevExpress.XtraEditors.TextEdit txtFeatures;
        private Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl pellelorScrollableControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl SystemFeatures;
        private DevExpress.XtraEditors.TextEdit txtSpecs;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl SystemModel;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarLargeButtonItem bitEdit;
        private Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl pellelorScrollableControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextGroupControl SystemSpecs;
        private Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl pellelorScrollableControl3;
        private DevExpress.XtraEditors.CheckEdit UsedFactoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton butSaveNewProduct;
        private DevExpress.XtraEditors.SimpleButton butQueryProduct;
        private DevExpress.XtraEditors.SimpleButton butCopyProduct;
        private DevExpress.XtraEditors.SimpleButton butAll;
        private DevExpress.XtraEditors.SimpleButton butRight;
        private DevExpress.XtraEditors.SimpleButton butDown;
        private DevExpress.XtraEditors.RadioGroup radgSeason;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit txtCustomClass;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit SpinYear;
    }
}
