/*
 * Holds one pre-invoice of services as a flat set of values: each property's get returns its
 * private field and each set stores the incoming value unchanged, with no validation, conversion
 * or link between fields. Callers fill it, pass it on and read it back, so it only ever holds what
 * was last assigned. Nullable keys and filter dates use null for absent, while the non-nullable
 * int, double and DateTime members default to 0 or DateTime.MinValue, so an unset value there
 * looks like a real zero. [Serializable] lets runtime serialization copy every private field, so
 * renaming a field changes the serialized form.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A pre-invoice of services. Besides the stored columns it carries the list filters
    /// (dt_emissao_ini/fim, nome_cliente) and the relacao_* fields, the item and instalment values sent
    /// to the save procedure as text lists.
    /// </summary>
    [Serializable]
    public class PreNotaServicos
    {
        /// <summary>
        /// Null means no key has been assigned; since the type is int?, that case stays distinct
        /// from a stored key of 0.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Nullable for the same reason as _id; nothing here ties it to _fk_adm_cli or to the
        /// client key.
        /// </summary>
        private int? _fk_cod_emp;
        /// <summary>
        /// Lower bound of an issue-date range; either bound may be null on its own, and nothing
        /// here checks their order, so an ini later than fim is kept as given.
        /// </summary>
        private DateTime? _dt_emissao_ini;
        private DateTime? _dt_emissao_fim;
        private int? _fk_cod_clie;
        /// <summary>
        /// Kept apart from _fk_cod_clie: setting one never updates the other, so a caller changing
        /// the client must set both to keep them matching.
        /// </summary>
        private string _nome_cliente;
        private string _cpf_cnpj_clie;
        private string _desc_servico;
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        private string _status;
        /// <summary>
        /// _dt_criacao and _dt_alteracao are non-nullable, so before any assignment they hold
        /// DateTime.MinValue, not null; a test for an unset date has to compare with that value.
        /// </summary>
        private DateTime _dt_criacao;
        private string _criado_por;
        private DateTime _dt_alteracao;
        private string _alterado_por;
        /// <summary>
        /// A plain int, so an unset payment key reads 0 and cannot be told apart from a real key 0,
        /// unlike the int? keys above.
        /// </summary>
        private int _fk_cod_pgto;
        private string _observacao;
        /// <summary>
        /// Stored as set and never derived here: with qtde 2 and unitario 10 it still reads 0 until
        /// a caller assigns 20.
        /// </summary>
        private double _vlr_total;
        /// <summary>
        /// _fk_id_servico through _unitario describe one service as scalars, beside the relacao_*
        /// strings that describe several; nothing here keeps the scalars and the lists in step.
        /// </summary>
        private int _fk_id_servico;
        private string _cod_servico;
        private double _qtde;
        private double _unitario;
        /// <summary>
        /// Independent of _status: assigning a new status leaves this description as it was.
        /// </summary>
        private string _desc_status;
        private string _contra_apresentacao;
        /// <summary>
        /// _fk_seq_banco and _fk_tomador are int?, so null stays distinct from 0 for both.
        /// </summary>
        private int? _fk_seq_banco;
        private int? _fk_tomador;
        /// <summary>
        /// Each relacao_* field is one string kept exactly as assigned; the class never splits,
        /// counts or parses it, so nothing here checks that the lists of one pre-invoice have the
        /// same number of entries or the same order.
        /// </summary>
        private string _relacao_fk_id_servico;
        private string _relacao_desc_servico;
        private string _relacao_qtde;
        private string _relacao_unitario;
        private string _relacao_dt_orcamento;
        private string _relacao_dt_garantia;
        /// <summary>
        /// Tax lists come as a perc_ and a vlr_ string per tax; neither is computed from the other
        /// here, so both must be set by the caller.
        /// </summary>
        private string _relacao_sit_tribut_pis;
        private string _relacao_sit_tribut_cofins;
        private string _relacao_perc_pis;
        private string _relacao_vlr_pis;
        private string _relacao_perc_cofins;
        private string _relacao_vlr_cofins;
        private string _relacao_perc_iss;
        private string _relacao_vlr_iss;
        /// <summary>
        /// The ret_ lists follow the same perc_/vlr_ pairing as the tax lists above and are just as
        /// unchecked.
        /// </summary>
        private string _relacao_perc_ret_pis;
        private string _relacao_vlr_ret_pis;
        private string _relacao_perc_ret_cofins;
        private string _relacao_vlr_ret_cofins;
        private string _relacao_perc_ret_csll;
        private string _relacao_vlr_ret_csll;
        private string _relacao_perc_ret_irpj;
        private string _relacao_vlr_ret_irpj;
        private string _relacao_perc_ret_iss;
        private string _relacao_vlr_ret_iss;
        private string _relacao_perc_ret_inss;
        private string _relacao_vlr_ret_inss;
        private string _relacao_defeito_encontrado;
        private string _relacao_servico_executado;
        private string _relacao_fk_id_ord_serv;
        private string _relacao_fk_item_ord_serv;
        private string _origem_OS;
        /// <summary>
        /// Instalments are spread over three strings, _relacao_duplicatas, _relacao_valores_dupl
        /// and _relacao_venctos_dupl; as with the item lists, nothing here checks that they line
        /// up.
        /// </summary>
        private string _relacao_duplicatas;
        private string _relacao_valores_dupl;
        private string _relacao_venctos_dupl;
        private string _relacao_vlr_deducao;
        private string _relacao_vlr_produtos;
        private int? _fk_adm_cli;

        /// <summary>
        /// Leaves every field at its default: strings and nullable members null, int and double
        /// members 0, DateTime members DateTime.MinValue.
        /// </summary>
        public PreNotaServicos()
        {
        }

        /// <summary>
        /// Like every property in the class, the getter returns the backing field and the setter
        /// stores the value unchanged, with no notification to other code.
        /// </summary>
        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        /// <summary>
        /// Returns null when no lower bound was set, so a reader must handle the missing bound
        /// before using the date.
        /// </summary>
        public DateTime? dt_emissao_ini
        {
            get { return _dt_emissao_ini; }
            set { _dt_emissao_ini = value; }
        }

        public DateTime? dt_emissao_fim
        {
            get { return _dt_emissao_fim; }
            set { _dt_emissao_fim = value; }
        }

        public int? fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }

        public string nome_cliente
        {
            get { return _nome_cliente; }
            set { _nome_cliente = value; }
        }

        public string cpf_cnpj_clie
        {
            get { return _cpf_cnpj_clie; }
            set { _cpf_cnpj_clie = value; }
        }

        public string desc_servico
        {
            get { return _desc_servico; }
            set { _desc_servico = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public int fk_cod_pgto
        {
            get { return _fk_cod_pgto; }
            set { _fk_cod_pgto = value; }
        }

        public string observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// The setter accepts any double, including negatives and NaN, without rounding.
        /// </summary>
        public double vlr_total
        {
            get { return _vlr_total; }
            set { _vlr_total = value; }
        }

        public int fk_id_servico
        {
            get { return _fk_id_servico; }
            set { _fk_id_servico = value; }
        }

        public string cod_servico
        {
            get { return _cod_servico; }
            set { _cod_servico = value; }
        }

        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public double unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
        }

        public string desc_status
        {
            get { return _desc_status; }
            set { _desc_status = value; }
        }

        public string contra_apresentacao
        {
            get { return _contra_apresentacao; }
            set { _contra_apresentacao = value; }
        }

        public int? fk_seq_banco
        {
            get { return _fk_seq_banco; }
            set { _fk_seq_banco = value; }
        }

        public int? fk_tomador
        {
            get { return _fk_tomador; }
            set { _fk_tomador = value; }
        }

        /// <summary>
        /// Returns the list string exactly as set, or null if it was never assigned.
        /// </summary>
        public string relacao_fk_id_servico
        {
            get { return _relacao_fk_id_servico; }
            set { _relacao_fk_id_servico = value; }
        }

        public string relacao_desc_servico
        {
            get { return _relacao_desc_servico; }
            set { _relacao_desc_servico = value; }
        }

        public string relacao_qtde
        {
            get { return _relacao_qtde; }
            set { _relacao_qtde = value; }
        }

        public string relacao_unitario
        {
            get { return _relacao_unitario; }
            set { _relacao_unitario = value; }
        }

        public string relacao_dt_orcamento
        {
            get { return _relacao_dt_orcamento; }
            set { _relacao_dt_orcamento = value; }
        }

        public string relacao_dt_garantia
        {
            get { return _relacao_dt_garantia; }
            set { _relacao_dt_garantia = value; }
        }

        public string relacao_sit_tribut_pis
        {
            get { return _relacao_sit_tribut_pis; }
            set { _relacao_sit_tribut_pis = value; }
        }

        public string relacao_sit_tribut_cofins
        {
            get { return _relacao_sit_tribut_cofins; }
            set { _relacao_sit_tribut_cofins = value; }
        }

        public string relacao_perc_pis
        {
            get { return _relacao_perc_pis; }
            set { _relacao_perc_pis = value; }
        }

        public string relacao_vlr_pis
        {
            get { return _relacao_vlr_pis; }
            set { _relacao_vlr_pis = value; }
        }

        public string relacao_perc_cofins
        {
            get { return _relacao_perc_cofins; }
            set { _relacao_perc_cofins = value; }
        }

        public string relacao_vlr_cofins
        {
            get { return _relacao_vlr_cofins; }
            set { _relacao_vlr_cofins = value; }
        }

        public string relacao_perc_iss
        {
            get { return _relacao_perc_iss; }
            set { _relacao_perc_iss = value; }
        }

        public string relacao_vlr_iss
        {
            get { return _relacao_vlr_iss; }
            set { _relacao_vlr_iss = value; }
        }

        public string relacao_perc_ret_pis
        {
            get { return _relacao_perc_ret_pis; }
            set { _relacao_perc_ret_pis = value; }
        }

        public string relacao_vlr_ret_pis
        {
            get { return _relacao_vlr_ret_pis; }
            set { _relacao_vlr_ret_pis = value; }
        }

        public string relacao_perc_ret_cofins
        {
            get { return _relacao_perc_ret_cofins; }
            set { _relacao_perc_ret_cofins = value; }
        }

        public string relacao_vlr_ret_cofins
        {
            get { return _relacao_vlr_ret_cofins; }
            set { _relacao_vlr_ret_cofins = value; }
        }

        public string relacao_perc_ret_csll
        {
            get { return _relacao_perc_ret_csll; }
            set { _relacao_perc_ret_csll = value; }
        }

        public string relacao_vlr_ret_csll
        {
            get { return _relacao_vlr_ret_csll; }
            set { _relacao_vlr_ret_csll = value; }
        }

        public string relacao_perc_ret_irpj
        {
            get { return _relacao_perc_ret_irpj; }
            set { _relacao_perc_ret_irpj = value; }
        }

        public string relacao_vlr_ret_irpj
        {
            get { return _relacao_vlr_ret_irpj; }
            set { _relacao_vlr_ret_irpj = value; }
        }

        public string relacao_perc_ret_iss
        {
            get { return _relacao_perc_ret_iss; }
            set { _relacao_perc_ret_iss = value; }
        }

        public string relacao_vlr_ret_iss
        {
            get { return _relacao_vlr_ret_iss; }
            set { _relacao_vlr_ret_iss = value; }
        }

        public string relacao_perc_ret_inss
        {
            get { return _relacao_perc_ret_inss; }
            set { _relacao_perc_ret_inss = value; }
        }

        public string relacao_vlr_ret_inss
        {
            get { return _relacao_vlr_ret_inss; }
            set { _relacao_vlr_ret_inss = value; }
        }

        public string relacao_defeito_encontrado
        {
            get { return _relacao_defeito_encontrado; }
            set { _relacao_defeito_encontrado = value; }
        }

        public string relacao_servico_executado
        {
            get { return _relacao_servico_executado; }
            set { _relacao_servico_executado = value; }
        }

        public string relacao_fk_id_ord_serv
        {
            get { return _relacao_fk_id_ord_serv; }
            set { _relacao_fk_id_ord_serv = value; }
        }

        public string relacao_fk_item_ord_serv
        {
            get { return _relacao_fk_item_ord_serv; }
            set { _relacao_fk_item_ord_serv = value; }
        }

        public string origem_OS
        {
            get { return _origem_OS; }
            set { _origem_OS = value; }
        }

        /// <summary>
        /// Returns null until assigned; no instalment count is derived from it here.
        /// </summary>
        public string relacao_duplicatas
        {
            get { return _relacao_duplicatas; }
            set { _relacao_duplicatas = value; }
        }

        public string relacao_valores_dupl
        {
            get { return _relacao_valores_dupl; }
            set { _relacao_valores_dupl = value; }
        }

        public string relacao_venctos_dupl
        {
            get { return _relacao_venctos_dupl; }
            set { _relacao_venctos_dupl = value; }
        }

        public string relacao_vlr_deducao
        {
            get { return _relacao_vlr_deducao; }
            set { _relacao_vlr_deducao = value; }
        }

        public string relacao_vlr_produtos
        {
            get { return _relacao_vlr_produtos; }
            set { _relacao_vlr_produtos = value; }
        }

        /// <summary>
        /// Nullable like the other keys, so null stays distinct from a real key 0.
        /// </summary>
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
    }
}
