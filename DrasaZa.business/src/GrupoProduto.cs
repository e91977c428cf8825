/*
 * Holds one record's values in private fields behind get/set properties that store and return them
 * unchanged, with no validation or derived state. Unset strings read as null, the two DateTime
 * fields as DateTime.MinValue, and the two int? fields as null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DrasaZa.business
{
	/// <summary>
	/// Unlike the [Serializable] classes beside it, this class lacks that attribute, so serializers
	/// that demand it, such as BinaryFormatter, throw SerializationException for it.
	/// </summary>
	public class GrupoProduto
	{
		private string _cod_grupo;

		private string _nome_grupo;

		/// <summary>
		/// Nothing stamps these timestamps or the criado_por and alterado_por strings
		/// automatically; callers assign them.
		/// </summary>
		private DateTime _dt_criacao;

		private DateTime _dt_alteracao;

		private string _criado_por;

		private string _alterado_por;

		private string _flag_inclusao;

		private int? _fk_grupo_emp;

		private int? _fk_adm_cli;

		private string _desativado;

		private string _desativado_motivo;

		public string cod_grupo
		{
			get
			{
				return _cod_grupo;
			}
			set
			{
				_cod_grupo = value;
			}
		}

		public string nome_grupo
		{
			get
			{
				return _nome_grupo;
			}
			set
			{
				_nome_grupo = value;
			}
		}

		public DateTime dt_criacao
		{
			get
			{
				return _dt_criacao;
			}
			set
			{
				_dt_criacao = value;
			}
		}

		public DateTime dt_alteracao
		{
			get
			{
				return _dt_alteracao;
			}
			set
			{
				_dt_alteracao = value;
			}
		}

		public string criado_por
		{
			get
			{
				return _criado_por;
			}
			set
			{
				_criado_por = value;
			}
		}

		public string alterado_por
		{
			get
			{
				return _alterado_por;
			}
			set
			{
				_alterado_por = value;
			}
		}

		public string flag_inclusao
		{
			get
			{
				return _flag_inclusao;
			}
			set
			{
				_flag_inclusao = value;
			}
		}

		public int? fk_grupo_emp
		{
			get
			{
				return _fk_grupo_emp;
			}
			set
			{
				_fk_grupo_emp = value;
			}
		}

		public int? fk_adm_cli
		{
			get
			{
				return _fk_adm_cli;
			}
			set
			{
				_fk_adm_cli = value;
			}
		}

		public string desativado
		{
			get
			{
				return _desativado;
			}
			set
			{
				_desativado = value;
			}
		}

		public string desativado_motivo
		{
			get
			{
				return _desativado_motivo;
			}
			set
			{
				_desativado_motivo = value;
			}
		}
	}
}
