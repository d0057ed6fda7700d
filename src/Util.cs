/*
 * Performs the tool's back-end work as static helpers on the partial Util class. It converts,
 * splits, merges, compresses and watermarks Word, PDF, Excel, PowerPoint, EPUB, HTML and image
 * files through the Aspose libraries, generates barcodes, and sorts scanned images into folders by
 * DataMatrix codes or OCR text. It also reads and writes an Access database of exams, reports and
 * votes, and changes Windows settings through the registry, WMI and the audio endpoint. Each
 * Access helper opens a new ACE OLE DB connection and returns it with the result, so every caller
 * must close that connection after reading. Report editing has two paths: ChangeExamReportContent
 * only builds UPDATE text, while ChangeExamReportParaContent inserts format rows itself, and both
 * work with item, kind and raid tokens read through the VF_Report patterns. Several methods update
 * WinForms controls that are passed in or reached through BodyForm.MainForm, some of them through
 * Invoke so they can be called from worker threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using AutoSizeMode = Aspose.BarCode.Generation.AutoSizeMode;
using BarcodeGenerator = Aspose.BarCode.Generation.BarcodeGenerator;
using BarCodeImageFormat = Aspose.BarCode.Generation.BarCodeImageFormat;
using CodeLocation = Aspose.BarCode.Generation.CodeLocation;
using ECIEncodings = Aspose.BarCode.Generation.ECIEncodings;
using EncodeTypes = Aspose.BarCode.Generation.EncodeTypes;
using FontMode = Aspose.BarCode.Generation.FontMode;
using QREncodeMode = Aspose.BarCode.Generation.QREncodeMode;
using TextAlignment = Aspose.BarCode.Generation.TextAlignment;
using BarCodeReader = Aspose.BarCode.BarCodeRecognition.BarCodeReader;
using BarCodeResult = Aspose.BarCode.BarCodeRecognition.BarCodeResult;
using DecodeType = Aspose.BarCode.BarCodeRecognition.DecodeType;
using DocxSaveOptions = Aspose.Cells.DocxSaveOptions;
using GridlineType = Aspose.Cells.GridlineType;
using ReplaceOptions = Aspose.Cells.ReplaceOptions;
using TextCrossType = Aspose.Cells.TextCrossType;
using Workbook = Aspose.Cells.Workbook;
using SheetRender = Aspose.Cells.Rendering.SheetRender;
using BitmapCompression = Aspose.Imaging.FileFormats.Bmp.BitmapCompression;
using ColorPaletteHelper = Aspose.Imaging.ColorPaletteHelper;
using Image = Aspose.Imaging.Image;
using ImageOptionsBase = Aspose.Imaging.ImageOptionsBase;
using JpegCompressionColorMode = Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode;
using JpegCompressionMode = Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode;
using PngColorType = Aspose.Imaging.FileFormats.Png.PngColorType;
using TiffExpectedFormat = Aspose.Imaging.FileFormats.Tiff.Enums.TiffExpectedFormat;
using TiffPhotometrics = Aspose.Imaging.FileFormats.Tiff.Enums.TiffPhotometrics;
using BmpOptions = Aspose.Imaging.ImageOptions.BmpOptions;
using GifOptions = Aspose.Imaging.ImageOptions.GifOptions;
using IcoOptions = Aspose.Imaging.ImageOptions.IcoOptions;
using JpegOptions = Aspose.Imaging.ImageOptions.JpegOptions;
using PngOptions = Aspose.Imaging.ImageOptions.PngOptions;
using SvgRasterizationOptions = Aspose.Imaging.ImageOptions.SvgRasterizationOptions;
using TiffOptions = Aspose.Imaging.ImageOptions.TiffOptions;
using VectorRasterizationOptions = Aspose.Imaging.ImageOptions.VectorRasterizationOptions;
using Artifact = Aspose.Pdf.Artifact;
using BackgroundArtifact = Aspose.Pdf.BackgroundArtifact;
using ConvertErrorAction = Aspose.Pdf.ConvertErrorAction;
using DocSaveOptions = Aspose.Pdf.DocSaveOptions;
using ExcelSaveOptions = Aspose.Pdf.ExcelSaveOptions;
using HorizontalAlignment = Aspose.Pdf.HorizontalAlignment;
using ImageStamp = Aspose.Pdf.ImageStamp;
using PdfFormat = Aspose.Pdf.PdfFormat;
using PptxSaveOptions = Aspose.Pdf.PptxSaveOptions;
using ProgressEventType = Aspose.Pdf.ProgressEventType;
using UnifiedSaveOptions = Aspose.Pdf.UnifiedSaveOptions;
using VerticalAlignment = Aspose.Pdf.VerticalAlignment;
using WatermarkArtifact = Aspose.Pdf.WatermarkArtifact;
using Annotation = Aspose.Pdf.Annotations.Annotation;
using BmpDevice = Aspose.Pdf.Devices.BmpDevice;
using ImageDevice = Aspose.Pdf.Devices.ImageDevice;
using JpegDevice = Aspose.Pdf.Devices.JpegDevice;
using PngDevice = Aspose.Pdf.Devices.PngDevice;
using Resolution = Aspose.Pdf.Devices.Resolution;
using Bookmark = Aspose.Pdf.Facades.Bookmark;
using Bookmarks = Aspose.Pdf.Facades.Bookmarks;
using PdfBookmarkEditor = Aspose.Pdf.Facades.PdfBookmarkEditor;
using PdfFileEditor = Aspose.Pdf.Facades.PdfFileEditor;
using ImageCompressionVersion = Aspose.Pdf.Optimization.ImageCompressionVersion;
using ImageEncoding = Aspose.Pdf.Optimization.ImageEncoding;
using OptimizationOptions = Aspose.Pdf.Optimization.OptimizationOptions;
using FontRepository = Aspose.Pdf.Text.FontRepository;
using TextState = Aspose.Pdf.Text.TextState;
using ISlide = Aspose.Slides.ISlide;
using ISlideCollection = Aspose.Slides.ISlideCollection;
using Presentation = Aspose.Slides.Presentation;
using SlideSizeScaleType = Aspose.Slides.SlideSizeScaleType;
using SlideSizeType = Aspose.Slides.SlideSizeType;
using NotesCommentsLayoutingOptions = Aspose.Slides.Export.NotesCommentsLayoutingOptions;
using NotesPositions = Aspose.Slides.Export.NotesPositions;
using DocumentBuilder = Aspose.Words.DocumentBuilder;
using HeaderFooterType = Aspose.Words.HeaderFooterType;
using HeightRule = Aspose.Words.HeightRule;
using ImportFormatMode = Aspose.Words.ImportFormatMode;
using NodeType = Aspose.Words.NodeType;
using ParagraphAlignment = Aspose.Words.ParagraphAlignment;
using SaveFormat = Aspose.Words.SaveFormat;
using Section = Aspose.Words.Section;
using WarningInfo = Aspose.Words.WarningInfo;
using Shape = Aspose.Words.Drawing.Shape;
using FontSettings = Aspose.Words.Fonts.FontSettings;
using EditingLanguage = Aspose.Words.Loading.EditingLanguage;
using LoadOptions = Aspose.Words.Loading.LoadOptions;
using FindReplaceOptions = Aspose.Words.Replacing.FindReplaceOptions;
using ColorMode = Aspose.Words.Saving.ColorMode;
using CompressionLevel = Aspose.Words.Saving.CompressionLevel;
using DocumentSplitCriteria = Aspose.Words.Saving.DocumentSplitCriteria;
using HeaderFooterBookmarksExportMode = Aspose.Words.Saving.HeaderFooterBookmarksExportMode;
using HtmlSaveOptions = Aspose.Words.Saving.HtmlSaveOptions;
using ImageSaveOptions = Aspose.Words.Saving.ImageSaveOptions;
using OoxmlCompliance = Aspose.Words.Saving.OoxmlCompliance;
using OoxmlSaveOptions = Aspose.Words.Saving.OoxmlSaveOptions;
using PageSet = Aspose.Words.Saving.PageSet;
using PdfFontEmbeddingMode = Aspose.Words.Saving.PdfFontEmbeddingMode;
using PdfImageColorSpaceExportMode = Aspose.Words.Saving.PdfImageColorSpaceExportMode;
using PdfImageCompression = Aspose.Words.Saving.PdfImageCompression;
using PdfPageMode = Aspose.Words.Saving.PdfPageMode;
using PdfSaveOptions = Aspose.Words.Saving.PdfSaveOptions;
using PdfZoomBehavior = Aspose.Words.Saving.PdfZoomBehavior;
using XlsxSaveOptions = Aspose.Words.Saving.XlsxSaveOptions;
using XlsxSectionMode = Aspose.Words.Saving.XlsxSectionMode;
using MsWordVersion = Aspose.Words.Settings.MsWordVersion;
using CellVerticalAlignment = Aspose.Words.Tables.CellVerticalAlignment;
using Table = Aspose.Words.Tables.Table;
using TextWrapping = Aspose.Words.Tables.TextWrapping;
using ZipEntry = ICSharpCode.SharpZipLib.Zip.ZipEntry;
using ZipInputStream = ICSharpCode.SharpZipLib.Zip.ZipInputStream;
using CommonFileDialogFilter = Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogFilter;
using CommonFileDialogResult = Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult;
using CommonOpenFileDialog = Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog;
using DataFlow = NAudio.CoreAudioApi.DataFlow;
using MMDevice = NAudio.CoreAudioApi.MMDevice;
using MMDeviceEnumerator = NAudio.CoreAudioApi.MMDeviceEnumerator;
using Role = NAudio.CoreAudioApi.Role;
using StreamMediaFoundationReader = NAudio.Wave.StreamMediaFoundationReader;
using WaveOut = NAudio.Wave.WaveOut;
using Cv2 = OpenCvSharp.Cv2;
using ImreadModes = OpenCvSharp.ImreadModes;
using Mat = OpenCvSharp.Mat;
using Scalar = OpenCvSharp.Scalar;
using IBrowser = PuppeteerSharp.IBrowser;
using IPage = PuppeteerSharp.IPage;
using LaunchOptions = PuppeteerSharp.LaunchOptions;
using PdfOptions = PuppeteerSharp.PdfOptions;
using Puppeteer = PuppeteerSharp.Puppeteer;
using MarginOptions = PuppeteerSharp.Media.MarginOptions;
using PaperFormat = PuppeteerSharp.Media.PaperFormat;
using PaddleDevice = Sdcb.PaddleInference.PaddleDevice;
using PaddleOcrAll = Sdcb.PaddleOCR.PaddleOcrAll;
using PaddleOcrResultRegion = Sdcb.PaddleOCR.PaddleOcrResultRegion;
using FullOcrModel = Sdcb.PaddleOCR.Models.FullOcrModel;
using LocalFullModels = Sdcb.PaddleOCR.Models.Local.LocalFullModels;

namespace DocumentTools
{
    internal partial class Util
    {
        /// <summary>
        /// Returns a new 8-bit indexed copy of the image whose palette entry i is the gray (i, i,
        /// i), so each output byte is both a palette index and a luminance level. Every pixel is
        /// read through a 24-bit lock and weighted 0.299 R + 0.587 G + 0.114 B. The input bitmap is
        /// left unchanged, and the caller owns and disposes the result. ConvertWord2Image and
        /// InsertVotePicContent both use it to make grayscale BMP copies.
        /// </summary>
        private static unsafe Bitmap ConvertTo256Color(Bitmap inputBitmap)
        {
            // The result has the input's width and height. Format8bppIndexed stores one byte per
            // pixel, and that byte selects a palette entry rather than holding a color.
            Bitmap bitmap = new Bitmap(inputBitmap.Width, inputBitmap.Height, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            // Palette hands back a copy, so the entries are edited on that copy and must be
            // assigned back below; without the reassignment the bitmap would keep its default
            // palette.
            System.Drawing.Imaging.ColorPalette palette = bitmap.Palette;
            for (int i = 0; i < 256; i++)
            {
                palette.Entries[i] = Color.FromArgb(i, i, i);
            }
            bitmap.Palette = palette;
            // Requesting Format24bppRgb makes GDI+ present the pixels as 3 bytes each whatever the
            // source format is, so the loop below can rely on a fixed layout.
            System.Drawing.Imaging.BitmapData sourceData = inputBitmap.LockBits(new Rectangle(0, 0, inputBitmap.Width, inputBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Imaging.BitmapData grayData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            // Raw pointers walk both buffers row by row. This is why the method is marked unsafe
            // and why the project must allow unsafe code.
            byte* sourcePixel = (byte*)(void*)sourceData.Scan0;
            byte* grayPixel = (byte*)(void*)grayData.Scan0;
            for (int j = 0; j < inputBitmap.Height; j++)
            {
                for (int k = 0; k < inputBitmap.Width; k++)
                {
                    // In 24-bit memory order a pixel is stored as blue, green, red, so offset 2 is
                    // red and offset 0 is blue.
                    byte red = sourcePixel[2];
                    byte green = sourcePixel[1];
                    byte blue = *sourcePixel;
                    // The three weights sum to 1, so the result stays within 0-255 and the cast
                    // only drops the fraction. Example: (200, 100, 50) gives 59.8 + 58.7 + 5.7 =
                    // 124.2, stored as 124.
                    byte gray = (byte)(red * 0.299 + green * 0.587 + blue * 0.114);
                    *grayPixel = gray;
                    sourcePixel += 3;
                    grayPixel++;
                }
                // Each row is padded to Stride bytes, a multiple of 4, so both pointers must skip
                // the unused tail. For width 5, the source uses 15 of 16 bytes (skip 1) and the
                // 8-bit target uses 5 of 8 (skip 3).
                sourcePixel += sourceData.Stride - inputBitmap.Width * 3;
                grayPixel += grayData.Stride - bitmap.Width;
            }
            // Both locks must be released before either bitmap is drawn on, saved or locked again.
            inputBitmap.UnlockBits(sourceData);
            bitmap.UnlockBits(grayData);
            return bitmap;
        }

        /// <summary>
        /// Removes one named value (not a key) under OpenRegistryPath; a missing key or a missing
        /// value does nothing. On a 64-bit system the hive is opened in its 64-bit view, so a
        /// 32-bit process reaches the same location that 64-bit tools see rather than the
        /// WOW6432Node copy. RestoreShort uses it to undo RemoveShort.
        /// </summary>
        private static void DeleteRegistryKey(RegistryHive OpenRegistryHive, string OpenRegistryPath, string DeleteName)
        {
            RegistryKey baseKey = ((!Environment.Is64BitOperatingSystem) ? RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry32) : RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry64));
            RegistryKey subKey = baseKey.OpenSubKey(OpenRegistryPath, writable: true);
            if (subKey != null && subKey.GetValueNames().Contains(DeleteName))
            {
                subKey.DeleteValue(DeleteName);
                subKey.Close();
            }
            baseKey.Dispose();
        }

        /// <summary>
        /// Adds each value as a positional parameter. OLE DB matches the '?' markers by order, not
        /// by name, so the array must follow the markers from left to right. A null entry is sent
        /// as DBNull.Value, and a null array adds nothing.
        /// </summary>
        private static void AddAccessParameters(OleDbCommand AccessCommand, object[] QueryParameters)
        {
            if (QueryParameters == null)
            {
                return;
            }
            foreach (object parameterValue in QueryParameters)
            {
                AccessCommand.Parameters.AddWithValue("?", parameterValue ?? DBNull.Value);
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' literal in Access SQL:
        /// it's becomes it''s. Null stays null.
        /// </summary>
        private static string EscapeAccessText(string InputText)
        {
            return InputText?.Replace("'", "''");
        }

        /// <summary>
        /// Escapes text for a single-quoted WQL string. Backslashes are doubled before quotes
        /// receive their backslash, because the other order would double the backslash just added.
        /// Example: a\b'c becomes a\\b\'c.
        /// </summary>
        private static string EscapeWqlText(string InputText)
        {
            return InputText?.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Opens a connection and wraps QuerySqlString, without parameters, in a data adapter. The
        /// connection is returned open; the caller fills from the adapter and then closes it.
        /// </summary>
        private static (OleDbDataAdapter, OleDbConnection) GetAccessDataAdapter(string DataBaseFile, string QuerySqlString)
        {
            OleDbConnection accessConnection = OpenAccessConnection(DataBaseFile);
            accessConnection.Open();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(new OleDbCommand(QuerySqlString, accessConnection));
            return (item: dataAdapter, item2: accessConnection);
        }

        /// <summary>
        /// Runs the query with positional parameters and returns the reader together with its open
        /// connection. The reader only works while that connection is open, so the caller reads
        /// everything first and closes the connection afterwards.
        /// </summary>
        private static (OleDbDataReader, OleDbConnection) GetAccessDataReader(string DataBaseFile, string QuerySqlString, params object[] QueryParameters)
        {
            OleDbConnection accessConnection = OpenAccessConnection(DataBaseFile);
            accessConnection.Open();
            OleDbCommand oleDbCommand = new OleDbCommand(QuerySqlString, accessConnection);
            AddAccessParameters(oleDbCommand, QueryParameters);
            OleDbDataReader dataReader = oleDbCommand.ExecuteReader();
            return (item: dataReader, item2: accessConnection);
        }

        /// <summary>
        /// Returns the first column of the first row: null when the query yields no rows, and
        /// DBNull.Value when that cell is NULL. The connection stays open for the caller to close.
        /// </summary>
        public static (object, OleDbConnection) GetAccessDataByOne(string DataBaseFile, string QuerySqlString)
        {
            OleDbConnection accessConnection = OpenAccessConnection(DataBaseFile);
            accessConnection.Open();
            OleDbCommand oleDbCommand = new OleDbCommand(QuerySqlString, accessConnection);
            object scalarValue = oleDbCommand.ExecuteScalar();
            return (item: scalarValue, item2: accessConnection);
        }

        /// <summary>
        /// Works like GetAccessDataByOne, but binds QueryParameters in order to the '?' markers.
        /// </summary>
        private static (object, OleDbConnection) GetAccessDataByOneWithParameters(string DataBaseFile, string QuerySqlString, params object[] QueryParameters)
        {
            OleDbConnection accessConnection = OpenAccessConnection(DataBaseFile);
            accessConnection.Open();
            OleDbCommand oleDbCommand = new OleDbCommand(QuerySqlString, accessConnection);
            AddAccessParameters(oleDbCommand, QueryParameters);
            object scalarValue = oleDbCommand.ExecuteScalar();
            return (item: scalarValue, item2: accessConnection);
        }

        /// <summary>
        /// Returns the bookmark that follows TempCurrentMark in the same collection, or null when
        /// it is the last one or is not in the collection. SplitPdf takes the next bookmark's page
        /// number to end the current bookmark's page range.
        /// </summary>
        private static Bookmark GetPdfNextBookMark(Bookmarks TempBookMarks, Bookmark TempCurrentMark)
        {
            foreach (Bookmark TempBookMark in TempBookMarks)
            {
                if (TempBookMark == TempCurrentMark)
                {
                    int markIndex = TempBookMarks.IndexOf(TempBookMark);
                    if (markIndex < TempBookMarks.Count - 1)
                    {
                        return TempBookMarks[markIndex + 1];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a string of StringLength characters drawn from 26 upper-case letters, 26
        /// lower-case letters and 10 digits; a length of zero gives an empty string.
        /// Enumerable.Repeat supplies the alphabet once per output character, and each copy
        /// contributes one random pick.
        /// </summary>
        private static string GetRandomString(int StringLength)
        {
            Random TempRandom = new Random();
            return new string((from s in Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", StringLength)
                               select s[TempRandom.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// True when the text contains any of the listed punctuation marks, among them double and
        /// single quotes, slash, colon, asterisk, question mark, angle brackets, pipe, period,
        /// comma and semicolon. Backslash and whitespace are not in the set.
        /// </summary>
        public static bool CheckInsertExamSpecialChar(string CheckString)
        {
            string pattern = "[\"/&\\:\\*\\?\\,\\<\\>\\|\\.\\+\\-\\=\\^\\%\\$\\#\\@\\!\\~\\`\\;\\'\\,]";
            return Regex.IsMatch(CheckString, pattern);
        }

        /// <summary>
        /// Reads one value from the same registry view that SetRegistryValue writes. Returns null
        /// when the key or the value is missing; otherwise the object's type follows the value
        /// kind, for example string for REG_SZ or int for REG_DWORD.
        /// </summary>
        private static object GetRegistryValue(RegistryHive OpenRegistryHive, string OpenRegistryPath, string RegistryName)
        {
            object result = null;
            RegistryKey baseKey = ((!Environment.Is64BitOperatingSystem) ? RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry32) : RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry64));
            RegistryKey subKey = baseKey.OpenSubKey(OpenRegistryPath);
            if (subKey != null)
            {
                result = subKey.GetValue(RegistryName);
            }
            if (result != null)
            {
                subKey.Close();
            }
            baseKey.Dispose();
            return result;
        }

        /// <summary>
        /// Returns the first match of RegexClass in ContentString, including any literal prefix the
        /// pattern matches, or an empty string when nothing matches.
        /// </summary>
        private static string GetReportContentText(Regex RegexClass, string ContentString)
        {
            Match match = RegexClass.Match(ContentString);
            string result = string.Empty;
            if (match.Success)
            {
                result = match.Value;
            }
            return result;
        }

        /// <summary>
        /// Returns every match in order of appearance, one list entry per match; repeated matches
        /// are kept.
        /// </summary>
        private static List<string> GetReportContentTexts(Regex RegexClass, string ContentString)
        {
            MatchCollection matchCollection = RegexClass.Matches(ContentString);
            List<string> matchedTexts = new List<string>();
            foreach (Match match in matchCollection)
            {
                if (match.Success)
                {
                    matchedTexts.Add(match.Value);
                }
            }
            return matchedTexts;
        }

        /// <summary>
        /// The pattern comes first and the text to search second, the reverse of Regex.Match's own
        /// argument order.
        /// </summary>
        private static bool MatchRegexStatus(string MachMode, string InputText)
        {
            return Regex.Match(InputText, MachMode).Success;
        }

        /// <summary>
        /// Builds an unopened connection to the Access file through the ACE 12.0 OLE DB provider.
        /// The path is placed into the connection string exactly as given.
        /// </summary>
        private static OleDbConnection OpenAccessConnection(string DataBaseFile)
        {
            return new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DataBaseFile + ";Persist Security Info=False;");
        }

        /// <summary>
        /// Deletes every match of each pattern in turn, applying the patterns in array order with
        /// Multiline. Example: the patterns \s and ○ turn "张 三○" into "张三". The Match check only
        /// skips Replace for a pattern with no hit; the result would be the same without it.
        /// </summary>
        private static string RemoveSpeciCharacter(string[] SpecialCharacters, string InputText)
        {
            for (int i = 0; i < SpecialCharacters.Length; i++)
            {
                if (Regex.Match(InputText, SpecialCharacters[i], RegexOptions.Multiline).Success)
                {
                    InputText = Regex.Replace(InputText, SpecialCharacters[i], string.Empty, RegexOptions.Multiline);
                }
            }
            return InputText;
        }

        /// <summary>
        /// Deletes iconcache.db under the user's local AppData when it exists; RemoveShort and
        /// RestoreShort call it after changing the icon value. The attributes are reset first
        /// because File.Delete throws on a read-only file.
        /// </summary>
        private static void SetIconCacheAttr()
        {
            string iconCacheFile = Environment.GetEnvironmentVariable("userprofile") + "\\AppData\\Local\\iconcache.db";
            if (File.Exists(iconCacheFile))
            {
                File.SetAttributes(iconCacheFile, FileAttributes.Normal);
                File.Delete(iconCacheFile);
            }
        }

        /// <summary>
        /// Writes one value and creates the key path first when it is missing. The key returned by
        /// CreateSubKey is not kept; the path is reopened writable and SetValue stores
        /// WriteRegistryValue with the given kind. The 64-bit view rule matches the other registry
        /// helpers, and writing under HKLM needs an elevated process.
        /// </summary>
        private static void SetRegistryValue(RegistryHive OpenRegistryHive, string OpenRegistryPath, string WriteRegistryName, object WriteRegistryValue, RegistryValueKind WriteKind)
        {
            RegistryKey baseKey = ((!Environment.Is64BitOperatingSystem) ? RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry32) : RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry64));
            baseKey.CreateSubKey(OpenRegistryPath, writable: true);
            RegistryKey subKey = baseKey.OpenSubKey(OpenRegistryPath, writable: true);
            if (subKey != null)
            {
                subKey.SetValue(WriteRegistryName, WriteRegistryValue, WriteKind);
                subKey.Close();
            }
            baseKey.Dispose();
        }

        /// <summary>
        /// Turns pasted text into a cleaned list of names. Text that contains a tab is treated as
        /// spreadsheet cells: newlines are dropped and every tab becomes a separator, so each cell
        /// is one entry. Other text is split per line. Each entry loses its whitespace (cell mode
        /// also drops ○, □ and £), then optionally digits, bracketed notes and a search/replace;
        /// empty results are discarded, and NameStorke sorts the final array.
        /// </summary>
        public static string[] AddText2List(string InputText, bool RemoveNumber, bool RemoveSquare, bool NameStorke, bool NameReplace, string SearchText, string ReplaceText)
        {
            List<string> nameList = new List<string>();

            if (MatchRegexStatus("\\t", InputText))
            {
                // Newlines are removed before the tabs become '\n', so only the tabs decide where
                // entries split. Example: 张三<tab>李四<tab>王五 yields three entries.
                InputText = Regex.Replace(InputText, "\n", string.Empty, RegexOptions.Multiline);
                InputText = Regex.Replace(InputText, "\t", "\n", RegexOptions.Multiline);
                string[] cells = InputText.Split(new char[1]
                {
                '\n'
                });
                string[] specialCharacters = new String[4]
                {
                    "\\s",
                    "○",
                    "□",
                    "£"
                };
                string[] cellsToClean = cells;
                foreach (string inputText in cellsToClean)
                {
                    string cleanedItem = RemoveSpeciCharacter(specialCharacters, inputText);
                    if (RemoveNumber)
                    {
                        // Removes every ASCII digit, so 李四2 becomes 李四.
                        cleanedItem = RemoveSpeciCharacter(new string[1] { "[0-9]" }, cleanedItem);
                    }
                    if (RemoveSquare)
                    {
                        // Removes parenthesised notes in ASCII or full-width brackets, matching
                        // the shortest span, plus empty bracket pairs: 李四(组长) and 李四（组长） both
                        // become 李四.
                        cleanedItem = RemoveSpeciCharacter(new string[1] { "\\(.+?\\)|\\（.+?\\）|\\(\\)|\\（\\）" }, cleanedItem);
                    }
                    // Replacing requires a non-empty search text. The main form's NameReplaceMode
                    // chooses between a regular-expression replace and a literal replace.
                    if (NameReplace && SearchText != string.Empty)
                    {
                        if (BodyForm.MainForm.NameReplaceMode)
                        {
                            cleanedItem = Regex.Replace(cleanedItem, SearchText, ReplaceText, RegexOptions.Multiline);
                        }
                        else
                        {
                            cleanedItem = cleanedItem.Replace(SearchText, ReplaceText);
                        }
                    }
                    if (cleanedItem != string.Empty)
                    {
                        nameList.Add(cleanedItem);
                    }
                }
            }
            else
            {
                string[] lines = InputText.Split(new char[1]
                {
                '\n'
                });
                // Line mode: a line that is empty before cleaning is skipped at once, and a line
                // that becomes empty after cleaning is dropped further down.
                foreach (string line in lines)
                {
                    if (line != string.Empty)
                    {
                        // \s also removes the '\r' left at the end of each line when text with
                        // Windows line breaks is split on '\n'.
                        string cleanedItem = RemoveSpeciCharacter(new string[1] { "\\s" }, line);
                        if (RemoveNumber)
                        {
                            cleanedItem = RemoveSpeciCharacter(new string[1] { "[0-9]" }, cleanedItem);
                        }
                        if (RemoveSquare)
                        {
                            cleanedItem = RemoveSpeciCharacter(new string[1] { "\\(.+?\\)|\\（.+?\\）|\\(\\)|\\（\\）" }, cleanedItem);
                        }
                        if (NameReplace && SearchText != string.Empty)
                        {
                            if (BodyForm.MainForm.NameReplaceMode)
                            {
                                cleanedItem = Regex.Replace(cleanedItem, SearchText, ReplaceText, RegexOptions.Multiline);
                            }
                            else
                            {
                                cleanedItem = cleanedItem.Replace(SearchText, ReplaceText);
                            }
                        }
                        if (cleanedItem != string.Empty)
                        {
                            nameList.Add(cleanedItem);
                        }
                    }
                }
            }
            string[] names = nameList.ToArray();
            if (NameStorke)
            {
                // The current thread's culture is switched to this culture and stays switched
                // after the call returns. Array.Sort then orders the names using that culture's
                // string comparison.
                CultureInfo cultureInfo = new CultureInfo(133124);
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Array.Sort(names);
            }
            return names;
        }

        /// <summary>
        /// Places the image from AddBackGroundImageFileName behind every page as a background
        /// artifact and saves the result as a new PDF. The alignment indexes follow the same order
        /// as GetHorizontalAlignment and GetVerticalAlignment; an index outside their range leaves
        /// the artifact's default alignment. The image file is opened once for each page.
        /// </summary>
        [Obsolete]
        public static void AddWaterMark2Pdf(string DocuementFileName, string SaveFileName, float WaterMarkOpactiyNum, string WaterMarkRotateDegNum, int WaterMarkHorAlignIndex, int WaterMarkVerAlignIndex, string AddBackGroundImageFileName)
        {
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocuementFileName))
            {
                foreach (Aspose.Pdf.Page page in document.Pages)
                {
                    BackgroundArtifact backgroundArtifact = new BackgroundArtifact
                    {
                        BackgroundImage = File.OpenRead(AddBackGroundImageFileName)
                    };
                    switch (WaterMarkHorAlignIndex)
                    {
                        case 0:
                            backgroundArtifact.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.None;
                            break;
                        case 1:
                            backgroundArtifact.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                            break;
                        case 2:
                            backgroundArtifact.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                            break;
                        case 3:
                            backgroundArtifact.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                            break;
                        case 4:
                            backgroundArtifact.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Justify;
                            break;
                        case 5:
                            backgroundArtifact.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.FullJustify;
                            break;
                    }
                    switch (WaterMarkVerAlignIndex)
                    {
                        case 0:
                            backgroundArtifact.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.None;
                            break;
                        case 1:
                            backgroundArtifact.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                            break;
                        case 2:
                            backgroundArtifact.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                            break;
                        case 3:
                            backgroundArtifact.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                            break;
                    }
                    // The rotation text must be a whole number: "45" works, while "45.5" or an
                    // empty string makes Convert.ToInt32 throw FormatException.
                    backgroundArtifact.Rotation = Convert.ToInt32(WaterMarkRotateDegNum);
                    backgroundArtifact.Opacity = WaterMarkOpactiyNum;
                    page.Artifacts.Add(backgroundArtifact);
                    backgroundArtifact.Dispose();
                }
                document.Save(SaveFileName, Aspose.Pdf.SaveFormat.Pdf);
            }
        }

        /// <summary>
        /// Adds an image or a text watermark to every page and saves to SaveFileName. A non-empty
        /// AddImageFileName selects image mode: FullScreenMode tiles watermark artifacts across the
        /// page, otherwise one ImageStamp of the given size is placed by alignment. Without an
        /// image, a text artifact is built from the font, size and color, then tiled, placed at the
        /// custom position or left to its alignment. The rotation must be whole-number text.
        /// </summary>
        public static void AddWaterMark2Pdf(string DocuementFileName, string SaveFileName, string WaterMarkContent, float WaterMarkOpactiyNum, string WaterMarkRotateDegNum, int WaterMarkHorAlignIndex, int WaterMarkVerAlignIndex, Color WaterMarkFontColor, string WaterMarkFontName = "宋体", float WaterMarkFontSize = 12, string AddImageFileName = "", string AddImageHeight = "100", string AddImageWidth = "100", bool FullScreenMode = false, int WaterDmi_Hor = 25, int WaterDmi_Ver = 25, bool CustomPostion = false, double CustomPostion_X = 0, double CustomPostion_Y = 0)
        {
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocuementFileName))
            {
                foreach (Aspose.Pdf.Page page in document.Pages)
                {
                    double pageWidth = page.Rect.Width;
                    // Tile counts for full-screen mode: rows step by the vertical spacing and
                    // columns by the horizontal one. On a 595 x 842 pt page with both spacings
                    // at 25, 842/25 = 33 and 595/25 = 23; the inclusive loops give 34 x 24 = 816
                    // placements per page.
                    int tileRows = (int)(page.Rect.Height / WaterDmi_Ver);
                    int tileColumns = (int)(pageWidth / WaterDmi_Hor);
                    // Each image branch ends with continue, so a page that receives an image never
                    // reaches the text block below; image and text watermarks are never combined
                    // on one page.
                    if (!string.IsNullOrEmpty(AddImageFileName))
                    {
                        // These locks only exclude other code that locks the same page or artifact
                        // object; this method itself walks the pages on one thread.
                        lock (page)
                        {
                            if (FullScreenMode)
                            {
                                for (int i = 0; i <= tileRows; i++)
                                {
                                    for (int j = 0; j <= tileColumns; j++)
                                    {
                                        // A new artifact is created for every grid cell, each
                                        // loading the image file, so every tile is its own object.
                                        WatermarkArtifact imageArtifact = new WatermarkArtifact();
                                        imageArtifact.ArtifactHorizontalAlignment = GetHorizontalAlignment(WaterMarkHorAlignIndex);
                                        imageArtifact.ArtifactVerticalAlignment = GetVerticalAlignment(WaterMarkVerAlignIndex);
                                        imageArtifact.Rotation = Convert.ToInt32(WaterMarkRotateDegNum);
                                        imageArtifact.Opacity = WaterMarkOpactiyNum;
                                        imageArtifact.IsBackground = false;
                                        imageArtifact.SetImage(AddImageFileName);
                                        // Tile (row i, column j) sits at x = j × WaterDmi_Hor and
                                        // y = i × WaterDmi_Ver; with both spacings at 25, row 2
                                        // column 3 lands at (75, 50).
                                        imageArtifact.Position = new Aspose.Pdf.Point(j * WaterDmi_Hor, i * WaterDmi_Ver);
                                        WatermarkArtifact imageArtifactLock = imageArtifact;
                                        lock (imageArtifactLock)
                                        {
                                            page.Artifacts.Add(imageArtifact);
                                        }
                                    }
                                }
                                continue;
                            }
                            // Width and height come from text through double.Parse, which follows
                            // the current culture and throws on non-numbers. Both indents are
                            // fixed at 100.
                            ImageStamp imageStamp = new ImageStamp(AddImageFileName)
                            {
                                Opacity = WaterMarkOpactiyNum,
                                RotateAngle = Convert.ToInt32(WaterMarkRotateDegNum),
                                Width = double.Parse(AddImageWidth),
                                Height = double.Parse(AddImageHeight),
                                HorizontalAlignment = GetHorizontalAlignment(WaterMarkHorAlignIndex),
                                VerticalAlignment = GetVerticalAlignment(WaterMarkVerAlignIndex),
                                XIndent = 100.0,
                                YIndent = 100.0
                            };
                            page.AddStamp(imageStamp);
                            continue;
                        }
                    }
                    lock (page)
                    {
                        WatermarkArtifact textArtifact = new WatermarkArtifact();
                        // Only the red, green and blue parts of WaterMarkFontColor are used;
                        // transparency comes from WaterMarkOpactiyNum instead.
                        // FontRepository.FindFont looks the font up by its name.
                        TextState state = new TextState
                        {
                            Font = FontRepository.FindFont(WaterMarkFontName),
                            FontSize = WaterMarkFontSize,
                            ForegroundColor = Aspose.Pdf.Color.FromArgb(WaterMarkFontColor.R, WaterMarkFontColor.G, WaterMarkFontColor.B)
                        };
                        textArtifact.SetTextAndState(WaterMarkContent, state);
                        textArtifact.ArtifactHorizontalAlignment = GetHorizontalAlignment(WaterMarkHorAlignIndex);
                        textArtifact.ArtifactVerticalAlignment = GetVerticalAlignment(WaterMarkVerAlignIndex);
                        textArtifact.Rotation = Convert.ToInt32(WaterMarkRotateDegNum);
                        textArtifact.Opacity = WaterMarkOpactiyNum;
                        textArtifact.IsBackground = false;
                        // The custom position only lasts outside FullScreenMode, because the
                        // tiling loop below overwrites Position at every grid point.
                        if (CustomPostion)
                        {
                            textArtifact.Position = new Aspose.Pdf.Point(CustomPostion_X, CustomPostion_Y);
                        }
                        WatermarkArtifact textArtifactLock = textArtifact;
                        lock (textArtifactLock)
                        {
                            if (FullScreenMode)
                            {
                                // The single text artifact is moved to and added at each point of
                                // the same tile grid that the image mode uses.
                                for (int k = 0; k <= tileRows; k++)
                                {
                                    for (int l = 0; l <= tileColumns; l++)
                                    {
                                        textArtifact.Position = new Aspose.Pdf.Point(l * WaterDmi_Hor, k * WaterDmi_Ver);
                                        page.Artifacts.Add(textArtifact);
                                    }
                                }
                            }
                            else
                            {
                                page.Artifacts.Add(textArtifact);
                            }
                        }
                    }
                }
                document.Save(SaveFileName, Aspose.Pdf.SaveFormat.Pdf);
            }
        }

        /// <summary>
        /// Shared by the watermark methods. The index order matches the switch in the obsolete
        /// overload, and any index outside 0-5 falls back to None.
        /// </summary>
        private static HorizontalAlignment GetHorizontalAlignment(int index)
        {
            return index switch
            {
                0 => HorizontalAlignment.None,
                1 => HorizontalAlignment.Left,
                2 => HorizontalAlignment.Center,
                3 => HorizontalAlignment.Right,
                4 => HorizontalAlignment.Justify,
                5 => HorizontalAlignment.FullJustify,
                _ => HorizontalAlignment.None,
            };
        }

        /// <summary>
        /// The vertical counterpart covers indexes 0-3 (None, Top, Center, Bottom); anything else
        /// gives None.
        /// </summary>
        private static VerticalAlignment GetVerticalAlignment(int index)
        {
            return index switch
            {
                0 => VerticalAlignment.None,
                1 => VerticalAlignment.Top,
                2 => VerticalAlignment.Center,
                3 => VerticalAlignment.Bottom,
                _ => VerticalAlignment.None,
            };
        }

        /// <summary>
        /// Divides by 1024³ = 1073741824, so 8589934592 bytes gives 8.0 binary gigabytes.
        /// </summary>
        public static double Byte2GB(long byteNumber)
        {
            return byteNumber / Math.Pow(1024.0, 3.0);
        }

        /// <summary>
        /// Builds Access UPDATE statements that rewrite tokens inside Report_Detail.Content for one
        /// report but does not run them; the caller executes the list. ChangeType "所有项目", the entry
        /// GetReportItems puts first, targets every row: Kind tokens are rewritten report-wide and
        /// Raid tokens row by row. Any other ChangeType targets rows whose Item= value equals it
        /// and can rename the item and rewrite its Kind and Raid tokens, with each statement
        /// limited to the row's Content as read.
        /// </summary>
        public static List<string> ChangeExamReportContent(string DataBaseFile, string ReportId, string ChangeType, bool ChangeItemName, bool ChangeItemDataFormat, bool ChangeItemRaid, string ChangeItemText, string ChangeItemDataFormatText, string ChangeItemRaidText, string ItemDataFormatText = "", string ItemRaidText = "")
        {
            List<string> result = new List<string>();
            new List<string>();
            (OleDbDataReader oleDbDataReader, OleDbConnection accessConnection) = GetAccessDataReader(DataBaseFile, VF_Report.QueryContent(), ReportId);
            // The query text comes from VF_Report.QueryContent() and takes ReportId as its single
            // positional parameter.
            while (oleDbDataReader.Read())
            {
                string content = oleDbDataReader["Content"].ToString();
                if (string.Compare(ChangeType, "所有项目", StringComparison.Ordinal) == 0)
                {
                    if (ChangeItemDataFormat)
                    {
                        // The whole matched text is replaced by "Kind=" plus the new text.
                        // Example: a match Kind=A with ChangeItemDataFormatText B gives
                        // Replace(Content,'Kind=A','Kind=B') WHERE ReportID=<id>, with no Content
                        // filter, so every row of the report holding that token changes.
                        foreach (string kindText in GetReportContentTexts(VF_Report.KindFormat_Regex, content))
                        {
                            result.Add("UPDATE Report_Detail SET Content = Replace(Content,'" + EscapeAccessText(kindText) + "','Kind=" + EscapeAccessText(ChangeItemDataFormatText) + "') WHERE ReportID=" + ReportId);
                        }
                    }
                    // Without a raid change the loop moves straight on to the next row. The raid
                    // statements below are pinned to one row by its full Content text.
                    if (!ChangeItemRaid)
                    {
                        continue;
                    }
                    foreach (string raidText in GetReportContentTexts(VF_Report.RaidFormat_Regex, content))
                    {
                        result.Add("UPDATE Report_Detail SET Content = Replace(Content,'" + EscapeAccessText(raidText) + "','Raid=" + EscapeAccessText(ChangeItemRaidText) + "') WHERE ReportID=" + ReportId + " AND Content='" + EscapeAccessText(content) + "'");
                    }
                }
                else if (string.Compare(ChangeType, GetReportContentText(VF_Report.ExamItemFormat_Regex, content).Replace("Item=", string.Empty), StringComparison.Ordinal) == 0)
                {
                    if (ChangeItemName)
                    {
                        // Every text value spliced into these statements passes through
                        // EscapeAccessText so embedded quotes stay inside their literals; ReportId
                        // is inserted as written.
                        result.Add("UPDATE Report_Detail SET Content = Replace(Content,'Item=" + EscapeAccessText(ChangeType) + "','Item=" + EscapeAccessText(ChangeItemText) + "') WHERE ReportID=" + ReportId + " AND Content = '" + EscapeAccessText(content) + "'");
                    }
                    if (ChangeItemDataFormat)
                    {
                        result.Add("UPDATE Report_Detail SET Content = Replace(Content,'Kind=" + EscapeAccessText(ItemDataFormatText) + "','Kind=" + EscapeAccessText(ChangeItemDataFormatText) + "') WHERE ReportID=" + ReportId + " AND Content = '" + EscapeAccessText(content) + "'");
                    }
                    if (ChangeItemRaid)
                    {
                        result.Add("UPDATE Report_Detail SET Content = Replace(Content,'Raid=" + EscapeAccessText(ItemRaidText) + "','Raid=" + EscapeAccessText(ChangeItemRaidText) + "') WHERE ReportID=" + ReportId + " AND Content = '" + EscapeAccessText(content) + "'");
                    }
                }
            }
            accessConnection.Close();
            return result;
        }

        /// <summary>
        /// Writes format rows into Report_Detail for a line of grid cells. Row mode walks columns
        /// RowMode_Col_Start to RowMode_Col_End on RowMode_Row. Column mode walks rows
        /// ColMode_Row_Start to ColMode_Row_End in ColMode_Col. Both ends are inclusive and parsed
        /// with int.Parse. The caller sets the progress bar's Maximum and Step, and the bar is
        /// reset to 0 between phases. The bar is stepped and reset on its own thread.
        /// </summary>
        public static void ChangeExamReportParaContent(string DataBaseFile, string ReportId, bool isRowMode, string DataFormatKind, string DataFormatRaid, string DataFormatNumberPointSelectIndex, string DataFormatFontSetString, string RowMode_Row, string RowMode_Col_Start, string RowMode_Col_End, string RowMode_ItemName, string RowMode_ItemSelector, bool RowMode_InsertSameItemSelector, string ColMode_Col, string ColMode_Row_Start, string ColMode_Row_End, string ColMode_ItemName, string ColMode_ItemSelector, bool ColMode_InsertSameItemItem, ProgressBar ChangeExamReporParaProgressBar)
        {
            // OLE DB binds these four '?' markers by position, so every insert below must add
            // ReportID, Kind, Item and Content in that order; the provider ignores the "@..."
            // names.
            string cmdText = "INSERT INTO Report_Detail (ReportID,Kind,Item,Content) Values (?,?,?,?)";
            using (OleDbConnection oleDbConnection = OpenAccessConnection(DataBaseFile))
            {
                oleDbConnection.Open();
                using (OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection))
                {
                    string reportIdParameterName = "@ReportID";
                    string kindParameterName = "@Kind";
                    string itemParameterName = "@Item";
                    string contentParameterName = "@Content";
                    string kind2Text = "单个项目";
                    string numberMask = "999";
                    string reserveDecText = "ReserveDec=0";
                    // cellKeys and dataStrings are sets, so repeated cells or identical content
                    // strings collapse into one entry. cellDataStrings later maps each cell key to
                    // at most one content string.
                    HashSet<string> cellKeys = new HashSet<string>();
                    HashSet<string> dataStrings = new HashSet<string>();
                    Dictionary<string, string> cellDataStrings = new Dictionary<string, string>();
                    // A font setting must have exactly three comma-separated parts; anything else,
                    // including null or empty, becomes "宋体,11,0".
                    DataFormatFontSetString = ((string.IsNullOrEmpty(DataFormatFontSetString) || DataFormatFontSetString.Split(new char[1] { ',' }).Length != 3) ? "宋体,11,0" : DataFormatFontSetString);
                    // The selected index sets both the GridFormatText mask and the ReserveDec
                    // token. An index outside "0"-"5" keeps the "999" and ReserveDec=0 defaults.
                    switch (DataFormatNumberPointSelectIndex)
                    {
                        case "0":
                            numberMask = "999";
                            reserveDecText = "ReserveDec=0";
                            break;
                        case "1":
                            numberMask = "999.9";
                            reserveDecText = "ReserveDec=1";
                            break;
                        case "2":
                            numberMask = "999.99";
                            reserveDecText = "ReserveDec=2";
                            break;
                        case "3":
                            numberMask = "999%";
                            reserveDecText = "ReserveDec=3";
                            break;
                        case "4":
                            numberMask = "999.9%";
                            reserveDecText = "ReserveDec=4";
                            break;
                        case "5":
                            numberMask = "999.99%";
                            reserveDecText = "ReserveDec=5";
                            break;
                    }
                    if (isRowMode)
                    {
                        // Both bounds are inclusive and parsed with int.Parse on every pass, so
                        // start 2 and end 4 give columns 2, 3 and 4.
                        for (int i = int.Parse(RowMode_Col_Start); i <= int.Parse(RowMode_Col_End); i++)
                        {
                            ChangeExamReporParaProgressBar.Invoke(new Action(ChangeExamReporParaProgressBar.PerformStep));
                            // Cell keys have the form "row|column"; row 5, column 3 is "5|3". The
                            // same text is written to the Item column below.
                            string cellKey = string.Format("{0}|{1}", RowMode_Row, i);
                            // Every item × selector × kind combination yields one content string,
                            // so two items, three selectors and one kind make six.
                            string[] selectors = RowMode_ItemSelector.Split(new char[1] { '|' });
                            string[] itemNames = RowMode_ItemName.Split(new char[1] { '|' });
                            string[] kinds = DataFormatKind.Split(new char[1] { '|' });
                            foreach (string itemName in itemNames)
                            {
                                string[] selectorsForItem = selectors;
                                foreach (string selector in selectorsForItem)
                                {
                                    string[] kindsForSelector = kinds;
                                    foreach (string kind in kindsForSelector)
                                    {
                                        // An '@' in a selector marks a multi-selector sum. "X@Y"
                                        // for item A becomes "GridItem=A#X，A#Y" joined with a
                                        // full-width comma, and Kind2 becomes the multi-item sum
                                        // label for that selector alone.
                                        string[] summedSelectors = selector.Split(new char[1] { '@' });
                                        string rowItemPart = "Item=" + itemName + "&vftab;Selector=" + selector;
                                        DataFormatKind = kind;
                                        kind2Text = "单个项目";
                                        if (summedSelectors.Length > 1)
                                        {
                                            rowItemPart = string.Empty;
                                            kind2Text = "多项合计";
                                            string[] summedSelectorsForJoin = summedSelectors;
                                            foreach (string summedSelector in summedSelectorsForJoin)
                                            {
                                                rowItemPart = rowItemPart + itemName + "#" + summedSelector + "，";
                                            }
                                            rowItemPart = ("GridItem=" + rowItemPart).TrimEnd('，');
                                        }
                                        // The content fields are joined by &vftab;: Bool:Kind=K,
                                        // Kind2=label, Raid=R, ReserveDec=n, then either
                                        // Item=A&vftab;Selector=S or a GridItem= list. Example:
                                        // kind 得票数, raid 全体, index "1", item 张三 and selector 同意
                                        // give
                                        // Bool:Kind=得票数&vftab;Kind2=单个项目&vftab;Raid=全体&vftab;ReserveDec=1&vftab;Item=张三&vftab;Selector=同意.
                                        StringBuilder dataStringBuilder = new StringBuilder();
                                        dataStringBuilder.Append("Bool:Kind=" + DataFormatKind + "&vftab;");
                                        dataStringBuilder.Append("Kind2=" + kind2Text + "&vftab;");
                                        dataStringBuilder.Append("Raid=" + DataFormatRaid + "&vftab;");
                                        dataStringBuilder.Append(reserveDecText + "&vftab;" + rowItemPart);
                                        dataStrings.Add(dataStringBuilder.ToString());
                                        cellKeys.Add(cellKey);
                                        dataStringBuilder.Clear();
                                    }
                                }
                            }
                            // Four format rows go in for each cell: the number mask, the font
                            // string, alignment "4" and an empty border. Parameters.Clear after
                            // each insert leaves the command ready for the next four values.
                            oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                            oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatText");
                            oleDbCommand.Parameters.AddWithValue(itemParameterName, $"{RowMode_Row}|{i}");
                            oleDbCommand.Parameters.AddWithValue(contentParameterName, numberMask);
                            oleDbCommand.ExecuteNonQuery();
                            oleDbCommand.Parameters.Clear();
                            oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                            oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatFont");
                            oleDbCommand.Parameters.AddWithValue(itemParameterName, $"{RowMode_Row}|{i}");
                            oleDbCommand.Parameters.AddWithValue(contentParameterName, DataFormatFontSetString);
                            oleDbCommand.ExecuteNonQuery();
                            oleDbCommand.Parameters.Clear();
                            oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                            oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatTextAlign");
                            oleDbCommand.Parameters.AddWithValue(itemParameterName, $"{RowMode_Row}|{i}");
                            oleDbCommand.Parameters.AddWithValue(contentParameterName, "4");
                            oleDbCommand.ExecuteNonQuery();
                            oleDbCommand.Parameters.Clear();
                            oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                            oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatBorder");
                            oleDbCommand.Parameters.AddWithValue(itemParameterName, $"{RowMode_Row}|{i}");
                            oleDbCommand.Parameters.AddWithValue(contentParameterName, string.Empty);
                            oleDbCommand.ExecuteNonQuery();
                            oleDbCommand.Parameters.Clear();
                        }
                        ChangeExamReporParaProgressBar.Invoke(new Action(() => ChangeExamReporParaProgressBar.Value = 0));
                        // The second pass pairs cells with content strings in the sets'
                        // enumeration order. A Dictionary key can be added only once, so each cell
                        // keeps the first string it accepts.
                        foreach (string cellKey in cellKeys)
                        {
                            ChangeExamReporParaProgressBar.Invoke(new Action(ChangeExamReporParaProgressBar.PerformStep));
                            foreach (string dataString in dataStrings)
                            {
                                // With InsertSameItemSelector off, a string already given to
                                // another cell is skipped. Cells {1|2, 1|3} and strings {S1, S2}
                                // become 1|2→S1 and 1|3→S2, and a cell left over after the strings
                                // run out gets none. With the option on, every cell takes the
                                // first string, S1.
                                if (!RowMode_InsertSameItemSelector)
                                {
                                    if (!cellDataStrings.ContainsKey(cellKey) && !cellDataStrings.ContainsValue(dataString))
                                    {
                                        cellDataStrings.Add(cellKey, dataString);
                                    }
                                }
                                else if (!cellDataStrings.ContainsKey(cellKey))
                                {
                                    cellDataStrings.Add(cellKey, dataString);
                                }
                            }
                        }
                        ChangeExamReporParaProgressBar.Invoke(new Action(() => ChangeExamReporParaProgressBar.Value = 0));
                        // The third pass writes one GridFormatData row per paired cell, with the
                        // chosen content string in its Content column.
                        foreach (KeyValuePair<string, string> cellEntry in cellDataStrings)
                        {
                            ChangeExamReporParaProgressBar.Invoke(new Action(ChangeExamReporParaProgressBar.PerformStep));
                            oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                            oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatData");
                            oleDbCommand.Parameters.AddWithValue(itemParameterName, cellEntry.Key);
                            oleDbCommand.Parameters.AddWithValue(contentParameterName, cellEntry.Value);
                            oleDbCommand.ExecuteNonQuery();
                            oleDbCommand.Parameters.Clear();
                        }
                        ChangeExamReporParaProgressBar.Invoke(new Action(() => ChangeExamReporParaProgressBar.Value = 0));
                        // Row mode ends here; the column-mode code below only runs when isRowMode
                        // is false.
                        return;
                    }
                    // Column mode walks the rows of one column. It splits item names and raids on
                    // '|', so a batch value from GetExamRaidInfo such as "A|B|A，B" gives three
                    // raids. ColMode_ItemSelector is used whole and split only on '@' for sums,
                    // and DataFormatKind is used as passed.
                    string columnItemPart = string.Empty;
                    for (int l = int.Parse(ColMode_Row_Start); l <= int.Parse(ColMode_Row_End); l++)
                    {
                        ChangeExamReporParaProgressBar.Invoke(new Action(ChangeExamReporParaProgressBar.PerformStep));
                        // Here the cell key is "row|column" with the row varying: rows 3 to 5 in
                        // column 2 give 3|2, 4|2 and 5|2.
                        string cellKey = string.Format("{0}|{1}", l, ColMode_Col);
                        string[] itemNames = ColMode_ItemName.Split(new char[1] { '|' });
                        string[] raids = DataFormatRaid.Split(new char[1] { '|' });
                        string[] itemNamesForCell = itemNames;
                        foreach (string itemName in itemNamesForCell)
                        {
                            string[] raidsForItem = raids;
                            foreach (string raid in raidsForItem)
                            {
                                DataFormatRaid = raid;
                                string[] summedSelectors = ColMode_ItemSelector.Split(new char[1] { '@' });
                                columnItemPart = "Item=" + itemName + "&vftab;Selector=" + ColMode_ItemSelector;
                                if (summedSelectors.Length > 1)
                                {
                                    columnItemPart = string.Empty;
                                    kind2Text = "多项合计";
                                    string[] summedSelectorsForJoin = summedSelectors;
                                    foreach (string summedSelector in summedSelectorsForJoin)
                                    {
                                        columnItemPart = columnItemPart + itemName + "#" + summedSelector + "，";
                                    }
                                    columnItemPart = ("GridItem=" + columnItemPart).TrimEnd('，');
                                }
                                StringBuilder dataStringBuilder = new StringBuilder();
                                dataStringBuilder.Append("Bool:Kind=" + DataFormatKind + "&vftab;");
                                dataStringBuilder.Append("Kind2=" + kind2Text + "&vftab;");
                                dataStringBuilder.Append("Raid=" + DataFormatRaid + "&vftab;");
                                dataStringBuilder.Append(reserveDecText + "&vftab;" + columnItemPart);
                                cellKeys.Add(cellKey);
                                dataStrings.Add(dataStringBuilder.ToString());
                                dataStringBuilder.Clear();
                            }
                        }
                        oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                        oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatText");
                        oleDbCommand.Parameters.AddWithValue(itemParameterName, cellKey);
                        oleDbCommand.Parameters.AddWithValue(contentParameterName, numberMask);
                        oleDbCommand.ExecuteNonQuery();
                        oleDbCommand.Parameters.Clear();
                        oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                        oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatFont");
                        oleDbCommand.Parameters.AddWithValue(itemParameterName, cellKey);
                        oleDbCommand.Parameters.AddWithValue(contentParameterName, DataFormatFontSetString);
                        oleDbCommand.ExecuteNonQuery();
                        oleDbCommand.Parameters.Clear();
                        oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                        oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatTextAlign");
                        oleDbCommand.Parameters.AddWithValue(itemParameterName, cellKey);
                        oleDbCommand.Parameters.AddWithValue(contentParameterName, "4");
                        oleDbCommand.ExecuteNonQuery();
                        oleDbCommand.Parameters.Clear();
                        oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                        oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatBorder");
                        oleDbCommand.Parameters.AddWithValue(itemParameterName, cellKey);
                        oleDbCommand.Parameters.AddWithValue(contentParameterName, string.Empty);
                        oleDbCommand.ExecuteNonQuery();
                        oleDbCommand.Parameters.Clear();
                    }
                    // The pairing and GridFormatData passes repeat the row-mode logic, with
                    // ColMode_InsertSameItemItem in place of RowMode_InsertSameItemSelector.
                    ChangeExamReporParaProgressBar.Invoke(new Action(() => ChangeExamReporParaProgressBar.Value = 0));
                    foreach (string cellKey in cellKeys)
                    {
                        ChangeExamReporParaProgressBar.Invoke(new Action(ChangeExamReporParaProgressBar.PerformStep));
                        foreach (string dataString in dataStrings)
                        {
                            if (!ColMode_InsertSameItemItem)
                            {
                                if (!cellDataStrings.ContainsKey(cellKey) && !cellDataStrings.ContainsValue(dataString))
                                {
                                    cellDataStrings.Add(cellKey, dataString);
                                }
                            }
                            else if (!cellDataStrings.ContainsKey(cellKey))
                            {
                                cellDataStrings.Add(cellKey, dataString);
                            }
                        }
                    }
                    ChangeExamReporParaProgressBar.Invoke(new Action(() => ChangeExamReporParaProgressBar.Value = 0));
                    foreach (KeyValuePair<string, string> cellEntry in cellDataStrings)
                    {
                        ChangeExamReporParaProgressBar.Invoke(new Action(ChangeExamReporParaProgressBar.PerformStep));
                        oleDbCommand.Parameters.AddWithValue(reportIdParameterName, ReportId);
                        oleDbCommand.Parameters.AddWithValue(kindParameterName, "GridFormatData");
                        oleDbCommand.Parameters.AddWithValue(itemParameterName, cellEntry.Key);
                        oleDbCommand.Parameters.AddWithValue(contentParameterName, cellEntry.Value);
                        oleDbCommand.ExecuteNonQuery();
                        oleDbCommand.Parameters.Clear();
                    }
                    ChangeExamReporParaProgressBar.Invoke(new Action(() => ChangeExamReporParaProgressBar.Value = 0));
                }
            }
        }

        /// <summary>
        /// Returns an UPDATE that renames a computer across all Result_Essinfo rows but does not
        /// run it. Access Replace works on substrings, so renaming PC1 to PC2 also turns PC10 into
        /// PC20.
        /// </summary>
        public static string ChangeUnitExamComputerName(string ComputerName, string NewComputerName)
        {
            return "Update Result_Essinfo SET CompName = Replace(CompName,'" + EscapeAccessText(ComputerName) + "','" + EscapeAccessText(NewComputerName) + "')";
        }

        /// <summary>
        /// Works like ChangeUnitExamComputerName for the PicPath column; swapping a prefix such as
        /// D:\a for E:\a rewrites every stored path that contains it.
        /// </summary>
        public static string ChangeUnitExamPicPath(string PicPath, string NewPicPath)
        {
            return "Update Result_Essinfo SET PicPath = Replace(PicPath,'" + EscapeAccessText(PicPath) + "','" + EscapeAccessText(NewPicPath) + "')";
        }

        /// <summary>
        /// Windows 10 and 11 both report major version 10, so the build number tells them apart:
        /// builds up to 22000 count as "10" and later ones as "11". Any other major version returns
        /// an empty string.
        /// </summary>
        public static string Check_11_Or_10_Version()
        {
            string result = string.Empty;
            if (Environment.OSVersion.Version.Major == 10 && Environment.OSVersion.Version.Build <= 22000)
            {
                result = "10";
            }
            else if (Environment.OSVersion.Version.Major == 10 && Environment.OSVersion.Version.Build > 22000)
            {
                result = "11";
            }
            return result;
        }

        /// <summary>
        /// Re-encodes an image with Aspose.Imaging. The format options are filled from the source
        /// extension, but only while NeedCompress is false; the target extension then picks which
        /// options object is used for saving. When source and target formats differ, the target's
        /// options keep their defaults. Extensions compare case-sensitively, and a target other
        /// than .jpg, .jpeg, .png, .bmp, .svg or .tif saves nothing.
        /// </summary>
        public static void CompressImage(string ImageFileName, string SavedFileName, JpegCompressionMode Compress_Jpeg_Mode, JpegCompressionColorMode Compress_Jpeg_ColorMode, int Compress_Jpeg_Quailty, int Compress_Png_Level, PngColorType Compress_Png_ColorType, BitmapCompression Compress_Bmp_Compression, int Compress_Bmp_Bits_Pixel, bool NeedCompress = false)
        {
            using (Image image = Image.Load(ImageFileName))
            {
                string extension = Path.GetExtension(ImageFileName);
                JpegOptions jpegOptions = new JpegOptions();
                PngOptions pngOptions = new PngOptions();
                BmpOptions bmpOptions = new BmpOptions();
                TiffOptions tiffOptions = new TiffOptions(TiffExpectedFormat.Default);
                if (!NeedCompress)
                {
                    switch (extension)
                    {
                        case ".jpg":
                            jpegOptions.CompressionType = Compress_Jpeg_Mode;
                            jpegOptions.ColorType = Compress_Jpeg_ColorMode;
                            jpegOptions.Quality = Compress_Jpeg_Quailty;
                            break;
                        case ".jpeg":
                            jpegOptions.CompressionType = Compress_Jpeg_Mode;
                            jpegOptions.ColorType = Compress_Jpeg_ColorMode;
                            jpegOptions.Quality = Compress_Jpeg_Quailty;
                            break;
                        case ".png":
                            pngOptions.CompressionLevel = Compress_Png_Level;
                            pngOptions.ColorType = Compress_Png_ColorType;
                            break;
                        case ".bmp":
                            bmpOptions.Compression = Compress_Bmp_Compression;
                            bmpOptions.BitsPerPixel = Compress_Bmp_Bits_Pixel;
                            // Run-length compression gets a palette of matching depth: Rle4 with 4
                            // bits gets a 4-bit palette, Rle8 with 8 bits an 8-bit palette, and
                            // every other combination a two-color monochrome palette.
                            if (Compress_Bmp_Compression == BitmapCompression.Rle4 && Compress_Bmp_Bits_Pixel == 4)
                            {
                                bmpOptions.Palette = ColorPaletteHelper.Create4Bit();
                            }
                            else if (Compress_Bmp_Compression == BitmapCompression.Rle8 && Compress_Bmp_Bits_Pixel == 8)
                            {
                                bmpOptions.Palette = ColorPaletteHelper.Create8Bit();
                            }
                            else
                            {
                                bmpOptions.Palette = ColorPaletteHelper.CreateMonochrome();
                            }
                            break;
                    }
                }
                string targetExtension = Path.GetExtension(SavedFileName);
                if (!(targetExtension == ".jpg" || targetExtension == ".jpeg"))
                {
                    if (targetExtension == ".png")
                    {
                        image.Save(SavedFileName, pngOptions);
                    }
                    else if (targetExtension == ".bmp")
                    {
                        image.Save(SavedFileName, bmpOptions);
                    }
                    else if (targetExtension == ".svg")
                    {
                        // SVG output is saved with the library's default options.
                        image.Save(SavedFileName);
                    }
                    else if (targetExtension == ".tif")
                    {
                        // TIFF output is written with one 8-bit sample per pixel and MinIsBlack
                        // photometrics, which is grayscale with 0 as black.
                        tiffOptions.BitsPerSample = new ushort[1] { 8 };
                        tiffOptions.Photometric = TiffPhotometrics.MinIsBlack;
                        image.Save(SavedFileName, tiffOptions);
                    }
                }
                else
                {
                    image.Save(SavedFileName, jpegOptions);
                }
            }
        }

        /// <summary>
        /// Optimizes a PDF into SavedFileName and leaves the source file unchanged. The web option
        /// runs Optimize first. Image quality, the maximum DPI (only when above 0) and Flate
        /// encoding go into ImageCompressionOptions, and the stream, object and font switches are
        /// applied in the single OptimizeResources call before saving.
        /// </summary>
        public static void CompressPDF(string DocumentFileName, string SavedFileName, bool CompressPDF_WEB, bool CommpressPDF_CompressImage, int CompressPDF_CompressImageQuailty, int CompressPDF_ImageMaxDPI, ImageCompressionVersion CompressPDF_CompressImageVersion, bool CompressPDF_UseFlateCode, bool CompressPDF_RemoveUnUseStream, bool CompressPDF_LinkeSameStream, bool CompressPDF_CancelEmbedFont, bool CompressPDF_RemoveForms, bool CompressPDF_RemoveUnUseObject)
        {
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocumentFileName))
            {
                OptimizationOptions optimizationOptions = new OptimizationOptions();
                if (CompressPDF_WEB)
                {
                    document.Optimize();
                }
                if (CommpressPDF_CompressImage)
                {
                    optimizationOptions.ImageCompressionOptions.CompressImages = true;
                    optimizationOptions.ImageCompressionOptions.ImageQuality = CompressPDF_CompressImageQuailty;
                }
                if (CompressPDF_ImageMaxDPI > 0)
                {
                    optimizationOptions.ImageCompressionOptions.ResizeImages = true;
                    optimizationOptions.ImageCompressionOptions.MaxResolution = CompressPDF_ImageMaxDPI;
                }
                if (CompressPDF_UseFlateCode)
                {
                    optimizationOptions.ImageCompressionOptions.Encoding = ImageEncoding.Flate;
                }
                // Flattening turns each annotation, form fields included, into fixed page content
                // that can no longer be edited.
                if (CompressPDF_RemoveForms)
                {
                    foreach (Aspose.Pdf.Page page in document.Pages)
                    {
                        foreach (Annotation annotation in page.Annotations)
                        {
                            annotation.Flatten();
                        }
                    }
                }
                optimizationOptions.ImageCompressionOptions.Version = CompressPDF_CompressImageVersion;
                optimizationOptions.RemoveUnusedStreams = CompressPDF_RemoveUnUseStream;
                optimizationOptions.LinkDuplcateStreams = CompressPDF_LinkeSameStream;
                optimizationOptions.RemoveUnusedObjects = CompressPDF_RemoveUnUseObject;
                optimizationOptions.UnembedFonts = CompressPDF_CancelEmbedFont;
                document.OptimizeResources(optimizationOptions);
                document.Save(SavedFileName);
            }
        }

        /// <summary>
        /// Converter.ConvertEPUB reads the book straight from DocumentFileName, with JPEG quality
        /// 100 and AdjustToWidestPage set.
        /// </summary>
        public static void ConvertEPUB2Pdf(string DocumentFileName, string SavedFileName)
        {
            Aspose.Html.HTMLDocument epubDocument = new Aspose.Html.HTMLDocument(DocumentFileName);
            Aspose.Html.Saving.PdfSaveOptions pdfSaveOptions = new Aspose.Html.Saving.PdfSaveOptions
            {
                JpegQuality = 100
            };
            pdfSaveOptions.PageSetup.AdjustToWidestPage = true;
            Aspose.Html.Converters.Converter.ConvertEPUB(DocumentFileName, pdfSaveOptions, SavedFileName);
        }

        /// <summary>
        /// The same path-based EPUB conversion writes a Word document, also with
        /// AdjustToWidestPage.
        /// </summary>
        public static void ConvertEPUB2Word(string DocumentFileName, string SavedFileName)
        {
            Aspose.Html.Saving.DocSaveOptions docSaveOptions = new Aspose.Html.Saving.DocSaveOptions
            {
                PageSetup = { AdjustToWidestPage = true }
            };
            Aspose.Html.Converters.Converter.ConvertEPUB(DocumentFileName, docSaveOptions, SavedFileName);
        }

        /// <summary>
        /// Converts a workbook to PDF after setting the page setup of every sheet: centering flags,
        /// and either a fixed zoom percentage (PrintScalePercent_Enable) or a fit of
        /// PrintScalePage_Row pages tall by PrintScalePage_Col pages wide. With ExportEachSheet one
        /// PDF is written per sheet, otherwise one PDF for the whole workbook. All changes stay in
        /// memory; the workbook file itself is not saved.
        /// </summary>
        public static void ConvertExcel2Pdf(string ExcelFileName, string SavePdfFileName, bool ExportEachSheet, bool ForceSheetContentAtOnePage = false, bool Hor_Print = false, bool Ver_Print = false, int PrintScalePage_Row = 1, int PrintScalePage_Col = 1, bool PrintScalePercent_Enable = false, int PrintScalePercent_Value = 10)
        {
            using (Workbook workbook = new Workbook(ExcelFileName))
            {
                Aspose.Cells.PdfSaveOptions pdfSaveOptions = new Aspose.Cells.PdfSaveOptions
                {
                    OnePagePerSheet = false,
                    AllColumnsInOnePagePerSheet = ForceSheetContentAtOnePage,
                    CalculateFormula = true
                };
                for (int i = 0; i < workbook.Worksheets.Count; i++)
                {
                    workbook.Worksheets[i].PageSetup.CenterHorizontally = Hor_Print;
                    workbook.Worksheets[i].PageSetup.CenterVertically = Ver_Print;
                    if (PrintScalePercent_Enable)
                    {
                        workbook.Worksheets[i].PageSetup.Zoom = PrintScalePercent_Value;
                    }
                    else
                    {
                        workbook.Worksheets[i].PageSetup.FitToPagesTall = PrintScalePage_Row;
                        workbook.Worksheets[i].PageSetup.FitToPagesWide = PrintScalePage_Col;
                    }
                }
                if (ExportEachSheet)
                {
                    // For sheet j, j is made visible before the others are hidden, so at no point
                    // are all sheets hidden at once.
                    for (int j = 0; j < workbook.Worksheets.Count; j++)
                    {
                        workbook.Worksheets[j].IsVisible = true;
                        for (int k = 0; k < workbook.Worksheets.Count; k++)
                        {
                            if (k != j)
                            {
                                workbook.Worksheets[k].IsVisible = false;
                            }
                        }
                        // The output name has "_<sheet>" inserted before ".pdf", so out.pdf with
                        // sheet Sheet1 becomes out_Sheet1.pdf. Replace is case-sensitive and
                        // changes every ".pdf" in the path.
                        string sheetPdfFileName = SavePdfFileName.Replace(".pdf", "_" + workbook.Worksheets[j].Name + ".pdf");
                        workbook.Save(sheetPdfFileName, pdfSaveOptions);
                    }
                }
                else
                {
                    workbook.Save(SavePdfFileName, pdfSaveOptions);
                }
            }
        }

        /// <summary>
        /// Saves the workbook as a Word document with merged areas kept and validated, hairline
        /// gridlines and the workbook's default font checked.
        /// </summary>
        public static void ConvertExcel2Word(string DocumentFileName, string SaveDocumentFileName)
        {
            using (Workbook workbook = new Workbook(DocumentFileName))
            {
                DocxSaveOptions saveOptions = new DocxSaveOptions
                {
                    AllColumnsInOnePagePerSheet = false,
                    CheckWorkbookDefaultFont = true,
                    MergeAreas = true,
                    ValidateMergedAreas = true,
                    GridlineType = GridlineType.Hair,
                    TextCrossType = TextCrossType.Default,
                    OnePagePerSheet = false
                };
                workbook.Save(SaveDocumentFileName, saveOptions);
            }
        }

        public static void ConvertHtml2Pdf(string DocumentFileName, string SavedFileName)
        {
            using (Aspose.Html.HTMLDocument document = new Aspose.Html.HTMLDocument(DocumentFileName))
            {
                Aspose.Html.Saving.PdfSaveOptions options = new Aspose.Html.Saving.PdfSaveOptions();
                Aspose.Html.Converters.Converter.ConvertHTML(document, options, SavedFileName);
            }
        }

        /// <summary>
        /// The returned task ends when the PDF is written; the caller waits on it. A missing
        /// browser path returns with no output.
        /// </summary>
        public static async Task ConvertHtml2PDFAsync(string DocumentFileName, string SavedFileName, string ChromeDriverPath, int PdfPaperSizeIndex, bool isLand, bool isUseCss, string TopPx, string LeftPx, string BottomPx, string RightPx, decimal DefaultTimeOut, decimal WaitTimeOut, bool WaitAllResouce)
        {
            if (string.IsNullOrEmpty(ChromeDriverPath) || !File.Exists(ChromeDriverPath))
            {
                return;
            }
            // Chrome runs headless from the given executable, and certificate errors are not
            // accepted.
            LaunchOptions TempLaunchOptions = new LaunchOptions
            {
                Headless = true,
                AcceptInsecureCerts = false,
                ExecutablePath = ChromeDriverPath
            };
            PdfOptions TempPdfOption = new PdfOptions();
            using (IBrowser TempBrowser = await Puppeteer.LaunchAsync(TempLaunchOptions))
            {
                using (IPage TempPage = await TempBrowser.NewPageAsync())
                {
                    // WaitAllResouce waits for a frame whose URL matches the page's current URL.
                    // Otherwise both timeouts are set from seconds after truncating to whole
                    // seconds, so 2.9 becomes 2000 ms.
                    if (WaitAllResouce)
                    {
                        await TempPage.WaitForFrameAsync(TempPage.Url);
                    }
                    else
                    {
                        TempPage.DefaultTimeout = (int)DefaultTimeOut * 1000;
                        TempPage.DefaultNavigationTimeout = (int)WaitTimeOut * 1000;
                    }
                    await TempPage.GoToAsync(new Uri(Path.GetFullPath(DocumentFileName)).AbsoluteUri);
                    // Paper indexes 0-10 map to A0-A6, Ledger, Legal, Letter and Tabloid; any
                    // other index prints on A4.
                    TempPdfOption.Format = PdfPaperSizeIndex switch
                    {
                        0 => PaperFormat.A0,
                        1 => PaperFormat.A1,
                        2 => PaperFormat.A2,
                        3 => PaperFormat.A3,
                        4 => PaperFormat.A4,
                        5 => PaperFormat.A5,
                        6 => PaperFormat.A6,
                        7 => PaperFormat.Ledger,
                        8 => PaperFormat.Legal,
                        9 => PaperFormat.Letter,
                        10 => PaperFormat.Tabloid,
                        _ => PaperFormat.A4,
                    };
                    TempPdfOption.DisplayHeaderFooter = false;
                    TempPdfOption.Landscape = isLand;
                    TempPdfOption.PrintBackground = true;
                    // With isUseCss, PreferCSSPageSize lets the page's own CSS page size take
                    // priority. Otherwise explicit margins are used, each number getting a px
                    // suffix, so "20" becomes "20px".
                    if (isUseCss)
                    {
                        TempPdfOption.PreferCSSPageSize = true;
                    }
                    else
                    {
                        TempPdfOption.PreferCSSPageSize = false;
                        MarginOptions MarginOption = new MarginOptions
                        {
                            Top = TopPx + "px",
                            Left = LeftPx + "px",
                            Bottom = BottomPx + "px",
                            Right = RightPx + "px"
                        };
                        TempPdfOption.MarginOptions = MarginOption;
                    }
                    await TempPage.PdfAsync(SavedFileName, TempPdfOption);
                    await TempPage.CloseAsync();
                }
                return;
            }
        }

        /// <summary>
        /// The image is resized to icoSize x icoSize; vector input is rasterized at that page size.
        /// </summary>
        public static void ConvertImage2Ico(string ImageFileName, string SaveFileName, int icoSize)
        {
            using (Image image = Image.Load(ImageFileName))
            {
                image.Resize(icoSize, icoSize);
                // 32 bits per pixel keeps the alpha channel in the icon.
                IcoOptions saveOptions = new IcoOptions
                {
                    BitsPerPixel = 32,
                    VectorRasterizationOptions = new VectorRasterizationOptions
                    {
                        PageHeight = icoSize,
                        PageWidth = icoSize
                    }
                };
                image.Save(SaveFileName, saveOptions);
            }
        }

        /// <summary>
        /// Builds a PDF with one page per image, the image being the page's content. With
        /// IsNeedMerge, every file in ImageFilesList becomes a page in list order and ImageFileName
        /// is ignored; otherwise only ImageFileName is used and the list may be null, as
        /// MergerPdfFIle passes it. LandStyleIndex 0 sizes the page to the image, 1 forces
        /// landscape, 2 portrait, and other values keep the default page. Margins apply to every
        /// page.
        /// </summary>
        public static void ConvertImage2PDF(string ImageFileName, string SavedDocumentFileName, bool IsNeedMerge, List<string> ImageFilesList, int LandStyleIndex, bool AutoOptiomizePdf, bool CompressPdfImage, double Margin_TOP = 0.0, double Margin_LEFT = 0.0, double Margin_Bottom = 0.0, double Margin_RIGHT = 0.0)
        {
            Aspose.Pdf.Document BuilderDocument = new Aspose.Pdf.Document();
            // These options, plus Flate image compression when CompressPdfImage is set, only take
            // effect through OptimizeResources, which runs only when AutoOptiomizePdf is true.
            OptimizationOptions OptimizationOptionsClass = new OptimizationOptions
            {
                RemoveUnusedObjects = true,
                RemoveUnusedStreams = true,
                AllowReusePageContent = true,
                LinkDuplcateStreams = true
            };
            if (CompressPdfImage)
            {
                OptimizationOptionsClass.ImageCompressionOptions.CompressImages = true;
                OptimizationOptionsClass.ImageCompressionOptions.Encoding = ImageEncoding.Flate;
            }
            if (IsNeedMerge)
            {
                ImageFilesList.ForEach((file) =>
                    {
                        Aspose.Pdf.Page SourcePage = BuilderDocument.Pages.Add();
                        Aspose.Pdf.Image image = new Aspose.Pdf.Image
                        {
                            File = file
                        };
                        switch (LandStyleIndex)
                        {
                            case 0:
                                // Pixel dimensions are used directly as page units, so an 800 ×
                                // 600 px image gives an 800 × 600 page.
                                SourcePage.PageInfo.Height = System.Drawing.Image.FromFile(file).Height;
                                SourcePage.PageInfo.Width = System.Drawing.Image.FromFile(file).Width;
                                break;
                            case 1:
                                SourcePage.PageInfo.IsLandscape = true;
                                break;
                            case 2:
                                SourcePage.PageInfo.IsLandscape = false;
                                break;
                        }
                        SourcePage.PageInfo.Margin.Top = Margin_TOP;
                        SourcePage.PageInfo.Margin.Left = Margin_LEFT;
                        SourcePage.PageInfo.Margin.Right = Margin_RIGHT;
                        SourcePage.PageInfo.Margin.Bottom = Margin_Bottom;
                        SourcePage.Paragraphs.Add(image);
                    });
                if (AutoOptiomizePdf)
                {
                    BuilderDocument.Optimize();
                    BuilderDocument.OptimizeResources(OptimizationOptionsClass);
                }
                BuilderDocument.Save(SavedDocumentFileName);
            }
            else
            {
                Aspose.Pdf.Page SourcePage = BuilderDocument.Pages.Add();
                Aspose.Pdf.Image Sourceimage = new Aspose.Pdf.Image
                {
                    File = ImageFileName
                };
                switch (LandStyleIndex)
                {
                    case 0:
                        SourcePage.PageInfo.Height = System.Drawing.Image.FromFile(ImageFileName).Height;
                        SourcePage.PageInfo.Width = System.Drawing.Image.FromFile(ImageFileName).Width;
                        break;
                    case 1:
                        SourcePage.PageInfo.IsLandscape = true;
                        break;
                    case 2:
                        SourcePage.PageInfo.IsLandscape = false;
                        break;
                }
                SourcePage.PageInfo.Margin.Top = Margin_TOP;
                SourcePage.PageInfo.Margin.Left = Margin_LEFT;
                SourcePage.PageInfo.Margin.Right = Margin_RIGHT;
                SourcePage.PageInfo.Margin.Bottom = Margin_Bottom;
                SourcePage.Paragraphs.Add(Sourceimage);
                if (AutoOptiomizePdf)
                {
                    BuilderDocument.Optimize();
                    BuilderDocument.OptimizeResources(OptimizationOptionsClass);
                }
                BuilderDocument.Save(SavedDocumentFileName);
            }
        }

        /// <summary>
        /// Spells 1-999 in Chinese numerals, reading digits from the least significant end. A zero
        /// between nonzero digits becomes a single 零 and trailing zeros are dropped: 105 → 一百零五,
        /// 110 → 一百一十, 100 → 一百. A leading 一十 shortens to 十, so 10 → 十 and 15 → 十五. Zero returns 零,
        /// negative numbers return an empty string, and a nonzero thousands digit indexes past
        /// unitNames and throws.
        /// </summary>
        public static string ConvertNumberToChinese(int number)
        {
            if (number == 0)
            {
                return "零";
            }
            string[] digitNames = new string[10] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
            string[] unitNames = new string[3] { "", "十", "百" };
            string chineseText = string.Empty;
            int position = 0;
            while (number > 0)
            {
                int digit = number % 10;
                if (digit != 0)
                {
                    chineseText = digitNames[digit] + unitNames[position] + chineseText;
                }
                else if (!string.IsNullOrEmpty(chineseText) && !chineseText.StartsWith("零"))
                {
                    chineseText = "零" + chineseText;
                }
                number /= 10;
                position++;
            }
            chineseText = chineseText.TrimEnd('零');
            if (chineseText.StartsWith("一十"))
            {
                chineseText = chineseText.Substring(1);
            }
            return chineseText;
        }

        /// <summary>
        /// Writes an amount in Chinese financial numerals. The absolute value is rounded to fen
        /// (hundredths), and its digits are read one by one against a unit string cut to the same
        /// length, so each digit lines up with its unit. Zero runs collapse into one 零 before the
        /// next nonzero digit, 元 is always written, and a final 0 digit adds 整. Example: 1005.20 →
        /// 壹仟零伍元贰角整. More than 15 fen digits returns 溢出, and zero returns 零元整.
        /// </summary>
        public static string ConvertMoney2ChineseYulan(decimal num)
        {
            string digitChars = "零壹贰叁肆伍陆柒捌玖";
            string unitChars = "万仟佰拾亿仟佰拾万仟佰拾元角分";
            string digitText = string.Empty;
            string fenDigits = string.Empty;
            string moneyText = string.Empty;
            string digitPart = string.Empty;
            string unitPart = string.Empty;
            int pendingZeros = 0;
            // The sign is dropped, and Math.Round on a decimal rounds midpoints to even: 0.125
            // becomes 0.12, while 0.135 becomes 0.14.
            num = Math.Round(Math.Abs(num), 2);
            // The whole number of fen as digits: 1005.20 gives "100520", six digits.
            fenDigits = ((long)(num * 100m)).ToString();
            int length = fenDigits.Length;
            if (length > 15)
            {
                return "溢出";
            }
            // Keeps only the last length units so that position i names digit i; six digits keep
            // 仟佰拾元角分.
            unitChars = unitChars.Substring(15 - length);
            for (int i = 0; i < length; i++)
            {
                digitText = fenDigits.Substring(i, 1);
                int digit = Convert.ToInt32(digitText);
                // Positions length-3, -7, -11 and -15 are the 元, 万, 亿 and top 万 places, which get
                // their own zero handling in the branches below; every other zero only adds to the
                // pending zero run.
                if (i != length - 3 && i != length - 7 && i != length - 11 && i != length - 15)
                {
                    if (string.Compare(digitText, "0", StringComparison.Ordinal) == 0)
                    {
                        digitPart = string.Empty;
                        unitPart = string.Empty;
                        pendingZeros++;
                    }
                    else if (string.Compare(digitText, "0", StringComparison.Ordinal) != 0 && pendingZeros != 0)
                    {
                        digitPart = "零" + digitChars.Substring(digit, 1);
                        unitPart = unitChars.Substring(i, 1);
                        pendingZeros = 0;
                    }
                    else
                    {
                        digitPart = digitChars.Substring(digit, 1);
                        unitPart = unitChars.Substring(i, 1);
                        pendingZeros = 0;
                    }
                }
                else if (string.Compare(digitText, "0", StringComparison.Ordinal) != 0 && pendingZeros != 0)
                {
                    digitPart = "零" + digitChars.Substring(digit, 1);
                    unitPart = unitChars.Substring(i, 1);
                    pendingZeros = 0;
                }
                else if (string.Compare(digitText, "0", StringComparison.Ordinal) != 0 && pendingZeros == 0)
                {
                    digitPart = digitChars.Substring(digit, 1);
                    unitPart = unitChars.Substring(i, 1);
                    pendingZeros = 0;
                }
                else if (string.Compare(digitText, "0", StringComparison.Ordinal) == 0 && pendingZeros >= 3)
                {
                    digitPart = string.Empty;
                    unitPart = string.Empty;
                    pendingZeros++;
                }
                else if (length >= 11)
                {
                    digitPart = string.Empty;
                    pendingZeros++;
                }
                else
                {
                    digitPart = string.Empty;
                    unitPart = unitChars.Substring(i, 1);
                    pendingZeros++;
                }
                // 元 (length-3) and 亿 (length-11) are written even when their digit is zero, so
                // 100.00 reads 壹佰元整.
                if (i == length - 11 || i == length - 3)
                {
                    unitPart = unitChars.Substring(i, 1);
                }
                moneyText = moneyText + digitPart + unitPart;
                // 整 is appended only when the last (fen) digit is 0, so 12.35 ends in 伍分 with no
                // 整: 壹拾贰元叁角伍分.
                if (i == length - 1 && string.Compare(digitText, "0", StringComparison.Ordinal) == 0)
                {
                    moneyText += "整";
                }
            }
            if (num == decimal.Zero)
            {
                moneyText = "零元整";
            }
            return moneyText;
        }

        /// <summary>
        /// Converts to XLSX, taking text only from the OCR sublayer; MergeAllPages is passed
        /// through as the minimize-worksheets switch.
        /// </summary>
        public static void ConvertPdf2Excel(string PdfFileName, string SaveExcelFileName, bool MergeAllPages)
        {
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(PdfFileName))
            {
                ExcelSaveOptions excelSaveOptions = new ExcelSaveOptions
                {
                    Format = ExcelSaveOptions.ExcelFormat.XLSX,
                    ExtractOcrSublayerOnly = true
                };
                if (MergeAllPages)
                {
                    excelSaveOptions.MinimizeTheNumberOfWorksheets = true;
                }
                else
                {
                    excelSaveOptions.MinimizeTheNumberOfWorksheets = false;
                }
                document.Save(SaveExcelFileName, excelSaveOptions);
            }
        }

        /// <summary>
        /// ExtraOcr, SplitImageShape and RenderAsImage map to OCR-sublayer-only text, separate
        /// image shapes and whole slides rendered as images.
        /// </summary>
        public static void ConvertPDF2PPT(string DocumnentFileName, string SavedFileName, bool ExtraOcr, bool SplitImageShape, bool RenderAsImage)
        {
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocumnentFileName))
            {
                PptxSaveOptions pptxSaveOptions = new PptxSaveOptions
                {
                    ExtractOcrSublayerOnly = ExtraOcr,
                    SeparateImages = SplitImageShape,
                    SlidesAsImages = RenderAsImage
                };
                document.Save(SavedFileName, pptxSaveOptions);
            }
        }

        /// <summary>
        /// Opens the PDF with pdfLoadPassword, stamps the author, producer and creator fields,
        /// removes encryption in memory and saves DOCX to SavePdfName. Progress events go to
        /// WritePdf2WordDebugInfo, which shows the saved-page count on the main form.
        /// </summary>
        public static void ConvertPdf2Word(string pdfFileName, string SavePdfName, bool UseBullet, bool UseSubOcr, DocSaveOptions.RecognitionMode UseMode, string pdfLoadPassword)
        {
            DocSaveOptions docSaveOptions = new DocSaveOptions
            {
                ExtractOcrSublayerOnly = UseSubOcr,
                Format = DocSaveOptions.DocFormat.DocX,
                Mode = UseMode,
                RecognizeBullets = UseBullet,
                CustomProgressHandler = WritePdf2WordDebugInfo
            };
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(pdfFileName, pdfLoadPassword))
            {
                document.Info.Author = "DocumentTools";
                document.Info.Producer = "DocumentTools";
                document.Info.Creator = "DocumentTools";
                document.Decrypt();
                document.Save(SavePdfName, docSaveOptions);
            }
        }

        /// <summary>
        /// Converts the document in memory to the requested PdfFormat and saves it to
        /// SavedFileName. The conversion log goes into a memory stream that is then discarded, and
        /// ConvertErrorAction.Delete drops objects that cannot be made to conform.
        /// </summary>
        public static void ConvertPdfCompliance(string DocumentFileName, string SavedFileName, PdfFormat ConvertFormat)
        {
            using (Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocumentFileName))
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    document.Convert(stream, ConvertFormat, ConvertErrorAction.Delete);
                    document.Save(SavedFileName);
                }
            }
        }

        /// <summary>
        /// Saves the slides to PDF at JPEG quality 100. Hidden slides are included only with
        /// ExportHiddenPage, frames are drawn with DrawBlackLine, and notes are laid out at
        /// Position.
        /// </summary>
        public static void ConvertPPT2PDF(string DocumentFileName, string SavedFileName, bool DrawBlackLine, string ProtectedPassword, bool ExportHiddenPage, NotesPositions Position)
        {
            using (Presentation presentation = new Presentation(DocumentFileName))
            {
                Aspose.Slides.Export.PdfOptions pdfOptions = new Aspose.Slides.Export.PdfOptions
                {
                    DrawSlidesFrame = DrawBlackLine,
                    JpegQuality = 100,
                    ShowHiddenSlides = ExportHiddenPage,
                    Password = ProtectedPassword,
                    SlidesLayoutOptions = new NotesCommentsLayoutingOptions
                    {
                        NotesPosition = Position
                    }
                };
                presentation.Save(SavedFileName, Aspose.Slides.Export.SaveFormat.Pdf, pdfOptions);
            }
        }

        /// <summary>
        /// Re-saves a loadable image in the format named by SavedFileName's extension, with JPEG at
        /// quality 100; for any other extension saveOptions stays null.
        /// </summary>
        public static void ConvertWeBp2Image(string ImageFileName, string SavedFileName)
        {
            using (Image image = Image.Load(ImageFileName))
            {
                ImageOptionsBase saveOptions = null;
                switch (Path.GetExtension(SavedFileName))
                {
                    case ".jpg":
                        saveOptions = new JpegOptions
                        {
                            Quality = 100
                        };
                        break;
                    case ".jpeg":
                        saveOptions = new JpegOptions
                        {
                            Quality = 100
                        };
                        break;
                    case ".png":
                        saveOptions = new PngOptions();
                        break;
                    case ".bmp":
                        saveOptions = new BmpOptions();
                        break;
                    case ".gif":
                        saveOptions = new GifOptions();
                        break;
                }
                image.Save(SavedFileName, saveOptions);
            }
        }

        /// <summary>
        /// Saves a Word document as EPUB, split at heading paragraphs. The cover thumbnail is the
        /// given image file when it exists; otherwise it is the first page rendered to JPEG at
        /// CoverImageDpi. Title and company are fixed values, and an empty author becomes
        /// "DocumentTools".
        /// </summary>
        public static void ConvertWord2EPUB(string DocumentFileName, string SavedFileName, string AuthorName, string CoverImageFileName, int CoverImageDpi)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(DocumentFileName);
            // PageSet(0) renders only the first page (zero-based).
            ImageSaveOptions imageSaveOptions = new ImageSaveOptions(SaveFormat.Jpeg)
            {
                PageSet = new PageSet(0),
                Resolution = CoverImageDpi
            };
            byte[] coverImageBytes;
            if (!string.IsNullOrEmpty(CoverImageFileName) && File.Exists(CoverImageFileName))
            {
                coverImageBytes = File.ReadAllBytes(CoverImageFileName);
            }
            else
            {
                MemoryStream memoryStream = new MemoryStream();
                document.Save(memoryStream, imageSaveOptions);
                coverImageBytes = memoryStream.ToArray();
                memoryStream.Close();
            }
            document.BuiltInDocumentProperties.Thumbnail = coverImageBytes;
            document.BuiltInDocumentProperties.Title = "Title";
            // Only an exactly empty AuthorName falls back to the default; null compares as
            // different from empty and is assigned as is.
            document.BuiltInDocumentProperties.Author = ((string.Compare(AuthorName, string.Empty, StringComparison.Ordinal) == 0) ? "DocumentTools" : AuthorName);
            document.BuiltInDocumentProperties.Company = "DocumentTools";
            HtmlSaveOptions saveOptions = new HtmlSaveOptions
            {
                Encoding = Encoding.UTF8,
                DocumentSplitCriteria = DocumentSplitCriteria.HeadingParagraph,
                ExportDocumentProperties = true,
                ExportGeneratorName = false,
                ExportPageMargins = true,
                ExportPageSetup = true,
                ExportTocPageNumbers = true,
                SaveFormat = SaveFormat.Epub
            };
            document.Save(SavedFileName, saveOptions);
        }

        /// <summary>
        /// Exports the Word document to XLSX with maximum compression. ExportSignleSheet puts
        /// everything on one worksheet; otherwise MultipleWorksheets section mode is used.
        /// </summary>
        public static void ConvertWord2Excel(string DocumentFileName, string SavedDcoumentFileName, bool ExportSignleSheet = true)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(DocumentFileName);
            XlsxSaveOptions saveOptions = new XlsxSaveOptions
            {
                SaveFormat = SaveFormat.Xlsx,
                CompressionLevel = CompressionLevel.Maximum,
                SectionMode = ExportSignleSheet ? XlsxSectionMode.SingleWorksheet : XlsxSectionMode.MultipleWorksheets
            };
            document.Save(SavedDcoumentFileName, saveOptions);
        }

        /// <summary>
        /// Renders Word, PDF or Excel pages to images. ConvertImageType must be ".jpg", ".png" or
        /// ".bmp"; for any other value no PDF device is made. Source extensions compare
        /// case-sensitively; a PowerPoint file writes no image.
        /// </summary>
        public static void ConvertWord2Image(string DocumentsFileName, string SavedImageFileName, string ConvertImageType, bool SetGrayMode, bool PageExport, int DpiValue = 150)
        {
            // Collects layout warnings during Word loads. Only the .doc and .docx branches attach
            // it, so PDF and Excel runs log nothing.
            AspWordsWarningCallBack warningCallBack = new AspWordsWarningCallBack();
            string extension = Path.GetExtension(DocumentsFileName);
            ImageSaveOptions imageSaveOptions = new ImageSaveOptions(SaveFormat.Jpeg);
            Aspose.Words.Document document = null;
            Workbook workbook = null;
            Aspose.Cells.Rendering.ImageOrPrintOptions cellSaveOptions = new Aspose.Cells.Rendering.ImageOrPrintOptions();
            Aspose.Pdf.Document pdfDocument = null;
            ImageDevice imageDevice = null;
            Resolution resolution = new Resolution(DpiValue);
            JpegOptions jpegSaveOptions = new JpegOptions();
            PngOptions pngSaveOptions = new PngOptions();
            BmpOptions bmpSaveOptions = new BmpOptions();
            // Word files load with metafiles kept as they are, Word 2010 compatibility and Chinese
            // (PRC) added as an editing language.
            LoadOptions loadOptions = new LoadOptions
            {
                ConvertMetafilesToPng = false,
                MswVersion = MsWordVersion.Word2010
            };
            loadOptions.LanguagePreferences.AddEditingLanguage(EditingLanguage.ChinesePRC);
            switch (extension)
            {
                case ".doc":
                    document = new Aspose.Words.Document(DocumentsFileName, loadOptions);
                    document.WarningCallback = warningCallBack;
                    document.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                    document.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                    break;
                case ".docx":
                    document = new Aspose.Words.Document(DocumentsFileName, loadOptions);
                    document.WarningCallback = warningCallBack;
                    document.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                    document.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                    break;
                case ".pdf":
                    pdfDocument = new Aspose.Pdf.Document(DocumentsFileName);
                    break;
                case ".xls":
                    workbook = new Workbook(DocumentsFileName);
                    break;
                case ".xlsx":
                    workbook = new Workbook(DocumentsFileName);
                    break;
                case ".ppt":
                    new Presentation(DocumentsFileName);
                    break;
                case ".pptx":
                    new Presentation(DocumentsFileName);
                    break;
            }
            // The target type configures all three renderers at once: the Word image options, the
            // PDF device at the chosen resolution, and the Excel image type.
            switch (ConvertImageType)
            {
                case ".jpg":
                    imageSaveOptions = new ImageSaveOptions(SaveFormat.Jpeg)
                    {
                        JpegQuality = 100,
                        PrettyFormat = true
                    };
                    imageDevice = new JpegDevice(resolution, 100);
                    cellSaveOptions.ImageType = Aspose.Cells.Drawing.ImageType.Jpeg;
                    cellSaveOptions.Quality = 100;
                    break;
                case ".png":
                    imageSaveOptions = new ImageSaveOptions(SaveFormat.Png);
                    imageDevice = new PngDevice(resolution);
                    cellSaveOptions.ImageType = Aspose.Cells.Drawing.ImageType.Png;
                    break;
                case ".bmp":
                    imageSaveOptions = new ImageSaveOptions(SaveFormat.Bmp);
                    imageDevice = new BmpDevice(resolution);
                    cellSaveOptions.ImageType = Aspose.Cells.Drawing.ImageType.Bmp;
                    break;
            }
            imageSaveOptions.UseHighQualityRendering = true;
            imageSaveOptions.Resolution = DpiValue;
            imageSaveOptions.ColorMode = ColorMode.Normal;
            imageSaveOptions.UseAntiAliasing = true;
            imageSaveOptions.AllowEmbeddingPostScriptFonts = true;
            if (imageDevice != null)
            {
                imageDevice.RenderingOptions.DefaultFontName = "SimSun";
            }
            cellSaveOptions.CheckWorkbookDefaultFont = true;
            cellSaveOptions.HorizontalResolution = DpiValue;
            cellSaveOptions.VerticalResolution = DpiValue;
            cellSaveOptions.PixelFormat = System.Drawing.Imaging.PixelFormat.Format24bppRgb;
            cellSaveOptions.CheckWorkbookDefaultFont = true;
            cellSaveOptions.DefaultFont = "SimSun";
            // Per-page export writes one file per page (Word, PDF) or per sheet (Excel). The page
            // number is spliced in by replacing the extension text, so out.png becomes
            // out_第1页.png, out_第2页.png and so on.
            if (PageExport)
            {
                if (string.Compare(extension, ".doc", StringComparison.Ordinal) == 0 || string.Compare(extension, ".docx", StringComparison.Ordinal) == 0)
                {
                    // PageCount forces a layout pass; PageSet(i) then renders only page i, counted
                    // from zero.
                    for (int i = 0; i < document.PageCount; i++)
                    {
                        string outputFile = SavedImageFileName.Replace(ConvertImageType, $"_第{i + 1}页{ConvertImageType}");
                        imageSaveOptions.PageSet = new PageSet(i);
                        document.Save(outputFile, imageSaveOptions);
                        // An extra 8-bit grayscale BMP of each page goes into a word_8_bmp_image
                        // folder beside the output, named like the page image but ending in .bmp.
                        if (SetGrayMode)
                        {
                            string grayFolder = Path.Combine(Path.GetDirectoryName(SavedImageFileName), "word_8_bmp_image");
                            Directory.CreateDirectory(grayFolder);
                            string grayBmpFile = Path.Combine(grayFolder, Path.GetFileName(outputFile).Replace(ConvertImageType, ".bmp"));
                            using Bitmap inputBitmap = new Bitmap(outputFile);
                            using Bitmap grayBitmap = ConvertTo256Color(inputBitmap);
                            grayBitmap.Save(grayBmpFile, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                }
                else if (string.Compare(extension, ".pdf", StringComparison.Ordinal) == 0)
                {
                    for (int j = 0; j < pdfDocument.Pages.Count; j++)
                    {
                        string outputFile = SavedImageFileName.Replace(ConvertImageType, $"_第{j + 1}页{ConvertImageType}");
                        // PDF pages are numbered from 1, hence j + 1.
                        imageDevice.Process(pdfDocument.Pages[j + 1], outputFile);
                        if (SetGrayMode)
                        {
                            string grayFolder = Path.Combine(Path.GetDirectoryName(SavedImageFileName), "pdf_8_bmp_image");
                            Directory.CreateDirectory(grayFolder);
                            string grayBmpFile = Path.Combine(grayFolder, Path.GetFileName(outputFile).Replace(ConvertImageType, ".bmp"));
                            using Bitmap inputBitmap = new Bitmap(outputFile);
                            using Bitmap grayBitmap = ConvertTo256Color(inputBitmap);
                            grayBitmap.Save(grayBmpFile, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                }
                else if (workbook != null)
                {
                    for (int k = 0; k < workbook.Worksheets.Count; k++)
                    {
                        Aspose.Cells.Worksheet worksheet = workbook.Worksheets[k];
                        string outputFile = SavedImageFileName.Replace(ConvertImageType, "_" + worksheet.Name + ConvertImageType);
                        SheetRender sheetRender = new SheetRender(worksheet, cellSaveOptions);
                        // Only page 0 of each sheet's rendering is written, named with "_<sheet
                        // name>" before the extension.
                        sheetRender.ToImage(0, outputFile);
                    }
                }
            }
            else
            {
                // Without per-page export, only Word sources produce output: the document is saved
                // as SVG beside the target, and that file is kept. The SVG is then rasterized
                // once, at its own width and height, into SavedImageFileName.
                string svgFile = SavedImageFileName.Replace(ConvertImageType, ".svg");
                if (string.Compare(extension, ".doc", StringComparison.Ordinal) == 0 || string.Compare(extension, ".docx", StringComparison.Ordinal) == 0)
                {
                    imageSaveOptions = new ImageSaveOptions(SaveFormat.Svg)
                    {
                        HorizontalResolution = DpiValue,
                        VerticalResolution = DpiValue
                    };
                    document.Save(svgFile, imageSaveOptions);
                    using (Image image = Image.Load(svgFile))
                    {
                        using SvgRasterizationOptions svgRasterizationOptions = new SvgRasterizationOptions();
                        svgRasterizationOptions.PageHeight = image.Height;
                        svgRasterizationOptions.PageWidth = image.Width;
                        svgRasterizationOptions.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                        svgRasterizationOptions.TextRenderingHint = Aspose.Imaging.TextRenderingHint.AntiAlias;
                        switch (ConvertImageType)
                        {
                            case ".jpg":
                                jpegSaveOptions.Quality = 100;
                                jpegSaveOptions.VectorRasterizationOptions = svgRasterizationOptions;
                                jpegSaveOptions.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                                image.Save(SavedImageFileName, jpegSaveOptions);
                                break;
                            case ".png":
                                pngSaveOptions.VectorRasterizationOptions = svgRasterizationOptions;
                                pngSaveOptions.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                                image.Save(SavedImageFileName, pngSaveOptions);
                                break;
                            case ".bmp":
                                bmpSaveOptions.VectorRasterizationOptions = svgRasterizationOptions;
                                bmpSaveOptions.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                                image.Save(SavedImageFileName, bmpSaveOptions);
                                break;
                        }
                    }
                }
            }
            // The log beside the output is rebuilt on every run: it is deleted first and then gets
            // one block per warning appended, so when there are no warnings no log file remains.
            string logFile = Path.Combine(Path.GetDirectoryName(SavedImageFileName), "告警日志_WORD转图片.log");
            if (File.Exists(logFile))
            {
                File.Delete(logFile);
            }
            foreach (WarningInfo warning in warningCallBack.Warnings)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("[" + GetNowDateTime() + "]:\t\t");
                stringBuilder.Append("[告警文件：" + DocumentsFileName + "]");
                stringBuilder.AppendLine(string.Empty);
                stringBuilder.AppendLine(string.Empty);
                stringBuilder.AppendLine($"[告警类型：{warning.WarningType}]");
                stringBuilder.AppendLine(string.Empty);
                stringBuilder.AppendLine("[告警内容：" + warning.Description + "]");
                using StreamWriter streamWriter = File.AppendText(logFile);
                streamWriter.WriteLine(stringBuilder.ToString());
            }
            warningCallBack.Warnings.Clear();
        }

        /// <summary>
        /// Converts a Word file to PDF by one of two routes. Without local Office, Aspose.Words
        /// loads the file, saves a DOCX copy named after the source into tempSaveDocxPath, reloads
        /// that copy and saves the PDF, then logs layout warnings beside the PDF; the DOCX copy
        /// stays in tempSaveDocxPath. With UseLocalOffice, Word itself is driven through COM and
        /// exports the PDF.
        /// </summary>
        public static void ConvertWord2Pdf(string documentFileName, string SavePdfName, string tempSaveDocxPath, Aspose.Words.Saving.PdfCompliance PdfComplanceOption, MsWordVersion OptiMizMswVersion, bool UpdateField, ColorMode SavePdfColorMode, bool EmbedFonts, string DocumentPassword, bool UseLocalOffice)
        {
            if (!UseLocalOffice)
            {
                LoadOptions loadOptions = new LoadOptions
                {
                    ConvertMetafilesToPng = false,
                    MswVersion = OptiMizMswVersion,
                    Password = DocumentPassword
                };
                loadOptions.LanguagePreferences.AddEditingLanguage(EditingLanguage.ChinesePRC);
                AspWordsWarningCallBack warningCallBack = new AspWordsWarningCallBack();
                // Only default-font substitution is turned on, with SimSun as the fallback, so a
                // missing font goes straight to SimSun rather than through the table, font-info,
                // fontconfig or name rules.
                FontSettings fontSettings = new FontSettings();
                fontSettings.SubstitutionSettings.DefaultFontSubstitution.Enabled = true;
                fontSettings.SubstitutionSettings.TableSubstitution.Enabled = false;
                fontSettings.SubstitutionSettings.FontInfoSubstitution.Enabled = false;
                fontSettings.SubstitutionSettings.FontConfigSubstitution.Enabled = false;
                fontSettings.SubstitutionSettings.FontNameSubstitution.Enabled = false;
                fontSettings.SubstitutionSettings.DefaultFontSubstitution.DefaultFontName = "SimSun";
                loadOptions.FontSettings = fontSettings;
                PdfSaveOptions pdfSaveOptions = new PdfSaveOptions
                {
                    AllowEmbeddingPostScriptFonts = true,
                    EmbedFullFonts = EmbedFonts,
                    FontEmbeddingMode = PdfFontEmbeddingMode.EmbedAll,
                    ColorMode = SavePdfColorMode,
                    ImageColorSpaceExportMode = PdfImageColorSpaceExportMode.Auto,
                    ImageCompression = PdfImageCompression.Auto,
                    PageMode = PdfPageMode.UseOutlines,
                    ZoomBehavior = PdfZoomBehavior.None,
                    SaveFormat = SaveFormat.Pdf,
                    UseHighQualityRendering = true,
                    UseAntiAliasing = true,
                    PreblendImages = true,
                    JpegQuality = 100,
                    Compliance = PdfComplanceOption,
                    ExportGeneratorName = false,
                    UpdateFields = UpdateField
                };
                // Headings down to level 9 become PDF outline entries, with the first 3 levels
                // expanded. Missing intermediate levels are not created, and bookmarks in headers
                // and footers are exported too.
                pdfSaveOptions.OutlineOptions.DefaultBookmarksOutlineLevel = 0;
                pdfSaveOptions.OutlineOptions.CreateMissingOutlineLevels = false;
                pdfSaveOptions.OutlineOptions.ExpandedOutlineLevels = 3;
                pdfSaveOptions.OutlineOptions.HeadingsOutlineLevels = 9;
                pdfSaveOptions.HeaderFooterBookmarksExportMode = HeaderFooterBookmarksExportMode.All;
                OoxmlSaveOptions saveOptions = new OoxmlSaveOptions
                {
                    Compliance = OoxmlCompliance.Iso29500_2008_Transitional,
                    SaveFormat = SaveFormat.Docx,
                    KeepLegacyControlChars = true,
                    UpdateFields = UpdateField
                };
                // RemovePersonalInformation is set so the DOCX copy is saved without personal
                // information.
                Aspose.Words.Document aspDoc = new Aspose.Words.Document(documentFileName, loadOptions)
                {
                    RemovePersonalInformation = true
                };
                aspDoc.CompatibilityOptions.OptimizeFor(OptiMizMswVersion);
                aspDoc.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                string fileName = Path.GetFileNameWithoutExtension(documentFileName);
                string OutPutDocx = Path.Combine(tempSaveDocxPath, fileName + ".docx");
                aspDoc.Save(OutPutDocx, saveOptions);
                // The PDF is made from the reloaded DOCX, not from the input file, and only this
                // second load reports warnings.
                new Aspose.Words.Document(OutPutDocx, loadOptions)
                {
                    WarningCallback = warningCallBack
                }.Save(SavePdfName, pdfSaveOptions);
                // The log beside the PDF is recreated on each run, and the file named in each
                // entry is the intermediate DOCX.
                string outputFile = Path.Combine(Path.GetDirectoryName(SavePdfName), "告警日志_WORD转PDF.log");
                if (File.Exists(outputFile))
                {
                    File.Delete(outputFile);
                }
                foreach (WarningInfo warning in warningCallBack.Warnings)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append("[" + GetNowDateTime() + "]:\t\t");
                    stringBuilder.Append("[告警文件：" + OutPutDocx + "]");
                    stringBuilder.AppendLine(string.Empty);
                    stringBuilder.AppendLine(string.Empty);
                    stringBuilder.AppendLine($"[告警类型：{warning.WarningType}]");
                    stringBuilder.AppendLine(string.Empty);
                    stringBuilder.AppendLine("[告警内容：" + warning.Description + "]");
                    using StreamWriter streamWriter = File.AppendText(outputFile);
                    streamWriter.WriteLine(stringBuilder.ToString());
                }
                warningCallBack.Warnings.Clear();
            }
            else
            {
                // Local Office route: opens the document with DocumentPassword in a new Word
                // instance and exports it.
                Word.Application application = new Word.Application();
                Word.Documents documents = application.Documents;
                object openFileName = documentFileName;
                object openPassword = DocumentPassword;
                object missing = Type.Missing;
                // Only FileName and PasswordDocument are supplied; every other argument of
                // Documents.Open is Type.Missing, so Word uses its defaults.
                Word.Document document = documents.Open(ref openFileName, ref missing, ref missing, ref missing, ref openPassword, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                // The export arguments, in order: do not open after export, optimize for print,
                // whole document with From and To of 1, document content only, no document
                // properties, keep IRM, create Word bookmarks, include structure tags, bitmap
                // missing fonts, and no PDF/A-1.
                object fixedFormatExtClass = Type.Missing;
                ((Word._Document)document).ExportAsFixedFormat(SavePdfName, Word.WdExportFormat.wdExportFormatPDF, false, Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Word.WdExportRange.wdExportAllDocument, 1, 1, Word.WdExportItem.wdExportDocumentContent, false, true, Word.WdExportCreateBookmarks.wdExportCreateWordBookmarks, true, true, false, ref fixedFormatExtClass);
                // Close and Quit receive Type.Missing for save changes, original format and
                // routing, leaving all three to Word's defaults. The casts to _Document and
                // _Application select the methods rather than the events of the same name.
                object saveChanges = Type.Missing;
                object originalFormat = Type.Missing;
                object routeDocument = Type.Missing;
                ((Word._Document)document).Close(ref saveChanges, ref originalFormat, ref routeDocument);
                ((Word._Application)application).Quit(ref saveChanges, ref originalFormat, ref routeDocument);
                Marshal.ReleaseComObject(document);
            }
        }

        /// <summary>
        /// Starts an asynchronous download and returns at once. Progress events put the percentage
        /// in the bar and the label. On completion a message box reports either the error or the
        /// saved path, and the bar and label go back to 0%.
        /// </summary>
        public static void DownloadFile(string FileUrl, string SavedFileName, ProgressBar DownloadProgressBar, Label DownloadStatusLabel)
        {
            DownloadProgressBar.Maximum = 100;
            WebClient webClient = new WebClient();
            Uri address = new Uri(FileUrl);
            webClient.DownloadFileAsync(address, SavedFileName);
            webClient.DownloadProgressChanged += delegate (object download_sender, DownloadProgressChangedEventArgs download_event)
                {
                    int progressPercentage = download_event.ProgressPercentage;
                    DownloadProgressBar.Value = progressPercentage;
                    DownloadStatusLabel.Text = $"下载进度：{progressPercentage}%";
                };
            webClient.DownloadFileCompleted += delegate (object download_sender, AsyncCompletedEventArgs download_event)
                {
                    if (download_event.Error != null)
                    {
                        MessageBox.Show("下载失败：" + download_event.Error.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        DownloadStatusLabel.Text = "下载完毕，文件名称为：" + SavedFileName;
                        MessageBox.Show("下载完毕，文件在软件同目录下：" + SavedFileName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    DownloadProgressBar.Value = 0;
                    DownloadStatusLabel.Text = "下载进度：0%";
                };
        }

        /// <summary>
        /// Returns the body decoded as UTF-8, or an empty string on any failure, so an empty result
        /// can mean either an empty body or an error.
        /// </summary>
        public static string DownloadString(string Url)
        {
            try
            {
                using WebClient webClient = new WebClient();
                webClient.Encoding = Encoding.UTF8;
                return webClient.DownloadString(new Uri(Url));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs a statement and returns the affected row count together with the open connection.
        /// The caller closes the connection, which the callers here do at once through Item2.
        /// </summary>
        public static (int, OleDbConnection) ExecuteAccessSql(string DataBaseFile, string ExecuteSqlString)
        {
            OleDbConnection accessConnection = OpenAccessConnection(DataBaseFile);
            accessConnection.Open();
            int affectedRows = new OleDbCommand(ExecuteSqlString, accessConnection).ExecuteNonQuery();
            return (item: affectedRows, item2: accessConnection);
        }

        /// <summary>
        /// Works like ExecuteAccessSql, with QueryParameters bound in order to the '?' markers.
        /// </summary>
        private static (int, OleDbConnection) ExecuteAccessSqlWithParameters(string DataBaseFile, string ExecuteSqlString, params object[] QueryParameters)
        {
            OleDbConnection accessConnection = OpenAccessConnection(DataBaseFile);
            accessConnection.Open();
            OleDbCommand oleDbCommand = new OleDbCommand(ExecuteSqlString, accessConnection);
            AddAccessParameters(oleDbCommand, QueryParameters);
            int affectedRows = oleDbCommand.ExecuteNonQuery();
            return (item: affectedRows, item2: accessConnection);
        }

        /// <summary>
        /// Appends the check character to a 17-digit ID prefix made of area code, birth date and
        /// sequence number. The digits are weighted 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8,
        /// 4, 2, and the sum modulo 11 selects the check character. The three parts must join to at
        /// least 17 characters that are all digits, or indexing or int.Parse throws.
        /// </summary>
        public static string GenChinaCard(string card_pac_code, string card_birthday, string card_end_code)
        {
            string cardNumber = card_pac_code + card_birthday + card_end_code;
            int digit1 = int.Parse(cardNumber[0].ToString());
            int digit2 = int.Parse(cardNumber[1].ToString());
            int digit3 = int.Parse(cardNumber[2].ToString());
            int digit4 = int.Parse(cardNumber[3].ToString());
            int digit5 = int.Parse(cardNumber[4].ToString());
            int digit6 = int.Parse(cardNumber[5].ToString());
            int digit7 = int.Parse(cardNumber[6].ToString());
            int digit8 = int.Parse(cardNumber[7].ToString());
            int digit9 = int.Parse(cardNumber[8].ToString());
            int digit10 = int.Parse(cardNumber[9].ToString());
            int digit11 = int.Parse(cardNumber[10].ToString());
            int digit12 = int.Parse(cardNumber[11].ToString());
            int digit13 = int.Parse(cardNumber[12].ToString());
            int digit14 = int.Parse(cardNumber[13].ToString());
            int digit15 = int.Parse(cardNumber[14].ToString());
            int digit16 = int.Parse(cardNumber[15].ToString());
            int digit17 = int.Parse(cardNumber[16].ToString());
            // Remainders 0-10 map to 1, 0, X, 9, 8, 7, 6, 5, 4, 3, 2, the same table
            // ValidateChinaCard reads from "10X98765432". Example: a weighted sum of 167 gives 167
            // % 11 = 2, so X is appended.
            switch ((digit1 * 7 + digit2 * 9 + digit3 * 10 + digit4 * 5 + digit5 * 8 + digit6 * 4 + digit7 * 2 + digit8 + 6 * digit9 + 3 * digit10 + 7 * digit11 + 9 * digit12 + 10 * digit13 + 5 * digit14 + 8 * digit15 + 4 * digit16 + 2 * digit17) % 11)
            {
                case 0:
                    cardNumber += "1";
                    break;
                case 1:
                    cardNumber += "0";
                    break;
                case 2:
                    cardNumber += "X";
                    break;
                case 3:
                    cardNumber += "9";
                    break;
                case 4:
                    cardNumber += "8";
                    break;
                case 5:
                    cardNumber += "7";
                    break;
                case 6:
                    cardNumber += "6";
                    break;
                case 7:
                    cardNumber += "5";
                    break;
                case 8:
                    cardNumber += "4";
                    break;
                case 9:
                    cardNumber += "3";
                    break;
                case 10:
                    cardNumber += "2";
                    break;
            }
            return cardNumber;
        }

        /// <summary>
        /// Makes GenNumber copies of SourceFile in OutPutPath, named "&lt;name&gt; -
        /// &lt;ReNameStr&gt; (&lt;n&gt;)&lt;ext&gt;". Numbering continues after the largest n
        /// already present, so earlier numbers are never reused, and n is zero-padded to
        /// PrefixNumberCount digits. Returns without copying when SourceFile is empty or missing.
        /// The status label is updated through Invoke, so the method can run on a worker thread.
        /// </summary>
        public static void GenCopySameFile(string SourceFile, int GenNumber, Label StatusLabel, string ReNameStr, string PrefixNumberCount, string OutPutPath)
        {
            if (!(SourceFile != string.Empty) || !File.Exists(SourceFile))
            {
                return;
            }
            string SourceFileName = Path.GetFileNameWithoutExtension(SourceFile);
            string extension = Path.GetExtension(SourceFile);

            string[] existingSimilarFiles = new DirectoryInfo(OutPutPath).GetFiles("*", SearchOption.TopDirectoryOnly).Select(file => file.Name).Where((string file) => file.StartsWith(SourceFileName + " - " + ReNameStr)).ToArray();

            Dictionary<string, int> existingNumbers = new Dictionary<string, int>();

            foreach (string file in existingSimilarFiles)
            {
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                if (fileNameWithoutExtension.StartsWith(SourceFileName + " - " + ReNameStr + " ("))
                {
                    // The number is read between the last '(' and the last ')' of the name, so "a
                    // - 副本 (012)" gives 12; names whose bracket text is not a number are ignored.
                    int startIndex = fileNameWithoutExtension.LastIndexOf('(') + 1;
                    int endIndex = fileNameWithoutExtension.LastIndexOf(')');
                    if (startIndex >= 0 && endIndex >= 0 && int.TryParse(fileNameWithoutExtension.Substring(startIndex, endIndex - startIndex), out int number))
                    {
                        existingNumbers[file] = number;
                    }
                }
            }

            int maxExistingNumber = 0;
            if (existingNumbers.Count > 0)
            {
                maxExistingNumber = existingNumbers.Values.Max();
            }

            for (int i = 1; i <= GenNumber; i++)
            {
                // Example: with 12 as the highest number, GenNumber 2 and PrefixNumberCount "3"
                // produce (013) and (014). An empty PrefixNumberCount gives format "D", which adds
                // no padding. File.Copy does not overwrite, so a clashing name throws IOException.
                string newFileName = SourceFileName + " - " + ReNameStr + " (" + (maxExistingNumber + i).ToString("D" + PrefixNumberCount) + ")" + extension;
                string newFilePath = Path.Combine(OutPutPath, newFileName);

                File.Copy(SourceFile, newFilePath);

                StatusLabel.Invoke(new Action(() => StatusLabel.Text = $"目录内共有{maxExistingNumber + i}个该文件"));
            }
        }

        /// <summary>
        /// Configures an Aspose barcode generator and renders it. barcodeTypeIndex 0-4 selects QR,
        /// DataMatrix, PDF417 (6 rows), Aztec or Han Xin; any other index leaves the generator
        /// null, and the next line throws. useState "barcode_preview" writes a PNG into the
        /// returned stream, "barcode_mutil_save" writes a BMP file to savedFileName and returns an
        /// empty stream, and any other value renders nothing.
        /// </summary>
        public static MemoryStream GenerateBarCode(int barcodeTypeIndex, AutoSizeMode barcodeAutoSizeMode, float barcodeDmiValue, float barcodeRotateValue, float barcodeImageWidth, float barcodeImageHeight, float barcodeDpi, string barcodeTextContent, CodeLocation barcodeTextLocation, TextAlignment barcodeTextAlign, float barcodeTextSpace, int barcodePaddingSize, float barcodeTextFontSize, string useState, string savedFileName, string barcodeCaptionContent, int barcodeCaptionLocationIndex, float barcodeCaptionFontSize, int barcodeGenTypeIndex)
        {
            BarcodeGenerator barcodeGenerator = null;
            MemoryStream stream = new MemoryStream();
            switch (barcodeTypeIndex)
            {
                case 0:
                    barcodeGenerator = new BarcodeGenerator(EncodeTypes.QR);
                    break;
                case 1:
                    barcodeGenerator = new BarcodeGenerator(EncodeTypes.DataMatrix);
                    break;
                case 2:
                    barcodeGenerator = new BarcodeGenerator(EncodeTypes.Pdf417);
                    barcodeGenerator.Parameters.Barcode.Pdf417.Rows = 6;
                    break;
                case 3:
                    barcodeGenerator = new BarcodeGenerator(EncodeTypes.Aztec);
                    break;
                case 4:
                    barcodeGenerator = new BarcodeGenerator(EncodeTypes.HanXin);
                    break;
            }
            // The UTF-8 ECI settings live under the QR parameters and are applied whatever the
            // chosen type is.
            barcodeGenerator.Parameters.Barcode.QR.QrEncodeMode = QREncodeMode.ECI;
            barcodeGenerator.Parameters.Barcode.QR.QrECIEncoding = ECIEncodings.UTF8;
            barcodeGenerator.CodeText = barcodeTextContent;
            barcodeGenerator.Parameters.AutoSizeMode = barcodeAutoSizeMode;
            barcodeGenerator.Parameters.Barcode.XDimension.Pixels = barcodeDmiValue;
            barcodeGenerator.Parameters.RotationAngle = barcodeRotateValue;
            barcodeGenerator.Parameters.Resolution = barcodeDpi;
            barcodeGenerator.Parameters.Barcode.Padding.Left.Pixels = barcodePaddingSize;
            barcodeGenerator.Parameters.Barcode.Padding.Top.Pixels = barcodePaddingSize;
            barcodeGenerator.Parameters.Barcode.Padding.Right.Pixels = barcodePaddingSize;
            barcodeGenerator.Parameters.Barcode.Padding.Bottom.Pixels = barcodePaddingSize;
            barcodeGenerator.Parameters.Barcode.CodeTextParameters.Location = barcodeTextLocation;
            barcodeGenerator.Parameters.Barcode.CodeTextParameters.Alignment = barcodeTextAlign;
            barcodeGenerator.Parameters.Barcode.CodeTextParameters.Space.Pixels = barcodeTextSpace;
            barcodeGenerator.Parameters.Barcode.CodeTextParameters.NoWrap = false;
            barcodeGenerator.Parameters.Barcode.CodeTextParameters.FontMode = FontMode.Manual;
            barcodeGenerator.Parameters.Barcode.CodeTextParameters.Font.Size.Point = barcodeTextFontSize;
            barcodeGenerator.Parameters.CaptionAbove.Font.Size.Point = barcodeCaptionFontSize;
            barcodeGenerator.Parameters.CaptionBelow.Font.Size.Point = barcodeCaptionFontSize;
            barcodeGenerator.Parameters.CaptionAbove.NoWrap = false;
            barcodeGenerator.Parameters.CaptionBelow.NoWrap = false;
            barcodeGenerator.Parameters.CaptionAbove.Alignment = TextAlignment.Center;
            barcodeGenerator.Parameters.CaptionBelow.Alignment = TextAlignment.Center;
            // Only Interpolation mode uses the explicit image width and height; the other
            // auto-size modes leave them unset.
            if (barcodeAutoSizeMode == AutoSizeMode.Interpolation)
            {
                barcodeGenerator.Parameters.ImageWidth.Pixels = barcodeImageWidth;
                barcodeGenerator.Parameters.ImageHeight.Pixels = barcodeImageHeight;
            }
            // With caption text, index 0 hides both captions, 1 shows the caption above and 2
            // shows it below. With empty caption text, the caption visibility is left alone.
            if (barcodeCaptionContent != string.Empty)
            {
                switch (barcodeCaptionLocationIndex)
                {
                    case 0:
                        barcodeGenerator.Parameters.CaptionBelow.Visible = false;
                        barcodeGenerator.Parameters.CaptionAbove.Visible = false;
                        break;
                    case 1:
                        barcodeGenerator.Parameters.CaptionAbove.Visible = true;
                        barcodeGenerator.Parameters.CaptionAbove.Text = barcodeCaptionContent;
                        break;
                    case 2:
                        barcodeGenerator.Parameters.CaptionBelow.Visible = true;
                        barcodeGenerator.Parameters.CaptionBelow.Text = barcodeCaptionContent;
                        break;
                }
            }
            switch (useState)
            {
                case "barcode_preview":
                    barcodeGenerator.Save(stream, BarCodeImageFormat.Png);
                    break;
                case "barcode_mutil_save":
                    barcodeGenerator.Save(savedFileName, BarCodeImageFormat.Bmp);
                    break;
            }
            return stream;
        }

        /// <summary>
        /// Fills a Word template read from DocumentStream into a vote report. Four %...%
        /// placeholders are replaced, a vote table with one row per non-empty name is inserted at
        /// paragraph index 4, an optional table for write-in candidates follows, and footers can be
        /// removed before the result is saved as DOCX.
        /// </summary>
        public static void GenerateVoteReportDocx(Stream DocumentStream, string Report_Title, string Report_Start_Text, string Report_Table_Name_Desc, string Report_Table_Agree_Desc, string Report_Table_UnAgree_Desc, string Report_Table_Abdon_Desc, string Report_End_Text, string Report_GenDate_Text, string[] Report_FillNames, string SavedFileName, bool Report_Random_VoteCounts, double Report_Table_Height, int Report_Table_FontSize, bool Report_Footer_Keep, bool Report_NumberIndex_Keep, bool Report_Need_Another_Table)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(DocumentStream);
            DocumentBuilder documentBuilder = new DocumentBuilder(document);
            List<string> tableHeaders = new List<string>();
            tableHeaders.Add("序号");
            tableHeaders.Add(Report_Table_Name_Desc);
            tableHeaders.Add(Report_Table_Agree_Desc);
            tableHeaders.Add(Report_Table_UnAgree_Desc);
            tableHeaders.Add(Report_Table_Abdon_Desc);
            List<string> writeInTableHeaders = new List<string>();
            writeInTableHeaders.Add("序号");
            writeInTableHeaders.Add("另选人姓名");
            writeInTableHeaders.Add(Report_Table_Agree_Desc);
            // Each placeholder is replaced everywhere it appears in the document text.
            document.Range.Replace("%Report_Title%", Report_Title);
            document.Range.Replace("%Report_Start%", Report_Start_Text);
            document.Range.Replace("%Report_End%", Report_End_Text);
            document.Range.Replace("%Report_Date%", Report_GenDate_Text);
            // Moves the builder to the start of paragraph index 4, the fifth counted from zero, so
            // the template needs at least five paragraphs there.
            documentBuilder.MoveToParagraph(4, 0);
            Table table = documentBuilder.StartTable();
            // Without the index column both tables lose their "序号" header, and in the body rows
            // below the name moves into the first cell.
            if (!Report_NumberIndex_Keep)
            {
                tableHeaders.RemoveAt(0);
                writeInTableHeaders.RemoveAt(0);
            }
            foreach (string header in tableHeaders)
            {
                documentBuilder.InsertCell();
                table.RelativeHorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;
                table.TextWrapping = TextWrapping.None;
                table.AllowAutoFit = false;
                // Row height is Report_Table_Height × 28.4 points and is held exactly, so 0.8
                // gives 22.72.
                documentBuilder.RowFormat.Height = Report_Table_Height * 28.4;
                documentBuilder.RowFormat.HeightRule = HeightRule.Exactly;
                // HeadingFormat marks the header row to repeat at the top of each page; the body
                // rows switch it off.
                documentBuilder.RowFormat.HeadingFormat = true;
                documentBuilder.ParagraphFormat.Alignment = ParagraphAlignment.Center;
                documentBuilder.CellFormat.VerticalAlignment = CellVerticalAlignment.Center;
                documentBuilder.CellFormat.Shading.BackgroundPatternColor = Color.LightYellow;
                documentBuilder.CellFormat.WrapText = false;
                documentBuilder.Font.Size = Report_Table_FontSize;
                documentBuilder.Font.Name = "SimSun";
                documentBuilder.Write(header);
            }
            documentBuilder.EndRow();
            int rowNumber = 1;
            Random random = new Random();
            string[] report_FillNames = Report_FillNames;
            // rowNumber counts only non-empty names, so numbering has no gaps when blank entries
            // are skipped.
            foreach (string fillName in report_FillNames)
            {
                if (!(fillName != string.Empty))
                {
                    continue;
                }
                documentBuilder.InsertCell();
                documentBuilder.RowFormat.HeadingFormat = false;
                documentBuilder.CellFormat.Shading.BackgroundPatternColor = Color.White;
                documentBuilder.Font.Name = "SimSun";
                if (Report_NumberIndex_Keep)
                {
                    documentBuilder.Write(rowNumber.ToString());
                }
                else
                {
                    documentBuilder.Write(fillName);
                }
                // Cell j of each row: with the index column, j = 1 is the name and j = 2-4 are
                // counts; without it, the name is already in cell 0 and j = 1-3 are counts.
                for (int j = 1; j < tableHeaders.Count; j++)
                {
                    documentBuilder.InsertCell();
                    if (j == 1 && Report_NumberIndex_Keep)
                    {
                        documentBuilder.Write(fillName);
                    }
                    else if (Report_Random_VoteCounts)
                    {
                        // Random counts fall in [rowNumber, 10 × rowNumber − 1]: row 1 gets 1-9
                        // and row 3 gets 3-29.
                        int voteCount = random.Next(rowNumber, rowNumber * 10);
                        documentBuilder.Write(voteCount.ToString());
                    }
                    else
                    {
                        documentBuilder.Write("0");
                    }
                }
                documentBuilder.EndRow();
                rowNumber++;
            }
            documentBuilder.EndTable();
            // The write-in table gets a 16-point FangSong_GB2312 lead-in line and three empty
            // rows, numbered 1-3 when the index column is kept.
            if (Report_Need_Another_Table)
            {
                documentBuilder.InsertParagraph();
                documentBuilder.ParagraphFormat.FirstLineIndent = 15.0;
                documentBuilder.ParagraphFormat.SpaceBeforeAuto = true;
                documentBuilder.ParagraphFormat.SpaceAfter = 6.0;
                documentBuilder.Font.Size = 16.0;
                documentBuilder.Font.Name = "FangSong_GB2312";
                documentBuilder.Write("另选人得票情况如下：");
                Table writeInTable = documentBuilder.StartTable();
                foreach (string writeInHeader in writeInTableHeaders)
                {
                    documentBuilder.InsertCell();
                    writeInTable.RelativeHorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;
                    writeInTable.TextWrapping = TextWrapping.None;
                    writeInTable.AllowAutoFit = false;
                    documentBuilder.ParagraphFormat.SpaceAfter = 0.0;
                    documentBuilder.RowFormat.Height = Report_Table_Height * 28.4;
                    documentBuilder.RowFormat.HeightRule = HeightRule.Exactly;
                    documentBuilder.RowFormat.HeadingFormat = true;
                    documentBuilder.ParagraphFormat.FirstLineIndent = 0.0;
                    documentBuilder.ParagraphFormat.Alignment = ParagraphAlignment.Center;
                    documentBuilder.CellFormat.VerticalAlignment = CellVerticalAlignment.Center;
                    documentBuilder.CellFormat.Shading.BackgroundPatternColor = Color.LightYellow;
                    documentBuilder.CellFormat.WrapText = false;
                    documentBuilder.Font.Size = Report_Table_FontSize;
                    documentBuilder.Font.Name = "SimSun";
                    documentBuilder.Write(writeInHeader);
                }
                documentBuilder.EndRow();
                for (int k = 0; k < 3; k++)
                {
                    documentBuilder.InsertCell();
                    documentBuilder.RowFormat.HeadingFormat = false;
                    documentBuilder.CellFormat.Shading.BackgroundPatternColor = Color.White;
                    documentBuilder.Font.Name = "SimSun";
                    if (Report_NumberIndex_Keep)
                    {
                        documentBuilder.Write((k + 1).ToString());
                    }
                    else
                    {
                        documentBuilder.Write(string.Empty);
                    }
                    for (int l = 1; l < writeInTableHeaders.Count; l++)
                    {
                        documentBuilder.InsertCell();
                        if (l == 1 && Report_NumberIndex_Keep)
                        {
                            documentBuilder.Write(string.Empty);
                        }
                    }
                    documentBuilder.EndRow();
                }
                documentBuilder.EndTable();
            }
            // Even-page, primary and first-page footers are removed from every section; headers
            // stay.
            if (!Report_Footer_Keep)
            {
                foreach (Section section in document.Sections)
                {
                    section.HeadersFooters[HeaderFooterType.FooterEven]?.Remove();
                    section.HeadersFooters[HeaderFooterType.FooterPrimary]?.Remove();
                    section.HeadersFooters[HeaderFooterType.FooterFirst]?.Remove();
                }
            }
            document.Save(SavedFileName, SaveFormat.Docx);
        }

        /// <summary>
        /// Returns a random valid date as yyyyMMdd. The year is drawn from 1900 up to last year, or
        /// up to 19 years ago when only_gen_18_year is set, because Next's upper bound is
        /// exclusive. The day is limited to that month's length, so 29 February appears only in
        /// leap years.
        /// </summary>
        public static string GenRandomBirthday(Random random_obj, bool only_gen_18_year)
        {
            int year = random_obj.Next(1900, DateTime.Now.Year);
            if (only_gen_18_year)
            {
                year = random_obj.Next(1900, DateTime.Now.Year - 18);
            }
            int month = random_obj.Next(1, 13);
            int day = random_obj.Next(1, DateTime.DaysInMonth(year, month) + 1);
            DateTime dateTime = new DateTime(year, month, day);
            return dateTime.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Returns a three-digit sequence from 001 to 999; 7 is formatted as "007".
        /// </summary>
        public static string GenRandomIndex(Random random_obj)
        {
            return random_obj.Next(1, 1000).ToString("D3");
        }

        /// <summary>
        /// Picks a random surname and given-name characters from two embedded text resources split
        /// on '\r'. The given-name index stops one short of the end, so the next character always
        /// exists. A two-character result puts two spaces between surname and given name; a
        /// three-character result joins the surname with two adjacent characters from the list.
        /// </summary>
        public static string GenRandomName(Random random_obj_first, Random random_obj_name)
        {
            string[] array = GetEmbedResourceObj("chinse_first", "").ToString().Split(new char[1] { '\r' });
            string[] array2 = GetEmbedResourceObj("chinese_han", "").ToString().Split(new char[1] { '\r' });
            string result = string.Empty;
            int index = random_obj_first.Next(0, array.Length);
            int num = random_obj_name.Next(0, array2.Length - 1);
            int num2 = random_obj_name.Next(2, 4);
            string text = array[index];
            string text2 = array2[num];
            string text3 = array2[num + 1];
            if (num2 == 2)
            {
                result = text + "  " + text2;
            }
            else
            {
                result = text + text2 + text3;
            }
            return result;
        }

        /// <summary>
        /// Returns the EnableLUA value as text; empty when the value is absent.
        /// </summary>
        public static string GetAdministratorBehavior()
        {
            object registryValue = GetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA");
            return registryValue?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Finds the adapter by exact description. Returns the IPv4 addresses, masks, gateways, two
        /// DNS servers, the MAC as AA-BB-CC-DD-EE-FF, and the DHCP flag; "未获取到" stands in for
        /// everything when the adapter is not found.
        /// </summary>
        public static (List<string>, List<string>, List<string>, string, string, string, bool) GetCard_Information(string NetworkCardName)
        {
            List<string> ipAddresses = new List<string>();
            List<string> subnetMasks = new List<string>();
            List<string> gateways = new List<string>();
            List<string> dnsServers = new List<string>();
            string primaryDns = string.Empty;
            string secondaryDns = string.Empty;
            string macAddress = string.Empty;
            bool enabled = false;
            // Adapters are matched by Description, the same text GetNetWorkCardList returns.
            NetworkInterface networkInterface = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault((NetworkInterface n) => string.Compare(n.Description, NetworkCardName, StringComparison.Ordinal) == 0);
            if (networkInterface != null && networkInterface != null)
            {
                // These .NET values stay in the result only when WMI finds no configuration with
                // this Description.
                foreach (UnicastIPAddressInformation unicastAddress in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (unicastAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddresses.Add(unicastAddress.Address.ToString());
                        subnetMasks.Add(unicastAddress.IPv4Mask.ToString());
                        foreach (GatewayIPAddressInformation gatewayAddress in networkInterface.GetIPProperties().GatewayAddresses)
                        {
                            if (gatewayAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                gateways.Add(gatewayAddress.Address.ToString());
                            }
                        }
                    }
                }
                IPInterfaceProperties iPProperties = networkInterface.GetIPProperties();
                IPAddressCollection dnsAddresses = iPProperties.DnsAddresses;
                // An adapter without IPv4 has no IPv4 properties.
                enabled = iPProperties.GetIPv4Properties()?.IsDhcpEnabled ?? false;
                foreach (IPAddress dnsAddress in dnsAddresses)
                {
                    if (dnsAddress.AddressFamily == AddressFamily.InterNetwork)
                    {
                        dnsServers.Add(dnsAddress.ToString());
                    }
                }
                // SetInterfaceInformation changes the adapter through WMI, so addresses, masks,
                // gateways, DNS and the DHCP flag are read back from its WMI configuration.
                using (ManagementObjectSearcher configSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE Description='" + EscapeWqlText(NetworkCardName) + "'"))
                {
                    using ManagementObjectCollection configs = configSearcher.Get();
                    foreach (ManagementObject config in configs)
                    {
                        ipAddresses = (config.GetPropertyValue("IPAddress") as string[] ?? new string[0]).Where(a => a.Contains(".")).ToList();
                        subnetMasks = (config.GetPropertyValue("IPSubnet") as string[] ?? new string[0]).Where(m => m.Contains(".")).ToList();
                        gateways = (config.GetPropertyValue("DefaultIPGateway") as string[] ?? new string[0]).Where(g => g.Contains(".")).ToList();
                        dnsServers = (config.GetPropertyValue("DNSServerSearchOrder") as string[] ?? new string[0]).Where(d => d.Contains(".")).ToList();
                        enabled = (bool)config.GetPropertyValue("DHCPEnabled");
                    }
                }
                // Only the first two IPv4 DNS servers are kept; a missing one is empty, which the
                // callers show as "未获取到" (info) or "0.0.0.0" (set boxes).
                primaryDns = ((dnsServers.Count > 0) ? dnsServers[0] : string.Empty);
                secondaryDns = ((dnsServers.Count > 1) ? dnsServers[1] : string.Empty);
                macAddress = BitConverter.ToString(networkInterface.GetPhysicalAddress().GetAddressBytes());
                return (item: ipAddresses, item2: subnetMasks, item3: gateways, item4: primaryDns, item5: secondaryDns, item6: macAddress, item7: enabled);
            }
            return (item: new List<string> { "未获取到" }, item2: new List<string> { "未获取到" }, item3: new List<string> { "未获取到" }, item4: "未获取到", item5: "未获取到", item6: "未获取到", item7: false);
        }

        /// <summary>
        /// Returns a count as text: pages for Word formats (after a layout pass) and PDF,
        /// worksheets for Excel, and slides for .ppt only. Any other extension, .pptx included,
        /// returns "0", and extensions compare case-sensitively.
        /// </summary>
        public static string GetDocumentPages(string FileName)
        {
            string extension = Path.GetExtension(FileName);
            int pageCount = 0;
            switch (extension)
            {
                case ".doc":
                    pageCount = new Aspose.Words.Document(FileName).PageCount;
                    break;
                case ".docx":
                    pageCount = new Aspose.Words.Document(FileName).PageCount;
                    break;
                case ".wps":
                    pageCount = new Aspose.Words.Document(FileName).PageCount;
                    break;
                case ".xls":
                    pageCount = new Workbook(FileName).Worksheets.Count;
                    break;
                case ".xlsx":
                    pageCount = new Workbook(FileName).Worksheets.Count;
                    break;
                case ".pdf":
                    pageCount = new Aspose.Pdf.Document(FileName).Pages.Count;
                    break;
                case ".ppt":
                    pageCount = new Presentation(FileName).Slides.Count;
                    break;
            }
            return pageCount.ToString();
        }

        /// <summary>
        /// Looks up ResourceName in the assembly's DocumentTools.Properties.Resources set, or in a
        /// nested set when ResouceSubFolder is given ("Icons" gives
        /// DocumentTools.Properties.Resources.Icons). GetObject returns null when the name is
        /// absent, and callers cast the result to byte[] or string as the resource needs.
        /// </summary>
        public static object GetEmbedResourceObj(string ResourceName, string ResouceSubFolder = "")
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string text = "DocumentTools.Properties.Resources";
            if (!string.IsNullOrEmpty(ResouceSubFolder))
            {
                text = text + "." + ResouceSubFolder;
            }
            ResourceManager resourceManager = new ResourceManager(text, executingAssembly);
            return resourceManager.GetObject(ResourceName);
        }

        /// <summary>
        /// Lists reports alongside their exam tables for a grid, with Chinese column aliases for
        /// display.
        /// </summary>
        public static DataTable GetExamInfo(string DataBaseFile)
        {
            DataTable dataTable = new DataTable();
            string querySqlString = "SELECT Report_Ess.ReportID AS 报表ID, Report_Ess.ReportName AS 报表名称,Exam_EssInfo.ExamID AS 考评表ID,Exam_EssInfo.ExamName AS 所属考评表 FROM Report_Ess INNER JOIN Exam_EssInfo ON Report_Ess.ExamID = Exam_EssInfo.ExamID";
            (OleDbDataAdapter dataAdapter, OleDbConnection connection) = GetAccessDataAdapter(DataBaseFile, querySqlString);
            // The using block disposes the adapter; the connection is closed separately before
            // returning.
            using (dataAdapter)
            {
                dataAdapter.Fill(dataTable);
                connection.Close();
                return dataTable;
            }
        }

        public static DataTable GetExamBaseInfo(string DataBaseFile)
        {
            DataTable dataTable = new DataTable();
            string querySqlString = "SELECT Exam_EssInfo.ExamId AS 考评表ID,Exam_EssInfo.ExamName AS 考评表名称,Exam_EssInfo.TypeMode AS 排版类型 FROM Exam_EssInfo";
            (OleDbDataAdapter dataAdapter, OleDbConnection connection) = GetAccessDataAdapter(DataBaseFile, querySqlString);
            dataAdapter.Fill(dataTable);
            connection.Close();
            return dataTable;
        }

        /// <summary>
        /// Returns MAX(FieldName) from TableName, optionally narrowed by LimitQueryString, which is
        /// appended after a space and must be a full clause such as "WHERE ExamId=3". Example:
        /// ExamId values 1, 3 and 7 give 7. MAX over no rows yields NULL, whose text is empty, so
        /// an empty table gives 0.
        /// </summary>
        public static int GetAccessFieldMaxValue(string DataBaseFile, string FieldName, string TableName, string LimitQueryString = "")
        {
            string querySqlString = "SELECT MAX(" + FieldName + ") FROM " + TableName + " ";
            if (!string.IsNullOrEmpty(LimitQueryString))
            {
                querySqlString += LimitQueryString;
            }
            (object queryResult, OleDbConnection connection) = GetAccessDataByOne(DataBaseFile, querySqlString);
            object maxValue = queryResult;
            connection.Close();
            if (!string.IsNullOrEmpty(maxValue.ToString()))
            {
                return int.Parse(maxValue.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Adds an Exam_EssInfo row whose ExamId is one above the current maximum and returns that
        /// id. With 7 as the largest id the new exam gets 8, and an empty table gives 1 because the
        /// lookup of ExamID=0 returns null.
        /// </summary>
        public static int InsertExamEssInfo(string DataBaseFile, string ExamTableName, string ExamTypeMode)
        {
            string tableName = "Exam_EssInfo";
            int accessFieldMaxValue = GetAccessFieldMaxValue(DataBaseFile, "ExamId", tableName);
            string querySqlString = $"SELECT ExamId FROM {tableName} WHERE ExamID={accessFieldMaxValue}";
            (object queryResult, OleDbConnection queryConnection) = GetAccessDataByOne(DataBaseFile, querySqlString);
            object existingExamId = queryResult;
            OleDbConnection connection = queryConnection;
            if (existingExamId != null && int.Parse(existingExamId.ToString()) >= 0)
            {
                accessFieldMaxValue++;
            }
            else if (existingExamId == null)
            {
                accessFieldMaxValue++;
            }
            string executeSqlString = $"INSERT INTO {tableName} (ExamId,ExamName,TypeMode) Values (?,?,?)";
            // The name and type mode are bound as positional parameters, in the column order of
            // the INSERT.
            OleDbConnection insertConnection = ExecuteAccessSqlWithParameters(DataBaseFile, executeSqlString, accessFieldMaxValue, ExamTableName, ExamTypeMode).Item2;
            connection.Close();
            insertConnection.Close();
            return accessFieldMaxValue;
        }

        /// <summary>
        /// Inserts the five default rules for a new exam with RulerOrder 2 to 6, in the
        /// dictionary's enumeration order. Every value, numbers included, is written as a quoted
        /// text literal, and each insert opens and closes its own connection.
        /// </summary>
        public static void InsertExamRuler(string DatabaseFile, int ExamId)
        {
            int rulerOrder = 2;
            Dictionary<string, string> defaultRules = new Dictionary<string, string>();
            defaultRules.Add("单项不填规则", "自动当作弃权");
            defaultRules.Add("单项多填规则", "只记录最前被选项后再交给人工");
            defaultRules.Add("多项不填规则", "自动当作弃权");
            defaultRules.Add("全部无效规则", "无效票False");
            defaultRules.Add("全部弃权规则", "无效票False");
            foreach (KeyValuePair<string, string> rule in defaultRules)
            {
                string executeSqlString = $"INSERT INTO Exam_Ruler (ExamId,RulerKind,RulerPara,RulerOrder) VALUES ('{ExamId}','{rule.Key}','{rule.Value}','{rulerOrder++}')";
                ExecuteAccessSql(DatabaseFile, executeSqlString).Item2.Close();
            }
        }

        /// <summary>
        /// Moves an exam from id OrginTableIndex to ChangeTableIndex across the ten exam and report
        /// tables. If no exam owns the target id, the rows are simply renumbered; otherwise the two
        /// ids are swapped through a temporary id one above the current maximum. Returns true with
        /// -1 for a move, or true with the temporary id for a swap. Each UPDATE opens and closes
        /// its own connection.
        /// </summary>
        public static (bool, int) ChangeTableIndex(string DataBaseFile, string OrginTableIndex, string ChangeTableIndex, TextBox ChangeProgressTextBox)
        {
            bool changed = false;
            List<string> examTableNames = new List<string> { "Exam_BoolItem", "Exam_CharItem", "Exam_EssInfo", "Exam_People", "Exam_PeopleDes", "Exam_RaidInfo", "Exam_Ruler", "Exam_Score", "Exam_VerifyCode", "Report_Ess" };
            string querySqlString = $"SELECT ExamName FROM {examTableNames[2]} WHERE ExamID={int.Parse(ChangeTableIndex)}";
            (object queryResult, OleDbConnection queryConnection) = GetAccessDataByOne(DataBaseFile, querySqlString);
            object targetExamName = queryResult;
            OleDbConnection connection = queryConnection;
            int swapTempId = -1;
            if (targetExamName == null)
            {
                examTableNames.ForEach(delegate (string TempTableName)
                {
                    string originToTargetSql = $"UPDATE {TempTableName} SET ExamID={int.Parse(ChangeTableIndex)} WHERE ExamID={int.Parse(OrginTableIndex)}";
                    ExecuteAccessSql(DataBaseFile, originToTargetSql).Item2.Close();
                });
                changed = true;
            }
            else
            {
                int accessFieldMaxValue = GetAccessFieldMaxValue(DataBaseFile, "ExamID", examTableNames[2]);
                // Swap example: origin 2, target 5, largest id 9. In every table 5 → 10, then 2 →
                // 5, then 10 → 2, so no two exams share an id between the steps.
                int TempUpdateMaxId = accessFieldMaxValue + 1;
                // The text box is written directly, so this branch must run on the UI thread.
                ChangeProgressTextBox.BackColor = SystemColors.Control;
                examTableNames.ForEach(delegate (string TempTableName)
                {
                    ChangeProgressTextBox.ForeColor = Color.Red;
                    ChangeProgressTextBox.Text = "正在修改数据表<" + TempTableName + ">...";
                    string targetToTempSql = $"UPDATE {TempTableName} SET ExamID={TempUpdateMaxId} WHERE ExamID={int.Parse(ChangeTableIndex)}";
                    ExecuteAccessSql(DataBaseFile, targetToTempSql).Item2.Close();
                    string originToTargetSql = $"UPDATE {TempTableName} SET ExamID={int.Parse(ChangeTableIndex)} WHERE ExamID={int.Parse(OrginTableIndex)}";
                    ExecuteAccessSql(DataBaseFile, originToTargetSql).Item2.Close();
                    string tempToOriginSql = $"UPDATE {TempTableName} SET ExamID={int.Parse(OrginTableIndex)} WHERE ExamID={TempUpdateMaxId}";
                    ExecuteAccessSql(DataBaseFile, tempToOriginSql).Item2.Close();
                    ChangeProgressTextBox.ForeColor = Color.ForestGreen;
                    ChangeProgressTextBox.Text = "数据表<" + TempTableName + ">修改完毕";
                });
                ChangeProgressTextBox.Text = "执行完毕，等待操作中...";
                // The pre-increment makes the returned value equal to TempUpdateMaxId.
                swapTempId = ++accessFieldMaxValue;
                changed = true;
            }
            connection.Close();
            return (item: changed, item2: swapTempId);
        }

        /// <summary>
        /// Loads exam items and their choices from JSON into the exam tables. The exam is found by
        /// name; when it is missing, InsertExamEssInfo creates it and it gets the default rules.
        /// Expected shape: { item: { Type, Score, Selectors: { choice: { Type, ScorePer, CalcAvg }
        /// } } }. Every choice gets an Exam_Score row, plus a 选项不计入得票率 row when CalcAvg is false,
        /// and every choice except 无效 and 弃权 also gets an Exam_BoolItem row; each item then gets
        /// its own score row.
        /// </summary>
        public static void InsertExamItemAndSelector(string DataBaseFile, string ExamTableName, string TableFlowClass, JObject ExamJsonInfo, TextBox ProgressTextBox, ProgressBar ProgressBarTip)
        {
            int examId = -1;
            string querySqlString = "SELECT ExamID FROM Exam_EssInfo WHERE ExamName=?";
            (object queryResult, OleDbConnection queryConnection) = GetAccessDataByOneWithParameters(DataBaseFile, querySqlString, ExamTableName);
            object existingExamId = queryResult;
            OleDbConnection connection = queryConnection;
            if (existingExamId != null)
            {
                examId = int.Parse(existingExamId.ToString());
            }
            else
            {
                examId = InsertExamEssInfo(DataBaseFile, ExamTableName, TableFlowClass);
                InsertExamRuler(DataBaseFile, examId);
            }
            connection.Close();
            // Item order continues from the exam's largest existing itemorder, or from 0 for a new
            // exam.
            int accessFieldMaxValue = GetAccessFieldMaxValue(DataBaseFile, "itemorder", "Exam_BoolItem", $"WHERE ExamId={examId}");
            foreach (KeyValuePair<string, JToken> examItem in ExamJsonInfo)
            {
                string itemName = examItem.Key;
                JObject itemInfo = examItem.Value as JObject;
                string itemType = ExamJsonInfo[itemName]["Type"].Value<string>();
                string itemScore = ExamJsonInfo[itemName]["Score"].Value<string>();
                JObject selectors = itemInfo["Selectors"] as JObject;
                string itemScoreSql = "INSERT INTO Exam_Score (ExamId,Kind,ItemName,SelName,Score) VALUES (?,?,?,?,?)";
                foreach (KeyValuePair<string, JToken> selector in selectors)
                {
                    string selectorName = selector.Key;
                    // Only choices other than 无效 and 弃权 take an order number: with a current
                    // maximum of 4, the choices 同意, 不同意 and 弃权 get 5, 6 and none.
                    if (selectorName != "无效" && selectorName != "弃权")
                    {
                        accessFieldMaxValue++;
                    }
                    JObject selectorInfo = selector.Value as JObject;
                    string selectorType = selectorInfo["Type"].Value<string>();
                    string scorePer = selectorInfo["ScorePer"].Value<string>();
                    bool calcAvg = selectorInfo["CalcAvg"].Value<bool>();
                    string boolItemSql = "INSERT INTO Exam_BoolItem (ExamId,AtKind,ItemName,SelName,ItemOrder) VALUES (?,'测评',?,?,?)";
                    string selectorScoreSql = "INSERT INTO Exam_Score (ExamId,Kind,ItemName,SelName,Score) VALUES (?,?,?,?,?)";
                    string excludedSelectorSql = "INSERT INTO Exam_Score (ExamId,Kind,ItemName,SelName,Score) VALUES (?,'选项不计入得票率',?,?,'1')";
                    // The caller sets the bar's Maximum and Step. The bar advances once per choice
                    // and drops back to 0 after each item; the controls are used directly, so this
                    // method runs on the UI thread.
                    ProgressBarTip.PerformStep();
                    ProgressTextBox.BackColor = SystemColors.Control;
                    ProgressTextBox.ForeColor = Color.Red;
                    ProgressTextBox.Text = "正在将<" + selectorName + ">添加到<" + itemName + ">中...";
                    if (selectorName != "无效" && selectorName != "弃权")
                    {
                        ExecuteAccessSqlWithParameters(DataBaseFile, boolItemSql, examId, itemName, selectorName, accessFieldMaxValue).Item2.Close();
                    }
                    if (calcAvg)
                    {
                        ExecuteAccessSqlWithParameters(DataBaseFile, selectorScoreSql, examId, selectorType, itemName, selectorName, scorePer).Item2.Close();
                    }
                    else
                    {
                        OleDbConnection scoreConnection = ExecuteAccessSqlWithParameters(DataBaseFile, selectorScoreSql, examId, selectorType, itemName, selectorName, scorePer).Item2;
                        OleDbConnection excludedConnection = ExecuteAccessSqlWithParameters(DataBaseFile, excludedSelectorSql, examId, itemName, selectorName).Item2;
                        scoreConnection.Close();
                        excludedConnection.Close();
                    }
                }
                // The item's own 项目 row, once per item.
                ExecuteAccessSqlWithParameters(DataBaseFile, itemScoreSql, examId, itemType, itemName, itemName, itemScore).Item2.Close();
                ProgressTextBox.ForeColor = Color.ForestGreen;
                ProgressTextBox.Text = "<" + itemName + ">添加完毕";
                ProgressBarTip.Value = 0;
            }
            ProgressTextBox.Text = "执行完毕，等待操作中...";
            ProgressBarTip.Value = 0;
        }

        /// <summary>
        /// Returns the choice names of one item, rows of Kind 选项, without 无效 (弃权 stays). ExamId is
        /// placed into the SQL text while the item name is a positional parameter, and in Access
        /// SQL the double-quoted "选项" is a string literal.
        /// </summary>
        public static List<string> GetExamItems_Selectors(string DataBaseFile, string ExamId, string ExamText)
        {
            List<string> selectorNames = new List<string>();
            string querySqlString = "SELECT SelName FROM Exam_Score WHERE ExamID = " + ExamId + " AND ItemName = ? AND Kind = \"选项\"";
            (OleDbDataReader reader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, querySqlString, ExamText);
            using (reader)
            {
                while (reader.Read())
                {
                    string selectorName = reader["SelName"].ToString();
                    if (string.Compare(selectorName, "无效", StringComparison.Ordinal) != 0)
                    {
                        selectorNames.Add(selectorName);
                    }
                }
                connection.Close();
                return selectorNames;
            }
        }

        /// <summary>
        /// Returns only item names, the rows of Kind 项目, in the order the query yields them.
        /// </summary>
        public static List<string> GetExamItemsAndExamSelectors(string DataBaseFile, string ExamId)
        {
            List<string> itemNames = new List<string>();
            string querySqlString = "SELECT ItemName FROM Exam_Score WHERE ExamID = " + ExamId + " AND Kind = \"项目\"";
            (OleDbDataReader reader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, querySqlString);
            using (reader)
            {
                while (reader.Read())
                {
                    string itemName = reader["ItemName"].ToString();
                    itemNames.Add(itemName);
                }
                connection.Close();
                return itemNames;
            }
        }

        /// <summary>
        /// Builds a display/value table of identity groups. There is one row per RaidName, then a
        /// total row whose value joins all names with a full-width comma, then a batch row whose
        /// value is every name plus that total, separated by '|'. Example: A and B give (A, A), (B,
        /// B), (合计, A，B) and (批量设置全部身份, A|B|A，B). With no names, the total row reads 无测评身份 with an
        /// empty value and the batch value is "|".
        /// </summary>
        public static DataTable GetExamRaidInfo(string DataBaseFile, string ExamId)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("RaidShow");
            dataTable.Columns.Add("RaidValue");
            List<string> raidNames = new List<string>();
            string querySqlString = "SELECT RaidName FROM Exam_RaidInfo WHERE ExamID = " + ExamId;
            (OleDbDataReader reader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, querySqlString);
            using (reader)
            {
                while (reader.Read())
                {
                    string raidName = reader["RaidName"].ToString();
                    dataTable.Rows.Add(new object[2] { raidName, raidName });
                    raidNames.Add(raidName);
                }
                string allRaidNames = string.Join("，", raidNames);
                string totalLabel = "合计";
                // ChangeExamReportParaContent's column mode splits this value on '|', so a batch
                // selection writes one content string for each name and one for the total.
                string batchValue = string.Join("|", raidNames) + "|" + allRaidNames;
                string batchLabel = "批量设置全部身份";
                if (string.IsNullOrEmpty(allRaidNames) || string.IsNullOrEmpty(batchValue))
                {
                    totalLabel = "无测评身份";
                }
                dataTable.Rows.Add(new object[2] { totalLabel, allRaidNames });
                dataTable.Rows.Add(new object[2] { batchLabel, batchValue });
                connection.Close();
                return dataTable;
            }
        }

        /// <summary>
        /// Turns the stored width and height lists into 1-based column and row number lists. The
        /// count is the number of full-width-comma parts minus one, so "80，80，80，" splits into four
        /// parts and gives columns 1-3. With several matching rows the last one wins; with none,
        /// both lists are empty.
        /// </summary>
        public static (List<int>, List<int>) GetExamReportColumnsAndRows(string DataBaseFile, string ExamReportId)
        {
            int columnCount = 0;
            int rowCount = 0;
            string querySqlString = "SELECT ColWidthStr,RowHeightStr FROM Report_Ess WHERE ReportId=" + ExamReportId;
            (OleDbDataReader reader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, querySqlString);
            while (reader.Read())
            {
                columnCount = reader["ColWidthStr"].ToString().Split(new char[1] { '，' }).Length - 1;
                rowCount = reader["RowHeightStr"].ToString().Split(new char[1] { '，' }).Length - 1;
            }
            connection.Close();
            return (item: Enumerable.Range(1, columnCount).ToList(), item2: Enumerable.Range(1, rowCount).ToList());
        }

        /// <summary>
        /// Builds a summary with blank lines between entries; an empty author, company or
        /// last-saved-by shows as 无.
        /// </summary>
        public static string GetExcelInformation(string DocumentFileName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            using Workbook workbook = new Workbook(DocumentFileName);
            stringBuilder.AppendLine("Excel文档作者：" + ((workbook.BuiltInDocumentProperties.Author == string.Empty) ? "无" : workbook.BuiltInDocumentProperties.Author));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("Excel文档提供者：" + ((workbook.BuiltInDocumentProperties.Company == string.Empty) ? "无" : workbook.BuiltInDocumentProperties.Company));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("Excel文档最后保存作者：" + ((workbook.BuiltInDocumentProperties.LastSavedBy == string.Empty) ? "无" : workbook.BuiltInDocumentProperties.LastSavedBy));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("Excel文档版本：" + workbook.BuiltInDocumentProperties.DocumentVersion);
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"Excel文档创建日期：{workbook.BuiltInDocumentProperties.CreatedTime}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"Excel文档最后保存：{workbook.BuiltInDocumentProperties.LastSavedTime}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Picks the largest binary unit the size reaches and shows two decimals: 1023 → "1023 字节",
        /// 1536 → "1.50 KB", 5242880 → "5.00 MB". Negative sizes fall into the bytes case.
        /// </summary>
        public static string GetFileSizeDisplayString(long fileSizeBytes)
        {
            return fileSizeBytes switch
            {
                < 1024 => $"{fileSizeBytes} 字节",
                < 1048576L => $"{(fileSizeBytes / 1024.0):F2} KB",
                < 1073741824L => $"{(fileSizeBytes / 1048576.0):F2} MB",
                _ => $"{(fileSizeBytes / 1073741824.0):F2} GB",
            };
        }

        /// <summary>
        /// Returns the vote settings table with display aliases, or an empty table when the path is
        /// null or empty; InsertVotePicContent reloads the main form's grid from it.
        /// </summary>
        public static DataTable GetMss3VoteInfo(string DataBaseFile)
        {
            DataTable dataTable = new DataTable();
            if (DataBaseFile != string.Empty && DataBaseFile != null)
            {
                string commandText = "SELECT VoteId AS 选票序号,VoteName AS 选票名称,Threshold AS 色差校准值,HxrScore AS 候选人填涂值（pixel）,LxrScore AS 另选人填涂值（pixel）,OutsideThreshold AS 纸张级别,SelName AS 选框类型 FROM Vote_EssInfo";
                using OleDbConnection oleDbConnection = OpenAccessConnection(DataBaseFile);
                oleDbConnection.Open();
                using OleDbCommand selectCommand = new OleDbCommand(commandText, oleDbConnection);
                using OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommand);
                oleDbDataAdapter.Fill(dataTable);
            }
            return dataTable;
        }

        /// <summary>
        /// Lists adapter descriptions from WMI, optionally only those whose NetConnectionStatus is
        /// 2. An adapter without a description appears as 无法加载网卡. These strings are the names that
        /// the other network methods match on.
        /// </summary>
        public static List<string> GetNetWorkCardList(bool OnlyShowNormal)
        {
            List<string> cardNames = new List<string>();
            string wqlQuery = "SELECT * FROM Win32_NetworkAdapter";
            if (OnlyShowNormal)
            {
                wqlQuery += " WHERE NetConnectionStatus = 2";
            }
            using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(wqlQuery);
            using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
            foreach (ManagementObject networkAdapter in managementObjectCollection)
            {
                string description = networkAdapter.GetPropertyValue("Description") as string ?? "无法加载网卡";
                cardNames.Add(description);
            }
            return cardNames;
        }

        /// <summary>
        /// Gives local time with 年, 月 and 日 after the date parts and a 24-hour clock; the warning
        /// log entries are stamped with it.
        /// </summary>
        public static string GetNowDateTime()
        {
            return DateTime.Now.ToString("yyyy年/MM月/dd日 HH:mm:ss");
        }

        /// <summary>
        /// Summarizes the version, metadata and PDF/A and PDF/UA compliance; missing metadata shows
        /// as 无.
        /// </summary>
        public static string GetPdfVersion(string DocumentFileName)
        {
            using Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocumentFileName);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine($"PDF文档版本：{document.Version}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PDF文档作者：" + (document.Info.Author ?? "无"));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PDF文档创建者：" + (document.Info.Creator ?? "无"));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PDF文档提供者：" + (document.Info.Producer ?? "无"));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PDF文档主题：" + (document.Info.Subject ?? "无"));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"PDF文档创建日期：{document.Info.CreationDate}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"PDF文档修改日期：{document.Info.ModDate}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PDF是否符合PDF/A标准：" + (document.IsPdfaCompliant ? "符合" : "不符合"));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PDF是否符合PDF/UA标准：" + (document.IsPdfUaCompliant ? "符合" : "不符合"));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Unpacks the embedded PersonCode zip into memory: one MemoryStream per file entry, in
        /// archive order and rewound to position 0, while directory entries are skipped. The caller
        /// owns and disposes the returned streams.
        /// </summary>
        public static List<Stream> GetPersonCodeZipFileStream()
        {
            List<Stream> list = new List<Stream>();
            using MemoryStream baseInputStream = new MemoryStream((byte[])GetEmbedResourceObj("PersonCode"));
            using ZipInputStream zipInputStream = new ZipInputStream(baseInputStream);
            ZipEntry nextEntry;
            while ((nextEntry = zipInputStream.GetNextEntry()) != null)
            {
                if (nextEntry.IsFile)
                {
                    MemoryStream memoryStream = new MemoryStream();
                    byte[] buffer = new byte[4096];
                    int count;
                    // Read returns bytes of the current entry only and 0 at its end, so each inner
                    // loop copies exactly one entry.
                    while ((count = zipInputStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memoryStream.Write(buffer, 0, count);
                    }
                    memoryStream.Position = 0L;
                    list.Add(memoryStream);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the same kind of summary as the Excel version from the presentation's document
        /// properties, with 无 for empty text fields.
        /// </summary>
        public static string GetPPtInformation(string DocumentFileName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            using Presentation presentation = new Presentation(DocumentFileName);
            stringBuilder.AppendLine("PPT文档作者：" + ((presentation.DocumentProperties.Author == string.Empty) ? "无" : presentation.DocumentProperties.Author));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PPT文档提供者：" + ((presentation.DocumentProperties.Company == string.Empty) ? "无" : presentation.DocumentProperties.Company));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PPT文档最后保存作者：" + ((presentation.DocumentProperties.LastSavedBy == string.Empty) ? "无" : presentation.DocumentProperties.LastSavedBy));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("PPT文档版本：" + presentation.DocumentProperties.AppVersion);
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"PPT文档创建日期：{presentation.DocumentProperties.CreatedTime}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"PPT文档最后保存：{presentation.DocumentProperties.LastSavedTime}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Total and available physical memory are given in binary gigabytes through Byte2GB; the
        /// third value, this process's private bytes, is left in bytes.
        /// </summary>
        public static (double TotalMemory, double FreeMemory, double Used) GetProcessUsedMemory()
        {
            Microsoft.VisualBasic.Devices.ComputerInfo computerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
            double totalMemory = Byte2GB((long)computerInfo.TotalPhysicalMemory);
            double freeMemory = Byte2GB((long)computerInfo.AvailablePhysicalMemory);
            double usedMemory = System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64;
            return (item: totalMemory, item2: freeMemory, item3: usedMemory);
        }

        /// <summary>
        /// Inserts RandLength random characters into the machine name at a random index and cuts
        /// the result to 30 characters. Random.Next(length) never returns the length itself, so the
        /// insertion lands before the last character; for a 7-character name the index is 0-6.
        /// </summary>
        public static string GetRandomMatchName(int RandLength)
        {
            Random random = new Random();
            string machineName = Environment.MachineName;
            string randomString = GetRandomString(RandLength);
            int startIndex = random.Next(machineName.Length);
            string matchName = machineName.Insert(startIndex, randomString);
            if (matchName.Length > 30)
            {
                matchName = matchName.Substring(0, 30);
            }
            return matchName;
        }

        /// <summary>
        /// Collects the distinct Kind, Raid or NumberPoint values, chosen by InfoType, from rows
        /// whose Item= token equals ExamName; any other InfoType returns an empty list. Kind and
        /// Raid lose their prefixes, and a matching row where the pattern finds nothing contributes
        /// an empty string.
        /// </summary>
        public static List<string> GetReportItemInfoByExamName(string DataBaseFile, string ReportId, string ExamName, string InfoType)
        {
            List<string> infoValues = new List<string>();
            (OleDbDataReader oleDbDataReader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, VF_Report.QueryContent(), ReportId);
            while (oleDbDataReader.Read())
            {
                string content = oleDbDataReader["Content"].ToString();
                string itemName = GetReportContentText(VF_Report.ExamItemFormat_Regex, content);
                itemName = itemName.Replace("Item=", string.Empty);
                switch (InfoType)
                {
                    case "Kind":
                        {
                            string kind = GetReportContentText(VF_Report.KindFormat_Regex, content).Replace("Kind=", string.Empty);
                            if (string.Compare(ExamName, itemName, StringComparison.Ordinal) == 0 && !infoValues.Contains(kind))
                            {
                                infoValues.Add(kind);
                            }
                            break;
                        }
                    case "Raid":
                        {
                            string raid = GetReportContentText(VF_Report.RaidFormat_Regex, content).Replace("Raid=", string.Empty);
                            if (string.Compare(ExamName, itemName, StringComparison.Ordinal) == 0 && !infoValues.Contains(raid))
                            {
                                infoValues.Add(raid);
                            }
                            break;
                        }
                    case "NumberPoint":
                        {
                            string numberFormat = GetReportContentText(VF_Report.NumberPoint_Regex, content);
                            if (string.Compare(ExamName, itemName, StringComparison.Ordinal) != 0)
                            {
                                break;
                            }
                            // NumberPoint codes 0-5 are the same indexes that
                            // ChangeExamReportParaContent turns into ReserveDec values, shown here
                            // as labels; any other matched text is added unchanged.
                            switch (numberFormat)
                            {
                                case "0":
                                    numberFormat = "不保留";
                                    break;
                                case "1":
                                    numberFormat = "保留1位";
                                    break;
                                case "2":
                                    numberFormat = "保留2位";
                                    break;
                                case "3":
                                    numberFormat = "不保留并加百分号";
                                    break;
                                case "4":
                                    numberFormat = "保留1位并加百分号";
                                    break;
                                case "5":
                                    numberFormat = "保留2位并加百分号";
                                    break;
                            }
                            if (!infoValues.Contains(numberFormat))
                            {
                                infoValues.Add(numberFormat);
                            }
                            break;
                        }
                }
            }
            connection.Close();
            return infoValues;
        }

        /// <summary>
        /// Returns each distinct non-empty item name of a report, sorted with
        /// FileNameComparerInstance, with 所有项目 inserted first; ChangeExamReportContent treats that
        /// first entry as all items.
        /// </summary>
        public static List<string> GetReportItems(string DataBaseFile, string ReportId)
        {
            List<string> itemNames = new List<string>();
            (OleDbDataReader oleDbDataReader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, VF_Report.QueryContent(), ReportId);
            while (oleDbDataReader.Read())
            {
                string content = oleDbDataReader["Content"].ToString();
                string itemName = GetReportContentText(VF_Report.ExamItemFormat_Regex, content);
                itemName = itemName.Replace("Item=", string.Empty);
                if (!itemNames.Contains(itemName) && itemName != string.Empty)
                {
                    itemNames.Add(itemName);
                }
            }
            connection.Close();
            itemNames.Sort(new FileNameComparerInstance());
            itemNames.Insert(0, "所有项目");
            return itemNames;
        }

        /// <summary>
        /// Lists WMI shares as name/path pairs and skips shares whose path is empty.
        /// </summary>
        [Obsolete]
        public static DataTable GetSharePaths()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("DisplayValue");
            dataTable.Columns.Add("RealValue");
            using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Share");
            foreach (var sharedFolder in from ManagementObject share in managementObjectSearcher.Get()
                                  select new { DisplayValue = share.GetPropertyValue("Name").ToString(), RealValue = share.GetPropertyValue("Path").ToString() }
                into shareInfo
                                  where shareInfo.RealValue != string.Empty
                                  select shareInfo)
            {
                dataTable.Rows.Add(sharedFolder.DisplayValue, sharedFolder.RealValue);
            }
            return dataTable;
        }

        /// <summary>
        /// Reports 已移除 when the Shell Icons value "29" exists and mentions imageres.dll, which is
        /// what RemoveShort writes; otherwise it reports 未移除.
        /// </summary>
        public static string GetShortStatus()
        {
            object registryValue = GetRegistryValue(RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29");
            if (registryValue != null && registryValue.ToString().Contains("imageres.dll"))
            {
                return "已移除";
            }
            return "未移除";
        }

        /// <summary>
        /// Returns the distinct computer names in Result_Essinfo, the values
        /// ChangeUnitExamComputerName rewrites.
        /// </summary>
        public static List<string> GetUnitExamComputerName(string DataBaseFile)
        {
            List<string> computerNames = new List<string>();
            string querySqlString = "SELECT DISTINCT CompName from Result_Essinfo;";
            (OleDbDataReader reader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, querySqlString);
            while (reader.Read())
            {
                computerNames.Add(reader["CompName"].ToString());
            }
            connection.Close();
            return computerNames;
        }

        /// <summary>
        /// Returns the distinct picture paths in Result_Essinfo, the values ChangeUnitExamPicPath
        /// rewrites.
        /// </summary>
        public static List<string> GetUnitExamPicPath(string DataBaseFile)
        {
            List<string> picPaths = new List<string>();
            string querySqlString = "SELECT DISTINCT PicPath from Result_Essinfo;";
            (OleDbDataReader reader, OleDbConnection connection) = GetAccessDataReader(DataBaseFile, querySqlString);
            while (reader.Read())
            {
                picPaths.Add(reader["PicPath"].ToString());
            }
            connection.Close();
            return picPaths;
        }

        /// <summary>
        /// Builds the same summary as the Excel and PowerPoint versions from the Word document's
        /// built-in properties.
        /// </summary>
        public static string GetWordInformation(string DocumentFileName)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(DocumentFileName);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Word文档作者：" + ((document.BuiltInDocumentProperties.Author == string.Empty) ? "无" : document.BuiltInDocumentProperties.Author));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("Word文档提供者：" + ((document.BuiltInDocumentProperties.Company == string.Empty) ? "无" : document.BuiltInDocumentProperties.Company));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("Word文档最后保存作者：" + ((document.BuiltInDocumentProperties.LastSavedBy == string.Empty) ? "无" : document.BuiltInDocumentProperties.LastSavedBy));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"Word文档版本：{document.BuiltInDocumentProperties.Version}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"Word文档创建日期：{document.BuiltInDocumentProperties.CreatedTime}");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine($"Word文档最后一次保存日期：{document.BuiltInDocumentProperties.LastSavedTime}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Stores a page image for a vote form. DataBaseFile, ImageFileName, VoteId and VoteName
        /// must all be non-empty; otherwise -1 is returned and nothing changes. The image is
        /// reduced to an 8-bit grayscale BMP, any earlier row for the same vote and page is
        /// deleted, a Vote_EssInfo row with default settings is added when the vote is new, and the
        /// page row is inserted with the BMP bytes. Returns 0 after success and refreshes the main
        /// form's vote grid.
        /// </summary>
        public static int InsertVotePicContent(string DataBaseFile, string ImageFileName, Label statusLabel, string VoteId, string VoteName, string VoteIndex, string pageIndex, string pageSquareType)
        {
            int result = -1;
            if (DataBaseFile != string.Empty && DataBaseFile != null && ImageFileName != string.Empty && ImageFileName != null && VoteId != string.Empty && VoteId != null && VoteName != string.Empty && VoteName != null)
            {
                string insertPageSql = "INSERT INTO Vote_PageInfo (VoteID,PageIndex,MatrixCode,PicContent) VALUES(?,?,?,?)";
                string deletePageSql = $"DELETE FROM Vote_PageInfo WHERE VoteID={VoteId} AND PageIndex={int.Parse(pageIndex)}";
                string countPageSql = $"SELECT COUNT(*) FROM Vote_PageInfo WHERE VoteID={VoteId} AND PageIndex={int.Parse(pageIndex)}";
                string countVoteSql = "SELECT COUNT(*) FROM Vote_EssInfo WHERE VoteID=" + VoteId;
                string insertVoteSql = "INSERT INTO Vote_EssInfo (VoteID,VoteName,Threshold,HxrScore,LxrScore,OutsideThreshold,SelName,HxrWidth,HxrHeight,LxrWidth,LxrHeight) VALUES (?,?,?,?,?,?,?,?,?,?,?)";
                using (Bitmap bitmap = new Bitmap(ImageFileName))
                {
                    using Bitmap grayBitmap = ConvertTo256Color(bitmap);
                    // The grayscale BMP is written to Vote_Gray.bmp in the current working
                    // directory, read back as bytes, and deleted after the insert.
                    grayBitmap.Save("Vote_Gray.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] grayBmpBytes = File.ReadAllBytes("Vote_Gray.bmp");
                    using OleDbConnection oleDbConnection = OpenAccessConnection(DataBaseFile);
                    oleDbConnection.Open();
                    using OleDbCommand countPageCommand = new OleDbCommand(countPageSql, oleDbConnection);
                    // Deleting first keeps one row per (VoteID, PageIndex), so uploading page 2
                    // again replaces it.
                    if (Convert.ToInt32(countPageCommand.ExecuteScalar()) > 0)
                    {
                        using OleDbCommand deletePageCommand = new OleDbCommand(deletePageSql, oleDbConnection);
                        deletePageCommand.ExecuteNonQuery();
                    }
                    OleDbCommand countVoteCommand = new OleDbCommand(countVoteSql, oleDbConnection);
                    try
                    {
                        // Defaults for a new vote are 45, 15, 20 and 1 for the four thresholds and
                        // 42 × 42 and 150 × 45 for the two box sizes; pageSquareType goes into
                        // SelName.
                        if (Convert.ToInt32(countVoteCommand.ExecuteScalar()) == 0)
                        {
                            using OleDbCommand insertVoteCommand = new OleDbCommand(insertVoteSql, oleDbConnection);
                            insertVoteCommand.Parameters.AddWithValue("@VoteID", VoteId);
                            insertVoteCommand.Parameters.AddWithValue("@VoteName", VoteName);
                            insertVoteCommand.Parameters.AddWithValue("@Threshold", 45);
                            insertVoteCommand.Parameters.AddWithValue("@HxrScore", 15);
                            insertVoteCommand.Parameters.AddWithValue("@LxrScore", 20);
                            insertVoteCommand.Parameters.AddWithValue("@OutsideThreshold", 1);
                            insertVoteCommand.Parameters.AddWithValue("@SelName", pageSquareType);
                            insertVoteCommand.Parameters.AddWithValue("@HxrWidth", 42);
                            insertVoteCommand.Parameters.AddWithValue("@HxrHeight", 42);
                            insertVoteCommand.Parameters.AddWithValue("@LxrWidth", 150);
                            insertVoteCommand.Parameters.AddWithValue("@LxrHeight", 45);
                            insertVoteCommand.ExecuteNonQuery();
                        }
                        OleDbCommand insertPageCommand = new OleDbCommand(insertPageSql, oleDbConnection);
                        try
                        {
                            insertPageCommand.Parameters.AddWithValue("@VoteID", VoteId);
                            insertPageCommand.Parameters.AddWithValue("@PageIndex", int.Parse(pageIndex));
                            insertPageCommand.Parameters.AddWithValue("@MatrixCode", VoteIndex);
                            insertPageCommand.Parameters.AddWithValue("@PicContent", grayBmpBytes);
                            insertPageCommand.ExecuteNonQuery();
                            File.Delete("Vote_Gray.bmp");
                            // BeginInvoke queues the message and the grid refresh on the UI thread
                            // and returns at once; the grid is then scrolled to its last row.
                            BodyForm.MainForm.BeginInvoke(new Action(() =>
                            {
                                MessageBox.Show("执行完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                BodyForm.MainForm.votedataview.DataSource = GetMss3VoteInfo(DataBaseFile);
                                BodyForm.MainForm.votedataview.FirstDisplayedScrollingRowIndex = BodyForm.MainForm.votedataview.RowCount - 1;
                            }));
                            result = 0;
                        }
                        finally
                        {
                            insertPageCommand?.Dispose();
                        }
                    }
                    finally
                    {
                        countVoteCommand?.Dispose();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True when the current token is in the Administrators role; with UAC on, an
        /// administrator's unelevated process gets false.
        /// </summary>
        public static bool IsAdministrator()
        {
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
            return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Every entry is concatenated in list order. An entry whose extension is not exactly
        /// ".pdf" is taken as an image and becomes a one-page PDF (as 图片转PDF makes it) in its place.
        /// </summary>
        public static void MergerPdfFIle(List<string> pdfFileNames, string mergrePdfFileName)
        {
            List<string> TempFileList = new List<string>();
            List<string> TempPicturePdfList = new List<string>();
            pdfFileNames.ForEach(delegate (string FileName)
                {
                    if (string.Compare(Path.GetExtension(FileName), ".pdf", StringComparison.Ordinal) != 0)
                    {
                        //图片先转为单页PDF，按列表位置合并
                        string TempPicturePdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
                        ConvertImage2PDF(FileName, TempPicturePdf, false, null, 0, false, false);
                        TempPicturePdfList.Add(TempPicturePdf);
                        TempFileList.Add(TempPicturePdf);
                    }
                    else
                    {
                        TempFileList.Add(FileName);
                    }
                });
            // Concatenate writes all files, in list order, into mergrePdfFileName.
            PdfFileEditor pdfFileEditor = new PdfFileEditor();
            pdfFileEditor.Concatenate(TempFileList.ToArray(), mergrePdfFileName);
            // The temporary image PDFs are deleted after concatenation; the input PDFs are left
            // untouched.
            TempPicturePdfList.ForEach(File.Delete);
        }

        /// <summary>
        /// Appends each document to a new blank document, keeping the source formatting, then
        /// removes the blank first section so the result starts with the first input. The result is
        /// saved as transitional DOCX.
        /// </summary>
        public static void MergeWordFile(List<string> DocumentsFileNames, string SavedDocumentFileName)
        {
            Aspose.Words.Document MergeDocument = new Aspose.Words.Document();
            LoadOptions lo = new LoadOptions();
            lo.LanguagePreferences.DefaultEditingLanguage = Aspose.Words.Loading.EditingLanguage.ChinesePRC;
            OoxmlSaveOptions saveOptions = new OoxmlSaveOptions
            {
                Compliance = OoxmlCompliance.Iso29500_2008_Transitional,
                SaveFormat = SaveFormat.Docx,
                KeepLegacyControlChars = true
            };
            DocumentsFileNames.ForEach(delegate (string DocumentName)
            {
                Aspose.Words.Document document = new Aspose.Words.Document(DocumentName);
                MergeDocument.AppendDocument(document, ImportFormatMode.KeepSourceFormatting);
            });
            MergeDocument.FirstSection.Remove();
            MergeDocument.Save(SavedDocumentFileName, saveOptions);
        }

        /// <summary>
        /// Plays an embedded audio resource from memory through Media Foundation and returns at
        /// once; when playback stops, PlayBackStop receives false.
        /// </summary>
        public static void PlayMp3WithStream(string MusicName, Action<bool> PlayBackStop)
        {
            StreamMediaFoundationReader streamMediaFoundationReader = new StreamMediaFoundationReader(new MemoryStream((byte[])GetEmbedResourceObj(MusicName)));
            WaveOut waveOut = new WaveOut();
            waveOut.PlaybackStopped += delegate
            {
                PlayBackStop?.Invoke(false);
            };
            waveOut.Init(streamMediaFoundationReader);
            waveOut.Play();
        }

        /// <summary>
        /// Reads every supported symbology except MICR E-13B and joins all decoded texts with no
        /// separator. When nothing decodes, a 识别失败 message listing three possible reasons is
        /// returned instead.
        /// </summary>
        public static string ReadBarCodeContent(Bitmap barcodeImage)
        {
            string result = string.Empty;
            using BarCodeReader barCodeReader = new BarCodeReader(barcodeImage, DecodeType.AllSupportedTypes.Exclude(DecodeType.MicrE13B));
            BarCodeResult[] barCodeResults = barCodeReader.ReadBarCodes();
            for (int i = 0; i < barCodeResults.Length; i++)
            {
                BarCodeResult barCodeResult = barCodeResults[i];
                result += barCodeResult.CodeText;
            }
            if (string.Compare(result, string.Empty, StringComparison.Ordinal) == 0)
            {
                result = "识别失败，可能是以下原因：\r\n1、条码不完整\r\n2、图片内无条码内容\r\n3、不支持的条码类型";
            }
            return result;
        }

        /// <summary>
        /// Reads number, title and content from the first three columns of the first sheet,
        /// skipping row 0 as the header. MaxDataRow is the zero-based index of the last row with
        /// data, so the loop includes it.
        /// </summary>
        public static DataTable ReadBarCodeTemplate(string FileName)
        {
            Workbook workbook = new Workbook(FileName);
            Aspose.Cells.Worksheet worksheet = workbook.Worksheets[0];
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("编号");
            dataTable.Columns.Add("标题");
            dataTable.Columns.Add("内容");
            for (int i = 1; i <= worksheet.Cells.MaxDataRow; i++)
            {
                Aspose.Cells.Cell numberCell = worksheet.Cells.CheckCell(i, 0);
                Aspose.Cells.Cell titleCell = worksheet.Cells.CheckCell(i, 1);
                Aspose.Cells.Cell contentCell = worksheet.Cells.CheckCell(i, 2);
                // CheckCell returns null for cells that were never created. A row lacking a number
                // or content cell adds an error row, a row whose cells exist but are blank is
                // skipped, and the title may be null.
                if (numberCell != null && contentCell != null)
                {
                    if (numberCell.StringValue != string.Empty && contentCell.StringValue != string.Empty)
                    {
                        dataTable.Rows.Add(numberCell.StringValue, titleCell?.StringValue, contentCell.StringValue);
                    }
                }
                else
                {
                    dataTable.Rows.Add("模板错误_编号列无内容", "模板错误_标题列无内容", "模板错误_内容列无内容");
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Scans every page of a Word or PDF file for DataMatrix codes and shows them in a tree:
        /// the file, its pages, and under each page the decoded form type, page code or person
        /// code. Pages are rendered at 300 DPI. The tree is built off-screen and attached through
        /// Invoke, so the method can run on a worker thread; other file types give a root with no
        /// pages.
        /// </summary>
        public static void ReadDocumentDataMatrix(string DocumentFileName, TreeView TempTreeView)
        {
            TreeNode treeNode = new TreeNode();
            TreeNode TempDocumentNameRootNode = treeNode.Nodes.Add(DocumentFileName);
            string extension = Path.GetExtension(DocumentFileName).ToLowerInvariant();
            int TotalPages = 0;
            Aspose.Words.Document WordDocument = null;
            Aspose.Pdf.Document PdfDocument = null;
            if (string.Compare(extension, ".doc", StringComparison.Ordinal) == 0 || string.Compare(extension, ".docx", StringComparison.Ordinal) == 0)
            {
                WordDocument = new Aspose.Words.Document(DocumentFileName);
                TotalPages = WordDocument.PageCount;
            }
            else if (string.Compare(extension, ".pdf", StringComparison.Ordinal) == 0)
            {
                PdfDocument = new Aspose.Pdf.Document(DocumentFileName);
                TotalPages = PdfDocument.Pages.Count;
            }
            for (int i = 0; i < TotalPages; i++)
            {
                TreeNode PageNode = TempDocumentNameRootNode.Nodes.Add($"第{i + 1}页");
                using MemoryStream memoryStream = new MemoryStream();
                PageNode.ForeColor = Color.ForestGreen;
                if (string.Compare(extension, ".doc", StringComparison.Ordinal) == 0 || string.Compare(extension, ".docx", StringComparison.Ordinal) == 0)
                {
                    ImageSaveOptions saveOptions = new ImageSaveOptions(SaveFormat.Png)
                    {
                        PageSet = new PageSet(i),
                        Resolution = 300f
                    };
                    WordDocument.Save(memoryStream, saveOptions);
                    memoryStream.Position = 0L;
                }
                else if (string.Compare(extension, ".pdf", StringComparison.Ordinal) == 0)
                {
                    new JpegDevice(new Resolution(300), 100).Process(PdfDocument.Pages[i + 1], memoryStream);
                    memoryStream.Position = 0L;
                }
                using BarCodeReader barCodeReader = new BarCodeReader(memoryStream, DecodeType.DataMatrix);
                BarCodeResult[] BarCodeResults = barCodeReader.ReadBarCodes();
                for (int j = 0; j < BarCodeResults.Length; j++)
                {
                    BarCodeResult barCodeResult = BarCodeResults[j];
                    string codeText = barCodeResult.CodeText;
                    string FormType = string.Empty;
                    string PageCode = string.Empty;
                    string PersonCode = string.Empty;
                    // Codes are classified as follows: A01 → 测评, B → 选举/推荐, text starting with T →
                    // page code with every T removed (T12 → 12), and anything else → person code.
                    if (string.Compare(codeText, "A01", StringComparison.Ordinal) == 0)
                    {
                        FormType = "测评";
                    }
                    else if (string.Compare(codeText, "B", StringComparison.Ordinal) == 0)
                    {
                        FormType = "选举/推荐";
                    }
                    else if (codeText.StartsWith("T"))
                    {
                        PageCode = codeText.Replace("T", string.Empty);
                    }
                    else
                    {
                        PersonCode = codeText;
                    }
                    if (FormType != string.Empty)
                    {
                        PageNode.Nodes.Add("表格类型").Nodes.Add(FormType).ForeColor = Color.Red;
                    }
                    if (PageCode != string.Empty)
                    {
                        PageNode.Nodes.Add("页面编码").Nodes.Add(PageCode).ForeColor = Color.Red;
                    }
                    if (PersonCode != string.Empty)
                    {
                        PageNode.Nodes.Add("单人码编码").Nodes.Add(PersonCode).ForeColor = Color.Red;
                    }
                }
            }
            TempTreeView.Invoke(new Action(() =>
            {
                TempTreeView.Nodes.Add(TempDocumentNameRootNode);
            }));
        }

        /// <summary>
        /// Deletes every artifact whose subtype is Watermark or Background from each page and saves
        /// the result to SavedFileName.
        /// </summary>
        public static void RemovePdfWaterMark(string DocumentFileName, string SavedFileName)
        {
            Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocumentFileName);
            foreach (Aspose.Pdf.Page page in document.Pages)
            {
                foreach (Artifact artifact in page.Artifacts)
                {
                    if (artifact.Subtype == Artifact.ArtifactSubtype.Watermark || artifact.Subtype == Artifact.ArtifactSubtype.Background)
                    {
                        page.Artifacts.Delete(artifact);
                    }
                }
            }
            document.Save(SavedFileName);
        }

        /// <summary>
        /// Writes the Shell Icons value "29" pointing into %systemroot%\system32\imageres.dll and
        /// deletes the icon cache. GetShortStatus looks for this value and RestoreShort deletes it;
        /// writing under HKLM needs an elevated process.
        /// </summary>
        public static void RemoveShort()
        {
            string systemRoot = Environment.GetEnvironmentVariable("systemroot");
            SetRegistryValue(RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29", systemRoot + "\\system32\\imageres.dll,197", RegistryValueKind.String);
            SetIconCacheAttr();
        }

        /// <summary>
        /// Find-and-replace for Word or Excel. RelaceDocumentType "WORD" (exact case) runs the Word
        /// path and saves DOCX; any other value treats the file as a workbook. The Word path always
        /// compiles each find text as a regular expression, so '.' or '(' keep their regex meaning
        /// there, and UseRegex only affects Excel. The Excel path can also delete or clear a
        /// 1-based inclusive row range on every sheet before recalculating formulas.
        /// </summary>
        public static void ReplaceDocumentContent(string DocumentsFileName, string SavedDoucmentFileName, string RelaceDocumentType, List<(string, string)> FindReplaceTupleList, bool IgnoreFootText, bool NoIgnoreCase, bool RemoveRowMode = false, int ExcelStartRow = -1, int ExcelEndRow = -1, bool UseRegex = false, string replace_word_fontName = "SimSun", float replace_word_fontSize = 12f, bool UseNewStyle = false, bool WordReplace_FindWholeWord = false, bool WordReplace_IgnoreDelete = false, bool WordReplace_IgnoreFiledCodes = false, bool WordReplace_IgnoreFileds = false, bool WordReplace_IgnoreInserted = false, bool WordReplace_IgnoreShapes = false, bool UseRegexSub = false, bool ExcelReplace_MatchWholeWord = false)
        {
            if (string.Compare(RelaceDocumentType, "WORD", StringComparison.Ordinal) == 0)
            {
                LoadOptions loadOptions = new LoadOptions
                {
                    ConvertMetafilesToPng = true,
                    MswVersion = MsWordVersion.Word2010
                };
                OoxmlSaveOptions saveOptions = new OoxmlSaveOptions
                {
                    SaveFormat = SaveFormat.Docx
                };
                FindReplaceOptions findReplaceOptions = new FindReplaceOptions();
                Aspose.Words.Document document = new Aspose.Words.Document(DocumentsFileName, loadOptions);
                findReplaceOptions.IgnoreFootnotes = IgnoreFootText;
                findReplaceOptions.MatchCase = NoIgnoreCase;
                findReplaceOptions.FindWholeWordsOnly = WordReplace_FindWholeWord;
                findReplaceOptions.IgnoreDeleted = WordReplace_IgnoreDelete;
                findReplaceOptions.IgnoreFieldCodes = WordReplace_IgnoreFiledCodes;
                findReplaceOptions.IgnoreFields = WordReplace_IgnoreFileds;
                findReplaceOptions.IgnoreInserted = WordReplace_IgnoreInserted;
                findReplaceOptions.IgnoreShapes = WordReplace_IgnoreShapes;
                // UseRegexSub lets the replacement text refer to capture groups such as $1.
                findReplaceOptions.UseSubstitutions = UseRegexSub;
                // UseNewStyle gives the replaced text the chosen font name and size.
                if (UseNewStyle)
                {
                    findReplaceOptions.ApplyFont.Name = replace_word_fontName;
                    findReplaceOptions.ApplyFont.Size = Convert.ToDouble(replace_word_fontSize);
                }
                foreach (var FindReplacePairValue in FindReplaceTupleList)
                {
                    Regex FindReplace = new Regex(FindReplacePairValue.Item1, RegexOptions.Multiline);
                    document.Range.Replace(FindReplace, FindReplacePairValue.Item2, findReplaceOptions);
                }
                document.Save(SavedDoucmentFileName, saveOptions);
                return;
            }
            Workbook workbook = new Workbook(DocumentsFileName);
            ReplaceOptions replaceOptions = new ReplaceOptions();
            Aspose.Cells.OoxmlSaveOptions WorkbookSaveOptions = new Aspose.Cells.OoxmlSaveOptions();
            replaceOptions.MatchEntireCellContents = ExcelReplace_MatchWholeWord;
            replaceOptions.CaseSensitive = NoIgnoreCase;
            replaceOptions.RegexKey = UseRegex;
            foreach (var FindReplacePairValue in FindReplaceTupleList)
            {
                workbook.Replace(FindReplacePairValue.Item1, FindReplacePairValue.Item2, replaceOptions);
            }
            // The row range applies only when both ends are set, that is, neither is -1.
            if (ExcelStartRow > -1 && ExcelEndRow > -1)
            {
                foreach (Aspose.Cells.Worksheet worksheet in workbook.Worksheets)
                {
                    Aspose.Cells.Cells cells = worksheet.Cells;
                    if (RemoveRowMode)
                    {
                        // Rows are 1-based and inclusive in the caller's terms and 0-based here,
                        // so rows 3-5 become DeleteRows(2, 3); an end before the start deletes 0
                        // rows.
                        cells.DeleteRows(ExcelStartRow - 1, Math.Max(0, ExcelEndRow - ExcelStartRow + 1));
                        continue;
                    }
                    // Without RemoveRowMode the same rows are emptied across columns 0-255 but
                    // kept, so rows 3-5 clear rows 2-4.
                    cells.ClearRange(ExcelStartRow - 1, 0, ExcelEndRow - 1, 255);
                }
            }
            workbook.CalculateFormula();
            workbook.Save(SavedDoucmentFileName, WorkbookSaveOptions);
        }

        /// <summary>
        /// Deletes the value that RemoveShort wrote and then deletes the icon cache.
        /// </summary>
        public static void RestoreShort()
        {
            DeleteRegistryKey(RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29");
            SetIconCacheAttr();
        }

        /// <summary>
        /// Writes EnableLUA as DWORD 1 or 0; GetAdministratorBehavior reads the same value back.
        /// Writing under HKLM needs an elevated process.
        /// </summary>
        public static void SetAdministratorBehavior(bool Enbale)
        {
            if (Enbale)
            {
                SetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 1, RegistryValueKind.DWord);
            }
            else
            {
                SetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 0, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Applies settings through WMI to the IP-enabled adapter configuration whose Description
        /// matches exactly. Static mode sets one address and mask, one gateway and up to two DNS
        /// servers. Otherwise DHCP is enabled and the DNS server list is cleared.
        /// </summary>
        public static void SetInterfaceInformation(string NetworkCardName, string ipaddress, string mask, string gateway, string dns1, string dns2, bool UseStatic)
        {
            using ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            using ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();
            foreach (ManagementObject adapterConfig in managementObjectCollection)
            {
                if ((bool)adapterConfig.GetPropertyValue("IPEnabled") && string.Compare(adapterConfig.GetPropertyValue("Description").ToString(), NetworkCardName, StringComparison.Ordinal) == 0)
                {
                    ManagementBaseObject methodParameters;
                    if (UseStatic)
                    {
                        methodParameters = adapterConfig.GetMethodParameters("EnableStatic");
                        methodParameters["IPAddress"] = new string[1] { ipaddress };
                        methodParameters["SubnetMask"] = new string[1] { mask };
                        adapterConfig.InvokeMethod("EnableStatic", methodParameters, null);
                        methodParameters = adapterConfig.GetMethodParameters("SetGateways");
                        methodParameters["DefaultIPGateway"] = new string[1] { gateway };
                        adapterConfig.InvokeMethod("SetGateways", methodParameters, null);
                        methodParameters = adapterConfig.GetMethodParameters("SetDNSServerSearchOrder");
                        if (string.Compare(dns1, "0.0.0.0", StringComparison.Ordinal) == 0 || string.Compare(dns1, string.Empty, StringComparison.Ordinal) == 0)
                        {
                            methodParameters["DNSServerSearchOrder"] = new string[1] { dns2 };
                        }
                        else if (string.Compare(dns2, "0.0.0.0", StringComparison.Ordinal) == 0 || string.Compare(dns2, string.Empty, StringComparison.Ordinal) == 0)
                        {
                            methodParameters["DNSServerSearchOrder"] = new string[1] { dns1 };
                        }
                        else
                        {
                            methodParameters["DNSServerSearchOrder"] = new string[2] { dns1, dns2 };
                        }
                        adapterConfig.InvokeMethod("SetDNSServerSearchOrder", methodParameters, null);
                    }
                    else
                    {
                        methodParameters = adapterConfig.GetMethodParameters("EnableDHCP");
                        adapterConfig.InvokeMethod("EnableDHCP", methodParameters, null);
                        methodParameters = adapterConfig.GetMethodParameters("SetDNSServerSearchOrder");
                        methodParameters["DNSServerSearchOrder"] = null;
                        adapterConfig.InvokeMethod("SetDNSServerSearchOrder", methodParameters, null);
                    }
                }
            }
        }

        /// <summary>
        /// Calls the WMI method named by StatusMethodText, with no arguments, on every
        /// Win32_NetworkAdapter whose Description matches; the name is escaped for the quoted WQL
        /// string.
        /// </summary>
        public static void SetInterfaceStatus(string NetworkCardName, string StatusMethodText)
        {
            using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter WHERE Description='" + EscapeWqlText(NetworkCardName) + "'"))
            {
                using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
                foreach (ManagementObject networkAdapter in managementObjectCollection)
                {
                    networkAdapter.InvokeMethod(StatusMethodText, null);
                }
            }
        }

        /// <summary>
        /// Writes the pause limit in days as a DWORD under HKLM, which needs an elevated process.
        /// </summary>
        public static void SetPauseUpdateTime(int PauseDay)
        {
            SetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\WindowsUpdate\\UX\\Settings", "FlightSettingsMaxPauseDays", PauseDay, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Reuses the main form's SaveFileDialog, so its settings and last file name carry over
        /// between calls. Returns the chosen path, or an empty string on cancel.
        /// </summary>
        public static string ShowSaveFileDialog(string FileFilterString, string DisplayTitleString = "保存文件")
        {
            string result = string.Empty;
            BodyForm.MainForm.SaveFileDialog.CheckPathExists = true;
            BodyForm.MainForm.SaveFileDialog.AddExtension = true;
            BodyForm.MainForm.SaveFileDialog.Title = DisplayTitleString;
            BodyForm.MainForm.SaveFileDialog.Filter = FileFilterString;
            if (BodyForm.MainForm.SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                result = BodyForm.MainForm.SaveFileDialog.FileName;
            }
            return result;
        }

        /// <summary>
        /// Shows a folder or file picker, with the filter used only in file mode. Returns the
        /// selected paths, or an empty list when the dialog is cancelled.
        /// </summary>
        public static IEnumerable<string> ShowSelectDialog(bool MulitSelect = false, bool isPickFolder = true, string FilterDisplayName = "", string FilterExtensionsName = "", string InitDirectory = "")
        {
            IEnumerable<string> result = new List<string>();
            CommonOpenFileDialog commonOpenFileDialog = new CommonOpenFileDialog
            {
                Multiselect = MulitSelect,
                IsFolderPicker = isPickFolder,
                InitialDirectory = InitDirectory
            };
            if (!isPickFolder)
            {
                CommonFileDialogFilter commonFileDialogFilter = new CommonFileDialogFilter(FilterDisplayName, FilterExtensionsName);
                commonOpenFileDialog.Filters.Add(commonFileDialogFilter);
            }
            if (commonOpenFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                result = commonOpenFileDialog.FileNames;
            }
            return result;
        }

        /// <summary>
        /// Replaces the picture of every image shape whose alternative text equals one of
        /// ReplacePersonCodeTitles (ordinal comparison) with the given image file, then saves in
        /// the format implied by NewSingleDoucmentFileName's extension.
        /// </summary>
        public static void SingleDocumentReplacePersonCode(string TemplateFileName, string[] ReplacePersonCodeTitles, string PersonImageFileName, string NewSingleDoucmentFileName)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(TemplateFileName);
            foreach (Shape child in document.GetChildNodes(NodeType.Shape, isDeep: true))
            {
                if (child.IsImage && child.AlternativeText != string.Empty)
                {
                    string[] personCodeTitles = ReplacePersonCodeTitles;
                    foreach (string title in personCodeTitles)
                    {
                        if (string.Compare(title, child.AlternativeText, StringComparison.Ordinal) == 0)
                        {
                            child.ImageData.SetImage(PersonImageFileName);
                        }
                    }
                }
            }
            document.Save(NewSingleDoucmentFileName);
        }

        /// <summary>
        /// Works like the file overload but reads the new image from PersonImageStream.
        /// </summary>
        public static void SingleDocumentReplacePersonCode(string TemplateFileName, string[] ReplacePersonCodeTitles, Stream PersonImageStream, string NewSingleDoucmentFileName)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(TemplateFileName);
            foreach (Shape child in document.GetChildNodes(NodeType.Shape, isDeep: true))
            {
                if (child.IsImage && child.AlternativeText != string.Empty)
                {
                    string[] personCodeTitles = ReplacePersonCodeTitles;
                    foreach (string title in personCodeTitles)
                    {
                        if (string.Compare(title, child.AlternativeText, StringComparison.Ordinal) == 0)
                        {
                            child.ImageData.SetImage(PersonImageStream);
                        }
                    }
                }
            }
            document.Save(NewSingleDoucmentFileName);
        }

        /// <summary>
        /// Writes up to three kinds of output from one PDF, each independent of the others:
        /// fixed-size chunks, one page range, and one file per bookmark.
        /// </summary>
        public static void SplitPdf(string DocumentFileName, string SavedPath, bool SplitRange, string Range_Start, string Range_End, int SplitPageCount, bool SplitByBookMark, bool SplitSignle)
        {
            using Aspose.Pdf.Document document = new Aspose.Pdf.Document(DocumentFileName);
            PdfFileEditor pdfFileEditor = new PdfFileEditor();
            if (SplitSignle)
            {
                int partNumber = 0;
                int count = document.Pages.Count;
                // Chunks hold SplitPageCount pages, so 10 pages by 3 give pages 1-3, 4-6, 7-9 and
                // 10, saved as _第1页 to _第4页. SplitPageCount must be at least 1, because 0 never
                // advances i.
                for (int i = 1; i <= count; i += SplitPageCount)
                {
                    partNumber++;
                    int lastPage = i + SplitPageCount - 1;
                    if (lastPage > count)
                    {
                        lastPage = count;
                    }
                    using Aspose.Pdf.Document partDocument = new Aspose.Pdf.Document();
                    for (int j = i; j <= lastPage; j++)
                    {
                        partDocument.Pages.Add(document.Pages[j]);
                    }
                    string fileName = $"{Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName))}_第{partNumber}页.pdf";
                    partDocument.Save(fileName);
                }
            }
            // The range output is extracted from the file on disk with both ends inclusive, and it
            // is skipped when either bound is not an integer.
            if (SplitRange && int.TryParse(Range_Start, out int startPage) && int.TryParse(Range_End, out int endPage))
            {
                string outputFile = Path.Combine(SavedPath, $"{Path.GetFileNameWithoutExtension(DocumentFileName)}_第{startPage}到{endPage}页.pdf") ?? "";
                pdfFileEditor.Extract(DocumentFileName, startPage, endPage, outputFile);
            }
            if (!SplitByBookMark)
            {
                return;
            }
            PdfBookmarkEditor pdfBookmarkEditor = new PdfBookmarkEditor();
            pdfBookmarkEditor.BindPdf(document);
            Bookmarks Marks = pdfBookmarkEditor.ExtractBookmarks();
            // Each bookmark covers from where the previous one ended to the page before the next
            // bookmark, and the last one runs to the end: bookmarks on pages 1, 4 and 9 of 12
            // pages give 1-3, 4-8 and 9-12. Pages before the first bookmark join its file, because
            // pageStart begins at 1.
            int pageStart = 1;
            int bookmarkNumber = 0;
            foreach (Bookmark bookmark in Marks)
            {
                // Tabs and '/' are removed from titles before they go into file names, which are
                // numbered 1、, 2、 and so on.
                string title = bookmark.Title.Replace("\t", string.Empty).Replace("/", string.Empty);
                string bookmarkFileName = Path.Combine(SavedPath, $"{++bookmarkNumber}、{Path.GetFileNameWithoutExtension(DocumentFileName)}_{title}.pdf") ?? "";
                int pageEnd = GetPdfNextBookMark(Marks, bookmark) != null ? (GetPdfNextBookMark(Marks, bookmark).PageNumber - 1) : document.Pages.Count;
                using Aspose.Pdf.Document bookmarkDocument = new Aspose.Pdf.Document();
                for (int k = pageStart; k <= pageEnd; k++)
                {
                    bookmarkDocument.Pages.Add(document.Pages[k]);
                }
                bookmarkDocument.Save(bookmarkFileName);
                pageStart = pageEnd + 1;
            }
        }

        /// <summary>
        /// Splits slides into one file per slide, or into one file for a 1-based inclusive range,
        /// using the chosen slide size and scaling.
        /// </summary>
        public static void SplitPPT(string DocumentFileName, string SavePath, bool SplitSignle, string Range_Start, string Range_End, SlideSizeType SplitSizeType, SlideSizeScaleType SplitScaleMode)
        {
            using Presentation presentation = new Presentation();
            using Presentation sourcePresentation = new Presentation(DocumentFileName);
            ISlideCollection slides = sourcePresentation.Slides;
            presentation.SlideSize.SetSize(SplitSizeType, SplitScaleMode);
            // A new presentation starts with one blank slide; removing it leaves only the cloned
            // slides.
            presentation.Slides.RemoveAt(0);
            int count = slides.Count;
            if (SplitSignle)
            {
                for (int i = 0; i < count; i++)
                {
                    using Presentation singlePresentation = new Presentation();
                    singlePresentation.SlideSize.SetSize(SplitSizeType, SplitScaleMode);
                    string fileName = $"{Path.Combine(SavePath, Path.GetFileNameWithoutExtension(DocumentFileName))}_第{i + 1}页.pptx";
                    singlePresentation.Slides.RemoveAt(0);
                    singlePresentation.Slides.AddClone(slides[i]);
                    singlePresentation.Save(fileName, Aspose.Slides.Export.SaveFormat.Pptx);
                }
            }
            else
            {
                string outputFile = Path.Combine(SavePath, Path.GetFileNameWithoutExtension(DocumentFileName)) + "_第" + Range_Start + "到" + Range_End + "页.pptx";
                // The range start becomes a 0-based index and the end is clamped to the slide
                // count: start 2 and end 10 on 5 slides copy indexes 1-4, which are slides 2-5.
                // The file name still uses the numbers as typed.
                for (int j = Math.Min(int.Parse(Range_End), count), k = int.Parse(Range_Start) - 1; k < j; k++)
                {
                    ISlide oSlide = slides[k];
                    presentation.Slides.AddClone(oSlide);
                }
                presentation.Save(outputFile, Aspose.Slides.Export.SaveFormat.Pptx);
            }
        }

        /// <summary>
        /// Splits a Word file into page chunks or one page range with ExtractPages (0-based start,
        /// page count) and saves each part as transitional DOCX.
        /// </summary>
        public static void SplitWord(string DocumentFileName, string SavedPath, bool SplitSignle, string Range_Start, string Range_End, int SplitPerCount, bool UpdatePageNumber)
        {
            Aspose.Words.Document document = new Aspose.Words.Document(DocumentFileName);
            OoxmlSaveOptions saveOptions = new OoxmlSaveOptions
            {
                Compliance = OoxmlCompliance.Iso29500_2008_Transitional
            };
            if (SplitSignle)
            {
                int partNumber = 0;
                int pageCount = document.PageCount;
                // Seven pages in chunks of 3 extract (0, 3), (3, 3) and (6, 1). SplitPerCount must
                // be at least 1.
                for (int i = 0; i < document.PageCount; i += SplitPerCount)
                {
                    partNumber++;
                    int remainingPages = pageCount - i;
                    int partPageCount = Math.Min(SplitPerCount, remainingPages);
                    if (partPageCount > 0)
                    {
                        string outputFile = $"{Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName))}_第{partNumber}页.docx";
                        Aspose.Words.Document partDocument = document.ExtractPages(i, partPageCount);
                        partDocument.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                        partDocument.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                        // UpdatePageNumber restarts numbering at 1 in the first section;
                        // UpdatePageLayout then recomputes the layout before saving.
                        if (UpdatePageNumber)
                        {
                            partDocument.FirstSection.PageSetup.PageStartingNumber = 1;
                        }
                        partDocument.UpdatePageLayout();
                        partDocument.Save(outputFile, saveOptions);
                    }
                }
            }
            else
            {
                string rangeOutputFile = Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName)) + "_第" + Range_Start + "到" + Range_End + "页.docx";
                if (int.TryParse(Range_Start, out int startPage) && int.TryParse(Range_End, out int endPage))
                {
                    // Pages 3-5 give ExtractPages(2, 3), and an end before the start still
                    // extracts one page. Non-numeric bounds save nothing.
                    Aspose.Words.Document rangeDocument = document.ExtractPages(startPage - 1, Math.Max(1, endPage - startPage + 1));
                    rangeDocument.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                    rangeDocument.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                    if (UpdatePageNumber)
                    {
                        rangeDocument.FirstSection.PageSetup.PageStartingNumber = 1;
                    }
                    rangeDocument.UpdatePageLayout();
                    rangeDocument.Save(rangeOutputFile, saveOptions);
                }
            }
        }

        /// <summary>
        /// Checks an 18-character ID number and returns the birthday text, gender, sequence number,
        /// whether the check character matches, and the expected check character. Input of any
        /// other length returns empty strings and false. The checksum part runs only when the first
        /// six characters and all the date and sequence parts are numeric.
        /// </summary>
        public static Tuple<string, string, string, bool, string> ValidateChinaCard(string card_id)
        {
            Tuple<string, string, string, bool, string> result = new Tuple<string, string, string, bool, string>(string.Empty, string.Empty, string.Empty, false, string.Empty);
            if (card_id.Length == 18)
            {
                bool areaCodeValid = true;
                for (int i = 0; i < 6; i++)
                {
                    areaCodeValid &= int.TryParse(card_id[i].ToString(), out _);
                }
                int currentYear = DateTime.Now.Year;
                string yearText = card_id.Substring(6, 4);
                string monthText = card_id.Substring(10, 2);
                string dayText = card_id.Substring(12, 2);
                string sequenceText = card_id.Substring(14, 3);
                char genderChar = sequenceText[2];
                bool yearValid = int.TryParse(yearText, out int year);
                bool monthValid = int.TryParse(monthText, out int month);
                bool dayValid = int.TryParse(dayText, out int day);
                bool sequenceValid = int.TryParse(sequenceText, out int sequence);
                bool genderValid = int.TryParse(genderChar.ToString(), out int genderNumber);
                string birthdayText = string.Empty;
                string sequenceResult = string.Empty;
                string genderText = string.Empty;
                if (yearValid && monthValid && dayValid)
                {
                    // A date is accepted from 1900 through the current year and must exist in its
                    // month; otherwise the text is 日期不正确.
                    if (year >= 1900 && year <= currentYear && month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(year, month))
                    {
                        birthdayText = new DateTime(year, month, day).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        birthdayText = "日期不正确";
                    }
                }
                if (sequenceValid)
                {
                    // The sequence is reformatted as a number, so 007 becomes 7.
                    sequenceResult = sequence.ToString();
                }
                if (genderValid)
                {
                    // The last sequence digit, the 17th character, decides gender: odd gives 男 and
                    // even gives 女.
                    genderText = (genderNumber % 2 == 0) ? "女" : "男";
                }
                if (areaCodeValid && yearValid && monthValid && dayValid && sequenceValid && genderValid)
                {
                    int[] weights = new int[17] { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                    int sum = 0;
                    for (int j = 0; j < 17; j++)
                    {
                        sum += int.Parse(card_id[j].ToString()) * weights[j];
                    }
                    // This uses the same remainder table as GenChinaCard: a weighted sum of 61
                    // gives 61 % 11 = 6 and an expected check character of 6. The comparison is
                    // exact, so a lower-case x does not match X.
                    string checkCode = "10X98765432"[sum % 11].ToString();
                    bool checkCodeValid = string.Compare(card_id[17].ToString(), checkCode, StringComparison.Ordinal) == 0;
                    result = new Tuple<string, string, string, bool, string>(birthdayText, genderText, sequenceResult, checkCodeValid, checkCode);
                }
            }
            return result;
        }

        /// <summary>
        /// Sorts images into folders by OCR text or by DataMatrix page code. Only .jpg, .png, .jpeg
        /// and .bmp files (any case) are collected. Index 0 allows unlimited parallelism;
        /// otherwise ThreadNumbers sets the limit.
        /// </summary>
        public static void RecognitionPictureDataMatrix(string ImageDirectoryName, bool RecognSubDirectory, string TargetSaveDirectory, ProgressBar ProcessControl, Label ProgressLabelControl, string ThreadNumbers, int ThreadNumbers_SelectIndex, bool UseOcr = false, string MatchOcrString = "", bool MatchOcrMark = false, bool SaveSrcFile = true)
        {
            int FileCount = 0;
            List<string> ImageFilesName = (from FileName in Directory.GetFiles(ImageDirectoryName, "*", RecognSubDirectory ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                                           where new[] { ".jpg", ".png", ".jpeg", ".bmp" }.Contains(Path.GetExtension(FileName).ToLowerInvariant())
                                           select FileName).ToList();

            ParallelOptions parallelOptions = new ParallelOptions();
            // -1 removes the limit; any other selection parses ThreadNumbers, which must be a
            // positive integer.
            parallelOptions.MaxDegreeOfParallelism = ((ThreadNumbers_SelectIndex == 0) ? (-1) : int.Parse(ThreadNumbers));

            ProcessControl.Maximum = ImageFilesName.Count;
            if (UseOcr && !string.IsNullOrEmpty(MatchOcrString))
            {
                // OCR mode applies only with UseOcr and a non-empty MatchOcrString; otherwise
                // images are sorted by DataMatrix page codes. The Chinese V3 model runs on the
                // MKL-DNN CPU device, with rotated and upside-down text detection turned on.
                FullOcrModel TempModel = LocalFullModels.ChineseV3;
                using PaddleOcrAll TempPaddleEngine = new PaddleOcrAll(TempModel, PaddleDevice.Mkldnn());
                TempPaddleEngine.AllowRotateDetection = true;
                TempPaddleEngine.Enable180Classification = true;
                Parallel.ForEach(ImageFilesName, parallelOptions, delegate (string TempImageFileName)
                     {
                         ProcessControl.Increment(1);
                         using (Mat mat = Cv2.ImRead(TempImageFileName, ImreadModes.Color))
                         {
                             // One engine instance is shared by all workers, and the lock lets
                             // only one thread use it at a time. The lock also covers the file
                             // handling, so mainly image loading runs in parallel.
                             lock (TempPaddleEngine)
                             {
                                 PaddleOcrResultRegion[] regions = TempPaddleEngine.Run(mat).Regions;
                                 for (int i = 0; i < regions.Length; i++)
                                 {
                                     PaddleOcrResultRegion paddleOcrResultRegion = regions[i];
                                     // MatchOcrString is used both as a regular expression and as
                                     // the name of the target folder.
                                     if (!string.IsNullOrEmpty(paddleOcrResultRegion.Text) && Regex.IsMatch(paddleOcrResultRegion.Text, MatchOcrString))
                                     {
                                         // The source folder minus its drive root becomes the
                                         // relative path: D:\scans\a\1.jpg gives scans\a, so with
                                         // RecognSubDirectory the image lands in
                                         // <target>\scans\a\<MatchOcrString>.
                                         string RelativeDirectory = Directory.GetParent(TempImageFileName).FullName.Replace(Directory.GetDirectoryRoot(TempImageFileName), string.Empty);
                                         string TargetDirectory = Path.Combine(TargetSaveDirectory, MatchOcrString);
                                         if (RecognSubDirectory)
                                         {
                                             TargetDirectory = Path.Combine(TargetSaveDirectory, RelativeDirectory, MatchOcrString);
                                         }
                                         string TargetFileName = Path.Combine(TargetDirectory, Path.GetFileName(TempImageFileName));
                                         if (!Directory.Exists(TargetDirectory))
                                         {
                                             Directory.CreateDirectory(TargetDirectory);
                                         }
                                         // Marking draws a 2-pixel box around the matched text and
                                         // writes the marked image as the target. The source is
                                         // deleted afterwards only when SaveSrcFile is off and the
                                         // written file exists.
                                         if (MatchOcrMark)
                                         {
                                             Cv2.Rectangle(mat, paddleOcrResultRegion.Rect.BoundingRect(), Scalar.OrangeRed, 2);
                                             Cv2.ImWrite(TargetFileName, mat);
                                             if (!SaveSrcFile && File.Exists(TargetFileName))
                                             {
                                                 File.Delete(TempImageFileName);
                                             }
                                         }
                                         else if (SaveSrcFile)
                                         {
                                             // Copies overwrite any existing target of the same
                                             // name.
                                             File.Copy(TempImageFileName, TargetFileName, overwrite: true);
                                         }
                                         else
                                         {
                                             // Moved once; later matching regions of this image
                                             // have no file left to move.
                                             File.Move(TempImageFileName, TargetFileName);
                                             break;
                                         }
                                     }
                                 }
                             }
                         }
                         ProgressLabelControl.Text = $"共{ImageFilesName.Count}个文件，已处理{++FileCount}个文件";
                     });
                return;
            }
            Parallel.ForEach(ImageFilesName, parallelOptions, delegate (string fileName)
                 {
                     ProcessControl.Increment(1);
                     using (BarCodeReader barCodeReader = new BarCodeReader(fileName, DecodeType.DataMatrix))
                     {
                         BarCodeResult[] BarCodeResults = barCodeReader.ReadBarCodes();
                         for (int i = 0; i < BarCodeResults.Length; i++)
                         {
                             string codeText = BarCodeResults[i].CodeText;
                             // Only codes starting with T are page codes. The folder is 页码- plus
                             // the text between the first and second T, so T12 → 页码-12.
                             if (codeText.StartsWith("T"))
                             {
                                 string RelativeDirectory = Directory.GetParent(fileName).FullName.Replace(Directory.GetDirectoryRoot(fileName), string.Empty);
                                 string PageCode = codeText.Split(new char[1] { 'T' })[1];
                                 string TargetDirectory = Path.Combine(TargetSaveDirectory, "页码-" + PageCode);
                                 if (RecognSubDirectory)
                                 {
                                     TargetDirectory = Path.Combine(TargetSaveDirectory, RelativeDirectory, "页码-" + PageCode);
                                 }
                                 string TargetFileName = Path.Combine(TargetDirectory, Path.GetFileName(fileName));
                                 if (!Directory.Exists(TargetDirectory))
                                 {
                                     Directory.CreateDirectory(TargetDirectory);
                                 }
                                 if (SaveSrcFile)
                                 {
                                     File.Copy(fileName, TargetFileName, overwrite: true);
                                 }
                                 else
                                 {
                                     File.Move(fileName, TargetFileName);
                                 }
                             }
                         }
                         // Images with no code at all go to 异常-无法识别的图片; images whose codes include
                         // no T code stay where they are.
                         if (barCodeReader.FoundCount == 0)
                         {
                             string UnrecognizedDirectory = Path.Combine(TargetSaveDirectory, "异常-无法识别的图片");
                             string UnrecognizedFileName = Path.Combine(UnrecognizedDirectory, Path.GetFileName(fileName));
                             if (!Directory.Exists(UnrecognizedDirectory))
                             {
                                 Directory.CreateDirectory(UnrecognizedDirectory);
                             }
                             if (SaveSrcFile)
                             {
                                 File.Copy(fileName, UnrecognizedFileName, overwrite: true);
                             }
                             else
                             {
                                 File.Move(fileName, UnrecognizedFileName);
                             }
                         }
                         ProgressLabelControl.Text = $"共{ImageFilesName.Count}个文件，已处理{++FileCount}个文件";
                     }
                 });
        }

        /// <summary>
        /// Sets mute and master volume on the default playback endpoint for the console role.
        /// AudioVolumeValue is a scalar from 0.0 to 1.0, so 0.5 is the midpoint of the range.
        /// </summary>
        public static void SetSystemAudioVolume(bool isSetMute, float AudioVolumeValue)
        {
            using MMDeviceEnumerator mMDeviceEnumerator = new MMDeviceEnumerator();
            using MMDevice mMDevice = mMDeviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console);
            mMDevice.AudioEndpointVolume.Mute = isSetMute;
            mMDevice.AudioEndpointVolume.MasterVolumeLevelScalar = AudioVolumeValue;
        }

        /// <summary>
        /// Reads the same endpoint and returns its mute flag and its volume scalar between 0.0 and
        /// 1.0.
        /// </summary>
        public static (bool Status, float Volume) GetSystemDefaultAudioStatus()
        {
            using MMDeviceEnumerator mMDeviceEnumerator = new MMDeviceEnumerator();
            using MMDevice mMDevice = mMDeviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console);
            return (item: mMDevice.AudioEndpointVolume.Mute, item2: mMDevice.AudioEndpointVolume.MasterVolumeLevelScalar);
        }

        /// <summary>
        /// Progress handler for ConvertPdf2Word: only page-saved events update the main form's
        /// label, with info.Value placed in the 已保存…页 text.
        /// </summary>
        public static void WritePdf2WordDebugInfo(UnifiedSaveOptions.ProgressEventHandlerInfo info)
        {
            if (info.EventType == ProgressEventType.ResultPageSaved)
            {
                BodyForm.MainForm.ProcessPage_P2W.Text = $"已保存{info.Value}页";
            }
        }
    }
}
