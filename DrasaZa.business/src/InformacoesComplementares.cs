/*
 * Holds an id, a text and a nullable int as pass-through properties marked [Serializable]. Both
 * ints are int?, so a new instance has null id and fk_adm_cli until set, letting callers tell an
 * unassigned id from 0.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class InformacoesComplementares
    {
        private int? _id;

        private string _descricao;

        private int? _fk_adm_cli;

        public int? id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }

        public int? fk_adm_cli
        {
            get
            {
                return _fk_adm_cli;
            }
            set
            {
                _fk_adm_cli = value;
            }
        }
    }
}
