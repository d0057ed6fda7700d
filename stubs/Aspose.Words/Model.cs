// Stand-in for Aspose.Words (not available here: paid licence): Document and its sections, headers/footers,
// compatibility options and built-in properties. The document is the .docx package itself, kept in memory and
// edited with DocumentFormat.OpenXml. Inputs that are not .docx (.doc, .wps, .rtf, .odt, encrypted files) are
// first turned into .docx by LibreOffice.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Aspose.Words.Loading;
using Aspose.Words.Properties;
using Aspose.Words.Settings;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public class Document
    {
        private MemoryStream storage;
        private readonly List<WarningInfo> pendingWarnings = new List<WarningInfo>();
        private IWarningCallback warningCallback;

        // True while the document is the blank one made by Document() and nothing was appended to it.
        internal bool IsBlank;

        public Document()
        {
            Open(BlankDocx());
            IsBlank = true;
        }

        public Document(string fileName) : this(fileName, null)
        {
        }

        public Document(string fileName, LoadOptions loadOptions)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("The document does not exist.", fileName);
            }
            // Only the password is read from the load options in this stub; Aspose.Words also
            // applies the other load options it is given.
            Open(LoadFile(fileName, loadOptions?.Password));
        }

        public Document(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            byte[] bytes = buffer.ToArray();
            if (IsWordPackage(bytes))
            {
                Open(bytes);
                return;
            }
            string dir = Office.NewTempDir();
            try
            {
                string input = Path.Combine(dir, "source.doc");
                File.WriteAllBytes(input, bytes);
                Open(LoadFile(input, null));
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        public bool RemovePersonalInformation { get; set; }

        /// <summary>
        /// Warnings raised before any callback is set are queued in this stub, handed to the next
        /// non-null callback that is set, and then cleared; Aspose.Words reports a warning only to
        /// a callback that is already in place.
        /// </summary>
        public IWarningCallback WarningCallback
        {
            get { return warningCallback; }
            set
            {
                warningCallback = value;
                if (value != null)
                {
                    foreach (WarningInfo info in pendingWarnings)
                    {
                        value.Warning(info);
                    }
                    pendingWarnings.Clear();
                }
            }
        }

        public CompatibilityOptions CompatibilityOptions => new CompatibilityOptions(this);

        public BuiltInDocumentProperties BuiltInDocumentProperties => new BuiltInDocumentProperties(Package);

        public Range Range => new Range(this);

        public SectionCollection Sections => new SectionCollection(this);

        public Section FirstSection => Sections.Count > 0 ? Sections[0] : null;

        public int PageCount => Pages.Cut(Body).Count;

        internal WordprocessingDocument Package { get; private set; }

        internal MainDocumentPart Main => Package.MainDocumentPart;

        internal Body Body => Main.Document.Body;

        // Layout is LibreOffice's job at save time; the page cutting in Pages.cs needs nothing prepared.
        public void UpdatePageLayout()
        {
        }

        public Document ExtractPages(int index, int count)
        {
            return Pages.Extract(this, index, count);
        }

        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            Merge.Append(this, srcDoc, importFormatMode);
        }

        /// <summary>
        /// This stub ignores nodeType and collects only DrawingML and VML shapes from the body,
        /// header, footer and note parts, and it gives an empty collection when isDeep is false;
        /// Aspose.Words returns the nodes of the requested type, and only the direct children when
        /// isDeep is false.
        /// </summary>
        public NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            var nodes = new List<Node>();
            if (isDeep)
            {
                foreach (OpenXmlPart part in StoryParts(true))
                {
                    foreach (OpenXmlElement element in part.RootElement.Descendants())
                    {
                        if (element is W.Drawing || element is DocumentFormat.OpenXml.Vml.Shape)
                        {
                            nodes.Add(new Drawing.Shape(part, element));
                        }
                    }
                }
            }
            return new NodeCollection(nodes);
        }

        public void Save(string fileName)
        {
            Save(fileName, Export.FormatFromExtension(fileName));
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            Save(fileName, Export.DefaultOptions(saveFormat));
        }

        public void Save(string fileName, Saving.SaveOptions saveOptions)
        {
            Export.Save(this, fileName, saveOptions);
        }

        public void Save(Stream stream, Saving.SaveOptions saveOptions)
        {
            string dir = Office.NewTempDir();
            try
            {
                string file = Path.Combine(dir, "document." + Export.ExtensionOf(saveOptions.SaveFormat));
                Export.Save(this, file, saveOptions);
                byte[] bytes = File.ReadAllBytes(file);
                stream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        internal void Warn(WarningType type, string description)
        {
            var info = new WarningInfo(type, description);
            if (warningCallback != null)
            {
                warningCallback.Warning(info);
            }
            else
            {
                pendingWarnings.Add(info);
            }
        }

        // The parts whose text is the document's: body, headers, footers and, when asked, foot/endnotes.
        internal IEnumerable<OpenXmlPart> StoryParts(bool withNotes)
        {
            yield return Main;
            foreach (HeaderPart part in Main.HeaderParts)
            {
                yield return part;
            }
            foreach (FooterPart part in Main.FooterParts)
            {
                yield return part;
            }
            if (withNotes && Main.FootnotesPart != null)
            {
                yield return Main.FootnotesPart;
            }
            if (withNotes && Main.EndnotesPart != null)
            {
                yield return Main.EndnotesPart;
            }
        }

        internal byte[] ToBytes()
        {
            Package.Save();
            var copy = new MemoryStream();
            using (OpenXmlPackage clone = Package.Clone(copy))
            {
                // The core properties are copied by hand: a core part the document did not have is otherwise lost.
                IPackageProperties from = Package.PackageProperties;
                IPackageProperties to = clone.PackageProperties;
                to.Creator = from.Creator;
                to.Title = from.Title;
                to.Subject = from.Subject;
                to.Keywords = from.Keywords;
                to.Description = from.Description;
                to.LastModifiedBy = from.LastModifiedBy;
                to.Revision = from.Revision;
                to.Category = from.Category;
                to.Created = from.Created;
                to.Modified = from.Modified;
            }
            return copy.ToArray();
        }

        internal Document CloneDocument()
        {
            var clone = new Document(new MemoryStream(ToBytes()));
            clone.RemovePersonalInformation = RemovePersonalInformation;
            return clone;
        }

        internal W.Settings EnsureSettings()
        {
            DocumentSettingsPart part = Main.DocumentSettingsPart ?? Main.AddNewPart<DocumentSettingsPart>();
            if (part.Settings == null)
            {
                part.Settings = new W.Settings();
            }
            return part.Settings;
        }

        private void Open(byte[] docx)
        {
            storage = new MemoryStream();
            storage.Write(docx, 0, docx.Length);
            storage.Position = 0;
            Package = WordprocessingDocument.Open(storage, true);
            if (Package.MainDocumentPart == null)
            {
                throw new InvalidDataException("The file is not a Word document.");
            }
            if (Main.Document == null)
            {
                Main.Document = new W.Document();
            }
            if (Main.Document.Body == null)
            {
                Main.Document.AppendChild(new Body());
            }
            if (!Body.Elements<SectionProperties>().Any())
            {
                Body.AppendChild(NewSectionProperties());
            }
        }

        internal static SectionProperties NewSectionProperties()
        {
            return new SectionProperties(
                new W.PageSize { Width = 11906U, Height = 16838U },
                new PageMargin { Top = 1440, Right = 1800U, Bottom = 1440, Left = 1800U, Header = 851U, Footer = 992U, Gutter = 0U });
        }

        private static byte[] BlankDocx()
        {
            var stream = new MemoryStream();
            using (var package = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = package.AddMainDocumentPart();
                main.Document = new W.Document(new Body(new Paragraph(), NewSectionProperties()));
                main.AddNewPart<StyleDefinitionsPart>().Styles = new Styles(
                    new DocDefaults(
                        new RunPropertiesDefault(new RunPropertiesBaseStyle(
                            new RunFonts { Ascii = "Times New Roman", HighAnsi = "Times New Roman", EastAsia = "SimSun", ComplexScript = "Times New Roman" },
                            new FontSize { Val = "21" },
                            new Languages { Val = "en-US", EastAsia = "zh-CN" })),
                        new ParagraphPropertiesDefault()),
                    new Style(new StyleName { Val = "Normal" }, new PrimaryStyle()) { Type = StyleValues.Paragraph, StyleId = "Normal", Default = true });
            }
            return stream.ToArray();
        }

        private static bool IsWordPackage(byte[] bytes)
        {
            if (bytes.Length < 4 || bytes[0] != 'P' || bytes[1] != 'K')
            {
                return false;
            }
            try
            {
                using (var package = WordprocessingDocument.Open(new MemoryStream(bytes), false))
                {
                    return package.MainDocumentPart?.Document != null;
                }
            }
            catch (Exception e) when (e is OpenXmlPackageException || e is InvalidDataException || e is IOException || e is System.Xml.XmlException || e is InvalidOperationException)
            {
                return false;
            }
        }

        private static byte[] LoadFile(string fileName, string password)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            if (IsWordPackage(bytes))
            {
                return bytes;
            }
            string dir = Office.NewTempDir();
            try
            {
                string input = Path.Combine(dir, Path.GetFileName(fileName));
                File.WriteAllBytes(input, bytes);
                string output = Path.Combine(dir, "opened.docx");
                if (string.IsNullOrEmpty(password))
                {
                    Directory.CreateDirectory(Path.Combine(dir, "out"));
                    output = Office.Convert(input, Path.Combine(dir, "out"), "docx:MS Word 2007 XML");
                }
                else
                {
                    Office.ConvertWithPassword(input, output, password);
                }
                return File.ReadAllBytes(output);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }
    }

    public class CompatibilityOptions
    {
        private readonly Document owner;

        internal CompatibilityOptions(Document owner)
        {
            this.owner = owner;
        }

        public bool BalanceSingleByteDoubleByteWidth
        {
            get
            {
                var value = owner.Main.DocumentSettingsPart?.Settings?.GetFirstChild<Compatibility>()?.GetFirstChild<BalanceSingleByteDoubleByteWidth>();
                return value != null && (value.Val == null || value.Val.Value);
            }
            set
            {
                Compatibility compatibility = EnsureCompatibility();
                compatibility.RemoveAllChildren<BalanceSingleByteDoubleByteWidth>();
                if (value)
                {
                    compatibility.AddChild(new BalanceSingleByteDoubleByteWidth());
                }
            }
        }

        // Written as the compatibilityMode setting Word reads (11 = Word 2003, 12 = 2007, 14 = 2010, 15 = 2013 and later).
        public void OptimizeFor(MsWordVersion version)
        {
            int mode = version <= MsWordVersion.Word2003 ? 11 : version == MsWordVersion.Word2007 ? 12 : version == MsWordVersion.Word2010 ? 14 : 15;
            Compatibility compatibility = EnsureCompatibility();
            foreach (CompatibilitySetting old in compatibility.Elements<CompatibilitySetting>().Where(s => s.Name != null && s.Name.Value == CompatSettingNameValues.CompatibilityMode).ToList())
            {
                old.Remove();
            }
            compatibility.AddChild(new CompatibilitySetting { Name = CompatSettingNameValues.CompatibilityMode, Uri = "http://schemas.microsoft.com/office/word", Val = mode.ToString() });
        }

        private Compatibility EnsureCompatibility()
        {
            W.Settings settings = owner.EnsureSettings();
            Compatibility compatibility = settings.GetFirstChild<Compatibility>();
            if (compatibility == null)
            {
                compatibility = new Compatibility();
                settings.AddChild(compatibility);
            }
            return compatibility;
        }
    }

    public class PageSetup
    {
        private readonly SectionProperties properties;

        internal PageSetup(SectionProperties properties)
        {
            this.properties = properties;
        }

        // Setting it restarts the numbering of the section at that number (w:pgNumType/@w:start).
        public int PageStartingNumber
        {
            get { return properties.GetFirstChild<PageNumberType>()?.Start?.Value ?? 1; }
            set
            {
                PageNumberType type = properties.GetFirstChild<PageNumberType>();
                if (type == null)
                {
                    type = new PageNumberType();
                    properties.AddChild(type);
                }
                type.Start = value;
            }
        }
    }

    public class HeaderFooter
    {
        private readonly Document owner;
        private readonly HeaderFooterReferenceType reference;

        internal HeaderFooter(Document owner, HeaderFooterReferenceType reference)
        {
            this.owner = owner;
            this.reference = reference;
        }

        public void Remove()
        {
            string id = reference.Id?.Value;
            reference.Remove();
            bool stillUsed = owner.Body.Descendants<HeaderFooterReferenceType>().Any(r => r.Id?.Value == id);
            if (id != null && !stillUsed)
            {
                owner.Main.DeletePart(id);
            }
        }
    }

    public class HeaderFooterCollection
    {
        private readonly Document owner;
        private readonly SectionProperties properties;

        internal HeaderFooterCollection(Document owner, SectionProperties properties)
        {
            this.owner = owner;
            this.properties = properties;
        }

        // Null when the section has no header/footer of that kind of its own.
        public HeaderFooter this[HeaderFooterType headerFooterType]
        {
            get
            {
                bool footer = headerFooterType == HeaderFooterType.FooterEven || headerFooterType == HeaderFooterType.FooterPrimary || headerFooterType == HeaderFooterType.FooterFirst;
                HeaderFooterValues kind = headerFooterType == HeaderFooterType.HeaderEven || headerFooterType == HeaderFooterType.FooterEven ? HeaderFooterValues.Even
                    : headerFooterType == HeaderFooterType.HeaderFirst || headerFooterType == HeaderFooterType.FooterFirst ? HeaderFooterValues.First : HeaderFooterValues.Default;
                IEnumerable<HeaderFooterReferenceType> references = footer ? properties.Elements<FooterReference>().Cast<HeaderFooterReferenceType>() : properties.Elements<HeaderReference>();
                HeaderFooterReferenceType found = references.FirstOrDefault(r => (r.Type?.Value ?? HeaderFooterValues.Default) == kind);
                return found == null ? null : new HeaderFooter(owner, found);
            }
        }
    }

    public class Section
    {
        private readonly Document owner;
        internal readonly SectionProperties Properties;

        internal Section(Document owner, SectionProperties properties)
        {
            this.owner = owner;
            Properties = properties;
        }

        public PageSetup PageSetup => new PageSetup(Properties);

        public HeaderFooterCollection HeadersFooters => new HeaderFooterCollection(owner, Properties);

        // Removes the section's body content; when the last section goes, the one before takes over its place.
        public void Remove()
        {
            Body body = owner.Body;
            List<SectionProperties> all = SectionCollection.PropertiesOf(body);
            int index = all.IndexOf(Properties);
            if (index < 0)
            {
                return;
            }
            OpenXmlElement previousEnd = index > 0 ? all[index - 1].Parent?.Parent : null;
            bool last = index == all.Count - 1;
            OpenXmlElement end = last ? null : Properties.Parent?.Parent;
            var doomed = new List<OpenXmlElement>();
            bool inside = previousEnd == null;
            foreach (OpenXmlElement child in body.ChildElements)
            {
                if (child is SectionProperties)
                {
                    continue;
                }
                if (inside)
                {
                    doomed.Add(child);
                }
                if (child == previousEnd)
                {
                    inside = true;
                }
                if (child == end)
                {
                    break;
                }
            }
            foreach (OpenXmlElement child in doomed)
            {
                child.Remove();
            }
            if (last)
            {
                if (index > 0)
                {
                    SectionProperties previous = all[index - 1];
                    previous.Remove();
                    Properties.InsertBeforeSelf(previous);
                    Properties.Remove();
                }
                if (!body.Elements<Paragraph>().Any() && !body.Elements<Table>().Any())
                {
                    body.InsertAt(new Paragraph(), 0);
                }
            }
        }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> sections;

        internal SectionCollection(Document owner)
        {
            sections = PropertiesOf(owner.Body).Select(p => new Section(owner, p)).ToList();
        }

        public int Count => sections.Count;

        public Section this[int index] => sections[index];

        public IEnumerator<Section> GetEnumerator()
        {
            return sections.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        // Section ends in body order: paragraphs carrying w:sectPr, then the body's own w:sectPr.
        internal static List<SectionProperties> PropertiesOf(Body body)
        {
            var list = new List<SectionProperties>();
            foreach (OpenXmlElement child in body.ChildElements)
            {
                if (child is Paragraph paragraph && paragraph.ParagraphProperties?.SectionProperties != null)
                {
                    list.Add(paragraph.ParagraphProperties.SectionProperties);
                }
            }
            SectionProperties final = body.Elements<SectionProperties>().LastOrDefault();
            if (final != null)
            {
                list.Add(final);
            }
            return list;
        }
    }
}

namespace Aspose.Words.Properties
{
    public class BuiltInDocumentProperties
    {
        private readonly WordprocessingDocument package;

        internal BuiltInDocumentProperties(WordprocessingDocument package)
        {
            this.package = package;
        }

        public byte[] Thumbnail
        {
            get
            {
                if (package.ThumbnailPart == null)
                {
                    return null;
                }
                using (Stream stream = package.ThumbnailPart.GetStream())
                {
                    var buffer = new MemoryStream();
                    stream.CopyTo(buffer);
                    return buffer.ToArray();
                }
            }
            set
            {
                if (package.ThumbnailPart != null)
                {
                    package.DeletePart(package.ThumbnailPart);
                }
                if (value != null && value.Length > 0)
                {
                    ThumbnailPart part = package.AddThumbnailPart(Drawing.ImageData.ContentTypeOf(value));
                    using (var stream = new MemoryStream(value))
                    {
                        part.FeedData(stream);
                    }
                }
            }
        }

        public string Title
        {
            get { return package.PackageProperties.Title ?? string.Empty; }
            set { package.PackageProperties.Title = value; }
        }

        public string Author
        {
            get { return package.PackageProperties.Creator ?? string.Empty; }
            set { package.PackageProperties.Creator = value; }
        }

        /// <summary>
        /// Read-only in this stub, while in Aspose.Words it can also be set.
        /// </summary>
        public string LastSavedBy => package.PackageProperties.LastModifiedBy ?? string.Empty;

        public string Company
        {
            get { return package.ExtendedFilePropertiesPart?.Properties?.Company?.Text ?? string.Empty; }
            set
            {
                ExtendedFilePropertiesPart part = package.ExtendedFilePropertiesPart ?? package.AddExtendedFilePropertiesPart();
                if (part.Properties == null)
                {
                    part.Properties = new DocumentFormat.OpenXml.ExtendedProperties.Properties();
                }
                if (part.Properties.Company == null)
                {
                    part.Properties.AddChild(new DocumentFormat.OpenXml.ExtendedProperties.Company());
                }
                part.Properties.Company.Text = value ?? string.Empty;
            }
        }

        // The creating application's version as Word stores it: major in the high 16 bits, build in the low ("16.0000" -> 1048576).
        public int Version
        {
            get
            {
                string text = package.ExtendedFilePropertiesPart?.Properties?.ApplicationVersion?.Text;
                if (string.IsNullOrEmpty(text))
                {
                    return 0;
                }
                string[] parts = text.Split('.');
                int.TryParse(parts[0], out int major);
                int minor = 0;
                if (parts.Length > 1)
                {
                    int.TryParse(parts[1], out minor);
                }
                return (major << 16) | (minor & 0xFFFF);
            }
        }

        /// <summary>
        /// Read-only in this stub, as is LastSavedTime, while Aspose.Words lets both be set.
        /// </summary>
        public DateTime CreatedTime => package.PackageProperties.Created ?? DateTime.MinValue;

        public DateTime LastSavedTime => package.PackageProperties.Modified ?? DateTime.MinValue;
    }
}
