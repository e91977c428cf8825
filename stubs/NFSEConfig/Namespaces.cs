// Stand-in for: NFSEConfig / NFSeConfig NFS-e configuration service reference (assembly NFSEConfig).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace NFSEConfig
{
    internal static class NamespaceMarker
    {
    }
}

namespace NFSeConfig
{
    internal static class NamespaceMarker
    {
    }
}
