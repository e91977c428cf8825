// Stand-in for: WinControlsLibrary control library (assembly WinControlsLibrary).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace WinControlsLibrary
{
    internal static class NamespaceMarker
    {
    }
}

namespace WinControlsLibrary.util
{
    internal static class NamespaceMarker
    {
    }
}
