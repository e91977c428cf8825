/*
 * Holds one stock reservation for an order item (company, order, item, product, name, quantity,
 * lot, status) as a serializable bag of properties with no logic. Most values are strings, so
 * callers parse and format them. The StatusReserva enum is not linked to the string status
 * property.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Security.Cryptography;

namespace DrasaZa.business
{
    [Serializable]
    public class EstoqueReserva
    {
        private int _fk_cod_emp;
        private int? _fk_cod_pedido;
        /// <summary>
        /// The order item and product code are strings while the order id is int?, so keys come in
        /// mixed types.
        /// </summary>
        private string _fk_item_pedido;
        private string _fk_cod_produto;
        private string _nome_produto;
        /// <summary>
        /// Quantity is text, so parsing depends on culture: double.Parse("1,5") gives 1.5 under
        /// pt-BR but 15 under the invariant culture, where the comma is a group separator.
        /// </summary>
        private string _quantidade;
        private string _lote;
        private string _status;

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

        public int? fk_cod_pedido
        {
            get
            {
                return _fk_cod_pedido;
            }
            set
            {
                _fk_cod_pedido = value;
            }
        }

        public string fk_item_pedido
        {
            get
            {
                return _fk_item_pedido;
            }
            set
            {
                _fk_item_pedido = value;
            }
        }

        public string fk_cod_produto
        {
            get
            {
                return _fk_cod_produto;
            }
            set
            {
                _fk_cod_produto = value;
            }
        }

        public string nome_produto
        {
            get
            {
                return _nome_produto;
            }
            set
            {
                _nome_produto = value;
            }
        }

        public string quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                _quantidade = value;
            }
        }

        public string lote
        {
            get
            {
                return _lote;
            }
            set
            {
                _lote = value;
            }
        }

        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Starts at 1: Reservado 1, Finalizado 2, Cancelado 3; default(StatusReserva) is 0 and
        /// matches no member.
        /// </summary>
        public enum StatusReserva
        {
            Reservado = 1,
            Finalizado,
            Cancelado
        }
    }


}
