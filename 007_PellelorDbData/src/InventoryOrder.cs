/*
 * Wraps the server's inventory-order endpoints and also keeps a local SQLite copy of each order.
 * Most methods build a URL from Utils.GetUrl or Utils.PostUrl, sometimes append query values
 * through getUrlEnCode, and return PellelorHttpHelper's response with Com.Token attached.
 * CreateUpdateOrder has a fixed order: build the server payload, write the header and lines
 * locally in one transaction, post to the server, store the server id and code, then commit.
 * DeleteOrder reverses this and deletes on the server before removing local rows. QueryDraft and
 * OpenOrder read only the local store; QueryDraft first fetches depot departments from DbCommon.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraSplashScreen;
using Pellelor.Db.Local;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.LocalDbInPut;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 进销存单据
    /// </summary>
    public class InventoryOrder
    {
        /// <summary>
        /// 查询系统任务单位
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySystemTerminal(bool showSplash = true)
        {
            // Parameterless GET: the URL comes from Utils.GetUrl, the session token Com.Token goes
            // with it, and showSplash is passed straight to the HTTP helper.
            string url = Utils.GetUrl.InventoryOrder_QuerySystemTerminal();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询商贸公司
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryMerchantTerminal(bool showSplash = true)
        {
            string url = Utils.GetUrl.InventoryOrder_QueryMerchantTerminal();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询分公司库存
        /// </summary>
        /// <param name="depotId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepotQty(int depotId, bool showSplash = true)
        {
            // The depot id becomes query text through getUrlEnCode on an anonymous object and is
            // appended to the endpoint URL, so the property name depotId is the key that gets
            // encoded.
            string url = Utils.GetUrl.InventoryOrder_QueryDepotQty() + new { depotId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询分公司销量
        /// </summary>
        /// <param name="depotId"></param>
        /// <param name="orderDate"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySaleQty(int depotId, DateTime orderDate, bool showSplash = true)
        {
            // Both depotId and orderDate go into the query string; the text form of the DateTime
            // is decided by getUrlEnCode.
            string url = Utils.GetUrl.InventoryOrder_QuerySaleQty() + new { depotId, orderDate }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询商品
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryProductByCode(string[] productCode, bool showSplash = true)
        {
            string url = Utils.PostUrl.InventoryOrder_QueryProductByCode();
            // The array of product codes is sent in the POST body rather than in the URL.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, productCode, showSplash);
        }

        /// <summary>
        /// 提交库存单据
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateLocalInventoryOrder order, bool showSplash = true)
        {
            // The wait form spans the whole method, covering the local writes and the server call,
            // and the using block ends it on every return path, including the early failure
            // returns below.
            using (SplashScreenManager splash = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    splash.ShowWaitForm();
                }
                //数据转换
                CreateInventoryOrder inventoryOrder = new CreateInventoryOrder();
                //处理订单
                order.Order.copyTo(inventoryOrder.Order);
                // copyTo fills the server header from the local one, and then Id is replaced with
                // ServerOrderId, because the local Order.Id is the SQLite key and the server
                // payload needs the server's own id.
                inventoryOrder.Order.Id = order.Order.ServerOrderId;
                // End maps to End and every other action to Draft, and the local copy
                // below gets the same state so both sides agree.
                inventoryOrder.Order.State = order.Action == PellelorOrderAction.End ? PellelorOrderState.End : PellelorOrderState.Draft;
                // Action is sent as given; for any action other than Draft or End, OrderList is
                // not set below and keeps whatever CreateInventoryOrder's constructor gave it.
                inventoryOrder.Action = order.Action;
                //处理列表
                if (order.Action == PellelorOrderAction.Draft)
                {
                    // Draft sends a single empty list row instead of the real lines, so the server
                    // only records the order header at this step.
                    inventoryOrder.OrderList = new List<InventoryOrderList>() { new InventoryOrderList() };
                }
                // Example: lines with Qty 10/ShipmentQty 10 and Qty 5/ShipmentQty 3 give a one-row
                // list holding only the second line; Cast<InventoryOrderList> throws
                // InvalidCastException if a local line is not of that type.
                if (order.Action == PellelorOrderAction.End)
                {
                    // On End only lines whose ShipmentQty differs from Qty go to the server;
                    // lines shipped in full are left out.
                    inventoryOrder.OrderList = order.OrderList.Where(x => x.ShipmentQty != x.Qty).Cast<InventoryOrderList>().ToList();
                }
                //订单状态
                order.Order.State = order.Action == PellelorOrderAction.End ? PellelorOrderState.End : PellelorOrderState.Draft;
                // 单据本地存储
                using (PellelorSQLiteHelper pellelorSQLiteHelper = new PellelorSQLiteHelper())
                {
                    // Every local write below runs on trans, so none of it is kept until the
                    // Commit near the end.
                    using (var conn = pellelorSQLiteHelper.CreateConnection())
                    {
                        using (var trans = conn.BeginTransaction())
                        {
                            //处理订单
                            var orderDb = new InventoryOrderDb();
                            // An Id of zero or less marks an order never saved locally; Insert
                            // returns the new row id in Value, and writing it back to
                            // order.Order.Id lets the lines and the returned result use it.
                            if (order.Order.Id <= 0)
                            {
                                PellelorResponse pellelorResponse = orderDb.Insert(order.Order, trans);
                                if (!pellelorResponse.Succeed) return pellelorResponse;
                                order.Order.Id = Convert.ToInt64(pellelorResponse.Value);
                            }
                            else
                            {
                                // Updating an existing local order requires the previous line
                                // list, which goes to toAdapter below with the new lines; a null
                                // or empty list fails before any write.
                                if (order.OldOrderList == null || !order.OldOrderList.Any()) return new PellelorResponse() { Code = PellelorWebError.Failed, Message = "修改单据时，原列表不能为空!" };
                                PellelorResponse pellelorResponse = orderDb.Update(order.Order, trans);
                                if (!pellelorResponse.Succeed) return pellelorResponse;
                            }
                            //设置子表的Id
                            foreach (var item in order.OrderList)
                            {
                                // Every line is pointed at the header id; for a new order that id
                                // exists only after the Insert above.
                                item.InventoryOrderId = order.Order.Id;
                            }
                            //处理列表
                            InventoryOrderListDb orderListDb = new InventoryOrderListDb();
                            // toAdapter gets the current lines together with OldOrderList, and
                            // Adapter applies the result inside the same transaction as the header
                            // write.
                            PellelorResponse listResponse = orderListDb.Adapter(order.OrderList.toAdapter(order.OldOrderList), trans);
                            if (!listResponse.Succeed) return listResponse;
                            //服务器操作
                            PellelorResponse serverResponse = PellelorHttpHelper.HttpsPost(Utils.PostUrl.InventoryOrder_CreateUpdateOrder(), Com.Token, inventoryOrder, showSplash);
                            if (!serverResponse.Succeed) return serverResponse;
                            //服务器后续处理
                            var dic = serverResponse.Value.deserializeObject<IDictionary<string, string>>();
                            // Storing the server id on the local header means the next submit of
                            // this order sends it as inventoryOrder.Order.Id through the
                            // assignment near the top.
                            order.Order.ServerOrderId = Convert.ToInt64(dic["id"]);
                            order.Order.Code = dic["code"];
                            PellelorResponse serverIdResponse = orderDb.UpdateServerOrderId(order.Order, trans);
                            if (!serverIdResponse.Succeed) return serverIdResponse;
                            if (conn != null && conn.State != System.Data.ConnectionState.Closed)
                            {
                                trans.Commit();
                            }
                            // On success Value is a two-element array: the local SQLite id first,
                            // the server-assigned code second.
                            return new PellelorResponse() { Code = PellelorWebError.Succeed, Value = new object[] { order.Order.Id, order.Order.Code } };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 创建商贸公司
        /// </summary>
        /// <param name="terminal"></param>
        public PellelorResponse CreateMerchantTerminal(Terminal terminal, bool showSplash = true)
        {
            string url = Utils.PostUrl.InventoryOrder_CreateMerchantTerminal();
            return PellelorHttpHelper.HttpsPost(url, Com.Token, terminal, showSplash);
        }

        /// <summary>
        /// 获取本地草稿单据数据
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraft(bool showSplash = true)
        {
            // Same wait-form pattern as CreateUpdateOrder; the department query below runs with
            // its own splash off so only this one is shown.
            using (SplashScreenManager splash = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    splash.ShowWaitForm();
                }
                //获取分公司数据
                PellelorResponse pellelorResponse = new DbCommon().QueryDepartments(PellelorDepartmentType.Depot, false);
                // Drafts are filtered by depot, so the depot-type departments are fetched first
                // and come back as JSON in Value.
                if (!pellelorResponse.Succeed)
                    return pellelorResponse;
                var result = pellelorResponse.Value.deserializeObject<List<DepartmentSelectInfo>>();
                // With no depot ids there is nothing to filter by, so a Tips response comes back
                // and the local table is not read; otherwise the ids go to
                // InventoryOrderDb.QueryDraft as an array.
                if (result == null || !result.Any())
                    return new PellelorResponse() { Code = PellelorWebError.Tips, Message = "获取草稿数据失败!" };
                //获取本地草稿单据数据
                return new InventoryOrderDb().QueryDraft(result.Select(x => x.Id).ToArray());
            }
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenOrder(long id, bool showSplash = true)
        {
            using (SplashScreenManager splash = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    splash.ShowWaitForm();
                }
                // Header and lines are read from the local database by the same local id, header
                // first; a failure at either step is returned as is.
                PellelorResponse pellelorResponse = new InventoryOrderDb().OpenOrder(id);
                if (!pellelorResponse.Succeed)
                    return pellelorResponse;

                // The as cast yields null when Value is not an InventoryOrderInfo, and that null
                // is then placed in the result unchanged.
                var order = pellelorResponse.Value as InventoryOrderInfo;

                pellelorResponse = new InventoryOrderListDb().OpenOrder(id);
                if (!pellelorResponse.Succeed)
                    return pellelorResponse;

                // Value is a two-element array: the header object, then the line data exactly as
                // InventoryOrderListDb returned it.
                return new PellelorResponse() { Code = PellelorWebError.Succeed, Value = new object[] { order, pellelorResponse.Value } };
            }
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="order"></param>
        /// <param name="localOrderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, long localOrderId, bool showSplash = true)
        {
            using (SplashScreenManager splash = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    splash.ShowWaitForm();
                }
                string url = Utils.PostUrl.InventoryOrder_DeleteOrder();
                // The server delete runs first and outside any local transaction; if it fails, the
                // local order is not touched.
                PellelorResponse pellelorResponse = PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
                if (!pellelorResponse.Succeed)
                    return pellelorResponse;
                using (PellelorSQLiteHelper pellelorSQLiteHelper = new PellelorSQLiteHelper())
                {
                    using (var conn = pellelorSQLiteHelper.CreateConnection())
                    {
                        // Header and lines are removed in one transaction keyed by localOrderId,
                        // not by anything in the server payload; a local failure here still leaves
                        // the server-side delete in effect.
                        using (var trans = conn.BeginTransaction())
                        {
                            //本地订单删除
                            pellelorResponse = new InventoryOrderDb().Delete(localOrderId, trans);
                            if (!pellelorResponse.Succeed)
                                return pellelorResponse;
                            //本地订单列表删除
                            pellelorResponse = new InventoryOrderListDb().Delete(localOrderId, trans);
                            if (!pellelorResponse.Succeed)
                                return pellelorResponse;
                            if (conn != null && conn.State != System.Data.ConnectionState.Closed)
                            {
                                trans.Commit();
                            }
                            return new PellelorResponse() { Code = PellelorWebError.Succeed };
                        }
                    }
                }
            }
        }
    }
}
