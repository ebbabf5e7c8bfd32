// Stand-in for the OLE picture object (StdPicture) that the ActiveX controls take and give: the
// System.Drawing image it wraps, with the OLE picture's size in HIMETRIC units.
using System;
using System.Drawing;

namespace ActiveX
{
    public class OlePicture : stdole.StdPicture
    {
        private const short PICTYPE_BITMAP = 1;

        public OlePicture(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }

        public int Handle { get { return 0; } }
        public int hPal { get; set; }
        public short Type { get { return PICTYPE_BITMAP; } }

        // 2540 HIMETRIC units to the inch.
        public int Width { get { return (int)(Image.Width * 2540 / Image.HorizontalResolution); } }
        public int Height { get { return (int)(Image.Height * 2540 / Image.VerticalResolution); } }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
            throw new NotSupportedException("An OLE picture is drawn through its Image here.");
        }
    }
}
