/*
 * Describes a score order printout. The header holds company, customer, agent, department, contact
 * details and the score balance, and each row records the creating department, the creating user
 * and the score amount.
 */
using System;
using System.Drawing;

namespace TorsaZo.Data
{
    public class ScoreOrderInfo
    {
        public Image CompanyImage { get; set; }
        public string Company { get; set; } = "";
        /// <summary>
        /// Nullable, so an order can carry no date at all; code that prints it has to handle null.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Code { get; set; } = "";
        public string Agent { get; set; } = "";
        public string Remark { get; set; } = "";
        public string Customer { get; set; } = "";
        public string Department { get; set; } = "";
        public int WorkId { get; set; } = 0;
        public string Address { get; set; } = "";
        public string Telephone { get; set; } = "";
        public decimal ScoreBalance { get; set; } = 0;
    }

    public class ScoreOrderListInfo
    {
        public string CreateDepartment { get; set; } = "";
        public string CreateUser { get; set; } = "";
        public decimal Score { get; set; } = 0;
    }
}
