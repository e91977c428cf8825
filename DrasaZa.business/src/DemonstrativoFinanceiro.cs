/*
 * Holds one row of report data as a plain mutable object: a company number, several nullable
 * identifiers and text fields, a start date, a string flag, and four levels of monthly amounts
 * named N0 to N3. Each level carries twelve orcado and twelve realizado nullable doubles with
 * suffixes 01 to 12, and levels N1 to N3 also carry a code and a description. Every settable
 * property reads or writes one private field directly, with no validation or conversion, so
 * callers may fill the object in any order. Read-only properties copy those amounts into fresh
 * one- and two-dimensional arrays on each access, so the arrays show the field values at call time
 * and writing into them never changes the object.
 */
using System;

namespace DrasaZa.business
{
	/// <summary>
	/// The class has no methods besides constructors and properties, so it keeps no rule tying one
	/// field to another. A level's code, description and amounts can be set independently, and any
	/// mix of null and non-null values is accepted.
	/// </summary>
	public class DemonstrativoFinanceiro
	{
		/// <summary>
		/// A non-nullable int, so it reads 0 when the parameterless constructor is used and nothing
		/// sets it. This differs from the nullable identifiers below, which read null in that case.
		/// </summary>
		private int _fkCodEmp;

		/// <summary>
		/// Null until assigned. The two- and three-argument constructors store whatever the caller
		/// passes, including null.
		/// </summary>
		private int? _codPlanFin;

		private int? _fkCodTipoDoc;

		/// <summary>
		/// Plain strings with no format rule enforced here. Both read null until assigned, and
		/// empty or whitespace text is kept exactly as given.
		/// </summary>
		private string _receitaDespesa;

		private string _receitaDespesaDsc;

		/// <summary>
		/// The only date in the class. Being nullable, it reads null until set, and no range or
		/// time-of-day rule is applied to it.
		/// </summary>
		private DateTime? _periodoIni;

		/// <summary>
		/// Stored as a string rather than a bool and never parsed here, so any text, including null
		/// or empty, is kept unchanged. Only the three-argument constructor sets it at
		/// construction.
		/// </summary>
		private string _somenteComSaldo;

		/// <summary>
		/// The code and sub-code pair and their two names are independent strings, so nothing here
		/// checks that a sub-code is set only with a code or that a name matches its code.
		/// </summary>
		private string _fkCodCc;

		private string _fkSubCodCc;

		private string _nomeCc;

		private string _nomeSubCc;

		/// <summary>
		/// Start of the N3 block: a code, a description, then twelve orcado and twelve realizado
		/// amounts. The numeric suffix 01 to 12 of each amount maps to array index suffix minus one
		/// in the array properties.
		/// </summary>
		private int? _codTipoDocN3;

		private string _dscTipoDocN3;

		/// <summary>
		/// A null amount stays null in the arrays built from it and is not turned into 0, so
		/// readers must tell "not set" apart from a real zero.
		/// </summary>
		private double? _valorOrcadoN3_01;

		private double? _valorOrcadoN3_02;

		private double? _valorOrcadoN3_03;

		private double? _valorOrcadoN3_04;

		private double? _valorOrcadoN3_05;

		private double? _valorOrcadoN3_06;

		private double? _valorOrcadoN3_07;

		private double? _valorOrcadoN3_08;

		private double? _valorOrcadoN3_09;

		private double? _valorOrcadoN3_10;

		private double? _valorOrcadoN3_11;

		private double? _valorOrcadoN3_12;

		/// <summary>
		/// The twelve realizado N3 amounts use the same suffix-to-index rule as the orcado ones and
		/// fill row 3 of the valor_realizado matrix.
		/// </summary>
		private double? _valorRealizadoN3_01;

		private double? _valorRealizadoN3_02;

		private double? _valorRealizadoN3_03;

		private double? _valorRealizadoN3_04;

		private double? _valorRealizadoN3_05;

		private double? _valorRealizadoN3_06;

		private double? _valorRealizadoN3_07;

		private double? _valorRealizadoN3_08;

		private double? _valorRealizadoN3_09;

		private double? _valorRealizadoN3_10;

		private double? _valorRealizadoN3_11;

		private double? _valorRealizadoN3_12;

		/// <summary>
		/// Start of the N2 block, laid out the same way as N3: code, description, twelve orcado
		/// amounts, then twelve realizado amounts.
		/// </summary>
		private int? _codTipoDocN2;

		private string _dscTipoDocN2;

		private double? _valorOrcadoN2_01;

		private double? _valorOrcadoN2_02;

		private double? _valorOrcadoN2_03;

		private double? _valorOrcadoN2_04;

		private double? _valorOrcadoN2_05;

		private double? _valorOrcadoN2_06;

		private double? _valorOrcadoN2_07;

		private double? _valorOrcadoN2_08;

		private double? _valorOrcadoN2_09;

		private double? _valorOrcadoN2_10;

		private double? _valorOrcadoN2_11;

		private double? _valorOrcadoN2_12;

		private double? _valorRealizadoN2_01;

