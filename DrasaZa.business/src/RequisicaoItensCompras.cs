/*
 * Carries the values that select purchase requisition items: company, requisition, product and
 * item status. It holds no logic. Each property reads and writes its own backing field, and every
 * value starts out null, so a caller sets only the keys it wants to filter on.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Filter for the items of purchase requisitions.
    /// </summary>
    [Serializable]
    public class RequisicaoItensCompras
    {
        private int? _fk_cod_emp;
        private int? _cod_requisicao;
        private int? _fk_seq_cod_produto;
        private string _status_item;

        public RequisicaoItensCompras()
        {
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? cod_requisicao
        {
            get { return _cod_requisicao; }
            set { _cod_requisicao = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public string status_item
        {
            get { return _status_item; }
            set { _status_item = value; }
        }
    }
}
