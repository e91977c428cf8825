// Stand-in for: ProjetoGeral shared business/controller library (assembly ProjetoGeral).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace ProjetoGeral.business
{
    internal static class NamespaceMarker
    {
    }
}

namespace ProjetoGeral.controller
{
    internal static class NamespaceMarker
    {
    }
}