		private double? _valorRealizadoN2_02;

		private double? _valorRealizadoN2_03;

		private double? _valorRealizadoN2_04;

		private double? _valorRealizadoN2_05;

		private double? _valorRealizadoN2_06;

		private double? _valorRealizadoN2_07;

		private double? _valorRealizadoN2_08;

		private double? _valorRealizadoN2_09;

		private double? _valorRealizadoN2_10;

		private double? _valorRealizadoN2_11;

		private double? _valorRealizadoN2_12;

		/// <summary>
		/// Start of the N1 block, with the same layout as N2 and N3.
		/// </summary>
		private int? _codTipoDocN1;

		private string _dscTipoDocN1;

		private double? _valorOrcadoN1_01;

		private double? _valorOrcadoN1_02;

		private double? _valorOrcadoN1_03;

		private double? _valorOrcadoN1_04;

		private double? _valorOrcadoN1_05;

		private double? _valorOrcadoN1_06;

		private double? _valorOrcadoN1_07;

		private double? _valorOrcadoN1_08;

		private double? _valorOrcadoN1_09;

		private double? _valorOrcadoN1_10;

		private double? _valorOrcadoN1_11;

		private double? _valorOrcadoN1_12;

		private double? _valorRealizadoN1_01;

		private double? _valorRealizadoN1_02;

		private double? _valorRealizadoN1_03;

		private double? _valorRealizadoN1_04;

		private double? _valorRealizadoN1_05;

		private double? _valorRealizadoN1_06;

		private double? _valorRealizadoN1_07;

		private double? _valorRealizadoN1_08;

		private double? _valorRealizadoN1_09;

		private double? _valorRealizadoN1_10;

		private double? _valorRealizadoN1_11;

		private double? _valorRealizadoN1_12;

		/// <summary>
		/// The N0 block holds only amounts. Unlike N1 to N3 it has no code or description field, so
		/// level 0 has no label stored in this object.
		/// </summary>
		private double? _valorOrcadoN0_01;

		private double? _valorOrcadoN0_02;

		private double? _valorOrcadoN0_03;

		private double? _valorOrcadoN0_04;

		private double? _valorOrcadoN0_05;

		private double? _valorOrcadoN0_06;

		private double? _valorOrcadoN0_07;

		private double? _valorOrcadoN0_08;

		private double? _valorOrcadoN0_09;

		private double? _valorOrcadoN0_10;

		private double? _valorOrcadoN0_11;

		private double? _valorOrcadoN0_12;

		/// <summary>
		/// The twelve realizado N0 amounts fill row 0 of the valor_realizado matrix.
		/// </summary>
		private double? _valorRealizadoN0_01;

		private double? _valorRealizadoN0_02;

		private double? _valorRealizadoN0_03;

		private double? _valorRealizadoN0_04;

		private double? _valorRealizadoN0_05;

		private double? _valorRealizadoN0_06;

		private double? _valorRealizadoN0_07;

		private double? _valorRealizadoN0_08;

		private double? _valorRealizadoN0_09;

		private double? _valorRealizadoN0_10;

		private double? _valorRealizadoN0_11;

		private double? _valorRealizadoN0_12;

		/// <summary>
		/// Every settable property below follows this pattern: the getter returns the backing field
		/// and the setter stores the value as is. Negative values, NaN, infinities and null for
		/// nullable types are all accepted without complaint.
		/// </summary>
		public int fk_cod_emp
		{
			get
			{
				return this._fkCodEmp;
			}
			set
			{
				this._fkCodEmp = value;
			}
		}

		public int? cod_plan_fin
		{
			get
			{
				return this._codPlanFin;
			}
			set
			{
				this._codPlanFin = value;
			}
		}

		public int? fk_cod_tipo_doc
		{
			get
			{
				return this._fkCodTipoDoc;
			}
			set
			{
				this._fkCodTipoDoc = value;
			}
		}

		public string receita_despesa
		{
			get
			{
				return this._receitaDespesa;
			}
			set
			{
				this._receitaDespesa = value;
			}
		}

		public string receita_despesa_dsc
		{
			get
			{
				return this._receitaDespesaDsc;
			}
			set
			{
				this._receitaDespesaDsc = value;
			}
		}

		/// <summary>
		/// Returns the stored value or null. No default date is substituted when it is unset.
		/// </summary>
		public DateTime? periodo_ini
		{
			get
			{
				return this._periodoIni;
			}
			set
			{
				this._periodoIni = value;
			}
		}

		/// <summary>
		/// Callers get back the exact string that was stored. Comparing it to an expected value is
		/// left to the reader, with any case or spacing differences intact.
		/// </summary>
		public string somente_com_saldo
		{
			get
			{
				return this._somenteComSaldo;
			}
			set
			{
				this._somenteComSaldo = value;
			}
		}

		public string fk_cod_cc
		{
			get
			{
				return this._fkCodCc;
			}
			set
			{
				this._fkCodCc = value;
			}
		}

		public string fk_sub_cod_cc
		{
			get
			{
				return this._fkSubCodCc;
			}
			set
			{
				this._fkSubCodCc = value;
			}
		}

