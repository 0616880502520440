using Pellelor.Db.Model.Db;
using System.Collections.Generic;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// Personnel and the three new lists start empty, but the three old lists start null, so check
    /// them before use. Each old list pairs with the new list of the same kind.
    /// </summary>
    public class UpdatePersonnel
    {
        /// <summary>
        /// 人事表信息
        /// </summary>
        public Personnel Personnel { get; set; } = new Personnel();

        /// <summary>
        /// 教育信息
        /// </summary>
        public List<PersonnelEducation> EducationList { get; set; } = new List<PersonnelEducation>();

        /// <summary>
        /// 证书信息
        /// </summary>
        public List<PersonnelCertificate> CertificateList { get; set; } = new List<PersonnelCertificate>();

        /// <summary>
        /// 工作经历信息
        /// </summary>
        public List<PersonnelWork> WorkList { get; set; } = new List<PersonnelWork>();

        /// <summary>
        /// 旧教育信息
        /// </summary>
        public List<PersonnelEducation> OldEducationList { get; set; }

        /// <summary>
        /// 旧证书列表
        /// </summary>
        public List<PersonnelCertificate> OldCertificateList { get; set; }

        /// <summary>
        /// 旧工作列表
        /// </summary>
        public List<PersonnelWork> OldWorkList { get; set; }
    }
}
