/*
 * Gathers comma-separated recipients and checks that the company has a mail account and that every
 * entry passes FuncoesGerais.Instance.ValidaEmail. It then has a hidden frmRelBalancete render the
 * month's trial balance to a PDF file and sends that file as an attachment through SmtpClient,
 * using the company's host, port, credentials and SSL flag. The company code and period given to
 * the constructor pass unchanged to the report form. Any failure in the lookup, the PDF step or
 * the send reaches one outer catch, which restores the form so the user can retry. A successful
 * send closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;

using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Asks for recipients, builds the PDF through a hidden frmRelBalancete and sends it with the
    /// company's mail account.
    /// </summary>
    public class frmRelBalanceteEmail : Form
    {
        #region Atributos

        private int _CodEmp;
        /// <summary>
        /// Handed as is to frmRelBalancete, which uses only its year and month.
        /// </summary>
        private DateTime _Periodo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnEnviarEmail;
        private System.Windows.Forms.Label lblAviso;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores

        public frmRelBalanceteEmail(Int32 iCodEmp, DateTime dPeriodo)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            this._Periodo = dPeriodo;
            // Clears the designer's placeholder text, so the wait message area starts empty.
            this.lblAviso.Text = String.Empty;
        }
        #endregion

        #region Metodos

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Expects at least one company row with a non-null conta_email. Otherwise the
                // exception goes to the outer catch.
                List<Empresa> empresaList = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = this._CodEmp });

                // A blank or whitespace-only account, such as "  ", stops here before the
                // recipients are checked.
                if (String.IsNullOrEmpty(empresaList[0].conta_email.Trim()))
                {
                    MessageBox.Show("Conta de Email não configurada no cadastro de empresas!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (txtEmail.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Deve ser informado o email!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtEmail.Focus();
                    return;
                }

                String[] arrEmail;

                arrEmail = txtEmail.Text.Trim().Split(',');

                // Stops at the first entry that fails and returns before the button is hidden or
                // any PDF is produced.
                for (int i = 0; i <= arrEmail.Length - 1; i++)
                {
                    if (FuncoesGerais.Instance.ValidaEmail(arrEmail[i]) == false)
                    {
                        MessageBox.Show("Email(s) inválido(s)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                this.SuspendLayout();
                // DoEvents lets the hidden button and the wait label repaint before the
                // synchronous send blocks the UI thread.
                Application.DoEvents();

                this.btnEnviarEmail.Visible = false;

                lblAviso.Text = "Aguarde! Enviando Email...";
                Application.DoEvents();

                this.ResumeLayout();

                // This instance is never shown. CarregarRelatorio(true) fills _Caminho_Nome_Arq
                // and _periodo_consuta.
                VendaBalcao.frmRelBalancete relBalancete = new frmRelBalancete(this._CodEmp, this._Periodo);

                try
                {
                    // If the PDF cannot be written, CarregarRelatorio shows its own message and
                    // returns without throwing. The missing file then comes up only when this
                    // method uses the path below.
                    relBalancete.CarregarRelatorio(true);
                }
                catch (Exception ee)
                {
                    throw new Exception("Erro ao gerar arquivo pdf..." + ee.Message);
                }

                MailMessage MyMailMessage = new MailMessage();

                // _Caminho_Nome_Arq holds the full PDF path only once CarregarRelatorio(true) has
                // reached the file step. Before that it still holds the folder.
                Attachment anexo = new Attachment(relBalancete._Caminho_Nome_Arq);
                MyMailMessage.Attachments.Add(anexo);

                // Under pt-BR this gives, for example, "Relatório de Balancete - março de 2024".
                MyMailMessage.Subject = "Relatório de Balancete - " + relBalancete._periodo_consuta;

                MyMailMessage.Body = "Segue cópia do Relatório de Balancete.\n\n" + empresaList[0].nome_emp;
                MyMailMessage.Body += "\nDesenvolvido por www.fornecedor-sistemas.example";

                MyMailMessage.From = new MailAddress(empresaList[0].conta_email);

                foreach (String sEmail in arrEmail)
                {
                    // Each comma-separated entry becomes one recipient. MailAddress throws on an
                    // address it cannot parse.
                    MyMailMessage.To.Add(new MailAddress(sEmail));
                }

                // define os dados do SMPT
                SmtpClient SMTP = new SmtpClient(empresaList[0].smtp_envio_email.Trim());

                // Zero or a negative value keeps the SmtpClient default port.
                if (empresaList[0].porta_smpt > 0)
                    SMTP.Port = empresaList[0].porta_smpt;

                SMTP.Credentials = new System.Net.NetworkCredential(empresaList[0].conta_email.Trim(), empresaList[0].senha_conta_email.Trim());

                try
                {
                    // SSL is enabled only when the flag is exactly "S".
                    SMTP.EnableSsl = (empresaList[0].conexao_ssl_email == "S");
                }
                catch { }

                try
                {
                    SMTP.Send(MyMailMessage);
                }
                catch (Exception ee)
                {
                    // Reported by the outer catch, so the form stays open.
                    throw new Exception("Erro no envio do email..." + ee.Message);
                }

                lblAviso.Text = String.Empty;
                MessageBox.Show("Email enviado com sucesso!");
                this.Close();
            }
            catch (Exception ee)
            {
                // Undoes the changes made before sending, so the form can be used again with the
                // typed addresses still in txtEmail.
                lblAviso.Text = String.Empty;
                this.btnEnviarEmail.Visible = true;
                MessageBox.Show("Ocorreu o seguinte erro..." + ee.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only btnEnviarEmail gets an event handler. lblAviso starts with placeholder text that
        /// the constructor clears.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelBalanceteEmail));
            this.btnEnviarEmail = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAviso = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.BackgroundImage = ResourceImages.Btn_Email;
            this.btnEnviarEmail.Location = new System.Drawing.Point(350, 60);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(96, 28);
            this.btnEnviarEmail.TabIndex = 141;
            this.btnEnviarEmail.UseVisualStyleBackColor = true;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(206, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 13);
            this.label3.TabIndex = 140;
            this.label3.Text = "(Separar com vírgula se houver mais de um e-mail)";
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmail.Location = new System.Drawing.Point(12, 35);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(431, 20);
            this.txtEmail.TabIndex = 138;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(9, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 139;
            this.label2.Text = "Email(s):";
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAviso.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAviso.Location = new System.Drawing.Point(12, 66);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(24, 15);
            this.lblAviso.TabIndex = 142;
            this.lblAviso.Text = "PV";
            // 
            // frmRelBalanceteEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(459, 101);
            this.Controls.Add(this.lblAviso);
            this.Controls.Add(this.btnEnviarEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelBalanceteEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Balancete - Envio de Email";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
