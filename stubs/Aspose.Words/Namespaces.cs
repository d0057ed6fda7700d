// Stand-in for Aspose.Words (not available here): namespaces DocumentTools imports with `using` but takes
// nothing from. Each needs one type to exist; these are internal and empty.
namespace Aspose.Words.Fields
{
    internal static class NamespaceMarker
    {
    }
}

namespace Aspose.Words.Markup
{
    internal static class NamespaceMarker
    {
    }
}

namespace Aspose.Words.Notes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Aspose.Words.Reporting
{
    internal static class NamespaceMarker
    {
    }
}

namespace Aspose.Words.Themes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Aspose.Words.Vba
{
    internal static class NamespaceMarker
    {
    }
}
