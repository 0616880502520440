using System;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// Stock movement (purchase, sale, inventory) report row with no change notification. Year
    /// defaults to the local current year when the object is created. Scrkrq is non-nullable and
    /// stays DateTime.MinValue if never set. Qmsl, Qmje, InQty and OutQty are stored as supplied
    /// rather than computed from the other columns. Discounts Lsjgd and Pfjgd are text, while the
    /// average agios hold 3 decimal places.
    /// </summary>
    public class PsiInfo
    {
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// 货号
        /// </summary>
        public string No { get; set; } = "";
        /// <summary>
        /// 品牌
        /// </summary>
        public string Band { get; set; } = "";
        /// <summary>
        /// 商品
        /// </summary>
        public string Commodity { get; set; } = "";

        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; } = DateTime.Now.Year;
        /// <summary>
        /// 季节
        /// </summary>
        public string Season { get; set; } = "";
        /// <summary>
        /// 供应商
        /// </summary>
        public string Updealer { get; set; } = "";
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; } = "";
        /// <summary>
        /// 商品大类名称
        /// </summary>
        public string ProductClass { get; set; } = "";
        /// <summary>
        /// 客户分类
        /// </summary>
        public string CustomClass { get; set; } = "";
        /// <summary>
        /// 期初数量
        /// </summary>
        public int Qcsl { get; set; }
        /// <summary>
        /// 进货数量
        /// </summary>
        public int Jhsl { get; set; }
        /// <summary>
        /// 调拨入库数量
        /// </summary>
        public int Dbrksl { get; set; }
        /// <summary>
        /// 盘赢数量
        /// </summary>
        public int Psrksl { get; set; }
        /// <summary>
        /// 调拨出库数量
        /// </summary>
        public int Dbcksl { get; set; }
        /// <summary>
        /// 盘亏数量
        /// </summary>
        public int Pscksl { get; set; }
        /// <summary>
        /// 进货退货数量
        /// </summary>
        public int Jhthsl { get; set; }
        /// <summary>
        /// 零售数量
        /// </summary>
        public int Lssl { get; set; }
        /// <summary>
        /// 零售退货数量
        /// </summary>
        public int Lsthsl { get; set; }
        /// <summary>
        /// 批发数量
        /// </summary>
        public int Pfsl { get; set; }
        /// <summary>
        /// 批发退货数量
        /// </summary>
        public int Pfthsl { get; set; }
        /// <summary>
        /// 期末数量
        /// </summary>
        public int Qmsl { get; set; }
        /// <summary>
        /// 期初金额
        /// </summary>
        public decimal Qcje { get; set; } = 0.00M;
        /// <summary>
        /// 进货金额
        /// </summary>
        public decimal Jhje { get; set; } = 0.00M;
        /// <summary>
        /// 盘赢金额
        /// </summary>
        public decimal Psrkje { get; set; } = 0.00M;
        /// <summary>
        /// 调拨入库金额
        /// </summary>
        public decimal Dbrkje { get; set; } = 0.00M;
        /// <summary>
        /// 调拨出库金额
        /// </summary>
        public decimal Dbckje { get; set; } = 0.00M;
        /// <summary>
        /// 进货退货金额
        /// </summary>
        public decimal Jhthje { get; set; } = 0.00M;
        /// <summary>
        /// 零售金额
        /// </summary>
        public decimal Lsje { get; set; } = 0.00M;
        /// <summary>
        /// 零售退货金额
        /// </summary>
        public decimal Lsthje { get; set; } = 0.00M;
        /// <summary>
        /// 批发金额
        /// </summary>
        public decimal Pfje { get; set; } = 0.00M;
        /// <summary>
        /// 批发退货金额
        /// </summary>
        public decimal Pfthje { get; set; } = 0.00M;
        /// <summary>
        /// 盘亏金额
        /// </summary>
        public decimal Psckje { get; set; } = 0.00M;
        /// <summary>
        /// 期末金额
        /// </summary>
        public decimal Qmje { get; set; } = 0.00M;
        /// <summary>
        /// 入库数量
        /// </summary>
        public int InQty { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        public int OutQty { get; set; }
        /// <summary>
        ///入库金额 
        /// </summary>
        public decimal InAmount { get; set; } = 0.00M;
        /// <summary>
        /// 出库金额
        /// </summary>
        public decimal OutAmount { get; set; } = 0.00M;
        /// <summary>
        /// 零售折扣
        /// </summary>
        public string Lsjgd { get; set; } = "";
        /// <summary>
        /// 批发折扣
        /// </summary>
        public string Pfjgd { get; set; } = "";
        /// <summary>
        /// 平均零售价
        /// </summary>
        public decimal Pjlsdj { get; set; } = 0.00M;
        /// <summary>
        /// 平均零售折
        /// </summary>
        public decimal Pjlszk { get; set; } = 0.000M;
        /// <summary>
        /// 平均批发价
        /// </summary>
        public decimal Pjpfdj { get; set; } = 0.00M;
        /// <summary>
        /// 平均批发折
        /// </summary>
        public decimal Pjpfzk { get; set; } = 0.000M;
        /// <summary>
        /// 生产入库日期
        /// </summary>
        public DateTime Scrkrq { get; set; }
        /// <summary>
        /// 采购类型
        /// </summary>
        public PellelorPurchaseType PurchaseType { get; set; }
        /// <summary>
        /// Like every other field, these are plain values. Nothing here adds them into InQty,
        /// OutQty, Qmsl or Qmje.
        /// </summary>
        public int BSSL { get; set; }
        public int BYSL { get; set; }
        public decimal BSJE { get; set; } = 0.00M;
        public decimal BYJE { get; set; } = 0.00M;
    }
}
