using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// About screen of the Help menu: product name and the version of the running program.
    /// </summary>
    public partial class frmSobre : Form
    {
        public frmSobre(string versao)
        {
            InitializeComponent();
            lblVersao.Text = "Versão: " + versao;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
