/*
 * Dialog for creating, copying, updating or adding a child accounting subject: the text editors
 * are bound to a SubjectCreate model, and clicking OK validates the input and saves the model
 * through the Subject data class. The constructors chain: the parameterless one builds and styles
 * the editors, the mode-only one sets the edit type, title and bindings, and the two richer ones
 * fill data in from an existing SubjectInfo or from a parent id and code. Editing the subject name
 * refills the Pym field.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Web;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Pellelor.Db.Model.View;
using DevExpress.XtraEditors;

using Pellelor.Extensions;

namespace Pellelor.Business.Financial.Subject
{
    public partial class NewSubject : FormBase.BaseEditDialog
    {
        /// <summary>
        /// Model that Subject, Pym and Balance write into through data binding; Code is not bound
        /// and is copied in only when OK is clicked.
        /// </summary>
        private SubjectCreate _Subject = new SubjectCreate();

        public NewSubject()
        {
            InitializeComponent();

            this.Code.SetStyle(PellelorTextDisplay.InputLong10,false);
            this.Subject.SetStyle(PellelorTextDisplay.InputLong50, false);
            this.Pym.SetStyle(PellelorTextDisplay.InputLong30,false);
            this.Balance.SetStyle(PellelorTextDisplay.Money,false);
        }

        public NewSubject(PellelorFormEditType type)
            : this()
        {
            this.EditType = type;

            this.Text = type.getDescription() + "科目";
            this.Binding();
        }

        public NewSubject(PellelorFormEditType type, SubjectInfo info) 
            : this(type)
        {
            info.copyTo(_Subject);
           
            this.Code.Text = info.Code.ToString();
            _Subject.IsSystem = !info.IsCustom;

            if (this.EditType == PellelorFormEditType.Copy)//复制
            {
                _Subject.Id = 0;
                _Subject.IsSystem = false;
                _Subject.Balance = 0;//复制的数据余额为0
            }

            if (this.EditType == PellelorFormEditType.Update)
            {
                // When updating a system subject, its code, name and Pym become read-only, so only
                // Balance stays editable.
                this.Code.ReadOnly = _Subject.IsSystem;
                this.Subject.ReadOnly = _Subject.IsSystem;
                this.Pym.ReadOnly = _Subject.IsSystem;
            }
        }

        public NewSubject(PellelorFormEditType type, int parentId,long code)
            : this(type)
        {
            _Subject.ParentId = parentId;
            this.Code.Text = code.ToString();
        }

        private void Binding()
        {
            this.Subject.DataBindings.Add("Text", _Subject, "Subject", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Pym.DataBindings.Add("Text", _Subject, "Pym", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Balance.DataBindings.Add("Text", _Subject, "Balance", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            List<Control> controls = new List<Control>();
            controls.Add(Code);
            controls.Add(Subject);
            controls.Add(Pym);
            controls.Add(Balance);

            if (!this.InvalidInput(controls))
                return;

            string code = "";
            if (this.Code.Text.Length == 1)
            {
                code = "0" + this.Code.Text;
            }
            else
            {
                code = this.Code.Text;
            }
            _Subject.Code = Convert.ToInt64(code);
            PellelorResponse response = new Pellelor.Db.Data.Subject().CreateUpdate(_Subject, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                // Resetting DialogResult to None stops the dialog from closing after the failed
                // save, so the user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }

            // On success, the record returned by the save is exposed through Value for the caller.
            this.Value = response.Value.deserializeObject<SubjectCreate>();
        }

        private void Subject_TextChanged(object sender, EventArgs e)
        {
            // Runs on every name edit and overwrites any Pym typed by hand; the Pym binding then
            // pushes the new text into the model.
            this.Pym.Text = this.Subject.Text.getPym();
        }
    }
}
