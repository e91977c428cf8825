using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Saves the authorised NF-e files (NF-e with its authorisation protocol) of a range of
    /// invoices into a folder the user picks, e.g. to hand them to the accountant.
    /// </summary>
    public partial class frmGravarXMLEnviado : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmGravarXMLEnviado(int iCodEmp, string sLogin, string sNfInicial, string sNfFinal, string sSerie)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            txtNfInicial.Text = sNfInicial;
            txtNfFinal.Text = sNfFinal;
            txtSerie.Text = sSerie;
        }

        private void btnPasta_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtPasta.Text = dlg.SelectedPath;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            int iNfIni, iNfFim;
            if (!int.TryParse(txtNfInicial.Text.Trim(), out iNfIni))
            {
                MessageBox.Show("Informe a nota inicial.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNfInicial.Focus();
                return;
            }
            if (txtNfFinal.Text.Trim() == string.Empty) iNfFim = iNfIni;
            else if (!int.TryParse(txtNfFinal.Text.Trim(), out iNfFim) || iNfFim < iNfIni)
            {
                MessageBox.Show("Nota final inválida.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNfFinal.Focus();
                return;
            }
            if (txtPasta.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a pasta de destino.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnPasta.Focus();
                return;
            }

            lstResultado.Items.Clear();
            int iGravados = 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                UniNFeLibrary.GerarXMLEnvioNF objGerar = new UniNFeLibrary.GerarXMLEnvioNF();
                for (int iNF = iNfIni; iNF <= iNfFim; iNF++)
                {
                    int iCodErro = 0;
                    string sArquivo = string.Empty;
                    try
                    {
                        objGerar.GerarArquivosEnvioNFEIndividual_V4_0_ComRecibo(null, null, txtPasta.Text.Trim(), _CodEmp, iNF, ref iCodErro, ref sArquivo, txtSerie.Text.Trim());
                    }
                    catch (Exception ex)
                    {
                        lstResultado.Items.Add("NF " + iNF + ": erro - " + ex.Message);
                        continue;
                    }
                    if (iCodErro == 0 && sArquivo != string.Empty)
                    {
                        iGravados++;
                        lstResultado.Items.Add("NF " + iNF + ": " + sArquivo);
                    }
                    else
                        lstResultado.Items.Add("NF " + iNF + ": " + (iCodErro == 1 ? "sem chave de acesso" : iCodErro == 2 ? "XML não encontrado" : "sem protocolo de autorização"));
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            MessageBox.Show(iGravados + " arquivo(s) gravado(s).", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
