/*
 * One certificate record: the certificate, an optional issue date and the issuing company.
 */
using System;

namespace TorsaZo.Data
{
	public class PersonnelCertificateInfo
	{
		public string Certificate { get; set; } = "";
		public DateTime? PublishDate { get; set; }
		public string PublishCompany { get; set; } = "";
	}
}
