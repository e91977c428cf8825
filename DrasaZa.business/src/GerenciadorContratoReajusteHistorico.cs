/*
 * Records one adjustment as a snapshot of percentual, valor_anterior and valor_atual, together
 * with usuario and data. All members are plain get/set properties over private fields, and nothing
 * is derived from anything else.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// One price adjustment recorded for a service of a managed contract.
    /// </summary>
    [Serializable()]
    public class GerenciadorContratoReajusteHistorico
    {
        private int _id;
        private int _fk_cod_emp;
        private int _id_contrato;
        private int _fk_servico;
        private double _percentual;
        private double _valor_anterior;
        private double _valor_atual;
        /// <summary>
        /// Non-nullable, so an entry built without a date reads DateTime.MinValue.
        /// </summary>
        private DateTime _data;
        private string _usuario;
        /// <summary>
        /// A string, not a bool. Any text is accepted, and the class gives its values no meaning.
        /// </summary>
        private string _somente_cliente;

        public int id { get { return _id; } set { _id = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int id_contrato { get { return _id_contrato; } set { _id_contrato = value; } }
        public int fk_servico { get { return _fk_servico; } set { _fk_servico = value; } }
        /// <summary>
        /// Stored independently of the two values below. With valor_anterior 100 and percentual 5,
        /// valor_atual is whatever the caller set, since the class computes nothing.
        /// </summary>
        public double percentual { get { return _percentual; } set { _percentual = value; } }
        public double valor_anterior { get { return _valor_anterior; } set { _valor_anterior = value; } }
        public double valor_atual { get { return _valor_atual; } set { _valor_atual = value; } }
        public DateTime data { get { return _data; } set { _data = value; } }
        public string usuario { get { return _usuario; } set { _usuario = value; } }
        public string somente_cliente { get { return _somente_cliente; } set { _somente_cliente = value; } }
    }
}
