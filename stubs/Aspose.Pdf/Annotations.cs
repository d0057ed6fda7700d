// Stand-in for Aspose.Pdf.Annotations (not available here): Flatten turns the document's form
// fields into page content with PDFsharp 6.2.4 when the document is saved.
using System.Collections;
using System.Collections.Generic;

namespace Aspose.Pdf.Annotations
{
    public class Annotation
    {
        private readonly Page page;

        internal Annotation(Page page)
        {
            this.page = page;
        }

        public void Flatten()
        {
            // Flattens every form field at save, not just this annotation as in Aspose.
            page.Owner.FlattenForms();
        }
    }

    public sealed class AnnotationCollection : IEnumerable<Annotation>
    {
        private readonly Page page;

        internal AnnotationCollection(Page page)
        {
            this.page = page;
        }

        public int Count => page.PdfPage.HasAnnotations ? page.PdfPage.Annotations.Count : 0;

        public IEnumerator<Annotation> GetEnumerator()
        {
            var list = new List<Annotation>();
            for (int i = 0; i < Count; i++)
            {
                list.Add(new Annotation(page));
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
