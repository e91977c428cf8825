/*
 * Plain data holder with seven string properties, each read and written straight through its own
 * private field with no validation or conversion. Every field starts null, including
 * flag_inclusao, which is a string rather than a bool.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace DrasaZa.business
{
    public class Ramal
    {
        private string _cod_ramal;
        private string _nome;
        private string _depto;
        private string _email;
        private string _ddd;
        private string _celular;
        private string _flag_inclusao;

        public string cod_ramal
        {
            get { return _cod_ramal; }
            set { _cod_ramal = value; }
        }

        public string nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public string depto
        {
            get { return _depto; }
            set { _depto = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }

        public string celular
        {
            get { return _celular; }
            set { _celular = value; }
        }

        /// <summary>
        /// Any text is accepted, so its meaning rests on what callers store.
        /// </summary>
        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }
    }
}
