// Stand-in for Aspose.Slides (not available here): Presentation over the .pptx package itself (DocumentFormat.OpenXml
// 3.5.1; .ppt and other formats converted to .pptx by LibreOffice first). PDF goes through LibreOffice (impress_pdf_Export).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aspose.Slides.Export;
using Aspose.StandIn;
using Aspose.Words;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using P = DocumentFormat.OpenXml.Presentation;

namespace Aspose.Slides
{
    /// <summary>
    /// Aspose's Presentation can also open streams and password-protected files, and save to
    /// streams and to more formats; this stub opens only a file path and writes only .pptx or PDF
    /// to a file.
    /// </summary>
    public class Presentation : IDisposable
    {
        private readonly MemoryStream buffer = new MemoryStream();
        private readonly Dictionary<SlideLayoutPart, SlideLayoutPart> clonedLayouts = new Dictionary<SlideLayoutPart, SlideLayoutPart>();
        private SlideMasterPart blankMaster;
        internal PresentationDocument Document;
        internal SlideSizeScaleType ScaleType = SlideSizeScaleType.DoNotScale;

        // A new presentation: 720 x 540 pt with one blank slide.
        public Presentation()
        {
            Document = PresentationDocument.Create(buffer, PresentationDocumentType.Presentation);
            blankMaster = BlankTemplate.Build(Document);
            Init();
        }

        public Presentation(string file)
        {
            byte[] bytes = LoadAsPptx(file);
            buffer.Write(bytes, 0, bytes.Length);
            buffer.Position = 0;
            Document = PresentationDocument.Open(buffer, true);
            Init();
        }

        public ISlideCollection Slides { get; private set; }

        public ISlideSize SlideSize { get; private set; }

        public IDocumentProperties DocumentProperties { get; private set; }

        internal PresentationPart Part => Document.PresentationPart;

        public void Save(string fileName, SaveFormat format)
        {
            Save(fileName, format, null);
        }

