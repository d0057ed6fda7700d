// Stand-in for Aspose.Pdf (not available here): src imports these namespaces without using a type from them.
namespace Aspose.Pdf.Operators
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Aspose.Pdf.Vector
{
    internal static class NamespaceAnchor
    {
    }
}
