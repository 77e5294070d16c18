// Stand-in for DevExpress.Utils.ImageCollection / ImageCollectionStreamer and DevExpress.Utils.Svg.SvgImage: a keyed list of images.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer
    {
        internal List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        // Names the image at index; where the art is missing a blank placeholder stands at that index.
        public void SetKeyName(int index, string name)
        {
            while (Count <= index) Add(new Bitmap(32, 32));
            keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    // A vector image; here it carries a rendered bitmap.
    public class SvgImage
    {
        internal Image Image { get; set; }
    }
}
