using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Pellelor.Business.Common;
using Pellelor.Business.Customer;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Limit;
using Newtonsoft.Json;
using Xunit;

namespace Pellelor.Tests
{
    using Form = System.Windows.Forms.Form;

    /// <summary>The shared pieces of 005 (grid helper, extensions) and 008 (product picker, Settlement,
    /// open-order helper), driven through the project's own code.</summary>
    [Collection("server")]
    public class SharedPiecesTests : IDisposable
    {
        public SharedPiecesTests()
        {
            new Form().Dispose();
        }

        /// <summary>
        /// Disposes every form still listed in Application.OpenForms, so dialogs a test showed and
        /// left open do not carry into the next test; ToList copies the list first because
        /// disposing a form removes it from OpenForms.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        /// <summary>
        /// Invokes a private instance handler with a null sender and EventArgs.Empty, so it only
        /// fits handlers taking (object, EventArgs); a wrong name makes GetMethod return null and
        /// the Invoke throw NullReferenceException.
        /// </summary>
        private static void Call(object target, string name)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Reads a designer field by name, public or not; the cast throws if T does not match the
        /// field's runtime type.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        [Fact]
        public void StockOrderGridGetsItsDefaultColumns()
        {
            // a user with no saved layout: the columns come from the row model and the caption table
            var merchant = Com.User.MerchantIdentification;
            // A fresh merchant identification means no layout has been saved under it, so
            // CreateColumns has to fall back to the defaults.
            Com.User.MerchantIdentification = "shared-" + Guid.NewGuid().ToString("N");
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            var layout = PellelorGridViewHelper.CreateColumns(view, PellelorFormType.StockOrder);

            Assert.Equal(PellelorFormType.StockOrder, layout.FormType);
            // The view's columns come out in the same order as the returned layout.
            Assert.Equal(layout.Select(x => x.Name), view.Columns.Select(x => x.FieldName));
            Assert.Equal("进货单价", view.Columns["PurchaseAveragePrice"].Caption);
            Assert.Equal("货号", view.Columns["No"].Caption);
            Assert.True(view.Columns["Commodity"].Visible);
            // amounts and quantities are summed in the footer
            Assert.Equal("合计:{0:n2}", view.Columns["SellAmount"].SummaryItem.DisplayFormat);
            Assert.Equal("合计:{0:n0}", view.Columns["Qty"].SummaryItem.DisplayFormat);
            Assert.True(view.OptionsView.ShowFooter);
            // fields with no caption are created hidden, after the shown ones
            Assert.False(view.Columns["ProductId"].Visible);
            Assert.False(view.Columns["TradeAveragePrice"].Visible);
            // Holds only when the visible columns form an unbroken prefix, i.e. no shown column
            // comes after a hidden one.
            Assert.True(view.Columns.TakeWhile(x => x.Visible).Count() == view.Columns.Count(x => x.Visible));
            // a layout the user saved wins over the defaults
            var saved = new GridViewColumns { FormType = PellelorFormType.StockOrder };
            saved.Add(new GridViewColumnStyle("Qty", "件数"));
            PellelorGridViewHelper.Write(saved);
            PellelorGridViewHelper.CreateColumns(view, PellelorFormType.StockOrder);
            // After the one-column saved layout, the view holds exactly one column, so
            // CreateColumns replaces the earlier columns rather than adding to them.
            Assert.Equal("件数", Assert.Single(view.Columns).Caption);
            Com.User.MerchantIdentification = merchant;
        }

        [Fact]
        public void GetValueConvertsAndFallsBackToTheDefault()
        {
            Assert.Equal(12.50m, "12.50".getValue<decimal>());
            // A decimal converts to int as well, 3.0m giving 3.
            Assert.Equal(3, 3.0m.getValue<int>());
            Assert.Equal(new DateTime(2024, 2, 1), "2024-02-01".getValue<DateTime>());
            // empty, null and unconvertible values give default(T)
            Assert.Equal(0m, "".getValue<decimal>());
            Assert.Equal(0, ((object)null).getValue<int>());
            Assert.Equal(0m, "abc".getValue<decimal>());
            // An unconvertible string gives false, the default for bool, rather than throwing.
            Assert.False("yes".getValue<bool>());
            // by property name: trimmed and case-insensitive
            var row = new BusinessListInfo { Amount = 8.5m };
            Assert.Equal(8.5m, row.getValue<decimal>(" amount "));
            Assert.Equal(0m, row.getValue<decimal>("NoSuchField"));
        }

        [Fact]
        public void SetDefaultResetsASpinEditorToZero()
        {
            // a spin editor goes back to 0, not to the text editors' empty string
            var spin = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit { EditValue = 7 };
            var panel = new Panel();
            panel.Controls.Add(spin);
            // Called on the parent panel, setDefault still reaches the spin editor inside it.
            panel.setDefault();
            Assert.Equal(0m, spin.EditValue);
        }

