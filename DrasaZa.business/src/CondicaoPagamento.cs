/*
 * Holds one record as a plain mutable object. It carries a string code and a name, four numeric
 * values, two DateTime fields with two user strings, and further optional settings. Every property
 * passes its value straight to a private field, and nothing here computes one field from another
 * or checks ranges.
 */
using System;

namespace DrasaZa.business
{
    public class CondicaoPagamento
    {
        private string _cod_pgto;
        private string _nome_pgto;
        private int _fk_cod_emp;
        /// <summary>
        /// valor1 to valor4 are separate non-nullable doubles starting at 0; nothing enforces a
        /// total or an ordering between them.
        /// </summary>
        private double _valor1;
        private double _valor2;
        private double _valor3;
        private double _valor4;
        /// <summary>
        /// Unset DateTime fields read as DateTime.MinValue, and nothing requires dt_alteracao to be
        /// later than dt_criacao.
        /// </summary>
        private DateTime _dt_criacao;
        private DateTime _dt_alteracao;
        private string _criado_por;
        private string _alterado_por;
        /// <summary>
        /// An int kept beside the string cod_pgto. Neither is generated here, so both come from the
        /// caller.
        /// </summary>
        private int _seq_cond_pgto;

        public string cod_pgto
        {
            get { return _cod_pgto; }
            set { _cod_pgto = value; }
        }
        public string nome_pgto
        {
            get { return _nome_pgto; }
            set { _nome_pgto = value; }
        }
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public double valor1
        {
            get { return _valor1; }
            set { _valor1 = value; }
        }
        public double valor2
        {
            get { return _valor2; }
            set { _valor2 = value; }
        }
        public double valor3
        {
            get { return _valor3; }
            set { _valor3 = value; }
        }
        public double valor4
        {
            get { return _valor4; }
            set { _valor4 = value; }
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
        public int seq_cond_pgto
        {
            get { return _seq_cond_pgto; }
            set { _seq_cond_pgto = value; }
        }

        private int? _fk_adm_cli;
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        #region DrasaZaGestor
        /// <summary>
        /// Nullable, so an unset count is null rather than 0; any int, negative included, is
        /// stored.
        /// </summary>
        private int? _qtdParcelas;
        public int? qtdParcelas
        {
            get { return _qtdParcelas; }
            set { _qtdParcelas = value; }
        }

        /// <summary>
        /// bool? has three states (null, true and false). diaFixo is stored whatever this holds, so
        /// a diaFixo of 10 with vencimentoDiaFixo false is kept as is.
        /// </summary>
        private bool? _vencimentoDiaFixo;
        public bool? vencimentoDiaFixo
        {
            get { return _vencimentoDiaFixo; }
            set { _vencimentoDiaFixo = value; }
        }

        /// <summary>
        /// Any int is accepted, whether 0, negative or 40; no range check happens here.
        /// </summary>
        private int? _diaFixo;
        public int? diaFixo
        {
            get { return _diaFixo; }
            set { _diaFixo = value; }
        }
        #endregion
    }
}
