/*
 * A lookup dialog that lists prospect contacts, either for one client or for all of them, and
 * hands back the picked contact's code and name through public fields. On load, CarregarProspeccao
 * checks that at least one contact exists, closing the form when none does, and fills in the
 * client box. Pesquisar then binds the grid, and it runs again on each edit of the name box with
 * the trimmed text as a name filter. Clicking a row's select button copies the hidden code and the
 * name into CodProspeccao and NomeProspeccao and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmConsultaProspeccao : Form
    {
        /// <summary>
        /// Set once by the constructor. A value of 0 lifts the client filter in both queries and
        /// leaves the client box blank.
        /// </summary>
        private readonly int _fkCodClie;
        private Button btnVoltar;
        public DataGridView dtgProspeccao;
        private TextBox txtNomeContato;
        private Label lblNomeFunc;
        private TextBox txtNomeFantClie;
        private Label label1;
        private DataGridViewTextBoxColumn nome_prospeccao;
        private DataGridViewTextBoxColumn ddd1;
        private DataGridViewTextBoxColumn telefone1;
        private DataGridViewTextBoxColumn email;
        private DataGridViewButtonColumn btnSelecionar;
        private DataGridViewTextBoxColumn cod_prospeccao;
        /// <summary>
        /// Stays null when the form is closed without picking a row, so callers can tell a cancel
        /// from a choice.
        /// </summary>
        public int? CodProspeccao = null;
        /// <summary>
        /// Filled from the nome_prospeccao cell of the picked row. It stays empty when the form
        /// closes without a choice.
        /// </summary>
        public string NomeProspeccao = String.Empty;
        private IContainer components = null;

        /// <summary>
        /// Only stores the client code; nothing is queried until the Load event.
        /// </summary>
        public frmConsultaProspeccao(int iCodClie)
        {
            InitializeComponent();
            _fkCodClie = iCodClie;
        }

        private void frmConsultaProspeccao_Load(object sender, EventArgs e)
        {
            CarregarProspeccao();

            Pesquisar();
        }

        private void CarregarProspeccao()
        {
            try
            {
                // Builds the same filter Pesquisar starts from, but without the name text. Here it
                // only checks that the client has at least one contact.
                Prospeccao objProspeccao = new Prospeccao();

                // A client code of 0 means no client filter, so every contact is listed.
                if (_fkCodClie != 0)
                    objProspeccao = new Prospeccao { CodCliente = _fkCodClie };

                List<Prospeccao> lstProspeccao = ProspeccaoFacade.Instance.ListProspeccao(objProspeccao);
                if (lstProspeccao.Count <= 0)
                {
                    // With no client filter the message ends in 0, meaning no contacts exist at
                    // all.
                    MessageBox.Show("Contato não encontrado " + _fkCodClie, @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                    
                // The client box shows the client's trade name, and only when filtering by client.
                if (_fkCodClie != 0)
                    txtNomeFantClie.Text = ClienteFacade.Instance.ListCliente(new Cliente { cod_clie = _fkCodClie })[0].nome_fant_clie;
            }
            catch(Exception ex)
            {
                // An exception from either facade call lands here, and the form stays open.
                MessageBox.Show("Erro ao localizar contato..." + ex.Message, @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Pesquisar()
        {
            try
            {
                // A new filter object is built on every call, so a name filter from an earlier
                // keystroke never carries over.
                Prospeccao objProspeccao = new Prospeccao();

                if (_fkCodClie != 0)
                    objProspeccao = new Prospeccao { CodCliente = _fkCodClie };

                // Blank or whitespace-only text sets no name filter, so all contacts in scope are
                // listed.
                if (!txtNomeContato.Text.Trim().Equals(String.Empty))
                    objProspeccao.RazaoSocialProspeccao = txtNomeContato.Text.Trim();

                List<Prospeccao> lstProspeccao = ProspeccaoFacade.Instance.ListProspeccao(objProspeccao);
                // Only the designer columns appear, each bound through its DataPropertyName.
                dtgProspeccao.AutoGenerateColumns = false;
                // Binding replaces the whole previous list rather than merging rows into it.
                dtgProspeccao.DataSource = lstProspeccao;
                // The grid starts hidden and stays hidden while no rows match.
                dtgProspeccao.Visible = lstProspeccao.Count > 0;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its earlier rows and visibility.
                MessageBox.Show("Erro ao pesquisar contatos..." + ex.Message, @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgClienteContatos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header arrives with RowIndex -1.
            if (e.RowIndex < 0)
                return;

            // Index 4 is btnSelecionar only because of the AddRange order in InitializeComponent;
            // reordering the columns breaks selection.
            if (e.ColumnIndex == 4)
            {
                // The code comes from the hidden cod_prospeccao column, which is bound to
                // CodProspeccao.
                CodProspeccao = int.Parse(dtgProspeccao["cod_prospeccao", e.RowIndex].Value.ToString());
                NomeProspeccao = dtgProspeccao["nome_prospeccao", e.RowIndex].Value.ToString();

                // Both public fields are set before closing, so the caller can read them once the
                // form has closed.
                Close();
            }
        }

        private void txtNomeContato_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke runs a new query.
            Pesquisar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            // Leaves CodProspeccao null and NomeProspeccao empty, which marks a cancel.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order fixes the column indexes that the click handler relies on. The button
        /// column has no DataPropertyName, so its cells hold null, and the style's NullValue shows
        /// "Selecionar" on every row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaProspeccao));
            DataGridViewCellStyle estiloSelecionar = new DataGridViewCellStyle();
            btnVoltar = new Button();
            dtgProspeccao = new DataGridView();
            txtNomeContato = new TextBox();
            lblNomeFunc = new Label();
            txtNomeFantClie = new TextBox();
            label1 = new Label();
            nome_prospeccao = new DataGridViewTextBoxColumn();
            ddd1 = new DataGridViewTextBoxColumn();
            telefone1 = new DataGridViewTextBoxColumn();
            email = new DataGridViewTextBoxColumn();
            btnSelecionar = new DataGridViewButtonColumn();
            cod_prospeccao = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dtgProspeccao).BeginInit();
            SuspendLayout();
            // btnVoltar
            btnVoltar.BackColor = Color.White;
            btnVoltar.BackgroundImage = (Image)resources.GetObject("btnVoltar.BackgroundImage");
            btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnVoltar.Location = new Point(801, 63);
            btnVoltar.Margin = new Padding(4);
            btnVoltar.Name = "btnVoltar";
            btnVoltar.Size = new Size(133, 34);
            btnVoltar.TabIndex = 30;
            btnVoltar.UseVisualStyleBackColor = false;
            btnVoltar.Click += btnVoltar_Click;
            // dtgProspeccao
            dtgProspeccao.AllowUserToAddRows = false;
            dtgProspeccao.AllowUserToDeleteRows = false;
            dtgProspeccao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgProspeccao.Columns.AddRange(new DataGridViewColumn[] { nome_prospeccao, ddd1, telefone1, email, btnSelecionar, cod_prospeccao });
            dtgProspeccao.Location = new Point(17, 105);
            dtgProspeccao.Margin = new Padding(4);
            dtgProspeccao.Name = "dtgProspeccao";
            dtgProspeccao.ReadOnly = true;
            dtgProspeccao.Size = new Size(917, 310);
            dtgProspeccao.TabIndex = 40;
            dtgProspeccao.Visible = false;
            dtgProspeccao.CellContentClick += dtgClienteContatos_CellContentClick;
            // txtNomeContato
            txtNomeContato.BackColor = Color.FromArgb(216, 228, 248);
            txtNomeContato.CausesValidation = false;
            txtNomeContato.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtNomeContato.Location = new Point(271, 65);
            txtNomeContato.Margin = new Padding(4);
            txtNomeContato.MaximumSize = new Size(1065, 50);
            txtNomeContato.Name = "txtNomeContato";
            txtNomeContato.Size = new Size(359, 30);
            txtNomeContato.TabIndex = 20;
            txtNomeContato.TextChanged += txtNomeContato_TextChanged;
            // lblNomeFunc
            lblNomeFunc.AutoSize = true;
            lblNomeFunc.BackColor = Color.Transparent;
            lblNomeFunc.Font = new Font("Arial", 12F, FontStyle.Bold);
            lblNomeFunc.ForeColor = Color.AliceBlue;
            lblNomeFunc.Location = new Point(265, 38);
            lblNomeFunc.Margin = new Padding(4, 0, 4, 0);
            lblNomeFunc.Name = "lblNomeFunc";
            lblNomeFunc.Size = new Size(175, 24);
            lblNomeFunc.TabIndex = 68;
            lblNomeFunc.Text = "Nome do Contato";
            // txtNomeFantClie
            txtNomeFantClie.BackColor = Color.FromArgb(216, 228, 248);
            txtNomeFantClie.CausesValidation = false;
            txtNomeFantClie.Enabled = false;
            txtNomeFantClie.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtNomeFantClie.Location = new Point(17, 65);
            txtNomeFantClie.Margin = new Padding(4);
            txtNomeFantClie.MaximumSize = new Size(1065, 50);
            txtNomeFantClie.Name = "txtNomeFantClie";
            txtNomeFantClie.Size = new Size(244, 30);
            txtNomeFantClie.TabIndex = 10;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Arial", 12F, FontStyle.Bold);
            label1.ForeColor = Color.AliceBlue;
            label1.Location = new Point(12, 38);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(75, 24);
            label1.TabIndex = 70;
            label1.Text = "Cliente";
            // nome_prospeccao
            nome_prospeccao.DataPropertyName = "NomeProspeccao";
            nome_prospeccao.HeaderText = "Nome";
            nome_prospeccao.Name = "nome_prospeccao";
            nome_prospeccao.ReadOnly = true;
            nome_prospeccao.Width = 200;
            // ddd1
            ddd1.DataPropertyName = "ddd1";
            ddd1.HeaderText = "Ddd";
            ddd1.Name = "ddd1";
            ddd1.ReadOnly = true;
            ddd1.Width = 35;
            // telefone1
            telefone1.DataPropertyName = "telefone1";
            telefone1.HeaderText = "Telefone";
            telefone1.Name = "telefone1";
            telefone1.ReadOnly = true;
            // email
            email.DataPropertyName = "Email";
            email.HeaderText = "Email";
            email.Name = "email";
            email.ReadOnly = true;
            email.Width = 180;
            // btnSelecionar
            estiloSelecionar.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloSelecionar.BackColor = Color.SteelBlue;
            estiloSelecionar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            estiloSelecionar.ForeColor = Color.White;
            estiloSelecionar.NullValue = "Selecionar";
            estiloSelecionar.SelectionBackColor = Color.White;
            estiloSelecionar.SelectionForeColor = Color.SteelBlue;
            btnSelecionar.DefaultCellStyle = estiloSelecionar;
            btnSelecionar.HeaderText = "Selecionar";
            btnSelecionar.Name = "btnSelecionar";
            btnSelecionar.ReadOnly = true;
            btnSelecionar.Text = "Selecionar";
            btnSelecionar.Width = 70;
            // cod_prospeccao
            cod_prospeccao.DataPropertyName = "CodProspeccao";
            cod_prospeccao.HeaderText = "cod_contato";
            cod_prospeccao.Name = "cod_prospeccao";
            cod_prospeccao.ReadOnly = true;
            cod_prospeccao.Visible = false;
            // frmConsultaProspeccao
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = ResourceImages.ImgFundo;
            ClientSize = new Size(951, 453);
            Controls.Add(txtNomeFantClie);
            Controls.Add(label1);
            Controls.Add(btnVoltar);
            Controls.Add(dtgProspeccao);
            Controls.Add(txtNomeContato);
            Controls.Add(lblNomeFunc);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "frmConsultaProspeccao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consultar Prospecção";
            Load += frmConsultaProspeccao_Load;
            ((ISupportInitialize)dtgProspeccao).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
