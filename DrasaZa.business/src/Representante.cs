/*
 * Holds one sales representative as a mutable record with plain get/set properties, no validation
 * and no derived values. Identity, address, contact, bank and commission data sit in one object
 * beside four nullable date fields that have no tie to the other data. Audit fields (dt_criacao,
 * criado_por, dt_alteracao, alterado_por) are ordinary settable properties, so nothing here stamps
 * them automatically. Every value a caller reads back is exactly what was last assigned.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A sales representative (vendedor) with commission and bank data. data_pagto_* and
    /// data_vencto_* are filters of the commission reports.
    /// </summary>
    [Serializable]
    public class Representante
    {
        /// <summary>
        /// cod_vendedor is int?, so a representative without a code reads null, unlike a plain int
        /// that would read 0.
        /// </summary>
        private int? _cod_vendedor;
        private string _nome_vendedor;
        private string _tipo_vendedor;
        private string _cnpj_rg;
        /// <summary>
        /// desativado and gerente are strings, not bools, so any text is accepted and callers must
        /// agree on the values they use.
        /// </summary>
        private string _desativado;
        private string _gerente;
        private int? _fk_adm_cli;
        /// <summary>
        /// fk_adm_cli and fk_cod_emp are nullable, so null and 0 stay distinct.
        /// </summary>
        private int? _fk_cod_emp;
        /// <summary>
        /// The four period dates are nullable, and nothing here checks that an _ini date comes
        /// before its _fim date.
        /// </summary>
        private DateTime? _data_pagto_ini;
        private DateTime? _data_pagto_fim;
        private DateTime? _data_vencto_ini;
        private DateTime? _data_vencto_fim;
        private string _ie_rg;
        private string _nome_abreviado;
        private string _nome_completo;
        private string _endereco;
        private string _bairro;
        /// <summary>
        /// Postal code and phone parts are strings, so leading zeros are kept; no length or digit
        /// checks are made.
        /// </summary>
        private string _cep;
        private string _fk_cod_cida;
        private string _ddd;
        private string _telefone;
        private string _ddd_cel;
        private string _telefone_cel;
        private string _email;
        private string _obs;
        /// <summary>
        /// The creation and change dates are non-nullable and read DateTime.MinValue until set,
        /// unlike the nullable period dates above.
        /// </summary>
        private DateTime _dt_criacao;
        private DateTime _dt_alteracao;
        private string _criado_por;
        private string _alterado_por;
        /// <summary>
        /// uf is stored apart from fk_cod_cida, and nothing checks that the two agree.
        /// </summary>
        private string _uf;
        /// <summary>
        /// percent_comissao has no range check, so values such as 150 or -5 are accepted; the class
        /// itself does not fix whether 5 means five percent or five hundred.
        /// </summary>
        private double _percent_comissao;
        private string _nome_banco;
        /// <summary>
        /// Bank data is split into number and check-digit strings, stored as given, with no digit
        /// validation.
        /// </summary>
        private string _agencia;
        private string _agencia_digito;
        private string _conta;
        private string _conta_digito;
        /// <summary>
        /// tp_comissao and fk_id_comissao are set independently, and neither one changes
        /// percent_comissao.
        /// </summary>
        private string _tp_comissao;
        private int? _fk_id_comissao;
        private string _numero;
        private string _complemento;

        /// <summary>
        /// Leaves the nullable ids and dates null, percent_comissao at 0, the audit dates at
        /// DateTime.MinValue and all strings null.
        /// </summary>
        public Representante()
        {
        }

        public int? cod_vendedor
        {
            get { return _cod_vendedor; }
            set { _cod_vendedor = value; }
        }

        public string nome_vendedor
        {
            get { return _nome_vendedor; }
            set { _nome_vendedor = value; }
        }

        public string tipo_vendedor
        {
            get { return _tipo_vendedor; }
            set { _tipo_vendedor = value; }
        }

        public string cnpj_rg
        {
            get { return _cnpj_rg; }
            set { _cnpj_rg = value; }
        }

        public string desativado
        {
            get { return _desativado; }
            set { _desativado = value; }
        }

        public string gerente
        {
            get { return _gerente; }
            set { _gerente = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public DateTime? data_pagto_ini
        {
            get { return _data_pagto_ini; }
            set { _data_pagto_ini = value; }
        }

        public DateTime? data_pagto_fim
        {
            get { return _data_pagto_fim; }
            set { _data_pagto_fim = value; }
        }

        public DateTime? data_vencto_ini
        {
            get { return _data_vencto_ini; }
            set { _data_vencto_ini = value; }
        }

        public DateTime? data_vencto_fim
        {
            get { return _data_vencto_fim; }
            set { _data_vencto_fim = value; }
        }

        public string ie_rg
        {
            get { return _ie_rg; }
            set { _ie_rg = value; }
        }

        public string nome_abreviado
        {
            get { return _nome_abreviado; }
            set { _nome_abreviado = value; }
        }

        public string nome_completo
        {
            get { return _nome_completo; }
            set { _nome_completo = value; }
        }

        public string endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public string bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        public string cep
        {
            get { return _cep; }
            set { _cep = value; }
        }

        public string fk_cod_cida
        {
            get { return _fk_cod_cida; }
            set { _fk_cod_cida = value; }
        }

        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }

        public string telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }

        public string ddd_cel
        {
            get { return _ddd_cel; }
            set { _ddd_cel = value; }
        }

        public string telefone_cel
        {
            get { return _telefone_cel; }
            set { _telefone_cel = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public DateTime dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }

        public double percent_comissao
        {
            get { return _percent_comissao; }
            set { _percent_comissao = value; }
        }

        public string nome_banco
        {
            get { return _nome_banco; }
            set { _nome_banco = value; }
        }

        public string agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }

        public string agencia_digito
        {
            get { return _agencia_digito; }
            set { _agencia_digito = value; }
        }

        public string conta
        {
            get { return _conta; }
            set { _conta = value; }
        }

        public string conta_digito
        {
            get { return _conta_digito; }
            set { _conta_digito = value; }
        }

        public string tp_comissao
        {
            get { return _tp_comissao; }
            set { _tp_comissao = value; }
        }

        public int? fk_id_comissao
        {
            get { return _fk_id_comissao; }
            set { _fk_id_comissao = value; }
        }

        /// <summary>
        /// The street number is text, so values with letters or without a number can be stored.
        /// </summary>
        public string numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public string complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }
    }
}
