/*
 * Holds one record's worth of values as plain get/set properties with no logic. Every setter
 * stores its value as given and every getter returns it unchanged, so no property is derived from
 * another. Because the class is [Serializable], a formatter such as BinaryFormatter writes the
 * private fields, not the properties, so renaming a field changes the serialized shape. Nullable
 * ints and dates start as null. The non-nullable id, cod_dupl and the four doubles start at 0, so
 * an unset value cannot be told apart from a stored 0.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ChequeGrupoTitulo
    {
        /// <summary>
        /// cod_dupl is a plain int while cod_dupl_rec is int?, so only the latter can record "no
        /// value"; a new object reports cod_dupl as 0.
        /// </summary>
        private int _cod_dupl;
        private int? _cod_dupl_rec;
        private string _criado_por;
        /// <summary>
        /// The _ini and _fim dates are stored independently: nothing here requires ini to be on or
        /// before fim, and either may be null on its own.
        /// </summary>
        private DateTime? _data_vencto_fim;
        private DateTime? _data_vencto_ini;
        private int? _fk_cheque_grupo;
        private int? _fk_cheque_grupo_orig;
        private int? _fk_cod_emp;
        private int? _fk_cod_forn;
        private int? _fk_cod_func;
        private int? _fk_cod_tipo_doc;
        private string _fk_nf;
        /// <summary>
        /// An int? rather than a bool, so null, 0 and any other integer are all accepted and stored
        /// as given.
        /// </summary>
        private int? _flagEstornado;
        private int _id;
        private int? _id_cta_pagar;
        private int? _id_cta_receber;
        private string _numr_dupl;
        private string _pendentes_vinc;
        /// <summary>
        /// qtde_de and qtde_ate are likewise unvalidated; qtde_de = 5 with qtde_ate = 2 is stored
        /// without complaint.
        /// </summary>
        private int? _qtde_ate;
        private int? _qtde_de;
        /// <summary>
        /// saldoGrupo is not computed from valorGrupo, valorTitulo or valorEstorno. Setting
        /// valorTitulo = 100 leaves saldoGrupo at whatever was last assigned, so callers must keep
        /// these four in step themselves.
        /// </summary>
        private double _saldoGrupo;
        private double _valorEstorno;
        private double _valorGrupo;
        private double _valorTitulo;

        public ChequeGrupoTitulo()
        {
        }

        public int cod_dupl
        {
            get { return _cod_dupl; }
            set { _cod_dupl = value; }
        }

        public int? cod_dupl_rec
        {
            get { return _cod_dupl_rec; }
            set { _cod_dupl_rec = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime? data_vencto_fim
        {
            get { return _data_vencto_fim; }
            set { _data_vencto_fim = value; }
        }

        public DateTime? data_vencto_ini
        {
            get { return _data_vencto_ini; }
            set { _data_vencto_ini = value; }
        }

        public int? fk_cheque_grupo
        {
            get { return _fk_cheque_grupo; }
            set { _fk_cheque_grupo = value; }
        }

        public int? fk_cheque_grupo_orig
        {
            get { return _fk_cheque_grupo_orig; }
            set { _fk_cheque_grupo_orig = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public int? fk_cod_func
        {
            get { return _fk_cod_func; }
            set { _fk_cod_func = value; }
        }

        public int? fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }

        public string fk_nf
        {
            get { return _fk_nf; }
            set { _fk_nf = value; }
        }

        public int? flagEstornado
        {
            get { return _flagEstornado; }
            set { _flagEstornado = value; }
        }

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int? id_cta_pagar
        {
            get { return _id_cta_pagar; }
            set { _id_cta_pagar = value; }
        }

        public int? id_cta_receber
        {
            get { return _id_cta_receber; }
            set { _id_cta_receber = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        public string pendentes_vinc
        {
            get { return _pendentes_vinc; }
            set { _pendentes_vinc = value; }
        }

        public int? qtde_ate
        {
            get { return _qtde_ate; }
            set { _qtde_ate = value; }
        }

        public int? qtde_de
        {
            get { return _qtde_de; }
            set { _qtde_de = value; }
        }

        public double saldoGrupo
        {
            get { return _saldoGrupo; }
            set { _saldoGrupo = value; }
        }

        public double valorEstorno
        {
            get { return _valorEstorno; }
            set { _valorEstorno = value; }
        }

        public double valorGrupo
        {
            get { return _valorGrupo; }
            set { _valorGrupo = value; }
        }

        public double valorTitulo
        {
            get { return _valorTitulo; }
            set { _valorTitulo = value; }
        }
    }
}
