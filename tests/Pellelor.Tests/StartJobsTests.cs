/*
 * Drives the application's start the way a user would: Loginfrm is filled in, its private handlers
 * are invoked by reflection, and the Windows Forms message loop is pumped by hand. Results are
 * read from the shared static Com state and from Application.OpenForms. The login tests clear
 * Com.Token first, while the other tests reuse the password login to reach MainForm. Each test
 * disposes every open form in its finally block, so the next one starts with no MainForm. The QR
 * test plays the scanning phone with a plain HTTP call, and the tile test turns trace output and
 * exceptions into failures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Limit;
using Xunit;

namespace Pellelor.Tests
{
    /// <summary>The start: login through Loginfrm, MainForm's navigation and the menu pages' tiles.</summary>
    [Collection("start")]
    public class StartJobsTests
    {
        /// <summary>
        /// Invokes a method of any visibility by name. GetMethod is given no argument types, so the
        /// name must be unique on the type. An exception thrown by the method reaches the test
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(target, args);
        }

        /// <summary>
        /// Walks up from the runtime type because GetField does not return private fields declared
        /// on a base class; the first class declaring the name wins.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Types account and password into a shown Loginfrm and presses its login button.</summary>
        private static Loginfrm LogInThroughForm(string password)
        {
            var login = new Loginfrm();
            login.Show();
            Field<Control>(login, "txtAccount").Text = "admin";
            Field<Control>(login, "txtPassword").Text = password;
            // The handler is called directly, with the form as sender, and the messages it leaves
            // pending are pumped once before the ModalCloser scope ends.
            using (new ModalCloser())
            {
                Call(login, "butLogin_Click", login, EventArgs.Empty);
                Application.DoEvents();
            }
            return login;
        }

        private static void CloseAll()
        {
            // ToList takes a copy first, since disposing a form removes it from
            // Application.OpenForms while the loop is still running.
            foreach (var form in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
            {
                form.Dispose();
            }
        }

        [Fact]
        public void PasswordLoginSetsTheTokenAndOpensMainFormWithTheServersPermissions()
        {
            // Com is static and shared by every test, so the token and limits are reset to make
            // the asserts see only what this login wrote.
            Com.Token = "";
            Com.Limit = new PellelorLimits();
            var login = LogInThroughForm("123456");
            try
            {
                Assert.False(string.IsNullOrEmpty(Com.Token));
                Assert.NotNull(Application.OpenForms.OfType<MainForm>().FirstOrDefault());
                Assert.False(login.Visible);
                // the seed's limit group grants every item, the limit page among them
                Assert.True(Com.Limit.Limit.Enabled);
                Assert.True(Com.Limit.Stock.Edit.Created);
                Assert.Equal("张店长", Com.User.UserName);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            Com.Token = "";
            var login = LogInThroughForm("654321");
            try
            {
                Assert.True(string.IsNullOrEmpty(Com.Token));
                Assert.Empty(Application.OpenForms.OfType<MainForm>());
                Assert.True(login.Visible);
                // Only part of the message label is matched, so the check holds for any server
                // text containing that word.
                Assert.Contains("密码", Field<Control>(login, "labMessage").Text);
            }
            finally
            {
                CloseAll();
            }
        }

        /// <summary>
        /// Checks the condition before each round and pumps for at most 100 rounds of 100 ms, about
        /// ten seconds. On a timeout it returns quietly, and the asserts that follow report the
        /// failure.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void QrLoginConfirmedThroughTheStandInsRouteOpensMainForm()
        {
            Com.Token = "";
            var login = new Loginfrm();
            login.Show();
            try
            {
                // Switches the form to QR login. The code arrives later, so messages are pumped
                // until the code control shows text.
                Call(login, "butSwitch_Click", login, EventArgs.Empty);
                var qr = Field<Control>(login, "loginQrCode");
                PumpUntil(() => !string.IsNullOrEmpty(qr.Text));
                // the phone that scans the code
                using (var web = new WebClient())
                {
                    web.DownloadString($"http://127.0.0.1:{ServerFixture.Port}/Stub/ConfirmQr?code={qr.Text}");
                }
                using (new ModalCloser())
                {
                    PumpUntil(() => Application.OpenForms.OfType<MainForm>().Any());
                }
                Assert.False(string.IsNullOrEmpty(Com.Token));
                Assert.NotNull(Application.OpenForms.OfType<MainForm>().FirstOrDefault());
                Assert.False(login.Visible);
            }
            finally
            {
                CloseAll();
            }
        }

        private static MainForm OpenMainForm()
        {
            // Single fails if more than one MainForm is open; every test here disposes its forms
            // in finally.
            LogInThroughForm("123456");
            return Application.OpenForms.OfType<MainForm>().Single();
        }

        [Fact]
        public void NavigationOpensEachOfTheSevenMenuPagesInTheHomeTab()
        {
            var main = OpenMainForm();
            try
            {
                var menu = Field<NavBarControl>(main, "mMenu");
                var home = Field<XtraTabPage>(main, "mHomePage");
                var links = Field<NavBarGroup>(main, "mMenuGroup").ItemLinks.Cast<NavBarItemLink>().ToList();
                // The menu group must hold seven links, and each link item's Tag is the MenuPage
                // type that its click must show.
                Assert.Equal(7, links.Count);
                foreach (var link in links)
                {
                    Call(main, "mMenu_LinkClicked", menu, new NavBarLinkEventArgs(link));
                    // Single requires each click to replace the home tab's previous menu page
                    // rather than add a second one; the tab text becomes the link caption followed
                    // by 导航.
                    var page = home.Controls.OfType<MenuPage>().Single();
                    Assert.IsType((Type)link.Item.Tag, page);
                    Assert.Equal(link.Item.Caption + "导航", home.Text);
                }
            }
            finally
            {
                CloseAll();
            }
        }

        /// <summary>
        /// Collects every trace message written while it is registered. The tile test counts a tile
        /// as failed if anything arrives here, and it adds caught exceptions to the same list.
        /// </summary>
        private sealed class Recorder : TraceListener
        {
            public readonly List<string> Lines = new List<string>();
            public override void Write(string message) { Lines.Add(message); }
            public override void WriteLine(string message) { Lines.Add(message); }
        }

        [Fact]
        public void EveryTileOfEveryMenuPageOpensItsPageInATab()
        {
            var main = OpenMainForm();
            // every tile enabled, as MainForm does for the boss
            Com.Limit.SetIsEnabledAllLimit(true);
            var recorder = new Recorder();
            // Trace.Listeners is process-wide, so the recorder is removed in finally to keep it
            // from collecting other tests' output.
            Trace.Listeners.Add(recorder);
            // Failures are gathered instead of asserted one by one, so a single run lists every
            // broken tile.
            var failed = new List<string>();
            try
            {
                var menu = Field<NavBarControl>(main, "mMenu");
                var home = Field<XtraTabPage>(main, "mHomePage");
                var tabs = Field<XtraTabControl>(main, "mTabControl");
                foreach (var link in Field<NavBarGroup>(main, "mMenuGroup").ItemLinks.Cast<NavBarItemLink>().ToList())
                {
                    Call(main, "mMenu_LinkClicked", menu, new NavBarLinkEventArgs(link));
                    var page = home.Controls.OfType<MenuPage>().Single();
                    // Only buttons with an AssemblyType are tiles that open a page, and every menu
                    // page must show at least one.
                    var tiles = Descendants(page).OfType<PellelorButton>().Where(x => x.AssemblyType != null).ToList();
                    Assert.NotEmpty(tiles);
                    foreach (var tile in tiles)
                    {
                        // Cleared for each tile, so a failure line carries only the messages of
                        // that tile.
                        recorder.Lines.Clear();
                        using (new ModalCloser())
                        {
                            try
                            {
                                // An enabled tile is clicked through its protected OnMouseClick
                                // with the left button at (5, 5).
                                if (tile.Enabled)
                                    Call(tile, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                                else // switched off in the menu page's code (考勤): the page through the same handler
                                    Call(main, "SelectPage", tile.AssemblyType, tile.Text);
                                Application.DoEvents();
                            }
                            catch (Exception ex)
                            {
                                recorder.Lines.Add(ex.ToString());
                            }
                        }
                        // A tile passes only if three things hold: a tab titled with its text
                        // exists, that tab holds a control of exactly its AssemblyType (a subclass
                        // does not match), and nothing was recorded.
                        var tab = tabs.TabPages.Cast<XtraTabPage>().FirstOrDefault(x => x.Text == tile.Text);
                        if (tab == null || !tab.Controls.OfType<Control>().Any(x => x.GetType() == tile.AssemblyType) || recorder.Lines.Any())
                        {
                            failed.Add($"{page.GetType().Name}/{tile.Text} ({tile.AssemblyType.Name}): {string.Join(" | ", recorder.Lines)}");
                        }
                    }
                }
            }
            finally
            {
                Trace.Listeners.Remove(recorder);
                CloseAll();
            }
            // Asserted after finally, so forms and the listener are cleaned up even when tiles
            // fail; the message has one line per failed tile.
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        /// <summary>
        /// Yields every nested control depth first, each one before its own children.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var x in Descendants(child)) yield return x;
            }
        }
    }
}
