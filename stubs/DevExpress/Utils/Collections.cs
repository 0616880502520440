// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    public enum DXCollectionUniquenessProviderType { None, InsertLastAndDeleteOthers }

    /// <summary>A list; with InsertLastAndDeleteOthers an item added again moves to the end.</summary>
    public class DXCollection<T> : Collection<T>
    {
        private readonly DXCollectionUniquenessProviderType uniqueness;

        public DXCollection() { }

        public DXCollection(DXCollectionUniquenessProviderType uniqueness)
        {
            this.uniqueness = uniqueness;
        }

        public DXCollection(IEnumerable<T> collection)
        {
            foreach (T item in collection) this.Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            if (this.uniqueness == DXCollectionUniquenessProviderType.InsertLastAndDeleteOthers)
            {
                int old = this.IndexOf(item);
                if (old >= 0)
                {
                    this.RemoveItem(old);
                    if (old < index) index--;
                }
            }
            base.InsertItem(index, item);
        }
    }
}
