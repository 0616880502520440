/*
 * Concrete voucher extending BaseVoucher with a timestamp and text fields for product class,
 * customer category and department. These auto-properties raise no PropertyChanged, and only
 * ProductClassAbstract carries a caption.
 */
using Pellelor.Attributes;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class Voucher : BaseVoucher
    {
        public byte[] TimeStamp { get; set; }
        public string ProductClass { get; set; } = "";

        public string CustomerCategory { get; set; } = "";

        public string Department { get; set; } = "";

        [PellelorColumn(Caption = "适用品类")]
        public string ProductClassAbstract { get; set; } = "";
    }

}