		public string nome_cc
		{
			get
			{
				return this._nomeCc;
			}
			set
			{
				this._nomeCc = value;
			}
		}

		public string nome_sub_cc
		{
			get
			{
				return this._nomeSubCc;
			}
			set
			{
				this._nomeSubCc = value;
			}
		}

		/// <summary>
		/// The N3 code is independent of its description and amounts. Setting it does not clear or
		/// check the other N3 fields.
		/// </summary>
		public int? cod_tipo_doc_N3
		{
			get
			{
				return this._codTipoDocN3;
			}
			set
			{
				this._codTipoDocN3 = value;
			}
		}

		public string dsc_tipo_doc_N3
		{
			get
			{
				return this._dscTipoDocN3;
			}
			set
			{
				this._dscTipoDocN3 = value;
			}
		}

		/// <summary>
		/// Example: after valor_orcado_N3_01 = 1500.0, the next read of valor_orcado_N3[0] and of
		/// valor_orcado[3, 0] both return 1500.0. Arrays built before the assignment still hold the
		/// old value.
		/// </summary>
		public double? valor_orcado_N3_01
		{
			get
			{
				return this._valorOrcadoN3_01;
			}
			set
			{
				this._valorOrcadoN3_01 = value;
			}
		}

		public double? valor_orcado_N3_02
		{
			get
			{
				return this._valorOrcadoN3_02;
			}
			set
			{
				this._valorOrcadoN3_02 = value;
			}
		}

		public double? valor_orcado_N3_03
		{
			get
			{
				return this._valorOrcadoN3_03;
			}
			set
			{
				this._valorOrcadoN3_03 = value;
			}
		}

		public double? valor_orcado_N3_04
		{
			get
			{
				return this._valorOrcadoN3_04;
			}
			set
			{
				this._valorOrcadoN3_04 = value;
			}
		}

		public double? valor_orcado_N3_05
		{
			get
			{
				return this._valorOrcadoN3_05;
			}
			set
			{
				this._valorOrcadoN3_05 = value;
			}
		}

		public double? valor_orcado_N3_06
		{
			get
			{
				return this._valorOrcadoN3_06;
			}
			set
			{
				this._valorOrcadoN3_06 = value;
			}
		}

		public double? valor_orcado_N3_07
		{
			get
			{
				return this._valorOrcadoN3_07;
			}
			set
			{
				this._valorOrcadoN3_07 = value;
			}
		}

		public double? valor_orcado_N3_08
		{
			get
			{
				return this._valorOrcadoN3_08;
			}
			set
			{
				this._valorOrcadoN3_08 = value;
			}
		}

		public double? valor_orcado_N3_09
		{
			get
			{
				return this._valorOrcadoN3_09;
			}
			set
			{
				this._valorOrcadoN3_09 = value;
			}
		}

		public double? valor_orcado_N3_10
		{
			get
			{
				return this._valorOrcadoN3_10;
			}
			set
			{
				this._valorOrcadoN3_10 = value;
			}
		}

		public double? valor_orcado_N3_11
		{
			get
			{
				return this._valorOrcadoN3_11;
			}
			set
			{
				this._valorOrcadoN3_11 = value;
			}
		}

		public double? valor_orcado_N3_12
		{
			get
			{
				return this._valorOrcadoN3_12;
			}
			set
			{
				this._valorOrcadoN3_12 = value;
			}
		}

		/// <summary>
		/// A get-only property that allocates a new twelve-element array on each call. Element i is
		/// valor_orcado_N3_(i+1), so index 11 is the _12 value. Because double? is a value type,
		/// the elements are copies, and assigning into the array leaves the fields unchanged. In a
		/// loop, read it once into a local rather than once per element.
		/// </summary>
		public double?[] valor_orcado_N3
		{
			get
			{
				return new double?[]
				{
					this.valor_orcado_N3_01,
					this.valor_orcado_N3_02,
					this.valor_orcado_N3_03,
					this.valor_orcado_N3_04,
					this.valor_orcado_N3_05,
					this.valor_orcado_N3_06,
					this.valor_orcado_N3_07,
					this.valor_orcado_N3_08,
					this.valor_orcado_N3_09,
					this.valor_orcado_N3_10,
					this.valor_orcado_N3_11,
					this.valor_orcado_N3_12
				};
			}
		}

		/// <summary>
		/// Within this class, the monthly realizado N3 values are gathered in bulk only by row 3 of
		/// the valor_realizado matrix.
		/// </summary>
		public double? valor_realizado_N3_01
		{
			get
			{
				return this._valorRealizadoN3_01;
			}
			set
			{
				this._valorRealizadoN3_01 = value;
			}
		}

		public double? valor_realizado_N3_02
		{
			get
			{
				return this._valorRealizadoN3_02;
			}
			set
			{
				this._valorRealizadoN3_02 = value;
			}
		}

		public double? valor_realizado_N3_03
		{
			get
			{
				return this._valorRealizadoN3_03;
			}
			set
			{
				this._valorRealizadoN3_03 = value;
			}
		}

