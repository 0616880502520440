/*
 * Logs in by account and password or by QR code, and both paths end in LoginResult. The password
 * path builds a field dictionary and passes it to Login().PassWordLogin. The QR path is switched
 * on by butSwitch: the QR control raises OnGetCode to fetch a code, OnPolling to query its state,
 * OnScan with the answer that carried a token, and OnStop with a message. _QrMode decides which
 * panel shows and how Start restarts. On success the token goes into Com.Token and this form is
 * hidden, not closed, so Start can reuse it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.PellelorEventArgs;
using Pellelor.Web;

namespace Pellelor
{
    /// <summary>
    /// 登录窗口：账号密码登录或扫码登录，成功后令牌存入 Com.Token 并打开主窗口
    /// </summary>
    public partial class Loginfrm : BaseForm
    {
        /// <summary>
        /// Supplies the machine name and MAC address sent with both password and QR login requests.
        /// </summary>
        private readonly PellelorWindowsHelper _Windows = new PellelorWindowsHelper();

        /// <summary>
        /// 当前为扫码登录
        /// </summary>
        private bool _QrMode;

        public Loginfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重新显示登录（主窗口关闭后由 MainForm 调用）
        /// </summary>
        public void Start()
        {
            // Clears the previous session's token and password; the account text is kept, so only
            // the password must be typed again.
            Com.Token = "";
            txtPassword.Text = "";
            labMessage.Text = "";
            if (_QrMode)
            {
                // In QR mode the control is stopped and then started, so a new code cycle begins.
                loginQrCode.Stop();
                loginQrCode.Start();
            }
            else
            {
                txtPassword.Focus();
            }
        }

        #region 密码登录

        private void butLogin_Click(object sender, EventArgs e)
        {
            labMessage.Text = "";
            // The account is checked with IsNullOrWhiteSpace and trimmed, but the password only
            // with IsNullOrEmpty and sent as typed, so spaces count as part of it.
            if (string.IsNullOrWhiteSpace(txtAccount.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                labMessage.Text = "请输入账号和密码";
                return;
            }
            // The keys come from nameof on LoginData, so they follow any rename of those
            // properties.
            var loginData = new Dictionary<string, object>
            {
                { "grant_type", "password" },
                { "username", txtAccount.Text.Trim() },
                { "password", txtPassword.Text },
                { nameof(LoginData.Computer), _Windows.MachineName },
                { nameof(LoginData.Mac), _Windows.MacAddress }
            };
            LoginResult(new Login().PassWordLogin(loginData));
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same click handler, so the empty-field check still
                // applies.
                butLogin.PerformClick();
            }
        }

        #endregion

        #region 扫码登录

        private void butSwitch_Click(object sender, EventArgs e)
        {
            labMessage.Text = "";
            _QrMode = !_QrMode;
            // Both panels sit at the same location, so exactly one of them is visible at a time.
            panelQrCode.Visible = _QrMode;
            panelPassword.Visible = !_QrMode;
            // The button text names the mode the user would switch to.
            butSwitch.Text = _QrMode ? "密码登录" : "扫码登录";
            if (_QrMode)
            {
                // 句柄须在界面线程上建立：二维码控件从后台线程 Invoke 到它，无句柄时 Mono 会在后台线程上建立
                if (!loginQrCode.IsHandleCreated)
                {
                    var handle = loginQrCode.Handle;
                }
                loginQrCode.Start();
            }
            else
            {
                loginQrCode.Stop();
            }
        }

        private void loginQrCode_OnGetCode(object sender, QrCodeGetCodeEventArgs e)
        {
            // A null Value gives a null QrCode; the error, message and source code are copied
            // either way.
            var response = new Login().GetLoginQrCode();
            e.Error = response.Code;
            e.Message = response.Message;
            e.SourceErrorCode = response.SourceCode;
            e.QrCode = response.Value?.ToString();
        }

        private void loginQrCode_OnPolling(object sender, QrCodePollingEventArgs e)
        {
            // Each poll sends the current code together with this machine's name and MAC.
            var response = new Login().QueryLogin(new LoginData { QrCode = e.QrCode, Computer = _Windows.MachineName, Mac = _Windows.MacAddress });
            e.Error = response.Code;
            e.Message = response.Message;
            e.SourceErrorCode = response.SourceCode;
            // 未扫码时 Value 为空；确认后的答复带令牌
            e.Value = string.IsNullOrEmpty(response.AccessToken) ? null : response;
        }

        private void loginQrCode_OnScan(object sender, QrCodeScanEventArgs e)
        {
            // If Value is not a PellelorResponse, the "as" cast gives null and LoginResult shows
            // its default failure text.
            LoginResult(e.Value as PellelorResponse);
        }

        private void loginQrCode_OnStop(object sender, QrCodeStopEventArgs e)
        {
            labMessage.Text = string.IsNullOrEmpty(e.Message) ? "二维码已失效，请重新获取" : e.Message;
        }

        #endregion

        /// <summary>
        /// 登录答复：成功则存令牌、打开主窗口并隐藏登录；否则显示答复的消息
        /// </summary>
        private void LoginResult(PellelorResponse response)
        {
            // A response only counts as success if it is non-null, Succeed is true and AccessToken
            // is non-empty. For example, Succeed true with an empty token still fails and shows
            // the response message or the default text.
            if (response == null || !response.Succeed || string.IsNullOrEmpty(response.AccessToken))
            {
                labMessage.Text = string.IsNullOrWhiteSpace(response?.Message) ? "登录失败" : response.Message;
                return;
            }
            // The token is stored before MainForm is built, and Value is deserialized into the
            // LoginInfo passed to it.
            Com.Token = response.AccessToken;
            var loginInfo = response.Value.deserializeObject<LoginInfo>();
            var main = new MainForm(loginInfo);
            main.Show();
            // Hide keeps this instance alive, so Start can show the login again later.
            Hide();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stops the QR control when the form closes.
            loginQrCode.Stop();
            base.OnFormClosed(e);
        }
    }
}
