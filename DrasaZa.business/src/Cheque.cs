/*
 * Holds one cheque record with its bank details, contact numbers, dates, status strings and
 * amount. It also links the cheque to a cheque group, a company and a bank entry. All members are
 * properties over private fields with no logic, so no field is computed from or checked against
 * another. Amounts mix types: valor and valorChequeGrupo are double, while valor_pago,
 * valor_juros, valor_desconto and valor_adicional are decimal. Combining the two kinds therefore
 * needs an explicit cast.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] includes every private field, including the later ones declared beside their
    /// properties, so all of them become part of the serialized shape.
    /// </summary>
    [Serializable]
    public class Cheque
    {
        /// <summary>
        /// agencia, conta, dig_agencia, dig_conta and num_cheque are strings, so leading zeros and
        /// non-digit characters are kept exactly as assigned.
        /// </summary>
        private string _agencia;
        private string _celular;
        private string _complemento;
        private string _conta;
        private string _criado_por;
        /// <summary>
        /// data_Deposito and data_Deposito1 are nullable and start null. They match
        /// depositante/depositante1 and devolvido/devolvido1 by suffix, but the class does not tie
        /// these pairs together.
        /// </summary>
        private DateTime? _data_Deposito;
        private DateTime? _data_Deposito1;
        /// <summary>
        /// data_cadastro and data_cheque are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null. Test for that value before treating one as a real
        /// date.
        /// </summary>
        private DateTime _data_cadastro;
        private DateTime _data_cheque;
        /// <summary>
        /// data_cheque_inicio and data_cheque_fim are nullable and independent of each other and of
        /// data_cheque. Nothing here checks their order.
        /// </summary>
        private DateTime? _data_cheque_fim;
        private DateTime? _data_cheque_inicio;
        private string _ddd;
        private string _ddd_celular;
        private string _depositante;
        private string _depositante1;
        /// <summary>
        /// devolvido, devolvido1, status, vinculado and tipo_doc are strings with no set of allowed
        /// values defined in this class.
        /// </summary>
        private string _devolvido;
        private string _devolvido1;
        private string _dig_agencia;
        private string _dig_conta;
        private string _documento;
        private string _dsc_empresa;
        private string _dsc_tipocheque;
        /// <summary>
        /// Links such as fk_cheque_grupo, fk_cod_emp and fk_seq_banco are int?, where null means
        /// not set. fk_cod_cc and fk_sub_cod_cc are strings instead.
        /// </summary>
        private int? _fk_cheque_grupo;
        private string _fk_cod_cc;
        private int? _fk_cod_emp;
        private int? _fk_seq_banco;
        private string _fk_sub_cod_cc;
        /// <summary>
        /// flagEstornadoDev is int? and so has a null state besides its numbers.
        /// ChequeGrupo.flagEstornado is a plain int, so copying between them needs a cast and a
        /// choice for null.
        /// </summary>
        private int? _flagEstornadoDev;
        /// <summary>
        /// id is int? and starts null, so a freshly built object has no id until one is assigned.
        /// </summary>
        private int? _id;
        private string _nome_banco;
        private string _num_cheque;
        private string _status;
        private string _telefone;
        private int? _tipoCheque;
        private string _tipo_doc;
        private string _titular;
        private string _usuario_exclusao;
        /// <summary>
        /// valor is double, while valor_pago and the other decimal amounts are separate. Summing
        /// them, for example valor minus valor_pago, needs (decimal)valor or a double conversion
        /// first.
        /// </summary>
        private double _valor;
        /// <summary>
        /// valorChequeGrupo is stored as given and is never derived here from the cheques in the
        /// group.
        /// </summary>
        private double _valorChequeGrupo;
        private string _vinculado;

        public Cheque()
        {
        }

        public string agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }

        public string celular
        {
            get { return _celular; }
            set { _celular = value; }
        }

        public string complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        public string conta
        {
            get { return _conta; }
            set { _conta = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime? data_Deposito
        {
            get { return _data_Deposito; }
            set { _data_Deposito = value; }
        }

        public DateTime? data_Deposito1
        {
            get { return _data_Deposito1; }
            set { _data_Deposito1 = value; }
        }

        public DateTime data_cadastro
        {
            get { return _data_cadastro; }
            set { _data_cadastro = value; }
        }

        public DateTime data_cheque
        {
            get { return _data_cheque; }
            set { _data_cheque = value; }
        }

        public DateTime? data_cheque_fim
        {
            get { return _data_cheque_fim; }
            set { _data_cheque_fim = value; }
        }

        public DateTime? data_cheque_inicio
        {
            get { return _data_cheque_inicio; }
            set { _data_cheque_inicio = value; }
        }

        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }

        public string ddd_celular
        {
            get { return _ddd_celular; }
            set { _ddd_celular = value; }
        }

        public string depositante
        {
            get { return _depositante; }
            set { _depositante = value; }
        }

        public string depositante1
        {
            get { return _depositante1; }
            set { _depositante1 = value; }
        }

        public string devolvido
        {
            get { return _devolvido; }
            set { _devolvido = value; }
        }

        public string devolvido1
        {
            get { return _devolvido1; }
            set { _devolvido1 = value; }
        }

        public string dig_agencia
        {
            get { return _dig_agencia; }
            set { _dig_agencia = value; }
        }

        public string dig_conta
        {
            get { return _dig_conta; }
            set { _dig_conta = value; }
        }

        public string documento
        {
            get { return _documento; }
            set { _documento = value; }
        }

        public string dsc_empresa
        {
            get { return _dsc_empresa; }
            set { _dsc_empresa = value; }
        }

        public string dsc_tipocheque
        {
            get { return _dsc_tipocheque; }
            set { _dsc_tipocheque = value; }
        }

        public int? fk_cheque_grupo
        {
            get { return _fk_cheque_grupo; }
            set { _fk_cheque_grupo = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_seq_banco
        {
            get { return _fk_seq_banco; }
            set { _fk_seq_banco = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        public int? flagEstornadoDev
        {
            get { return _flagEstornadoDev; }
            set { _flagEstornadoDev = value; }
        }

        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string nome_banco
        {
            get { return _nome_banco; }
            set { _nome_banco = value; }
        }

        public string num_cheque
        {
            get { return _num_cheque; }
            set { _num_cheque = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }

        public int? tipoCheque
        {
            get { return _tipoCheque; }
            set { _tipoCheque = value; }
        }

        public string tipo_doc
        {
            get { return _tipo_doc; }
            set { _tipo_doc = value; }
        }

        public string titular
        {
            get { return _titular; }
            set { _titular = value; }
        }

        public string usuario_exclusao
        {
            get { return _usuario_exclusao; }
            set { _usuario_exclusao = value; }
        }

        public double valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public double valorChequeGrupo
        {
            get { return _valorChequeGrupo; }
            set { _valorChequeGrupo = value; }
        }

        public string vinculado
        {
            get { return _vinculado; }
            set { _vinculado = value; }
        }

        /// <summary>
        /// selecionar is a plain bool that defaults to false and has no null state.
        /// </summary>
        private bool _selecionar;

        public bool selecionar
        {
            get { return _selecionar; }
            set { _selecionar = value; }
        }

        /// <summary>
        /// num_parc is a plain int starting at 0, so an unset value cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private int _num_parc;

        public int num_parc
        {
            get { return _num_parc; }
            set { _num_parc = value; }
        }

        /// <summary>
        /// cod_pessoa and situacao are int?, where null means not set.
        /// </summary>
        private int? _cod_pessoa;

        public int? cod_pessoa
        {
            get { return _cod_pessoa; }
            set { _cod_pessoa = value; }
        }

        private int? _situacao;

        public int? situacao
        {
            get { return _situacao; }
            set { _situacao = value; }
        }

        private string _observacao;

        public string observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// The four decimal amounts start at 0m and are independent of valor. No total or balance
        /// is computed from them here, so 100m paid with 5m interest still leaves valor unchanged.
        /// </summary>
        private decimal _valor_pago;

        public decimal valor_pago
        {
            get { return _valor_pago; }
            set { _valor_pago = value; }
        }

        private decimal _valor_juros;

        public decimal valor_juros
        {
            get { return _valor_juros; }
            set { _valor_juros = value; }
        }

        private decimal _valor_desconto;

        public decimal valor_desconto
        {
            get { return _valor_desconto; }
            set { _valor_desconto = value; }
        }

        private decimal _valor_adicional;

        public decimal valor_adicional
        {
            get { return _valor_adicional; }
            set { _valor_adicional = value; }
        }

        /// <summary>
        /// fk_usuario_alteracao is int?, so it stays null until assigned.
        /// </summary>
        private int? _fk_usuario_alteracao;

        public int? fk_usuario_alteracao
        {
            get { return _fk_usuario_alteracao; }
            set { _fk_usuario_alteracao = value; }
        }
    }
}
