/*
 * Static, changeable font defaults shared across the program: one set with a colour for PDF
 * watermarks, and one without a colour for replaced Word text.
 */
using System.Drawing;

namespace DocumentTools
{
    /// <summary>
    /// PDF水印的字体设置，未设置时为宋体、12号、红色
    /// </summary>
    public static class PrivateFontSetting
    {
        public static string FontName = "宋体";

        public static float FontSize = 12;

        public static Color FontColor = Color.Red;
    }

    /// <summary>
    /// WORD内容批量替换后文字的字体设置
    /// </summary>
    public static class ReplaceWordFontSetting
    {
        /// <summary>
        /// SimSun is the English name of the same font given as 宋体 above.
        /// </summary>
        public static string FontName = "SimSun";

        public static float FontSize = 12;
    }
}
