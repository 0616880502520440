/*
 * Builds a Db.Model.Db.Gathering record. The caller passes the amount, the organisation and a
 * department, which fill a new record and the read-only fields. The user supplies the agent and
 * the entry date. After the form is shown, a background task fetches the next document code and
 * writes it into the Code box on the UI thread. The agent editor asks AgentId_OnCreateFrom for a
 * selection form or a direct match. OK validates agent and date, copies them with the code into
 * the record, and exposes it as Value.
 */
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.FormBase;
using Pellelor.PellelorEventArgs;
using System;
using Pellelor.Helper;
using System.Windows.Forms;
using System.Linq;
using Pellelor.Extensions;
using Pellelor.Web;
using Pellelor.Db.Data;
using System.Collections.Generic;
using Pellelor.Db.Utils;
using System.Threading.Tasks;
using System.Data;

namespace Pellelor.Business.Common
{
    public class Gathering : BaseEditDialog
    {
        /// <summary>
        /// Only the three-argument constructor creates _Gather. It is filled in two stages:
        /// organisation, department and amount in the constructor, then agent, code and date in
        /// butOk_Click.
        /// </summary>
        private Db.Model.Db.Gathering _Gather;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit Company;
        private DevExpress.XtraEditors.TextEdit Code;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private PellelorTextEdit Amount;
        private PellelorDateEdit Date;
        private PellelorButtonEdit AgentId;

        public Gathering()
        {
            InitializeComponent();

            AgentId.SetField("Id", "Name");
            Amount.SetStyle(PellelorTextDisplay.Money);
            Date.SetStyle(true);
        }

        /// <summary>
        /// Runs the code query off the UI thread. Invoke is needed because Code may only be changed
        /// on the thread that owns it. On a failed response the box stays empty and nothing is
        /// reported.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () => {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.Gathering, 0);
                if (!response.Succeed)
                {
                    return;
                }

