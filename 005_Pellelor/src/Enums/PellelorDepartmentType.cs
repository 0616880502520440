/*
 * Department flags built on three bits: Admin 1, Depot 2 and Store 4. Every other name aliases one
 * of those bits except the last four, which combine all three bits into 7.
 */
using System;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorDepartmentType:byte
    {
        Admin=1,
        Depot=2,
        Store=4,

        // names the pages use
        Accountant = Admin,
        BuyMerchant = Admin,
        CapitalIncrease = Admin,
        CompanyPurchaseMaster = Admin,
        Finance = Admin,
        Personnel = Admin,
        Production = Admin,
        Server = Admin,
        Staff = Admin,
        PurchaseDepartment = Depot,
        PurchaseInStorage = Depot,
        PurchaseQuery = Depot,
        Stock = Depot,
        StockAssistant = Depot,
        Business = Store,
        PointOfSales = Store,
        SaleDepartment = Store,
        Sales = Store,
        SalesDepartment = Store,
        销售部 = Store,
        /// <summary>
        /// A combined value of 7 passes HasFlag for each single department, so HasFlag(Store) on
        /// AllNotList is true.
        /// </summary>
        AllNotList = Admin | Depot | Store,
        Department = Admin | Depot | Store,
        UsersAndWaiters = Admin | Depot | Store,
        工卡权限分组 = Admin | Depot | Store,
    }
}
