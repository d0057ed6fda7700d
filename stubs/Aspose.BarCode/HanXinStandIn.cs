// Stand-in for Aspose.BarCode's Han Xin symbology (EncodeTypes.HanXin): NO served package encodes Han Xin, so
// this is a plain substitute, not a Han Xin symbol. The generator draws a QR code carrying the same text
// (UTF-8, ECI) and prints the visible mark below under the symbol so nobody takes it for a real Han Xin code.
namespace Aspose.BarCode.Generation
{
    internal static class HanXinStandIn
    {
        public const string Mark = "[汉信码替代: QR]";
    }
}
