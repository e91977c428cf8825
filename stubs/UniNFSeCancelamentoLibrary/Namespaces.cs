// Stand-in for: UniNFSeCancelamentoLibrary NFS-e cancellation library (assembly UniNFSeCancelamentoLibrary).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace UniNFSeCancelamentoLibrary.Tipos
{
    internal static class NamespaceMarker
    {
    }
}
