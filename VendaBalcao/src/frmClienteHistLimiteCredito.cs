/*
 * Read-only window listing one client's credit limit changes. The constructor stores the client
 * code, and the Load event then runs Pesquisar. Pesquisar asks the facade for that client's
 * history and binds the list to a grid whose four columns match properties by DataPropertyName.
 * Query errors go to a message box.
 */
namespace VendaBalcao
{
    using DrasaZa.business;
    using DrasaZa.controller;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmClienteHistLimiteCredito : Form
    {
        private Button btnVoltar;
        private IContainer components = null;
        /// <summary>
        /// Client code used by Pesquisar as the history filter; the constructor sets it before Load
        /// can fire.
        /// </summary>
        private int _CodClie;
        private DataGridView dtgClienteHistLimiteCredito;
        private DataGridViewTextBoxColumn limite_credito_old;
        private DataGridViewTextBoxColumn limite_credito;
        private DataGridViewTextBoxColumn dt_alteracao;
        private DataGridViewTextBoxColumn alterado_por;

        public frmClienteHistLimiteCredito(int iCodClie)
        {
            this.InitializeComponent();
            this._CodClie = iCodClie;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmClienteHistLimiteCredito_Load(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        /// <summary>
        /// Old and new limits use N2 (two decimals with separators) and the date uses g (short date
        /// plus time).
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmClienteHistLimiteCredito));
            this.dtgClienteHistLimiteCredito = new DataGridView();
            this.limite_credito_old = new DataGridViewTextBoxColumn();
            this.limite_credito = new DataGridViewTextBoxColumn();
            this.dt_alteracao = new DataGridViewTextBoxColumn();
            this.alterado_por = new DataGridViewTextBoxColumn();
            this.btnVoltar = new Button();
            ((ISupportInitialize) this.dtgClienteHistLimiteCredito).BeginInit();
            base.SuspendLayout();
            this.dtgClienteHistLimiteCredito.AllowUserToAddRows = false;
            this.dtgClienteHistLimiteCredito.AllowUserToDeleteRows = false;
            this.dtgClienteHistLimiteCredito.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClienteHistLimiteCredito.Columns.AddRange(new DataGridViewColumn[] { this.limite_credito_old, this.limite_credito, this.dt_alteracao, this.alterado_por });
            this.dtgClienteHistLimiteCredito.Location = new System.Drawing.Point(12, 0x34);
            this.dtgClienteHistLimiteCredito.Name = "dtgClienteHistLimiteCredito";
            this.dtgClienteHistLimiteCredito.ReadOnly = true;
            this.dtgClienteHistLimiteCredito.Size = new System.Drawing.Size(0x188, 0x126);
            this.dtgClienteHistLimiteCredito.TabIndex = 0;
            this.limite_credito_old.DataPropertyName = "limite_credito_old";
            style1.Format = "N2";
            this.limite_credito_old.DefaultCellStyle = style1;
            this.limite_credito_old.HeaderText = "Valor Anterior";
            this.limite_credito_old.Name = "limite_credito_old";
            this.limite_credito_old.ReadOnly = true;
            this.limite_credito_old.Width = 80;
            this.limite_credito.DataPropertyName = "limite_credito";
            style2.Format = "N2";
            this.limite_credito.DefaultCellStyle = style2;
            this.limite_credito.HeaderText = "Novo Valor";
            this.limite_credito.Name = "limite_credito";
            this.limite_credito.ReadOnly = true;
            this.limite_credito.Width = 80;
            this.dt_alteracao.DataPropertyName = "dt_alteracao";
            style3.Format = "g";
            style3.NullValue = null;
            this.dt_alteracao.DefaultCellStyle = style3;
            this.dt_alteracao.HeaderText = "Data Alteração";
            this.dt_alteracao.Name = "dt_alteracao";
            this.dt_alteracao.ReadOnly = true;
            this.dt_alteracao.Width = 80;
            this.alterado_por.DataPropertyName = "alterado_por";
            this.alterado_por.HeaderText = "Alterado Por";
            this.alterado_por.Name = "alterado_por";
            this.alterado_por.ReadOnly = true;
            this.alterado_por.Width = 90;
            this.btnVoltar.BackColor = Color.White;
            this.btnVoltar.BackgroundImage = (Image) resources.GetObject("btnVoltar.BackgroundImage");
            this.btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnVoltar.Location = new System.Drawing.Point(0x130, 12);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 0x1c);
            this.btnVoltar.TabIndex = 0x1f;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackgroundImage = ResourceImages.ImgFundo;
            base.ClientSize = new System.Drawing.Size(0x1a0, 0x166);
            base.Controls.Add(this.btnVoltar);
            base.Controls.Add(this.dtgClienteHistLimiteCredito);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "frmClienteHistLimiteCredito";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Histórico de Alterações no Limite de Crédito";
            base.Load += new EventHandler(this.frmClienteHistLimiteCredito_Load);
            ((ISupportInitialize) this.dtgClienteHistLimiteCredito).EndInit();
            base.ResumeLayout(false);
        }

        private void Pesquisar()
        {
            try
            {
                ClienteHistLimiteCredito obj = new ClienteHistLimiteCredito(new int?(this._CodClie));
                List<ClienteHistLimiteCredito> historico = ClienteHistLimiteCreditoFacade.Instance.ListClienteHistLimiteCredito(obj);
                // Without this, binding would add a column for each public property beyond the
                // four designed ones.
                this.dtgClienteHistLimiteCredito.AutoGenerateColumns = false;
                this.dtgClienteHistLimiteCredito.DataSource = historico;
            }
            catch (Exception exception)
            {
                // On failure the grid keeps no rows and the form stays open.
                MessageBox.Show("Erro ao pesquisar histórico de alterações do limite de crédito..." + exception.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
