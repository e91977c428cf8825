// Stand-in for: NFSeService_NFPSe NFS-e (NFPS-e) service reference (assembly NFSeService_NFPSe).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace NFSeService_NFPSe
{
    internal static class NamespaceMarker
    {
    }
}
