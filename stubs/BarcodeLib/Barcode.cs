// Stand-in for BarcodeLib (not served by NuGet): the bars are encoded by ZXing.Net (served) and drawn here.
// Only what Slice.BelneMex.CodBarras calls; TYPE keeps the numbers that CodBarras.CodeBarType casts from.
using System;
using System.Drawing;
using ZXing;
using ZXing.OneD;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED = 0, CODE39 = 10, CODE39Extended = 11, CODE128 = 27, CODE128A = 28, CODE128B = 29, CODE128C = 30 }

    public enum AlignmentPositions { LEFT }

    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; }

        /// <summary>Bars of the symbology scaled by whole modules to the width, from the left edge (Alignment LEFT).</summary>
        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            var options = new Code128EncodingOptions { Margin = 0 };
            var format = BarcodeFormat.CODE_128;
            switch (iType)
            {
                case TYPE.CODE39:
                case TYPE.CODE39Extended: format = BarcodeFormat.CODE_39; break;
                case TYPE.CODE128: break;
                case TYPE.CODE128A: options.ForceCodeset = Code128EncodingOptions.Codesets.A; break;
                case TYPE.CODE128B: options.ForceCodeset = Code128EncodingOptions.Codesets.B; break;
                case TYPE.CODE128C: options.ForceCodeset = Code128EncodingOptions.Codesets.C; break;
                default: throw new NotSupportedException("Tipo de código de barras não suportado: " + iType);
            }
            var bars = new MultiFormatWriter().encode(StringToEncode, format, 0, 1, options.Hints);
            int scale = Math.Max(1, Width / bars.Width);
            var image = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(image))
            using (var brush = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                for (int x = 0; x < bars.Width; x++)
                    if (bars[x, 0])
                        g.FillRectangle(brush, x * scale, 0, scale, Height);
            }
            return image;
        }
    }
}
