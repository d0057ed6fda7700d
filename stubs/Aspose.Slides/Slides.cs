// Stand-in for Aspose.Slides (not available here): slides, slide size and document properties over the .pptx parts.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using P = DocumentFormat.OpenXml.Presentation;

namespace Aspose.Slides
{
    /// <summary>
    /// Aspose's ISlide exposes the slide's shapes, number, notes and more; this stub has no
    /// members, so a slide can only be reached, removed or cloned through the collection.
    /// </summary>
    public interface ISlide
    {
    }

    /// <summary>
    /// Aspose's ISlideCollection can also add empty slides, insert clones at a position and find a
    /// slide's index; this stub offers only Count, the indexer, RemoveAt and AddClone at the end.
    /// </summary>
    public interface ISlideCollection
    {
        int Count { get; }
        ISlide this[int index] { get; }
        void RemoveAt(int index);
        ISlide AddClone(ISlide sourceSlide);
    }

    public interface ISlideSize
    {
        void SetSize(SlideSizeType type, SlideSizeScaleType scaleType);
    }

    /// <summary>
    /// Aspose's IDocumentProperties has many more properties, and most of them can be set; this
    /// stub only reads these six.
    /// </summary>
    public interface IDocumentProperties
    {
        string Author { get; }
        string Company { get; }
        string LastSavedBy { get; }
        string AppVersion { get; }
        DateTime CreatedTime { get; }
        DateTime LastSavedTime { get; }
    }

    public enum SlideSizeType
    {
        OnScreen,
        LetterPaper,
        A4Paper,
        Slide35mm,
        Overhead,
        Banner,
        Custom,
        Ledger,
        A3Paper,
        B4IsoPaper,
        B5IsoPaper,
        B4JisPaper,
        B5JisPaper,
        HagakiCard,
        OnScreen16x9,
        OnScreen16x10,
        Widescreen
    }

    public enum SlideSizeScaleType
    {
        DoNotScale,
        EnsureFit,
        Maximize
    }

    internal class Slide : ISlide
    {
        internal readonly SlidePart Part;

        internal Slide(SlidePart part)
        {
            Part = part;
        }
    }

    internal class SlideCollection : ISlideCollection
    {
        private readonly Presentation presentation;

        internal SlideCollection(Presentation presentation)
        {
            this.presentation = presentation;
        }

        private List<P.SlideId> Ids => presentation.Part.Presentation.SlideIdList?.Elements<P.SlideId>().ToList() ?? new List<P.SlideId>();

        public int Count => Ids.Count;

        public ISlide this[int index] => new Slide((SlidePart)presentation.Part.GetPartById(Ids[index].RelationshipId));

        public void RemoveAt(int index)
        {
            presentation.RemoveSlide(Ids[index]);
        }

        public ISlide AddClone(ISlide sourceSlide)
        {
            if (!(sourceSlide is Slide slide))
            {
                throw new ArgumentException("Not a slide of a Presentation", nameof(sourceSlide));
            }
            return new Slide(presentation.CloneSlide(slide.Part));
        }
    }

    internal class SlideSizeImpl : ISlideSize
    {
        private readonly Presentation presentation;

        internal SlideSizeImpl(Presentation presentation)
        {
            this.presentation = presentation;
        }

        // Sizes in EMU (914400 per inch) and the sldSz type PowerPoint writes for them.
        private static readonly Dictionary<SlideSizeType, (long Width, long Height, P.SlideSizeValues? Type)> Sizes = new Dictionary<SlideSizeType, (long, long, P.SlideSizeValues?)>
        {
            [SlideSizeType.OnScreen] = (9144000, 6858000, P.SlideSizeValues.Screen4x3),
            [SlideSizeType.LetterPaper] = (9144000, 6858000, P.SlideSizeValues.Letter),
            [SlideSizeType.A4Paper] = (9906000, 6858000, P.SlideSizeValues.A4),
            [SlideSizeType.Slide35mm] = (10287000, 6858000, P.SlideSizeValues.Film35mm),
            [SlideSizeType.Overhead] = (9144000, 6858000, P.SlideSizeValues.Overhead),
            [SlideSizeType.Banner] = (7315200, 914400, P.SlideSizeValues.Banner),
            [SlideSizeType.Ledger] = (12179300, 9134475, P.SlideSizeValues.Ledger),
            [SlideSizeType.A3Paper] = (12801600, 9601200, P.SlideSizeValues.A3),
            [SlideSizeType.B4IsoPaper] = (10826750, 8120063, P.SlideSizeValues.B4ISO),
            [SlideSizeType.B5IsoPaper] = (7169150, 5376863, P.SlideSizeValues.B5ISO),
            [SlideSizeType.B4JisPaper] = (11160125, 7881938, P.SlideSizeValues.B4JIS),
            [SlideSizeType.B5JisPaper] = (7881938, 5580063, P.SlideSizeValues.B5JIS),
            [SlideSizeType.HagakiCard] = (3600450, 5327650, P.SlideSizeValues.HagakiCard),
            [SlideSizeType.OnScreen16x9] = (9144000, 5143500, P.SlideSizeValues.Screen16x9),
            [SlideSizeType.OnScreen16x10] = (9144000, 5715000, P.SlideSizeValues.Screen16x10),
            [SlideSizeType.Widescreen] = (12192000, 6858000, null)
        };

        // Slides already there are scaled now; slides cloned in later are scaled the same way.
        public void SetSize(SlideSizeType type, SlideSizeScaleType scaleType)
        {
            PresentationPart part = presentation.Part;
            var old = presentation.Size;
            var size = Sizes.TryGetValue(type, out var known) ? known : (old.Width, old.Height, P.SlideSizeValues.Custom);
            part.Presentation.SlideSize = new P.SlideSize { Cx = (int)size.Item1, Cy = (int)size.Item2 };
            if (size.Item3.HasValue)
            {
                part.Presentation.SlideSize.Type = size.Item3.Value;
            }
            part.Presentation.Save();
            presentation.ScaleType = scaleType;
            var now = presentation.Size;
            foreach (SlideMasterPart master in part.SlideMasterParts)
            {
                Scaler.Apply(master.SlideMaster, old, now, scaleType);
                master.SlideMaster.Save();
                foreach (SlideLayoutPart layout in master.SlideLayoutParts)
                {
                    Scaler.Apply(layout.SlideLayout, old, now, scaleType);
                    layout.SlideLayout.Save();
                }
            }
            foreach (SlidePart slide in part.SlideParts)
            {
                Scaler.Apply(slide.Slide, old, now, scaleType);
                slide.Slide.Save();
            }
        }
    }

    internal class DocumentPropertiesImpl : IDocumentProperties
    {
        private readonly PresentationDocument document;

        internal DocumentPropertiesImpl(PresentationDocument document)
        {
            this.document = document;
        }

        public string Author => document.PackageProperties.Creator ?? string.Empty;

        public string Company => document.ExtendedFilePropertiesPart?.Properties?.Company?.Text ?? string.Empty;

        public string LastSavedBy => document.PackageProperties.LastModifiedBy ?? string.Empty;

        public string AppVersion => document.ExtendedFilePropertiesPart?.Properties?.ApplicationVersion?.Text ?? string.Empty;

        public DateTime CreatedTime => document.PackageProperties.Created ?? DateTime.MinValue;

        public DateTime LastSavedTime => document.PackageProperties.Modified ?? DateTime.MinValue;
    }
}
