/*
 * Runs the main window of the store-management client: a top bar with the signed-in user and
 * shortcut buttons, a left navigation bar, and tabs whose fixed first tab holds a menu page while
 * the other tabs hold business pages. NavBar items carry a page Type in their Tag. Clicking one
 * builds a MenuPage on the home tab, whose ItemClick, like the shortcut buttons, reaches
 * SelectPage. SelectPage reuses a tab by caption or creates one through Activator. The login
 * constructor fills the shared Com state first, then enables buttons from it. An hourly timer and
 * the update menu ask the server for versions and drive GallaDorHelper through download, extract
 * and update events before launching gallador.exe.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Business.LimitSet;
using Pellelor.Class;
using Pellelor.Controls.Base;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using Pellelor.Model;
using Pellelor.Web;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using Pellelor.MenuPages;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.PellelorEventArgs;
using DevExpress.XtraEditors;
using System.IO;
using Pellelor.Business.Setting;
using System.Threading;
using System.Diagnostics;
using System.Threading.Tasks;
using Pellelor.FormBase;
using DevExpress.Skins.Info;
using DevExpress.Skins.XtraForm;
using DevExpress.Skins;

namespace Pellelor {
    /// <summary>
    /// Builds on BaseForm, whose Dpi rate SelectPage uses to scale tab padding; the constructor
    /// sets this form's skin before InitializeComponent creates the controls.
    /// </summary>
    public class MainForm : BaseForm {
        /// <summary>
        /// Large 48 px icons for the NavBar items; InitializeComponent fills it from the resource
        /// stream and names each index.
        /// </summary>
        DevExpress.Utils.ImageCollection MenuImage;
        internal DevExpress.Utils.ImageCollection WeartherImage;
        internal DevExpress.Utils.ImageCollection TopButtonImage;
        /// <summary>
        /// Set only by menExit_Click; OnClosing reads it to choose between quitting the application
        /// and going back to the login form.
        /// </summary>
        bool exit = false;
        /// <summary>
        /// Guards OnClosing so that Application.Exit is called at most once during a full exit.
        /// </summary>
        bool exiting = false;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        internal DevExpress.XtraEditors.PanelControl mTop;
        private System.ComponentModel.IContainer components;
        private Controls.PellelorControls.Editors.PellelorUserControl pellelorUserControl1;
        private PopupControlContainer popupControlContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Holds mHomePage plus one XtraTabPage per opened business page; the tab caption is the
        /// key SelectPage uses to find an already open page.
        /// </summary>
        internal DevExpress.XtraTab.XtraTabControl mTabControl;
        /// <summary>
        /// Fixed first tab: its ShowCloseButton is False, so the close-all handler keeps it, and
        /// mMenu_LinkClicked swaps the MenuPage shown inside it.
        /// </summary>
        internal DevExpress.XtraTab.XtraTabPage mHomePage;
        internal NavBarControl mMenu;
        internal NavBarGroup mMenuGroup;
        internal NavBarItem mPurchases;
        internal NavBarItem mSale;
        internal NavBarItem mDepot;
        internal NavBarItem mStaff;
        internal NavBarItem mCustomer;
        internal NavBarItem mAccount;
        internal NavBarItem mStatistics;
        internal NavBarItem mSystem;
        private Controls.PellelorControls.Editors.PellelorButton menUpdate;
        private Controls.PellelorControls.Editors.PellelorButton menHelp;
        private Controls.PellelorControls.Editors.PellelorButton menSetLimit;
        private Controls.PellelorControls.Editors.PellelorButton menSet;
        private Controls.PellelorControls.Editors.PellelorButton menAbout;
        private Controls.PellelorControls.Editors.PellelorButton pellelorButton1;
        private Controls.PellelorControls.Editors.PellelorButton pellelorButton3;
        private Controls.PellelorControls.Editors.PellelorButton pellelorButton2;
        private Controls.PellelorControls.Editors.PellelorButton menExit;
        /// <summary>
        /// Hourly update check; created at the end of the parameterless constructor and disposed
        /// and cleared in OnClosing.
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// Applies the skin, builds the controls, then adds what the designer cannot set: Type
        /// values in the NavBar item Tags, AssemblyType on the shortcut buttons, and the tab and
        /// button handlers. The login constructor chains to this one.
        /// </summary>
        public MainForm () {
            LookAndFeel.SkinName = "PellelorUnderLine";
            LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            LookAndFeel.UseDefaultLookAndFeel = false;
            this.InitializeComponent();
            // Each NavBar item's Tag holds the MenuPage type that mMenu_LinkClicked instantiates,
            // replacing the empty-string Tags the designer assigns; mSystem gets none, so its Tag
            // stays null and a click on it does nothing.
            this.mPurchases.Tag = typeof(SupplierMenuPage);
            this.mSale.Tag = typeof(SaleMenuPage);
            this.mDepot.Tag = typeof(DepotMenuPage);
            this.mStaff.Tag = typeof(HumanMenuPage);
            this.mCustomer.Tag = typeof(CustomerMenuPage);
            this.mAccount.Tag = typeof(FinancialMenuPage);
            this.mStatistics.Tag = typeof(StatisticsMenuPage);
            // Must follow InitializeComponent, because it subscribes to the ViewInfo of the
            // mTabControl created there.
            this.RegisterCloseAllPage();
            // Shortcut buttons open tabs through SelectPage with the button Text as the tab
            // caption; AssemblyType is read only when the click happens, so assigning it a few
            // lines below is early enough.
            this.pellelorButton1.MouseClick += (object s, MouseEventArgs e) => {
                SelectPage(this.pellelorButton1.AssemblyType, this.pellelorButton1.Text);
            };
            this.pellelorButton2.MouseClick += (object s, MouseEventArgs e) => {
                SelectPage(this.pellelorButton2.AssemblyType, this.pellelorButton2.Text);
            };
            // This shortcut has no AssemblyType; its click only shows a message box saying the
            // feature is not yet available.
            this.pellelorButton3.MouseClick += (object s, MouseEventArgs e) => {
                XtraMessageBox.Show("很抱歉，该功能暂未开放!", "系统消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            };
            // The permission entry lives in the user popup, so the popup is hidden before the
            // permission page opens as a tab.
            this.menSetLimit.MouseClick += (object s, MouseEventArgs e) => {
                popupControlContainer1.HidePopup();
                SelectPage(this.menSetLimit.AssemblyType, this.menSetLimit.Text);
            };
            // InitializeComponent assigns null to every AssemblyType; these assignments give the
            // three shortcuts their page types, and while a type is null SelectPage returns false
            // without opening anything.
            this.menSetLimit.AssemblyType = typeof(LimitPage);
            this.pellelorButton1.AssemblyType = typeof(Business.Supplier.DepotPage);
            this.pellelorButton2.AssemblyType = typeof(Business.Sale.RetailPage);
            // Due time and period are both 3,600,000 ms, one hour, so the first check runs an hour
            // after the form is built and then hourly; System.Threading.Timer calls CheckedUpdate
            // on a thread-pool thread, not the UI thread.
            _timer = new System.Threading.Timer(new TimerCallback(CheckedUpdate), null, 3600000, 3600000);
        }

        private void CheckedUpdate (object obj) {
            // A failed query ends this round without any further step; the timer fires again an
            // hour later.
            PellelorResponse response = new Systems().QueryUpdateInfo();
            if (!response.Succeed)
                return;
            GallaDorInfo info = response.Value.deserializeObject<GallaDorInfo>();
            if (info != null) {
                // The running gallador process is stopped before the version check and any
                // download of its files.
                if (GallaDorHelper.FindProcess("gallador")) {
                    GallaDorHelper.KillProcess("gallador");
                }
                FileVersionInfo updateInfo = null;
                if (File.Exists(@".\upd\gallador.exe"))
                    updateInfo = FileVersionInfo.GetVersionInfo(@".\upd\gallador.exe");
                // The short-circuit means FileVersion is read only when the exe exists; a missing
                // exe always counts as out of date.
                if (updateInfo == null || new Version(info.Version) > new Version(updateInfo.FileVersion)) {
                    GallaDorHelper help = new GallaDorHelper(null, info);
                    // With an empty download list nothing is fetched and StartUpdate is not
                    // reached in this round.
                    if (help.DownLoadList.Any()) {
                        // The events chain the stages on one helper: a completed download starts
                        // ExtractAsync, extraction starts UpdateFilesAsync, and the updated event
                        // calls StartUpdate. All three handlers are attached before DownLoad
                        // begins.
                        help.OnDownloadCompleted += UpdateHelper_OnDownloadCompleted;
                        help.OnExtracted += UpdateHelper_OnExtracted;
                        help.OnUpdated += UpdateHelper_OnUpdated;
                        help.DownLoad();
                    }
                }
                else
                    StartUpdate();
            }
            else {
                StartUpdate();
            }
        }

        /// <summary>
        /// Handles the close button in the tab-control header, which ClosePageButtonShowMode
        /// enables in InitializeComponent. It walks every tab, and at the first one whose IDataPage
        /// reports HasData with a null Tag it asks once whether to close all: Yes stops the search
        /// and closes everything, No cancels the whole operation. Clicks on any other header button
        /// return at once.
        /// </summary>
        private void RegisterCloseAllPage () {
            this.mTabControl.ViewInfo.HeaderButtonClick += (object s, HeaderButtonEventArgs e) => {
                if (e.Button != TabButtons.Close) {
                    return;
                }
                foreach (var item in this.mTabControl.TabPages) {
                    // Only the first IDataPage child of each tab is checked; a tab without one
                    // never causes a prompt.
                    var controls = ((XtraTabPage)item).Controls.OfType<IDataPage>();
                    if (controls != null && controls.Any()) {
                        var ctrl = controls.First();
                        if (ctrl.HasData && ((Control)ctrl).Tag == null) {
                            if (XtraMessageBox.Show("当前存在未保存的数据，页面关闭后数据将丢失\r\n是否确定全部关闭?", "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                                // A single Yes covers every remaining tab, so the user is asked at
                                // most once even when several tabs hold data.
                                break;
                            }
                            // Declined: the click is marked handled and every tab stays open.
                            e.Handled = true;
                            return;
                        }
                    }
                }
                // Tabs whose ShowCloseButton is False, such as mHomePage, are kept and all others
                // are hidden and disposed. ToList snapshots the pages before any is touched;
                // assigning null to x only clears the lambda's own parameter.
                this.mTabControl.TabPages.Where(y => y.ShowCloseButton != DevExpress.Utils.DefaultBoolean.False).ToList().ForEach(x => {
                    x.PageVisible = false; x.dispose(); x = null;
                });
                e.Handled = true;
            };
        }
        /// <summary>
        /// Sets up the form for a signed-in user. Permissions and profile go into the shared Com
        /// state, settings come from an encrypted cache file or are created and written there, and
        /// buttons are enabled from the permissions. The purchases menu is then opened on the home
        /// tab. A null login exits the application instead.
        /// </summary>
        public MainForm (LoginInfo logininfo) : this() {
            if (logininfo != null) {
                // A user who is not the boss gets the permission set stored on the login record;
                // the boss keeps the existing Com.Limit object with every entry switched on.
                if (!logininfo.IsBoss) {
                    Com.Limit = logininfo.Limit.deserializeObject<PellelorLimits>();
                }
                else {
                    Com.Limit.SetIsEnabledAllLimit(true);
                }
                // These replace the designer placeholders on the user control with the signed-in
                // user's name, duty and company.
                pellelorUserControl1.UserName = logininfo.UserName;
                pellelorUserControl1.Duty = logininfo.Duty;
                pellelorUserControl1.Company = logininfo.Company;
                // Cache folder nested first by merchant identifier and then by user identifier, so
                // each user of each merchant has a separate folder.
                pellelorUserControl1.Path = Path.Combine(@".\\cache", logininfo.MerchantIdentification, logininfo.UserIdentification);
                pellelorUserControl1.Url = logininfo.ImageUrl;
                // Copies the login data into Com.User first, because the cache read on the next
                // line takes its path from Com.User.CachePath.
                logininfo.copyTo(Com.User);
                // The cache is JSON protected with DES through PellelorSerializeHelper; a null
                // result takes the branch that creates it, and a cache without Setting still
                // yields a fresh default settings object.
                var Cache = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Com.User.CachePath, PellelorEncryptType.Des);
                if (Cache != null) {
                    Com.Setting = Cache.Setting == null ? new TorsaZo.Class.PellelorApplicationInfo() : Cache.Setting;
                }
                else {
                    // First use of this cache path: default settings are built, the report path is
                    // defaulted from the company, and the cache is written back so the next login
                    // takes the read branch above.
                    Cache = new PellelorCache();
                    var jote = new TorsaZo.Class.PellelorApplicationInfo();
                    jote.ReportPath.ValidateDefault(Com.User.Company);
                    Cache.Setting = jote;
                    new PellelorSerializeHelper().JsonSerialize(Cache, Com.User.CachePath, PellelorEncryptType.Des);
                    Com.Setting = jote;
                }
            }
            else {
                // Without a login the method returns right away, before any permission or setting
                // is read.
                Application.Exit();
                return;
            }
            // The permission entry is hidden as well as disabled when the user lacks the Limit
            // right.
            this.menSetLimit.Enabled = Com.Limit.Limit.Enabled;
            this.menSetLimit.Visible = this.menSetLimit.Enabled;
            // Shortcut buttons follow the matching permissions: the stock button needs Depot and
            // the retail button needs RetailOrder.
            this.pellelorButton1.Enabled = Com.Limit.Depot.Enabled;
            this.pellelorButton2.Enabled = Com.Limit.RetailOrder.Enabled;
            // Shrinks the popup to its enabled buttons. Each is 64 px high at designer size, so
            // all six give 384, and a user without the Limit right gets 5 × 64 = 320, since only
            // menSetLimit is disabled here.
            this.popupControlContainer1.Height = popupControlContainer1.Controls.OfType<Controls.PellelorControls.Editors.PellelorButton>().Where(x => x.Enabled).ToList().Sum(x => x.Height);
            // Opens the purchases menu at start by calling the NavBar handler with a throwaway
            // control and item whose Tag matches mPurchases; the handler reads only the item's Tag
            // and Caption, so the unused sender can be any control.
            var painError = new NavBarControl();
            var paintt = new NavBarItem() { Name = "mPurchases", Caption = "进货管理", Tag = typeof(SupplierMenuPage) };
            this.mMenu_LinkClicked(painError, new NavBarLinkEventArgs(new NavBarItemLink(paintt)));
        }

        private void StartUpdate () {
            if (GallaDorHelper.FindProcess("gallador")) {
                // The window is matched by its exact title; menUpdate_Click uses the same lookup.
                var win = GallaDorHelper.GetAllDesktopWindows().ToList().Find(x => x.szWindowName.Equals("街联"));
                GallaDorHelper.ActivedWindow(win.hWnd);
                GallaDorHelper.SetFocusWindow(win.hWnd);
            }
            else {
                if (File.Exists(@".\upd\gallador.exe")) {
                    PellelorResponse response = new Systems().QueryApplicationUpdateInfo();
                    if (!response.Succeed)
                        return;
                    GallaDorInfo info = response.Value.deserializeObject<GallaDorInfo>();
                    if (info != null) {
                        // Only info listing at least one UpdateVersion entry can lead to a launch.
                        // Example: product 1.2.0 with served 1.3.0 passes the check on the next
                        // line, since 1.3.0 > 1.2.0.
                        if (info.UpdateVersion.Any()) {
                            var record = new PellelorSerializeHelper().JsonDeserialize<GallaDorInfo>(@".\version.hm", PellelorEncryptType.Des);
                            // The version.hm record counts only when it can be read; with no
                            // record the served version is compared with ProductVersion alone.
                            if (new Version(info.Version) > new Version(Application.ProductVersion) || (record != null && new Version(info.Version) > new Version(record.Version))) {
                                var filePath = $@".\upd\{"pellelor".getSHA1()}.hm";
                                // Any earlier info file is deleted so the serializer writes a
                                // fresh one at the same path.
                                if (File.Exists(filePath)) {
                                    File.Delete(filePath);
                                }
                                // gallador.exe is started only after this file is written.
                                new PellelorSerializeHelper().JsonSerialize(info, filePath, PellelorEncryptType.Des);
                                if (File.Exists(@".\upd\gallador.exe")) {
                                    var p = new Process {
                                        StartInfo = {
                                            FileName = Path.GetFullPath(@".\upd\gallador.exe"), // Mono looks for a relative program in the current folder, not in WorkingDirectory
                                            WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(@".\upd\")),
                                            Arguments = "pellelor_shell"
                                        }
                                    };
                                    // The process starts without this form waiting for it.
                                    p.Start();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Last stage of the download chain: StartUpdate decides whether to launch gallador.exe,
        /// then the .\cach\ folder is deleted with its contents if it exists.
        /// </summary>
        private void UpdateHelper_OnUpdated (object sender, EventArgs e) {
            StartUpdate();
            if (Directory.Exists(@".\cach\"))
                Directory.Delete(@".\cach\", true);
        }

        /// <summary>
        /// Second stage: once extraction finishes, the same helper that raised the event updates
        /// the files; sender is the GallaDorHelper built in CheckedUpdate.
        /// </summary>
        private void UpdateHelper_OnExtracted (object sender, EventArgs e) {
            ((GallaDorHelper)sender).UpdateFilesAsync();
        }

        /// <summary>
        /// First stage: a finished download starts extraction on the helper instance that raised
        /// the event.
        /// </summary>
        private void UpdateHelper_OnDownloadCompleted (object sender, EventArgs e) {
            ((GallaDorHelper)sender).ExtractAsync();
        }

        /// <summary>
        /// Raised by the MenuPage on the home tab; the event carries the page type and caption that
        /// SelectPage needs.
        /// </summary>
        private void Menu_ItemClick (object sender, PellelorEventArgs.MenuClickEventArgs e) {
            this.SelectPage(e.Assembly, e.PageCaption);
        }

        /// <summary>
        /// Opens or focuses a business tab. The caption is the tab's identity: a tab with the same
        /// text, compared ignoring case, is selected and no new page is made, whatever its type.
        /// Otherwise a new XtraTabPage hosts an instance of assemblyType built through its
        /// parameterless constructor. Returns true when a tab ends up selected, false for a null
        /// type or a handled failure.
        /// </summary>
        private bool SelectPage (Type assemblyType, string pageCaption) {
            if (assemblyType == null) {
                return false;
            }
            foreach (XtraTabPage page in this.mTabControl.TabPages) {
                if (page.Text.Equals(pageCaption, StringComparison.OrdinalIgnoreCase)) {
                    this.mTabControl.SelectedTabPage = page;
                    return true;
                }
            }
            // All four padding sides are 5 px times the form's horizontal DPI rate, truncated: a
            // rate of 1.5 gives (int)7.5 = 7 px.
            XtraTabPage x = new XtraTabPage {
                Text = pageCaption,
                Padding = new Padding((int)(5f * base.Dpi.X_Rate), (int)(5f * base.Dpi.X_Rate), (int)(5f * base.Dpi.X_Rate), (int)(5f * base.Dpi.X_Rate))
            };
            try {
                // If the type is not a Controls.PellelorControls.Pages.TabPage, the as-cast gives
                // null, the next line throws and the catch takes over; the new XtraTabPage is then
                // never added.
                var tabPage = System.Activator.CreateInstance(assemblyType) as Controls.PellelorControls.Pages.TabPage;
                tabPage.Dock = DockStyle.Fill;
                tabPage.Visible = true;
                x.Controls.Add(tabPage);
                x.PageVisible = true;
                this.mTabControl.TabPages.Add(x);
                this.mTabControl.SelectedTabPage = x;
                return true;
            }
            catch (Exception ex) {
                // HandleException decides whether the exception is rethrown to the caller or
                // swallowed with a false result.
                if (ex.HandleException()) {
                    throw;
                }
                return false;
            }
        }

        /// <summary>
        /// Handles the per-tab close button. When the tab's first IDataPage has unsaved data
        /// (HasData with a null Tag), the user must confirm in a message that names the tab's
        /// caption. Then the page is hidden and disposed and selection moves to the last tab.
        /// </summary>
        private void mTabControl_CloseButtonClick (object sender, EventArgs e) {
            ClosePageButtonEventArgs arg = e as ClosePageButtonEventArgs;
            // Event args of any other type are ignored.
            if (arg == null)
                return;
            XtraTabPage curPage = arg.Page as XtraTabPage;
            if (curPage == null)
                return;
            var controls = curPage.Controls.OfType<IDataPage>();
            if (controls != null && controls.Any()) {
                var ctrl = controls.First();
                if (ctrl.HasData && ((Control)ctrl).Tag == null) {
                    if (XtraMessageBox.Show($"{curPage.Text}单据存在未保存的数据，页面关闭后数据将丢失\r\n是否确定关闭?", "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
                        return;
                    }
                }
            }
            curPage.PageVisible = false;
            curPage.dispose(); curPage = null;
            // Count − 1 selects whichever tab is last in the collection at this point.
            mTabControl.SelectedTabPageIndex = mTabControl.TabPages.Count - 1;
        }

        /// <summary>
        /// Replaces the MenuPage on the home tab with one for the clicked item. If one of that type
        /// is already there, the home tab is selected and nothing is rebuilt. Otherwise each old
        /// MenuPage is unhooked from Menu_ItemClick and disposed, and the tab is retitled with the
        /// item caption. A new page built from the Tag type is then added and wired to
        /// Menu_ItemClick.
        /// </summary>
        private void mMenu_LinkClicked (object sender, NavBarLinkEventArgs e) {
            if (e.Link.Item.Tag == null) {
                return;
            }
            try {
                // ToList takes a snapshot, because disposing a control removes it from
                // mHomePage.Controls while the loop runs.
                var pages = mHomePage.Controls.OfType<MenuPage>();
                if (pages != null && pages.Any()) {
                    foreach (var x in pages.ToList()) {
                        // Pages are checked in order, so any page before a match has already been
                        // disposed when this returns.
                        if (((PellelorPageControl)x).BaseType == (Type)e.Link.Item.Tag) {
                            this.mTabControl.SelectedTabPage = this.mHomePage;
                            return;
                        }
                        if (x != null) {
                            x.ItemClick -= Menu_ItemClick;
                            x.Dispose();
                        }
                    }
                }
                // The caption plus a fixed suffix becomes the home tab's title, replacing the
                // designer's initial text.
                this.mHomePage.Text = e.Link.Item.Caption + "导航";
                // If the Tag type is not a MenuPage, this returns after the old pages are gone and
                // the title has changed, leaving the home tab empty.
                if (!(System.Activator.CreateInstance((Type)e.Link.Item.Tag) is MenuPage menuPage)) {
                    return;
                }
                menuPage.Dock = DockStyle.Fill;
                menuPage.Visible = true;
                mHomePage.Controls.Add(menuPage);
                this.mTabControl.SelectedTabPage = this.mHomePage;
                // The subscription here pairs with the unsubscribe above, so each MenuPage holds
                // exactly one Menu_ItemClick handler while it lives.
                menuPage.ItemClick += Menu_ItemClick;
            }
            catch (Exception ex) {
                if (ex.HandleException()) {
                    throw;
                }
            }
        }

        /// <summary>
        /// Supplies the painter for the skinned window border.
        /// </summary>
        protected override FormPainter CreateFormBorderPainter () {
            return new IconFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Shows the user popup just below the user name. The name rectangle, offset by the user
        /// control's position, gives the left and bottom edges, then it is converted to screen
        /// coordinates. Example: control at (15,13) with name left 70 and bottom 40 places the
        /// popup at client (85,53).
        /// </summary>
        private void pellelorUserControl1_UserNameClick (object sender, UserClickEventArgs e) {
            popupControlContainer1.ShowPopup(barManager1, PointToScreen(
                new Point(
                    pellelorUserControl1.Bounds.Left + pellelorUserControl1.UserNameRect.Left,
                    pellelorUserControl1.Bounds.Top + pellelorUserControl1.UserNameRect.Bottom
                    )
                ));
        }

        /// <summary>
        /// Wired to menSetLimit.Click in InitializeComponent; that button's page comes from the
        /// MouseClick handler and AssemblyType set in the constructor.
        /// </summary>
        private void menUserInfo_Click (object sender, EventArgs e) {
        }

        /// <summary>
        /// Sets the exit flag before Close so that OnClosing quits the application instead of
        /// returning to the login form.
        /// </summary>
        private void menExit_Click (object sender, EventArgs e) {
            exit = true;
            this.Close();
        }

        /// <summary>
        /// Runs on every close of this form. With exit set, it calls Application.Exit once;
        /// otherwise it shows the first open Loginfrm and calls its Start, so closing the window
        /// signs out rather than quits. The update timer is disposed on both paths.
        /// </summary>
        protected override void OnClosing (CancelEventArgs e) {
            base.OnClosing(e);
            if (exit) {
                // Mono's Application.Exit raises Closing again on every open form, this one too: exit once
                if (!exiting) {
                    exiting = true;
                    Application.Exit();
                }
            }
            else {
                // When no Loginfrm is open, nothing is shown and only this form closes.
                var openforms = Application.OpenForms.OfType<Loginfrm>();
                if (openforms.Any()) {
                    var loginfrm = openforms.First();
                    loginfrm.Show();
                    loginfrm.Start();
                }
            }
            // Disposing through ?. and then clearing the field lets this code run again on a later
            // close without touching a disposed timer.
            this._timer?.Dispose();
            this._timer = null;
        }

        /// <summary>
        /// Opens the online help page on a worker thread so Process.Start does not hold the UI. The
        /// query carries the getTimeStamp10 value encrypted with PellelorAesHelper and the user's
        /// QrCode with its pellelor_user: prefix removed, URL-encoded by getUrlEnCode.
        /// </summary>
        private void menHelp_Click (object sender, EventArgs e) {
            Task.Run(() => {
                Process.Start("https://www.storehub.example/pellelor_help/get_tutorial" + new { stamp = new PellelorAesHelper().AesEncrypt(DateTime.Now.getTimeStamp10().ToString()), identifi = Com.User.QrCode.Replace("pellelor_user:", "") }.getUrlEnCode());
            });
            popupControlContainer1.HidePopup();
        }

        /// <summary>
        /// Shows the settings dialog modally after hiding the popup; the using block disposes the
        /// dialog once it closes.
        /// </summary>
        private void menSet_Click (object sender, EventArgs e) {
            using (SystemSetFrm frm = new SystemSetFrm()) {
                popupControlContainer1.HidePopup();
                frm.ShowDialog();
            }

        }

        private void menUpdate_Click (object sender, EventArgs e) {
            if (GallaDorHelper.FindProcess("gallador")) {
                var win = GallaDorHelper.GetAllDesktopWindows().ToList().Find(x => x.szWindowName.Equals("街联"));
                GallaDorHelper.SetFocusWindow(win.hWnd);
            }
            else {
                Task.Run(() => {
                    PellelorResponse response = new Systems().QueryUpdateInfo();
                    if (!response.Succeed)
                        return;
                    GallaDorInfo info = response.Value.deserializeObject<GallaDorInfo>();
                    FileVersionInfo updateInfo = null;
                    if (File.Exists(@".\upd\gallador.exe"))
                        updateInfo = FileVersionInfo.GetVersionInfo(@".\upd\gallador.exe");
                    // Unlike CheckedUpdate, info with an empty UpdateVersion skips the restart
                    // prompt and falls through to launching gallador.exe.
                    if (info != null && info.UpdateVersion.Any()) {
                        if (updateInfo == null || new Version(info.Version) > new Version(updateInfo.FileVersion)) {
                            try {
                                // Invoke runs the dialog on the UI thread because this code is
                                // inside Task.Run; any exception from Invoke is swallowed, and the
                                // method returns whether or not the user agreed.
                                this.Invoke(new Action(() => {
                                    if (XtraMessageBox.Show(string.Format("新的组件需重启{0}后才能完成更新，是否立即重启{0}?", "街联"), "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                                        // On Yes the application is shut down, Restart asks for a
                                        // new instance, and the current process is then killed.
                                        System.Windows.Forms.Application.ExitThread();
                                        System.Windows.Forms.Application.Exit();
                                        System.Windows.Forms.Application.Restart();
                                        Process.GetCurrentProcess().Kill();
                                    }
                                }));
                            }
                            catch {

                            }
                            return;
                        }
                    }
                    if (File.Exists(@".\upd\gallador.exe")) {
                        var p = new Process {
                            StartInfo = {
                                FileName = Path.GetFullPath(@".\upd\gallador.exe"), // Mono looks for a relative program in the current folder, not in WorkingDirectory
                                WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(@".\upd\")),
                            }
                        };
                        p.Start();
                    }
                });
            }
            // Hidden right away in both branches; the worker thread continues after the popup
            // closes.
            popupControlContainer1.HidePopup();
        }

        /// <summary>
        /// Shows the About dialog modally after hiding the popup; the using block disposes the
        /// dialog after it closes.
        /// </summary>
        private void menAbout_Click (object sender, EventArgs e) {
            using (Aboutfrm frm = new Aboutfrm()) {
                popupControlContainer1.HidePopup();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Once the window is first shown, checks the printer names loaded into Com.Setting; if all
        /// five are empty strings, it offers to open the settings dialog. A null setting or printer
        /// object skips the check, and a single non-empty name skips the prompt.
        /// </summary>
        private void MainForm_Shown (object sender, EventArgs e) {
            if (Com.Setting != null && Com.Setting.Printer != null) {
                if (Com.Setting.Printer.DocumentPrinter == "" &&
                    Com.Setting.Printer.ProductCodePrinter == "" &&
                    Com.Setting.Printer.ReportPrinter == "" &&
                    Com.Setting.Printer.RetailTicketPrinter == "" &&
                    Com.Setting.Printer.ServicePrinter == "") {
                    var dialog = XtraMessageBox.Show($"您还未设置打印机将造成打印功能无法使用，是否前往设置?", "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dialog != DialogResult.Yes)
                        return;
                    // Only a Yes reaches this point; the settings dialog is modal and disposed
                    // when it closes.
                    if (dialog == DialogResult.Yes) {
                        using (SystemSetFrm frm = new SystemSetFrm())
                            frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose (bool disposing) {
            // Disposing the designer container releases the image collections, the bar manager and
            // the popup container, all created with it as their owner.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent () {
            // The container gathers owned components for Dispose; the resource manager supplies
            // the menu images, button images, user image and window icon from this form's
            // resources.
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // Nine appearance objects: the first six set caption colours of the popup buttons, the
            // last three set back colours of the shortcut buttons.
            Class.Appearance appearance1 = new Class.Appearance();
            Class.Appearance appearance2 = new Class.Appearance();
            Class.Appearance appearance3 = new Class.Appearance();
            Class.Appearance appearance4 = new Class.Appearance();
            Class.Appearance appearance5 = new Class.Appearance();
            Class.Appearance appearance6 = new Class.Appearance();
            Class.Appearance appearance7 = new Class.Appearance();
            Class.Appearance appearance8 = new Class.Appearance();
            Class.Appearance appearance9 = new Class.Appearance();
            this.MenuImage = new DevExpress.Utils.ImageCollection(this.components);
            this.WeartherImage = new DevExpress.Utils.ImageCollection(this.components);
            this.TopButtonImage = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mTop = new DevExpress.XtraEditors.PanelControl();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.menExit = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.menAbout = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.menUpdate = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.menHelp = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.menSet = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.menSetLimit = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.pellelorButton3 = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.pellelorButton2 = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.pellelorButton1 = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.pellelorUserControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorUserControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mHomePage = new DevExpress.XtraTab.XtraTabPage();
            this.mMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.mMenuGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.mPurchases = new DevExpress.XtraNavBar.NavBarItem();
            this.mSale = new DevExpress.XtraNavBar.NavBarItem();
            this.mDepot = new DevExpress.XtraNavBar.NavBarItem();
            this.mStaff = new DevExpress.XtraNavBar.NavBarItem();
            this.mCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.mAccount = new DevExpress.XtraNavBar.NavBarItem();
            this.mStatistics = new DevExpress.XtraNavBar.NavBarItem();
            this.mSystem = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeartherImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopButtonImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTop)).BeginInit();
            // Layout is suspended on each container while properties are set; the matching
            // ResumeLayout calls come after the EndInit calls at the end.
            this.mTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabControl)).BeginInit();
            this.mTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuImage
            // 
            this.MenuImage.ImageSize = new System.Drawing.Size(48, 48);
            // Keys are named by index, and NavBar items pick an icon by that index through
            // LargeImageIndex, e.g. mStatistics uses 7, statistcs.png.
            this.MenuImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage.ImageStream")));
            this.MenuImage.Images.SetKeyName(0, "48-01.png");
            this.MenuImage.Images.SetKeyName(1, "48-02.png");
            this.MenuImage.Images.SetKeyName(2, "48-03.png");
            this.MenuImage.Images.SetKeyName(3, "48-04.png");
            this.MenuImage.Images.SetKeyName(4, "48-05.png");
            this.MenuImage.Images.SetKeyName(5, "48-06.png");
            this.MenuImage.Images.SetKeyName(6, "48-07.png");
            this.MenuImage.Images.SetKeyName(7, "statistcs.png");
            // 
            // WeartherImage
            // 
            this.WeartherImage.ImageSize = new System.Drawing.Size(80, 20);
            // One 80×20 image kept in an internal collection.
            this.WeartherImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("WeartherImage.ImageStream")));
            this.WeartherImage.Images.SetKeyName(0, "Weather-01.png");
            // 
            // TopButtonImage
            // 
            this.TopButtonImage.ImageSize = new System.Drawing.Size(52, 13);
            this.TopButtonImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("TopButtonImage.ImageStream")));
            // One 52×13 image, also in an internal collection.
            this.TopButtonImage.Images.SetKeyName(0, "Update.png");
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            // The bar manager is bound to this form; the popup container names it as Manager, and
            // ShowPopup receives it when the user popup opens.
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            // Each dock control has zero thickness across its docking axis; the top one is 1019×0
            // and the side ones 0×660.
            this.barDockControlTop.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 660);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 660);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1019, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 660);
            // 
            // mTop
            // 
            this.mTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mTop.Appearance.Options.UseBackColor = true;
            this.mTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The popup container is parented to mTop but stays hidden until ShowPopup is called.
            this.mTop.Controls.Add(this.popupControlContainer1);
            this.mTop.Controls.Add(this.pellelorButton3);
            this.mTop.Controls.Add(this.pellelorButton2);
            this.mTop.Controls.Add(this.pellelorButton1);
            this.mTop.Controls.Add(this.pellelorUserControl1);
            this.mTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTop.Location = new System.Drawing.Point(0, 0);
            this.mTop.Name = "mTop";
            // 91 px tall; panelControl1 starts at y 94, three pixels below this band.
            this.mTop.Size = new System.Drawing.Size(1019, 91);
            this.mTop.TabIndex = 4;
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The buttons are added bottom-first: with Dock Top, the last added, menSetLimit, sits
            // at y 0 and the first, menExit, at y 320, each 64 px high.
            this.popupControlContainer1.Controls.Add(this.menExit);
            this.popupControlContainer1.Controls.Add(this.menAbout);
            this.popupControlContainer1.Controls.Add(this.menUpdate);
            this.popupControlContainer1.Controls.Add(this.menHelp);
            this.popupControlContainer1.Controls.Add(this.menSet);
            this.popupControlContainer1.Controls.Add(this.menSetLimit);
            this.popupControlContainer1.FormMinimumSize = new System.Drawing.Size(40, 80);
            this.popupControlContainer1.Location = new System.Drawing.Point(246, 13);
            this.popupControlContainer1.Manager = this.barManager1;
            this.popupControlContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.popupControlContainer1.Name = "popupControlContainer1";
            // 384 px tall, six buttons of 64; the login constructor recomputes the height from the
            // enabled buttons only.
            this.popupControlContainer1.Size = new System.Drawing.Size(280, 384);
            this.popupControlContainer1.TabIndex = 2;
            // Hidden until pellelorUserControl1_UserNameClick shows it.
            this.popupControlContainer1.Visible = false;
            // 
            // menExit
            // 
            appearance1.CaptionColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance1.CaptionColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance1.CaptionColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance1.CaptionColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.menExit.Appearance = appearance1;
            this.menExit.AssemblyType = null;
            this.menExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.menExit.Caption = "关闭街联";
            this.menExit.Dock = System.Windows.Forms.DockStyle.Top;
            this.menExit.HotRectSplitWidth = 10;
            this.menExit.Image = null;
            this.menExit.ImageToText = 5;
            this.menExit.Location = new System.Drawing.Point(0, 320);
            this.menExit.Margin = new System.Windows.Forms.Padding(2);
            this.menExit.MaxAlpha = ((byte)(255));
            this.menExit.Name = "menExit";
            this.menExit.Padding = new System.Windows.Forms.Padding(2);
            this.menExit.Radius = 0;
            this.menExit.ShowHotRect = true;
            this.menExit.Size = new System.Drawing.Size(280, 64);
            this.menExit.TabIndex = 6;
            this.menExit.Text = "退出";
            // This handler is the only place the exit flag is set.
            this.menExit.Click += new System.EventHandler(this.menExit_Click);
            // 
            // menAbout
            // 
            appearance2.CaptionColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance2.CaptionColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance2.CaptionColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance2.CaptionColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.menAbout.Appearance = appearance2;
            this.menAbout.AssemblyType = null;
            this.menAbout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.menAbout.Caption = "获取街联更多信息";
            this.menAbout.Dock = System.Windows.Forms.DockStyle.Top;
            this.menAbout.HotRectSplitWidth = 10;
            this.menAbout.Image = null;
            this.menAbout.ImageToText = 5;
            this.menAbout.Location = new System.Drawing.Point(0, 256);
            this.menAbout.Margin = new System.Windows.Forms.Padding(2);
            this.menAbout.MaxAlpha = ((byte)(255));
            this.menAbout.Name = "menAbout";
            this.menAbout.Padding = new System.Windows.Forms.Padding(2);
            this.menAbout.Radius = 0;
            this.menAbout.ShowHotRect = true;
            this.menAbout.Size = new System.Drawing.Size(280, 64);
            this.menAbout.TabIndex = 4;
            this.menAbout.Text = "关于";
            // Opens the About dialog through menAbout_Click.
            this.menAbout.Click += new System.EventHandler(this.menAbout_Click);
            // 
            // menUpdate
            // 
            appearance3.CaptionColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance3.CaptionColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance3.CaptionColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance3.CaptionColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.menUpdate.Appearance = appearance3;
            this.menUpdate.AssemblyType = null;
            this.menUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.menUpdate.Caption = "更新至街联最新版本，获取更好的体验";
            this.menUpdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.menUpdate.HotRectSplitWidth = 10;
            this.menUpdate.Image = null;
            this.menUpdate.ImageToText = 5;
            this.menUpdate.Location = new System.Drawing.Point(0, 192);
            this.menUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.menUpdate.MaxAlpha = ((byte)(255));
            this.menUpdate.Name = "menUpdate";
            this.menUpdate.Padding = new System.Windows.Forms.Padding(2);
            this.menUpdate.Radius = 0;
            this.menUpdate.ShowHotRect = true;
            this.menUpdate.Size = new System.Drawing.Size(280, 64);
            this.menUpdate.TabIndex = 2;
            this.menUpdate.Text = "在线更新";
            // Starts the manual update through menUpdate_Click.
            this.menUpdate.Click += new System.EventHandler(this.menUpdate_Click);
            // 
            // menHelp
            // 
            appearance4.CaptionColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance4.CaptionColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance4.CaptionColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance4.CaptionColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.menHelp.Appearance = appearance4;
            this.menHelp.AssemblyType = null;
            this.menHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.menHelp.Caption = "在线获取帮助文档及相关教程，发布相关技术疑问";
            this.menHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.menHelp.HotRectSplitWidth = 10;
            this.menHelp.Image = null;
            this.menHelp.ImageToText = 5;
            this.menHelp.Location = new System.Drawing.Point(0, 128);
            this.menHelp.Margin = new System.Windows.Forms.Padding(2);
            this.menHelp.MaxAlpha = ((byte)(255));
            this.menHelp.Name = "menHelp";
            this.menHelp.Padding = new System.Windows.Forms.Padding(2);
            this.menHelp.Radius = 0;
            this.menHelp.ShowHotRect = true;
            this.menHelp.Size = new System.Drawing.Size(280, 64);
            this.menHelp.TabIndex = 1;
            this.menHelp.Text = "帮助";
            // Opens the help page through menHelp_Click.
            this.menHelp.Click += new System.EventHandler(this.menHelp_Click);
            // 
            // menSet
            // 
            appearance5.CaptionColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance5.CaptionColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance5.CaptionColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance5.CaptionColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.menSet.Appearance = appearance5;
            this.menSet.AssemblyType = null;
            this.menSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.menSet.Caption = "设置系统打印机等";
            this.menSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.menSet.HotRectSplitWidth = 10;
            this.menSet.Image = null;
            this.menSet.ImageToText = 5;
            this.menSet.Location = new System.Drawing.Point(0, 64);
            this.menSet.Margin = new System.Windows.Forms.Padding(2);
            this.menSet.MaxAlpha = ((byte)(255));
            this.menSet.Name = "menSet";
            this.menSet.Padding = new System.Windows.Forms.Padding(2);
            this.menSet.Radius = 0;
            this.menSet.ShowHotRect = true;
            this.menSet.Size = new System.Drawing.Size(280, 64);
            this.menSet.TabIndex = 5;
            this.menSet.Text = "系统设置";
            // Opens the settings dialog through menSet_Click.
            this.menSet.Click += new System.EventHandler(this.menSet_Click);
            // 
            // menSetLimit
            // 
            appearance6.CaptionColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance6.CaptionColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance6.CaptionColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            appearance6.CaptionColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.menSetLimit.Appearance = appearance6;
            this.menSetLimit.AssemblyType = null;
            this.menSetLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.menSetLimit.Caption = "设置或编辑员工权限";
            this.menSetLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.menSetLimit.HotRectSplitWidth = 10;
            this.menSetLimit.Image = null;
            this.menSetLimit.ImageToText = 5;
            this.menSetLimit.Location = new System.Drawing.Point(0, 0);
            this.menSetLimit.Margin = new System.Windows.Forms.Padding(2);
            this.menSetLimit.MaxAlpha = ((byte)(255));
            this.menSetLimit.Name = "menSetLimit";
            this.menSetLimit.Padding = new System.Windows.Forms.Padding(2);
            this.menSetLimit.Radius = 0;
            this.menSetLimit.ShowHotRect = true;
            this.menSetLimit.Size = new System.Drawing.Size(280, 64);
            this.menSetLimit.TabIndex = 0;
            // This Text becomes the tab caption when SelectPage opens LimitPage for this button.
            this.menSetLimit.Text = "权限设置";
            // This Click goes to the empty menUserInfo_Click; the tab opens from the MouseClick
            // handler and AssemblyType set in the constructor.
            this.menSetLimit.Click += new System.EventHandler(this.menUserInfo_Click);
            // 
            // pellelorButton3
            // 
            this.pellelorButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorButton3.AnimationInterval = 1;
            appearance7.BackColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            appearance7.BackColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            appearance7.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pellelorButton3.Appearance = appearance7;
            this.pellelorButton3.AssemblyType = null;
            this.pellelorButton3.BackColor = System.Drawing.SystemColors.Control;
            this.pellelorButton3.HotRectSplitWidth = 10;
            this.pellelorButton3.Image = ((System.Drawing.Bitmap)(resources.GetObject("pellelorButton3.Image")));
            this.pellelorButton3.ImageAlignment = Pellelor.Enums.PellelorAlignment.Down;
            this.pellelorButton3.ImageToText = 5;
            // x 930 = 871 + 48 + 11: the three 48 px shortcuts start at 812 and are spaced 11 px
            // apart.
            this.pellelorButton3.Location = new System.Drawing.Point(930, 22);
            this.pellelorButton3.MaxAlpha = ((byte)(255));
            this.pellelorButton3.Name = "pellelorButton3";
            this.pellelorButton3.Padding = new System.Windows.Forms.Padding(2);
            this.pellelorButton3.Radius = 10;
            this.pellelorButton3.ShowText = false;
            this.pellelorButton3.Size = new System.Drawing.Size(48, 48);
            this.pellelorButton3.TabIndex = 5;
            // This Text is not used as a caption, because this button shows a notice instead of
            // opening a tab.
            this.pellelorButton3.Text = "系统消息";
            // 
            // pellelorButton2
            // 
            this.pellelorButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorButton2.AnimationInterval = 1;
            appearance8.BackColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            appearance8.BackColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            appearance8.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pellelorButton2.Appearance = appearance8;
            this.pellelorButton2.AssemblyType = null;
            this.pellelorButton2.BackColor = System.Drawing.SystemColors.Control;
            this.pellelorButton2.HotRectSplitWidth = 10;
            this.pellelorButton2.Image = ((System.Drawing.Bitmap)(resources.GetObject("pellelorButton2.Image")));
            this.pellelorButton2.ImageAlignment = Pellelor.Enums.PellelorAlignment.Down;
            this.pellelorButton2.ImageToText = 5;
            this.pellelorButton2.Location = new System.Drawing.Point(871, 22);
            this.pellelorButton2.MaxAlpha = ((byte)(255));
            this.pellelorButton2.Name = "pellelorButton2";
            this.pellelorButton2.Padding = new System.Windows.Forms.Padding(2);
            this.pellelorButton2.Radius = 10;
            // ShowText false hides the label on the button, but SelectPage still uses Text as the
            // tab caption.
            this.pellelorButton2.ShowText = false;
            this.pellelorButton2.Size = new System.Drawing.Size(48, 48);
            this.pellelorButton2.TabIndex = 4;
            this.pellelorButton2.Text = "商品零售";
            // 
            // pellelorButton1
            // 
            this.pellelorButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorButton1.AnimationInterval = 1;
            appearance9.BackColorEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            appearance9.BackColorHot = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            appearance9.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pellelorButton1.Appearance = appearance9;
            this.pellelorButton1.AssemblyType = null;
            this.pellelorButton1.BackColor = System.Drawing.SystemColors.Control;
            this.pellelorButton1.HotRectSplitWidth = 10;
            this.pellelorButton1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pellelorButton1.Image")));
            this.pellelorButton1.ImageAlignment = Pellelor.Enums.PellelorAlignment.Down;
            this.pellelorButton1.ImageToText = 5;
            this.pellelorButton1.Location = new System.Drawing.Point(812, 22);
            this.pellelorButton1.MaxAlpha = ((byte)(255));
            this.pellelorButton1.Name = "pellelorButton1";
            this.pellelorButton1.Padding = new System.Windows.Forms.Padding(2);
            this.pellelorButton1.Radius = 10;
            this.pellelorButton1.ShowText = false;
            this.pellelorButton1.Size = new System.Drawing.Size(48, 48);
            this.pellelorButton1.TabIndex = 3;
            // Caption of the tab the stock shortcut opens through SelectPage.
            this.pellelorButton1.Text = "库存";
            // 
            // pellelorUserControl1
            // 
            this.pellelorUserControl1.ArrowColor = System.Drawing.Color.White;
            this.pellelorUserControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pellelorUserControl1.BaseName = null;
            // Company, duty and user name here are placeholders that the login constructor
            // overwrites.
            this.pellelorUserControl1.Company = "示例商店";
            this.pellelorUserControl1.Duty = "片区经理";
            this.pellelorUserControl1.ForeColor = System.Drawing.Color.White;
            this.pellelorUserControl1.Id = "";
            this.pellelorUserControl1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pellelorUserControl1.Image")));
            this.pellelorUserControl1.LineColor = System.Drawing.Color.White;
            this.pellelorUserControl1.LineHotColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pellelorUserControl1.LineWidth = 3;
            this.pellelorUserControl1.Location = new System.Drawing.Point(15, 13);
            this.pellelorUserControl1.Name = "pellelorUserControl1";
            this.pellelorUserControl1.Path = "";
            this.pellelorUserControl1.Size = new System.Drawing.Size(228, 64);
            this.pellelorUserControl1.TabIndex = 1;
            this.pellelorUserControl1.Text = "pellelorUserControl1";
            this.pellelorUserControl1.Url = "";
            this.pellelorUserControl1.UserName = "Pellelor";
            this.pellelorUserControl1.UserNameFont = new System.Drawing.Font("Tahoma", 11F);
            this.pellelorUserControl1.UserNameHotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            // Clicking the user name opens the popup menu below it.
            this.pellelorUserControl1.UserNameClick += new Pellelor.Controls.PellelorControls.Editors.PellelorUserControl.PellelorClickHandler(this.pellelorUserControl1_UserNameClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.mTabControl);
            this.panelControl1.Controls.Add(this.mMenu);
            // Anchored on all sides from (5,94) with size 1009×562, leaving 5 px on the left and
            // right (5 + 1009 + 5 = 1019) and 4 px at the bottom (94 + 562 + 4 = 660).
            this.panelControl1.Location = new System.Drawing.Point(5, 94);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1009, 562);
            this.panelControl1.TabIndex = 11;
            // 
            // mTabControl
            // 
            this.mTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.mTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTabControl.Location = new System.Drawing.Point(160, 0);
            this.mTabControl.Name = "mTabControl";
            this.mTabControl.SelectedTabPage = this.mHomePage;
            this.mTabControl.Size = new System.Drawing.Size(849, 562);
            this.mTabControl.TabIndex = 13;
            this.mTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mHomePage});
            // Per-tab close buttons are handled in mTabControl_CloseButtonClick.
            this.mTabControl.CloseButtonClick += new System.EventHandler(this.mTabControl_CloseButtonClick);
            // 
            // mHomePage
            // 
            this.mHomePage.Name = "mHomePage";
            // False keeps the home tab from being closed on its own or removed by close-all.
            this.mHomePage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.mHomePage.Size = new System.Drawing.Size(843, 533);
            // Initial title; mMenu_LinkClicked replaces it with the clicked item's caption plus a
            // suffix.
            this.mHomePage.Text = "导航";
            // 
            // mMenu
            // 
            this.mMenu.ActiveGroup = this.mMenuGroup;
            this.mMenu.AllowDrop = false;
            this.mMenu.Appearance.ItemDisabled.BackColor = System.Drawing.Color.FromArgb(33, 79, 161);
            this.mMenu.Appearance.ItemDisabled.BackColor2 = System.Drawing.Color.FromArgb(33, 79, 161);
            this.mMenu.Appearance.ItemDisabled.Options.UseBackColor = true;
            this.mMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.mMenu.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.mMenu.ExplorerBarShowGroupButtons = false;
            this.mMenu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.mMenuGroup});
            this.mMenu.HotTrackedItemCursor = System.Windows.Forms.Cursors.Default;
            // mSystem is in Items but gets no link in mMenuGroup below, so it is not among the
            // group's links.
            this.mMenu.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.mPurchases,
            this.mSale,
            this.mStatistics,
            this.mDepot,
            this.mSystem,
            this.mCustomer,
            this.mAccount,
            this.mStaff});
            // LargeImageIndex values on the items index into MenuImage.
            this.mMenu.LargeImages = this.MenuImage;
            this.mMenu.Location = new System.Drawing.Point(0, 0);
            this.mMenu.LookAndFeel.SkinName = "TalsaLor";
            this.mMenu.Margin = new System.Windows.Forms.Padding(0);
            this.mMenu.Name = "mMenu";
            // 160 px wide, matching the x of 160 that mTabControl has in the designer layout.
            this.mMenu.OptionsNavPane.ExpandedWidth = 160;
            this.mMenu.OptionsNavPane.ShowExpandButton = false;
            this.mMenu.OptionsNavPane.ShowHeaderText = false;
            this.mMenu.OptionsNavPane.ShowOverflowButton = false;
            this.mMenu.OptionsNavPane.ShowOverflowPanel = false;
            this.mMenu.OptionsNavPane.ShowSplitter = false;
            this.mMenu.ShowGroupHint = false;
            this.mMenu.ShowLinkHint = false;
            this.mMenu.Size = new System.Drawing.Size(160, 562);
            this.mMenu.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.mMenu.TabIndex = 12;
            this.mMenu.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // NavBar clicks go to mMenu_LinkClicked, which reads the Type the constructor places
            // in each item's Tag.
            this.mMenu.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mMenu_LinkClicked);
            // 
            // mMenuGroup
            // 
            this.mMenuGroup.Caption = "业务导航";
            this.mMenuGroup.Expanded = true;
            this.mMenuGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            // These links set the order shown in the group, which differs from the order of Items
            // above.
            this.mMenuGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mPurchases),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mSale),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mDepot),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mStaff),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mCustomer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mAccount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mStatistics)});
            this.mMenuGroup.Name = "mMenuGroup";
            this.mMenuGroup.NavigationPaneVisible = false;
            // 
            // mPurchases
            // 
            this.mPurchases.Caption = "进货管理";
            this.mPurchases.LargeImageIndex = 3;
            this.mPurchases.Name = "mPurchases";
            // The empty-string Tags set here are replaced by MenuPage types in the constructor.
            this.mPurchases.Tag = "";
            // 
            // mSale
            // 
            this.mSale.Caption = "商品销售";
            this.mSale.LargeImageIndex = 0;
            this.mSale.Name = "mSale";
            this.mSale.Tag = "";
            // 
            // mDepot
            // 
            this.mDepot.Caption = "库存管理";
            this.mDepot.LargeImageIndex = 4;
            this.mDepot.Name = "mDepot";
            this.mDepot.Tag = "";
            // 
            // mStaff
            // 
            this.mStaff.Caption = "员工管理";
            this.mStaff.LargeImageIndex = 1;
            this.mStaff.Name = "mStaff";
            this.mStaff.Tag = "";
            // 
            // mCustomer
            // 
            this.mCustomer.Caption = "客户管理";
            this.mCustomer.LargeImageIndex = 5;
            this.mCustomer.Name = "mCustomer";
            this.mCustomer.Tag = "";
            // 
            // mAccount
            // 
            this.mAccount.Caption = "账目管理";
            this.mAccount.LargeImageIndex = 6;
            // No designer Tag here, but the constructor assigns FinancialMenuPage.
            this.mAccount.Name = "mAccount";
            // 
            // mStatistics
            // 
            this.mStatistics.Caption = "统计";
            this.mStatistics.LargeImageIndex = 7;
            this.mStatistics.Name = "mStatistics";
            this.mStatistics.Tag = "";
            // 
            // mSystem
            // 
            this.mSystem.Caption = "系统设置";
            // Shares image index 4 with mDepot.
            this.mSystem.LargeImageIndex = 4;
            // mSystem keeps a null Tag, so mMenu_LinkClicked returns at once for it.
            this.mSystem.Name = "mSystem";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // DPI scaling from a 96 DPI design base; SelectPage separately scales tab padding by
            // the Dpi rate.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1019, 660);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "街联门店管理系统";
            // Shown fires once, on first display, and triggers the printer-setting check.
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeartherImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopButtonImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTop)).EndInit();
            this.mTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTabControl)).EndInit();
            this.mTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mMenu)).EndInit();
            // Layout resumes after every component's EndInit, and PerformLayout then applies the
            // docking and anchoring set above.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