                Invoke(new Action(() => {
                    Code.EditValue = response.Value;
                }));

            });
        }

        public Gathering(decimal amount, OrganInfo organ, int departmentId)
            : this()
        {
            _Gather = new Db.Model.Db.Gathering();

            Amount.EditValue = amount;
            Company.EditValue = organ.CompanyShort;


            _Gather.CompanyId = organ.Id;
            _Gather.CompanyType = organ.OrganType;
            _Gather.DepartmentId = departmentId;
            _Gather.Amount = amount;

            // The date is stored as a yyyy-MM-dd string and parsed back by Convert.ToDateTime in
            // butOk_Click, so the time of day is dropped.
            Date.EditValue = DateTime.Now.ToString("yyyy-MM-dd");

            // Hooking Shown instead of calling GetCode here means the window handle exists before
            // Invoke is used.
            Shown += (s, e) => GetCode();
        }

        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.Select)
            {
                // Select opens the full staff picker with no preloaded list.
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Finance, null);
            }     
            else if (e.Action == PellelorButtonEditAction.Query)
            {
               
                // Query looks up users like the typed text. The call runs synchronously on the UI
                // thread.
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Finance, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }
              

                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                // One match is taken directly, several open a picker seeded with the matches, and
                // none cancels the lookup.
                if (list != null && list.Any())
                {
                    if (list.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Accountant, list);
                    }
                    else
                    {
                        e.Value = list[0];
                    }
                }
                else
                {
                    e.Cancel = true;
                }

            }
          
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            var limitList = new List<Control>();
            limitList.Add(AgentId);
            limitList.Add(Date);

            // Only AgentId and Date are checked. If the check fails, Value is not set and the
            // record stays partly filled.
            if (!InvalidInput(limitList))
            {
                return;
            }

      
            // AgentId.Value holds the PersonnelSelectInfo chosen through AgentId_OnCreateFrom.
            _Gather.AgentId = (AgentId.Value as PersonnelSelectInfo).Id;
            // Code holds whatever GetCode has written so far. It is empty if the query failed or
            // has not finished yet.
            _Gather.Code = Code.Text;
            _Gather.Date =Convert.ToDateTime(Date.EditValue);

            Value = _Gather;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            Company = new DevExpress.XtraEditors.TextEdit();
            Code = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            Amount = new PellelorTextEdit();
            Date = new PellelorDateEdit();
            AgentId = new PellelorButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AgentId.Properties)).BeginInit();
            SuspendLayout();
            // 
            // butCancel
            // 
            butCancel.Location = new System.Drawing.Point(386, 248);
            // 
            // butOk
            // 
            butOk.Location = new System.Drawing.Point(266, 248);
            butOk.Click += new System.EventHandler(butOk_Click);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(Company);
            panelControl1.Controls.Add(Code);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Location = new System.Drawing.Point(11, 12);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(487, 94);
            panelControl1.TabIndex = 35;
            // 
            // Company
            // 
            Company.Location = new System.Drawing.Point(133, 52);
            Company.Name = "Company";
            Company.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            Company.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            Company.Properties.ReadOnly = true;
            Company.Size = new System.Drawing.Size(324, 24);
            Company.TabIndex = 6;
            // 
            // Code
            // 
            Code.Location = new System.Drawing.Point(133, 17);
            Code.Name = "Code";
            Code.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            Code.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            Code.Properties.ReadOnly = true;
            Code.Size = new System.Drawing.Size(324, 24);
            Code.TabIndex = 5;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(29, 20);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(94, 18);
            labelControl6.TabIndex = 3;
            labelControl6.Text = "收款单号*(&C):";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(29, 55);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(93, 18);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "单位名称*(&P):";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(40, 200);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(80, 18);
            labelControl5.TabIndex = 40;
            labelControl5.Text = "经办人*(&T):";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(40, 130);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(67, 18);
            labelControl3.TabIndex = 38;
            labelControl3.Text = "金额*(&M):";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(40, 165);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(95, 18);
            labelControl2.TabIndex = 39;
            labelControl2.Text = "入账日期*(&D):";
            // 
            // Amount
            // 
            Amount.EditValue = "";
            Amount.Id = 0;
            Amount.Location = new System.Drawing.Point(144, 127);
            Amount.Margin = new System.Windows.Forms.Padding(2);
            Amount.Name = "Amount";
            Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            Amount.Properties.ReadOnly = true;
            Amount.Size = new System.Drawing.Size(324, 24);
            Amount.TabIndex = 41;
            Amount.Value = null;
            // 
            // Date
            // 
            Date.EditValue = null;
            Date.Location = new System.Drawing.Point(144, 165);
            Date.Margin = new System.Windows.Forms.Padding(2);
            Date.Name = "Date";
            Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            Date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            Date.Size = new System.Drawing.Size(324, 24);
            Date.TabIndex = 42;
            // 
            // AgentId
            // 
            AgentId.EditValue = "";
            AgentId.Id = 0;
            AgentId.Location = new System.Drawing.Point(144, 200);
            AgentId.Margin = new System.Windows.Forms.Padding(2);
            AgentId.Name = "AgentId";
            AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            AgentId.Size = new System.Drawing.Size(324, 24);
            AgentId.TabIndex = 43;
            AgentId.Tag = "经办人";
            AgentId.Value = null;
            AgentId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(AgentId_OnCreateFrom);
            // 
            // Gathering
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(511, 297);
            Controls.Add(AgentId);
            Controls.Add(Date);
            Controls.Add(Amount);
            Controls.Add(labelControl5);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(panelControl1);
            Name = "Gathering";
            Text = "收款单";
            Controls.SetChildIndex(butOk, 0);
            Controls.SetChildIndex(butCancel, 0);
            Controls.SetChildIndex(panelControl1, 0);
            Controls.SetChildIndex(labelControl2, 0);
            Controls.SetChildIndex(labelControl3, 0);
            Controls.SetChildIndex(labelControl5, 0);
            Controls.SetChildIndex(Amount, 0);
            Controls.SetChildIndex(Date, 0);
            Controls.SetChildIndex(AgentId, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AgentId.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
