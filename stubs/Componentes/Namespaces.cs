// Stand-in for: Componentes UI component library (assembly Componentes).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace Componentes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Componentes.Utils
{
    internal static class NamespaceMarker
    {
    }
}
