/*
 * A typed list of PellelorPath items that also remembers what was removed. Both Remove overloads
 * record the item in a second collection, which is created on the first removal and exposed as
 * RemoveCollection. Clear empties both lists. Matching in Contains and in removal goes through
 * PellelorPath equality, which compares Url.
 */
namespace Pellelor.Class
{
    using System.Collections;

    public class PellelorPathCollection<T> : CollectionBase where T : PellelorPath, new()
    {
        private PellelorPathCollection<T> removeCollection;

        public int Add(T imagePath)
        {
            return this.List.Add(imagePath);
        }

        public void Insert(int index, T imagePath)
        {
            this.List.Insert(index, imagePath);
        }

        /// <summary>
        /// The item is recorded as removed even when it was not in the list.
        /// </summary>
        public void Remove(T imagePath)
        {
            if (this.List.Contains(imagePath))
            {
                this.List.Remove(imagePath);
            }
            if (this.removeCollection == null)
            {
                this.removeCollection = new PellelorPathCollection<T>();
            }
            if (!this.removeCollection.Contains(imagePath))
            {
                this.removeCollection.Add(imagePath);
            }
        }

        public void Remove(string url)
        {
            // Only the first item with that Url is removed. Returning right after the removal
            // avoids going on with the enumeration over a list that has just changed.
            foreach (T imagePath in this)
            {
                if (imagePath.Url == url)
                {
                    this.Remove(imagePath);
                    if (this.removeCollection == null)
                    {
                        this.removeCollection = new PellelorPathCollection<T>();
                    }
                    if (!this.removeCollection.Contains(imagePath))
                    {
                        this.removeCollection.Add(imagePath);
                    }
                    return;
                }
            }
        }
        public PellelorPathCollection<T> RemoveCollection
        {
            get
            {
                // Null until the first Remove call.
                return this.removeCollection;
            }
        }

        public new T this[int index]

        {

            get { return this.List[index] as T; }

            set { this.List[index] = value; }

        }
        public bool Contains(string url)
        {
            foreach (T i in this)
            {
                if (i.Url == url)
                {
                    return true;
                }
            }
            return false;
        }
        public bool Contains(T imagePath)
        {
            foreach (T i in this)
            {
                if (i.Equals(imagePath))
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnClear()
        {
            // Clearing also forgets which items were removed.
            base.OnClear();
            this.removeCollection?.Clear();
        }

        public new T First()
        {
            // An empty collection gives null.
            return this.Count > 0 ? this[0] : default(T);
        }

        public T Last()
        {
            return this.Count > 0 ? this[this.Count - 1] : default(T);
        }

        public bool Any()
        {
            return this.Count > 0;
        }
    }
}
