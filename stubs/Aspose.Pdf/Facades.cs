// Stand-in for Aspose.Pdf.Facades (not available here): merge, extract, bookmarks and page sizes with PDFsharp 6.2.4.
using System;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace Aspose.Pdf.Facades
{
    public sealed class PdfFileEditor
    {
        // Joins the PDF files in order.
        public bool Concatenate(string[] inputFiles, string outputFile)
        {
            using (var output = new PdfDocument())
            {
                foreach (string file in inputFiles)
                {
                    using (PdfDocument input = Document.OpenForImport(file, null))
                    {
                        foreach (PdfPage page in input.Pages)
                        {
                            output.AddPage(page);
                        }
                    }
                }
                output.Save(outputFile);
            }
            // Always reports true, because any file that cannot be opened or saved throws out of
            // this method instead; Aspose's PdfFileEditor by default catches such errors and
            // returns false unless AllowConcatenateExceptions is set.
            return true;
        }

        // Copies pages startPage..endPage (1-based, inclusive) into a new file.
        public bool Extract(string inputFile, int startPage, int endPage, string outputFile)
        {
            using (PdfDocument input = Document.OpenForImport(inputFile, null))
            {
                int from = Math.Max(1, Math.Min(startPage, endPage));
                int to = Math.Min(input.PageCount, Math.Max(startPage, endPage));
                if (from > to)
                {
                    throw new ArgumentOutOfRangeException(nameof(startPage), $"页码范围 {startPage}–{endPage} 超出文档页数（共 {input.PageCount} 页）。");
                }
                using (var output = new PdfDocument())
                {
                    for (int i = from; i <= to; i++)
                    {
                        output.AddPage(input.Pages[i - 1]);
                    }
                    output.Save(outputFile);
                }
            }
            // Always reports true, because a range outside the document or a file that cannot be
            // read or written throws instead; Aspose's PdfFileEditor by default catches such
            // errors and returns false.
            return true;
        }
    }

    /// <summary>
    /// Holds only a title, a 1-based page number and a nesting level, all filled in by
    /// ExtractBookmarks; Aspose's Bookmark has further members, such as child items, an action and
    /// title styling, which this stub does not have.
    /// </summary>
    public sealed class Bookmark
    {
        public string Title { get; set; }
        public int PageNumber { get; set; }
        public int Level { get; set; }
    }

    public sealed class Bookmarks : List<Bookmark>
    {
    }

    public sealed class PdfBookmarkEditor
    {
        private Document document;

        public void BindPdf(Document document)
        {
            this.document = document;
        }

        // Every bookmark in outline order (parents before their children), with its 1-based
        // page number (0 when its destination is not a page of this document).
        public Bookmarks ExtractBookmarks()
        {
            if (document == null)
            {
                throw new InvalidOperationException("请先调用 BindPdf。");
            }
            PdfDocument pdf = document.Pdf;
            var pageNumbers = new Dictionary<PdfObjectID, int>();
            for (int i = 0; i < pdf.PageCount; i++)
            {
                pageNumbers[PdfInternals.GetObjectID(pdf.Pages[i])] = i + 1;
            }
            var result = new Bookmarks();
            PdfDictionary outlines = pdf.Internals.Catalog.Elements.GetDictionary("/Outlines");
            var seen = new HashSet<PdfDictionary>();
            Walk(pdf, outlines?.Elements.GetDictionary("/First"), 1, pageNumbers, result, seen);
            return result;
        }

        private static void Walk(PdfDocument pdf, PdfDictionary item, int level, Dictionary<PdfObjectID, int> pageNumbers, Bookmarks result, HashSet<PdfDictionary> seen)
        {
            while (item != null && seen.Add(item))
            {
                PdfItem destination = item.Elements["/Dest"];
                if (destination == null)
                {
                    PdfDictionary action = item.Elements.GetDictionary("/A");
                    if (action != null && action.Elements.GetName("/S") == "/GoTo")
                    {
                        destination = action.Elements["/D"];
                    }
                }
                result.Add(new Bookmark
                {
                    Title = item.Elements.GetString("/Title"),
                    Level = level,
                    PageNumber = PageOf(pdf, destination, pageNumbers),
                });
                Walk(pdf, item.Elements.GetDictionary("/First"), level + 1, pageNumbers, result, seen);
                item = item.Elements.GetDictionary("/Next");
            }
        }

        private static int PageOf(PdfDocument pdf, PdfItem destination, Dictionary<PdfObjectID, int> pageNumbers)
        {
            for (int depth = 0; depth < 4 && destination != null; depth++)
            {
                if (destination is PdfReference reference)
                {
                    destination = reference.Value;
                }
                if (destination is PdfArray array && array.Elements.Count > 0)
                {
                    PdfItem first = array.Elements[0];
                    if (first is PdfReference pageRef && pageNumbers.TryGetValue(pageRef.ObjectID, out int number))
                    {
                        return number;
                    }
                    if (first is PdfInteger index)
                    {
                        return index.Value + 1;
                    }
                    return 0;
                }
                if (destination is PdfDictionary dict)
                {
                    destination = dict.Elements["/D"];
                    continue;
                }
                string name = destination is PdfName pdfName ? pdfName.Value.TrimStart('/') : (destination as PdfString)?.Value;
                destination = name == null ? null : FindNamed(pdf, name);
            }
            return 0;
        }

        private static PdfItem FindNamed(PdfDocument pdf, string name)
        {
            PdfDictionary catalog = pdf.Internals.Catalog;
            PdfItem old = catalog.Elements.GetDictionary("/Dests")?.Elements["/" + name];
            if (old != null)
            {
                return old;
            }
            return SearchNameTree(catalog.Elements.GetDictionary("/Names")?.Elements.GetDictionary("/Dests"), name, 0);
        }

        private static PdfItem SearchNameTree(PdfDictionary node, string name, int depth)
        {
            if (node == null || depth > 32)
            {
                return null;
            }
            PdfArray names = node.Elements.GetArray("/Names");
            if (names != null)
            {
                for (int i = 0; i + 1 < names.Elements.Count; i += 2)
                {
                    PdfItem key = names.Elements[i];
                    string keyText = (key as PdfString)?.Value ?? (key as PdfReference)?.Value?.ToString();
                    if (keyText == name)
                    {
                        return names.Elements[i + 1];
                    }
                }
            }
            PdfArray kids = node.Elements.GetArray("/Kids");
            if (kids != null)
            {
                for (int i = 0; i < kids.Elements.Count; i++)
                {
                    PdfItem found = SearchNameTree(kids.Elements.GetDictionary(i), name, depth + 1);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public sealed class PdfFileInfo
    {
        private readonly List<(float width, float height)> sizes = new List<(float, float)>();

        public PdfFileInfo(string inputFile)
        {
            using (PdfDocument pdf = Document.OpenForImport(inputFile, null))
            {
                foreach (PdfPage page in pdf.Pages)
                {
                    PdfRectangle box = page.MediaBox;
                    sizes.Add(((float)box.Width, (float)box.Height));
                }
            }
        }

        public float GetPageWidth(int pageNumber)
        {
            return sizes[pageNumber - 1].width;
        }

        public float GetPageHeight(int pageNumber)
        {
            return sizes[pageNumber - 1].height;
        }
    }
}
