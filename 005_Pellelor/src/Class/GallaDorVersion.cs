/*
 * Describes an update package by project type, version string and package URL, and decides whether
 * one version is newer than another. IsGreater orders versions only within the same project type.
 * Equality and hashing both use the project type plus the version text, so Url and FileItems play
 * no part in them.
 */
using Pellelor.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
namespace Pellelor.Class
{
    /// <summary>
    /// 程序更新版本参数
    /// </summary>
    public class GallaDorVersion : IEquatable<GallaDorVersion>
    {
        /// <summary>
        /// 项目类型
        /// </summary>
        public PellelorProjectType ProjectType { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 更新包地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Both package names come from Url through Path helpers: a Url ending in /pkg.zip gives
        /// pkg.zip and pkg. JsonIgnore keeps them out of the JSON, so only Url is serialized.
        /// </summary>
        [JsonIgnore]
        public string PackageNameWithoutExtension
        {
            get
            {
                return Path.GetFileNameWithoutExtension(Url);
            }
        }
        [JsonIgnore]
        public string PackageName        {
            get
            {
                return Path.GetFileName(Url);
            }
        }

        /// <summary>
        /// 是否是更新的版本
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public bool IsGreater(GallaDorVersion version)
        {
            // A missing comparand counts as older, so any version is greater than null.
            if (version == null)
            {
                return true;
            }
            // A version of a different project type is never treated as newer.
            if (this.ProjectType != version.ProjectType)
            {
                return false;
            }
            try
            {
                // System.Version compares each component as a number, so 1.10 is greater than 1.9;
                // if either string fails to parse, the catch treats this version as greater.
                return new Version(this.Version) > new Version(version.Version);
            }
            catch
            {
                return true;
            }
        }


        List<GallaDorFileItem> fileItems;
        /// <summary>
        /// 与本源文件的比较结果
        /// </summary>
        public List<GallaDorFileItem> FileItems
        {
            get
            {
                return fileItems;
            }

            set
            {
                fileItems = value;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                // For null this returns false, because the base instance Equals compares
                // references.
                return base.Equals(obj);
            }
            return Equals(obj as GallaDorVersion);
        }

        public override int GetHashCode()
        {
            // The hash joins the enum name with the version text, the same two fields that Equals
            // compares.
            return (Enum.GetName(typeof(PellelorProjectType), ProjectType) + Version).GetHashCode();
        }

        public bool Equals(GallaDorVersion other)
        {
            if (other == null)
            {
                return base.Equals(other);
            }
            // The version is compared as text, so 1.0 and 1.00 count as different here even though
            // System.Version parses them as equal.
            return Version == other.Version && ProjectType == other.ProjectType;
        }
    }
}
