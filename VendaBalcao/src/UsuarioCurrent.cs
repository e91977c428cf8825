using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// The user of the session, set by the logon.
    /// </summary>
    public class UsuarioCurrent
    {
        private static readonly UsuarioCurrent objUsuarioCurrent = new UsuarioCurrent();

        private UsuarioCurrent() { }

        public static UsuarioCurrent Instance
        {
            get { return objUsuarioCurrent; }
        }

        public Usuario Usuario { get; set; }
    }
}
