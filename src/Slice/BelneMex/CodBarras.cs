/*
 * Turns a barcode symbology name into a local enum and renders text as a barcode image through
 * BarcodeLib. GetWhatCodeBar maps the configured name, and ObtemImagem casts that enum straight to
 * BarcodeLib's type and encodes the text left aligned, black on white, at the given size.
 */
namespace Slice.BelneMex
{
    using System;

    public class CodBarras
    {
        /// <summary>
        /// The cast in ObtemImagem is by number, so each value here has to equal the numeric value
        /// of the matching BarcodeLib.TYPE member.
        /// </summary>
        public enum CodeBarType
        {
            UNSPECIFIED = 0,
            CODE39 = 10,
            CODE39Extended = 11,
            CODE128 = 27,
            CODE128A = 28,
            CODE128B = 29,
            CODE128C = 30
        }
        public static System.Drawing.Image ObtemImagem(CodeBarType tipo, string texto, int width, int height)
        {
            try
            {
                BarcodeLib.Barcode barcodeObject = new BarcodeLib.Barcode();
                barcodeObject.Alignment = BarcodeLib.AlignmentPositions.LEFT;
                System.Drawing.Image imagem = barcodeObject.Encode((BarcodeLib.TYPE)tipo, texto, System.Drawing.Color.Black, System.Drawing.Color.White, width, height);
                return imagem;
            }
            catch (Exception e)
            {
                // Any encoding failure is rethrown as a plain Exception whose message names this
                // method, with the original kept as the inner exception.
                var errMensagem = string.Format("Erro em ObtemImagem{0}{1}", Environment.NewLine, e.Message);
                throw new Exception(errMensagem, e);
            }
        }

        public static CodeBarType GetWhatCodeBar(string varCodeBarImageType)
        {
            try
            {
                CodeBarType varCodeBarTyp = CodeBarType.UNSPECIFIED;

                // Matching is exact and case-sensitive. Any other name, including null, falls to
                // UNSPECIFIED rather than throwing.
                switch (varCodeBarImageType)
                {
                    case "CODE128":
                        varCodeBarTyp = CodeBarType.CODE128;
                        break;

                    case "CODE128A":
                        varCodeBarTyp = CodeBarType.CODE128A;
                        break;

                    case "CODE128B":
                        varCodeBarTyp = CodeBarType.CODE128B;
                        break;

                    case "CODE128C":
                        varCodeBarTyp = CodeBarType.CODE128C;
                        break;

                    case "CODE39":
                        varCodeBarTyp = CodeBarType.CODE39;
                        break;

                    case "CODE39Extended":
                        varCodeBarTyp = CodeBarType.CODE39Extended;
                        break;

                    default:
                        varCodeBarTyp = CodeBarType.UNSPECIFIED;
                        break;
                }
                return varCodeBarTyp;
            }
            catch (Exception e)
            {
                var errMensagem = string.Format("Erro em GetWhatCodeBar{0}{1}", Environment.NewLine, e.Message);
                throw new Exception(errMensagem, e);
            }
        }
    }
}
