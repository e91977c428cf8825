/*
 * Holds five values of one record as pass-through properties with no validation. numr_nf is a
 * plain int here, unlike GNFSE_Header's nullable one, so an unset number reads as 0; id_lote
 * likewise defaults to 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DrasaZa.business
{
	[Serializable]
	public class GNFSE_Lote
	{
		private int _numr_nf;

		private string _serie;

		private int _cod_emp;

		private int _id_lote;

		private string _relacao_nf;

		public int numr_nf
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

		public int id_lote
		{
			get
			{
				return _id_lote;
			}
			set
			{
				_id_lote = value;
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
	}
}
