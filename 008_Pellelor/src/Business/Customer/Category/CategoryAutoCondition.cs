/*
 * Edits the automatic upgrade and downgrade rules of one customer category. The id constructor
 * loads the category, then the list of categories that share its Type. It fills both target
 * lookups from that list and binds every editor two-way to the loaded object, so edits land in
 * that object as they are made. On OK, butOk_Click runs the empty-condition checks and the target
 * check, then saves the same object through CreateUpdate. Each failure sets DialogResult to None,
 * so that click does not close the form.
 */
using Pellelor.Db.Utils;
using Pellelor.Db.Model.Db;
using Pellelor.Extensions;
using Pellelor.Web;
using System;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.Category
{
    public partial class CategoryAutoCondition : FormBase.BaseEditDialog
    {
        /// <summary>
        /// The category being edited. Only the id constructor sets it. Every binding reads and
        /// writes it, OK saves it, and after a successful save it becomes the dialog's Value.
        /// </summary>
        private Db.Model.Db.CustomerCategory _Category;

        /// <summary>
        /// Builds the controls and gives the six spin editors the Float2 style. The id constructor
        /// runs this first through this(), and _Category stays null until that constructor loads
        /// it.
        /// </summary>
        public CategoryAutoCondition()
        {
            InitializeComponent();
            UpgradeValue1.SetStyle(Enums.PellelorTextDisplay.Float2);
            UpgradeValue2.SetStyle(Enums.PellelorTextDisplay.Float2);
            UpgradeValue3.SetStyle(Enums.PellelorTextDisplay.Float2);
            DowngradeValue1.SetStyle(Enums.PellelorTextDisplay.Float2);
            DowngradeValue2.SetStyle(Enums.PellelorTextDisplay.Float2);
            DowngradeValue3.SetStyle(Enums.PellelorTextDisplay.Float2);
        }

        /// <summary>
        /// Loads in a fixed order: first the category, because its Type is passed to QueryList,
        /// then that list of candidate targets. A failed response shows its message, calls Close
        /// and returns from inside the using block, which skips both Binding and the EditType
        /// assignment.
        /// </summary>
        public CategoryAutoCondition(Enums.PellelorFormEditType editType, int id)
         : this()
        {
            // The using block disposes the wait-form manager on every exit, including the early
            // returns.
            using (DevExpress.XtraSplashScreen.SplashScreenManager splashScreen = new DevExpress.XtraSplashScreen.SplashScreenManager(ParentForm, typeof(Pellelor.Form.PellelorWaitForm), true, true))
            {
                splashScreen.ShowWaitForm();
                PellelorResponse response = new Db.Data.CustomerCategory().OpenById(id,false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Information);
                    Close();
                    return;
                }
                _Category = response.Value.deserializeObject<Db.Model.Db.CustomerCategory>();

                response = new Db.Data.CustomerCategory().QueryList(_Category.Type,false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Information);
                    Close();
                    return;
                }
                var categoryList = response.Value.deserializeObject<System.Collections.Generic.List<Db.Model.Db.CustomerCategory>>();

                // The Id column is added without Visible, so it stays hidden in the dropdown, but
                // it still supplies the ValueMember that the binding writes to UpgradeCategoryId.
                // Code and Level are the shown columns, and Level is the text displayed once a row
                // is picked.
                UpgradeCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "Id", FieldName = "Id" } );
                UpgradeCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "编号", FieldName = "Code", Visible = true });
                UpgradeCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "等级", FieldName = "Level", Visible = true });

                UpgradeCategoryId.Properties.DataSource = categoryList;
                UpgradeCategoryId.Properties.DisplayMember = "Level";
                UpgradeCategoryId.Properties.ValueMember = "Id";



                // Uses the same column layout and the same list instance as the upgrade lookup, so
                // both offer identical targets.
                DowngradeCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "Id", FieldName = "Id" });
                DowngradeCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "编号", FieldName = "Code", Visible = true });
                DowngradeCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "等级", FieldName = "Level", Visible = true });

                DowngradeCategoryId.Properties.DataSource = categoryList;
                DowngradeCategoryId.Properties.DisplayMember = "Level";
                DowngradeCategoryId.Properties.ValueMember = "Id";
            }
            Binding();
            EditType = editType;
        }

        /// <summary>
        /// Every binding uses OnPropertyChanged, so _Category is updated as each control changes
        /// rather than on validation. That is why butOk_Click can save _Category without copying
        /// values out of the controls. Combos bind Text, spin editors bind EditValue, check boxes
        /// bind Checked and radio groups bind SelectedIndex, so an and/or choice is stored as the
        /// position of the picked item. There are three condition rows but only two connectors:
        /// AndOr1 sits between rows 1 and 2, and AndOr2 between rows 2 and 3.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add("Text", _Category, "Code",false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            Level.DataBindings.Add("Text", _Category, "Level", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            UpgradeOpen.DataBindings.Add("Checked", _Category, "UpgradeOpen", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeCaption.DataBindings.Add("Text", _Category, "UpgradeCaption", false, DataSourceUpdateMode.OnPropertyChanged);

            UpgradeCondition1.DataBindings.Add("Text", _Category, "UpgradeCondition1", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeActor1.DataBindings.Add("Text", _Category, "UpgradeActor1", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeValue1.DataBindings.Add("EditValue", _Category, "UpgradeValue1", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeAndOr1.DataBindings.Add("SelectedIndex", _Category, "UpgradeAndOr1", false, DataSourceUpdateMode.OnPropertyChanged);

            UpgradeCondition2.DataBindings.Add("Text", _Category, "UpgradeCondition2", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeActor2.DataBindings.Add("Text", _Category, "UpgradeActor2", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeValue2.DataBindings.Add("EditValue", _Category, "UpgradeValue2", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeAndOr2.DataBindings.Add("SelectedIndex", _Category, "UpgradeAndOr2", false, DataSourceUpdateMode.OnPropertyChanged);

            UpgradeCondition3.DataBindings.Add("Text", _Category, "UpgradeCondition3", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeActor3.DataBindings.Add("Text", _Category, "UpgradeActor3", false, DataSourceUpdateMode.OnPropertyChanged);
            UpgradeValue3.DataBindings.Add("EditValue", _Category, "UpgradeValue3", false, DataSourceUpdateMode.OnPropertyChanged);
            
            UpgradeCategoryId.DataBindings.Add("EditValue", _Category, "UpgradeCategoryId", false, DataSourceUpdateMode.OnPropertyChanged);

            DowngradeOpen.DataBindings.Add("Checked", _Category, "DowngradeOpen", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeCaption.DataBindings.Add("Text", _Category, "DowngradeCaption", false, DataSourceUpdateMode.OnPropertyChanged);

            DowngradeCondition1.DataBindings.Add("Text", _Category, "DowngradeCondition1", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeActor1.DataBindings.Add("Text", _Category, "DowngradeActor1", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeValue1.DataBindings.Add("EditValue", _Category, "DowngradeValue1", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeAndOr1.DataBindings.Add("SelectedIndex", _Category, "DowngradeAndOr1", false, DataSourceUpdateMode.OnPropertyChanged);

            DowngradeCondition2.DataBindings.Add("Text", _Category, "DowngradeCondition2", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeActor2.DataBindings.Add("Text", _Category, "DowngradeActor2", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeValue2.DataBindings.Add("EditValue", _Category, "DowngradeValue2", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeAndOr2.DataBindings.Add("SelectedIndex", _Category, "DowngradeAndOr2", false, DataSourceUpdateMode.OnPropertyChanged);

            DowngradeCondition3.DataBindings.Add("Text", _Category, "DowngradeCondition3", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeActor3.DataBindings.Add("Text", _Category, "DowngradeActor3", false, DataSourceUpdateMode.OnPropertyChanged);
            DowngradeValue3.DataBindings.Add("EditValue", _Category, "DowngradeValue3", false, DataSourceUpdateMode.OnPropertyChanged);

            DowngradeCategoryId.DataBindings.Add("EditValue", _Category, "DowngradeCategoryId", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Moves focus to the Code box once the dialog has first appeared.
            Code.Focus();
        }

        /// <summary>
        /// The checks run in order: missing conditions first, then missing targets, then the save.
        /// Value is assigned only after CreateUpdate succeeds.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {

            if (CheckedUpgradNull() || CheckedDowngradeNull())
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                this.ShowMessage("启用升级或降级功能时，至少需要一个有效条件!", MessageBoxIcon.Information);
                return;
            }

            // Targets are judged by the lookup's displayed Text, and only for a side whose Open
            // box is checked, so a disabled side may keep an empty target.
            if ((UpgradeOpen.Checked && UpgradeCategoryId.Text == "")|| (DowngradeOpen.Checked && DowngradeCategoryId.Text==""))
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                this.ShowMessage("启用升级或降级功能时，需指定对应的升降目标等级!", MessageBoxIcon.Information);
                return;
            }
            PellelorResponse response = new Db.Data.CustomerCategory().CreateUpdate(_Category, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Information);
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            Value = _Category;
        }

        /// <summary>
        /// Returns true only when UpgradeOpen is checked and all three Condition and Actor combos
        /// are empty; the value fields are not read. Example: with Open checked, every combo empty
        /// and UpgradeValue1 = 100, it returns true and blocks the save. With only UpgradeActor2
        /// picked, it returns false and the check passes. With Open unchecked it always returns
        /// false.
        /// </summary>
        private bool CheckedUpgradNull()
        {
            if (this.UpgradeOpen.Checked)
            {
                if (this.UpgradeCondition1.Text == ""
                    && this.UpgradeActor1.Text == ""
                    && this.UpgradeCondition2.Text == ""
                    && this.UpgradeActor2.Text == ""
                    && this.UpgradeCondition3.Text == ""
                    && this.UpgradeActor3.Text == "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule and results as CheckedUpgradNull, applied to DowngradeOpen and the downgrade
        /// combos.
        /// </summary>
        private bool CheckedDowngradeNull()
        {
            if (this.DowngradeOpen.Checked)
            {
                if (this.DowngradeCondition1.Text == ""
                    && this.DowngradeActor1.Text == ""
                    && this.DowngradeCondition2.Text == ""
                    && this.DowngradeActor2.Text == ""
                    && this.DowngradeCondition3.Text == ""
                    && this.DowngradeActor3.Text == "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
