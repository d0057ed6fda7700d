// Stand-in for Gma.System.MouseKeyHook.HotKeys (part of NuGet MouseKeyHook, not served here). src only imports this
// namespace and uses none of its types; this internal marker makes the namespace exist.
namespace Gma.System.MouseKeyHook.HotKeys
{
    internal static class NamespaceMarker
    {
    }
}
