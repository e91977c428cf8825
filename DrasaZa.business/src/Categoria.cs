/*
 * Holds a serializable record of a nullable id, a categoria string and a nullable fk_adm_cli. Each
 * is a plain get/set over a private field that reads null until set.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class Categoria
    {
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
        private int? _id;

        /// <summary>
        /// This property's name differs from the class name only by case, which C# allows.
        /// </summary>
        public string categoria
        {
            get
            {
                return _categoria;
            }

            set
            {
                _categoria = value;
            }
        }
        private string _categoria;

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
        private int? _fk_adm_cli;
    }
}
