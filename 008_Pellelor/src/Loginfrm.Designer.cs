namespace Pellelor
{
    partial class Loginfrm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelPassword = new DevExpress.XtraEditors.PanelControl();
            this.labAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.labPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.butLogin = new DevExpress.XtraEditors.SimpleButton();
            this.panelQrCode = new DevExpress.XtraEditors.PanelControl();
            this.loginQrCode = new Pellelor.Controls.PellelorControls.Editors.PellelorQrCode();
            this.labQrCode = new DevExpress.XtraEditors.LabelControl();
            this.butSwitch = new DevExpress.XtraEditors.SimpleButton();
            this.labMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelPassword)).BeginInit();
            this.panelPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelQrCode)).BeginInit();
            this.panelQrCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labTitle.Appearance.Options.UseFont = true;
            this.labTitle.Location = new System.Drawing.Point(90, 20);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(200, 30);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "街联门店管理系统";
            // 
            // panelPassword
            // 
            this.panelPassword.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPassword.Controls.Add(this.labAccount);
            this.panelPassword.Controls.Add(this.txtAccount);
            this.panelPassword.Controls.Add(this.labPassword);
            this.panelPassword.Controls.Add(this.txtPassword);
            this.panelPassword.Controls.Add(this.butLogin);
            this.panelPassword.Location = new System.Drawing.Point(20, 70);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(340, 190);
            this.panelPassword.TabIndex = 1;
            // 
            // labAccount
            // 
            this.labAccount.Location = new System.Drawing.Point(20, 23);
            this.labAccount.Name = "labAccount";
            this.labAccount.Size = new System.Drawing.Size(40, 18);
            this.labAccount.TabIndex = 0;
            this.labAccount.Text = "账号";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(80, 20);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(230, 24);
            this.txtAccount.TabIndex = 1;
            // 
            // labPassword
            // 
            this.labPassword.Location = new System.Drawing.Point(20, 73);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(40, 18);
            this.labPassword.TabIndex = 2;
            this.labPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(80, 70);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(230, 24);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // butLogin
            // 
            this.butLogin.Location = new System.Drawing.Point(80, 125);
            this.butLogin.Name = "butLogin";
            this.butLogin.Size = new System.Drawing.Size(230, 38);
            this.butLogin.TabIndex = 4;
            this.butLogin.Text = "登录";
            this.butLogin.Click += new System.EventHandler(this.butLogin_Click);
            // 
            // panelQrCode
            // 
            this.panelQrCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelQrCode.Controls.Add(this.loginQrCode);
            this.panelQrCode.Controls.Add(this.labQrCode);
            this.panelQrCode.Location = new System.Drawing.Point(20, 70);
            this.panelQrCode.Name = "panelQrCode";
            this.panelQrCode.Size = new System.Drawing.Size(340, 300);
            this.panelQrCode.TabIndex = 2;
            this.panelQrCode.Visible = false;
            // 
            // loginQrCode
            // 
            this.loginQrCode.Location = new System.Drawing.Point(40, 0);
            this.loginQrCode.Name = "loginQrCode";
            this.loginQrCode.Size = new System.Drawing.Size(260, 260);
            this.loginQrCode.TabIndex = 0;
            this.loginQrCode.OnGetCode += new Pellelor.Controls.PellelorControls.Editors.PellelorQrCode.GetCodeHandler(this.loginQrCode_OnGetCode);
            this.loginQrCode.OnPolling += new Pellelor.Controls.PellelorControls.Editors.PellelorQrCode.PollingHandler(this.loginQrCode_OnPolling);
            this.loginQrCode.OnScan += new Pellelor.Controls.PellelorControls.Editors.PellelorQrCode.ScanedHandler(this.loginQrCode_OnScan);
            this.loginQrCode.OnStop += new Pellelor.Controls.PellelorControls.Editors.PellelorQrCode.StopHandler(this.loginQrCode_OnStop);
            // 
            // labQrCode
            // 
            this.labQrCode.Location = new System.Drawing.Point(90, 270);
            this.labQrCode.Name = "labQrCode";
            this.labQrCode.Size = new System.Drawing.Size(160, 18);
            this.labQrCode.TabIndex = 1;
            this.labQrCode.Text = "请用手机扫描二维码登录";
            // 
            // butSwitch
            // 
            this.butSwitch.Location = new System.Drawing.Point(250, 410);
            this.butSwitch.Name = "butSwitch";
            this.butSwitch.Size = new System.Drawing.Size(110, 30);
            this.butSwitch.TabIndex = 3;
            this.butSwitch.Text = "扫码登录";
            this.butSwitch.Click += new System.EventHandler(this.butSwitch_Click);
            // 
            // labMessage
            // 
            this.labMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMessage.Appearance.Options.UseForeColor = true;
            this.labMessage.Location = new System.Drawing.Point(40, 380);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new System.Drawing.Size(300, 18);
            this.labMessage.TabIndex = 4;
            this.labMessage.Text = "";
            // 
            // Loginfrm
            // 
            this.ClientSize = new System.Drawing.Size(380, 460);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.panelPassword);
            this.Controls.Add(this.panelQrCode);
            this.Controls.Add(this.butSwitch);
            this.Controls.Add(this.labMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Loginfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "街联 - 登录";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.panelPassword)).EndInit();
            this.panelPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelQrCode)).EndInit();
            this.panelQrCode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labTitle;
        private DevExpress.XtraEditors.PanelControl panelPassword;
        private DevExpress.XtraEditors.LabelControl labAccount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.LabelControl labPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton butLogin;
        private DevExpress.XtraEditors.PanelControl panelQrCode;
        private Pellelor.Controls.PellelorControls.Editors.PellelorQrCode loginQrCode;
        private DevExpress.XtraEditors.LabelControl labQrCode;
        private DevExpress.XtraEditors.SimpleButton butSwitch;
        private DevExpress.XtraEditors.LabelControl labMessage;
    }
}
