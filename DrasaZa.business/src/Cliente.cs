/*
 * Holds one Cliente record as a flat set of values that other code fills and reads. The fields are
 * text, integer, nullable integer, floating-point, date and flag values, grouped by name prefix
 * and suffix, such as the comr, entr and fatr groups and the relacao_ group. Every property passes
 * straight through to its private backing field, with no validation, conversion, defaulting or
 * change notification, so the next reader gets exactly what a caller stored. Apart from the
 * initialized code array, a new instance starts with each field at its type default: null strings
 * and nullables, 0 for int and double, false for bool and DateTime.MinValue for the two plain
 * DateTime fields. Because the class is marked Serializable, formatter-based serialization writes
 * every instance field, public or private, so the field names, not the property names, define the
 * stored shape.
 */
namespace DrasaZa.business {
    using System;
    
    /// <summary>
    /// Classe de entidade Cliente (TABLE)
    /// </summary>				
    [Serializable()]
    public class Cliente {
        /// <summary>
        /// This is an instance field, so each new Cliente builds its own three-element array.
        /// Because the field is public and arrays are mutable, a caller can replace the array or
        /// any element, and the change affects only that instance. The indIEDest setter never
        /// consults this array, so the class does not enforce membership in it. The array is
        /// serialized with the record, and formatter-based deserialization restores it from the
        /// stream rather than rerunning this initializer.
        /// </summary>
        public string[] indicador_ie_destinatario = { "1", "2", "9" };
        /// <summary>
        /// Enumerador de operação sobre contato
        /// </summary>
        public enum flag_contato {
            /// <summary>
            /// Numbering starts at 1, so default(flag_contato), which is 0, is not a named member.
            /// A zero from an uninitialized variable or from a cast such as (flag_contato)0
            /// compares unequal to Incluir, and Enum.IsDefined reports it as undefined.
            /// </summary>
            Incluir = 1,
            /// <summary>
            /// Each value is written explicitly, so reordering or inserting members does not
            /// renumber the existing ones; casting the integer 2 to this type always gives Alterar.
            /// </summary>
            Alterar = 2,
            /// <summary>
            /// Casting an integer above 3, for example (flag_contato)4, still compiles and runs.
            /// The result matches none of these members, and ToString prints it as the bare number.
            /// </summary>
            Excluir = 3
        }
        #region [ Atributos ]
        /// <summary>
        /// This is the only plain int field, so it cannot express an absent value: an instance that
        /// was never assigned reports 0, which looks the same as a stored 0.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// Nullable, so a new instance has no code at all. HasValue separates that state from a
        /// stored 0, and reading Value while it is null throws InvalidOperationException.
        /// </summary>
        private Nullable<int> _cod_clie;
        private string _nome_fant_clie;
        private string _razao_soc_clie;
        /// <summary>
        /// Held as text, so punctuation and leading zeros are kept exactly as assigned; nothing
        /// here strips characters or checks digits.
        /// </summary>
        private string _cpf_cnpj_clie;
        private string _rg_ie_clie;
        private string _tipo_clie;
        /// <summary>
        /// The comr, entr and fatr groups repeat the same address and phone layout. Each field is
        /// stored on its own, and nothing in the class copies one group into another, so filling
        /// one group leaves the other two null.
        /// </summary>
        private string _endereco_comr;
        private string _bairro_comr;
        private string _cep_comr;
        /// <summary>
        /// Held as a string, while other key-style fields such as _fk_cod_pgto are
        /// Nullable&lt;int&gt;. Text keeps leading zeros, so "01" and "1" stay distinct values
        /// whenever a caller compares them.
        /// </summary>
        private string _fk_cod_cida_comr;
        private string _ddd_comr;
        private string _telefone_comr;
        private string _fax_comr;
        private string _endereco_entr;
        private string _bairro_entr;
        private string _cep_entr;
        private string _fk_cod_cida_entr;
        private string _ddd_entr;
        private string _telefone_entr;
        private string _fax_entr;
        private string _endereco_fatr;
        private string _bairro_fatr;
        private string _cep_fatr;
        private string _fk_cod_cida_fatr;
        private string _ddd_fatr;
        private string _telefone_fatr;
        private string _fax_fatr;
        /// <summary>
        /// _contato and _contato1, like _email and _email1 below, are separate slots; setting one
        /// never fills or clears the other.
        /// </summary>
        private string _contato;
        private string _contato1;
        private string _email;
        private string _email1;
        /// <summary>
        /// These two keys are strings, so both null and an empty string are possible and remain
        /// distinct after a round trip through the properties.
        /// </summary>
        private string _fk_cod_transp;
        private string _fk_cod_vendedor;
        private Nullable<int> _fk_cod_pgto;
        /// <summary>
        /// Stored as text rather than bool, so the class never decides which text means active or
        /// inactive; any value, including null, is kept as given.
        /// </summary>
        private string _desativado;
        /// <summary>
        /// A plain DateTime cannot be null, so a never-assigned value reads as DateTime.MinValue.
        /// Code that must detect a missing date has to test for that value, unlike the
        /// Nullable&lt;DateTime&gt; fields further down, which start as null.
        /// </summary>
        private DateTime _dt_criacao;
        private DateTime _dt_alteracao;
        /// <summary>
        /// _criado_por and _alterado_por are separate from _usuario_criacao and _usuario_alteracao
        /// further down; nothing keeps the two pairs in step.
        /// </summary>
        private string _criado_por;
        private string _alterado_por;
        /// <summary>
        /// These are free text with no length or case check; a value of any length is stored
        /// unchanged.
        /// </summary>
        private string _uf_res;
        private string _uf_com;
        private string _uf_fat;
        private string _flag_inclusao;
        /// <summary>
        /// These are binary floating-point values. A total built by repeated addition can miss an
        /// exact decimal, for example 0.1 + 0.2 gives 0.30000000000000004, so exact equality tests
        /// on such totals can fail. The default of 0 cannot mark an unknown total.
        /// </summary>
        private double _tot_dupl_em_aberto;
        private double _tot_dupl_vencidas;
        /// <summary>
        /// Nothing here keeps _menor_compra at or below _maior_compra, or ties either one to its
        /// _nf_ string; each of the four fields is set separately.
        /// </summary>
        private double _menor_compra;
        private double _maior_compra;
        private string _nf_menor_compra;
        private string _nf_maior_compra;
        private string _usuario_criacao;
        private string _usuario_alteracao;
        private string _nome_cida;
        private string _flag_NFE;
        private string _numero;
        private string _complemento;
        /// <summary>
        /// _cod_pais and _nome_pais are independent; assigning a code does not look up or change
        /// the name.
        /// </summary>
        private string _cod_pais;
        private string _nome_pais;
        private string _numr_fatr;
        private string _numr_entr;
        /// <summary>
        /// _suframa and _inscricao_suframa are separate strings with no rule linking one to the
        /// other.
        /// </summary>
        private string _suframa;
        private string _inscricao_suframa;
        private Nullable<int> _fk_cod_plano;
        private string _reduzida;
        private string _desc_conta;
        /// <summary>
        /// Each relacao_ field holds a single string, so an instance carries at most one set of
        /// these values at a time. Handling several related rows means several assignments or
        /// several objects, arranged outside this class.
        /// </summary>
        private string _relacao_fk_seq_cod_produto;
        private string _relacao_cod_produto_clie;
        /// <summary>
        /// This is a string, not the flag_contato enum, and no conversion happens here, so storing
        /// "2" or "Alterar" reads back as exactly that text.
        /// </summary>
        private string _relacao_flag_contato;
        private string _relacao_cod_contato;
        private string _relacao_nome_contato;
        private string _relacao_ddd_contato;
        private string _relacao_telefone_contato;
        private string _relacao_email_contato;
        private string _relacao_ativo;
        private string _relacao_socio;
        private string _relacao_cpf_cnpj_contato;
        /// <summary>
        /// Stored unparsed, so "12,5" and "12.5" both stay as written; parsing, and the choice of
        /// decimal separator, is left to whoever reads the value.
        /// </summary>
        private string _relacao_perc_capital;
        private string _relacao_nome_banco_contato;
        private string _relacao_agencia_contato;
        private string _relacao_agencia_digito_contato;
        private string _relacao_conta_contato;
        private string _relacao_conta_digito_contato;
        private string _relacao_cod_prospeccao_contato;
        private string _relacao_nome_fant_ref_com;
        private string _relacao_telefone_ref_com;
        private string _relacao_nome_contato_ref_com;
        /// <summary>
        /// A double that defaults to 0, so an unset value and a value of zero cannot be told apart.
        /// </summary>
        private double _limite_credito;
        private string _complemento_entr;
        private string _complemento_fatr;
        private string _contato_entr;
        private string _contato_fatr;
        private string _email_entr;
        private string _email_fatr;
        /// <summary>
        /// These are separate from _cod_pais; an entr or fatr country code is never derived from
        /// it.
        /// </summary>
        private string _cod_pais_entr;
        private string _cod_pais_fatr;
        /// <summary>
        /// The two nullable keys are independent; nothing checks that the _fk_seq_sub_area value
        /// belongs with the _fk_seq_area value, and either can be null alone.
        /// </summary>
        private Nullable<int> _fk_seq_area;
        private Nullable<int> _fk_seq_sub_area;
        /// <summary>
        /// Bank fields are text, so leading zeros in an agency or account number survive, and each
        /// check-digit field is a separate string rather than part of the number.
        /// </summary>
        private string _nome_banco;
        private string _agencia;
        private string _agencia_digito;
        private string _conta;
        private string _conta_digito;
        private string _desativado_motivo;
        private Nullable<int> _fk_id_lista_preco;
        private string _cod_out_sist;
        private string _opt_simples;
        private string _email_financeiro;
        private string _historico;
        private string _busca_sped;
        /// <summary>
        /// Both dates may be null, and nothing enforces _dt_ini_sped being on or before
        /// _dt_fim_sped.
        /// </summary>
        private Nullable<DateTime> _dt_ini_sped;
        private Nullable<DateTime> _dt_fim_sped;
        /// <summary>
        /// The three municipality codes are stored apart from the fk_cod_cida_ and nome_cida_
        /// fields, and none is derived from another.
        /// </summary>
        private string _cod_municipio_entr;
        private string _cod_municipio_fatr;
        private string _cod_municipio_comr;
        private string _nome_cida_entr;
        private string _nome_cida_fatr;
        private string _cta_cont_reduzida;
        private string _inscr_municipal;
        private string _nfse_menor_compra;
        private string _nfse_maior_compra;
        /// <summary>
        /// These default to 0 and are not linked to the _nfse_ strings above them.
        /// </summary>
        private double _vlr_nfse_menor_compra;
        private double _vlr_nfse_maior_compra;
        private string _inf_adicionais;
        private string _relacao_complemento_contato;
        /// <summary>
        /// This is free text, so the class never checks it against indicador_ie_destinatario.
        /// </summary>
        private string _indIEDest;
        /// <summary>
        /// The code, name and document in this group are independent; changing _fk_cod_clie_resp
        /// does not refresh _razao_soc_clie_resp or _cpf_cnpj_clie_resp.
        /// </summary>
        private Nullable<int> _fk_cod_clie_resp;
        private string _razao_soc_clie_resp;
        private string _cpf_cnpj_clie_resp;
        private Nullable<DateTime> _dt_nasc_ativ;
        private string _Genero;
        /// <summary>
        /// The extra area code and phone pairs are stored separately from the comr, entr and fatr
        /// phones.
        /// </summary>
        private string _Ddd2;
        private string _Telefone2;
        private string _Ddd3;
        private string _Telefone3;
        private string _Convenio;
        private string _Plano;
        private string _NrCarteira;
        /// <summary>
        /// Null until assigned, unlike the plain DateTime fields.
        /// </summary>
        private Nullable<DateTime> _DtValidade;
        private string _Indicacao;
        private string _Profissao;
        private string _CliOrigem;
        private string _cnae;
        private Nullable<int> _fk_id_tipo_pagto;
        /// <summary>
        /// The only bool field; it starts false.
        /// </summary>
        private bool _aniversariantes;
        private string _consulta_simples;
        /// <summary>
        /// These nullable keys are independent of one another, and each starts null.
        /// </summary>
        private Nullable<int> _fk_adm_cli;
        private Nullable<int> _fk_grupo_emp;
        private string _com_faturamento;
        private Nullable<int> _CodProspeccao;
        private Nullable<int> _fk_cod_gerente;
        /// <summary>
        /// These are kept apart from the client-level _cpf_cnpj_clie, _rg_ie_clie and
        /// _razao_soc_clie fields, with no copying between the two sets.
        /// </summary>
        private string _cnpj_entr;
        private string _rg_ie_entr;
        private string _razao_soc_entr;
        #endregion
        #region [ Métodos de Acesso ]
        /// <summary>
        /// Campo [numr_entr]
        /// </summary>
        public string numr_entr {
            // Property order in this region differs from field order. The order has no effect on
            // behavior, and formatter-based serialization works from the fields, not from these
            // properties.
            get {
                return this._numr_entr;
            }
            set {
                // Like every setter in this class, this stores the reference as given, with no
                // null check, trimming or length limit. Null and "" therefore stay distinct, and a
                // later read returns the same string instance.
                this._numr_entr = value;
            }
        }
        /// <summary>
        /// Campo [numr_fatr]
        /// </summary>
        public string numr_fatr {
            get {
                return this._numr_fatr;
            }
            set {
                this._numr_fatr = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_emp]
        /// </summary>
        public int fk_cod_emp {
            get {
                // Returns 0 when nothing was assigned, because the backing int has no null state.
                return this._fk_cod_emp;
            }
            set {
                this._fk_cod_emp = value;
            }
        }
        /// <summary>
        /// Campo [cod_clie]
        /// </summary>
        public Nullable<int> cod_clie {
            get {
                // Returns null until assigned. On a new instance cod_clie.Value throws
                // InvalidOperationException, while cod_clie.GetValueOrDefault() returns 0.
                return this._cod_clie;
            }
            set {
                // Accepts a plain int through implicit conversion: cod_clie = 10 stores 10 with
                // HasValue true, and cod_clie = null clears it.
                this._cod_clie = value;
            }
        }
        /// <summary>
        /// Campo [nome_fant_clie]
        /// </summary>
        public string nome_fant_clie {
            get {
                return this._nome_fant_clie;
            }
            set {
                this._nome_fant_clie = value;
            }
        }
        /// <summary>
        /// Campo [razao_soc_clie]
        /// </summary>
        public string razao_soc_clie {
            get {
                return this._razao_soc_clie;
            }
            set {
                this._razao_soc_clie = value;
            }
        }
        /// <summary>
        /// Campo [cpf_cnpj_clie]
        /// </summary>
        public string cpf_cnpj_clie {
            get {
                return this._cpf_cnpj_clie;
            }
            set {
                this._cpf_cnpj_clie = value;
            }
        }
        /// <summary>
        /// Campo [rg_ie_clie]
        /// </summary>
        public string rg_ie_clie {
            get {
                return this._rg_ie_clie;
            }
            set {
                this._rg_ie_clie = value;
            }
        }
        /// <summary>
        /// Campo [tipo_clie]
        /// </summary>
        public string tipo_clie {
            get {
                return this._tipo_clie;
            }
            set {
                this._tipo_clie = value;
            }
        }
        /// <summary>
        /// Campo [endereco_comr]
        /// </summary>
        public string endereco_comr {
            get {
                return this._endereco_comr;
            }
            set {
                this._endereco_comr = value;
            }
        }
        /// <summary>
        /// Campo [bairro_comr]
        /// </summary>
        public string bairro_comr {
            get {
                return this._bairro_comr;
            }
            set {
                this._bairro_comr = value;
            }
        }
        /// <summary>
        /// Campo [cep_comr]
        /// </summary>
        public string cep_comr {
            get {
                return this._cep_comr;
            }
            set {
                this._cep_comr = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_cida_comr]
        /// </summary>
        public string fk_cod_cida_comr {
            get {
                return this._fk_cod_cida_comr;
            }
            set {
                // Stored as text; nothing here compares it with fk_cod_cida_entr or
                // fk_cod_cida_fatr.
                this._fk_cod_cida_comr = value;
            }
        }
        /// <summary>
        /// Campo [ddd_comr]
        /// </summary>
        public string ddd_comr {
            get {
                return this._ddd_comr;
            }
            set {
                this._ddd_comr = value;
            }
        }
        /// <summary>
        /// Campo [telefone_comr]
        /// </summary>
        public string telefone_comr {
            get {
                return this._telefone_comr;
            }
            set {
                this._telefone_comr = value;
            }
        }
        /// <summary>
        /// Campo [fax_comr]
        /// </summary>
        public string fax_comr {
            get {
                return this._fax_comr;
            }
            set {
                this._fax_comr = value;
            }
        }
        /// <summary>
        /// Campo [endereco_entr]
        /// </summary>
        public string endereco_entr {
            get {
                return this._endereco_entr;
            }
            set {
                // Writing an entr field leaves the matching comr and fatr fields untouched.
                this._endereco_entr = value;
            }
        }
        /// <summary>
        /// Campo [bairro_entr]
        /// </summary>
        public string bairro_entr {
            get {
                return this._bairro_entr;
            }
            set {
                this._bairro_entr = value;
            }
        }
        /// <summary>
        /// Campo [cep_entr]
        /// </summary>
        public string cep_entr {
            get {
                return this._cep_entr;
            }
            set {
                this._cep_entr = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_cida_entr]
        /// </summary>
        public string fk_cod_cida_entr {
            get {
                return this._fk_cod_cida_entr;
            }
            set {
                this._fk_cod_cida_entr = value;
            }
        }
        /// <summary>
        /// Campo [ddd_entr]
        /// </summary>
        public string ddd_entr {
            get {
                return this._ddd_entr;
            }
            set {
                this._ddd_entr = value;
            }
        }
        /// <summary>
        /// Campo [telefone_entr]
        /// </summary>
        public string telefone_entr {
            get {
                return this._telefone_entr;
            }
            set {
                this._telefone_entr = value;
            }
        }
        /// <summary>
        /// Campo [fax_entr]
        /// </summary>
        public string fax_entr {
            get {
                return this._fax_entr;
            }
            set {
                this._fax_entr = value;
            }
        }
        /// <summary>
        /// Campo [endereco_fatr]
        /// </summary>
        public string endereco_fatr {
            get {
                return this._endereco_fatr;
            }
            set {
                // Writing a fatr field leaves the matching comr and entr fields untouched.
                this._endereco_fatr = value;
            }
        }
        /// <summary>
        /// Campo [bairro_fatr]
        /// </summary>
        public string bairro_fatr {
            get {
                return this._bairro_fatr;
            }
            set {
                this._bairro_fatr = value;
            }
        }
        /// <summary>
        /// Campo [cep_fatr]
        /// </summary>
        public string cep_fatr {
            get {
                return this._cep_fatr;
            }
            set {
                this._cep_fatr = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_cida_fatr]
        /// </summary>
        public string fk_cod_cida_fatr {
            get {
                return this._fk_cod_cida_fatr;
            }
            set {
                this._fk_cod_cida_fatr = value;
            }
        }
        /// <summary>
        /// Campo [ddd_fatr]
        /// </summary>
        public string ddd_fatr {
            get {
                return this._ddd_fatr;
            }
            set {
                this._ddd_fatr = value;
            }
        }
        /// <summary>
        /// Campo [telefone_fatr]
        /// </summary>
        public string telefone_fatr {
            get {
                return this._telefone_fatr;
            }
            set {
                this._telefone_fatr = value;
            }
        }
        /// <summary>
        /// Campo [fax_fatr]
        /// </summary>
        public string fax_fatr {
            get {
                return this._fax_fatr;
            }
            set {
                this._fax_fatr = value;
            }
        }
        /// <summary>
        /// Campo [contato]
        /// </summary>
        public string contato {
            get {
                return this._contato;
            }
            set {
                this._contato = value;
            }
        }
        /// <summary>
        /// Campo [contato1]
        /// </summary>
        public string contato1 {
            get {
                return this._contato1;
            }
            set {
                this._contato1 = value;
            }
        }
        /// <summary>
        /// Campo [email]
        /// </summary>
        public string email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        /// <summary>
        /// Campo [email1]
        /// </summary>
        public string email1 {
            get {
                return this._email1;
            }
            set {
                this._email1 = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_transp]
        /// </summary>
        public string fk_cod_transp {
            get {
                return this._fk_cod_transp;
            }
            set {
                this._fk_cod_transp = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_vendedor]
        /// </summary>
        public string fk_cod_vendedor {
            get {
                return this._fk_cod_vendedor;
            }
            set {
                this._fk_cod_vendedor = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_pgto]
        /// </summary>
        public Nullable<int> fk_cod_pgto {
            get {
                // Returns null when unset, so arithmetic on it yields null unless the caller uses
                // GetValueOrDefault or checks HasValue first.
                return this._fk_cod_pgto;
            }
            set {
                this._fk_cod_pgto = value;
            }
        }
        /// <summary>
        /// Campo [desativado]
        /// </summary>
        public string desativado {
            get {
                // The getter returns the stored text; the class does not interpret it as true or
                // false.
                return this._desativado;
            }
            set {
                this._desativado = value;
            }
        }
        /// <summary>
        /// Campo [dt_criacao]
        /// </summary>
        public DateTime dt_criacao {
            get {
                // Returns DateTime.MinValue when never assigned; the getter does not substitute
                // the current time.
                return this._dt_criacao;
            }
            set {
                this._dt_criacao = value;
            }
        }
        /// <summary>
        /// Campo [dt_alteracao]
        /// </summary>
        public DateTime dt_alteracao {
            get {
                return this._dt_alteracao;
            }
            set {
                // DateTime assignment keeps the value's Kind, so a local and a UTC value with the
                // same ticks differ only by Kind after storage.
                this._dt_alteracao = value;
            }
        }
        /// <summary>
        /// Campo [criado_por]
        /// </summary>
        public string criado_por {
            get {
                return this._criado_por;
            }
            set {
                this._criado_por = value;
            }
        }
        /// <summary>
        /// Campo [alterado_por]
        /// </summary>
        public string alterado_por {
            get {
                return this._alterado_por;
            }
            set {
                this._alterado_por = value;
            }
        }
        /// <summary>
        /// Campo [uf_res]
        /// </summary>
        public string uf_res {
            get {
                return this._uf_res;
            }
            set {
                this._uf_res = value;
            }
        }
        /// <summary>
        /// Campo [uf_com]
        /// </summary>
        public string uf_com {
            get {
                return this._uf_com;
            }
            set {
                this._uf_com = value;
            }
        }
        /// <summary>
        /// Campo [uf_fat]
        /// </summary>
        public string uf_fat {
            get {
                return this._uf_fat;
            }
            set {
                this._uf_fat = value;
            }
        }
        /// <summary>
        /// Campo [flag_inclusao]
        /// </summary>
        public string flag_inclusao {
            get {
                return this._flag_inclusao;
            }
            set {
                this._flag_inclusao = value;
            }
        }
        /// <summary>
        /// Campo [tot_dupl_em_aberto]
        /// </summary>
        public double tot_dupl_em_aberto {
            get {
                // Returns 0.0 until set; the getter does not compute the total from any other
                // field.
                return this._tot_dupl_em_aberto;
            }
            set {
                this._tot_dupl_em_aberto = value;
            }
        }
        /// <summary>
        /// Campo [tot_dupl_vencidas]
        /// </summary>
        public double tot_dupl_vencidas {
            get {
                return this._tot_dupl_vencidas;
            }
            set {
                // No relation to tot_dupl_em_aberto is enforced; each total is set on its own.
                this._tot_dupl_vencidas = value;
            }
        }
        /// <summary>
        /// Campo [menor_compra]
        /// </summary>
        public double menor_compra {
            get {
                return this._menor_compra;
            }
            set {
                this._menor_compra = value;
            }
        }
        /// <summary>
        /// Campo [maior_compra]
        /// </summary>
        public double maior_compra {
            get {
                return this._maior_compra;
            }
            set {
                // No ordering is checked against menor_compra, so a smaller maior_compra is stored
                // as given.
                this._maior_compra = value;
            }
        }
        /// <summary>
        /// Campo [nf_menor_compra]
        /// </summary>
        public string nf_menor_compra {
            get {
                return this._nf_menor_compra;
            }
            set {
                this._nf_menor_compra = value;
            }
        }
        /// <summary>
        /// Campo [nf_maior_compra]
        /// </summary>
        public string nf_maior_compra {
            get {
                return this._nf_maior_compra;
            }
            set {
                this._nf_maior_compra = value;
            }
        }
        /// <summary>
        /// Campo [usuario_criacao]
        /// </summary>
        public string usuario_criacao {
            get {
                return this._usuario_criacao;
            }
            set {
                this._usuario_criacao = value;
            }
        }
        /// <summary>
        /// Campo [usuario_alteracao]
        /// </summary>
        public string usuario_alteracao {
            get {
                return this._usuario_alteracao;
            }
            set {
                this._usuario_alteracao = value;
            }
        }
        /// <summary>
        /// Campo [nome_cida]
        /// </summary>
        public string nome_cida {
            get {
                return this._nome_cida;
            }
            set {
                this._nome_cida = value;
            }
        }
        /// <summary>
        /// Campo [flag_NFE]
        /// </summary>
        public string flag_NFE {
            get {
                return this._flag_NFE;
            }
            set {
                this._flag_NFE = value;
            }
        }
        /// <summary>
        /// Campo [numero]
        /// </summary>
        public string numero {
            get {
                return this._numero;
            }
            set {
                this._numero = value;
            }
        }
        /// <summary>
        /// Campo [complemento]
        /// </summary>
        public string complemento {
            get {
                return this._complemento;
            }
            set {
                this._complemento = value;
            }
        }
        /// <summary>
        /// Campo [cod_pais]
        /// </summary>
        public string cod_pais {
            get {
                return this._cod_pais;
            }
            set {
                this._cod_pais = value;
            }
        }
        /// <summary>
        /// Campo [nome_pais]
        /// </summary>
        public string nome_pais {
            get {
                return this._nome_pais;
            }
            set {
                this._nome_pais = value;
            }
        }
        /// <summary>
        /// Campo [suframa]
        /// </summary>
        public string suframa {
            get {
                return this._suframa;
            }
            set {
                this._suframa = value;
            }
        }
        /// <summary>
        /// Campo [inscricao_suframa]
        /// </summary>
        public string inscricao_suframa {
            get {
                return this._inscricao_suframa;
            }
            set {
                this._inscricao_suframa = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_plano]
        /// </summary>
        public Nullable<int> fk_cod_plano {
            get {
                return this._fk_cod_plano;
            }
            set {
                this._fk_cod_plano = value;
            }
        }
        /// <summary>
        /// Campo [reduzida]
        /// </summary>
        public string reduzida {
            get {
                return this._reduzida;
            }
            set {
                this._reduzida = value;
            }
        }
        /// <summary>
        /// Campo [desc_conta]
        /// </summary>
        public string desc_conta {
            get {
                return this._desc_conta;
            }
            set {
                this._desc_conta = value;
            }
        }
        /// <summary>
        /// Campo [relacao_fk_seq_cod_produto]
        /// </summary>
        public string relacao_fk_seq_cod_produto {
            get {
                return this._relacao_fk_seq_cod_produto;
            }
            set {
                this._relacao_fk_seq_cod_produto = value;
            }
        }
        /// <summary>
        /// Campo [relacao_cod_produto_clie]
        /// </summary>
        public string relacao_cod_produto_clie {
            get {
                return this._relacao_cod_produto_clie;
            }
            set {
                this._relacao_cod_produto_clie = value;
            }
        }
        /// <summary>
        /// Campo [relacao_flag_contato]
        /// </summary>
        public string relacao_flag_contato {
            get {
                return this._relacao_flag_contato;
            }
            set {
                // The value stays text. To turn it into flag_contato, a caller must parse it; for
                // example, Enum.Parse on "3" gives Excluir.
                this._relacao_flag_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_cod_contato]
        /// </summary>
        public string relacao_cod_contato {
            get {
                return this._relacao_cod_contato;
            }
            set {
                this._relacao_cod_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_nome_contato]
        /// </summary>
        public string relacao_nome_contato {
            get {
                return this._relacao_nome_contato;
            }
            set {
                this._relacao_nome_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_ddd_contato]
        /// </summary>
        public string relacao_ddd_contato {
            get {
                return this._relacao_ddd_contato;
            }
            set {
                this._relacao_ddd_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_telefone_contato]
        /// </summary>
        public string relacao_telefone_contato {
            get {
                return this._relacao_telefone_contato;
            }
            set {
                this._relacao_telefone_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_email_contato]
        /// </summary>
        public string relacao_email_contato {
            get {
                return this._relacao_email_contato;
            }
            set {
                this._relacao_email_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_ativo]
        /// </summary>
        public string relacao_ativo {
            get {
                return this._relacao_ativo;
            }
            set {
                this._relacao_ativo = value;
            }
        }
        /// <summary>
        /// Campo [relacao_socio]
        /// </summary>
        public string relacao_socio {
            get {
                return this._relacao_socio;
            }
            set {
                this._relacao_socio = value;
            }
        }
        /// <summary>
        /// Campo [relacao_cpf_cnpj_contato]
        /// </summary>
        public string relacao_cpf_cnpj_contato {
            get {
                return this._relacao_cpf_cnpj_contato;
            }
            set {
                this._relacao_cpf_cnpj_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_perc_capital]
        /// </summary>
        public string relacao_perc_capital {
            get {
                return this._relacao_perc_capital;
            }
            set {
                // Returned exactly as stored; no numeric range or format is applied.
                this._relacao_perc_capital = value;
            }
        }
        /// <summary>
        /// Campo [relacao_nome_banco_contato]
        /// </summary>
        public string relacao_nome_banco_contato {
            get {
                return this._relacao_nome_banco_contato;
            }
            set {
                this._relacao_nome_banco_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_agencia_contato]
        /// </summary>
        public string relacao_agencia_contato {
            get {
                return this._relacao_agencia_contato;
            }
            set {
                this._relacao_agencia_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_agencia_digito_contato]
        /// </summary>
        public string relacao_agencia_digito_contato {
            get {
                return this._relacao_agencia_digito_contato;
            }
            set {
                this._relacao_agencia_digito_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_conta_contato]
        /// </summary>
        public string relacao_conta_contato {
            get {
                return this._relacao_conta_contato;
            }
            set {
                this._relacao_conta_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_conta_digito_contato]
        /// </summary>
        public string relacao_conta_digito_contato {
            get {
                return this._relacao_conta_digito_contato;
            }
            set {
                this._relacao_conta_digito_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_cod_prospeccao_contato]
        /// </summary>
        public string relacao_cod_prospeccao_contato {
            get {
                return this._relacao_cod_prospeccao_contato;
            }
            set {
                this._relacao_cod_prospeccao_contato = value;
            }
        }
        /// <summary>
        /// Campo [relacao_nome_fant_ref_com]
        /// </summary>
        public string relacao_nome_fant_ref_com {
            get {
                return this._relacao_nome_fant_ref_com;
            }
            set {
                this._relacao_nome_fant_ref_com = value;
            }
        }
        /// <summary>
        /// Campo [relacao_telefone_ref_com]
        /// </summary>
        public string relacao_telefone_ref_com {
            get {
                return this._relacao_telefone_ref_com;
            }
            set {
                this._relacao_telefone_ref_com = value;
            }
        }
        /// <summary>
        /// Campo [relacao_nome_contato_ref_com]
        /// </summary>
        public string relacao_nome_contato_ref_com {
            get {
                return this._relacao_nome_contato_ref_com;
            }
            set {
                this._relacao_nome_contato_ref_com = value;
            }
        }
        /// <summary>
        /// Campo [limite_credito]
        /// </summary>
        public double limite_credito {
            get {
                // Returns 0 when unset, the same as an explicit zero limit.
                return this._limite_credito;
            }
            set {
                this._limite_credito = value;
            }
        }
        /// <summary>
        /// Campo [email_financeiro]
        /// </summary>
        public string email_financeiro {
            get {
                return this._email_financeiro;
            }
            set {
                this._email_financeiro = value;
            }
        }
        /// <summary>
        /// Campo [complemento_entr]
        /// </summary>
        public string complemento_entr {
            get {
                return this._complemento_entr;
            }
            set {
                this._complemento_entr = value;
            }
        }
        /// <summary>
        /// Campo [complemento_fatr]
        /// </summary>
        public string complemento_fatr {
            get {
                return this._complemento_fatr;
            }
            set {
                this._complemento_fatr = value;
            }
        }
        /// <summary>
        /// Campo [contato_entr]
        /// </summary>
        public string contato_entr {
            get {
                return this._contato_entr;
            }
            set {
                this._contato_entr = value;
            }
        }
        /// <summary>
        /// Campo [contato_fatr]
        /// </summary>
        public string contato_fatr {
            get {
                return this._contato_fatr;
            }
            set {
                this._contato_fatr = value;
            }
        }
        /// <summary>
        /// Campo [email_entr]
        /// </summary>
        public string email_entr {
            get {
                return this._email_entr;
            }
            set {
                this._email_entr = value;
            }
        }
        /// <summary>
        /// Campo [email_fatr]
        /// </summary>
        public string email_fatr {
            get {
                return this._email_fatr;
            }
            set {
                this._email_fatr = value;
            }
        }
        /// <summary>
        /// Campo [cod_pais_entr]
        /// </summary>
        public string cod_pais_entr {
            get {
                return this._cod_pais_entr;
            }
            set {
                this._cod_pais_entr = value;
            }
        }
        /// <summary>
        /// Campo [cod_pais_fatr]
        /// </summary>
        public string cod_pais_fatr {
            get {
                return this._cod_pais_fatr;
            }
            set {
                this._cod_pais_fatr = value;
            }
        }
        /// <summary>
        /// Campo [fk_seq_area]
        /// </summary>
        public Nullable<int> fk_seq_area {
            get {
                return this._fk_seq_area;
            }
            set {
                // An int converts implicitly: fk_seq_area = 5 stores 5 with HasValue true, and
                // null clears it. Sub-area values are not affected.
                this._fk_seq_area = value;
            }
        }
        /// <summary>
        /// Campo [fk_seq_sub_area]
        /// </summary>
        public Nullable<int> fk_seq_sub_area {
            get {
                return this._fk_seq_sub_area;
            }
            set {
                this._fk_seq_sub_area = value;
            }
        }
        /// <summary>
        /// Campo [nome_banco]
        /// </summary>
        public string nome_banco {
            get {
                return this._nome_banco;
            }
            set {
                this._nome_banco = value;
            }
        }
        /// <summary>
        /// Campo [agencia]
        /// </summary>
        public string agencia {
            get {
                return this._agencia;
            }
            set {
                this._agencia = value;
            }
        }
        /// <summary>
        /// Campo [agencia_digito]
        /// </summary>
        public string agencia_digito {
            get {
                return this._agencia_digito;
            }
            set {
                this._agencia_digito = value;
            }
        }
        /// <summary>
        /// Campo [conta]
        /// </summary>
        public string conta {
            get {
                return this._conta;
            }
            set {
                this._conta = value;
            }
        }
        /// <summary>
        /// Campo [conta_digito]
        /// </summary>
        public string conta_digito {
            get {
                return this._conta_digito;
            }
            set {
                this._conta_digito = value;
            }
        }
        /// <summary>
        /// Campo [desativado_motivo]
        /// </summary>
        public string desativado_motivo {
            get {
                return this._desativado_motivo;
            }
            set {
                this._desativado_motivo = value;
            }
        }
        /// <summary>
        /// Campo [fk_id_lista_preco]
        /// </summary>
        public Nullable<int> fk_id_lista_preco {
            get {
                return this._fk_id_lista_preco;
            }
            set {
                this._fk_id_lista_preco = value;
            }
        }
        /// <summary>
        /// Campo [cod_out_sist]
        /// </summary>
        public string cod_out_sist {
            get {
                return this._cod_out_sist;
            }
            set {
                this._cod_out_sist = value;
            }
        }
        /// <summary>
        /// Campo [opt_simples]
        /// </summary>
        public string opt_simples {
            get {
                return this._opt_simples;
            }
            set {
                this._opt_simples = value;
            }
        }
        /// <summary>
        /// Campo [historico]
        /// </summary>
        public string historico {
            get {
                return this._historico;
            }
            set {
                this._historico = value;
            }
        }
        /// <summary>
        /// Campo [busca_sped]
        /// </summary>
        public string busca_sped {
            get {
                return this._busca_sped;
            }
            set {
                this._busca_sped = value;
            }
        }
        /// <summary>
        /// Campo [dt_ini_sped]
        /// </summary>
        public Nullable<DateTime> dt_ini_sped {
            get {
                // Returns null by default. The lifted comparison dt_ini_sped <= dt_fim_sped is
                // false whenever either side is null, so a range test written with these operators
                // rejects a record that lacks either date.
                return this._dt_ini_sped;
            }
            set {
                this._dt_ini_sped = value;
            }
        }
        /// <summary>
        /// Campo [dt_fim_sped]
        /// </summary>
        public Nullable<DateTime> dt_fim_sped {
            get {
                return this._dt_fim_sped;
            }
            set {
                // Any value is accepted, including one earlier than dt_ini_sped.
                this._dt_fim_sped = value;
            }
        }
        /// <summary>
        /// Campo [cod_municipio_entr]
        /// </summary>
        public string cod_municipio_entr {
            get {
                return this._cod_municipio_entr;
            }
            set {
                this._cod_municipio_entr = value;
            }
        }
        /// <summary>
        /// Campo [cod_municipio_fatr]
        /// </summary>
        public string cod_municipio_fatr {
            get {
                return this._cod_municipio_fatr;
            }
            set {
                this._cod_municipio_fatr = value;
            }
        }
        /// <summary>
        /// Campo [cod_municipio_comr]
        /// </summary>
        public string cod_municipio_comr {
            get {
                return this._cod_municipio_comr;
            }
            set {
                // Stored independently of fk_cod_cida_comr and nome_cida; setting one does not
                // update the others.
                this._cod_municipio_comr = value;
            }
        }
        /// <summary>
        /// Campo [nome_cida_entr]
        /// </summary>
        public string nome_cida_entr {
            get {
                return this._nome_cida_entr;
            }
            set {
                this._nome_cida_entr = value;
            }
        }
        /// <summary>
        /// Campo [nome_cida_fatr]
        /// </summary>
        public string nome_cida_fatr {
            get {
                return this._nome_cida_fatr;
            }
            set {
                this._nome_cida_fatr = value;
            }
        }
        /// <summary>
        /// Campo [cta_cont_reduzida]
        /// </summary>
        public string cta_cont_reduzida {
            get {
                return this._cta_cont_reduzida;
            }
            set {
                this._cta_cont_reduzida = value;
            }
        }
        /// <summary>
        /// Campo [inscr_municipal]
        /// </summary>
        public string inscr_municipal {
            get {
                return this._inscr_municipal;
            }
            set {
                this._inscr_municipal = value;
            }
        }
        /// <summary>
        /// Campo [nfse_menor_compra]
        /// </summary>
        public string nfse_menor_compra {
            get {
                return this._nfse_menor_compra;
            }
            set {
                this._nfse_menor_compra = value;
            }
        }
        /// <summary>
        /// Campo [nfse_maior_compra]
        /// </summary>
        public string nfse_maior_compra {
            get {
                return this._nfse_maior_compra;
            }
            set {
                this._nfse_maior_compra = value;
            }
        }
        /// <summary>
        /// Campo [vlr_nfse_menor_compra]
        /// </summary>
        public double vlr_nfse_menor_compra {
            get {
                return this._vlr_nfse_menor_compra;
            }
            set {
                // Stored as a double with no rounding to cents; for example, 10.005 is kept as the
                // nearest binary value.
                this._vlr_nfse_menor_compra = value;
            }
        }
        /// <summary>
        /// Campo [vlr_nfse_maior_compra]
        /// </summary>
        public double vlr_nfse_maior_compra {
            get {
                return this._vlr_nfse_maior_compra;
            }
            set {
                this._vlr_nfse_maior_compra = value;
            }
        }
        /// <summary>
        /// Campo [inf_adicionais]
        /// </summary>
        public string inf_adicionais {
            get {
                return this._inf_adicionais;
            }
            set {
                this._inf_adicionais = value;
            }
        }
        /// <summary>
        /// Campo [relacao_complemento_contato]
        /// </summary>
        public string relacao_complemento_contato {
            get {
                return this._relacao_complemento_contato;
            }
            set {
                this._relacao_complemento_contato = value;
            }
        }
        /// <summary>
        /// Campo [indIEDest]
        /// </summary>
        public string indIEDest {
            get {
                return this._indIEDest;
            }
            set {
                // Accepts any string, for example "3", even though that value is not in
                // indicador_ie_destinatario; no check runs here.
                this._indIEDest = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_clie_resp]
        /// </summary>
        public Nullable<int> fk_cod_clie_resp {
            get {
                return this._fk_cod_clie_resp;
            }
            set {
                // Changing the code here does not clear or reload razao_soc_clie_resp or
                // cpf_cnpj_clie_resp.
                this._fk_cod_clie_resp = value;
            }
        }
        /// <summary>
        /// Campo [razao_soc_clie_resp]
        /// </summary>
        public string razao_soc_clie_resp {
            get {
                return this._razao_soc_clie_resp;
            }
            set {
                this._razao_soc_clie_resp = value;
            }
        }
        /// <summary>
        /// Campo [cpf_cnpj_clie_resp]
        /// </summary>
        public string cpf_cnpj_clie_resp {
            get {
                return this._cpf_cnpj_clie_resp;
            }
            set {
                this._cpf_cnpj_clie_resp = value;
            }
        }
        /// <summary>
        /// Campo [dt_nasc_ativ]
        /// </summary>
        public Nullable<DateTime> dt_nasc_ativ {
            get {
                // Null until set; HasValue separates a missing date from any stored date.
                return this._dt_nasc_ativ;
            }
            set {
                this._dt_nasc_ativ = value;
            }
        }
        /// <summary>
        /// Campo [Genero]
        /// </summary>
        public string Genero {
            get {
                return this._Genero;
            }
            set {
                this._Genero = value;
            }
        }
        /// <summary>
        /// Campo [Ddd2]
        /// </summary>
        public string Ddd2 {
            get {
                return this._Ddd2;
            }
            set {
                this._Ddd2 = value;
            }
        }
        /// <summary>
        /// Campo [Telefone2]
        /// </summary>
        public string Telefone2 {
            get {
                return this._Telefone2;
            }
            set {
                this._Telefone2 = value;
            }
        }
        /// <summary>
        /// Campo [Ddd3]
        /// </summary>
        public string Ddd3 {
            get {
                return this._Ddd3;
            }
            set {
                this._Ddd3 = value;
            }
        }
        /// <summary>
        /// Campo [Telefone3]
        /// </summary>
        public string Telefone3 {
            get {
                return this._Telefone3;
            }
            set {
                this._Telefone3 = value;
            }
        }
        /// <summary>
        /// Campo [Convenio]
        /// </summary>
        public string Convenio {
            get {
                return this._Convenio;
            }
            set {
                this._Convenio = value;
            }
        }
        /// <summary>
        /// Campo [Plano]
        /// </summary>
        public string Plano {
            get {
                return this._Plano;
            }
            set {
                this._Plano = value;
            }
        }
        /// <summary>
        /// Campo [NrCarteira]
        /// </summary>
        public string NrCarteira {
            get {
                return this._NrCarteira;
            }
            set {
                this._NrCarteira = value;
            }
        }
        /// <summary>
        /// Campo [DtValidade]
        /// </summary>
        public Nullable<DateTime> DtValidade {
            get {
                // Null until set. Comparing DtValidade < DateTime.Today gives false while it is
                // null, so a null value is never reported as past that date.
                return this._DtValidade;
            }
            set {
                this._DtValidade = value;
            }
        }
        /// <summary>
        /// Campo [Indicacao]
        /// </summary>
        public string Indicacao {
            get {
                return this._Indicacao;
            }
            set {
                this._Indicacao = value;
            }
        }
        /// <summary>
        /// Campo [Profissao]
        /// </summary>
        public string Profissao {
            get {
                return this._Profissao;
            }
            set {
                this._Profissao = value;
            }
        }
        /// <summary>
        /// Campo [CliOrigem]
        /// </summary>
        public string CliOrigem {
            get {
                return this._CliOrigem;
            }
            set {
                this._CliOrigem = value;
            }
        }
        /// <summary>
        /// Campo [cnae]
        /// </summary>
        public string cnae {
            get {
                return this._cnae;
            }
            set {
                this._cnae = value;
            }
        }
        /// <summary>
        /// Campo [fk_id_tipo_pagto]
        /// </summary>
        public Nullable<int> fk_id_tipo_pagto {
            get {
                return this._fk_id_tipo_pagto;
            }
            set {
                this._fk_id_tipo_pagto = value;
            }
        }
        /// <summary>
        /// Campo [aniversariantes]
        /// </summary>
        public bool aniversariantes {
            get {
                // Returns false until set; an explicit false and an unset value look the same.
                return this._aniversariantes;
            }
            set {
                this._aniversariantes = value;
            }
        }
        /// <summary>
        /// Campo [consulta_simples]
        /// </summary>
        public string consulta_simples {
            get {
                return this._consulta_simples;
            }
            set {
                this._consulta_simples = value;
            }
        }
        /// <summary>
        /// Campo [fk_adm_cli]
        /// </summary>
        public Nullable<int> fk_adm_cli {
            get {
                // Both this key and fk_grupo_emp start null and are set independently.
                return this._fk_adm_cli;
            }
            set {
                this._fk_adm_cli = value;
            }
        }
        /// <summary>
        /// Campo [fk_grupo_emp]
        /// </summary>
        public Nullable<int> fk_grupo_emp {
            get {
                return this._fk_grupo_emp;
            }
            set {
                this._fk_grupo_emp = value;
            }
        }
        /// <summary>
        /// Campo [com_faturamento]
        /// </summary>
        public string com_faturamento {
            get {
                return this._com_faturamento;
            }
            set {
                this._com_faturamento = value;
            }
        }
        /// <summary>
        /// Campo [CodProspeccao]
        /// </summary>
        public Nullable<int> CodProspeccao {
            get {
                // This Nullable<int> is separate from the string relacao_cod_prospeccao_contato,
                // and neither one is copied into the other.
                return this._CodProspeccao;
            }
            set {
                this._CodProspeccao = value;
            }
        }
        /// <summary>
        /// Campo [fk_cod_gerente]
        /// </summary>
        public Nullable<int> fk_cod_gerente {
            get {
                return this._fk_cod_gerente;
            }
            set {
                // Accepts null or any int; no range is checked.
                this._fk_cod_gerente = value;
            }
        }
        /// <summary>
        /// Campo [cnpj_entr]
        /// </summary>
        public string cnpj_entr {
            get {
                return this._cnpj_entr;
            }
            set {
                // Kept apart from cpf_cnpj_clie; assigning one does not change the other.
                this._cnpj_entr = value;
            }
        }
        /// <summary>
        /// Campo [rg_ie_entr]
        /// </summary>
        public string rg_ie_entr {
            get {
                return this._rg_ie_entr;
            }
            set {
                this._rg_ie_entr = value;
            }
        }
        /// <summary>
        /// Campo [razao_soc_entr]
        /// </summary>
        public string razao_soc_entr {
            get {
                return this._razao_soc_entr;
            }
            set {
                // Like every setter here, this stores the value as given, with no tie to
                // razao_soc_clie.
                this._razao_soc_entr = value;
            }
        }
        #endregion
    }
}
