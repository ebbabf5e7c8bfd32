// Stand-in for the image manager's icon collection, which the controls of the suite share: one
// square image per command id, cut from a bitmap strip.
using System.Collections.Generic;
using System.Drawing;

namespace ActiveX
{
    public class ImageManagerIcons : XtremeDockingPane.ImageManagerIcons, XtremeCommandBars.ImageManagerIcons, XtremeShortcutBar.ImageManagerIcons
    {
        private readonly Dictionary<int, Image> images = new Dictionary<int, Image>();

        // The strip is cut into squares as high as the bitmap, one for each id in order. A file
        // that can't be read leaves no images.
        public void LoadBitmap(string path, object ids)
        {
            Bitmap strip;
            try { strip = new Bitmap(path.Replace('\\', System.IO.Path.DirectorySeparatorChar)); }
            catch (System.Exception) { return; }
            int size = strip.Height, i = 0;
            foreach (int id in (int[])ids)
            {
                if ((i + 1) * size > strip.Width)
                    break;
                images[id] = strip.Clone(new Rectangle(i++ * size, 0, size, size), strip.PixelFormat);
            }
            strip.Dispose();
        }

        public void Add(int id, Image image)
        {
            images[id] = image;
        }

        public Image GetImage(int id)
        {
            Image image;
            return images.TryGetValue(id, out image) ? image : null;
        }

        void XtremeCommandBars.ImageManagerIcons.LoadBitmap(string path, object ids, XtremeCommandBars.XTPImageState imageState)
        {
            LoadBitmap(path, ids);
        }

        void XtremeDockingPane.ImageManagerIcons.LoadBitmap(string path, object ids, XtremeDockingPane.XTPImageState imageState)
        {
            LoadBitmap(path, ids);
        }
    }
}