		public double? valor_realizado_N3_04
		{
			get
			{
				return this._valorRealizadoN3_04;
			}
			set
			{
				this._valorRealizadoN3_04 = value;
			}
		}

		public double? valor_realizado_N3_05
		{
			get
			{
				return this._valorRealizadoN3_05;
			}
			set
			{
				this._valorRealizadoN3_05 = value;
			}
		}

		public double? valor_realizado_N3_06
		{
			get
			{
				return this._valorRealizadoN3_06;
			}
			set
			{
				this._valorRealizadoN3_06 = value;
			}
		}

		public double? valor_realizado_N3_07
		{
			get
			{
				return this._valorRealizadoN3_07;
			}
			set
			{
				this._valorRealizadoN3_07 = value;
			}
		}

		public double? valor_realizado_N3_08
		{
			get
			{
				return this._valorRealizadoN3_08;
			}
			set
			{
				this._valorRealizadoN3_08 = value;
			}
		}

		public double? valor_realizado_N3_09
		{
			get
			{
				return this._valorRealizadoN3_09;
			}
			set
			{
				this._valorRealizadoN3_09 = value;
			}
		}

		public double? valor_realizado_N3_10
		{
			get
			{
				return this._valorRealizadoN3_10;
			}
			set
			{
				this._valorRealizadoN3_10 = value;
			}
		}

		public double? valor_realizado_N3_11
		{
			get
			{
				return this._valorRealizadoN3_11;
			}
			set
			{
				this._valorRealizadoN3_11 = value;
			}
		}

		public double? valor_realizado_N3_12
		{
			get
			{
				return this._valorRealizadoN3_12;
			}
			set
			{
				this._valorRealizadoN3_12 = value;
			}
		}

		/// <summary>
		/// The N2 code is stored independently of the N2 amounts, so a level can have amounts with
		/// a null code or a code with all-null amounts.
		/// </summary>
		public int? cod_tipo_doc_N2
		{
			get
			{
				return this._codTipoDocN2;
			}
			set
			{
				this._codTipoDocN2 = value;
			}
		}

		public string dsc_tipo_doc_N2
		{
			get
			{
				return this._dscTipoDocN2;
			}
			set
			{
				this._dscTipoDocN2 = value;
			}
		}

		/// <summary>
		/// This value appears at index 0 of valor_orcado_N2 and at [2, 0] of valor_orcado.
		/// </summary>
		public double? valor_orcado_N2_01
		{
			get
			{
				return this._valorOrcadoN2_01;
			}
			set
			{
				this._valorOrcadoN2_01 = value;
			}
		}

		public double? valor_orcado_N2_02
		{
			get
			{
				return this._valorOrcadoN2_02;
			}
			set
			{
				this._valorOrcadoN2_02 = value;
			}
		}

		public double? valor_orcado_N2_03
		{
			get
			{
				return this._valorOrcadoN2_03;
			}
			set
			{
				this._valorOrcadoN2_03 = value;
			}
		}

		public double? valor_orcado_N2_04
		{
			get
			{
				return this._valorOrcadoN2_04;
			}
			set
			{
				this._valorOrcadoN2_04 = value;
			}
		}

		public double? valor_orcado_N2_05
		{
			get
			{
				return this._valorOrcadoN2_05;
			}
			set
			{
				this._valorOrcadoN2_05 = value;
			}
		}

		public double? valor_orcado_N2_06
		{
			get
			{
				return this._valorOrcadoN2_06;
			}
			set
			{
				this._valorOrcadoN2_06 = value;
			}
		}

		public double? valor_orcado_N2_07
		{
			get
			{
				return this._valorOrcadoN2_07;
			}
			set
			{
				this._valorOrcadoN2_07 = value;
			}
		}

		public double? valor_orcado_N2_08
		{
			get
			{
				return this._valorOrcadoN2_08;
			}
			set
			{
				this._valorOrcadoN2_08 = value;
			}
		}

		public double? valor_orcado_N2_09
		{
			get
			{
				return this._valorOrcadoN2_09;
			}
			set
			{
				this._valorOrcadoN2_09 = value;
			}
		}

		public double? valor_orcado_N2_10
		{
			get
			{
				return this._valorOrcadoN2_10;
			}
			set
			{
				this._valorOrcadoN2_10 = value;
			}
		}

		public double? valor_orcado_N2_11
		{
			get
			{
				return this._valorOrcadoN2_11;
			}
			set
			{
				this._valorOrcadoN2_11 = value;
			}
		}

		public double? valor_orcado_N2_12
		{
			get
			{
				return this._valorOrcadoN2_12;
			}
			set
			{
				this._valorOrcadoN2_12 = value;
			}
		}

