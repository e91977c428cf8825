// Stand-in for: Report.Boleto bank-slip report library (assembly Report.Boleto).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace Report.Boleto
{
    internal static class NamespaceMarker
    {
    }
}
