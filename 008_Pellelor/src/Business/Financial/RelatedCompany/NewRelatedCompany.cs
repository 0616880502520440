/*
 * Dialog that creates or edits one related company record. The constructor copies an existing
 * record into the private entity and the form fields, or leaves both blank for a new one. The OK
 * handler validates, writes the fields back into that same entity and saves it through the data
 * layer. On success the saved entity is exposed through Value; on failure the dialog stays open.
 */
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Financial.RelatedCompany
{
    /// <summary>
    /// 新增或修改往来单位。编号与单位名称必填；期初余额只在新增时可填。确定后保存，Value 为保存的单位。
    /// </summary>
    public partial class NewRelatedCompany : FormBase.BaseEditDialog
    {
        /// <summary>
        /// One entity per dialog. In edit mode it starts as a copy of the passed info, so fields
        /// the form has no control for go back to CreateUpdate as copied.
        /// </summary>
        private readonly Db.Model.Db.RelatedCompany _Company = new Db.Model.Db.RelatedCompany();

        public NewRelatedCompany()
        {
            InitializeComponent();
        }

        public NewRelatedCompany(PellelorFormEditType type, RelatedCompanyInfo info)
            : this()
        {
            EditType = type;
            Text = type.getDescription() + "往来单位";
            if (info != null)
            {
                info.copyTo(_Company);
                Code.Text = info.Code;
                Company.Text = info.Company;
                CompanyShort.Text = info.CompanyShort;
                Contact.Text = info.Contact;
                Mobile.Text = info.Mobile;
                Address.Text = info.Address;
                InitialBalance.Text = info.InitialBalance.ToString("0.00");
                Remark.Text = info.Remark;
                // The opening balance is locked whenever an existing record is supplied.
                InitialBalance.ReadOnly = true;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (!InvalidInput(new List<Control> { Code, Company }))
            {
                return;
            }
            // Unparsable or empty text leaves initial at 0, so typing "abc" saves 0.00.
            decimal.TryParse(InitialBalance.Text, out decimal initial);
            _Company.Code = Code.Text.Trim();
            _Company.Company = Company.Text.Trim();
            // A blank short name falls back to the full name, and Pym is derived from whichever
            // short name results.
            _Company.CompanyShort = string.IsNullOrWhiteSpace(CompanyShort.Text) ? _Company.Company : CompanyShort.Text.Trim();
            _Company.Pym = _Company.CompanyShort.getPym();
            _Company.Contact = Contact.Text;
            _Company.Mobile = Mobile.Text;
            _Company.Address = Address.Text;
            _Company.InitialBalance = initial;
            _Company.Remark = Remark.Text;
            var response = new Db.Data.RelatedCompany().CreateUpdate(_Company, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                // None keeps the dialog open so the input can be corrected.
                DialogResult = DialogResult.None;
                return;
            }
            Value = _Company;
        }
    }
}