		/// <summary>
		/// This follows the same rule as valor_orcado_N3: a fresh array of twelve copies is built
		/// on each read. For example, index 9 holds valor_orcado_N2_10. Its elements always equal
		/// row 2 of valor_orcado read at the same moment.
		/// </summary>
		public double?[] valor_orcado_N2
		{
			get
			{
				return new double?[]
				{
					this.valor_orcado_N2_01,
					this.valor_orcado_N2_02,
					this.valor_orcado_N2_03,
					this.valor_orcado_N2_04,
					this.valor_orcado_N2_05,
					this.valor_orcado_N2_06,
					this.valor_orcado_N2_07,
					this.valor_orcado_N2_08,
					this.valor_orcado_N2_09,
					this.valor_orcado_N2_10,
					this.valor_orcado_N2_11,
					this.valor_orcado_N2_12
				};
			}
		}

		/// <summary>
		/// The realizado N2 amounts are read in bulk through row 2 of valor_realizado, for example
		/// [2, 5] for valor_realizado_N2_06.
		/// </summary>
		public double? valor_realizado_N2_01
		{
			get
			{
				return this._valorRealizadoN2_01;
			}
			set
			{
				this._valorRealizadoN2_01 = value;
			}
		}

		public double? valor_realizado_N2_02
		{
			get
			{
				return this._valorRealizadoN2_02;
			}
			set
			{
				this._valorRealizadoN2_02 = value;
			}
		}

		public double? valor_realizado_N2_03
		{
			get
			{
				return this._valorRealizadoN2_03;
			}
			set
			{
				this._valorRealizadoN2_03 = value;
			}
		}

		public double? valor_realizado_N2_04
		{
			get
			{
				return this._valorRealizadoN2_04;
			}
			set
			{
				this._valorRealizadoN2_04 = value;
			}
		}

		public double? valor_realizado_N2_05
		{
			get
			{
				return this._valorRealizadoN2_05;
			}
			set
			{
				this._valorRealizadoN2_05 = value;
			}
		}

		public double? valor_realizado_N2_06
		{
			get
			{
				return this._valorRealizadoN2_06;
			}
			set
			{
				this._valorRealizadoN2_06 = value;
			}
		}

		public double? valor_realizado_N2_07
		{
			get
			{
				return this._valorRealizadoN2_07;
			}
			set
			{
				this._valorRealizadoN2_07 = value;
			}
		}

		public double? valor_realizado_N2_08
		{
			get
			{
				return this._valorRealizadoN2_08;
			}
			set
			{
				this._valorRealizadoN2_08 = value;
			}
		}

		public double? valor_realizado_N2_09
		{
			get
			{
				return this._valorRealizadoN2_09;
			}
			set
			{
				this._valorRealizadoN2_09 = value;
			}
		}

		public double? valor_realizado_N2_10
		{
			get
			{
				return this._valorRealizadoN2_10;
			}
			set
			{
				this._valorRealizadoN2_10 = value;
			}
		}

		public double? valor_realizado_N2_11
		{
			get
			{
				return this._valorRealizadoN2_11;
			}
			set
			{
				this._valorRealizadoN2_11 = value;
			}
		}

		public double? valor_realizado_N2_12
		{
			get
			{
				return this._valorRealizadoN2_12;
			}
			set
			{
				this._valorRealizadoN2_12 = value;
			}
		}

		/// <summary>
		/// This property holds the N1 code, which is paired with dsc_tipo_doc_N1 only by name. No
		/// check ties the two together.
		/// </summary>
		public int? cod_tipo_doc_N1
		{
			get
			{
				return this._codTipoDocN1;
			}
			set
			{
				this._codTipoDocN1 = value;
			}
		}

		public string dsc_tipo_doc_N1
		{
			get
			{
				return this._dscTipoDocN1;
			}
			set
			{
				this._dscTipoDocN1 = value;
			}
		}

		/// <summary>
		/// The N1 orcado amounts are gathered in bulk only by row 1 of the valor_orcado matrix, for
		/// example [1, 0] for this property.
		/// </summary>
		public double? valor_orcado_N1_01
		{
			get
			{
				return this._valorOrcadoN1_01;
			}
			set
			{
				this._valorOrcadoN1_01 = value;
			}
		}

		public double? valor_orcado_N1_02
		{
			get
			{
				return this._valorOrcadoN1_02;
			}
			set
			{
				this._valorOrcadoN1_02 = value;
			}
		}

		public double? valor_orcado_N1_03
		{
			get
			{
				return this._valorOrcadoN1_03;
			}
			set
			{
				this._valorOrcadoN1_03 = value;
			}
		}

		public double? valor_orcado_N1_04
		{
			get
			{
				return this._valorOrcadoN1_04;
			}
			set
			{
				this._valorOrcadoN1_04 = value;
			}
		}

		public double? valor_orcado_N1_05
		{
			get
			{
				return this._valorOrcadoN1_05;
			}
			set
			{
				this._valorOrcadoN1_05 = value;
			}
		}

		public double? valor_orcado_N1_06
		{
			get
			{
				return this._valorOrcadoN1_06;
			}
			set
			{
				this._valorOrcadoN1_06 = value;
			}
		}

		public double? valor_orcado_N1_07
		{
			get
			{
				return this._valorOrcadoN1_07;
			}
			set
			{
				this._valorOrcadoN1_07 = value;
			}
		}

