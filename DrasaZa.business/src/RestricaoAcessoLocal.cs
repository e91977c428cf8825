/*
 * Holds, as plain values, the restriction data kept for one company: identity, package,
 * restriction flag, per-module expiry dates, invoice allowance and client link. No member checks
 * or derives anything, so a caller reads an expiry date or the flag and decides for itself. The
 * class is [Serializable], and binary serialization records private fields by name. Renaming a
 * field therefore stops data serialized before the rename from reading back into it.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Local copy of the access restriction of a company (by CNPJ): the package, the restricted flag,
    /// the validity date of each module and the number of invoices allowed. A new instance sets
    /// nothing: restrito and the validity dates are null, qtde_nf_permitida is 0.
    /// </summary>
    [Serializable]
    public class RestricaoAcessoLocal
    {
        private int? _fk_cod_emp;
        /// <summary>
        /// cnpj_emp and fk_cod_emp are stored independently, and nothing here keeps them pointing
        /// at the same company.
        /// </summary>
        private string _cnpj_emp;
        private string _pacote;
        private DateTime? _dt_ultima_atualizacao;
        /// <summary>
        /// restrito is an int? rather than a bool, so any integer may be stored, and the class
        /// gives no meaning to particular values.
        /// </summary>
        private int? _restrito;
        /// <summary>
        /// Each module has its own expiry date, and this class never compares them with each other
        /// or with dt_ultima_atualizacao.
        /// </summary>
        private DateTime? _pacote_compras_validade;
        private DateTime? _pacote_custo_validade;
        private DateTime? _pacote_estoque_validade;
        private DateTime? _pacote_faturamento_validade;
        private DateTime? _pacote_financeiro_validade;
        private DateTime? _pacote_nfe_validade;
        private DateTime? _pacote_nfeweb_validade;
        private DateTime? _pacote_nfse_validade;
        private DateTime? _pacote_nfseweb_validade;
        /// <summary>
        /// This field is not nullable, unlike the other numeric fields, so an allowance that was
        /// never set cannot be told apart from an allowance of zero.
        /// </summary>
        private int _qtde_nf_permitida;
        private int? _fk_adm_cli;

        public RestricaoAcessoLocal()
        {
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string cnpj_emp
        {
            get { return _cnpj_emp; }
            set { _cnpj_emp = value; }
        }

        public string pacote
        {
            get { return _pacote; }
            set { _pacote = value; }
        }

        public DateTime? dt_ultima_atualizacao
        {
            get { return _dt_ultima_atualizacao; }
            set { _dt_ultima_atualizacao = value; }
        }

        public int? restrito
        {
            get { return _restrito; }
            set { _restrito = value; }
        }

        public DateTime? pacote_compras_validade
        {
            get { return _pacote_compras_validade; }
            set { _pacote_compras_validade = value; }
        }

        public DateTime? pacote_custo_validade
        {
            get { return _pacote_custo_validade; }
            set { _pacote_custo_validade = value; }
        }

        public DateTime? pacote_estoque_validade
        {
            get { return _pacote_estoque_validade; }
            set { _pacote_estoque_validade = value; }
        }

        public DateTime? pacote_faturamento_validade
        {
            get { return _pacote_faturamento_validade; }
            set { _pacote_faturamento_validade = value; }
        }

        public DateTime? pacote_financeiro_validade
        {
            get { return _pacote_financeiro_validade; }
            set { _pacote_financeiro_validade = value; }
        }

        public DateTime? pacote_nfe_validade
        {
            get { return _pacote_nfe_validade; }
            set { _pacote_nfe_validade = value; }
        }

        public DateTime? pacote_nfeweb_validade
        {
            get { return _pacote_nfeweb_validade; }
            set { _pacote_nfeweb_validade = value; }
        }

        public DateTime? pacote_nfse_validade
        {
            get { return _pacote_nfse_validade; }
            set { _pacote_nfse_validade = value; }
        }

        public DateTime? pacote_nfseweb_validade
        {
            get { return _pacote_nfseweb_validade; }
            set { _pacote_nfseweb_validade = value; }
        }

        public int qtde_nf_permitida
        {
            get { return _qtde_nf_permitida; }
            set { _qtde_nf_permitida = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
    }
}
