// Stand-in for the WinControlsLibrary library's namespaces WinControlsLibrary and WinControlsLibrary.util.
// frmRecebimentoMercadoriaPME_New.4.cs imports both but uses none of their types; this internal class only makes
// both namespaces exist (a namespace that holds a namespace with a type exists too).
namespace WinControlsLibrary.util
{
    internal static class NamespaceAnchor
    {
    }
}
