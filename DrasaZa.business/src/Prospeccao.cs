/*
 * Holds one Prospeccao record as plain get/set properties over private fields. No setter validates
 * or converts anything, so any value, including null, is stored and returned as given. Besides the
 * record's own data (documents, address, three DDD/telefone pairs, convenio/plano data, audit
 * fields), it carries the DtFiltro and DtPeriodo date pairs and relacao_* strings next to that
 * data. The only logic is in the two keyed constructors, which preset CodProspeccao and
 * CodCliente; everything else is filled and read by callers.
 */
using System;
using System.Data.SqlClient;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] makes formatters that honour it write out every private field below, filter
    /// dates included, so any field added here becomes part of the serialized form.
    /// </summary>
    [Serializable]
    public class Prospeccao
    {
        //*** DECLARAÇÃO DE VARIÁVEIS OU ESPAÇO DE MEMÓRIA ***
        private int _fkCodEmp = 0;
        /// <summary>
        /// Nullable keys: null, not zero, means the identifier has not been set, unlike _fkCodEmp,
        /// which is a plain int and starts at 0.
        /// </summary>
        private int? _codProspeccao = null;
        private int? _codCliente = null;
        private string _codIdentificador = null;
        private string _nomeProspeccao = null;
        private string _razaoSocialProspeccao = null;
        private string _cpfCnpjProspeccao = null;
        private string _rgIeProspeccao = null;
        private string _tipoProspeccao = null;
        private string _tipoGenero = null;
        private string _endereco = null;
        private string _numero = null;
        private string _complemento = null;
        private string _bairro = null;
        private string _cep = null;
        private string _fkCodCidade = null;
        private string _nomeCidade = null;
        private string _uf = null;
        private string _codPais = null;
        private string _nomePais = null;
        private string _ddd1 = null;
        private string _telefone1 = null;
        private string _ddd2 = null;
        private string _telefone2 = null;
        private string _ddd3 = null;
        private string _telefone3 = null;
        private string _email = null;
        private string _convenio = null;
        private string _plano = null;
        private string _nrCarteira = null;
        private DateTime? _dtValidade = null;
        private string _indicacao = null;
        private string _profissao = null;
        private DateTime? _dataNascimento = null;
        /// <summary>
        /// Non-nullable, so until assigned these read DateTime.MinValue rather than null, and
        /// callers cannot tell an unset date from that value.
        /// </summary>
        private DateTime _dtCriacao;
        private DateTime _dtAlteracao;
        private string _criadoPor = null;
        private string _alteradoPor = null;
        private string _flagInclusao = null;
        private string _usuarioCriacao = null;
        private string _usuarioAlteracao = null;
        /// <summary>
        /// These fields have no initializer, but string fields default to null, so they start out
        /// exactly like the '= null' fields above.
        /// </summary>
        private string _Observacao;
        private string _relacaoComplementoContato;
        private string _codVendendor;
        private string _statusProspeccao;
        private string _Relacao_dsc_atendimento;
        /// <summary>
        /// The relacao_* dates are kept as strings, so no parsing or format check happens here;
        /// whatever text is assigned comes back unchanged.
        /// </summary>
        private string _Relacao_dt_retorno;
        private string _Relacao_dt_atendimento;
        private string _Relacao_status_atendimento;
        private string _aniversariantes;
        private string _ativo;

        /// <summary>
        /// Nullable date bounds; null leaves that side unset. Nothing here compares the two sides
        /// of a pair, so an initial date later than the final one is accepted.
        /// </summary>
        private DateTime? _dt_Filtro_inicial = null;
        private DateTime? _dt_Filtro_final = null;
        private DateTime? _dt_Periodo_inicio_cadastro = null;
        private DateTime? _dt_Periodo_fim_cadastro = null;
        private string _contatoProspeccao = null;

        private string _caminho_foto = null;

        /// <summary>
        /// Values are fixed at 1, 2 and 3, so casting a member to int gives a stable number; no
        /// field in this class has this type.
        /// </summary>
        public enum FlagContato
        {
            Incluir = 1,
            Alterar = 2,
            Excluir = 3
        }

        public Prospeccao() { }

        /// <summary>
        /// Assigns the key only when a value is passed; since the field already starts null, new
        /// Prospeccao(null) yields the same state as new Prospeccao().
        /// </summary>
        public Prospeccao(Int32? iCodProspeccao) { if (iCodProspeccao != null) _codProspeccao = iCodProspeccao; }
        /// <summary>
        /// The second argument fills CodProspeccao, not ContatoProspeccao: new Prospeccao(10, 25)
        /// gives CodCliente 10 and CodProspeccao 25, and a null for either leaves that key null.
        /// </summary>
        public Prospeccao(Int32? iCodClie, Int32? iCodContato) { if (iCodClie != null) _codCliente = iCodClie; if (iCodContato != null) _codProspeccao = iCodContato; }

        /// <summary>
        /// Plain int, so it defaults to 0 and can never be null, unlike CodProspeccao and
        /// CodCliente.
        /// </summary>
        public int FkCodEmp
        {
            get { return _fkCodEmp; }
            set { _fkCodEmp = value; }
        }

        public int? CodProspeccao
        {
            get { return _codProspeccao; }
            set { _codProspeccao = value; }
        }

        public int? CodCliente
        {
            get { return _codCliente; }
            set { _codCliente = value; }
        }

        public string CodIdentificador
        {
            get { return _codIdentificador; }
            set { _codIdentificador = value; }
        }

        public string NomeProspeccao
        {
            get { return _nomeProspeccao; }
            set { _nomeProspeccao = value; }
        }

        public string RazaoSocialProspeccao
        {
            get { return _razaoSocialProspeccao; }
            set { _razaoSocialProspeccao = value; }
        }

        public string CpfCnpjProspeccao
        {
            get { return _cpfCnpjProspeccao; }
            set { _cpfCnpjProspeccao = value; }
        }

        public string RgIeProspeccao
        {
            get { return _rgIeProspeccao; }
            set { _rgIeProspeccao = value; }
        }

        public string TipoProspeccao
        {
            get { return _tipoProspeccao; }
            set { _tipoProspeccao = value; }
        }

        public string TipoGenero
        {
            get { return _tipoGenero; }
            set { _tipoGenero = value; }
        }
         

        public string Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        public string Bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        public string Cep
        {
            get { return _cep; }
            set { _cep = value; }
        }

        public string FkCodCidade
        {
            get { return _fkCodCidade; } 
            set { _fkCodCidade = value; }
        }

        public string NomeCidade
        {
            get { return _nomeCidade; }
            set { _nomeCidade = value; }
        }

        public string Uf
        {
            get { return _uf; }
            set { _uf = value; }
        }

        public string CodPais
        {
            get { return _codPais; }
            set { _codPais = value; }
        }

        public string NomePais
        {
            get { return _nomePais; }
            set { _nomePais = value; }
        }

        public string Ddd1
        {
            get { return _ddd1; }
            set { _ddd1 = value; }
        }

        public string Telefone1
        {
            get { return _telefone1; }
            set { _telefone1 = value; }
        }

        public string Ddd2
        {
            get { return _ddd2; }
            set { _ddd2 = value; }
        }

        public string Telefone2
        {
            get { return _telefone2; }
            set { _telefone2 = value; }
        }

        public string Ddd3
        {
            get { return _ddd3; }
            set { _ddd3 = value; }
        }

        public string Telefone3
        {
            get { return _telefone3; }
            set { _telefone3 = value; }
        }

        public string Convenio
        {
            get { return _convenio; }
            set { _convenio = value; }
        }

        public string Plano
        {
            get { return _plano; }
            set { _plano = value; }
        }

        public string NrCarteira
        {
            get { return _nrCarteira; }
            set { _nrCarteira = value; }
        }

        public DateTime? DtValidade
        {
            get { return _dtValidade; }
            set { _dtValidade = value; }
        }

        public string Indicacao
        {
            get { return _indicacao; }
            set { _indicacao = value; }
        }

        public string Profissao
        {
            get { return _profissao; }
            set { _profissao = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public DateTime DtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        public DateTime DtAlteracao
        {
            get { return _dtAlteracao; }
            set { _dtAlteracao = value; }
        }

        public string CriadoPor
        {
            get { return _criadoPor; }
            set { _criadoPor = value; }
        }

        public string AlteradoPor
        {
            get { return _alteradoPor; }
            set { _alteradoPor = value; }
        }
        public string FlagInclusao
        {
            get { return _flagInclusao; }
            set { _flagInclusao = value; }
        }

        public string UsuarioCriacao
        {
            get { return _usuarioCriacao; }
            set { _usuarioCriacao = value; }

        }
        public string UsuarioAlteracao
        {
            get { return _usuarioAlteracao; }
            set { _usuarioAlteracao = value; }
        }

        public string Observacao { get => _Observacao; set => _Observacao = value; }
        public string RelacaoComplementoContato { get => _relacaoComplementoContato; set => _relacaoComplementoContato = value; }

        /// <summary>
        /// Backed by _dataNascimento, so the property and field names differ; search for both when
        /// tracing this value.
        /// </summary>
        public DateTime? DtNascimento { get => _dataNascimento; set => _dataNascimento = value; }

        /// <summary>
        /// These lower-case property names are what reflection and name-based binding see, not the
        /// names of their backing fields.
        /// </summary>
        public string relacao_dsc_atendimento { get => _Relacao_dsc_atendimento; set => _Relacao_dsc_atendimento = value; }
        public string relacao_dt_retorno { get => _Relacao_dt_retorno; set => _Relacao_dt_retorno = value; }
        public string relacao_dt_atendimento { get => _Relacao_dt_atendimento; set => _Relacao_dt_atendimento = value; }
        public string relacao_status_atendimento { get => _Relacao_status_atendimento; set => _Relacao_status_atendimento = value; }
        public string aniversariantes { get => _aniversariantes; set => _aniversariantes = value; }
        public string ativo { get => _ativo; set => _ativo = value; }
        public string CodVendendor { get => _codVendendor; set => _codVendendor = value; }
        public string StatusProspeccao { get => _statusProspeccao; set => _statusProspeccao = value; }
        /// <summary>
        /// Nullable like the period pair below; no order between DtFiltroInicial and DtFiltroFinal
        /// is enforced.
        /// </summary>
        public DateTime? DtFiltroInicial { get => _dt_Filtro_inicial; set => _dt_Filtro_inicial = value; }
        public DateTime? DtFiltroFinal { get => _dt_Filtro_final; set => _dt_Filtro_final = value; }
        public string ContatoProspeccao { get => _contatoProspeccao; set => _contatoProspeccao = value; }

        public DateTime? DtPeriodoInicioCadastro { get => _dt_Periodo_inicio_cadastro; set => _dt_Periodo_inicio_cadastro = value; }
        public DateTime? DtPeriodoFimCadastro { get => _dt_Periodo_fim_cadastro; set => _dt_Periodo_fim_cadastro = value; }

        /// <summary>
        /// Stores text only; nothing here checks or opens what the value points to.
        /// </summary>
        public string caminho_foto { get => _caminho_foto; set => _caminho_foto = value; }
    }
}
