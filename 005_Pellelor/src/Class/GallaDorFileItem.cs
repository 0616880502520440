/*
 * Describes one file in an update package: its path inside the package, its local path and the
 * action to take on it. The name parts are derived from the package path and are left out of JSON.
 */
namespace Pellelor.Class
{
    using System;
    using System.IO;
    using Pellelor.Enums;
    using Newtonsoft.Json;

    public class GallaDorFileItem
    {
        /// <summary>
        /// 文件名
        /// </summary>
        [JsonIgnore]
        public string FileName
        {
            get
            {
                // Derived on each read from InPackagePath, so "bin/app.dll" gives "app.dll".
                // JsonIgnore keeps this and the other derived parts out of serialized output.
                return Path.GetFileName(this.InPackagePath);
            }
        }
        /// <summary>
        /// 完整包路径(包含文件夹)
        /// </summary>
        public string InPackagePath { get; set; }

        /// <summary>
        /// 远程路径(指数据库内取得的完整路径，包含所有子文件).
        /// 注意：文件操作类型为新增时无效
        /// </summary>
        public string LocalPath { get; set; }

        /// <summary>
        /// 后缀名
        /// </summary>
        [JsonIgnore]
        public string Extension
        {
            get
            {
                // For "bin/app.dll" this returns ".dll", dot included.
                return Path.GetExtension(this.InPackagePath);
            }
        }
        /// <summary>
        /// 不带扩展名的文件名
        /// </summary>
        [JsonIgnore]
        public string FileNameWithOutExtension
        {
            get
            {
                // For "bin/app.dll" this returns "app".
                return Path.GetFileNameWithoutExtension(this.InPackagePath);
            }
        }

        /// <summary>
        /// 文件操作类型
        /// </summary>
        public PellelorFileAction Action { get; set; }
    }
}
