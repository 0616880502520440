/*
 * Holds a client's update description and picks which of its version entries still apply against
 * an installed description. Compare returns the full list when there is nothing to compare with.
 * It returns an empty list when this version is not newer. Otherwise it filters entries by project
 * type.
 */
namespace Pellelor.Class
{
    using System.Collections.Generic;
    using System.Linq;
    using Pellelor.Enums;

    /// <summary>
    /// 升级描述信息
    /// </summary>
    public class GallaDorInfo
    {
        #region Fileds
        /// <summary>
        /// 客户端版本号
        /// </summary>
        public string Version { get; set; } = "";

        /// <summary>
        /// 客户端版本类型
        /// </summary>
        public PellelorVersionType VersionType { get; set; }

        private bool force = false;
        /// <summary>
        /// 客户端版本号是否强制升级
        /// </summary>
        public bool Force
        {
            get { return this.force; }
            set { this.force = value; }
        }

        /// <summary>
        /// 描述信息
        /// </summary>
        public string Description { get; set; } = "";

        /// <summary>
        /// 清除客户端图形
        /// </summary>
        public bool ClearViewCache { get; set; }

        /// <summary>
        /// 客户端各版本及内容列表
        /// </summary>
        public List<GallaDorVersion> UpdateVersion { get; set; } = new List<GallaDorVersion>();
        #endregion

        /// <summary>
        /// Takes the installed description and returns the entries of this object that should be
        /// applied.
        /// </summary>
        public List<GallaDorVersion> Compare(GallaDorInfo info)
        {
            if (info == null)
            {
                // The list returned is this object's own list, not a copy.
                return this.UpdateVersion;
            }

            //版本
            try
            {
                // If either string fails to parse, as the default empty string does, the exception
                // is swallowed and the entry-level filtering below decides. Example: "1.2.0"
                // against installed "1.2.0" returns an empty list, and "1.3" against "1.2" goes
                // on.
                if (new System.Version(this.Version) <= new System.Version(info.Version))
                {
                    return new List<GallaDorVersion>();
                }
            }
            catch
            {
            }

            if (!info.UpdateVersion.Any())
            {
                // With no installed entries, every own entry applies.
                return this.UpdateVersion;
            }

            //子版本,存在取版本号大者.
            //原因：旧版本存在BUG，数据库内能够被更新版本高于客户端版本
            var merge = this.UpdateVersion.SelectMany(a => info.UpdateVersion, (a, b) => new { A = a, B = b }).
                            Where(a => info.UpdateVersion.Find(x => x.ProjectType == a.A.ProjectType) == null || a.A.IsGreater(a.B));

            // The merge pairs every own entry with every installed entry. An own entry survives if
            // no installed entry shares its ProjectType, or if IsGreater holds against at least
            // one installed entry. Distinct folds the repeats this pairing creates.
            return merge.Select(a => a.A).Distinct().ToList();
        }
    }
}
