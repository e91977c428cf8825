/*
 * Lets the user build a SQL Server connection string from four boxes, test it by opening a
 * connection, and store it in the registry. Load parses any stored value back into the boxes with
 * SqlConnectionStringBuilder. MontarConnectionString checks the boxes and builds the string used
 * by both Testar and Salvar. It returns null after warning the user, so each caller stops on null.
 * No state is kept between calls other than the two constant names.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VendaBalcao
{
    /// <summary>
    /// Database registration: edits the connection string that DataConexao reads first, the
    /// CONNECTIONSTRING value under HKEY_LOCAL_MACHINE\SOFTWARE\PDV (server, database, user and
    /// password). Without that value DataConexao falls back to the configuration file.
    /// </summary>
    public partial class frmBancoRegistro : Form
    {
        private const string ChaveRegistro = @"SOFTWARE\PDV";
        private const string ValorRegistro = "CONNECTIONSTRING";

        public frmBancoRegistro()
        {
            InitializeComponent();
        }

        private void frmBancoRegistro_Load(object sender, EventArgs e)
        {
            try
            {
                // C# allows using on a null key, so a missing key or value simply leaves the boxes
                // empty.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ChaveRegistro, false))
                {
                    object valor = key == null ? null : key.GetValue(ValorRegistro);
                    if (valor == null)
                        return;
                    // A value that cannot be parsed as a connection string throws, and the catch
                    // reports it.
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(valor.ToString());
                    txtServidor.Text = builder.DataSource;
                    txtBanco.Text = builder.InitialCatalog;
                    // A stored integrated-security string has no user, so this box stays empty,
                    // and saving again maps that back to integrated security.
                    txtUsuario.Text = builder.UserID;
                    txtSenha.Text = builder.Password;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao ler o registro do banco de dados..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Server and database are required; without a user the connection uses Windows
        /// authentication.
        /// </summary>
        private string MontarConnectionString()
        {
            if (txtServidor.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o servidor do banco de dados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtServidor.Focus();
                return null;
            }
            if (txtBanco.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o nome do banco de dados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBanco.Focus();
                return null;
            }
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = txtServidor.Text.Trim();
            builder.InitialCatalog = txtBanco.Text.Trim();
            // The user name is trimmed but the password is taken exactly as typed, since spaces
            // may be part of it.
            if (txtUsuario.Text.Trim() == string.Empty)
                builder.IntegratedSecurity = true;
            else
            {
                builder.UserID = txtUsuario.Text.Trim();
                builder.Password = txtSenha.Text;
            }
            // The builder quotes values that contain separators, so a password with a semicolon
            // cannot split the string.
            return builder.ConnectionString;
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            string sConexao = MontarConnectionString();
            if (sConexao == null)
                return;
            try
            {
                // The connection is only opened and then disposed right away; no query is sent.
                using (SqlConnection cn = new SqlConnection(sConexao))
                {
                    cn.Open();
                }
                MessageBox.Show("Conexão realizada com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível conectar ao banco de dados..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string sConexao = MontarConnectionString();
            if (sConexao == null)
                return;
            try
            {
                // CreateSubKey opens the key for writing, or creates it when absent. Any failure
                // to open or write it is shown by the catch.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ChaveRegistro))
                {
                    // Overwrites any previous value, so the last save is what DataConexao reads.
                    key.SetValue(ValorRegistro, sConexao);
                }
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gravar o registro do banco de dados..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