        [Fact]
        public void MoneyAgioAndDateDisplayRules()
        {
            var money = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            Assert.Equal("f2", money.Mask.EditMask);
            Assert.Equal(DevExpress.XtraEditors.Mask.MaskType.Numeric, money.Mask.MaskType);
            Assert.True(money.Mask.UseMaskAsDisplayFormat);
            Assert.Equal(15, money.MaxLength);
            // The f2 edit mask pads to two decimals, 1234.5 becoming "1234.50" under the invariant
            // culture.
            Assert.Equal("1234.50", 1234.5m.ToString(money.Mask.EditMask, System.Globalization.CultureInfo.InvariantCulture));
            // a discount is a rate between 0 and 1, on a spin editor without buttons
            var agio = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Agio);
            Assert.Equal(0m, agio.MinValue);
            Assert.Equal(1m, agio.MaxValue);
            Assert.Empty(agio.Buttons.Cast<object>());
            // dates show as yyyy-MM-dd and the editor allows three years either way
            var date = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemDateEdit>(PellelorTextDisplay.Date);
            Assert.Equal("yyyy-MM-dd", date.DisplayFormat.FormatString);
            // MinValue was taken when the item was made, so it lies at or just before three years
            // ago; the one-minute window absorbs the time the test took.
            Assert.InRange(date.MinValue, DateTime.Now.AddYears(-3).AddMinutes(-1), DateTime.Now.AddYears(-3));
            // format keeps only the date part, dropping the 23:59 time of day.
            Assert.Equal("2024-02-01", new DateTime(2024, 2, 1, 23, 59, 0).format());
        }

        [Fact]
        public void ProductPickerReturnsEveryPickOnceWithItsCostPrice()
        {
            using (var add = new AddProduct<DepotQtyListInfo>(1, 2))
            {
                add.Show();
                var grid = Field<DevExpress.XtraGrid.GridControl>(add, "gridControl1");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(add, "gridView1");
                // a first search: both rows picked
                grid.DataSource = new List<DepotQtyListInfo>
                {
                    new DepotQtyListInfo { ProductCodeId = 1, DepotQty = 5, CostPrice = 10m },
                    new DepotQtyListInfo { ProductCodeId = 2, DepotQty = 3, CostPrice = 20m },
                };
                // Selection made on the first data source must survive the DataSource being
                // replaced below.
                view.SelectAll();
                // a second search shows product 2 again: it stays once, with the price it was picked at
                grid.DataSource = new List<DepotQtyListInfo>
                {
                    new DepotQtyListInfo { ProductCodeId = 2, DepotQty = 3, CostPrice = 99m },
                    new DepotQtyListInfo { ProductCodeId = 3, DepotQty = 0, CostPrice = 30.5m },
                };
                view.SelectAll();
                Call(add, "butOk_Click");
                var picked = Assert.IsType<List<DepotQtyListInfo>>(add.Value);
                Assert.Equal(new long[] { 1, 2, 3 }, picked.Select(x => x.ProductCodeId));
                // Product 2 keeps 20, its price at the first pick, not the 99 of the second
                // search, and product 3 is returned even with a depot quantity of 0.
                Assert.Equal(new[] { 10m, 20m, 30.5m }, picked.Select(x => x.CostPrice));

                // after Clear All, OK is refused and the dialog stays open
                Call(add, "butClearAll_Click");
                // Value and DialogResult are preset so the asserts below can show the refused OK
                // neither filled Value nor left the OK result in place.
                add.Value = null;
                add.DialogResult = DialogResult.OK;
                using (var closer = new ModalCloser())
                {
                    Call(add, "butOk_Click");
                }
                Assert.Null(add.Value);
                Assert.Equal(DialogResult.None, add.DialogResult);
            }
        }

