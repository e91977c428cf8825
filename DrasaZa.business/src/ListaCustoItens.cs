/*
 * Holds one expense line of a cost list: the list key, an item number, an expense name and
 * percentage, and fk_adm_cli, all as unchecked read-write properties.
 */
using System;

namespace DrasaZa.business
{
    public class ListaCustoItens
    {
        #region Construtores

        public ListaCustoItens()
        {

        }

        /// <summary>
        /// Presets only the list key; item and the other values stay null until assigned.
        /// </summary>
        public ListaCustoItens(Nullable<int> iCodListaCusto)
        {
            this.fk_cod_lista_custo = iCodListaCusto;
        }

        #endregion Construtores

        #region Propriedades
        private Nullable<int> _fk_cod_lista_custo;
        public Nullable<int> fk_cod_lista_custo
        {
            get { return _fk_cod_lista_custo; }
            set { _fk_cod_lista_custo = value; }
        }
        private Nullable<int> _item;
        public Nullable<int> item
        {
            get { return _item; }
            set { _item = value; }
        }
        private string _nome_despesa;
        public string nome_despesa
        {
            get { return _nome_despesa; }
            set { _nome_despesa = value; }
        }
        /// <summary>
        /// Nullable with no range check, so null stays distinct from 0.
        /// </summary>
        private Nullable<double> _perc_despesa;
        public Nullable<double> perc_despesa
        {
            get { return _perc_despesa; }
            set { _perc_despesa = value; }
        }
        private Nullable<int> _fk_adm_cli;
        public Nullable<int> fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
        #endregion Propriedades
    }
}
