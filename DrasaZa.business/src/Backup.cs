/*
 * Carries four strings, nome_banco, mensagem, pasta and nome_arquivo, as a serializable bag of
 * values. The setters store whatever they get, null or empty text included, and nothing here reads
 * or checks them.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] lets formatters copy the private fields by name, so renaming _nome_banco or
    /// its siblings changes the serialized shape.
    /// </summary>
    [Serializable]
    public class Backup
    {
        public string nome_banco
        {
            get
            {
                return _nome_banco;
            }
            set
            {
                _nome_banco = value;
            }
        }

        public string mensagem
        {
            get
            {
                return _mensagem;
            }
            set
            {
                _mensagem = value;
            }
        }

        public string pasta
        {
            get
            {
                return _pasta;
            }
            set
            {
                _pasta = value;
            }
        }

        private string _nome_banco;
        private string _mensagem;
        private string _pasta;

        public string nome_arquivo
        {
            get
            {
                return _nome_arquivo;
            }

            set
            {
                _nome_arquivo = value;
            }
        }
        private string _nome_arquivo;
    }
}
