using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Shows the error text or XML returned by the invoice service or by the XML validation, so
    /// the user can read and copy it.
    /// </summary>
    public partial class frmErroXML : Form
    {
        public frmErroXML(string sErro)
        {
            InitializeComponent();
            // Bare line feeds are widened so a multi-line TextBox breaks them too.
            txtErro.Text = (sErro ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            txtErro.SelectionStart = 0;
            txtErro.SelectionLength = 0;
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            if (txtErro.Text != string.Empty)
                Clipboard.SetText(txtErro.Text);
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
