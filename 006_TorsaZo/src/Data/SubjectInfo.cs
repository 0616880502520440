/*
 * Describes a subject list printout: a header with company name and logo, and rows of Code,
 * subject name, Pym and balance.
 */
using System.Drawing;

namespace TorsaZo.Data
{
    public class SubjectInfo
    {
        public Image CompanyImage { get; set; }
        public string Company { get; set; } = "";
    }

    public class SubjectListInfo
    {
        public long Code { get; set; } = 0;
        public string Subject { get; set; } = "";
        public string Pym { get; set; } = "";
        public decimal Balance { get; set; } = 0.00m;
    }
}
