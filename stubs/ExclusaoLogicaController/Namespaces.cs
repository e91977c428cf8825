// Stand-in for: ExclusaoLogicaController logical-deletion library (assembly ExclusaoLogicaController).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace ExclusaoLogicaController
{
    internal static class NamespaceMarker
    {
    }
}
