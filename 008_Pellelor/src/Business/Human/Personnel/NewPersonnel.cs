/*
 * Edits an employee's basic details and photo in a modal dialog. The constructor fills _Personnel
 * from the server's full record, or from the grid row when that query fails, and then copies its
 * fields into the editors. butImage_Click and UploadImage set the photo address on that same
 * record. butOk_Click writes the editors back into the record, sends the whole UpdatePersonnel to
 * the server and, on success, hands the record out through Value; a failed save keeps the dialog
 * open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;

namespace Pellelor.Business.Human.Personnel
{
    /// <summary>
    /// 员工档案：基本资料和照片
    /// </summary>
    public partial class NewPersonnel : BaseEditDialog
    {
        /// <summary>
        /// Holds the record being edited: the constructor reads its Personnel, the photo upload and
        /// the OK handler change it, and the save sends it whole.
        /// </summary>
        private UpdatePersonnel _Personnel = new UpdatePersonnel();

        public NewPersonnel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the full record of personnelId (the grid row stands in when the query fails).
        /// A read-only type opens the record for viewing only.
        /// </summary>
        public NewPersonnel(PellelorFormEditType editType, PersonnelInfo info, int personnelId) : this()
        {
            var response = new Db.Data.Personnel().QueryMaterial(personnelId);
            // A failed query or a reply that deserializes to null leaves material null, so the row
            // passed in is used instead.
            var material = response.Succeed ? response.Value.deserializeObject<Db.Model.Db.Personnel>() : null;
            if (material != null)
            {
                _Personnel.Personnel = material;
            }
            else if (info != null)
            {
                // Copies the grid row's values into the held Personnel, so the editors below show
                // them.
                info.copyTo(_Personnel.Personnel);
            }
            var p = _Personnel.Personnel;
            PersonnelName.Text = p.Name;
            Sex.Text = p.Sex;
            Mobile.Text = p.Mobile;
            IdNumber.Text = p.IdNumber;
            Address.Text = p.Address;
            Note.Text = p.Note;
            EditType = editType;
            // ReadOnly hides OK, so nothing can be saved; any other type shows it.
            ShowOkButton = editType != PellelorFormEditType.ReadOnly;
        }

        private void butImage_Click(object sender, EventArgs e)
        {
            using (var open = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                // Cancelling the file picker leaves both the photo and the record unchanged.
                if (open.ShowDialog() == DialogResult.OK)
                {
                    UploadImage(open.FileName);
                }
            }
        }

        /// <summary>
        /// The chosen picture is framed and uploaded in the upload dialog; the record then keeps its address.
        /// </summary>
        private void UploadImage(string fileName)
        {
            using (var upload = new PersonnelImageUpload(fileName))
            {
                // The upload dialog answers with { server path, local copy }.
                if (upload.ShowDialog() == DialogResult.OK && upload.Value is KeyValuePair<string, string> path)
                {
                    // Only the server path is stored on the record; the preview image is read from
                    // the local copy.
                    _Personnel.Personnel.ImageUrl = path.Key;
                    PersonnelImage.Image = Helper.PellelorGraphicHelper.Read(path.Value);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // PersonnelName is the one field checked; when InvalidInput returns false, nothing is
            // copied or saved.
            if (!InvalidInput(new List<Control> { PersonnelName }))
            {
                return;
            }
            var p = _Personnel.Personnel;
            // Name, Mobile and IdNumber are trimmed; Sex, Address and Note are stored as typed.
            p.Name = PersonnelName.Text.Trim();
            p.Sex = Sex.Text;
            p.Mobile = Mobile.Text.Trim();
            p.IdNumber = IdNumber.Text.Trim();
            p.Address = Address.Text;
            p.Note = Note.Text;
            var response = new Db.Data.Personnel().Update(_Personnel);
            if (!response.Succeed)
            {
                // Setting DialogResult back to None keeps the modal dialog open, so the user can
                // correct the input and retry.
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // Value carries the saved Personnel to the caller, including any ImageUrl set by an
            // upload.
            Value = p;
        }
    }
}
