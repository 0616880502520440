/*
 * Confirmation dialog that shows a user's name and image and, on OK, submits an offer-entry
 * application for the stored user id. It either stores the returned OfferEntryInfo in Value or
 * shows the failure message and stays open.
 */
using System;
using System.Windows.Forms;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.FormBase;

namespace Pellelor.Business.Human.OfferEntry
{

    public partial class NewEntry : BaseEditDialog
    {

        string _UserId = "";
        public NewEntry()
        {
            InitializeComponent();
        }

        public NewEntry(string userid, string name, string imageurl) : this()
        {
            _UserId = userid;
            UserName.EditValue = name;
            UserImage.Url = imageurl;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            var result = new Db.Data.OfferEntry().CreateApplication(_UserId, true);
            if (!result.Succeed)
            {
                result.showMessage(MessageBoxIcon.Asterisk);
                // Setting DialogResult to None keeps the modal form open after this click.
                DialogResult = DialogResult.None;
                return;
            }

            Value = result.Value.deserializeObject<OfferEntryInfo>();
        }
    }
}
