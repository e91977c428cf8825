/*
 * Runs a database backup, either from a button or automatically when built with bkpAutomatico
 * true, in which case the Shown event backs up and closes the form. The constructor reads the
 * database and backup settings into an InfoRegistro, shows the stored alternative folder and
 * validates it. GerarBackup builds a Backup with a fixed database name and the fixed default
 * folder and calls BackupFacade. It updates a status panel between steps with DoEvents, because
 * all the work runs on the UI thread. The alternative-folder box, its browse button and its label
 * are created hidden, and nothing in this class makes them visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmBackup : Form
    {
        private Button btnGerarBackup;
        private Button btnDiretorio;
        private TextBox txtDiretorioBackup;
        private Label label25;
        private Panel pnlStatus;
        private Label lblStatusProcesso;
        private Label label1;
        private TextBox txtDiretorioPadrao;
        private Label label2;
        private Label lblDiretorioBackupValido;

        /// <summary>
        /// Set once by the constructor; it switches Shown between an automatic run and waiting for
        /// the button.
        /// </summary>
        private bool _bkpAutomatico = false;
        /// <summary>
        /// Result of the last ValidarDiretorioBackup call, read by the Leave handler to decide
        /// whether to save.
        /// </summary>
        private bool _DiretorioBackupValido = false;
        /// <summary>
        /// Holds the settings: _Server, _ConnectionString and _DiretorioBackup are filled by
        /// ConsultarRegistro, and SalvarInfoBackup writes the folder back.
        /// </summary>
        private DrasaZa.controller.InfoRegistro ir = new DrasaZa.controller.InfoRegistro();
        private IContainer components = null;

        public frmBackup(bool bkpAutomatico)
        {
            InitializeComponent();
            _bkpAutomatico = bkpAutomatico;
            // Automatic mode locks the folder field and hides the manual button.
            txtDiretorioBackup.Enabled = !_bkpAutomatico;
            btnGerarBackup.Visible = !_bkpAutomatico;
            // The default folder is fixed. The same text becomes backup.pasta and is the folder
            // named in the success message.
            txtDiretorioPadrao.Text = "C:\\PDV\\";
            // Settings are loaded before the saved folder is copied into the text box.
            ConsultarRegistro();
            txtDiretorioBackup.Text = ir._DiretorioBackup;
            // Null requests a disk check, so a stored folder that no longer exists shows as
            // invalid.
            ValidarDiretorioBackup(null);
        }

        /// <summary>
        /// Shown fires after the form is first painted, so the status panel can be seen during an
        /// automatic run. The form closes itself when the run ends.
        /// </summary>
        private void frmBackup_Shown(object sender, EventArgs e)
        {
            if (_bkpAutomatico)
            {
                // Automatic names carry only the date, so two automatic runs on the same day
                // produce the same file name. Manual runs add hours, minutes and seconds.
                GerarBackup("DrasaZa_" + DateTime.Now.ToString("yyyyMMdd"));
                // Always closes once GerarBackup returns, because GerarBackup catches its own
                // exceptions and reports them itself.
                Close();
            }
        }

        private void btnDiretorio_Click(object sender, EventArgs e)
        {
            // Opens on the current folder text when there is any.
            FolderBrowserDialog dialogo = new FolderBrowserDialog();
            dialogo.Description = "Selecione o diretório de backup...";
            if (!txtDiretorioBackup.Text.Trim().Equals(string.Empty))
                dialogo.SelectedPath = txtDiretorioBackup.Text.Trim();

            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                txtDiretorioBackup.Text = dialogo.SelectedPath.Trim();
                // Ensures a trailing separator, so "C:\Bkp" is stored as "C:\Bkp\".
                if (txtDiretorioBackup.Text.Trim().Substring(txtDiretorioBackup.Text.Trim().Length - 1, 1) != "\\")
                    txtDiretorioBackup.Text = txtDiretorioBackup.Text + "\\";
                // Passes true, so a folder picked in the dialog is marked valid without a separate
                // disk check.
                ValidarDiretorioBackup(true);
                ir._DiretorioBackup = txtDiretorioBackup.Text.Trim();
                ir.SalvarInfoBackup();
            }
        }

        private void txtDiretorioBackup_Leave(object sender, EventArgs e)
        {
            try
            {
                ValidarDiretorioBackup(null);
                // Only valid entries are saved. Because empty counts as valid, clearing the box
                // saves an empty folder.
                if (_DiretorioBackupValido)
                {
                    // Guards the Substring below, since Length - 1 is -1 for empty text and would
                    // throw.
                    if (!txtDiretorioBackup.Text.Trim().Equals(string.Empty))
                    {
                        if (txtDiretorioBackup.Text.Trim().Substring(txtDiretorioBackup.Text.Trim().Length - 1, 1) != "\\")
                            txtDiretorioBackup.Text = txtDiretorioBackup.Text + "\\";
                    }
                    // Saves the trimmed text, which is empty when the box was cleared.
                    ir._DiretorioBackup = txtDiretorioBackup.Text.Trim();
                    ir.SalvarInfoBackup();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salar Diretório alternativo de backup..." + ex.Message,
                                "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }
        }

        private void btnGerarBackup_Click(object sender, EventArgs e)
        {
            // Manual names add the time, so a run at 14:05:09 ends in _140509 and repeated runs on
            // the same day get distinct names.
            GerarBackup("DrasaZa_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
        }

        private void GerarBackup(string nome_arquivo)
        {
            try
            {
                // Kept for the success message, which shows this folder when running on the server
                // machine.
                string pasta = txtDiretorioPadrao.Text.Trim();
                this.SuspendLayout();
                pnlStatus.Visible = true;
                pnlStatus.ResumeLayout();
                lblStatusProcesso.Text = "Iniciando processo de backup, aguarde...";
                // The backup runs on the UI thread, so DoEvents is what lets the status label
                // repaint before the long call.
                Application.DoEvents();
                this.ResumeLayout();
                // Keeps the start message on screen for two seconds. The UI thread is blocked for
                // that time.
                Thread.Sleep(2000);

                DrasaZa.business.Backup backup = new DrasaZa.business.Backup();
                // The backup always goes to the fixed default folder. The alternative folder is
                // only validated and saved to the settings here.
                backup.pasta = txtDiretorioPadrao.Text.Trim();
                // Always backs up the database named DrasaZa.
                backup.nome_banco = "DrasaZa";
                backup.nome_arquivo = nome_arquivo;

                // The facade fills this through ref; the success dialog below depends on it.
                string msgBkpAuto = string.Empty;

                lblStatusProcesso.Text = "Executando processo de backup, aguarde...";
                Application.DoEvents();
                this.ResumeLayout();

                // A false result gives the generic message below; an exception goes to the catch
                // block instead.
                if (DrasaZa.controller.BackupFacade.Instance.ExecutarBackup(backup, ref msgBkpAuto))
                {
                    this.SuspendLayout();
                    pnlStatus.Visible = true;
                    pnlStatus.ResumeLayout();
                    lblStatusProcesso.Text = "Processo de backup finalizado!!!";
                    Application.DoEvents();
                    this.ResumeLayout();

                    // The success dialog appears only when the returned message ends with ".Bak",
                    // compared case-sensitively. Otherwise only the status label reports
                    // completion.
                    if (msgBkpAuto.EndsWith(".Bak"))
                    {
                        // On the database server machine the local folder is shown. On any other
                        // machine the server name is shown instead.
                        string serverShow = Environment.MachineName.ToUpper() == ir._Server.ToUpper()
                            ? pasta
                            : ir._Server;
                        MessageBox.Show(
                            "Backup gerado com sucesso em: " + serverShow,
                            "Atenção...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(
                        "Ocorreu um problema não identificado ao gerar o backup!",
                        "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao Gerar o Backup verifique suas conexões, ou a capacidade do seu drive.\r\n"
                                + ex.Message,
                                "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every path, so the panel is hidden after any dialog above is dismissed.
                pnlStatus.Visible = false;
            }
        }

        /// <summary>
        /// Null means the folder's existence is checked on disk, and a value is taken as the
        /// result. Empty text always counts as valid because the alternative folder is optional.
        /// </summary>
        private void ValidarDiretorioBackup(bool? bDiretorioValido)
        {
            try
            {
                if (txtDiretorioBackup.Text.Trim().Equals(string.Empty))
                {
                    _DiretorioBackupValido = true;
                }
                else if (bDiretorioValido.HasValue)
                {
                    // Round-trips the value through its text, so true gives "True" and parses back
                    // to true.
                    _DiretorioBackupValido = bool.Parse(bDiretorioValido.ToString());
                }
                else
                {
                    // Directory.Exists returns false rather than throwing for a missing or
                    // malformed path, so the catch only covers anything else.
                    _DiretorioBackupValido = Directory.Exists(txtDiretorioBackup.Text.Trim());
                }
            }
            catch
            {
                _DiretorioBackupValido = false;
            }
            finally
            {
                // Empty text clears the label instead of marking it valid.
                if (txtDiretorioBackup.Text.Trim().Equals(string.Empty))
                {
                    lblDiretorioBackupValido.Text = string.Empty;
                }
                else if (_DiretorioBackupValido)
                {
                    lblDiretorioBackupValido.Text = "Diretório Válido";
                    lblDiretorioBackupValido.ForeColor = Color.YellowGreen;
                }
                else
                {
                    lblDiretorioBackupValido.Text = "Diretório Inválido";
                    lblDiretorioBackupValido.ForeColor = Color.Red;
                }
            }
        }

        private void ConsultarRegistro()
        {
            try
            {
                // Database settings are read before backup settings, and the check below inspects
                // what they left in ir.
                ir.InfoBanco();
                ir.InfoBackup();
                // A missing server or connection string only warns, and the form stays open. An
                // exception closes it.
                if (ir._Server == string.Empty || ir._ConnectionString == null)
                {
                    MessageBox.Show("Configuração do banco de dados não encontrada!",
                                    "Atenção...",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Configuração do banco de dados não encontrada! " + ex.Message,
                                "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                // Runs from the constructor, before the form loads, so the handler added here
                // closes the form as soon as it would load.
                this.Load += delegate { Close(); };
            }
        }

        /// <summary>
        /// components is never given a container by InitializeComponent, so it stays null and only
        /// the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The alternative-folder controls and the validity label start
        /// hidden, and the status panel is hidden until GerarBackup shows it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackup));
            this.btnGerarBackup = new Button();
            this.btnDiretorio = new Button();
            this.txtDiretorioBackup = new TextBox();
            this.label25 = new Label();
            this.pnlStatus = new Panel();
            this.lblStatusProcesso = new Label();
            this.label1 = new Label();
            this.txtDiretorioPadrao = new TextBox();
            this.label2 = new Label();
            this.lblDiretorioBackupValido = new Label();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGerarBackup
            // 
            this.btnGerarBackup.BackgroundImage = ResourceImages.btnGerarBackup;
            this.btnGerarBackup.Location = new Point(204, 166);
            this.btnGerarBackup.Name = "btnGerarBackup";
            this.btnGerarBackup.Size = new Size(161, 46);
            this.btnGerarBackup.TabIndex = 0;
            this.btnGerarBackup.UseVisualStyleBackColor = true;
            this.btnGerarBackup.Click += new EventHandler(this.btnGerarBackup_Click);
            // 
            // btnDiretorio
            // 
            this.btnDiretorio.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnDiretorio.Location = new Point(339, 70);
            this.btnDiretorio.Name = "btnDiretorio";
            this.btnDiretorio.Size = new Size(26, 23);
            this.btnDiretorio.TabIndex = 127;
            this.btnDiretorio.UseVisualStyleBackColor = true;
            this.btnDiretorio.Visible = false;
            this.btnDiretorio.Click += new EventHandler(this.btnDiretorio_Click);
            // 
            // txtDiretorioBackup
            // 
            this.txtDiretorioBackup.BackColor = Color.FromArgb(216, 228, 248);
            this.txtDiretorioBackup.Location = new Point(12, 72);
            this.txtDiretorioBackup.Name = "txtDiretorioBackup";
            this.txtDiretorioBackup.Size = new Size(321, 20);
            this.txtDiretorioBackup.TabIndex = 126;
            this.txtDiretorioBackup.Visible = false;
            this.txtDiretorioBackup.Leave += new EventHandler(this.txtDiretorioBackup_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label25.ForeColor = Color.AliceBlue;
            this.label25.Location = new Point(9, 56);
            this.label25.Name = "label25";
            this.label25.Size = new Size(155, 13);
            this.label25.TabIndex = 128;
            this.label25.Text = "Diretório alternativo de backup:";
            this.label25.Visible = false;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = Color.Transparent;
            this.pnlStatus.Controls.Add(this.lblStatusProcesso);
            this.pnlStatus.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.pnlStatus.Location = new Point(12, 61);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new Size(353, 37);
            this.pnlStatus.TabIndex = 405;
            this.pnlStatus.Visible = false;
            // 
            // lblStatusProcesso
            // 
            this.lblStatusProcesso.AutoSize = true;
            this.lblStatusProcesso.BackColor = Color.Transparent;
            this.lblStatusProcesso.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblStatusProcesso.ForeColor = Color.White;
            this.lblStatusProcesso.Location = new Point(3, 0);
            this.lblStatusProcesso.Name = "lblStatusProcesso";
            this.lblStatusProcesso.Size = new Size(13, 15);
            this.lblStatusProcesso.TabIndex = 53;
            this.lblStatusProcesso.Text = "*";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(12, 124);
            this.label1.Name = "label1";
            this.label1.Size = new Size(353, 30);
            this.label1.TabIndex = 406;
            this.label1.Text = "Recomendamos que o processo de backup seja feito diariamente e que                                seja armazenado em local seguro!";
            // 
            // txtDiretorioPadrao
            // 
            this.txtDiretorioPadrao.BackColor = Color.FromArgb(216, 228, 248);
            this.txtDiretorioPadrao.Enabled = false;
            this.txtDiretorioPadrao.Location = new Point(12, 26);
            this.txtDiretorioPadrao.Name = "txtDiretorioPadrao";
            this.txtDiretorioPadrao.Size = new Size(321, 20);
            this.txtDiretorioPadrao.TabIndex = 407;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.AliceBlue;
            this.label2.Location = new Point(9, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 13);
            this.label2.TabIndex = 408;
            this.label2.Text = "Diretório padrão de backup:";
            // 
            // lblDiretorioBackupValido
            // 
            this.lblDiretorioBackupValido.BackColor = Color.Transparent;
            this.lblDiretorioBackupValido.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDiretorioBackupValido.ForeColor = Color.AliceBlue;
            this.lblDiretorioBackupValido.Location = new Point(188, 56);
            this.lblDiretorioBackupValido.Name = "lblDiretorioBackupValido";
            this.lblDiretorioBackupValido.Size = new Size(145, 13);
            this.lblDiretorioBackupValido.TabIndex = 409;
            this.lblDiretorioBackupValido.Text = "Diretório Válido/Inválido";
            this.lblDiretorioBackupValido.TextAlign = ContentAlignment.MiddleRight;
            this.lblDiretorioBackupValido.Visible = false;
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(381, 223);
            this.Controls.Add(this.lblDiretorioBackupValido);
            this.Controls.Add(this.txtDiretorioPadrao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.btnDiretorio);
            this.Controls.Add(this.txtDiretorioBackup);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnGerarBackup);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Processo de Backup";
            this.Shown += new EventHandler(this.frmBackup_Shown);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
