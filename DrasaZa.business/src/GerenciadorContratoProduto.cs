/*
 * Plain holder for one product line of a contract. Each property reads and writes its own private
 * field with no checks.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A product lent or sold under a managed contract: quantity, returned quantity and prices.
    /// </summary>
    [Serializable()]
    public class GerenciadorContratoProduto
    {
        /// <summary>
        /// Nullable, so it reads null until set, while the double fields below read 0.
        /// </summary>
        private int? _seq_cod_produto;
        private string _cod_produto;
        private string _descricao;
        /// <summary>
        /// No rule between the amounts is enforced here. For example, quantidade 5 with
        /// quantidade_devolvida 7 is stored as given.
        /// </summary>
        private double _quantidade;
        private double _quantidade_devolvida;
        /// <summary>
        /// Prices use double, so a value such as 0.1 is held in binary floating point, and sums of
        /// them can show rounding.
        /// </summary>
        private double _valor_unitario;
        private double _valor_compra;

        public int? seq_cod_produto { get { return _seq_cod_produto; } set { _seq_cod_produto = value; } }
        public string cod_produto { get { return _cod_produto; } set { _cod_produto = value; } }
        public string descricao { get { return _descricao; } set { _descricao = value; } }
        public double quantidade { get { return _quantidade; } set { _quantidade = value; } }
        public double quantidade_devolvida { get { return _quantidade_devolvida; } set { _quantidade_devolvida = value; } }
        public double valor_unitario { get { return _valor_unitario; } set { _valor_unitario = value; } }
        public double valor_compra { get { return _valor_compra; } set { _valor_compra = value; } }
    }
}
