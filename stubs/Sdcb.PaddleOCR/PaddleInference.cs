// Stand-in for Sdcb.PaddleInference (not available here): the device choice of PaddleOcrAll. The OCR of this
// stand-in runs in Debian's tesseract-ocr (see PaddleOcrAll.cs), so the device is only recorded.
namespace Sdcb.PaddleInference
{
    public sealed class PaddleDevice
    {
        private PaddleDevice(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static PaddleDevice Mkldnn()
        {
            return new PaddleDevice("Mkldnn");
        }
    }
}
