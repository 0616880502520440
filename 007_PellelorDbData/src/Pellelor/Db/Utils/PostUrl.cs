namespace Pellelor.Db.Utils
{
    /// <summary>
    /// 提交地址
    /// </summary>
    public static class PostUrl
    {
        #region 系统管理模块

        /// <summary>
        /// 上传单个图片
        /// </summary>
        /// <returns></returns>
        public static string System_UploadImage()
        {
            // Every address here is the value of Url.Domain() followed by a relative path. The
            // domain already ends with a slash, so no path may start with one; a leading slash
            // would produce a double slash.
            return Url.Domain() + "System/UploadImage";
        }

        /// <summary>
        /// 上传多个图片
        /// </summary>
        /// <returns></returns>
        public static string System_UploadMultiImages()
        {
            // The path is case-sensitive text that must match the server route exactly. Renaming
            // the method does not change the route, but editing this string does.
            return Url.Domain() + "System/UploadMultiImages";
        }

        /// <summary>
        /// 上传商品图片
        /// </summary>
        public static string System_UploadProductImages() => $"{Url.Domain()}System/UploadProductImages";

        #endregion

        //================================

        #region 登录模块

        /// <summary>
        /// 登录 - 接口 扫码登录客户端获取登录态信息
        /// </summary>
        /// <returns></returns>
        public static string Login_QueryLogin()
        {
            // The route segment is "PellelorLogin", not "Login". The password login below uses the
            // bare "Login" path, so the two must not be swapped.
            return Url.Domain() + "PellelorLogin/QueryLogin";
        }

        /// <summary>
        /// 登录 - 页面 账号密码登录
        /// </summary>
        /// <returns></returns>
        public static string Login_PasswordLogin()
        {
            // This path has no action segment, only the controller name. It therefore resolves to
            // the domain root plus "Login".
            return Url.Domain() + "Login";
        }
        #endregion

        //================================

        #region 基础模块

        /// <summary>
        /// 基础 - 服务器获取仓库库存信息
        /// </summary>
        /// <returns></returns>
        public static string Common_QueryDepotQtyList()
        {
            // A new string is built on each call rather than cached, so a change to Url.Domain()
            // takes effect on the next request without a restart.
            return Url.Domain() + "Common/QueryDepotQtyList";
        }

        /// <summary>
        /// 基础 - 扫付款码
        /// </summary>
        /// <returns></returns>
        public static string Common_ScanPayCode()
        {
            // Same pattern as the other entries: the domain with a fixed relative route appended.
            return Url.Domain() + "Common/ScanPayCode";
        }

        #endregion

        //================================

        #region 进销存/窗口采购(采购订单)

        /// <summary>
        /// 采购 - 采购商品新建(名称已存在需要询问用户)
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_CreateProduct()
        {
            // Per the summary, the server may reply that the name already exists. The caller is
            // expected to ask the user before retrying, not to treat that reply as a plain
            // failure.
            return Url.Domain() + "PurchaseSellOrder/CreateProduct";
        }

        /// <summary>
        /// 采购 - 采购商品更新(名称已存在需要询问用户)
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_UpdateProduct()
        {
            // Same duplicate-name rule as product creation: a name clash comes back for user
            // confirmation.
            return Url.Domain() + "PurchaseSellOrder/UpdateProduct";
        }

        /// <summary>
        /// 退出创建或者修改同种类采购商品信息
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_CreateUpdateProduct()
        {
            // This is a separate route from CreateProduct and UpdateProduct. It handles products
            // of the same kind in one call, so keep the three apart.
            return Url.Domain() + "PurchaseSellOrder/CreateUpdateProduct";
        }

        /// <summary>
        /// 采购 - 修改规格(规格已存在需询问是否继续使用)
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_UpdateSpecs()
        {
            // The server may report that the spec already exists. The user then chooses whether to
            // reuse it.
            return Url.Domain() + "PurchaseSellOrder/UpdateSpecs";
        }

        /// <summary>
        /// 采购 - 修改型号(型号已存在需询问是否继续使用)
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_UpdateModel()
        {
            // The server may report that the model already exists. The user then chooses whether
            // to reuse it.
            return Url.Domain() + "PurchaseSellOrder/UpdateModel";
        }

        /// <summary>
        /// 采购 - 创建采购订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_CreateOrder()
        {
            // The method name says CreateOrder, but the route action is CreatePurchaseSellOrder.
            // Callers depend on the method name, and the server depends on the string.
            return Url.Domain() + "PurchaseSellOrder/CreatePurchaseSellOrder";
        }

        /// <summary>
        /// 采购 - 修改采购订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_UpdateOrder()
        {
            // The method name says UpdateOrder, but the route action is UpdatePurchaseSellOrder.
            return Url.Domain() + "PurchaseSellOrder/UpdatePurchaseSellOrder";
        }

        /// <summary>
        /// 采购 - 删除采购订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseSellOrder_Delete()
        {
            // The action is the short "Delete", unlike the "DeleteOrder" used by most other
            // controllers in this file.
            return Url.Domain() + "PurchaseSellOrder/Delete";
        }

        #endregion

        //==================================

        #region 备货模块

        /// <summary>
        /// 备货 - 创建更新批次
        /// </summary>
        /// <returns></returns>
        public static string StockOrder_CreateUpdateBatch()
        {
            // One route serves both creating and updating a batch. The payload decides which one
            // happens.
            return Url.Domain() + "StockOrder/CreateUpdateBatch";
        }

        /// <summary>
        /// 备货 - 创建备货订单
        /// </summary>
        /// <returns></returns>
        public static string StockOrder_CreateStockOrder()
        {
            // This creates a stock order under the StockOrder controller.
            return Url.Domain() + "StockOrder/CreateStockOrder";
        }

        /// <summary>
        /// 备货 - 作废进货订单
        /// </summary>
        /// <returns></returns>
        public static string StockOrder_InvalidPurchaseSellOrder()
        {
            // This voids a purchase order through the StockOrder controller, not through
            // PurchaseSellOrder.
            return Url.Domain() + "StockOrder/InvalidPurchaseSellOrder";
        }

        /// <summary>
        /// 备货 - 结束进货订单
        /// </summary>
        /// <returns></returns>
        public static string StockOrder_EndPurchaseSellOrder()
        {
            // This ends a purchase order, also routed through StockOrder.
            return Url.Domain() + "StockOrder/EndPurchaseSellOrder";
        }
        #endregion

        //==========================================

        #region 零售模块

        /// <summary>
        /// 零售 - 零售创建订单
        /// </summary>
        /// <returns></returns>
        public static string SaleOrder_CreateUpdateOrder()
        {
            // One route serves both create and update for sale orders.
            return Url.Domain() + "SaleOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 零售 - 删除本地零售订单(需告诉用户此操作会删除当前订单)
        /// </summary>
        /// <returns></returns>
        public static string SaleOrder_DeleteOrder()
        {
            // The method name says DeleteOrder, but the route is DeleteLocalOrder. Per the
            // summary, the user must be told that the current order will be removed.
            return Url.Domain() + "SaleOrder/DeleteLocalOrder";
        }

        /// <summary>
        /// 零售 - 作废零售订单(需告诉用户会返回什么状态的单据)
        /// </summary>
        /// <returns></returns>
        public static string SaleOrder_InvalidOrder()
        {
            // The method name says InvalidOrder, but the route is InvalidOnlineOrder. Per the
            // summary, the user should be told what state the document returns to.
            return Url.Domain() + "SaleOrder/InvalidOnlineOrder";
        }
        #endregion

        //================================

        #region 窗口销售(销售订单)
        /// <summary>
        /// 销售 - 作废销售订单(需告诉用户会返回什么状态的单据)
        /// </summary>
        public static string TradeOrder_InvalidSaleOrder()
        {
            // This voids a window sale order. Per the summary, the caller should report the
            // resulting document state.
            return Url.Domain() + "TradeOrder/InvalidSaleOrder";
        }

        /// <summary>
        /// 销售 - 创建销售订单
        /// </summary>
        /// <returns></returns>
        public static string TradeOrder_CreateOrder()
        {
            // The method name says CreateOrder, but the route action is CreateTradeOrder.
            return Url.Domain() + "TradeOrder/CreateTradeOrder";
        }

        /// <summary>
        /// 销售 - 驳回销售订单</summary>
        /// <returns></returns>
        public static string TradeOrder_RebutSaleOrder()
        {
            // This rejects a sale order and sends it back.
            return Url.Domain() + "TradeOrder/RebutSaleOrder";
        }

        /// <summary>
        /// 销售 - 结束销售
        /// </summary>
        /// <returns></returns>
        public static string TradeOrder_EndSaleOrder()
        {
            // This ends a sale order.
            return Url.Domain() + "TradeOrder/EndSaleOrder";
        }
        #endregion

        //======================================

        #region 经营往来单位模块(供应商)

        /// <summary>
        /// 往来单位 - 新增` 更新供应商信息
        /// </summary>
        /// <returns></returns>
        public static string UpDealer_CreateUpdate()
        {
            // This is the supplier create/update route. The same action name, CreateUpdate, exists
            // under DownDealer for customers, so the controller segment decides which one is
            // called.
            return Url.Domain() + "UpDealer/CreateUpdate";
        }

        /// <summary>
        /// 往来单位 - 删除供应商
        /// </summary>
        /// <returns></returns>
        public static string UpDealer_Delete()
        {
            // This deletes a supplier. The action is "Delete", not "DeleteOrder".
            return Url.Domain() + "UpDealer/Delete";
        }


        /// <summary>
        /// </summary>
        /// 往来单位 - 新增 ` 更新 客户信息
        /// <returns></returns>
        public static string DownDealer_CreateUpdate()
        {
            // This is the customer create/update route, the counterpart of the supplier route
            // above.
            return Url.Domain() + "DownDealer/CreateUpdate";
        }

        /// <summary>
        /// 往来单位 - 新建` 更新 客户信息 对应 仓库对象
        /// </summary>
        /// <returns></returns>
        public static string DownDealer_CreateUpdateDownDealerLocalDepot()
        {
            // This creates or updates the depot linked to a customer.
            return Url.Domain() + "DownDealer/CreateUpdateDownDealerLocalDepot";
        }

        /// <summary>
        /// 往来单位 - 删除客户
        /// </summary>
        /// <returns></returns>
        public static string DownDealer_Delete()
        {
            // This deletes a customer.
            return Url.Domain() + "DownDealer/Delete";
        }

        /// <summary>
        /// 往来单位 - 新增` 更新 客户分组信息
        /// </summary>
        /// <returns></returns>
        public static string CustomerCategory_CreateUpdate()
        {
            // This creates or updates a customer group.
            return Url.Domain() + "CustomerCategory/CreateUpdate";
        }

        /// <summary>
        /// 往来单位 - 删除 客户分组
        /// </summary>
        /// <returns></returns>
        public static string CustomerCategory_Delete()
        {
            // This deletes a customer group.
            return Url.Domain() + "CustomerCategory/Delete";
        }

        /// <summary>
        /// 往来单位 - 查询客户分组列表
        /// </summary>
        /// <returns></returns>
        public static string CustomerRelation_QueryCustomerCategoryList()
        {
            // Customer groups are listed through the CustomerRelation controller, not through
            // CustomerCategory.
            return Url.Domain() + "CustomerRelation/QueryCustomerCategoryList";
        }

        /// <summary>
        /// 往来单位 - 查询客户关系人列表
        /// </summary>
        /// <returns></returns>
        public static string CustomerRelation_QueryList()
        {
            // This lists customer relation contacts.
            return Url.Domain() + "CustomerRelation/QueryList";
        }

        /// <summary>
        /// 往来单位 - 客户关系人新建` 修改
        /// </summary>
        /// <returns></returns>
        public static string CustomerRelation_CreateUpdate()
        {
            // This creates or updates a customer relation contact.
            return Url.Domain() + "CustomerRelation/CreateUpdate";
        }

        /// <summary>
        /// 往来单位 - 关系人成为联系人
        /// </summary>
        /// <returns></returns>
        public static string CustomerRelation_Renewal()
        {
            // This turns a relation into a contact.
            return Url.Domain() + "CustomerRelation/Renewal";
        }

        /// <summary>
        /// 往来单位 - 关系人设为客户
        /// </summary>
        /// <returns></returns>
        public static string CustomerRelation_Active()
        {
            // This sets a relation as a customer.
            return Url.Domain() + "CustomerRelation/Active";
        }


        #endregion

        //=====================================

        /// <summary>
        /// 往来单位 - 券数据更新
        /// </summary>
        /// <returns></returns>
        public static string Voucher_CreateUpdate()
        {
            // This creates or updates voucher data.
            return Url.Domain() + "Voucher/CreateUpdate";
        }

        /// <summary>
        /// 往来单位 = 获取券数据
        /// </summary>
        /// <returns></returns>
        public static string Voucher_QueryList()
        {
            // This is a query sent as POST; the address is kept with the submit routes.
            return Url.Domain() + "Voucher/QueryList";
        }

        /// <summary>
        /// 往来单位 - 删除代垫东西
        /// </summary>
        public static string Voucher_Delete()
        {
            // This deletes a voucher entry.
            return Url.Domain() + "Voucher/Delete";
        }

        #region 客户积分(客户返利单)

        /// <summary>
        /// 积分 - 客户返利(客户返利单)
        /// </summary>
        /// <returns></returns>
        public static string ScoreOrder_CreateOrder()
        {
            // The method name says CreateOrder, but the route action is CreateReturnOrder.
            return Url.Domain() + "ScoreOrder/CreateReturnOrder";
        }

        #endregion

        //=====================================

        #region 客户储值(客户储值单)

        /// <summary>
        /// 储值 - 客户储备单
        /// </summary>
        /// <returns></returns>
        public static string DepositOrder_CreateOrder()
        {
            // This creates a customer deposit order.
            return Url.Domain() + "DepositOrder/CreateOrder";
        }
        #endregion

        //===================================


        /// <summary>
        /// 往来单位 - 获取仓库信息
        /// </summary>
        /// <returns></returns>
        public static string Depot_Query()
        {
            // Depot info is fetched from this POST route.
            return Url.Domain() + "Depot/Query";
        }


        #region 经销存(入库出库调拨 调价 盘点 报溢 报损 采购退货 退货退款)

        /// <summary>
        /// 调拨单 - 新建 更新调拨单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionOrder_CreateUpdateOrder()
        {
            // One route serves both creating and updating a requisition order.
            return Url.Domain() + "RequisitionOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 调拨单 - 删除
        /// </summary>
        /// <returns></returns>
        public static string RequisitionOrder_DeleteOrder()
        {
            // This deletes a requisition order.
            return Url.Domain() + "RequisitionOrder/DeleteOrder";
        }

        /// <summary>
        /// 入库 - 创建出库订单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionOutOrder_CreateOrder()
        {
            // This lives under the RequisitionOutOrder controller. Its summary speaks of inbound,
            // but the route is the outbound controller.
            return Url.Domain() + "RequisitionOutOrder/CreateOrder";
        }

        /// <summary>
        /// 入库 - 驳回调拨单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionOutOrder_RebutRequisitionOrder()
        {
            // This rejects a requisition order from the outbound side.
            return Url.Domain() + "RequisitionOutOrder/RebutRequisitionOrder";
        }

        /// <summary>
        /// 出库 - 创建结束出库单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionOutOrder_EndRequisitionOrder()
        {
            // This ends a requisition order from the outbound controller.
            return Url.Domain() + "RequisitionOutOrder/EndRequisitionOrder";
        }

        /// <summary>
        /// 出库 - 创建出库单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionInOrder_CreateOrder()
        {
            // This lives under the RequisitionInOrder controller, whatever its summary says.
            return Url.Domain() + "RequisitionInOrder/CreateOrder";
        }

        /// <summary>
        /// 出库 - 创建结束出库单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionInOrder_EndRequisitionOutOrder()
        {
            // The action is EndRequisitionOutOrder, but the controller is RequisitionInOrder.
            return Url.Domain() + "RequisitionInOrder/EndRequisitionOutOrder";
        }

        /// <summary>
        /// 配送 - 创建结束配送单
        /// </summary>
        /// <returns></returns>
        public static string RequisitionInOrder_EndDeliveryOrderOrder()
        {
            // The action name repeats "Order" (EndDeliveryOrderOrder); the string must be kept
            // exactly as is.
            return Url.Domain() + "RequisitionInOrder/EndDeliveryOrderOrder";
        }

        /// <summary>
        /// 调价单 - 创建更新调价单
        /// </summary>
        /// <returns></returns>
        public static string AdjustPriceOrder_CreateUpdateOrder()
        {
            // This is the price-adjustment create/update route. AdjustPriceOrder.CreateUpdateOrder
            // posts here.
            return Url.Domain() + "AdjustPriceOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 调价单 - 删除调价单
        /// </summary>
        /// <returns></returns>
        public static string AdjustPriceOrder_DeleteOrder()
        {
            // This is the price-adjustment delete route. AdjustPriceOrder.DeleteOrder posts here.
            return Url.Domain() + "AdjustPriceOrder/DeleteOrder";
        }

        /// <summary>
        /// 库存盘点 - 创建盘点订单
        /// </summary>
        /// <returns></returns>
        public static string InventoryOrder_CreateUpdateOrder()
        {
            // One route serves both creating and updating an inventory count order.
            return Url.Domain() + "InventoryOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 终端报天数据-获取商品信息
        /// </summary>
        /// <returns></returns>
        public static string InventoryOrder_CreateMerchantTerminal()
        {
            // This sits under InventoryOrder, although its summary refers to terminal product
            // data.
            return Url.Domain() + "InventoryOrder/CreateMerchantTerminal";
        }

        /// <summary>
        /// 库存盘点 - 删除盘点单
        /// </summary>
        /// <returns></returns>
        public static string InventoryOrder_DeleteOrder()
        {
            // This deletes an inventory count order.
            return Url.Domain() + "InventoryOrder/DeleteOrder";
        }

        /// <summary>
        /// 库存盘点 - 根据编码条码查找商品
        /// </summary>
        /// <returns></returns>
        public static string InventoryOrder_QueryProductByCode()
        {
            // This looks up a product by code or barcode during an inventory count.
            return Url.Domain() + "InventoryOrder/QueryProductByCode";
        }

        /// <summary>
        /// 商品报损 - 创建商品报损单
        /// </summary>
        /// <returns></returns>
        public static string ScrapOrder_CreateUpdateOrder()
        {
            // This creates or updates a scrap order.
            return Url.Domain() + "ScrapOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 商品报损 - 查询商品成本价
        /// </summary>
        /// <returns></returns>
        public static string ScrapOrder_QueryProductCostPriceList()
        {
            // This fetches product cost prices for a scrap order.
            return Url.Domain() + "ScrapOrder/QueryProductCostPriceList";
        }

        /// <summary>
        /// 商品报损 - 删除商品报损单
        /// </summary>
        /// <returns></returns>
        public static string ScrapOrder_DeleteOrder()
        {
            // This deletes a scrap order.
            return Url.Domain() + "ScrapOrder/DeleteOrder";
        }
        /// <summary>
        /// 商品报溢 - 创建商品报溢单
        /// </summary>
        /// <returns></returns>
        public static string OverflowOrder_CreateUpdateOrder()
        {
            // This creates or updates an overflow order.
            return Url.Domain() + "OverflowOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 商品报溢 - 删除商品报溢单
        /// </summary>
        /// <returns></returns>
        public static string OverflowOrder_DeleteOrder()
        {
            // This deletes an overflow order.
            return Url.Domain() + "OverflowOrder/DeleteOrder";
        }
        /// <summary>
        /// 采购退货 - 创建-修改采购退货订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnOrder_CreateUpdateOrder()
        {
            // This creates or updates a purchase return order.
            return Url.Domain() + "PurchaseReturnOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 采购退货 - 删除采购退货订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnOrder_DeleteOrder()
        {
            // This deletes a purchase return order.
            return Url.Domain() + "PurchaseReturnOrder/DeleteOrder";
        }

        /// <summary>
        /// 退货出库单 - 创建采购退货出库单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnOutOrder_CreateOrder()
        {
            // This creates a purchase return outbound order.
            return Url.Domain() + "PurchaseReturnOutOrder/CreateOrder";
        }

        /// <summary>
        /// 退货出库单 - 驳回采购退货单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnOutOrder_RebutPurchaseReturnOrder()
        {
            // This rejects a purchase return order.
            return Url.Domain() + "PurchaseReturnOutOrder/RebutPurchaseReturnOrder";
        }

        /// <summary>
        /// 退货出库单 - 创建采购退货出库单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnOutOrder_EndPurchaseReturnOrder()
        {
            // The action is EndPurchaseReturnOrder, although the summary repeats the "create"
            // wording.
            return Url.Domain() + "PurchaseReturnOutOrder/EndPurchaseReturnOrder";
        }

        /// <summary>
        /// 退货结算单 - 创建采购退货结算单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnSettlementOrder_OrderOutStock()
        {
            // The action is OrderOutStock, not a Create name.
            return Url.Domain() + "PurchaseReturnSettlementOrder/OrderOutStock";
        }

        /// <summary>
        /// 退货结算单 - 作废采购退货单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseReturnSettlementOrder_CancelOrder()
        {
            // This cancels a purchase return through the settlement controller.
            return Url.Domain() + "PurchaseReturnSettlementOrder/CancelOrder";
        }
        /// <summary>
        /// 退货退款 - 新建退货退款订单
        /// </summary>
        /// <returns></returns>
        public static string TradeReturnOrder_CreateUpdateOrder()
        {
            // This creates or updates a trade return order.
            return Url.Domain() + "TradeReturnOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 退货退款 - 选择商品 - 获取退货单价
        /// </summary>
        /// <returns></returns>
        public static string TradeReturnOrder_GetReturnPrice()
        {
            // This fetches the return unit price for a product.
            return Url.Domain() + "TradeReturnOrder/GetReturnPrice";
        }

        /// <summary>
        /// 退货退款 - 解除提交状态
        /// </summary>
        /// <returns></returns>
        public static string TradeReturnOrder_DeleteOrder()
        {
            // The action is DeleteOrder; its summary describes it as releasing the submitted
            // state.
            return Url.Domain() + "TradeReturnOrder/DeleteOrder";
        }

        #endregion

        //======================================

        #region 智能补货

        /// <summary>
        /// 智能补货 - 创建补货单
        /// </summary>
        /// <returns></returns>
        public static string Replenish_CreateOrders()
        {
            // The action is plural, CreateOrders.
            return Url.Domain() + "Replenish/CreateOrders";
        }

        /// <summary>
        /// 智能补货 - 快速查询
        /// </summary>
        /// <returns></returns>
        public static string Replenish_FastQuery()
        {
            // This is the fast query for replenishment.
            return Url.Domain() + "Replenish/FastQuery";
        }

        #endregion

        //======================================

        #region 直接零售(门店零售订单)

        /// <summary>
        /// 零售订单 - 门店零售创建零售单
        /// </summary>
        /// <returns></returns>
        public static string RetailOrder_CreateRetailOrder()
        {
            // This creates a store retail order.
            return Url.Domain() + "RetailOrder/CreateRetailOrder";
        }

        /// <summary>
        /// 零售订单 - 门店零售创建挂单
        /// </summary>
        /// <returns></returns>
        public static string RetailOrder_CreatePendingOrder()
        {
            // This creates a pending (held) retail order.
            return Url.Domain() + "RetailOrder/CreatePendingOrder";
        }

        /// <summary>
        /// 零售订单 - 门店订单 作废销售订单
        /// </summary>
        /// <returns></returns>
        public static string RetailOrder_InvalidSaleOrder()
        {
            // This voids a store sale order.
            return Url.Domain() + "RetailOrder/InvalidSaleOrder";
        }

        /// <summary>
        /// 查询代金券列表
        /// </summary>
        /// <returns></returns>
        public static string RetailOrder_QueryVoucherList()
        {
            // The method name says QueryVoucherList, but the route is QueryVoucher.
            return Url.Domain() + "RetailOrder/QueryVoucher";
        }

        #endregion

        //======================================

        #region 商品展示

        /// <summary>
        /// 商品展示 - 商品展示订单单 创建` 更新单据
        /// </summary>
        /// <returns></returns>
        public static string SupportOrder_CreateUpdateOrder()
        {
            // This creates or updates a product display order.
            return Url.Domain() + "SupportOrder/CreateUpdateOrder";
        }


        /// <summary>
        /// 商品展示 - 商品展示订单单 删除单据
        /// </summary>
        /// <returns></returns>
        public static string SupportOrder_Delete()
        {
            // This deletes a display order. The action is "Delete".
            return Url.Domain() + "SupportOrder/Delete";
        }

        #endregion

        //============================================

        #region 直接零售退货(门店零售退货订单)

        /// <summary>
        /// 退货订单 - 退货单 创建` 更新
        /// </summary>
        public static string RetailReturnOrder_UpdateOrder()
        {
            // The method name says UpdateOrder, but the route is CreateUpdateOrder, so it also
            // creates.
            return Url.Domain() + "RetailReturnOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 退货订单 - 退货单 删除
        /// </summary>
        public static string RetailReturnOrder_DeleteOrder()
        {
            // This deletes a retail return order.
            return Url.Domain() + "RetailReturnOrder/DeleteOrder";
        }


        #endregion

        #region 往来单位关联商家

        /// <summary>
        /// 往来单位关联商家 创建` 更新
        /// </summary>
        public static string RelatedCompany_CreateUpdate()
        {
            // This creates or updates a related company link.
            return Url.Domain() + "RelatedCompany/CreateUpdate";
        }

        /// <summary>
        /// 往来单位关联商家 删除
        /// </summary>
        public static string RelatedCompany_Delete()
        {
            // This deletes a related company link.
            return Url.Domain() + "RelatedCompany/Delete";
        }

        #endregion


        #region 财务(付款单 收款单 加款单 减款单 收入单 支出单 对账单)

        /// <summary>
        /// 财务 - 付款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string Payment_CreateUpdateOrder()
        {
            // This creates, updates or completes a payment order through one route.
            return Url.Domain() + "Payment/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 付款单 时间大于本月 - 删除付款单
        /// </summary>
        /// <returns></returns>
        public static string Payment_DeleteOrder()
        {
            // This deletes a payment order. Its summary ties deletion to dates later than the
            // current month.
            return Url.Domain() + "Payment/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 收款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string Gathering_CreateUpdateOrder()
        {
            // This creates, updates or completes a gathering order through one route.
            return Url.Domain() + "Gathering/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 收款单 时间大于本月 - 删除付款单
        /// </summary>
        /// <returns></returns>
        public static string Gathering_DeleteOrder()
        {
            // This deletes a gathering order.
            return Url.Domain() + "Gathering/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 付款加款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string PaymentIncrease_CreateUpdateOrder()
        {
            // The controller is spelled "PaymentIncrease"; the string must match the server.
            return Url.Domain() + "PaymentIncrease/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 付款加款单 时间大于本月 - 删除付款准用
        /// </summary>
        /// <returns></returns>
        public static string PaymentIncrease_DeleteOrder()
        {
            // This deletes a payment increase order.
            return Url.Domain() + "PaymentIncrease/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 付款减款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string PaymentRecrease_CreateUpdateOrder()
        {
            // The controller is spelled "PaymentRecrease"; the string must be kept exactly as is.
            return Url.Domain() + "PaymentRecrease/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 付款减款单 时间大于本月 - 删除付款准用
        /// </summary>
        /// <returns></returns>
        public static string PaymentRecrease_DeleteOrder()
        {
            // This deletes a payment decrease order.
            return Url.Domain() + "PaymentRecrease/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 收款加款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string GatheringIncrease_CreateUpdateOrder()
        {
            // This creates or updates a gathering increase order.
            return Url.Domain() + "GatheringIncrease/CreateUpdateOrder";
        }


        /// <summary>
        /// 财务 - 收款加款单 时间大于本月 - 删除收款准用
        /// </summary>
        /// <returns></returns>
        public static string GatheringIncrease_DeleteOrder()
        {
            // This deletes a gathering increase order.
            return Url.Domain() + "GatheringIncrease/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 收款减款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string GatheringRecrease_CreateUpdateOrder()
        {
            // The controller spelling "GatheringRecrease" must match the server.
            return Url.Domain() + "GatheringRecrease/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 付款减款单 时间大于本月 - 删除收款准用
        /// </summary>
        /// <returns></returns>
        public static string GatheringRecrease_DeleteOrder()
        {
            // This deletes a gathering decrease order.
            return Url.Domain() + "GatheringRecrease/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 创建或修改支出单
        /// </summary>
        /// <returns></returns>
        public static string ExpenseOrder_CreateUpdateOrder()
        {
            // This creates or updates an expense order.
            return Url.Domain() + "ExpenseOrder/CreateUpdateOrder";
        }


        /// <summary>
        /// 财务 - 删除支出单
        /// </summary>
        /// <returns></returns>
        public static string ExpenseOrder_DeleteOrder()
        {
            // This deletes an expense order.
            return Url.Domain() + "ExpenseOrder/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 创建或修改收入单
        /// </summary>
        /// <returns></returns>
        public static string IncomeOrder_CreateUpdateOrder()
        {
            // This creates or updates an income order.
            return Url.Domain() + "IncomeOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 删除收入单
        /// </summary>
        /// <returns></returns>
        public static string IncomeOrder_DeleteOrder()
        {
            // This deletes an income order.
            return Url.Domain() + "IncomeOrder/DeleteOrder";
        }

        /// <summary>
        /// 对账 - 查询
        /// </summary>
        /// <returns></returns>
        public static string Collate_QueryOrders()
        {
            // This queries orders for collation.
            return Url.Domain() + "Collate/QueryOrders";
        }

        /// <summary>
        /// 对账 - 改变对账状态
        /// </summary>
        /// <returns></returns>
        public static string Collate_UpdateChecked()
        {
            // This changes the checked state of a collation.
            return Url.Domain() + "Collate/UpdateChecked";
        }

        /// <summary>
        /// 财务 - 周转金加款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string CapitalIncrease_CreateUpdateOrder()
        {
            // This creates or updates a capital increase order.
            return Url.Domain() + "CapitalIncrease/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 周转金加款单 时间大于本月 - 删除收款准用
        /// </summary>
        /// <returns></returns>
        public static string CapitalIncrease_DeleteOrder()
        {
            // This deletes a capital increase order.
            return Url.Domain() + "CapitalIncrease/DeleteOrder";
        }

        /// <summary>
        /// 财务 - 收款减款单 创建` 修改` 使完成
        /// </summary>
        /// <returns></returns>
        public static string CapitalRecrease_CreateUpdateOrder()
        {
            // This is under the CapitalRecrease controller, although its summary speaks of
            // gathering.
            return Url.Domain() + "CapitalRecrease/CreateUpdateOrder";
        }

        /// <summary>
        /// 财务 - 付款减款单 时间大于本月 - 删除收款准用
        /// </summary>
        /// <returns></returns>
        public static string CapitalRecrease_DeleteOrder()
        {
            // This deletes a capital decrease order.
            return Url.Domain() + "CapitalRecrease/DeleteOrder";
        }
        #endregion

        #region 报表分析 - 进销存管理

        /// <summary>
        /// 报表分析 - 进货管理 - 查询进货订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_QueryPurchaseSellOrder()
        {
            // This report query is sent as POST.
            return Url.Domain() + "PurchaseManager/QueryPurchaseSellOrder";
        }

        /// <summary>
        /// 报表分析 - 进货管理 - 查询备货订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_QueryStockOrder()
        {
            return Url.Domain() + "PurchaseManager/QueryStockOrder";
        }

        /// <summary>
        /// 报表分析 - 进货管理 - 按往来单位汇总
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_PurchaseSellStatisticsByOrgan()
        {
            // "Organ" in the route is the server's own term for the counterpart unit.
            return Url.Domain() + "PurchaseManager/PurchaseSellStatisticsByOrgan";
        }

        /// <summary>
        /// 报表分析 - 进货管理 - 按商品汇总
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_PurchaseSellStatisticsByProduct()
        {
            return Url.Domain() + "PurchaseManager/PurchaseSellStatisticsByProduct";
        }

        /// <summary>
        /// 报表分析 - 进货管理 - 按往来单位汇总
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_StockReturnOrderStatisticsByOrgan()
        {
            // This is the stock return summary by counterpart unit. Its summary text matches the
            // purchase summary, so go by the route.
            return Url.Domain() + "PurchaseManager/StockReturnOrderStatisticsByOrgan";
        }

        /// <summary>
        /// 报表分析 - 进货管理 - 按商品汇总
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_StockReturnOrderStatisticsByProduct()
        {
            // This is the stock return summary by product.
            return Url.Domain() + "PurchaseManager/StockReturnOrderStatisticsByProduct";
        }

        /// <summary>
        /// 报表分析 - 进货管理 - 查询采购退货订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_QueryPurchaseReturnOrder()
        {
            return Url.Domain() + "PurchaseManager/QueryPurchaseReturnOrder";
        }

        /// <summary>
        /// 报表分析 - 进货管理 查询退货出库订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_QueryPurchaseReturnOutOrder()
        {
            return Url.Domain() + "PurchaseManager/QueryPurchaseReturnOutOrder";
        }

        /// <summary>
        /// 报表分析 - 进货管理 查询退货结算订单
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_QueryPurchaseReturnSettlementOrder()
        {
            return Url.Domain() + "PurchaseManager/QueryPurchaseReturnSettlementOrder";
        }

        /// <summary>
        /// 报表分析 - 进销存管理 - 备货订单 - 修改备货订单备注
        /// </summary>
        /// <returns></returns>
        public static string PurchaseManager_SetStockOrderAnnotation()
        {
            // This sets the annotation of a stock order.
            return Url.Domain() + "PurchaseManager/SetStockOrderAnnotation";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 查询（窗口）销售订单
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_QuerySaleOrder()
        {
            // This queries window sale orders.
            return Url.Domain() + "SaleManager/QuerySaleOrder";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 销售订单 - 按往来单位汇总
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_SaleOrderStatisticsByOrgan()
        {
            return Url.Domain() + "SaleManager/SaleOrderStatisticsByOrgan";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 销售订单 - 按商品汇总
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_SaleOrderStatisticsByProduct()
        {
            return Url.Domain() + "SaleManager/SaleOrderStatisticsByProduct";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 查询零售订单
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_QueryRetailOrder()
        {
            return Url.Domain() + "SaleManager/QueryRetailOrder";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 放单管理 -查询窗口销售订单
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_QueryTradeOrder()
        {
            return Url.Domain() + "SaleManager/QueryTradeOrder";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 放单管理 -查询商品展示订单
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_QuerySupportOrder()
        {
            return Url.Domain() + "SaleManager/QuerySupportOrder";
        }
        
        /// <summary>
        /// 报表分析 - 销售管理 - 零售退货 - 查询退货订单
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_QueryRetailReturnOrder()
        {
            return Url.Domain() + "SaleManager/QueryRetailReturnOrder";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 零售退货 - 按商品汇总
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_RetailReturnStatisticsByProduct()
        {
            return Url.Domain() + "SaleManager/RetailReturnStatisticsByProduct";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 窗口退货 - 按往来单位汇总
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_TradeReturnStatisticsByOrgan()
        {
            return Url.Domain() + "SaleManager/TradeReturnStatisticsByOrgan";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 窗口退货 - 按商品汇总
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_TradeReturnStatisticsByProduct()
        {
            return Url.Domain() + "SaleManager/TradeReturnStatisticsByProduct";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 商品展示 - 按往来单位显示
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_SupportOrderStatisticsByOrgan()
        {
            return Url.Domain() + "SaleManager/SupportOrderStatisticsByOrgan";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 查询客户销售额
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_QuerySaleAmount()
        {
            return Url.Domain() + "SaleManager/QuerySaleAmount";
        }

        /// <summary>
        /// 报表分析 - 销售管理 - 查询账户流水账
        /// </summary>
        /// <returns></returns>
        public static string SaleManager_StaticsAccount()
        {
            // The route action is StaticsAccount, spelled as the server expects.
            return Url.Domain() + "SaleManager/StaticsAccount";
        }
        #endregion

        #region 报表分析 - 仓库管理

        /// <summary>
        /// 报表分析 - 仓库管理 - 查询调拨订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryRequisitionOrder()
        {
            // This queries requisition orders in the depot reports.
            return Url.Domain() + "DepotManager/QueryRequisitionOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 - 查询出库订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryRequisitionOutOrder()
        {
            return Url.Domain() + "DepotManager/QueryRequisitionOutOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 - 查询入库订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryRequisitionInOrder()
        {
            return Url.Domain() + "DepotManager/QueryRequisitionInOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 - 查询调价订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryAdjustPriceOrder()
        {
            // This is the price-adjustment report query, separate from the AdjustPriceOrder
            // controller.
            return Url.Domain() + "DepotManager/QueryAdjustPriceOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 -查询盘点订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryInventoryOrder()
        {
            return Url.Domain() + "DepotManager/QueryInventoryOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 -查询报溢订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryOverflowOrder()
        {
            return Url.Domain() + "DepotManager/QueryOverflowOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 -查询报损订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryScrapOrder()
        {
            return Url.Domain() + "DepotManager/QueryScrapOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 -查询退货退款订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryTradeReturnOrder()
        {
            return Url.Domain() + "DepotManager/QueryTradeReturnOrder";
        }

        /// <summary>
        /// 报表分析 - 仓库管理 -查询配送单订单
        /// </summary>
        /// <returns></returns>
        public static string DepotManager_QueryDeliveryOrder()
        {
            return Url.Domain() + "DepotManager/QueryDeliveryOrder";
        }

        #endregion

        #region 报表分析 - 客户资金管理

        /// <summary>
        /// 报表分析 - 客户资金管理 - 查询客户储值
        /// </summary>
        /// <returns></returns>
        public static string CustomerManager_QueryDepositOrder()
        {
            // This queries customer deposits.
            return Url.Domain() + "CustomerManager/QueryDepositOrder";
        }

        /// <summary>
        /// 报表分析 - 客户资金管理 - 查询会员积分
        /// </summary>
        /// <returns></returns>
        public static string CustomerManager_QueryScoreOrder()
        {
            return Url.Domain() + "CustomerManager/QueryScoreOrder";
        }

        /// <summary>
        /// 报表分析 - 客户资金管理 - 查询储值消费
        /// </summary>
        /// <returns></returns>
        public static string CustomerManager_QueryDepositRecreaseOrder()
        {
            return Url.Domain() + "CustomerManager/QueryDepositRecreaseOrder";
        }

        /// <summary>
        /// 报表分析 - 客户资金管理 - 查询积分抵扣
        /// </summary>
        /// <returns></returns>
        public static string CustomerManager_QueryScoreRecreaseOrder()
        {
            return Url.Domain() + "CustomerManager/QueryScoreRecreaseOrder";
        }

        /// <summary>
        /// 报表分析 - 客户管理 - 批量导入
        /// </summary>
        /// <returns></returns>
        public static string CustomerManager_ImportCustomer()
        {
            // This is the bulk customer import.
            return Url.Domain() + "CustomerManager/ImportCustomer";
        }

        #endregion

        #region 报表分析 - 财务管理

        /// <summary>
        /// 报表分析 - 财务管理 - 查询付款单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryPaymentOrder()
        {
            // The controller is spelled "FinancialManger"; all the finance report routes share it.
            return Url.Domain() + "FinancialManger/QueryPaymentOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询付款加款单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryPaymentIncreaseOrder()
        {
            return Url.Domain() + "FinancialManger/QueryPaymentIncreaseOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询付款减款单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryPaymentRecreaseOrder()
        {
            return Url.Domain() + "FinancialManger/QueryPaymentRecreaseOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询收款单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryGatheringOrder()
        {
            return Url.Domain() + "FinancialManger/QueryGatheringOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询收款加款单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryGatheringIncreaseOrder()
        {
            return Url.Domain() + "FinancialManger/QueryGatheringIncreaseOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询收款减款单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryGatheringRecreaseOrder()
        {
            return Url.Domain() + "FinancialManger/QueryGatheringRecreaseOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询支出单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryExpenseOrder()
        {
            return Url.Domain() + "FinancialManger/QueryExpenseOrder";
        }

        /// <summary>
        /// 报表分析 - 财务管理 - 查询收入单
        /// </summary>
        /// <returns></returns>
        public static string FinancialManger_QueryIncomeOrder()
        {
            return Url.Domain() + "FinancialManger/QueryIncomeOrder";
        }
        #endregion

        #region 人事管理 - 扫码入职

        /// <summary>
        /// 人事管理 - 扫码入职 - 扫一扫二维码获取用户个人信息
        /// </summary>
        /// <returns></returns>
        public static string OfferEntry_ScanUserQrCode()
        {
            // This scans a user's QR code to fetch personal info.
            return Url.Domain() + "OfferEntry/ScanUserQrCode";
        }

        /// <summary>
        /// 人事管理 - 扫码入职 - 创建入职申请单
        /// </summary>
        /// <returns></returns>
        public static string OfferEntry_CreateApplication()
        {
            // This creates an entry application.
            return Url.Domain() + "OfferEntry/CreateApplication";
        }

        /// <summary>
        /// 人事管理 - 扫码入职 - 删除入职申请单
        /// </summary>
        /// <returns></returns>
        public static string OfferEntry_DeleteApplication()
        {
            return Url.Domain() + "OfferEntry/DeleteApplication";
        }

        /// <summary>
        /// 人事管理 - 扫码入职 - 审核入职申请单
        /// </summary>
        /// <returns></returns>
        public static string OfferEntry_AuditApplication()
        {
            // This audits an entry application.
            return Url.Domain() + "OfferEntry/AuditApplication";
        }
        #endregion

        #region 人事管理 - 合同管理

        /// <summary>
        /// 人事管理 - 合同管理 - 新建合同
        /// </summary>
        /// <returns></returns>
        public static string Contract_Create()
        {
            // This creates a contract.
            return Url.Domain() + "Contract/Create";
        }

        /// <summary>
        /// 人事管理 - 合同管理 - 删除合同
        /// </summary>
        /// <returns></returns>
        public static string Contract_Delete()
        {
            return Url.Domain() + "Contract/Delete";
        }

        /// <summary>
        /// 人事管理 - 合同管理 - 解除合同
        /// </summary>
        /// <returns></returns>
        public static string Contract_Dissolve()
        {
            // This dissolves a contract.
            return Url.Domain() + "Contract/Dissolve";
        }
        #endregion

        #region 人事管理 - 人员管理

        /// <summary>
        /// 人事管理 - 人员管理 - 人员设置 - 更新
        /// </summary>
        /// <returns></returns>
        public static string Personnel_Update()
        {
            // This updates personnel settings.
            return Url.Domain() + "Personnel/Update";
        }

        /// <summary>
        /// 人事管理 - 人员管理 - 人员设置 - 查询
        /// </summary>
        /// <returns></returns>
        public static string Personnel_Query()
        {
            return Url.Domain() + "Personnel/Query";
        }
        #endregion

        #region 考勤排班管理

        /// <summary>
        /// 考勤排班管理 - 考勤排班 - 新建排班
        /// </summary>
        /// <returns></returns>
        public static string AttenceGroupSchedual_CreateUpdate()
        {
            // The controller spelling "AttenceGroupSchedual" must match the server.
            return Url.Domain() + "AttenceGroupSchedual/CreateUpdate";
        }

        /// <summary>
        /// 考勤排班管理 - 考勤排班 - 删除排班
        /// </summary>
        /// <returns></returns>
        public static string AttenceGroupSchedual_Delete()
        {
            return Url.Domain() + "AttenceGroupSchedual/Delete";
        }

        #endregion

        #region 奖惩变动管理

        /// <summary>
        /// 奖惩变动管理 - 提交或更新奖惩信息
        /// </summary>
        /// <returns></returns>
        public static string PersonnelReward_CreateUpdate()
        {
            // This creates or updates reward or penalty info.
            return Url.Domain() + "PersonnelReward/CreateUpdate";
        }

        /// <summary>
        /// 奖惩变动管理 - 删除奖惩信息
        /// </summary>
        /// <returns></returns>
        public static string PersonnelReward_Delete()
        {
            return Url.Domain() + "PersonnelReward/Delete";
        }

        /// <summary>
        /// 奖惩变动管理 - 查询
        /// </summary>
        /// <returns></returns>
        public static string PersonnelReward_Query()
        {
            return Url.Domain() + "PersonnelReward/Query";
        }

        /// <summary>
        /// 奖惩变动管理 - 审核
        /// </summary>
        /// <returns></returns>
        public static string PersonnelReward_Disposal()
        {
            // The action Disposal performs the audit.
            return Url.Domain() + "PersonnelReward/Disposal";
        }
        #endregion

        #region 综合目标模块

        /// <summary>
        /// 综合目标模块 - 创建` 修改目标
        /// </summary>
        /// <returns></returns>
        public static string Target_CreateUpdate()
        {
            // This creates or updates a target.
            return Url.Domain() + "Target/CreateUpdate";
        }

        /// <summary>
        /// 综合目标模块 - 创建` 更新目标分组
        /// </summary>
        /// <returns></returns>
        public static string Target_CreateUpdateTargetGroup()
        {
            return Url.Domain() + "Target/CreateUpdateTargetGroup";
        }

        /// <summary>
        /// 综合目标模块 - 删除分组
        /// </summary>
        /// <returns></returns>
        public static string Target_DeleteTargetGroup()
        {
            return Url.Domain() + "Target/DeleteTargetGroup";
        }

        /// <summary>
        /// 综合目标模块 - 分组添加人
        /// </summary>
        /// <returns></returns>
        public static string Target_CreateUpdateTargetGroupPersonnel()
        {
            // This adds people to a target group.
            return Url.Domain() + "Target/CreateUpdateTargetGroupPersonnel";
        }
        #endregion

        #region 专项目标模块

        /// <summary>
        /// 专项目标模块 - 创建` 修改目标
        /// </summary>
        /// <returns></returns>
        public static string SaleTarget_CreateUpdate()
        {
            // This creates or updates a sales target.
            return Url.Domain() + "SaleTarget/CreateUpdate";
        }

        /// <summary>
        /// 专项目标模块 - 创建` 更新目标分组
        /// </summary>
        /// <returns></returns>
        public static string SaleTarget_CreateUpdateSaleTargetGroup()
        {
            return Url.Domain() + "SaleTarget/CreateUpdateSaleTargetGroup";
        }

        /// <summary>
        /// 专项目标模块 - 删除分组
        /// </summary>
        /// <returns></returns>
        public static string SaleTarget_DeleteSaleTargetGroup()
        {
            return Url.Domain() + "SaleTarget/DeleteSaleTargetGroup";
        }

        /// <summary>
        /// 专项目标模块 - 分组添加人
        /// </summary>
        /// <returns></returns>
        public static string SaleTarget_CreateUpdateSaleTargetGroupPersonnel()
        {
            return Url.Domain() + "SaleTarget/CreateUpdateSaleTargetGroupPersonnel";
        }
        #endregion

        #region 配送模块

        /// <summary>
        /// 配送 - 创建` 更新 配送单
        /// </summary>
        /// <returns></returns>
        public static string DeliveryOrder_CreateUpdateOrder()
        {
            // This creates or updates a delivery order.
            return Url.Domain() + "DeliveryOrder/CreateUpdateOrder";
        }


        /// <summary>
        /// 配送 - 删除 配送单
        /// </summary>
        /// <returns></returns>
        public static string DeliveryOrder_DeleteOrder()
        {
            // This deletes a delivery order.
            return Url.Domain() + "DeliveryOrder/DeleteOrder";
        }
        #endregion

        #region 商品管理模块

        /// <summary>
        /// 商品管理 - 保存上传商品图片路径
        /// </summary>
        /// <returns></returns>
        public static string ProductManager_UpdateImages()
        {
            // This saves the paths of product images that were already uploaded.
            return Url.Domain() + "ProductManager/UpdateImages";
        }

        /// <summary>
        /// 商品管理 - 删除文件夹图片接口
        /// </summary>
        /// <returns></returns>
        public static string ProductManager_DeleteDirectoryImages()
        {
            // This deletes the images in a product's image directory.
            return Url.Domain() + "ProductManager/DeleteDirectoryImages";
        }

        /// <summary>
        /// 商品管理 - 查询商品信息
        /// </summary>
        /// <returns></returns>
        public static string ProductManager_QueryProductInformation()
        {
            return Url.Domain() + "ProductManager/QueryProductInformation";
        }
        #endregion

        #region 科目设置
        /// <summary>
        /// 科目设置 - 科目新建`修改
        /// </summary>
        /// <returns></returns>
        public static string Subject_CreateUpdate()
        {
            return Url.Domain() + "Subject/CreateUpdate";
        }

        /// <summary>
        /// 科目设置 - 设置为默认科目
        /// </summary>
        /// <returns></returns>
        public static string Subject_UpdateDefualt()
        {
            // The action is spelled "UpdateDefualt"; the string must be kept exactly as is.
            return Url.Domain() + "Subject/UpdateDefualt";
        }

        /// <summary>
        /// 科目设置 - 删除科目
        /// </summary>
        /// <returns></returns>
        public static string Subject_Delete()
        {
            return Url.Domain() + "Subject/Delete";
        }

        #endregion

        #region 权限设置

        /// <summary>
        /// 权限设置 - 创建`更新 权限组
        /// </summary>
        /// <returns></returns>
        public static string LimitGroup_CreateUpdate()
        {
            // This creates or updates a limit group.
            return Url.Domain() + "LimitGroup/CreateUpdate";
        }

        /// <summary>
        /// 权限设置 - 删除 权限组
        /// </summary>
        /// <returns></returns>
        public static string LimitGroup_Delete()
        {
            return Url.Domain() + "LimitGroup/Delete";
        }

        /// <summary>
        /// 权限设置 - 创建`更新 权限范围
        /// </summary>
        /// <returns></returns>
        public static string LimitGroup_CreateUpdateRange()
        {
            return Url.Domain() + "LimitGroup/CreateUpdateRange";
        }

        /// <summary>
        /// 权限设置 - 添加` 移除人
        /// </summary>
        /// <returns></returns>
        public static string LimitGroup_UpdateGroupPersonnel()
        {
            // One route both adds and removes group members.
            return Url.Domain() + "LimitGroup/UpdateGroupPersonnel";
        }
        #endregion

        #region 积分功能

        /// <summary>
        /// 积分功能 - 客户返利减款(客户返利减款单)
        /// </summary>
        /// <returns></returns>
        public static string ScoreRecreaseOrder_CreateOrder()
        {
            // The action is CreateReturnOrder, the same action name used under ScoreOrder.
            return Url.Domain() + "ScoreRecreaseOrder/CreateReturnOrder";
        }

        /// <summary>
        /// 客户储值减款(储值消费单)
        /// </summary>
        /// <returns></returns>
        public static string DepositRecreaseOrder_CreateOrder()
        {
            return Url.Domain() + "DepositRecreaseOrder/CreateOrder";
        }
        #endregion

        #region 客户对账

        /// <summary>
        /// 对账功能 - 对账功能 - （新）创建-修改对账单
        /// </summary>
        /// <returns></returns>
        public static string AccountVoucherOrder_CreateUpdateOrder()
        {
            // This is the reconciliation create/update route.
            // AccountVoucherOrder.CreateUpdateOrder posts here.
            return Url.Domain() + "AccountVoucherOrder/CreateUpdateOrder";
        }

        /// <summary>
        /// 对账功能 - 对账功能 - （新）删除对账单
        /// </summary>
        /// <returns></returns>
        public static string AccountVoucherOrder_DeleteOrder()
        {
            // This is the reconciliation delete route. AccountVoucherOrder.DeleteOrder posts here.
            return Url.Domain() + "AccountVoucherOrder/DeleteOrder";
        }
        #endregion

        #region 促销模块
        /// <summary>
        /// 促销 - 查询促销列表
        /// </summary>
        /// <returns></returns>
        public static string Promotion_QueryList()
        {
            return Url.Domain() + "Promotion/QueryList";
        }

        /// <summary>
        /// 促销 - 创建` 修改促销
        /// </summary>
        /// <returns></returns>
        public static string Promotion_CreateUpdatePromotion()
        {
            // The method name says CreateUpdatePromotion, but the route is CreateUpdate.
            return Url.Domain() + "Promotion/CreateUpdate";
        }

        /// <summary>
        /// 促销 - 删除促销
        /// </summary>
        /// <returns></returns>
        public static string Promotion_Delete()
        {
            return Url.Domain() + "Promotion/Delete";
        }
        #endregion

        #region 往来单位适用方式
        /// <summary>
        /// 往来单位适用方式 - 指定往来单位开关更新
        /// </summary>
        /// <returns></returns>
        public static string TradeSpecial_CreateUpdate()
        {
            // This updates the switch for a specified counterpart unit.
            return Url.Domain() + "TradeSpecial/CreateUpdate";
        }

        #endregion

        #region 批次管理

        /// <summary>
        /// 批次进货 - 创建批次订单
        /// </summary>
        /// <returns></returns>
        public static string StorageOrder_CreateOrder()
        {
            // This creates a batch storage order.
            return Url.Domain() + "StorageOrder/CreateOrder";
        }

        /// <summary>
        /// 批次入库/出库 - 关联单据
        /// </summary>
        /// <returns></returns>
        public static string StorageOrder_QueryVoucher()
        {
            return Url.Domain() + "StorageOrder/QueryVoucher";
        }

        /// <summary>
        /// 批次统计接口
        /// </summary>
        /// <returns></returns>
        public static string StorageManager_Statics()
        {
            return Url.Domain() + "StorageManager/Statics";
        }

        /// <summary>
        /// 批次出库 - 创建批次订单
        /// </summary>
        /// <returns></returns>
        public static string StorageOutOrder_QueryStorageList()
        {
            // The action is QueryStorageList, even though the summary speaks of creating.
            return Url.Domain() + "StorageOutOrder/QueryStorageList";
        }

        /// <summary>
        /// 批次出库 - 创建批次出库单
        /// </summary>
        /// <returns></returns>
        public static string StorageOutOrder_CreateOutOrder()
        {
            return Url.Domain() + "StorageOutOrder/CreateOutOrder";
        }

        #endregion

        //==============================================
        #region 进销存商品导入
        /// <summary>
        /// 商品导入 - 上传Excel文件
        /// </summary>
        /// <returns></returns>
        public static string ProductImport_ImportProduct()
        {
            // This uploads an Excel file for product import.
            return Url.Domain() + "ProductImport/ImportProduct";
        }


        /// <summary>
        /// 商品导入 - 创建进销存商品导入草稿
        /// </summary>
        /// <returns></returns>
        public static string ProductImport_CreateProductImportTempOrder()
        {
            return Url.Domain() + "ProductImport/CreateProductImportTempOrder";
        }

        /// <summary>
        /// 商品导入 - 删除进销存商品导入草稿
        /// </summary>
        /// <returns></returns>
        public static string ProductImport_DeleteProductImportTempOrder()
        {
            return Url.Domain() + "ProductImport/DeleteProductImportTempOrder";
        }

        #endregion

        #region 报表统计模块
        /// <summary>
        /// 报表统计 - 认领进',出,销' 存报表
        /// </summary>
        /// <returns></returns>
        public static string Statistics_Psi_Statistics()
        {
            // The underscore in "Psi_Statistics" is part of the route.
            return Url.Domain() + "Statistics/Psi_Statistics";
        }

        /// <summary>
        /// 报表统计 - 认领个人服务报表
        /// </summary>
        /// <returns></returns>
        public static string Statistics_SalesPerformance_Statistics()
        {
            return Url.Domain() + "Statistics/SalesPerformance_Statistics";
        }


        /// <summary>
        /// 报表统计 - 认领销售二期报表
        /// </summary>
        /// <returns></returns>
        public static string Statistics_Sale_Statistics()
        {
            // The underscore in "Sale_Statistics" is part of the route.
            return Url.Domain() + "Statistics/Sale_Statistics";
        }
        #endregion
    }

}