		public double? valor_orcado_N1_08
		{
			get
			{
				return this._valorOrcadoN1_08;
			}
			set
			{
				this._valorOrcadoN1_08 = value;
			}
		}

		public double? valor_orcado_N1_09
		{
			get
			{
				return this._valorOrcadoN1_09;
			}
			set
			{
				this._valorOrcadoN1_09 = value;
			}
		}

		public double? valor_orcado_N1_10
		{
			get
			{
				return this._valorOrcadoN1_10;
			}
			set
			{
				this._valorOrcadoN1_10 = value;
			}
		}

		public double? valor_orcado_N1_11
		{
			get
			{
				return this._valorOrcadoN1_11;
			}
			set
			{
				this._valorOrcadoN1_11 = value;
			}
		}

		public double? valor_orcado_N1_12
		{
			get
			{
				return this._valorOrcadoN1_12;
			}
			set
			{
				this._valorOrcadoN1_12 = value;
			}
		}

		/// <summary>
		/// The N1 realizado amounts fill row 1 of valor_realizado, for example [1, 11] for
		/// valor_realizado_N1_12.
		/// </summary>
		public double? valor_realizado_N1_01
		{
			get
			{
				return this._valorRealizadoN1_01;
			}
			set
			{
				this._valorRealizadoN1_01 = value;
			}
		}

		public double? valor_realizado_N1_02
		{
			get
			{
				return this._valorRealizadoN1_02;
			}
			set
			{
				this._valorRealizadoN1_02 = value;
			}
		}

		public double? valor_realizado_N1_03
		{
			get
			{
				return this._valorRealizadoN1_03;
			}
			set
			{
				this._valorRealizadoN1_03 = value;
			}
		}

		public double? valor_realizado_N1_04
		{
			get
			{
				return this._valorRealizadoN1_04;
			}
			set
			{
				this._valorRealizadoN1_04 = value;
			}
		}

		public double? valor_realizado_N1_05
		{
			get
			{
				return this._valorRealizadoN1_05;
			}
			set
			{
				this._valorRealizadoN1_05 = value;
			}
		}

		public double? valor_realizado_N1_06
		{
			get
			{
				return this._valorRealizadoN1_06;
			}
			set
			{
				this._valorRealizadoN1_06 = value;
			}
		}

		public double? valor_realizado_N1_07
		{
			get
			{
				return this._valorRealizadoN1_07;
			}
			set
			{
				this._valorRealizadoN1_07 = value;
			}
		}

		public double? valor_realizado_N1_08
		{
			get
			{
				return this._valorRealizadoN1_08;
			}
			set
			{
				this._valorRealizadoN1_08 = value;
			}
		}

		public double? valor_realizado_N1_09
		{
			get
			{
				return this._valorRealizadoN1_09;
			}
			set
			{
				this._valorRealizadoN1_09 = value;
			}
		}

		public double? valor_realizado_N1_10
		{
			get
			{
				return this._valorRealizadoN1_10;
			}
			set
			{
				this._valorRealizadoN1_10 = value;
			}
		}

		public double? valor_realizado_N1_11
		{
			get
			{
				return this._valorRealizadoN1_11;
			}
			set
			{
				this._valorRealizadoN1_11 = value;
			}
		}

		public double? valor_realizado_N1_12
		{
			get
			{
				return this._valorRealizadoN1_12;
			}
			set
			{
				this._valorRealizadoN1_12 = value;
			}
		}

		/// <summary>
		/// The N0 orcado amounts fill index 0 to 11 of valor_orcado_N0 and row 0 of valor_orcado.
		/// </summary>
		public double? valor_orcado_N0_01
		{
			get
			{
				return this._valorOrcadoN0_01;
			}
			set
			{
				this._valorOrcadoN0_01 = value;
			}
		}

		public double? valor_orcado_N0_02
		{
			get
			{
				return this._valorOrcadoN0_02;
			}
			set
			{
				this._valorOrcadoN0_02 = value;
			}
		}

		public double? valor_orcado_N0_03
		{
			get
			{
				return this._valorOrcadoN0_03;
			}
			set
			{
				this._valorOrcadoN0_03 = value;
			}
		}

		public double? valor_orcado_N0_04
		{
			get
			{
				return this._valorOrcadoN0_04;
			}
			set
			{
				this._valorOrcadoN0_04 = value;
			}
		}

		public double? valor_orcado_N0_05
		{
			get
			{
				return this._valorOrcadoN0_05;
			}
			set
			{
				this._valorOrcadoN0_05 = value;
			}
		}

		public double? valor_orcado_N0_06
		{
			get
			{
				return this._valorOrcadoN0_06;
			}
			set
			{
				this._valorOrcadoN0_06 = value;
			}
		}

		public double? valor_orcado_N0_07
		{
			get
			{
				return this._valorOrcadoN0_07;
			}
			set
			{
				this._valorOrcadoN0_07 = value;
			}
		}

		public double? valor_orcado_N0_08
		{
			get
			{
				return this._valorOrcadoN0_08;
			}
			set
			{
				this._valorOrcadoN0_08 = value;
			}
		}

