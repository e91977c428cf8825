// Stand-in for: CpfCnpjHelper CPF/CNPJ helper library (assembly CpfCnpjHelper).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace CpfCnpjHelper
{
    internal static class NamespaceMarker
    {
    }
}
