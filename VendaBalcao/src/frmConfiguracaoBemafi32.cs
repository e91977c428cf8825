/*
 * Reads and writes the fiscal printer settings as key=value lines in an ini file in the program
 * folder. Ler loads every key from the file into a dictionary whose keys ignore case. Valor gives
 * back the default when a key is missing or blank. Load fills the controls with those values, and
 * the save button checks them and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Settings of the fiscal printer (port, speed, model, folder of its answer files, timeout),
    /// kept as Chave=Valor lines under a [Sistema] section in BemaFI32.ini beside the program.
    /// </summary>
    public partial class frmConfiguracaoBemafi32 : Form
    {
        /// <summary>
        /// The path is fixed to the program folder, not the working directory, so it stays the same
        /// however the program is started.
        /// </summary>
        private readonly string _Arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BemaFI32.ini");

        public frmConfiguracaoBemafi32()
        {
            InitializeComponent();
            // Port and speed have fixed choices. The model is typed freely.
            cboPorta.Items.AddRange(new object[] { "Default", "COM1", "COM2", "COM3", "COM4", "USB" });
            cboVelocidade.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
        }

        private Dictionary<string, string> Ler()
        {
            Dictionary<string, string> valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(_Arquivo)) return valores;
            foreach (string linha in File.ReadAllLines(_Arquivo))
            {
                int i = linha.IndexOf('=');
                // The line is split at the first "=" only, so a value may contain more "=" signs.
                // Lines without "=" (such as [Sistema]), lines starting with "=" and lines
                // starting with ";" are skipped. If a key appears twice, the later line wins, and
                // "porta = COM2" fills "Porta".
                if (i > 0 && !linha.TrimStart().StartsWith(";"))
                    valores[linha.Substring(0, i).Trim()] = linha.Substring(i + 1).Trim();
            }
            return valores;
        }

        private static string Valor(Dictionary<string, string> valores, string sChave, string sPadrao)
        {
            string s;
            // A key written as "Velocidade=" counts as missing, so the default "9600" is shown.
            return valores.TryGetValue(sChave, out s) && s != string.Empty ? s : sPadrao;
        }

        private void frmConfiguracaoBemafi32_Load(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> valores = Ler();
                cboPorta.Text = Valor(valores, "Porta", "COM1");
                cboVelocidade.Text = Valor(valores, "Velocidade", "9600");
                cboModelo.Text = Valor(valores, "ModeloImpressora", string.Empty);
                txtPath.Text = Valor(valores, "Path", AppDomain.CurrentDomain.BaseDirectory);
                txtTimeOut.Text = Valor(valores, "TimeOut", "30");
                chkStatus.Checked = Valor(valores, "Status", "0") == "1";
                chkRetorno.Checked = Valor(valores, "Retorno", "0") == "1";
                // Flags are on only when the stored value is exactly "1". Port control starts on
                // when no value is stored, and the other two start off.
                chkControlePorta.Checked = Valor(valores, "ControlePorta", "1") == "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao ler configurações..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int iTimeOut;
            if (cboPorta.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a porta da impressora.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboPorta.Focus();
                return;
            }
            // The timeout must be a positive whole number: "abc", "0" and "-5" are rejected before
            // anything is written.
            if (!int.TryParse(txtTimeOut.Text.Trim(), out iTimeOut) || iTimeOut <= 0)
            {
                MessageBox.Show("Tempo de espera inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTimeOut.Focus();
                return;
            }
            try
            {
                // The file is rewritten with exactly these nine lines in this order, so any other
                // lines it held are replaced.
                File.WriteAllLines(_Arquivo, new string[] {
                    "[Sistema]",
                    "Porta=" + cboPorta.Text.Trim(),
                    "Velocidade=" + cboVelocidade.Text.Trim(),
                    "ModeloImpressora=" + cboModelo.Text.Trim(),
                    "Path=" + txtPath.Text.Trim(),
                    "TimeOut=" + iTimeOut,
                    "Status=" + (chkStatus.Checked ? "1" : "0"),
                    "Retorno=" + (chkRetorno.Checked ? "1" : "0"),
                    "ControlePorta=" + (chkControlePorta.Checked ? "1" : "0") });
                MessageBox.Show("Configurações salvas em " + _Arquivo, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar configurações..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
