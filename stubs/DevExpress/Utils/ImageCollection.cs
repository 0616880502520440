// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>The serialized image list of a designer; the stand-in keeps none (no .resx holds one).</summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name)
        {
            this.keys[index] = name;
        }

        public Image this[string name]
        {
            get
            {
                foreach (KeyValuePair<int, string> k in this.keys)
                {
                    if (k.Value == name && k.Key < this.Count) return this[k.Key];
                }
                return null;
            }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
