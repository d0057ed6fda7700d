// Stand-in for Aspose.Words (not available here: paid licence) - the option bags of the Saving, Loading,
// Fonts, Replacing and Settings namespaces, with only the properties DocumentTools sets.
// An option changes the output where LibreOffice or OpenXml can honour it: PdfSaveOptions.Compliance (the PDF
// export filter's SelectPdfVersion/UseTaggedPDF/PDFUACompliance), ColorMode.Grayscale (PDF through Ghostscript,
// images through pdftoppm), JpegQuality, FontEmbeddingMode, PageMode, OutlineOptions (bookmarks and open
// levels), LoadOptions.Password, every FindReplaceOptions flag and ApplyFont, ImageSaveOptions.PageSet and the
// resolutions, XlsxSaveOptions.SectionMode, OoxmlSaveOptions.UpdateFields (an explicit true makes Word update the
// fields on open; LibreOffice computes page and date fields itself when it renders). HtmlSaveOptions for EPUB
// always splits chapters at headings (LibreOffice's EPUB export). Every other property is kept and ignored:
// LibreOffice has no such knob.
using System;
using System.Text;
using Aspose.Words.Fonts;
using Aspose.Words.Settings;

namespace Aspose.Words.Settings
{
    public enum MsWordVersion
    {
        Word2000,
        Word2002,
        Word2003,
        Word2007,
        Word2010,
        Word2013,
        Word2016,
        Word2019
    }
}

namespace Aspose.Words.Loading
{
    /// <summary>
    /// Only three languages are listed here, each valued with its Windows language identifier
    /// (1033, 2052, 1028). Aspose.Words' EditingLanguage names many more languages.
    /// </summary>
    public enum EditingLanguage
    {
        EnglishUS = 1033,
        ChinesePRC = 2052,
        ChineseTaiwan = 1028
    }

    public class LanguagePreferences
    {
        internal readonly System.Collections.Generic.List<EditingLanguage> EditingLanguages = new System.Collections.Generic.List<EditingLanguage>();

        public EditingLanguage DefaultEditingLanguage { get; set; } = EditingLanguage.EnglishUS;

        public void AddEditingLanguage(EditingLanguage language)
        {
            if (!EditingLanguages.Contains(language))
            {
                EditingLanguages.Add(language);
            }
        }
    }

    public class LoadOptions
    {
        public bool ConvertMetafilesToPng { get; set; }
        public MsWordVersion MswVersion { get; set; } = MsWordVersion.Word2019;
        public string Password { get; set; }
        public FontSettings FontSettings { get; set; }
        public LanguagePreferences LanguagePreferences { get; } = new LanguagePreferences();
    }
}

namespace Aspose.Words.Fonts
{
    public class FontSubstitutionRule
    {
        public bool Enabled { get; set; }
    }

    public class DefaultFontSubstitutionRule : FontSubstitutionRule
    {
        public string DefaultFontName { get; set; } = "Times New Roman";
    }

    public class FontSubstitutionSettings
    {
        public DefaultFontSubstitutionRule DefaultFontSubstitution { get; } = new DefaultFontSubstitutionRule { Enabled = true };
        public FontSubstitutionRule TableSubstitution { get; } = new FontSubstitutionRule { Enabled = true };
        public FontSubstitutionRule FontInfoSubstitution { get; } = new FontSubstitutionRule { Enabled = true };
        public FontSubstitutionRule FontConfigSubstitution { get; } = new FontSubstitutionRule { Enabled = true };
        public FontSubstitutionRule FontNameSubstitution { get; } = new FontSubstitutionRule { Enabled = true };
    }

    public class FontSettings
    {
        public FontSubstitutionSettings SubstitutionSettings { get; } = new FontSubstitutionSettings();
    }
}

namespace Aspose.Words.Replacing
{
    public class FindReplaceOptions
    {
        public bool IgnoreFootnotes { get; set; }
        public bool MatchCase { get; set; }
        public bool FindWholeWordsOnly { get; set; }
        public bool IgnoreDeleted { get; set; }
        public bool IgnoreFieldCodes { get; set; }
        public bool IgnoreFields { get; set; }
        public bool IgnoreInserted { get; set; }
        public bool IgnoreShapes { get; set; }
        public bool UseSubstitutions { get; set; }
        public Font ApplyFont { get; } = new Font();
    }
}

namespace Aspose.Words.Saving
{
    public enum PdfCompliance
    {
        Pdf17,
        Pdf20,
        PdfA1a,
        PdfA1b,
        PdfA2a,
        PdfA2u,
        PdfA4,
        PdfA4Ua2,
        PdfUa1,
        PdfUa2
    }

    public enum ColorMode
    {
        Normal,
        Grayscale
    }

    public enum CompressionLevel
    {
        Normal,
        Maximum,
        Fast,
        SuperFast
    }

