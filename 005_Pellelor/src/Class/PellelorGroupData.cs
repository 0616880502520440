/*
 * A named group of paths with a description. Paths is created on first access, so callers never
 * see it as null, and Clear and Any work through it.
 */
namespace Pellelor.Class
{
    public class PellelorGroupData
    {
        private PellelorPathCollection<PellelorPath> paths;
        private string name;
        private string description;

        public PellelorPathCollection<PellelorPath> Paths
        {
            get
            {
                return this.paths == null ? this.paths = new PellelorPathCollection<PellelorPath>() : this.paths;
            }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public int ImageCount
        {
            get
            {
                // Creates the collection if needed, so a new group reports 0.
                return this.paths == null ? (this.paths = new PellelorPathCollection<PellelorPath>()).Count : this.paths.Count;
            }
        }
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public void Clear()
        {
            // Clearing also empties the collection's record of removed items.
            this.Paths.Clear();
        }

        public bool Any()
        {
            return this.Paths.Any();
        }
    }
}
