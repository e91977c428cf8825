// Stand-in for: UniNfeServicosLibrary NF-e services library (assembly UniNfeServicosLibrary).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace UniNfeServicosLibrary
{
    internal static class NamespaceMarker
    {
    }
}
