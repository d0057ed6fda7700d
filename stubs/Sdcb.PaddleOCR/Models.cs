// Stand-in for Sdcb.PaddleOCR.Models / Sdcb.PaddleOCR.Models.Local (not available here). A model names the
// tesseract language data used instead of Paddle model files: ChineseV3 is chi_sim (Debian tesseract-ocr-chi-sim).
namespace Sdcb.PaddleOCR.Models
{
    public class FullOcrModel
    {
        public FullOcrModel(string tesseractLanguage)
        {
            TesseractLanguage = tesseractLanguage;
        }

        public string TesseractLanguage { get; }
    }
}

namespace Sdcb.PaddleOCR.Models.Local
{
    public static class LocalFullModels
    {
        public static FullOcrModel ChineseV3 { get; } = new FullOcrModel("chi_sim");
    }
}
