// Stand-in for Aspose.Pdf (not available here): Document, its pages and save formats.
// Pages, merging and saving are handed on to PDFsharp 6.2.4; text for Word/Excel to PdfPig and the
// Open XML SDK; page images to poppler-utils' pdftoppm; version/PDF-A conversion and image
// compression to ghostscript; fast web view (linearizing) to qpdf when it is installed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Pdf.Internal;
using Aspose.Pdf.Optimization;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace Aspose.Pdf
{
    public enum SaveFormat
    {
        Pdf,
        Doc,
        DocX,
        Excel,
        Pptx
    }

    public enum PdfFormat
    {
        PDF_A_1A,
        PDF_A_1B,
        PDF_A_2A,
        PDF_A_3A,
        PDF_A_2B,
        PDF_A_2U,
        PDF_A_3B,
        PDF_A_3U,
        v_1_0,
        v_1_1,
        v_1_2,
        v_1_3,
        v_1_4,
        v_1_5,
        v_1_6,
        v_1_7,
        v_2_0,
        PDF_UA_1,
        PDF_X_1A_2001,
        PDF_X_1A,
        PDF_X_3,
        ZUGFeRD,
        PDF_A_4,
        PDF_A_4E,
        PDF_A_4F
    }

    public enum ConvertErrorAction
    {
        Delete,
        None
    }

    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class DocumentInfo
    {
        private readonly Document owner;

        internal DocumentInfo(Document owner)
        {
            this.owner = owner;
        }

        private PdfDocumentInformation Info => owner.Pdf.Info;

        public string Author
        {
            get => Empty(Info.Author);
            set { Info.Author = value ?? string.Empty; owner.Changed(); }
        }

        public string Creator
        {
            get => Empty(Info.Creator);
            set { Info.Creator = value ?? string.Empty; owner.Changed(); }
        }

        public string Producer
        {
            get => Empty(Info.Producer);
            set { Info.Elements.SetString("/Producer", value ?? string.Empty); owner.Changed(); }
        }

        public string Subject
        {
            get => Empty(Info.Subject);
            set { Info.Subject = value ?? string.Empty; owner.Changed(); }
        }

        public DateTime CreationDate
        {
            get => Info.CreationDate;
            set { Info.CreationDate = value; owner.Changed(); }
        }

        public DateTime ModDate
        {
            get => Info.ModificationDate;
            set { Info.ModificationDate = value; owner.Changed(); }
        }

        private static string Empty(string value)
        {
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }

    public class Document : IDisposable
    {
        private readonly string sourcePath;
        private readonly Dictionary<PdfPage, Page> wrappers = new Dictionary<PdfPage, Page>();
        private string workDir;
        private int changes;
        private PdfDocument importTwin;
        private int importTwinChanges = -1;
        private string workingFile;
        private int workingFileChanges = -1;
        private string convertedFile;
        private int convertedChanges = -1;
        private bool optimizeForWeb;
        private OptimizationOptions optimization;
        private bool flattenForms;
        private readonly Dictionary<string, PdfImage> images = new Dictionary<string, PdfImage>();
        private readonly Dictionary<double, PdfExtGState> opacities = new Dictionary<double, PdfExtGState>();

        public Document()
        {
            MachineFontResolver.Install();
            Pdf = new PdfDocument();
            Pages = new PageCollection(this);
            Info = new DocumentInfo(this);
            changes = 1;
        }

        public Document(string filename) : this(filename, null)
        {
        }

        public Document(string filename, string password)
        {
            MachineFontResolver.Install();
            sourcePath = Path.GetFullPath(filename);
            Pdf = OpenForChange(sourcePath, string.IsNullOrEmpty(password) ? null : password, out bool decrypted);
            Pages = new PageCollection(this);
            Info = new DocumentInfo(this);
            changes = decrypted ? 1 : 0;
        }

        internal PdfDocument Pdf { get; private set; }

        public PageCollection Pages { get; }
        public DocumentInfo Info { get; }

        public string Version => $"{Pdf.Version / 10}.{Pdf.Version % 10}";

        public bool IsPdfaCompliant => MetadataText().Contains("pdfaid:part");

        public bool IsPdfUaCompliant => MetadataText().Contains("pdfuaid:part");

        internal string WorkDir => workDir ?? (workDir = Aspose.Words.Office.NewTempDir());

        internal void Changed()
        {
            changes++;
        }

        // Opens a file for changing. An encrypted file is decrypted in memory; when the
        // password given only opens it for reading, its pages are copied into a new document.
        internal static PdfDocument OpenForChange(string path, string password, out bool decrypted)
        {
            decrypted = false;
            PdfDocument pdf;
            try
            {
                pdf = PdfReader.Open(path, password, PdfDocumentOpenMode.Modify);
            }
            catch (PdfReaderException)
            {
                // Throws InvalidPasswordException when the password is missing or wrong.
                PdfDocument source = OpenForImport(path, password);
                pdf = new PdfDocument();
                pdf.Version = source.Version;
                foreach (PdfPage page in source.Pages)
                {
                    pdf.AddPage(page);
                }
                CopyInfo(source, pdf);
                source.Dispose();
                decrypted = true;
                return pdf;
            }
            if (pdf.SecuritySettings.IsEncrypted)
            {
                // A document saved from here is unencrypted even if Decrypt is never called,
                // whereas Aspose keeps the source's encryption on save until Decrypt is called.
                pdf.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
                decrypted = true;
            }
            return pdf;
        }

        internal static PdfDocument OpenForImport(string path, string password)
        {
            try
            {
                return PdfReader.Open(path, password, PdfDocumentOpenMode.Import);
            }
            catch (PdfReaderException ex) when (ex.Message.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                throw new InvalidPasswordException(string.IsNullOrEmpty(password)
                    ? $"PDF文档“{Path.GetFileName(path)}”有打开密码，请输入密码。"
                    : $"PDF文档“{Path.GetFileName(path)}”的密码不正确。", ex);
            }
        }

        private static void CopyInfo(PdfDocument from, PdfDocument to)
        {
            foreach (string key in new[] { "/Title", "/Author", "/Subject", "/Keywords", "/Creator", "/CreationDate", "/ModDate" })
            {
                if (from.Info.Elements.ContainsKey(key))
                {
                    to.Info.Elements[key] = from.Info.Elements[key].Clone() as PdfItem ?? from.Info.Elements[key];
                }
            }
        }

        // One image object per picture, however many times it is drawn.
        internal PdfImage CachedImage(string file, byte[] bytes)
        {
            string key;
            using (var sha = System.Security.Cryptography.SHA1.Create())
            {
                key = file != null ? "file:" + Path.GetFullPath(file) : "bytes:" + System.Convert.ToBase64String(sha.ComputeHash(bytes));
            }
            if (!images.TryGetValue(key, out PdfImage image))
            {
                XImage picture = bytes != null ? ImageLoader.Load(new MemoryStream(bytes)) : ImageLoader.Load(file);
                image = new PdfImage(Pdf, picture);
                Pdf.Internals.AddObject(image);
                images[key] = image;
            }
            return image;
        }

        internal PdfExtGState CachedOpacity(double opacity)
        {
            if (!opacities.TryGetValue(opacity, out PdfExtGState state))
            {
                state = new PdfExtGState(Pdf);
                state.Elements.SetReal("/ca", opacity);
                state.Elements.SetReal("/CA", opacity);
                Pdf.Internals.AddObject(state);
                opacities[opacity] = state;
            }
            return state;
        }

        internal Page Wrap(PdfPage pdfPage, bool isNew = false)
        {
            if (!wrappers.TryGetValue(pdfPage, out Page page))
            {
                page = new Page(this, pdfPage, isNew);
                wrappers[pdfPage] = page;
            }
            return page;
        }

        internal int IndexOf(Page page)
        {
            int i = 0;
            foreach (PdfPage p in Pdf.Pages)
            {
                if (ReferenceEquals(p, page.PdfPage))
                {
                    return i;
                }
                i++;
            }
            throw new ArgumentException("页面不属于此文档。");
        }

        internal void FlushAll()
        {
            foreach (Page page in wrappers.Values.ToList())
            {
                page.Flush();
            }
        }

        // A PDFsharp copy opened for importing pages (PDFsharp imports only from such documents).
        internal PdfDocument ImportTwin()
        {
            FlushAll();
            if (importTwin != null && importTwinChanges == changes)
            {
                return importTwin;
            }
            importTwin?.Dispose();
            importTwin = OpenForImport(WorkingFile(), null);
            importTwinChanges = changes;
            return importTwin;
        }

        // A file on disk holding the document as it is now, unencrypted, for PdfPig, pdftoppm and gs.
        internal string WorkingFile()
        {
            FlushAll();
            if (changes == 0)
            {
                return sourcePath;
            }
            if (convertedFile != null && convertedChanges == changes)
            {
                return convertedFile;
            }
            if (workingFile == null || workingFileChanges != changes)
            {
                workingFile = Path.Combine(WorkDir, $"work{changes}.pdf");
                WritePdfsharp(workingFile);
                workingFileChanges = changes;
            }
            return workingFile;
        }

        // PDFsharp can save a document only once, so after writing the bytes the document is
        // opened again from them and the Page objects are moved over to the new pages.
        private void WritePdfsharp(string path)
        {
            FlushAll();
            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                Pdf.Save(stream, false);
                bytes = stream.ToArray();
            }
            File.WriteAllBytes(path, bytes);
            var indexed = wrappers.Values.Select(page => (page, index: IndexOf(page))).ToList();
            Pdf.Dispose();
            Pdf = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify);
            wrappers.Clear();
            images.Clear();
            opacities.Clear();
            foreach (var (page, index) in indexed)
            {
                page.PdfPage = Pdf.Pages[index];
                wrappers[page.PdfPage] = page;
            }
        }

        public void Save(string outputFileName)
        {
            SavePdf(outputFileName);
        }

        public void Save(string outputFileName, SaveFormat format)
        {
            switch (format)
            {
                case SaveFormat.Pdf:
                    SavePdf(outputFileName);
                    break;
                case SaveFormat.Doc:
                case SaveFormat.DocX:
                    // Doc is written as DOCX here, whereas Aspose writes the binary Word 97-2003
                    // format for SaveFormat.Doc.
                    Save(outputFileName, new DocSaveOptions { Format = DocSaveOptions.DocFormat.DocX });
                    break;
                case SaveFormat.Excel:
                    Save(outputFileName, new ExcelSaveOptions());
                    break;
                case SaveFormat.Pptx:
                    Save(outputFileName, new PptxSaveOptions());
                    break;
            }
        }

        public void Save(string outputFileName, SaveOptions options)
        {
            string input = WorkingFile();
            switch (options)
            {
                case DocSaveOptions doc:
                    OfficeWriter.WriteDocx(input, outputFileName, doc);
                    break;
                case ExcelSaveOptions excel:
                    OfficeWriter.WriteXlsx(input, outputFileName, excel);
                    break;
                case PptxSaveOptions pptx:
                    OfficeWriter.WritePptx(input, outputFileName, pptx, WorkDir);
                    break;
                default:
                    throw new NotSupportedException("不支持的保存选项：" + options?.GetType().Name);
            }
        }

        private void SavePdf(string outputFileName)
        {
            FlushAll();
            string target = Path.GetFullPath(outputFileName);
            if (flattenForms && Pdf.Internals.Catalog.Elements.ContainsKey("/AcroForm"))
            {
                Pdf.Flatten();
                flattenForms = false;
                Changed();
            }
            string current = Path.Combine(WorkDir, $"save{changes}.pdf");
            if (convertedFile != null && convertedChanges == changes)
            {
                current = convertedFile;
            }
            else
            {
                WritePdfsharp(current);
            }
            ImageCompressionOptions images = optimization?.ImageCompressionOptions;
            bool imageWork = images != null && (images.CompressImages || images.ResizeImages || images.Encoding == ImageEncoding.Flate);
            bool unembed = optimization != null && optimization.UnembedFonts;
            if (imageWork || unembed)
            {
                string compressed = Path.Combine(WorkDir, $"gs{changes}.pdf");
                Ghostscript.Optimize(current, compressed, imageWork ? images : null, unembed);
                if (unembed || new FileInfo(compressed).Length < new FileInfo(current).Length)
                {
                    current = compressed;
                }
            }
            if (unembed)
            {
                string unembedded = Path.Combine(WorkDir, $"unembed{changes}.pdf");
                FontUnembedder.Run(current, unembedded);
                current = unembedded;
            }
            string qpdf = optimizeForWeb ? Aspose.Words.Office.FindProgram("qpdf") : null;
            if (qpdf != null)
            {
                string linearized = Path.Combine(WorkDir, $"web{changes}.pdf");
                Aspose.Words.Office.Run(qpdf, new[] { "--linearize", current, linearized }, "qpdf 失败", new[] { 0, 3 }, timeoutMs: Tools.TimeoutMs);
                current = linearized;
            }
            File.Copy(current, target, true);
            // The steps' files are not kept, so a document that is never disposed leaves no work files behind.
            foreach (string step in new[] { "save", "gs", "unembed", "web" })
            {
                string file = Path.Combine(WorkDir, $"{step}{changes}.pdf");
                if (file != convertedFile)
                {
                    File.Delete(file);
                }
            }
            if (!Directory.EnumerateFileSystemEntries(WorkDir).Any())
            {
                Aspose.Words.Office.DeleteDir(workDir);
                workDir = null;
            }
        }

        // Fast web view (linearization) is done by qpdf when it is installed; without it the
        // file is saved as it is.
        public void Optimize()
        {
            optimizeForWeb = true;
        }

        public void OptimizeResources(OptimizationOptions options)
        {
            // The options are only stored and take effect when the document is saved as PDF,
            // whereas Aspose optimizes the document's resources when this is called.
            optimization = options;
        }

        internal void FlattenForms()
        {
            flattenForms = true;
        }

        // The document is already decrypted when it is opened.
        public void Decrypt()
        {
        }

        public bool Convert(Stream outputLogStream, PdfFormat format, ConvertErrorAction action)
        {
            // The action argument is ignored and this method either returns true or throws,
            // whereas Aspose applies the action to objects it cannot convert and reports failure
            // through the result.
            string input = WorkingFile();
            string output = Path.Combine(WorkDir, $"convert{changes}.pdf");
            var log = new StringBuilder();
            log.AppendLine($"<ConversionLog source=\"{Path.GetFileName(sourcePath ?? "document.pdf")}\" target=\"{format}\" time=\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\">");
            try
            {
                string toolOutput = Ghostscript.Convert(input, output, format);
                log.AppendLine(System.Security.SecurityElement.Escape(toolOutput.Trim()));
                log.AppendLine($"<Result version=\"{ReadHeaderVersion(output)}\" />");
            }
            catch (Exception ex)
            {
                log.AppendLine($"<Error>{System.Security.SecurityElement.Escape(ex.Message)}</Error>");
                WriteLog(outputLogStream, log);
                throw;
            }
            log.AppendLine("</ConversionLog>");
            WriteLog(outputLogStream, log);
            importTwin?.Dispose();
            importTwin = null;
            wrappers.Clear();
            images.Clear();
            opacities.Clear();
            Pdf.Dispose();
            Pdf = OpenForChange(output, null, out _);
            Changed();
            convertedFile = output;
            convertedChanges = changes;
            return true;
        }

        private static void WriteLog(Stream stream, StringBuilder log)
        {
            if (stream != null && stream.CanWrite)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(log.ToString());
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }

        private static string ReadHeaderVersion(string file)
        {
            byte[] head = new byte[16];
            using (FileStream stream = File.OpenRead(file))
            {
                stream.Read(head, 0, head.Length);
            }
            string text = Encoding.ASCII.GetString(head);
            int at = text.IndexOf("%PDF-", StringComparison.Ordinal);
            return at >= 0 && text.Length >= at + 8 ? text.Substring(at + 5, 3) : "?";
        }

        private string MetadataText()
        {
            PdfDictionary metadata = Pdf.Internals.Catalog.Elements.GetDictionary("/Metadata");
            byte[] bytes = metadata?.Stream?.UnfilteredValue;
            return bytes == null ? string.Empty : Encoding.UTF8.GetString(bytes);
        }

        ~Document()
        {
            Aspose.Words.Office.DeleteDir(workDir);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            importTwin?.Dispose();
            importTwin = null;
            Pdf?.Dispose();
            Aspose.Words.Office.DeleteDir(workDir);
            workDir = null;
        }
    }

    public sealed class PageCollection : IEnumerable<Page>
    {
        private readonly Document owner;

        internal PageCollection(Document owner)
        {
            this.owner = owner;
        }

        public int Count => owner.Pdf.PageCount;

        // Pages are numbered from 1.
        public Page this[int index]
        {
            get
            {
                if (index < 1 || index > Count)
                {
                    throw new IndexOutOfRangeException($"页码 {index} 超出范围（共 {Count} 页）。");
                }
                return owner.Wrap(owner.Pdf.Pages[index - 1]);
            }
        }

        // A new empty page (A4 unless PageInfo says otherwise).
        public Page Add()
        {
            PdfPage pdfPage = owner.Pdf.AddPage();
            owner.Changed();
            return owner.Wrap(pdfPage, true);
        }

        // Copies a page of another document to the end of this one.
        public void Add(Page page)
        {
            Document source = page.Owner;
            int index = source.IndexOf(page);
            PdfDocument twin = source.ImportTwin();
            owner.Pdf.AddPage(twin.Pages[index]);
            owner.Changed();
        }

        public IEnumerator<Page> GetEnumerator()
        {
            var pages = new List<Page>();
            foreach (PdfPage pdfPage in owner.Pdf.Pages)
            {
                pages.Add(owner.Wrap(pdfPage));
            }
            return pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
