/*
 * A named path entry whose identity is its Url. Equals and GetHashCode use only Url, so two
 * entries with the same Url but a different Name or Path count as equal.
 */
namespace Pellelor.Class
{
    using System;

    public class PellelorPath :IEquatable<PellelorPath>
    {
        private string name;
        private string path;
        private string url;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public override bool Equals(object obj)
        {
            // A null argument, or one that is not a PellelorPath, compares as not equal.
            return obj == null ? base.Equals(obj) : this.Equals(obj as PellelorPath);
        }

        public override int GetHashCode()
        {
        // Url must be set before an instance is hashed.
        return Url.GetHashCode();
        }

        public bool Equals(PellelorPath other)
        {
            return other == null ? base.Equals(other) : this.Url == other.Url;
        }

    }
}
