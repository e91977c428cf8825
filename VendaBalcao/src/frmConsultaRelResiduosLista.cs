/*
 * Lists a company's waste transport control records in a read-only grid and lets the user pick
 * one. The constructor stores the company code, and the Load event runs Pesquisar, which fetches
 * the matching records through the facade and binds them to the designer's columns by property
 * name. Pressing a row's Selecionar button parses that row's numr_controle cell into the public
 * _numr_controle field and then closes the form, so the value is in place once the form has
 * closed.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmConsultaRelResiduosLista : Form
    {
        /// <summary>
        /// Company code from the constructor; Pesquisar builds its query object from it.
        /// </summary>
        private int _CodEmp;
        private Button btnVoltar;
        public DataGridView dtgControleTransporteResiduos;
        private DataGridViewTextBoxColumn numr_controle;
        private DataGridViewTextBoxColumn nome_fant_transp;
        private DataGridViewTextBoxColumn nome_fant_forn;
        private DataGridViewTextBoxColumn placa;
        private DataGridViewTextBoxColumn motorista_transp;
        private DataGridViewTextBoxColumn dt_destinacao;
        private DataGridViewButtonColumn selecionar;
        /// <summary>
        /// Stays null unless a row's Selecionar button is clicked; closing by Voltar or the
        /// window's X leaves it null for the caller.
        /// </summary>
        public int? _numr_controle = null;
        private IContainer components = null;

        public frmConsultaRelResiduosLista(int iCodEmp)
        {
            this.InitializeComponent();
            // Load reads this code but only fires when the form is shown, so setting it after
            // InitializeComponent is still in time.
            this._CodEmp = iCodEmp;
        }

        private void frmConsultaRelResiduosLista_Load(object sender, System.EventArgs e)
        {
            this.Pesquisar();
        }

        private void btnVoltar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void dtgFuncionario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the column header arrive with RowIndex -1, and indexing the grid with
                // it would throw.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Matching the column by name keeps this working if the designer reorders columns.
                if (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(this.dtgControleTransporteResiduos, "selecionar"))
                {
                    // If the cell cannot be read or parsed, the catch shows the message, the
                    // window stays open and no number is returned.
                    this._numr_controle = new int?(int.Parse(this.dtgControleTransporteResiduos["numr_controle", e.RowIndex].Value.ToString()));
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro ao selecionar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Pesquisar()
        {
            try
            {
                // The facade receives a ControleTransporteResiduos built from the company code,
                // and it decides which records match.
                List<ControleTransporteResiduos> list = ControleTransporteResiduosFacade.Instance.ListControleTransporteResiduos(new ControleTransporteResiduos(this._CodEmp));
                // Must be off before binding, or every public property becomes an extra column
                // beside the designer columns.
                this.dtgControleTransporteResiduos.AutoGenerateColumns = false;
                this.dtgControleTransporteResiduos.DataSource = list;
                // The grid starts hidden, so it stays hidden when the list is empty or loading
                // fails.
                this.dtgControleTransporteResiduos.Visible = (list.Count > 0);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each text column's DataPropertyName must match a ControleTransporteResiduos property for
        /// binding. The unbound selecionar column shows "Selecionar" through its NullValue, and
        /// dt_destinacao uses the "d" short date format of the current culture.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelResiduosLista));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgControleTransporteResiduos = new System.Windows.Forms.DataGridView();
            this.numr_controle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_transp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motorista_transp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_destinacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgControleTransporteResiduos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(571, 29);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.TabIndex = 71;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // dtgControleTransporteResiduos
            // 
            this.dtgControleTransporteResiduos.AllowUserToAddRows = false;
            this.dtgControleTransporteResiduos.AllowUserToDeleteRows = false;
            this.dtgControleTransporteResiduos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgControleTransporteResiduos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numr_controle,
            this.nome_fant_transp,
            this.nome_fant_forn,
            this.placa,
            this.motorista_transp,
            this.dt_destinacao,
            this.selecionar});
            this.dtgControleTransporteResiduos.Location = new System.Drawing.Point(12, 63);
            this.dtgControleTransporteResiduos.Name = "dtgControleTransporteResiduos";
            this.dtgControleTransporteResiduos.ReadOnly = true;
            this.dtgControleTransporteResiduos.Size = new System.Drawing.Size(661, 252);
            this.dtgControleTransporteResiduos.TabIndex = 72;
            this.dtgControleTransporteResiduos.Visible = false;
            this.dtgControleTransporteResiduos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgFuncionario_CellContentClick);
            // 
            // numr_controle
            // 
            this.numr_controle.DataPropertyName = "numr_controle";
            this.numr_controle.HeaderText = "Nº Controle";
            this.numr_controle.Name = "numr_controle";
            this.numr_controle.ReadOnly = true;
            this.numr_controle.Width = 70;
            // 
            // nome_fant_transp
            // 
            this.nome_fant_transp.DataPropertyName = "nome_fant_transp";
            this.nome_fant_transp.HeaderText = "Transportadora";
            this.nome_fant_transp.Name = "nome_fant_transp";
            this.nome_fant_transp.ReadOnly = true;
            this.nome_fant_transp.Width = 110;
            // 
            // nome_fant_forn
            // 
            this.nome_fant_forn.DataPropertyName = "nome_fant_forn";
            this.nome_fant_forn.HeaderText = "Fornecedor";
            this.nome_fant_forn.Name = "nome_fant_forn";
            this.nome_fant_forn.ReadOnly = true;
            this.nome_fant_forn.Width = 110;
            // 
            // placa
            // 
            this.placa.DataPropertyName = "placa";
            this.placa.HeaderText = "Placa";
            this.placa.Name = "placa";
            this.placa.ReadOnly = true;
            this.placa.Width = 80;
            // 
            // motorista_transp
            // 
            this.motorista_transp.DataPropertyName = "motorista_transp";
            this.motorista_transp.HeaderText = "Motorista";
            this.motorista_transp.Name = "motorista_transp";
            this.motorista_transp.ReadOnly = true;
            this.motorista_transp.Width = 80;
            // 
            // dt_destinacao
            // 
            this.dt_destinacao.DataPropertyName = "dt_destinacao";
            dataGridViewCellStyle.Format = "d";
            dataGridViewCellStyle.NullValue = null;
            this.dt_destinacao.DefaultCellStyle = dataGridViewCellStyle;
            this.dt_destinacao.HeaderText = "Destinação";
            this.dt_destinacao.Name = "dt_destinacao";
            this.dt_destinacao.ReadOnly = true;
            this.dt_destinacao.Width = 80;
            // 
            // selecionar
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.NullValue = "Selecionar";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            this.selecionar.DefaultCellStyle = dataGridViewCellStyle2;
            this.selecionar.HeaderText = "Selecionar";
            this.selecionar.Name = "selecionar";
            this.selecionar.ReadOnly = true;
            this.selecionar.Text = "Selecionar";
            this.selecionar.Width = 70;
            // 
            // frmConsultaRelResiduosLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(683, 322);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgControleTransporteResiduos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelResiduosLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Controle de Transporte de Resíduos";
            this.Load += new System.EventHandler(this.frmConsultaRelResiduosLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgControleTransporteResiduos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
