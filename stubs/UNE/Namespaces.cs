// Stand-in for: UNE NF-e services library (assembly UNE).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace UNE.NFe.Servicos
{
    internal static class NamespaceMarker
    {
    }
}
