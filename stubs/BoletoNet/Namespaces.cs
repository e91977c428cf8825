// Stand-in for: Boleto.Net - the "Boleto.Net" namespace, which 002_VendaBalcao imports with
// 'using Boleto.Net;' without using any type from it; the working types live in BoletoNet.
namespace Boleto.Net
{
    internal static class NamespaceMarker
    {
    }
}
