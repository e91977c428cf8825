/*
 * Holds one record's values as pass-through properties with no validation and no [Serializable]
 * attribute. Every int and double defaults to 0 and every string to null, so a fresh instance
 * cannot tell an unset quantity from a zero one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DrasaZa.business
{
	public class Inventario
	{
		private int _fk_cod_emp;

		/// <summary>
		/// Stored independently of the per-item values below; nothing sums items into it or checks
		/// it against them.
		/// </summary>
		private double _vl_inv;

		private int _fk_seq_cod_produto;

		private string _fk_cod_unidade;

		private double _qtde;

		private double _vlr_unitario;

		/// <summary>
		/// Not derived from _qtde and _vlr_unitario: with qtde 3 and vlr_unitario 2.5 it stays 0
		/// until set, and as a double a product such as 3 × 0.1 comes out as 0.30000000000000004.
		/// </summary>
		private double _vlr_item;

		private string _ind_prop;

		private string _cod_part;

		private string _txt_compl;

		private string _cod_cta;

		private string _cst_icms;

		/// <summary>
		/// _bc_icms and _vlr_icms are stored as given; no rate or product relation between them is
		/// enforced.
		/// </summary>
		private double _bc_icms;

		private double _vlr_icms;

		public int fk_cod_emp
		{
			get
			{
				return _fk_cod_emp;
			}
			set
			{
				_fk_cod_emp = value;
			}
		}

		public double vl_inv
		{
			get
			{
				return _vl_inv;
			}
			set
			{
				_vl_inv = value;
			}
		}

		public int fk_seq_cod_produto
		{
			get
			{
				return _fk_seq_cod_produto;
			}
			set
			{
				_fk_seq_cod_produto = value;
			}
		}

		public string fk_cod_unidade
		{
			get
			{
				return _fk_cod_unidade;
			}
			set
			{
				_fk_cod_unidade = value;
			}
		}

		public double qtde
		{
			get
			{
				return _qtde;
			}
			set
			{
				_qtde = value;
			}
		}

		public double vlr_unitario
		{
			get
			{
				return _vlr_unitario;
			}
			set
			{
				_vlr_unitario = value;
			}
		}

		public double vlr_item
		{
			get
			{
				return _vlr_item;
			}
			set
			{
				_vlr_item = value;
			}
		}

		public string ind_prop
		{
			get
			{
				return _ind_prop;
			}
			set
			{
				_ind_prop = value;
			}
		}

		public string cod_part
		{
			get
			{
				return _cod_part;
			}
			set
			{
				_cod_part = value;
			}
		}

		public string txt_compl
		{
			get
			{
				return _txt_compl;
			}
			set
			{
				_txt_compl = value;
			}
		}

		public string cod_cta
		{
			get
			{
				return _cod_cta;
			}
			set
			{
				_cod_cta = value;
			}
		}

		public string cst_icms
		{
			get
			{
				return _cst_icms;
			}
			set
			{
				_cst_icms = value;
			}
		}

		public double bc_icms
		{
			get
			{
				return _bc_icms;
			}
			set
			{
				_bc_icms = value;
			}
		}

		public double vlr_icms
		{
			get
			{
				return _vlr_icms;
			}
			set
			{
				_vlr_icms = value;
			}
		}
	}
}
