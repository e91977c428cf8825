// Stand-in for: Bematech fiscal printer library (Bematech ECF driver wrapper) (assembly Bematech).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace Bematech
{
    internal static class NamespaceMarker
    {
    }
}

namespace Bematech.Fiscal
{
    internal static class NamespaceMarker
    {
    }
}

namespace Bematech.Utils
{
    internal static class NamespaceMarker
    {
    }
}