		public double? valor_orcado_N0_09
		{
			get
			{
				return this._valorOrcadoN0_09;
			}
			set
			{
				this._valorOrcadoN0_09 = value;
			}
		}

		public double? valor_orcado_N0_10
		{
			get
			{
				return this._valorOrcadoN0_10;
			}
			set
			{
				this._valorOrcadoN0_10 = value;
			}
		}

		public double? valor_orcado_N0_11
		{
			get
			{
				return this._valorOrcadoN0_11;
			}
			set
			{
				this._valorOrcadoN0_11 = value;
			}
		}

		public double? valor_orcado_N0_12
		{
			get
			{
				return this._valorOrcadoN0_12;
			}
			set
			{
				this._valorOrcadoN0_12 = value;
			}
		}

		/// <summary>
		/// Like the other one-dimensional getters, this one allocates on each read. Element i is
		/// valor_orcado_N0_(i+1), and the array matches row 0 of valor_orcado when both are read
		/// with no set in between.
		/// </summary>
		public double?[] valor_orcado_N0
		{
			get
			{
				return new double?[]
				{
					this.valor_orcado_N0_01,
					this.valor_orcado_N0_02,
					this.valor_orcado_N0_03,
					this.valor_orcado_N0_04,
					this.valor_orcado_N0_05,
					this.valor_orcado_N0_06,
					this.valor_orcado_N0_07,
					this.valor_orcado_N0_08,
					this.valor_orcado_N0_09,
					this.valor_orcado_N0_10,
					this.valor_orcado_N0_11,
					this.valor_orcado_N0_12
				};
			}
		}

		/// <summary>
		/// The N0 realizado amounts fill row 0 of valor_realizado.
		/// </summary>
		public double? valor_realizado_N0_01
		{
			get
			{
				return this._valorRealizadoN0_01;
			}
			set
			{
				this._valorRealizadoN0_01 = value;
			}
		}

		public double? valor_realizado_N0_02
		{
			get
			{
				return this._valorRealizadoN0_02;
			}
			set
			{
				this._valorRealizadoN0_02 = value;
			}
		}

		public double? valor_realizado_N0_03
		{
			get
			{
				return this._valorRealizadoN0_03;
			}
			set
			{
				this._valorRealizadoN0_03 = value;
			}
		}

		public double? valor_realizado_N0_04
		{
			get
			{
				return this._valorRealizadoN0_04;
			}
			set
			{
				this._valorRealizadoN0_04 = value;
			}
		}

		public double? valor_realizado_N0_05
		{
			get
			{
				return this._valorRealizadoN0_05;
			}
			set
			{
				this._valorRealizadoN0_05 = value;
			}
		}

		public double? valor_realizado_N0_06
		{
			get
			{
				return this._valorRealizadoN0_06;
			}
			set
			{
				this._valorRealizadoN0_06 = value;
			}
		}

		public double? valor_realizado_N0_07
		{
			get
			{
				return this._valorRealizadoN0_07;
			}
			set
			{
				this._valorRealizadoN0_07 = value;
			}
		}

		public double? valor_realizado_N0_08
		{
			get
			{
				return this._valorRealizadoN0_08;
			}
			set
			{
				this._valorRealizadoN0_08 = value;
			}
		}

		public double? valor_realizado_N0_09
		{
			get
			{
				return this._valorRealizadoN0_09;
			}
			set
			{
				this._valorRealizadoN0_09 = value;
			}
		}

		public double? valor_realizado_N0_10
		{
			get
			{
				return this._valorRealizadoN0_10;
			}
			set
			{
				this._valorRealizadoN0_10 = value;
			}
		}

		public double? valor_realizado_N0_11
		{
			get
			{
				return this._valorRealizadoN0_11;
			}
			set
			{
				this._valorRealizadoN0_11 = value;
			}
		}

		public double? valor_realizado_N0_12
		{
			get
			{
				return this._valorRealizadoN0_12;
			}
			set
			{
				this._valorRealizadoN0_12 = value;
			}
		}

