// Stand-in for: ProjetoRelatorio report business/controller library (assembly ProjetoRelatorio).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace ProjetoRelatorio.business
{
    internal static class NamespaceMarker
    {
    }
}

namespace ProjetoRelatorio.controller
{
    internal static class NamespaceMarker
    {
    }
}
