// Stand-in for the WinControls library's namespaces WinControls.ExtendedControls and WinControls.ExtendedControls.Design.
// The 002 files import these namespaces (frmContasPagar2.2.cs, frmRecebimentoMercadoriaPME_NewFinal.2.cs) but use
// none of their types; these internal classes only make the namespaces exist.
namespace WinControls.ExtendedControls
{
    internal static class NamespaceAnchor
    {
    }
}

namespace WinControls.ExtendedControls.Design
{
    internal static class NamespaceAnchor
    {
    }
}