        public void Save(string fileName, SaveFormat format, ISaveOptions options)
        {
            DropUnusedBlankMaster();
            Part.Presentation.Save();
            if (format == SaveFormat.Pptx)
            {
                WritePptx(fileName);
                return;
            }
            string dir = Office.NewTempDir();
            try
            {
                string pptx = Path.Combine(dir, "slides.pptx");
                WritePptx(pptx);
                var pdfOptions = options as PdfOptions ?? new PdfOptions();
                if (pdfOptions.DrawSlidesFrame)
                {
                    SlideFrames.Draw(pptx);
                }
                var filter = new Dictionary<string, object>
                {
                    ["ExportHiddenSlides"] = pdfOptions.ShowHiddenSlides,
                    ["Quality"] = (int)Math.Max((byte)1, Math.Min(pdfOptions.JpegQuality, (byte)100))
                };
                NotesPositions notes = pdfOptions.SlidesLayoutOptions?.NotesPosition ?? NotesPositions.None;
                // BottomFull and BottomTruncated both give the same LibreOffice notes pages here,
                // unlike Aspose, where BottomTruncated cuts the notes to fit the page and
                // BottomFull does not.
                if (notes != NotesPositions.None)
                {
                    // LibreOffice's notes page: the slide on top, its notes below, one page per slide.
                    filter["ExportNotesPages"] = true;
                    filter["ExportOnlyNotesPages"] = true;
                }
                if (!string.IsNullOrEmpty(pdfOptions.Password))
                {
                    filter["EncryptFile"] = true;
                    filter["DocumentOpenPassword"] = pdfOptions.Password;
                }
                // LibreOffice, not Aspose's own renderer, draws the slides into the PDF, so the
                // PDF's layout and fonts follow LibreOffice.
                string pdf = LibreOffice.Convert(pptx, Path.Combine(dir, "pdf"), "pdf:impress_pdf_Export", filter);
                File.Copy(pdf, fileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        public void Dispose()
        {
            Document?.Dispose();
            Document = null;
        }

        private void Init()
        {
            Slides = new SlideCollection(this);
            SlideSize = new SlideSizeImpl(this);
            DocumentProperties = new DocumentPropertiesImpl(Document);
        }

        private void WritePptx(string fileName)
        {
            Document.Save();
            File.WriteAllBytes(fileName, buffer.ToArray());
        }

        private static byte[] LoadAsPptx(string file)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Presentation not found", file);
            }
            byte[] bytes = File.ReadAllBytes(file);
            if (bytes.Length > 4 && bytes[0] == 'P' && bytes[1] == 'K')
            {
                return bytes;
            }
            if (System.Text.Encoding.Unicode.GetString(bytes).Contains("EncryptedPackage"))
            {
                throw new InvalidOperationException("The presentation is password protected: " + file);
            }
            // .ppt and other formats: LibreOffice turns them into .pptx first.
            string dir = Office.NewTempDir();
            try
            {
                string copy = Path.Combine(dir, "source" + Path.GetExtension(file));
                File.WriteAllBytes(copy, bytes);
                // Input that is not a zip package, such as .ppt, is opened by first converting it
                // to .pptx with LibreOffice, whereas Aspose reads those formats itself.
                return File.ReadAllBytes(LibreOffice.Convert(copy, Path.Combine(dir, "out"), "pptx:Impress MS PowerPoint 2007 XML"));
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        // The blank master of Presentation() goes once cloned slides brought masters of their own and nothing uses it.
        private void DropUnusedBlankMaster()
        {
            if (blankMaster == null || Part.SlideMasterParts.Count() < 2)
            {
                return;
            }
            var blankLayouts = new HashSet<SlideLayoutPart>(blankMaster.SlideLayoutParts);
            if (Part.SlideParts.Any(s => blankLayouts.Contains(s.SlideLayoutPart)))
            {
                return;
            }
            string id = Part.GetIdOfPart(blankMaster);
            Part.Presentation.SlideMasterIdList.Elements<P.SlideMasterId>().Where(m => m.RelationshipId == id).ToList().ForEach(m => m.Remove());
            Part.DeletePart(blankMaster);
            blankMaster = null;
        }

        internal (long Width, long Height) Size => SizeOf(Document);

        // Copies a slide (from this or another presentation) to the end: its layout and master, notes, pictures,
        // charts, media and links come along; a master is copied once however many of its slides follow.
        internal SlidePart CloneSlide(SlidePart source)
        {
            var sourceDocument = (PresentationDocument)source.OpenXmlPackage;
            bool samePackage = sourceDocument == Document;
            SlidePart target = Part.AddNewPart<SlidePart>();
            using (Stream stream = source.GetStream())
            {
                target.FeedData(stream);
            }
            var droppedIds = new List<string>();
            foreach (IdPartPair pair in source.Parts)
            {
                switch (pair.OpenXmlPart)
                {
                    case SlideLayoutPart layout:
                        target.AddPart(samePackage ? layout : MapLayout(layout, sourceDocument), pair.RelationshipId);
                        break;
                    case NotesSlidePart notes:
                        CloneNotes(notes, target, pair.RelationshipId, samePackage);
                        break;
                    case SlidePart linked when !samePackage:
                        droppedIds.Add(pair.RelationshipId);
                        break;
                    default:
                        target.AddPart(pair.OpenXmlPart, pair.RelationshipId);
                        break;
                }
            }
            CopyLinks(source, target, samePackage);
            if (droppedIds.Count > 0)
            {
                // Jumps to slides left behind in the other presentation are removed.
                foreach (OpenXmlElement element in target.Slide.Descendants().Where(e => e.GetAttributes().Any(a => a.LocalName == "id" && droppedIds.Contains(a.Value))).ToList())
                {
                    element.Remove();
                }
                target.Slide.Save();
            }
            if (!samePackage)
            {
                Scaler.Apply(target.Slide, SizeOf(sourceDocument), Size, ScaleType);
                target.Slide.Save();
            }

            uint slideId = Math.Max(255u, Part.Presentation.SlideIdList?.Elements<P.SlideId>().Select(s => s.Id?.Value ?? 0).DefaultIfEmpty(0u).Max() ?? 0u) + 1;
            if (Part.Presentation.SlideIdList == null)
            {
                Part.Presentation.SlideIdList = new P.SlideIdList();
            }
            Part.Presentation.SlideIdList.Append(new P.SlideId { Id = slideId, RelationshipId = Part.GetIdOfPart(target) });
            Part.Presentation.Save();
            return target;
        }

        internal void RemoveSlide(P.SlideId slideId)
        {
            string relationshipId = slideId.RelationshipId;
            uint id = slideId.Id;
            slideId.Remove();
            foreach (var entry in Part.Presentation.Descendants<DocumentFormat.OpenXml.Office2010.PowerPoint.SectionSlideIdListEntry>().Where(e => e.Id?.Value == id).ToList())
            {
                entry.Remove();
            }
            foreach (var entry in Part.Presentation.Descendants<P.SlideListEntry>().Where(e => e.Id?.Value == relationshipId).ToList())
            {
                entry.Remove();
            }
            Part.Presentation.Save();
            Part.DeletePart(relationshipId);
        }

        private SlideLayoutPart MapLayout(SlideLayoutPart layout, PresentationDocument sourceDocument)
        {
            if (clonedLayouts.TryGetValue(layout, out SlideLayoutPart mapped))
            {
                return mapped;
            }
            SlideMasterPart sourceMaster = layout.SlideMasterPart;
            SlideMasterPart master = Part.AddPart(sourceMaster);
            var sourceSize = SizeOf(sourceDocument);
            Scaler.Apply(master.SlideMaster, sourceSize, Size, ScaleType);
            master.SlideMaster.Save();
            foreach (IdPartPair pair in sourceMaster.Parts)
            {
                if (pair.OpenXmlPart is SlideLayoutPart sourceLayout && master.GetPartById(pair.RelationshipId) is SlideLayoutPart copy)
                {
                    clonedLayouts[sourceLayout] = copy;
                    Scaler.Apply(copy.SlideLayout, sourceSize, Size, ScaleType);
                    copy.SlideLayout.Save();
                }
            }
            // Master and layout ids share one range from 2^31 up and must stay unique in the presentation.
            uint next = Part.SlideMasterParts.Where(m => m != master)
                .SelectMany(m => (m.SlideMaster.SlideLayoutIdList?.Elements<P.SlideLayoutId>().Select(l => l.Id?.Value ?? 0) ?? Enumerable.Empty<uint>()))
                .Concat(Part.Presentation.SlideMasterIdList?.Elements<P.SlideMasterId>().Select(m => m.Id?.Value ?? 0) ?? Enumerable.Empty<uint>())
                .DefaultIfEmpty(2147483647u).Max() + 1;
            next = Math.Max(next, 2147483648u);
            if (Part.Presentation.SlideMasterIdList == null)
            {
                Part.Presentation.SlideMasterIdList = new P.SlideMasterIdList();
            }
            Part.Presentation.SlideMasterIdList.Append(new P.SlideMasterId { Id = next++, RelationshipId = Part.GetIdOfPart(master) });
            foreach (P.SlideLayoutId layoutId in master.SlideMaster.SlideLayoutIdList?.Elements<P.SlideLayoutId>() ?? Enumerable.Empty<P.SlideLayoutId>())
            {
                layoutId.Id = next++;
            }
            master.SlideMaster.Save();
            Part.Presentation.Save();
            return clonedLayouts.TryGetValue(layout, out mapped) ? mapped : throw new InvalidOperationException("The slide layout was not copied with its master.");
        }

        private void CloneNotes(NotesSlidePart source, SlidePart slide, string relationshipId, bool samePackage)
        {
            NotesSlidePart target = slide.AddNewPart<NotesSlidePart>(relationshipId);
            using (Stream stream = source.GetStream())
            {
                target.FeedData(stream);
            }
            foreach (IdPartPair pair in source.Parts)
            {
                switch (pair.OpenXmlPart)
                {
                    case SlidePart _:
                        target.AddPart(slide, pair.RelationshipId);
                        break;
                    case NotesMasterPart notesMaster:
                        target.AddPart(samePackage ? notesMaster : NotesMaster(notesMaster), pair.RelationshipId);
                        break;
                    default:
                        target.AddPart(pair.OpenXmlPart, pair.RelationshipId);
                        break;
                }
            }
            CopyLinks(source, target, samePackage);
        }

        private NotesMasterPart NotesMaster(NotesMasterPart source)
        {
            if (Part.NotesMasterPart != null)
            {
                return Part.NotesMasterPart;
            }
            NotesMasterPart master = Part.AddPart(source);
            Part.Presentation.NotesMasterIdList = new P.NotesMasterIdList(new P.NotesMasterId { Id = Part.GetIdOfPart(master) });
            Part.Presentation.Save();
            return master;
        }

        private void CopyLinks(OpenXmlPart source, OpenXmlPart target, bool samePackage)
        {
            foreach (ExternalRelationship link in source.ExternalRelationships)
            {
                target.AddExternalRelationship(link.RelationshipType, link.Uri, link.Id);
            }
            foreach (HyperlinkRelationship link in source.HyperlinkRelationships)
            {
                target.AddHyperlinkRelationship(link.Uri, link.IsExternal, link.Id);
            }
            if (!(target is SlidePart slide))
            {
                return;
            }
            foreach (DataPartReferenceRelationship reference in source.DataPartReferenceRelationships)
            {
                MediaDataPart data = (MediaDataPart)reference.DataPart;
                if (!samePackage)
                {
                    MediaDataPart copy = Document.CreateMediaDataPart(data.ContentType);
                    using (Stream stream = data.GetStream())
                    {
                        copy.FeedData(stream);
                    }
                    data = copy;
                }
                switch (reference)
                {
                    case VideoReferenceRelationship _:
                        slide.AddVideoReferenceRelationship(data, reference.Id);
                        break;
                    case AudioReferenceRelationship _:
                        slide.AddAudioReferenceRelationship(data, reference.Id);
                        break;
                    default:
                        slide.AddMediaReferenceRelationship(data, reference.Id);
                        break;
                }
            }
        }

        internal static (long Width, long Height) SizeOf(PresentationDocument document)
        {
            P.SlideSize size = document.PresentationPart.Presentation.SlideSize;
            return (size?.Cx?.Value ?? 9144000, size?.Cy?.Value ?? 6858000);
        }
    }
}
