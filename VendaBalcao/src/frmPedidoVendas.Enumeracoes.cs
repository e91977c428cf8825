/*
 * Declares four private enumerations nested in the frmPedidoVendas form, usable only by that
 * form's code.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System.Data.SqlTypes;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using UniNFeLibrary;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : Form
    {
        /// <summary>
        /// Nao_Restrito is 0, so it is this type's default value.
        /// </summary>
        private enum RestricaoAcesso
        {
            Restrito = 1,
            Nao_Restrito = 0
        }

        private enum RespFrete
        {
            Emitente_0,
            Destinatario_1,
            Terceiros_2,
            /// <summary>
            /// Listed after the implicit values 0 to 2, so declaration order differs from numeric
            /// order.
            /// </summary>
            Sem_Frete_9 = 9,
            Emitente_Vlr_Contabil = 5
        }

        private enum TipoNF
        {
            Entrada,
            Saida,
            /// <summary>
            /// Implicitly 2, one past Saida.
            /// </summary>
            Nenhum_Tipo_Selecionado
        }

        private enum TpOperacao
        {
            Cadastrar,
            Pesquisar_Nota,
            Pesquisar_Cupom
        }
    }
}
