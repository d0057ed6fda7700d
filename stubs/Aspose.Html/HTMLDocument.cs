// Stand-in for Aspose.Html (not available here): an HTML (or EPUB) file named by path; Converter hands it on to LibreOffice.
using System;
using System.IO;

namespace Aspose.Html
{
    public class HTMLDocument : IDisposable
    {
        public HTMLDocument(string address)
        {
            Location = Path.GetFullPath(address);
        }

        public string Location { get; }

        public void Dispose()
        {
        }
    }
}

namespace Aspose.Html.Rendering
{
    // No public types on purpose: BodyForm.PdfAndImageTools.cs imports it and uses Font, Rectangle and Color from System.Drawing
    // unqualified. This internal class only makes the namespace exist in the assembly.
    internal static class NamespaceMarker
    {
    }
}