    [Flags]
    public enum DocumentSplitCriteria
    {
        None = 0,
        PageBreak = 1,
        ColumnBreak = 2,
        SectionBreak = 4,
        HeadingParagraph = 8
    }

    public enum HeaderFooterBookmarksExportMode
    {
        None,
        First,
        All
    }

    public enum OoxmlCompliance
    {
        Ecma376_2006,
        Iso29500_2008_Transitional,
        Iso29500_2008_Strict
    }

    public enum PdfFontEmbeddingMode
    {
        EmbedAll,
        EmbedNonstandard,
        EmbedNone
    }

    public enum PdfImageColorSpaceExportMode
    {
        Auto,
        SimpleCmyk
    }

    public enum PdfImageCompression
    {
        Auto,
        Jpeg
    }

    public enum PdfPageMode
    {
        UseNone,
        UseOutlines,
        UseThumbs,
        FullScreen,
        UseOC,
        UseAttachments
    }

    public enum PdfZoomBehavior
    {
        None,
        ZoomFactor,
        FitPage,
        FitWidth,
        FitHeight,
        FitBox
    }

    public enum XlsxSectionMode
    {
        MultipleWorksheets,
        SingleWorksheet
    }

    public class PageSet
    {
        internal readonly int[] Pages;

        public PageSet(params int[] pages)
        {
            Pages = pages ?? new int[0];
        }
    }

    public abstract class SaveOptions
    {
        private bool? updateFields;

        public virtual SaveFormat SaveFormat { get; set; }

        public bool UpdateFields
        {
            get { return updateFields ?? true; }
            set { updateFields = value; }
        }

        // Only an explicit UpdateFields = true asks Word to update the fields when it opens a saved .docx.
        internal bool UpdateFieldsRequested => updateFields == true;

        public bool ExportGeneratorName { get; set; } = true;
        public bool PrettyFormat { get; set; }
        public bool UseHighQualityRendering { get; set; }
        public bool UseAntiAliasing { get; set; }
        public bool AllowEmbeddingPostScriptFonts { get; set; }
        public ColorMode ColorMode { get; set; }
        public int JpegQuality { get; set; } = 95;
    }

    public class OutlineOptions
    {
        public int DefaultBookmarksOutlineLevel { get; set; }
        public bool CreateMissingOutlineLevels { get; set; }
        public int ExpandedOutlineLevels { get; set; }
        public int HeadingsOutlineLevels { get; set; }
    }

    public class PdfSaveOptions : SaveOptions
    {
        public PdfSaveOptions()
        {
            SaveFormat = SaveFormat.Pdf;
        }

        public bool EmbedFullFonts { get; set; }
        public PdfFontEmbeddingMode FontEmbeddingMode { get; set; }
        public PdfImageColorSpaceExportMode ImageColorSpaceExportMode { get; set; }
        public PdfImageCompression ImageCompression { get; set; }
        public PdfPageMode PageMode { get; set; }
        public PdfZoomBehavior ZoomBehavior { get; set; }
        public bool PreblendImages { get; set; }
        public PdfCompliance Compliance { get; set; }
        public HeaderFooterBookmarksExportMode HeaderFooterBookmarksExportMode { get; set; }
        public OutlineOptions OutlineOptions { get; } = new OutlineOptions();
    }

    public class OoxmlSaveOptions : SaveOptions
    {
        public OoxmlSaveOptions()
        {
            SaveFormat = SaveFormat.Docx;
        }

        public OoxmlCompliance Compliance { get; set; }
        public bool KeepLegacyControlChars { get; set; }
    }

    public class HtmlSaveOptions : SaveOptions
    {
        public HtmlSaveOptions()
        {
            SaveFormat = SaveFormat.Html;
        }

        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public DocumentSplitCriteria DocumentSplitCriteria { get; set; }
        public bool ExportDocumentProperties { get; set; }
        public bool ExportPageMargins { get; set; }
        public bool ExportPageSetup { get; set; }
        public bool ExportTocPageNumbers { get; set; }
    }

    public class ImageSaveOptions : SaveOptions
    {
        public ImageSaveOptions(SaveFormat saveFormat)
        {
            SaveFormat = saveFormat;
        }

        public PageSet PageSet { get; set; }
        public float Resolution
        {
            get { return HorizontalResolution; }
            set { HorizontalResolution = value; VerticalResolution = value; }
        }
        public float HorizontalResolution { get; set; } = 96f;
        public float VerticalResolution { get; set; } = 96f;
    }

    public class XlsxSaveOptions : SaveOptions
    {
        public XlsxSaveOptions()
        {
            SaveFormat = SaveFormat.Xlsx;
        }

        public CompressionLevel CompressionLevel { get; set; }
        public XlsxSectionMode SectionMode { get; set; }
    }
}
