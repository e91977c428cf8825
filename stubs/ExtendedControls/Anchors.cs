// Stand-in for the ExtendedControls library's namespaces ExtendedControls and ExtendedControls.Forms.
// The 002 files import them (`using ExtendedControls;` in 17 files, `using ExtendedControls.Forms;` in
// frmPedidoVendas.8.cs) but use none of their types; this internal class only makes both namespaces exist
// (a namespace that holds a namespace with a type exists too).
namespace ExtendedControls.Forms
{
    internal static class NamespaceAnchor
    {
    }
}
