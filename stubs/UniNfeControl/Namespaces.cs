// Stand-in for: UniNfeControl NF-e control library (assembly UniNfeControl).
// 002_VendaBalcao only imports these namespaces with 'using' and calls no type or member in them,
// so each namespace holds only an internal marker that makes the namespace exist for those directives.

namespace UniNfeControl
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNfeControl.models
{
    internal static class NamespaceMarker
    {
    }
}

namespace UniNfeControl.Funcoes
{
    internal static class NamespaceMarker
    {
    }
}
