// Stand-in for Aspose.Pdf (not available here): version and PDF/A conversion, image recompression,
// downsampling and font re-embedding are handed on to ghostscript's pdfwrite device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Aspose.Words;
using Aspose.Pdf.Optimization;

namespace Aspose.Pdf.Internal
{
    internal static class Ghostscript
    {
        private static readonly Dictionary<PdfFormat, string> Versions = new Dictionary<PdfFormat, string>
        {
            { PdfFormat.v_1_0, "1.0" }, { PdfFormat.v_1_1, "1.1" }, { PdfFormat.v_1_2, "1.2" }, { PdfFormat.v_1_3, "1.3" },
            { PdfFormat.v_1_4, "1.4" }, { PdfFormat.v_1_5, "1.5" }, { PdfFormat.v_1_6, "1.6" }, { PdfFormat.v_1_7, "1.7" },
            { PdfFormat.v_2_0, "2.0" },
        };

        private static readonly Dictionary<PdfFormat, int> PdfaParts = new Dictionary<PdfFormat, int>
        {
            { PdfFormat.PDF_A_1B, 1 }, { PdfFormat.PDF_A_2B, 2 }, { PdfFormat.PDF_A_3B, 3 },
        };

        public static bool CanConvert(PdfFormat format)
        {
            return Versions.ContainsKey(format) || PdfaParts.ContainsKey(format);
        }

        /// <summary>
        /// Only PDF 1.0–2.0 and PDF/A-1b, 2b and 3b are produced here; any other PdfFormat throws
        /// NotSupportedException, whereas Aspose.Pdf's Document.Convert also accepts formats such
        /// as PDF/A-1a, PDF/A-2u and PDF/UA-1.
        /// </summary>
        public static string Convert(string input, string output, PdfFormat format)
        {
            var args = Base(output);
            if (Versions.TryGetValue(format, out string version))
            {
                args.Add("-dCompatibilityLevel=" + version);
                args.Add(input);
                return Office.Run(Tools.Ghostscript(), args, "ghostscript 失败", timeoutMs: Tools.TimeoutMs);
            }
            if (PdfaParts.TryGetValue(format, out int part))
            {
                string gs = Tools.Ghostscript();
                string icc = FindRgbProfile(gs) ?? throw new InvalidOperationException("未找到 ghostscript 的 RGB 色彩配置文件（default_rgb.icc），无法生成 PDF/A。");
                string definition = Path.Combine(Path.GetDirectoryName(output), "pdfa_def.ps");
                File.WriteAllText(definition, PdfaDefinition(icc));
                args.Add("-dPDFA=" + part);
                args.Add("-dPDFACompatibilityPolicy=1");
                args.Add("-sColorConversionStrategy=RGB");
                args.Add("-dCompatibilityLevel=" + (part == 1 ? "1.4" : "1.7"));
                args.Add("--permit-file-read=" + icc);
                args.Add(definition);
                args.Add(input);
                return Office.Run(gs, args, "ghostscript 失败", timeoutMs: Tools.TimeoutMs);
            }
            throw new NotSupportedException($"无法转换为 {format}：此版本只能转换为 PDF 1.0–2.0、PDF/A-1b、PDF/A-2b、PDF/A-3b。");
        }

        public static void Optimize(string input, string output, ImageCompressionOptions images, bool keepWholeFonts)
        {
            var args = Base(output);
            if (keepWholeFonts)
            {
                args.Add("-dSubsetFonts=false");
            }
            if (images != null)
            {
                if (images.CompressImages || images.Encoding == ImageEncoding.Flate)
                {
                    string filter = images.Encoding == ImageEncoding.Flate ? "/FlateEncode" : "/DCTEncode";
                    args.Add("-dPassThroughJPEGImages=false");
                    args.Add("-dPassThroughJPXImages=false");
                    args.Add("-dAutoFilterColorImages=false");
                    args.Add("-dAutoFilterGrayImages=false");
                    args.Add("-dColorImageFilter=" + filter);
                    args.Add("-dGrayImageFilter=" + filter);
                    int quality = Math.Max(1, Math.Min(100, images.ImageQuality));
                    args.Add("-dJPEGQ=" + quality.ToString(CultureInfo.InvariantCulture));
                }
                if (images.ResizeImages && images.MaxResolution > 0)
                {
                    string dpi = images.MaxResolution.ToString(CultureInfo.InvariantCulture);
                    foreach (string kind in new[] { "Color", "Gray", "Mono" })
                    {
                        args.Add($"-dDownsample{kind}Images=true");
                        args.Add($"-d{kind}ImageResolution={dpi}");
                        args.Add($"-d{kind}ImageDownsampleThreshold=1.0");
                        args.Add($"-d{kind}ImageDownsampleType=" + (kind == "Mono" ? "/Subsample" : "/Bicubic"));
                    }
                }
            }
            args.Add(input);
            Office.Run(Tools.Ghostscript(), args, "ghostscript 失败", timeoutMs: Tools.TimeoutMs);
        }

        private static List<string> Base(string output)
        {
            var args = new List<string> { "-dNOPAUSE", "-dBATCH", "-dSAFER", "-sDEVICE=pdfwrite", "-o", output };
            if (LegacyReader.Value)
            {
                args.Add("-dNEWPDF=false");
            }
            return args;
        }

        // ghostscript 10.00's new PDF reader loses the text (ToUnicode) of fonts in a PDF that
        // ghostscript wrote before, e.g. compressing a converted file; its older reader keeps it.
        private static readonly Lazy<bool> LegacyReader = new Lazy<bool>(() =>
            Office.Run(Tools.Ghostscript(), new[] { "--version" }, "ghostscript 失败").Trim().StartsWith("10.00", StringComparison.Ordinal));

        private static string FindRgbProfile(string gs)
        {
            var dirs = new List<string> { "/usr/share/color/icc/ghostscript", "/usr/share/ghostscript/iccprofiles" };
            string gsDir = Path.GetDirectoryName(gs);
            if (gsDir != null)
            {
                dirs.Add(Path.Combine(gsDir, "..", "iccprofiles"));
            }
            if (Directory.Exists("/usr/share/ghostscript"))
            {
                dirs.AddRange(Directory.EnumerateDirectories("/usr/share/ghostscript").Select(d => Path.Combine(d, "iccprofiles")));
            }
            return dirs.Select(d => Path.Combine(d, "default_rgb.icc")).FirstOrDefault(File.Exists)
                ?? dirs.Select(d => Path.Combine(d, "srgb.icc")).FirstOrDefault(File.Exists);
        }

        // PostScript run before the document: it embeds the ICC profile as the PDF/A output intent.
        private static string PdfaDefinition(string icc)
        {
            string path = Path.GetFullPath(icc).Replace('\\', '/').Replace("(", "\\(").Replace(")", "\\)");
            return string.Join("\n", new[]
            {
                "%!",
                "/ICCProfile (" + path + ") def",
                "[/_objdef {icc_PDFA} /type /stream /OBJ pdfmark",
                "[{icc_PDFA} << /N 3 >> /PUT pdfmark",
                "[{icc_PDFA} ICCProfile (r) file /PUT pdfmark",
                "[/_objdef {OutputIntent_PDFA} /type /dict /OBJ pdfmark",
                "[{OutputIntent_PDFA} << /Type /OutputIntent /S /GTS_PDFA1 /DestOutputProfile {icc_PDFA} /OutputConditionIdentifier (sRGB) /Info (sRGB) >> /PUT pdfmark",
                "[{Catalog} << /OutputIntents [ {OutputIntent_PDFA} ] >> /PUT pdfmark",
                "",
            });
        }
    }
}
