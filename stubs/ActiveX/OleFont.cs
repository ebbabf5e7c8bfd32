// Stand-in for the OLE font object (StdFont) that the ActiveX controls take and give: the
// System.Drawing font's description, kept as the OLE font's properties.
using System.Drawing;

namespace ActiveX
{
    public class OleFont : stdole.StdFont
    {
        public OleFont(Font font)
        {
            Name = font.Name;
            Size = (decimal)font.SizeInPoints;
            Bold = font.Bold;
            Italic = font.Italic;
            Underline = font.Underline;
            Strikethrough = font.Strikeout;
            Weight = (short)(font.Bold ? 700 : 400);
            Charset = font.GdiCharSet;
        }

        public string Name { get; set; }
        public decimal Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikethrough { get; set; }
        public short Weight { get; set; }
        public short Charset { get; set; }

        /// <summary>
        /// Setting a property here raises no FontChanged, unlike the OLE font object, which fires
        /// it with the name of the property that changed.
        /// </summary>
        public event stdole.FontEvents_FontChangedEventHandler FontChanged;

        public static Font ToFont(stdole.Font font)
        {
            FontStyle style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0)
                | (font.Underline ? FontStyle.Underline : 0) | (font.Strikethrough ? FontStyle.Strikeout : 0);
            return new Font(font.Name, (float)font.Size, style, GraphicsUnit.Point, (byte)font.Charset);
        }
    }
}
