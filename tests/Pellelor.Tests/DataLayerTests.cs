using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Pellelor.Db.Data;
using Pellelor.Db.Local;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Limit;
using Xunit;

namespace Pellelor.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these tests and the other "server"
    /// tests do not race on the static Com.Token.
    /// </summary>
    [Collection("server")]
    public class DataLayerTests
    {
        /// <summary>
        /// Returns the access token of a successful login, or null, so a caller can assign it
        /// straight to Com.Token.
        /// </summary>
        public static string LogIn(string password = "123456")
        {
            var response = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = password });
            return response.Succeed ? response.AccessToken : null;
        }

        [Fact]
        public void PasswordLoginGivesATokenAndAWrongPasswordATip()
        {
            var ok = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            Assert.True(ok.Succeed);
            Assert.False(string.IsNullOrEmpty(ok.AccessToken));
            Assert.NotNull(ok.Value);

            var wrong = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "654321" });
            Assert.False(wrong.Succeed);
            Assert.Equal(PellelorWebError.Tips, wrong.Code);
            Assert.StartsWith("2", wrong.SourceCode);
            Assert.False(string.IsNullOrEmpty(wrong.Message));
        }

        [Fact]
        public void SupplierCreatedWithTheTokenComesBackInTheQueryAndNoTokenIsRefused()
        {
            // The requests read the token from Com.Token, so it must be set before the first call.
            Com.Token = LogIn();
            var created = new UpDealer().CreateUpdate(new Pellelor.Db.Model.Db.UpDealer { Company = "测试供应商甲", Short = "测甲" }, false);
            Assert.True(created.Succeed, created.Message);

            var list = new UpDealer().QueryList(false);
            Assert.True(list.Succeed, list.Message);
            Assert.Contains("测试供应商甲", JsonConvert.SerializeObject(list.Value));

            // Replacing the token after a successful query shows that the refusal comes from the
            // token alone.
            Com.Token = "not-a-token";
            var refused = new UpDealer().QueryList(false);
            Assert.Equal(PellelorWebError.TokenInValid, refused.Code);
        }
    }

    /// <summary>The offline inventory counts of 002 in a real SQLite file.</summary>
    public class LocalDbTests
    {
        static LocalDbTests()
        {
            // A static constructor runs once, before the first test of the class; format "N" gives
            // 32 hex digits with no hyphens.
            Com.User.MerchantIdentification = "test-merchant-" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void InventoryOrderIsInsertedUpdatedAndReadBack()
        {
            var db = new InventoryOrderDb();
            var order = new InventoryOrderInfo { Code = "PD0001", Date = new DateTime(2026, 12, 1), DepartmentId = 3, Department = "一号门店", AgentId = 1, Agent = "张三", Remark = "月盘", State = PellelorOrderState.Draft, SnapDateTime = new DateTime(2026, 12, 1, 9, 0, 0) };
            var inserted = db.Insert(order);
            Assert.True(inserted.Succeed, inserted.Message);
            // Insert answers with the new row's id; storing it in order.Id makes Update and
            // OpenOrder address that same row.
            order.Id = Convert.ToInt32(inserted.Value);

            order.Remark = "复盘";
            Assert.True(db.Update(order).Succeed);

            var read = (InventoryOrderInfo)db.OpenOrder(order.Id).Value;
            Assert.Equal("复盘", read.Remark);
            Assert.Equal("PD0001", read.Code);
            Assert.Equal(3, read.DepartmentId);
        }

        [Fact]
        public void InventoryLinesAreWrittenAndReadBack()
        {
            var order = new InventoryOrderInfo { Code = "PD0002", DepartmentId = 3, State = PellelorOrderState.Draft, SnapDateTime = DateTime.Now };
            // The order is stored first, so the line's InventoryOrderId refers to a row that
            // exists.
            long orderId = Convert.ToInt64(new InventoryOrderDb().Insert(order).Value);

            var table = new DataTable();
            // Ids and quantities are typed long and prices decimal; the row's Id is left unset
            // (DBNull) for a new line.
            foreach (var name in new[] { "Id", "InventoryOrderId", "ProductCodeId", "Qty", "ShipmentQty" }) table.Columns.Add(name, typeof(long));
            foreach (var name in new[] { "RetailPrice", "TradePrice", "TradeAgio", "RetailAgio" }) table.Columns.Add(name, typeof(decimal));
            foreach (var name in new[] { "ProductCode", "No", "Band", "Commodity", "Measure", "MeasureRemark", "Production", "Grade", "Materials", "Specs", "Model" }) table.Columns.Add(name, typeof(string));
            var row = table.NewRow();
            row["InventoryOrderId"] = orderId;
            row["ProductCodeId"] = 7L;
            row["ProductCode"] = "6901234567890";
            row["Qty"] = 5L;
            row["ShipmentQty"] = 4L;
            row["RetailPrice"] = 12.5m;
            row["Commodity"] = "毛巾";
            table.Rows.Add(row);

            var written = new InventoryOrderListDb().Adapter(table);
            Assert.True(written.Succeed, written.Message);

            var lines = (List<InventoryOrderListInfo>)new InventoryOrderListDb().OpenOrder(orderId).Value;
            // The order is new, so the line written above must be its only one.
            var line = Assert.Single(lines);
            Assert.Equal("6901234567890", line.ProductCode);
            Assert.Equal(5, line.Qty);
            Assert.Equal(12.5m, line.RetailPrice);
        }
    }
}
