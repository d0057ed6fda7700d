// Stand-in for Aspose.BarCode generation (Aspose.BarCode.Generation; not available here: paid licence).
// Only the members DocumentTools calls. QR, DataMatrix, PDF417 and Aztec are encoded by ZXing.Net 0.16.11;
// the image (padding, code text, captions, rotation, resolution) is drawn with System.Drawing.
// Han Xin: no served package encodes it, see HanXinStandIn.cs.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Aspose.BarCode.Generation
{
    public enum AutoSizeMode
    {
        None,
        Nearest,
        Interpolation
    }

    public enum CodeLocation
    {
        Below,
        Above,
        None
    }

    public enum TextAlignment
    {
        Left,
        Center,
        Right
    }

    public enum FontMode
    {
        Auto,
        Manual
    }

    public enum QREncodeMode
    {
        Auto,
        ECI
    }

    public enum ECIEncodings
    {
        NONE,
        UTF8
    }

    /// <summary>
    /// Only BMP and PNG exist in this stub. Aspose.BarCode's BarCodeImageFormat also offers JPEG,
    /// GIF, TIFF and others.
    /// </summary>
    public enum BarCodeImageFormat
    {
        Bmp,
        Png
    }

    public sealed class SymbologyEncodeType
    {
        internal SymbologyEncodeType(string name)
        {
            TypeName = name;
        }

        public string TypeName { get; }

        public override string ToString()
        {
            return TypeName;
        }
    }

    /// <summary>
    /// Only five symbologies are defined here. Aspose.BarCode's EncodeTypes has many more, such as
    /// Code128 and EAN13.
    /// </summary>
    public static class EncodeTypes
    {
        public static readonly SymbologyEncodeType QR = new SymbologyEncodeType("QR");
        public static readonly SymbologyEncodeType DataMatrix = new SymbologyEncodeType("DataMatrix");
        public static readonly SymbologyEncodeType Pdf417 = new SymbologyEncodeType("Pdf417");
        public static readonly SymbologyEncodeType Aztec = new SymbologyEncodeType("Aztec");
        public static readonly SymbologyEncodeType HanXin = new SymbologyEncodeType("HanXin");
    }

    public class BarcodeUnit
    {
        // Pixels at the generator's resolution; points are 1/72 inch.
        public float Pixels { get; set; }
        public float Point { get; set; }
    }

    public class BarcodeFontUnit
    {
        public BarcodeUnit Size { get; } = new BarcodeUnit { Point = 8f };
    }

    public class BarcodePadding
    {
        public BarcodeUnit Left { get; } = new BarcodeUnit { Pixels = 10f };
        public BarcodeUnit Top { get; } = new BarcodeUnit { Pixels = 10f };
        public BarcodeUnit Right { get; } = new BarcodeUnit { Pixels = 10f };
        public BarcodeUnit Bottom { get; } = new BarcodeUnit { Pixels = 10f };
    }

    public class CodetextParameters
    {
        public CodeLocation Location { get; set; } = CodeLocation.Below;
        public TextAlignment Alignment { get; set; } = TextAlignment.Center;
        public BarcodeUnit Space { get; } = new BarcodeUnit { Pixels = 2f };
        public bool NoWrap { get; set; }
        public FontMode FontMode { get; set; } = FontMode.Auto;
        public BarcodeFontUnit Font { get; } = new BarcodeFontUnit();
    }

    public class CaptionParameters
    {
        public BarcodeFontUnit Font { get; } = new BarcodeFontUnit();
        public bool NoWrap { get; set; }
        public TextAlignment Alignment { get; set; } = TextAlignment.Center;
        public bool Visible { get; set; }
        public string Text { get; set; } = string.Empty;
    }

    public class QrParameters
    {
        public QREncodeMode QrEncodeMode { get; set; } = QREncodeMode.Auto;
        public ECIEncodings QrECIEncoding { get; set; } = ECIEncodings.UTF8;
    }

    public class Pdf417Parameters
    {
        public int Rows { get; set; }
    }

    public class BarcodeParameters
    {
        public Pdf417Parameters Pdf417 { get; } = new Pdf417Parameters();
        public QrParameters QR { get; } = new QrParameters();
        public BarcodeUnit XDimension { get; } = new BarcodeUnit { Pixels = 2f };
        public BarcodePadding Padding { get; } = new BarcodePadding();
        public CodetextParameters CodeTextParameters { get; } = new CodetextParameters();
    }

    public class BaseGenerationParameters
    {
        public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.None;
        public float RotationAngle { get; set; }
        public float Resolution { get; set; } = 96f;
        public BarcodeUnit ImageWidth { get; } = new BarcodeUnit();
        public BarcodeUnit ImageHeight { get; } = new BarcodeUnit();
        public BarcodeParameters Barcode { get; } = new BarcodeParameters();
        public CaptionParameters CaptionAbove { get; } = new CaptionParameters();
        public CaptionParameters CaptionBelow { get; } = new CaptionParameters();
    }

    public class BarcodeGenerator : IDisposable
    {
        public BarcodeGenerator(SymbologyEncodeType encodeType)
        {
            EncodeType = encodeType ?? throw new ArgumentNullException(nameof(encodeType));
        }

        public SymbologyEncodeType EncodeType { get; }

        public string CodeText { get; set; } = string.Empty;

        public BaseGenerationParameters Parameters { get; } = new BaseGenerationParameters();

        public void Save(Stream stream, BarCodeImageFormat format)
        {
            using (Bitmap image = BarcodeDrawing.Draw(this))
            {
                image.Save(stream, format == BarCodeImageFormat.Png ? ImageFormat.Png : ImageFormat.Bmp);
            }
        }

        public void Save(string fileName, BarCodeImageFormat format)
        {
            using (FileStream stream = File.Create(fileName))
            {
                Save(stream, format);
            }
        }

        public void Dispose()
        {
        }
    }
}
