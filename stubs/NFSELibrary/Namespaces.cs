// Stand-in for: NFSELibrary NFS-e business models library (assembly NFSELibrary).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace NFSELibrary.Business.Models
{
    internal static class NamespaceMarker
    {
    }
}
