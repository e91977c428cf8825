// Stand-in for: IBS.Boleto bank-slip library (assembly IBS.Boleto).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace IBS.Boleto.Abstract
{
    internal static class NamespaceMarker
    {
    }
}

namespace IBS.Boleto.Boletos
{
    internal static class NamespaceMarker
    {
    }
}
