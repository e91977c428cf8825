// Stand-in for: SELBEVAN.comum common utilities library (assembly SELBEVAN.comum).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace SELBEVAN.comum.utils
{
    internal static class NamespaceMarker
    {
    }
}