		/// <summary>
		/// This property builds a new 4 by 12 matrix on each read, so GetLength(0) is 4 and
		/// GetLength(1) is 12. Row r holds level Nr, in the order N0, N1, N2, N3, which is the
		/// reverse of the order the fields are declared. Column c holds suffix c+1, so [2, 4] is
		/// valor_orcado_N2_05 and [3, 11] is valor_orcado_N3_12. An index outside these bounds
		/// throws IndexOutOfRangeException.
		/// </summary>
		public double?[,] valor_orcado
		{
			get
			{
				return new double?[,]
				{
					{
						this.valor_orcado_N0_01,
						this.valor_orcado_N0_02,
						this.valor_orcado_N0_03,
						this.valor_orcado_N0_04,
						this.valor_orcado_N0_05,
						this.valor_orcado_N0_06,
						this.valor_orcado_N0_07,
						this.valor_orcado_N0_08,
						this.valor_orcado_N0_09,
						this.valor_orcado_N0_10,
						this.valor_orcado_N0_11,
						this.valor_orcado_N0_12
					},
					{
						this.valor_orcado_N1_01,
						this.valor_orcado_N1_02,
						this.valor_orcado_N1_03,
						this.valor_orcado_N1_04,
						this.valor_orcado_N1_05,
						this.valor_orcado_N1_06,
						this.valor_orcado_N1_07,
						this.valor_orcado_N1_08,
						this.valor_orcado_N1_09,
						this.valor_orcado_N1_10,
						this.valor_orcado_N1_11,
						this.valor_orcado_N1_12
					},
					{
						this.valor_orcado_N2_01,
						this.valor_orcado_N2_02,
						this.valor_orcado_N2_03,
						this.valor_orcado_N2_04,
						this.valor_orcado_N2_05,
						this.valor_orcado_N2_06,
						this.valor_orcado_N2_07,
						this.valor_orcado_N2_08,
						this.valor_orcado_N2_09,
						this.valor_orcado_N2_10,
						this.valor_orcado_N2_11,
						this.valor_orcado_N2_12
					},
					{
						this.valor_orcado_N3_01,
						this.valor_orcado_N3_02,
						this.valor_orcado_N3_03,
						this.valor_orcado_N3_04,
						this.valor_orcado_N3_05,
						this.valor_orcado_N3_06,
						this.valor_orcado_N3_07,
						this.valor_orcado_N3_08,
						this.valor_orcado_N3_09,
						this.valor_orcado_N3_10,
						this.valor_orcado_N3_11,
						this.valor_orcado_N3_12
					}
				};
			}
		}

		/// <summary>
		/// This uses the same 4 by 12 layout as valor_orcado, so [r, c] in both matrices refers to
		/// the same level and month suffix. Subtracting two double? values gives null if either is
		/// null. For example, with orcado 100.0 and realizado null, the difference is null, not
		/// 100.0. Like valor_orcado, it is rebuilt on each access.
		/// </summary>
		public double?[,] valor_realizado
		{
			get
			{
				return new double?[,]
				{
					{
						this.valor_realizado_N0_01,
						this.valor_realizado_N0_02,
						this.valor_realizado_N0_03,
						this.valor_realizado_N0_04,
						this.valor_realizado_N0_05,
						this.valor_realizado_N0_06,
						this.valor_realizado_N0_07,
						this.valor_realizado_N0_08,
						this.valor_realizado_N0_09,
						this.valor_realizado_N0_10,
						this.valor_realizado_N0_11,
						this.valor_realizado_N0_12
					},
					{
						this.valor_realizado_N1_01,
						this.valor_realizado_N1_02,
						this.valor_realizado_N1_03,
						this.valor_realizado_N1_04,
						this.valor_realizado_N1_05,
						this.valor_realizado_N1_06,
						this.valor_realizado_N1_07,
						this.valor_realizado_N1_08,
						this.valor_realizado_N1_09,
						this.valor_realizado_N1_10,
						this.valor_realizado_N1_11,
						this.valor_realizado_N1_12
					},
					{
						this.valor_realizado_N2_01,
						this.valor_realizado_N2_02,
						this.valor_realizado_N2_03,
						this.valor_realizado_N2_04,
						this.valor_realizado_N2_05,
						this.valor_realizado_N2_06,
						this.valor_realizado_N2_07,
						this.valor_realizado_N2_08,
						this.valor_realizado_N2_09,
						this.valor_realizado_N2_10,
						this.valor_realizado_N2_11,
						this.valor_realizado_N2_12
					},
					{
						this.valor_realizado_N3_01,
						this.valor_realizado_N3_02,
						this.valor_realizado_N3_03,
						this.valor_realizado_N3_04,
						this.valor_realizado_N3_05,
						this.valor_realizado_N3_06,
						this.valor_realizado_N3_07,
						this.valor_realizado_N3_08,
						this.valor_realizado_N3_09,
						this.valor_realizado_N3_10,
						this.valor_realizado_N3_11,
						this.valor_realizado_N3_12
					}
				};
			}
		}

		/// <summary>
		/// This constructor leaves every field at its default: fk_cod_emp is 0, and every nullable
		/// field and string is null. The object is then filled through the setters, in any order.
		/// </summary>
		public DemonstrativoFinanceiro()
		{
		}

		/// <summary>
		/// Both values go through the public setters, which only assign. Every other field keeps
		/// its default, so all amounts read null until set.
		/// </summary>
		public DemonstrativoFinanceiro(int iCodEmp, int? iCodPlanFin)
		{
			this.fk_cod_emp = iCodEmp;
			this.cod_plan_fin = iCodPlanFin;
		}

		/// <summary>
		/// This constructor is the same as the two-argument one, but also stores the
		/// somente_com_saldo text unchanged. A null or empty string is kept as is.
		/// </summary>
		public DemonstrativoFinanceiro(int iCodEmp, int? iCodPlanFin, string sSomenteComSaldo)
		{
			this.fk_cod_emp = iCodEmp;
			this.cod_plan_fin = iCodPlanFin;
			this.somente_com_saldo = sSomenteComSaldo;
		}
	}
}
