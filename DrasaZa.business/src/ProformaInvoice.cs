/*
 * Data holders for a proforma invoice and its items, with no behaviour beyond one derived
 * read-only property. ProformaInvoice gathers header values, party details, totals and audit
 * timestamps, and ProformaInvoiceItens holds one item. An item keeps no reference to its header,
 * so the numr_proforma and fk_cod_emp pair, which both classes' constructors can set, is all the
 * two share. Every value-type property is nullable, so an unset number or date stays null rather
 * than 0 or DateTime.MinValue.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace DrasaZa.business
{
    public class ProformaInvoice
    {
        /// <summary>
        /// Leaves every property null; callers fill values one at a time.
        /// </summary>
        public ProformaInvoice() { }

        /// <summary>
        /// Sets only fk_cod_emp; numr_proforma and everything else stay null.
        /// </summary>
        public ProformaInvoice(int? iCodEmp)
        {
            fk_cod_emp = iCodEmp;
        }

        /// <summary>
        /// Sets the two values that an item also carries, so a header and its items can be given
        /// matching values.
        /// </summary>
        public ProformaInvoice(int? iCodEmp, string sNumrProforma)
        {
            fk_cod_emp = iCodEmp;
            numr_proforma = sNumrProforma;
        }
        
        public string numr_proforma { get; set; }
        public int? fk_cod_emp { get; set; }
        public int? fk_cod_clie { get; set; }
        public int? fk_cod_forn { get; set; }
        public int? fk_cod_transp { get; set; }
        public DateTime? dt_emissao { get; set; }
        public DateTime? dt_criacao { get; set; }
        public string criado_por { get; set; }
        public DateTime? dt_alteracao { get; set; }
        public string alterado_por { get; set; }
        public DateTime? dt_cancelamento { get; set; }
        public string cancelado_por { get; set; }
        public DateTime? dt_efetivacao { get; set; }
        public string efetivado_por { get; set; }
        public string prazo_entrega { get; set; }
        public DateTime? dt_validade { get; set; }
        public int? fk_moeda_origem { get; set; }
        public string simbolo_moeda { get; set; }
        public string resp_frete { get; set; }
        public double? vlr_frete { get; set; }
        public double? vlr_seguro { get; set; }
        public double? outras_desp { get; set; }        
        /// <summary>
        /// Both totals are plain settable values; nothing here adds up items, vlr_frete, vlr_seguro
        /// or outras_desp, so they match those values only if the caller keeps them in step.
        /// </summary>
        public double? total_prod { get; set; }
        public double? total_proforma { get; set; }
        public string observacao { get; set; }
        /// <summary>
        /// status is a string while StatusProforma is an int-backed enum; nothing in this class
        /// converts between them, and status_dsc is set on its own rather than derived from status.
        /// </summary>
        public string status { get; set; }
        public string status_dsc { get; set; }
        public string razao_soc_clie { get; set; }
        public string nome_fant_clie { get; set; }
        public string endereco_clie { get; set; }
        public string numero_clie { get; set; }
        public string bairro_clie { get; set; }
        public string nome_cida_clie { get; set; }
        public string uf_clie { get; set; }
        public string dsc_pais_clie { get; set; }
        public string contato_geral_clie { get; set; }
        public string email_geral_clie { get; set; }
        public int? fk_cod_contato_clie { get; set; }
        public string nome_contato_clie { get; set; }
        public string email_contato_clie { get; set; }
        public string razao_soc_forn { get; set; }
        public string nome_fant_forn { get; set; }
        public string endereco_forn { get; set; }
        public string cep_forn { get; set; }
        public string nome_cidade_forn { get; set; }
        public string uf_forn { get; set; }
        public string dsc_pais_forn { get; set; }
        public string ddi_forn { get; set; }
        public string ddd_forn { get; set; }
        public string telefone_forn { get; set; }
        public string site_forn { get; set; }
        public string contato_geral_forn { get; set; }
        public string email_geral_forn { get; set; }
        public int? fk_cod_vendedor { get; set; }
        public string nome_vendedor { get; set; }
        public int? fk_cod_contato_forn { get; set; }
        public string nome_contato_forn { get; set; }
        public string email_contato_forn { get; set; }
        public string razao_soc_transp { get; set; }
        public string nome_fant_transp { get; set; }
        public string endereco_transp { get; set; }
        public string bairro_transp { get; set; }
        public string cep_transp { get; set; }
        public string cidade_transp { get; set; }
        public string uf_transp { get; set; }
        public string ddd_transp { get; set; }
        public string telefone_transp { get; set; }
        public DateTime? dt_emissao_ini { get; set; }
        public DateTime? dt_emissao_fim { get; set; }
        public string flag_inclusao { get; set; }
        public string flag_cancelamento { get; set; }
        public string flag_efetivacao { get; set; }
        /// <summary>
        /// Each relacao_ value is a single string, whereas ProformaInvoiceItens keeps the matching
        /// fields as typed per-item values; this class does no parsing of these strings.
        /// </summary>
        public string relacao_fk_seq_cod_produto { get; set; }
        public string relacao_fk_cod_unidade { get; set; }
        public string relacao_qtde { get; set; }
        public string relacao_unitario_moeda_orig { get; set; }
        public string relacao_fk_cod_forn_item { get; set; }
        
        /// <summary>
        /// Recomputed on every read from resp_frete and has no setter. Only the exact texts "1" to
        /// "5" map to a label; null or any other text, such as "01" or " 1", returns String.Empty,
        /// so an unset code and an unknown one look the same.
        /// </summary>
        public string resp_frete_dsc
        {
            get
            {
                switch (resp_frete)
                {
                    case "1": return "Emitente";
                    case "2": return "Destinatário";
                    case "3": return "Por conta de terceiros";
                    case "4": return "Sem frete";
                    case "5": return "Emitente Valor Contábil";
                    default: return String.Empty;
                }
            }
        }
        public string processo { get; set; }
        public string fob_fca { get; set; }
        public string numero_forn { get; set; }
        public string complemento_forn { get; set; }

        /// <summary>
        /// Nested, so it is referred to as ProformaInvoice.StatusProforma; since the members start
        /// at 1, default(StatusProforma) is 0 and matches no named member.
        /// </summary>
        public enum StatusProforma
        {
            Cadastrado = 1,
            Efetivado = 2,
            Cancelado = 3
        }
    }

    /// <summary>
    /// item_proforma is a settable int?, and nothing here assigns it or checks it against other
    /// items.
    /// </summary>
    public class ProformaInvoiceItens
    {
        public ProformaInvoiceItens() { }

        public ProformaInvoiceItens(int? iCodEmp, string sNumrProforma)
        {
            fk_cod_emp = iCodEmp;
            numr_proforma = sNumrProforma;
        }

        public string numr_proforma { get; set; }
        public int? fk_cod_emp { get; set; }
        public int? item_proforma { get; set; }
        public int? fk_seq_cod_produto { get; set; }
        public string fk_cod_unidade { get; set; }
        /// <summary>
        /// Quantity and unit value are kept apart; no line total is computed here.
        /// </summary>
        public double? qtde { get; set; }
        public double? unitario_moeda_orig { get; set; }
        public int? fk_cod_forn_item { get; set; }
        public string cod_produto { get; set; }
        public string nome_produto { get; set; }
        public string especific_tecnica { get; set; }
        public string ncm_produto { get; set; }
        public string nome_fant_forn_item { get; set; }
        public string endereco_forn_item { get; set; }
        public string ddi_forn_item { get; set; }
        public string ddd_forn_item { get; set; }
        public string telefone_forn_item { get; set; }
        public string email_forn_item { get; set; }
        public string dsc_pais_forn_item { get; set; }
    }
}
