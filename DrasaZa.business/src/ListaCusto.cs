/*
 * Describes a cost list through audit fields, sale percentages and string forms of expense names
 * and percentages, held as read-write properties over private fields. The one-argument constructor
 * presets the list key; apart from that, nothing is computed or checked, and no member uses the
 * nested enum.
 */
using System;

namespace DrasaZa.business
{
    public class ListaCusto
    {
        #region Construtores

        public ListaCusto()
        {

        }

        /// <summary>
        /// Passing null gives the same state as the parameterless constructor, since
        /// cod_lista_custo already defaults to null.
        /// </summary>
        public ListaCusto(Nullable<int> iCodListaCusto)
        {
            this.cod_lista_custo = iCodListaCusto;
        }

        #endregion Construtores

        #region Estruturas

        /// <summary>
        /// With no explicit values, ListaPreco is 0 and Produto is 1.
        /// </summary>
        public enum AtualizaCadastro
        {
            ListaPreco, Produto
        }
        #endregion Estruturas

        #region Propriedades
        private Nullable<int> _cod_lista_custo;
        public Nullable<int> cod_lista_custo
        {
            get { return _cod_lista_custo; }
            set { _cod_lista_custo = value; }
        }
        private string _nome_lista_custo;
        public string nome_lista_custo
        {
            get { return _nome_lista_custo; }
            set { _nome_lista_custo = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset creation date reads DateTime.MinValue, while an unset
        /// dt_alteracao reads null.
        /// </summary>
        private DateTime _dt_criacao;
        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }
        private string _criado_por;
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        private Nullable<DateTime> _dt_alteracao;
        public Nullable<DateTime> dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }
        private string _alterado_por;
        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }
        /// <summary>
        /// A string rather than the AtualizaCadastro enum, so any text can be stored here.
        /// Comparing it with the enum needs a conversion by the caller; for example, ToString on
        /// the first member gives "ListaPreco".
        /// </summary>
        private string _atualizar_cadastro;
        public string atualizar_cadastro
        {
            get { return _atualizar_cadastro; }
            set { _atualizar_cadastro = value; }
        }
        private Nullable<int> _fk_id_lista_preco;
        public Nullable<int> fk_id_lista_preco
        {
            get { return _fk_id_lista_preco; }
            set { _fk_id_lista_preco = value; }
        }
        /// <summary>
        /// Both percentages are optional doubles with no range check, so negative values, or
        /// perc_venda_med above perc_venda_max, are accepted.
        /// </summary>
        private Nullable<double> _perc_venda_med;
        public Nullable<double> perc_venda_med
        {
            get { return _perc_venda_med; }
            set { _perc_venda_med = value; }
        }
        private Nullable<double> _perc_venda_max;
        public Nullable<double> perc_venda_max
        {
            get { return _perc_venda_max; }
            set { _perc_venda_max = value; }
        }
        /// <summary>
        /// Strings kept beside the typed nome_despesa and perc_despesa of ListaCustoItens; this
        /// class holds no item collection and converts nothing.
        /// </summary>
        private string _relacao_nome_despesa;
        public string relacao_nome_despesa
        {
            get { return _relacao_nome_despesa; }
            set { _relacao_nome_despesa = value; }
        }
        private string _relacao_perc_despesa;
        public string relacao_perc_despesa
        {
            get { return _relacao_perc_despesa; }
            set { _relacao_perc_despesa = value; }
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
