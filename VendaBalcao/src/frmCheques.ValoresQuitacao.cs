using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        /// <summary>
        /// Payment type code sent to the receivable settlement for a cheque (the same 2 passed
        /// to frmContasReceberBaixa).
        /// </summary>
        private enum TipoPagtoBaixa
        {
            Cheque = 2
        }

        /// <summary>
        /// Cheque group situation after a payment, numbered like the title statuses
        /// (ContasPagar.Status.Baixado / Baixado_Parcialmente).
        /// </summary>
        private enum EnumStatus
        {
            Pago = 2,
            PagamentoParcial = 4
        }

        // Amounts used while settling cheque groups (UpdateRegistroCheque*); they start at zero.
        private decimal valor_juros = 0;
        private decimal valor_adicional = 0;
        private decimal valor_desconto = 0;
        private decimal total_listagem = 0;
        private decimal total_valor_titulo = 0;
        private decimal valor_juros_credor = 0;
        private decimal parcial = 0;
        private decimal principalValue = 0;
        private decimal valor_acrescimo = 0;
        private decimal descontoValue = 0;
    }
}
