// Stand-in for: UniNfe NF-e model/data/business library (assembly UniNfe).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace UniNfe
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNfe.NFe.Model
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNfe.NFe.DAL
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNfe.NFe.BLL
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNfe.TrataExcecao
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNFe
{
    internal static class NamespaceMarker
    {
    }
}

namespace Uninfe
{
    internal static class NamespaceMarker
    {
    }
}
