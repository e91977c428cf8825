// Stand-in for: vendabalcao.Funcoes helper library (assembly vendabalcao.Funcoes).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace vendabalcao.Funcoes
{
    internal static class NamespaceMarker
    {
    }
}