        [Fact]
        public void SettlementTotalsAndSplitsPaidFromUnpaidLines()
        {
            var unpaid = new BusinessListInfo { SubjectId = 1, DealerId = 2, Amount = 50m, Company = "顺丰" };
            var paid = new BusinessListInfo { SubjectId = 1, DealerId = 3, Amount = 100m, PaySubjectId = 4, Payment = 80m };
            var payNoAmount = new BusinessListInfo { SubjectId = 1, DealerId = 3, Amount = 30m, PaySubjectId = 4 };
            var noDealer = new BusinessListInfo { SubjectId = 1, Amount = 20m };
            using (var form = new Settlement(PellelorOrganType.Supplier, PellelorSubjectType.Freightage,
                new List<BusinessListInfo> { unpaid, paid, payNoAmount, noDealer }))
            {
                using (new ModalCloser())
                {
                    form.Show();
                    Application.DoEvents();
                }
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                Assert.Equal("应付金额", view.Columns["Amount"].Caption);
                // 50 + 100 + 30 + 20 = 200: every line's amount is summed, including the ones OK
                // later drops.
                Assert.Equal(200m, Convert.ToDecimal(view.Columns["Amount"].SummaryItem.SummaryValue));
                // Only the paid line carries a payment, so the Payment footer is 80.
                Assert.Equal(80m, Convert.ToDecimal(view.Columns["Payment"].SummaryItem.SummaryValue));

                using (new ModalCloser())
                {
                    Call(form, "butOk_Click");
                }
                // paid lines first, then unpaid; a pay subject without a payment and a line without a dealer are left out
                var lines = Assert.IsType<List<BusinessListInfo>>(form.Value);
                // payNoAmount has a pay subject but a zero payment and noDealer has no DealerId,
                // so only paid and unpaid remain, in that order.
                Assert.Equal(new[] { paid, unpaid }, lines);
                // Enter in an empty payment cell of a line with a dealer and a pay subject leaves its payment as it was
                view.FocusedRowHandle = view.FindRow(payNoAmount);
                // The sender is a TextEdit with empty text and the key is Enter; the focused row
                // is payNoAmount.
                JobHelpers.Call(form, "Pay_KeyDown", new DevExpress.XtraEditors.TextEdit { Text = "" }, new KeyEventArgs(Keys.Enter));
                Assert.Equal(0m, payNoAmount.Payment);
            }
            using (var form = new Settlement(PellelorOrganType.Supplier, PellelorSubjectType.Freightage,
                new List<BusinessListInfo> { new BusinessListInfo { SubjectId = 1, Amount = 20m } }))
            {
                form.DialogResult = DialogResult.OK;
                using (var closer = new ModalCloser())
                {
                    Call(form, "butOk_Click");
                    // The only line has no dealer, so OK has nothing to return and one window is
                    // closed inside the ModalCloser scope.
                    Assert.Equal(1, closer.Closed);
                }
                Assert.Null(form.Value);
                // The refused OK resets the preset OK result to None, keeping the dialog from
                // closing.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void OpenOrderShowsTheOrderReadOnlyInOneTabPerCaption()
        {
            var encoder = Type.GetType("System.Web.Util.HttpEncoder, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // The same HttpEncoder setup as in the fixture's constructor, done before the login
            // request below goes out.
            encoder.GetProperty("Current").SetValue(null, Activator.CreateInstance(encoder));
            var response = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            // The token, limits and user are set on the global Com state, which the opened page
            // reads; they stay set after this test.
            Com.Token = response.AccessToken;
            var info = response.Value.deserializeObject<LoginInfo>();
            Com.Limit = info.Limit.deserializeObject<PellelorLimits>();
            info.copyTo(Com.User);

            var order = new OrderAndListSubject<DepositOrderInfo, DepositOrderListInfo, DepositSubjectList>
            {
                Order = new DepositOrderInfo { Customer = "张三", Department = "总店" },
                OrderList = new List<DepositOrderListInfo> { new DepositOrderListInfo { Deposit = 500m, Discount = 20m } },
            };
            var host = new Form();
            var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            host.Controls.Add(tabs);
            host.Show();
            using (new ModalCloser())
            {
                var helper = new PellelorOpenOrderHelper<DepositPage>();
                // The caption and the JSON-serialized order go to the helper, which adds a tab to
                // the given control and puts a DepositPage in it.
                helper.OpenOrder("储值增加单（原始单据）", JsonConvert.SerializeObject(order), tabs, x => { });
                var page = Assert.Single(tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>());
                Assert.Same(page, tabs.SelectedTabPage);
                var deposit = Assert.IsType<DepositPage>(Assert.Single(page.Controls.Cast<Control>()));
                Assert.Same(deposit, helper.Control);
                // The opened page carries true in its Tag, alongside the disabled editors checked
                // below.
                Assert.Equal(true, deposit.Tag);
                var row = Assert.Single(Field<DevExpress.XtraGrid.GridControl>(deposit, "gridControl1").DataSource as BindingList<DepositOrderListInfo>);
                // The payable amount is worked out from the loaded line: a 500 deposit less a 20
                // discount gives 480.
                Assert.Equal(480m, row.PayableAmount);
                // the opened order is read-only: its editors are disabled
                Assert.False(Field<Control>(deposit, "CustomerId").Enabled);

                // opening the same caption again reuses the tab and its page
                var again = new PellelorOpenOrderHelper<DepositPage>();
                // The caption differs only by surrounding spaces, yet the existing tab is matched,
                // so captions are compared trimmed; a new helper instance still gets the page
                // already open.
                again.OpenOrder(" 储值增加单（原始单据） ", JsonConvert.SerializeObject(order), tabs, x => { });
                Assert.Single(tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>());
                Assert.Same(deposit, again.Control);
            }
        }
    }
}
