// Stand-in for Aspose.Pdf (not available here): watermark/background artifacts and image stamps.
// They are drawn with PDFsharp 6.2.4 inside marked content
// (/Artifact <</Type /Pagination /Subtype /Watermark>> BDC ... EMC), so listing and deleting find them again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Aspose.Pdf.Internal;
using Aspose.Pdf.Text;

namespace Aspose.Pdf
{
    public class Artifact
    {
        public enum ArtifactSubtype
        {
            Header,
            Footer,
            Watermark,
            Background,
            Undefined
        }

        public ArtifactSubtype Subtype { get; internal set; } = ArtifactSubtype.Undefined;
        public HorizontalAlignment ArtifactHorizontalAlignment { get; set; } = HorizontalAlignment.Center;
        public VerticalAlignment ArtifactVerticalAlignment { get; set; } = VerticalAlignment.Center;
        public double Rotation { get; set; }
        public double Opacity { get; set; } = 1;
        public bool IsBackground { get; set; }
        public Point Position { get; set; }

        // Where a listed artifact sits in its page's content.
        internal Page Page { get; set; }
        internal int ScanVersion { get; set; }
        internal int Start { get; set; }
        internal int End { get; set; }

        internal string Text { get; set; }
        internal TextState TextState { get; set; }
        internal string ImageFile { get; set; }
        internal byte[] ImageBytes { get; set; }
    }

    public class WatermarkArtifact : Artifact
    {
        public WatermarkArtifact()
        {
            Subtype = ArtifactSubtype.Watermark;
        }

        public void SetImage(string imagePath)
        {
            ImageFile = imagePath;
            Text = null;
        }

        public void SetTextAndState(string text, TextState state)
        {
            Text = text;
            TextState = state;
            ImageFile = null;
        }
    }

    public class BackgroundArtifact : Artifact, IDisposable
    {
        public BackgroundArtifact()
        {
            Subtype = ArtifactSubtype.Background;
            IsBackground = true;
        }

        public Stream BackgroundImage { get; set; }

        public void Dispose()
        {
            BackgroundImage?.Dispose();
        }
    }

    public sealed class ArtifactCollection : IEnumerable<Artifact>
    {
        private readonly Page page;

        internal ArtifactCollection(Page page)
        {
            this.page = page;
        }

        public int Count => page.ScanArtifacts().Count;

        // The artifact's settings are copied now: changing the same instance and adding it
        // again adds a second artifact.
        public void Add(Artifact artifact)
        {
            if (artifact is BackgroundArtifact background && background.BackgroundImage != null && artifact.ImageBytes == null)
            {
                using (var copy = new MemoryStream())
                {
                    background.BackgroundImage.CopyTo(copy);
                    artifact.ImageBytes = copy.ToArray();
                }
            }
            page.AddMarking(Marking.FromArtifact(artifact));
        }

        public void Delete(Artifact artifact)
        {
            page.DeleteArtifact(artifact);
        }

        // Enumerates a list taken now, so Delete may be called while enumerating.
        public IEnumerator<Artifact> GetEnumerator()
        {
            return page.ScanArtifacts().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class Stamp
    {
        public double Opacity { get; set; } = 1;
        public double RotateAngle { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.None;
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.None;
        public double XIndent { get; set; }
        public double YIndent { get; set; }
    }

    public sealed class ImageStamp : Stamp
    {
        public ImageStamp(string file)
        {
            File = file;
        }

        internal string File { get; }
    }
}
