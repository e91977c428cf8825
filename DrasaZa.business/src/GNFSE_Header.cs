/*
 * Holds one record's values as a mutable set of private fields, each behind a public property
 * whose getter returns the field and whose setter stores the argument unchanged. No member
 * validates, trims, rounds or derives anything, so callers own every rule about format, range and
 * consistency between amounts. Fields never assigned keep their defaults: null for strings and
 * int?, 0 for int and double, and DateTime.MinValue for dt_emissao.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DrasaZa.business
{
	/// <summary>
	/// Marked [Serializable], so field-based runtime serializers such as BinaryFormatter write the
	/// private backing fields by name; renaming or retyping one changes the shape any stored
	/// payload must match.
	/// </summary>
	[Serializable]
	public class GNFSE_Header
	{
		/// <summary>
		/// Nullable so a missing number differs from 0; GNFSE_Lote.numr_nf is a plain int, so
		/// copying across needs a null check, since reading .Value of a null int? throws
		/// InvalidOperationException.
		/// </summary>
		private int? _numr_nf;

		private string _serie;

		/// <summary>
		/// Plain int: an unset value reads as 0, indistinguishable from an assigned 0.
		/// </summary>
		private int _cod_emp;

		private string _inscr_munic;

		private string _cnpj;

		private string _tipo_rps;

		private string _regime_espec_tribut;

		/// <summary>
		/// A DateTime struct, so an unset value reads as DateTime.MinValue rather than null; its
		/// Kind is whatever the caller assigned, as nothing here converts time zones.
		/// </summary>
		private DateTime _dt_emissao;

		private string _nat_oper;

		private string _opt_simples;

		private string _incent_cult;

		private string _status;

		/// <summary>
		/// This and the following amounts through _desc_condic, plus _vlr_pis_ret and
		/// _vlr_cofins_ret, are doubles holding binary approximations: 0.1 + 0.2 evaluates to
		/// 0.30000000000000004, so any rounding is the caller's job.
		/// </summary>
		private double _vlr_servico;

		private double _vlr_deducao;

		private double _vlr_pis;

		private double _vlr_cofins;

		private double _vlr_inss;

		private double _vlr_ir;

		private double _vlr_csll;

		private double _iss_ret;

		private double _vlr_iss;

		private double _vlr_iss_ret;

		private double _vlr_out_ret;

		/// <summary>
		/// _base_calc, _aliquota and the amounts around them are stored independently; no setter
		/// recomputes another field, so changing _vlr_servico leaves every dependent value as it
		/// was.
		/// </summary>
		private double _base_calc;

		private double _aliquota;

		private double _vlr_liq_nfse;

		private double _desc_incondic;

		private double _desc_condic;

		private string _item_list_serv;

		private string _cod_tribut_municip;

		private string _cnae;

		private string _discriminacao;

		private string _cod_municipio;

		private string _cnpj_prest;

		private string _inscr_munic_prest;

		private string _cpf_cnpj_tomador;

		private string _razao_soc_tomador;

		private string _endereco_tomador;

		private string _numr_end_tomador;

		private string _compl_end_tomador;

		private string _bairro_tomador;

		private string _cod_munic_tomador;

		private string _uf_tomador;

		/// <summary>
		/// _cep_tomador, _telef_tomador and similar text fields are plain strings, so values with
		/// leading zeros keep them, unlike the int fields.
		/// </summary>
		private string _cep_tomador;

		private string _telef_tomador;

		private string _email_tomador;

		private string _relacao_nf;

		/// <summary>
		/// A string rather than a bool, so whatever flag values it carries are a convention of the
		/// callers; any text, including null or empty, is accepted.
		/// </summary>
		private string _reter_impostos;

		private double _vlr_pis_ret;

		private double _vlr_cofins_ret;

		/// <summary>
		/// Independent of _numr_nf: either, both or neither may be null, and setting one never
		/// touches the other.
		/// </summary>
		private int? _numr_nfe;

		private string _cod_obra;

		private string _cod_art;

		private string _cod_municipio_local_prestacao;

		/// <summary>
		/// Every property below follows this pattern: get returns the backing field and set stores
		/// value as given, with no null check, conversion or change notification.
		/// </summary>
		public int? numr_nf
		{
			get
			{
				return _numr_nf;
			}
			set
			{
				_numr_nf = value;
			}
		}

		public string serie
		{
			get
			{
				return _serie;
			}
			set
			{
				_serie = value;
			}
		}

		public int cod_emp
		{
			get
			{
				return _cod_emp;
			}
			set
			{
				_cod_emp = value;
			}
		}

		public string inscr_munic
		{
			get
			{
				return _inscr_munic;
			}
			set
			{
				_inscr_munic = value;
			}
		}

		public string cnpj
		{
			get
			{
				return _cnpj;
			}
			set
			{
				_cnpj = value;
			}
		}

		public string tipo_rps
		{
			get
			{
				return _tipo_rps;
			}
			set
			{
				_tipo_rps = value;
			}
		}

		public string regime_espec_tribut
		{
			get
			{
				return _regime_espec_tribut;
			}
			set
			{
				_regime_espec_tribut = value;
			}
		}

		/// <summary>
		/// Assigning default(DateTime) here reads back the same as never assigning it, so callers
		/// cannot use this value to detect an unset one.
		/// </summary>
		public DateTime dt_emissao
		{
			get
			{
				return _dt_emissao;
			}
			set
			{
				_dt_emissao = value;
			}
		}

		public string nat_oper
		{
			get
			{
				return _nat_oper;
			}
			set
			{
				_nat_oper = value;
			}
		}

		public string opt_simples
		{
			get
			{
				return _opt_simples;
			}
			set
			{
				_opt_simples = value;
			}
		}

		public string incent_cult
		{
			get
			{
				return _incent_cult;
			}
			set
			{
				_incent_cult = value;
			}
		}

		public string status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}

		public double vlr_servico
		{
			get
			{
				return _vlr_servico;
			}
			set
			{
				_vlr_servico = value;
			}
		}

		public double vlr_deducao
		{
			get
			{
				return _vlr_deducao;
			}
			set
			{
				_vlr_deducao = value;
			}
		}

		public double vlr_pis
		{
			get
			{
				return _vlr_pis;
			}
			set
			{
				_vlr_pis = value;
			}
		}

		public double vlr_cofins
		{
			get
			{
				return _vlr_cofins;
			}
			set
			{
				_vlr_cofins = value;
			}
		}

		public double vlr_inss
		{
			get
			{
				return _vlr_inss;
			}
			set
			{
				_vlr_inss = value;
			}
		}

		public double vlr_ir
		{
			get
			{
				return _vlr_ir;
			}
			set
			{
				_vlr_ir = value;
			}
		}

		public double vlr_csll
		{
			get
			{
				return _vlr_csll;
			}
			set
			{
				_vlr_csll = value;
			}
		}

		public double iss_ret
		{
			get
			{
				return _iss_ret;
			}
			set
			{
				_iss_ret = value;
			}
		}

		public double vlr_iss
		{
			get
			{
				return _vlr_iss;
			}
			set
			{
				_vlr_iss = value;
			}
		}

		public double vlr_iss_ret
		{
			get
			{
				return _vlr_iss_ret;
			}
			set
			{
				_vlr_iss_ret = value;
			}
		}

		public double vlr_out_ret
		{
			get
			{
				return _vlr_out_ret;
			}
			set
			{
				_vlr_out_ret = value;
			}
		}

		public double base_calc
		{
			get
			{
				return _base_calc;
			}
			set
			{
				_base_calc = value;
			}
		}

		public double aliquota
		{
			get
			{
				return _aliquota;
			}
			set
			{
				_aliquota = value;
			}
		}

		/// <summary>
		/// Returns only the last stored value; it is not computed from vlr_servico, the deductions
		/// or any retained amount.
		/// </summary>
		public double vlr_liq_nfse
		{
			get
			{
				return _vlr_liq_nfse;
			}
			set
			{
				_vlr_liq_nfse = value;
			}
		}

		public double desc_incondic
		{
			get
			{
				return _desc_incondic;
			}
			set
			{
				_desc_incondic = value;
			}
		}

		public double desc_condic
		{
			get
			{
				return _desc_condic;
			}
			set
			{
				_desc_condic = value;
			}
		}

		public string item_list_serv
		{
			get
			{
				return _item_list_serv;
			}
			set
			{
				_item_list_serv = value;
			}
		}

		public string cod_tribut_municip
		{
			get
			{
				return _cod_tribut_municip;
			}
			set
			{
				_cod_tribut_municip = value;
			}
		}

		public string cnae
		{
			get
			{
				return _cnae;
			}
			set
			{
				_cnae = value;
			}
		}

		public string discriminacao
		{
			get
			{
				return _discriminacao;
			}
			set
			{
				_discriminacao = value;
			}
		}

		public string cod_municipio
		{
			get
			{
				return _cod_municipio;
			}
			set
			{
				_cod_municipio = value;
			}
		}

		public string cnpj_prest
		{
			get
			{
				return _cnpj_prest;
			}
			set
			{
				_cnpj_prest = value;
			}
		}

		public string inscr_munic_prest
		{
			get
			{
				return _inscr_munic_prest;
			}
			set
			{
				_inscr_munic_prest = value;
			}
		}

		/// <summary>
		/// Accepts any string, with no length, digit or format check.
		/// </summary>
		public string cpf_cnpj_tomador
		{
			get
			{
				return _cpf_cnpj_tomador;
			}
			set
			{
				_cpf_cnpj_tomador = value;
			}
		}

		public string razao_soc_tomador
		{
			get
			{
				return _razao_soc_tomador;
			}
			set
			{
				_razao_soc_tomador = value;
			}
		}

		public string endereco_tomador
		{
			get
			{
				return _endereco_tomador;
			}
			set
			{
				_endereco_tomador = value;
			}
		}

		public string numr_end_tomador
		{
			get
			{
				return _numr_end_tomador;
			}
			set
			{
				_numr_end_tomador = value;
			}
		}

		public string compl_end_tomador
		{
			get
			{
				return _compl_end_tomador;
			}
			set
			{
				_compl_end_tomador = value;
			}
		}

		public string bairro_tomador
		{
			get
			{
				return _bairro_tomador;
			}
			set
			{
				_bairro_tomador = value;
			}
		}

		public string cod_munic_tomador
		{
			get
			{
				return _cod_munic_tomador;
			}
			set
			{
				_cod_munic_tomador = value;
			}
		}

		public string uf_tomador
		{
			get
			{
				return _uf_tomador;
			}
			set
			{
				_uf_tomador = value;
			}
		}

		public string cep_tomador
		{
			get
			{
				return _cep_tomador;
			}
			set
			{
				_cep_tomador = value;
			}
		}

		public string telef_tomador
		{
			get
			{
				return _telef_tomador;
			}
			set
			{
				_telef_tomador = value;
			}
		}

		public string email_tomador
		{
			get
			{
				return _email_tomador;
			}
			set
			{
				_email_tomador = value;
			}
		}

		public string relacao_nf
		{
			get
			{
				return _relacao_nf;
			}
			set
			{
				_relacao_nf = value;
			}
		}

		public string reter_impostos
		{
			get
			{
				return _reter_impostos;
			}
			set
			{
				_reter_impostos = value;
			}
		}

		public double vlr_pis_ret
		{
			get
			{
				return _vlr_pis_ret;
			}
			set
			{
				_vlr_pis_ret = value;
			}
		}

		public double vlr_cofins_ret
		{
			get
			{
				return _vlr_cofins_ret;
			}
			set
			{
				_vlr_cofins_ret = value;
			}
		}

		public int? numr_nfe
		{
			get
			{
				return _numr_nfe;
			}
			set
			{
				_numr_nfe = value;
			}
		}

		public string cod_obra
		{
			get
			{
				return _cod_obra;
			}
			set
			{
				_cod_obra = value;
			}
		}

		public string cod_art
		{
			get
			{
				return _cod_art;
			}
			set
			{
				_cod_art = value;
			}
		}

		/// <summary>
		/// Kept separate from cod_municipio and cod_munic_tomador; setting any one of the three
		/// leaves the others unchanged.
		/// </summary>
		public string cod_municipio_local_prestacao
		{
			get
			{
				return _cod_municipio_local_prestacao;
			}
			set
			{
				_cod_municipio_local_prestacao = value;
			}
		}
	}
}
