/*
 * Holds one account record with its codes, texts and level as plain get/set properties, with no
 * validation or derived values. For example, analitico_formatado is stored separately and is not
 * computed from analitico here.
 */
using System;

namespace DrasaZa.business
{
    public class PlanoContas
    {
        private Nullable<int> _cod_seq_plano;
        private Nullable<int> _cod_plano;
        private string _reduzida;
        /// <summary>
        /// fk_cod_emp is a plain int, unlike the nullable codes, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        private int _fk_cod_emp;
        private string _analitico;
        private string _analitico_formatado;
        private string _desc_conta;
        private string _caixa;
        private string _custo;
        private string _natureza;
        /// <summary>
        /// Because this field is nullable, null can mark an absent value here. nivel, by contrast,
        /// is a plain int and reads as 0 when never set.
        /// </summary>
        private Nullable<int> _cod_seq_plano_pai;
        private int _nivel;

        public Nullable<int> cod_seq_plano
        {
            get { return _cod_seq_plano; }
            set { _cod_seq_plano = value; }
        }
        public Nullable<int> cod_plano
        {
            get { return _cod_plano; }
            set { _cod_plano = value; }
        }
        public string reduzida
        {
            get { return _reduzida; }
            set { _reduzida = value; }
        }
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public string analitico
        {
            get { return _analitico; }
            set { _analitico = value; }
        }
        public string analitico_formatado
        {
            get { return _analitico_formatado; }
            set { _analitico_formatado = value; }
        }
        public string desc_conta
        {
            get { return _desc_conta; }
            set { _desc_conta = value; }
        }
        public string caixa
        {
            get { return _caixa; }
            set { _caixa = value; }
        }
        public string custo
        {
            get { return _custo; }
            set { _custo = value; }
        }
        public string natureza
        {
            get { return _natureza; }
            set { _natureza = value; }
        }
        public Nullable<int> cod_seq_plano_pai
        {
            get { return _cod_seq_plano_pai; }
            set { _cod_seq_plano_pai = value; }
        }
        public int nivel
        {
            get { return _nivel; }
            set { _nivel = value; }
        }

        /// <summary>
        /// Leaves the nullable codes and the strings null, and both int fields at 0.
        /// </summary>
        public PlanoContas()
        {
            
        }

    }
}
