/*
 * Builds a dialog that creates, edits or copies one customer category and saves it through the
 * data layer. The constructors fill the type choices, load an existing record by id when one is
 * given, and bind each editor directly to the shared `_Category` object, so edits land in that
 * object as they are typed. On OK, `butOk_Click` copies the selected type, validates the visible
 * editors, confirms a zero discount, saves, and stores the returned id before handing the object
 * back through `Value`. Switching the type shows or hides the lower panel and resizes the form.
 */
using DevExpress.XtraEditors;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.Category
{
    public partial class NewCategory : BaseEditDialog
    {
        /// <summary>
        /// Starts as an empty record for "new"; the id constructor replaces it with the loaded one
        /// before any binding is made.
        /// </summary>
        private Db.Model.Db.CustomerCategory _Category = new Db.Model.Db.CustomerCategory();
        public NewCategory()
        {
            InitializeComponent();
            Level.SetStyle(PellelorTextDisplay.Text50);
            this.Agio.SetStyle(PellelorTextDisplay.Agio);
            this.ScoreAgio.SetStyle(PellelorTextDisplay.Agio);
            this.ScoreConvertAgio.SetStyle(PellelorTextDisplay.Agio);
            this.Rebate.SetStyle(PellelorTextDisplay.Agio);
            this.ExpiryYear.SetStyle(PellelorTextDisplay.Number, 0, 50);
            // The item order matters: index 0 is Customer and index 1 is DownDealer, which the id
            // constructor and the OK handler both rely on.
            this.Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = PellelorOrganType.Customer.getDescription(), Value = PellelorOrganType.Customer },
                new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = PellelorOrganType.DownDealer.getDescription(), Value = PellelorOrganType.DownDealer }
            });
            Type.SelectedIndex = 0;
        }
        public NewCategory(PellelorFormEditType editType, int id = 0) : this()
        {
            this.Text = editType.getDescription() + "客户类型";
            // With no id (0 or less) the blank default record is kept, so a new category starts
            // from its default values.
            if (id > 0)
            {
                // On a failed load the message is shown and the dialog closes without binding
                // anything.
                var response = new Db.Data.CustomerCategory().OpenById(id, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    this.Close();
                    return;
                }
                _Category = response.Value.deserializeObject<Db.Model.Db.CustomerCategory>();
                // Any type other than Customer maps to index 1, following the item order set in
                // the parameterless constructor.
                Type.SelectedIndex = _Category.Type == PellelorOrganType.Customer ? 0 : 1;
            }
            // A copy keeps the loaded values but drops the id and clears the default and the
            // upgrade/downgrade flags, so saving creates a separate record.
            if (editType == PellelorFormEditType.CopyNew)
            {
                _Category.Id = 0;
                _Category.DowngradeOpen = false;
                _Category.UpgradeOpen = false;
                _Category.IsDefault = false;
            }
            panelControl3.Visible = Type.SelectedIndex > 0;
            // Must run after `_Category` is loaded and reset, because each binding keeps a
            // reference to that exact instance.
            Binding();
            EditType = editType;
        }
        private void Binding()
        {
            Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", _Category, "Code", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Level.DataBindings.Add(new System.Windows.Forms.Binding("Text", _Category, "Level", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Agio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _Category, "Agio", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Rebate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _Category, "Rebate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ScoreAgio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _Category, "ScoreAgio", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ScoreConvertAgio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _Category, "ScoreConvertAgio", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IsDefault.DataBindings.Add(new System.Windows.Forms.Binding("Checked", _Category, "IsDefault", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ExpiryYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _Category, "ExpiryYear", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            // Type is not data-bound, so it is copied from the selected radio item just before
            // validation and save.
            _Category.Type = (PellelorOrganType)Convert.ToByte(Type.Properties.Items[Type.SelectedIndex].Value);
            var controls = new List<Control>();
            controls.Add(this.Code);
            controls.Add(this.Level);
            controls.Add(this.Type);
            controls.Add(this.Agio);
            controls.Add(this.Rebate);
            controls.Add(this.ScoreAgio);
            controls.Add(this.ScoreConvertAgio);
            // Expiry years are only checked while the lower panel is shown, that is, when a
            // non-Customer type is selected.
            if (panelControl3.Visible)
            {
                controls.Add(this.ExpiryYear);
            }
            if (!InvalidInput(controls))
                return;
            if (this.Agio.EditValue.getValue<decimal>() == 0M && !ShowQuestionMessage("当前客户等级的折扣率为0.000，是否继续保存?"))
            {
                // Setting None keeps the dialog open so the user can correct the discount.
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            var response = new Db.Data.CustomerCategory().CreateUpdate(_Category, true);
            if (!response.Succeed)
            {
                response.showMessage();
                DialogResult = DialogResult.None;
                return;
            }
            // The save response is a JSON object whose "id" entry holds the record key; a missing
            // entry makes the dictionary lookup throw.
            _Category.Id = Convert.ToInt32((response.Value.deserializeObject<Dictionary<string, string>>())["id"]);
            Value = _Category;
        }

        private void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelControl3.Visible = Type.SelectedIndex > 0;
            // Showing the panel sets the height from its bottom edge plus 105, e.g. 210 + 58 + 105
            // = 373; hiding it shrinks the form by the panel's 58.
            this.Height = Type.SelectedIndex > 0 ? panelControl3.Location.Y + panelControl3.Height + 105 : this.Height - panelControl3.Height;
        }

    }
}
