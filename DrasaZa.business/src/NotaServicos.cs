/*
 * Holds one service-invoice record as a mutable bag of values. Each private field has a public
 * property whose getter returns the field and whose setter stores the assigned value unchanged.
 * Nothing validates, converts or checks one field against another. Keys and amounts use int, int?,
 * double and DateTime, while most item, tax and installment data sit in string members. Any
 * parsing, formatting and agreement between related members is therefore left to the code that
 * fills and reads the object.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Only the implicit parameterless constructor exists. A new instance has the int? members
    /// null, fk_cod_emp and fk_id_servico at 0, every double at 0.0, dt_criacao and dt_alteracao at
    /// DateTime.MinValue, and every string null. Readers should test for these defaults rather than
    /// assume a member was set.
    /// </summary>
    public class NotaServicos
    {

        /// <summary>
        /// Nullable, so null marks an object with no identifier yet; 0 is a distinct non-null value
        /// and is not treated as empty.
        /// </summary>
        private int? _id;
        /// <summary>
        /// A plain int, so it can never be null and reads 0 until assigned.
        /// </summary>
        private int _fk_cod_emp;
        private string _status;
        private int? _fk_cod_clie;
        private int? _fk_cod_pgto;
        private int? _fk_tomador;
        private string _observacao;
        /// <summary>
        /// The audit dates are non-nullable, so an unset date reads DateTime.MinValue rather than
        /// null. The name fields beside them start as null.
        /// </summary>
        private DateTime _dt_criacao;
        private string _criado_por;
        private DateTime _dt_alteracao;
        private string _alterado_por;
        /// <summary>
        /// The relacao_ members from here to _relacao_desc_prod_conserto are all strings. The class
        /// never splits, parses or compares them, so their format is up to callers. So is whether
        /// related relacao values line up with one another.
        /// </summary>
        private string _relacao_qtde;
        private string _relacao_unitario;
        private string _relacao_servico;
        private string _relacao_status;
        private string _relacao_cod_cc;
        private string _relacao_sub_cod_cc;
        private string _relacao_dt_inicio;
        private string _relacao_dt_fim;
        private string _relacao_dt_orcamento;
        private string _relacao_dt_garantia;
        /// <summary>
        /// Tax situation, rate (perc) and withholding rate (perc_ret) are text, not numbers. A
        /// caller converting them must choose the parse rules and culture, since none are applied
        /// here.
        /// </summary>
        private string _relacao_sit_tribut_pis;
        private string _relacao_sit_tribut_cofins;
        private string _relacao_perc_pis;
        private string _relacao_perc_cofins;
        private string _relacao_perc_ret_pis;
        private string _relacao_perc_ret_cofins;
        private string _relacao_perc_ret_csll;
        private string _relacao_perc_ret_iss;
        private string _relacao_perc_ret_irpj;
        private string _relacao_perc_ret_inss;
        private string _relacao_prod_conserto;
        private string _relacao_desc_prod_conserto;
        /// <summary>
        /// These name and document fields are kept apart from _fk_cod_clie and _fk_tomador. Nothing
        /// links them, so they can disagree if one side is updated without the other.
        /// </summary>
        private string _nome_cliente;
        private string _cpf_cnpj_clie;
        private string _razao_soc_clie;
        private string _nome_tomador;
        /// <summary>
        /// Both bounds are nullable and never compared. The start may be later than the end, or
        /// either may be missing.
        /// </summary>
        private DateTime? _dt_emissao_ini;
        private DateTime? _dt_emissao_fim;
        /// <summary>
        /// Unlike the other int key members, this one is non-nullable, so an unassigned service key
        /// reads 0 instead of null.
        /// </summary>
        private int _fk_id_servico;
        private string _desc_servico;
        /// <summary>
        /// Cost-center codes are strings here, as in _relacao_cod_cc, so no numeric form is
        /// enforced.
        /// </summary>
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        /// <summary>
        /// A double, so amounts are binary floating point. For example, 0.1 + 0.2 stored here reads
        /// 0.30000000000000004, and any rounding to currency precision must be done by callers.
        /// </summary>
        private double _vlr_total;
        /// <summary>
        /// Kept separately from _status. No code here derives one from the other, so both must be
        /// assigned together to stay consistent.
        /// </summary>
        private string _desc_status;
        private string _relacao_id_ord_serv;
        private string _relacao_item_ord_serv;
        /// <summary>
        /// Text returned for a submission, stored as given; null until a caller assigns it.
        /// </summary>
        private string _protocolo_envio_rps;
        private string _relacao_perc_iss;
        private string _contra_apresentacao;
        /// <summary>
        /// The note number and verification code are strings, so leading zeros or letters are kept
        /// exactly as assigned.
        /// </summary>
        private string _numr_nfe;
        private string _codigo_verificacao;
        private string _dsc_servicos;
        /// <summary>
        /// The _relacao_vlr_ amounts sit beside the _relacao_perc_ rates, and nothing recomputes
        /// one from the other. An amount keeps whatever was last assigned even after its rate
        /// changes.
        /// </summary>
        private string _relacao_vlr_iss;
        private string _relacao_vlr_pis;
        private string _relacao_vlr_cofins;
        private string _relacao_vlr_ret_pis;
        private string _relacao_vlr_ret_cofins;
        private string _relacao_vlr_ret_csll;
        private string _relacao_vlr_ret_irpj;
        private string _relacao_vlr_ret_iss;
        private string _relacao_vlr_ret_inss;
        /// <summary>
        /// Installment identifiers, values and due dates are three separate strings. No check
        /// ensures they describe the same number of installments.
        /// </summary>
        private string _relacao_duplicatas;
        private string _relacao_valores_dupl;
        private string _relacao_venctos_dupl;
        /// <summary>
        /// Stored as text rather than bool, so the accepted values are a convention of the callers,
        /// and null is possible.
        /// </summary>
        private string _reter_impostos;
        private string _situacao_rps;
        /// <summary>
        /// Nullable link, so null means no linked record rather than key 0.
        /// </summary>
        private int? _fk_id_pre_nota_serv;
        private string _relacao_notas;
        /// <summary>
        /// Like _reter_impostos, these two flags are free text with no fixed set of values.
        /// </summary>
        private string _nf_possivel_reenvio;
        private string _somente_autorizadas;
        private int? _fk_adm_cli;
        /// <summary>
        /// These amounts are independent of _vlr_total; no property derives the total from
        /// deductions, products or discounts.
        /// </summary>
        private double _vlr_deducao;
        private double _vlr_produtos;
        private string _cod_art;
        private string _cod_obra;
        /// <summary>
        /// Also a double, so the same floating-point rounding applies as for _vlr_total.
        /// </summary>
        private double _vlr_desc_incondic;
        /// <summary>
        /// Stored as a string, so any code layout, length or padding is kept exactly as given.
        /// </summary>
        private string _cod_municipio_local_prestacao;
        private string _relacao_calculo_manual;

        /// <summary>
        /// Assigning null clears the identifier; the setter does no uniqueness or range check.
        /// </summary>
        public int? id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Accepts any int, including 0 or negative values.
        /// </summary>
        public int fk_cod_emp
        {
            get { return this._fk_cod_emp; }
            set { this._fk_cod_emp = value; }
        }

        /// <summary>
        /// Free text; nothing restricts it to a fixed set of status values.
        /// </summary>
        public string status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        public int? fk_cod_clie
        {
            get { return this._fk_cod_clie; }
            set { this._fk_cod_clie = value; }
        }

        public int? fk_cod_pgto
        {
            get { return this._fk_cod_pgto; }
            set { this._fk_cod_pgto = value; }
        }

        public int? fk_tomador
        {
            get { return this._fk_tomador; }
            set { this._fk_tomador = value; }
        }

        public string observacao
        {
            get { return this._observacao; }
            set { this._observacao = value; }
        }

        /// <summary>
        /// Nothing stamps this automatically; it holds DateTime.MinValue until a caller sets it.
        /// </summary>
        public DateTime dt_criacao
        {
            get { return this._dt_criacao; }
            set { this._dt_criacao = value; }
        }

        public string criado_por
        {
            get { return this._criado_por; }
            set { this._criado_por = value; }
        }

        /// <summary>
        /// Setting other properties does not touch dt_alteracao or alterado_por, so these audit
        /// values change only when assigned directly.
        /// </summary>
        public DateTime dt_alteracao
        {
            get { return this._dt_alteracao; }
            set { this._dt_alteracao = value; }
        }

        public string alterado_por
        {
            get { return this._alterado_por; }
            set { this._alterado_por = value; }
        }

        /// <summary>
        /// Each relacao_ property is a straight pass-through. Assigning one does not change or
        /// check any related relacao_ member.
        /// </summary>
        public string relacao_qtde
        {
            get { return this._relacao_qtde; }
            set { this._relacao_qtde = value; }
        }

        public string relacao_unitario
        {
            get { return this._relacao_unitario; }
            set { this._relacao_unitario = value; }
        }

        public string relacao_servico
        {
            get { return this._relacao_servico; }
            set { this._relacao_servico = value; }
        }

        public string relacao_status
        {
            get { return this._relacao_status; }
            set { this._relacao_status = value; }
        }

        public string relacao_cod_cc
        {
            get { return this._relacao_cod_cc; }
            set { this._relacao_cod_cc = value; }
        }

        public string relacao_sub_cod_cc
        {
            get { return this._relacao_sub_cod_cc; }
            set { this._relacao_sub_cod_cc = value; }
        }

        public string relacao_dt_inicio
        {
            get { return this._relacao_dt_inicio; }
            set { this._relacao_dt_inicio = value; }
        }

        public string relacao_dt_fim
        {
            get { return this._relacao_dt_fim; }
            set { this._relacao_dt_fim = value; }
        }

        public string relacao_dt_orcamento
        {
            get { return this._relacao_dt_orcamento; }
            set { this._relacao_dt_orcamento = value; }
        }

        public string relacao_dt_garantia
        {
            get { return this._relacao_dt_garantia; }
            set { this._relacao_dt_garantia = value; }
        }

        public string relacao_sit_tribut_pis
        {
            get { return this._relacao_sit_tribut_pis; }
            set { this._relacao_sit_tribut_pis = value; }
        }

        public string relacao_sit_tribut_cofins
        {
            get { return this._relacao_sit_tribut_cofins; }
            set { this._relacao_sit_tribut_cofins = value; }
        }

        public string relacao_perc_pis
        {
            get { return this._relacao_perc_pis; }
            set { this._relacao_perc_pis = value; }
        }

        public string relacao_perc_cofins
        {
            get { return this._relacao_perc_cofins; }
            set { this._relacao_perc_cofins = value; }
        }

        public string relacao_perc_ret_pis
        {
            get { return this._relacao_perc_ret_pis; }
            set { this._relacao_perc_ret_pis = value; }
        }

        public string relacao_perc_ret_cofins
        {
            get { return this._relacao_perc_ret_cofins; }
            set { this._relacao_perc_ret_cofins = value; }
        }

        public string relacao_perc_ret_csll
        {
            get { return this._relacao_perc_ret_csll; }
            set { this._relacao_perc_ret_csll = value; }
        }

        public string relacao_perc_ret_iss
        {
            get { return this._relacao_perc_ret_iss; }
            set { this._relacao_perc_ret_iss = value; }
        }

        public string relacao_perc_ret_irpj
        {
            get { return this._relacao_perc_ret_irpj; }
            set { this._relacao_perc_ret_irpj = value; }
        }

        public string relacao_perc_ret_inss
        {
            get { return this._relacao_perc_ret_inss; }
            set { this._relacao_perc_ret_inss = value; }
        }

        public string relacao_prod_conserto
        {
            get { return this._relacao_prod_conserto; }
            set { this._relacao_prod_conserto = value; }
        }

        public string relacao_desc_prod_conserto
        {
            get { return this._relacao_desc_prod_conserto; }
            set { this._relacao_desc_prod_conserto = value; }
        }

        public string nome_cliente
        {
            get { return this._nome_cliente; }
            set { this._nome_cliente = value; }
        }

        public string cpf_cnpj_clie
        {
            get { return this._cpf_cnpj_clie; }
            set { this._cpf_cnpj_clie = value; }
        }

        public string razao_soc_clie
        {
            get { return this._razao_soc_clie; }
            set { this._razao_soc_clie = value; }
        }

        public string nome_tomador
        {
            get { return this._nome_tomador; }
            set { this._nome_tomador = value; }
        }

        /// <summary>
        /// Either bound may be set alone. Code using them as a filter must handle a null on either
        /// side.
        /// </summary>
        public DateTime? dt_emissao_ini
        {
            get { return this._dt_emissao_ini; }
            set { this._dt_emissao_ini = value; }
        }

        public DateTime? dt_emissao_fim
        {
            get { return this._dt_emissao_fim; }
            set { this._dt_emissao_fim = value; }
        }

        public int fk_id_servico
        {
            get { return this._fk_id_servico; }
            set { this._fk_id_servico = value; }
        }

        public string desc_servico
        {
            get { return this._desc_servico; }
            set { this._desc_servico = value; }
        }

        public string fk_cod_cc
        {
            get { return this._fk_cod_cc; }
            set { this._fk_cod_cc = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return this._fk_sub_cod_cc; }
            set { this._fk_sub_cod_cc = value; }
        }

        /// <summary>
        /// The setter accepts negative numbers, NaN and infinity unchanged.
        /// </summary>
        public double vlr_total
        {
            get { return this._vlr_total; }
            set { this._vlr_total = value; }
        }

        public string desc_status
        {
            get { return this._desc_status; }
            set { this._desc_status = value; }
        }

        public string relacao_id_ord_serv
        {
            get { return this._relacao_id_ord_serv; }
            set { this._relacao_id_ord_serv = value; }
        }

        public string relacao_item_ord_serv
        {
            get { return this._relacao_item_ord_serv; }
            set { this._relacao_item_ord_serv = value; }
        }

        public string protocolo_envio_rps
        {
            get { return this._protocolo_envio_rps; }
            set { this._protocolo_envio_rps = value; }
        }

        public string relacao_perc_iss
        {
            get { return this._relacao_perc_iss; }
            set { this._relacao_perc_iss = value; }
        }

        public string contra_apresentacao
        {
            get { return this._contra_apresentacao; }
            set { this._contra_apresentacao = value; }
        }

        public string numr_nfe
        {
            get { return this._numr_nfe; }
            set { this._numr_nfe = value; }
        }

        public string codigo_verificacao
        {
            get { return this._codigo_verificacao; }
            set { this._codigo_verificacao = value; }
        }

        public string dsc_servicos
        {
            get { return this._dsc_servicos; }
            set { this._dsc_servicos = value; }
        }

        public string relacao_vlr_iss
        {
            get { return this._relacao_vlr_iss; }
            set { this._relacao_vlr_iss = value; }
        }

        public string relacao_vlr_pis
        {
            get { return this._relacao_vlr_pis; }
            set { this._relacao_vlr_pis = value; }
        }

        public string relacao_vlr_cofins
        {
            get { return this._relacao_vlr_cofins; }
            set { this._relacao_vlr_cofins = value; }
        }

        public string relacao_vlr_ret_pis
        {
            get { return this._relacao_vlr_ret_pis; }
            set { this._relacao_vlr_ret_pis = value; }
        }

        public string relacao_vlr_ret_cofins
        {
            get { return this._relacao_vlr_ret_cofins; }
            set { this._relacao_vlr_ret_cofins = value; }
        }

        public string relacao_vlr_ret_csll
        {
            get { return this._relacao_vlr_ret_csll; }
            set { this._relacao_vlr_ret_csll = value; }
        }

        public string relacao_vlr_ret_irpj
        {
            get { return this._relacao_vlr_ret_irpj; }
            set { this._relacao_vlr_ret_irpj = value; }
        }

        public string relacao_vlr_ret_iss
        {
            get { return this._relacao_vlr_ret_iss; }
            set { this._relacao_vlr_ret_iss = value; }
        }

        public string relacao_vlr_ret_inss
        {
            get { return this._relacao_vlr_ret_inss; }
            set { this._relacao_vlr_ret_inss = value; }
        }

        /// <summary>
        /// Reassigning one installment member leaves the other two as they were.
        /// </summary>
        public string relacao_duplicatas
        {
            get { return this._relacao_duplicatas; }
            set { this._relacao_duplicatas = value; }
        }

        public string relacao_valores_dupl
        {
            get { return this._relacao_valores_dupl; }
            set { this._relacao_valores_dupl = value; }
        }

        public string relacao_venctos_dupl
        {
            get { return this._relacao_venctos_dupl; }
            set { this._relacao_venctos_dupl = value; }
        }

        public string reter_impostos
        {
            get { return this._reter_impostos; }
            set { this._reter_impostos = value; }
        }

        public string situacao_rps
        {
            get { return this._situacao_rps; }
            set { this._situacao_rps = value; }
        }

        /// <summary>
        /// Assign null to drop the link; 0 is stored as a real key.
        /// </summary>
        public int? fk_id_pre_nota_serv
        {
            get { return this._fk_id_pre_nota_serv; }
            set { this._fk_id_pre_nota_serv = value; }
        }

        public string relacao_notas
        {
            get { return this._relacao_notas; }
            set { this._relacao_notas = value; }
        }

        public string nf_possivel_reenvio
        {
            get { return this._nf_possivel_reenvio; }
            set { this._nf_possivel_reenvio = value; }
        }

        public string somente_autorizadas
        {
            get { return this._somente_autorizadas; }
            set { this._somente_autorizadas = value; }
        }

        public int? fk_adm_cli
        {
            get { return this._fk_adm_cli; }
            set { this._fk_adm_cli = value; }
        }

        /// <summary>
        /// Like vlr_total, stores any double without range checks.
        /// </summary>
        public double vlr_deducao
        {
            get { return this._vlr_deducao; }
            set { this._vlr_deducao = value; }
        }

        public double vlr_produtos
        {
            get { return this._vlr_produtos; }
            set { this._vlr_produtos = value; }
        }

        public string cod_art
        {
            get { return this._cod_art; }
            set { this._cod_art = value; }
        }

        public string cod_obra
        {
            get { return this._cod_obra; }
            set { this._cod_obra = value; }
        }

        public double vlr_desc_incondic
        {
            get { return this._vlr_desc_incondic; }
            set { this._vlr_desc_incondic = value; }
        }

        public string cod_municipio_local_prestacao
        {
            get { return this._cod_municipio_local_prestacao; }
            set { this._cod_municipio_local_prestacao = value; }
        }

        /// <summary>
        /// Another free-text member; its meaning is decided by the code that sets it.
        /// </summary>
        public string relacao_calculo_manual
        {
            get { return this._relacao_calculo_manual; }
            set { this._relacao_calculo_manual = value; }
        }
    }
}
