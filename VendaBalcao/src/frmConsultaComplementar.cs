/*
 * A lookup dialog lists complementary-information records from InformacoesComplementaresFacade in
 * a grid and lets the user pick one through the third, button-style column. Picking a row stores
 * its code and description in the public fields _id and _descricao and closes the form, so those
 * fields hold the result once the dialog ends. The grid reloads on each text change in the
 * description box and on each search click, reusing one filter object across calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmConsultaComplementar : Form
    {
        private Button btnPesquisar;
        private Button btnVoltar;
        private DataGridView dtgComplementar;
        private TextBox txtDescricao;
        private Label lblCliente;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewButtonColumn btnSelecionar;
        private IContainer components = null;

        /// <summary>
        /// Filter passed to every query; it lives as long as the form, so a description or id set
        /// earlier stays set on later loads.
        /// </summary>
        InformacoesComplementares objComplementar = new InformacoesComplementares();

        /// <summary>
        /// Null means no row was chosen; a value here also becomes the id filter on the next load.
        /// </summary>
        public int? _id = null;
        public string _descricao = string.Empty;

        public frmConsultaComplementar()
        {
            // The controls must exist before the first load reads the text box and binds the grid.
            InitializeComponent();
            CarregarComplementar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarComplementar();
            txtDescricao.Focus();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtgComplementar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                e.Handled = true;
                // Enter is turned into Tab so the current cell moves right; entering column 2 this
                // way triggers the selection in dtgComplementar_CellEnter.
                SendKeys.Send("{TAB}");
            }
        }


        private void dtgComplementar_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // A missing or non-numeric code leaves _id null rather than aborting the
                // selection.
                try
                {
                    _id = int.Parse(dtgComplementar.Rows[e.RowIndex].Cells["id"].Value.ToString());
                }
                catch
                {
                    _id = null;
                }

                _descricao = dtgComplementar.Rows[e.RowIndex].Cells["descricao"].Value.ToString();
                Close();
            }
            else
            {
                _id = null;
                _descricao = string.Empty;
            }
        }

        private void dtgComplementar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                _id = int.Parse(dtgComplementar.Rows[e.RowIndex].Cells["id"].Value.ToString());
                _descricao = dtgComplementar.Rows[e.RowIndex].Cells["descricao"].Value.ToString();
            }
            // Close runs for every click, including headers and other columns; only a body cell in
            // column 2 sets the result first.
            Close();
        }

        private void txtDescricao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Tab)
            {
                dtgComplementar.Focus();
            }

        }

        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            CarregarComplementar();
        }

        private void CarregarComplementar()
        {

            // An empty box does not clear a description set by an earlier call.
            if (txtDescricao.Text.ToString() != string.Empty)
            {
                objComplementar.descricao = txtDescricao.Text;
            }

            if (_id.HasValue)
            {
                // Verifica código digitado valido
                try
                {
                    objComplementar.id = int.Parse(_id.ToString());
                }
                catch { }
            }

            // Only the first table of the returned set is read; when it has zero rows the grid
            // keeps its previous data source.
            DataSet ds = InformacoesComplementaresFacade.Instance.ListaInfoCom(objComplementar);

            // Verifica se o retorno da query é maior que 0
            if (ds.Tables[0].Rows.Count > 0)
            {

                // Columns are not generated from the table; the three designer columns bind
                // through their DataPropertyName values "id" and "descricao".
                dtgComplementar.AutoGenerateColumns = false;
                dtgComplementar.DataSource = ds.Tables[0];
            }
        }

        private void frmConsultaComplementar_Load(object sender, EventArgs e)
        {


        }

        private void dtgComplementar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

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
        /// The search box, its label and the search button are created hidden, leaving the grid as
        /// the only way to pick; the button column shows "Selecionar" through its NullValue because
        /// it has no bound data.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaComplementar));
            DataGridViewCellStyle estiloId = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDescricao = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSelecionar = new DataGridViewCellStyle();
            this.btnPesquisar = new Button();
            this.btnVoltar = new Button();
            this.dtgComplementar = new DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.descricao = new DataGridViewTextBoxColumn();
            this.btnSelecionar = new DataGridViewButtonColumn();
            this.txtDescricao = new TextBox();
            this.lblCliente = new Label();
            ((ISupportInitialize)(this.dtgComplementar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = Color.White;
            this.btnPesquisar.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new Point(648, 433);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(100, 28);
            this.btnPesquisar.TabIndex = 69;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Visible = false;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = Color.White;
            this.btnVoltar.BackgroundImage = ((Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new Point(754, 433);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new Size(100, 28);
            this.btnVoltar.TabIndex = 72;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            // 
            // dtgComplementar
            // 
            this.dtgComplementar.AllowUserToAddRows = false;
            this.dtgComplementar.AllowUserToDeleteRows = false;
            this.dtgComplementar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgComplementar.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.descricao,
            this.btnSelecionar});
            this.dtgComplementar.Location = new Point(14, 9);
            this.dtgComplementar.Name = "dtgComplementar";
            this.dtgComplementar.ReadOnly = true;
            this.dtgComplementar.Size = new Size(840, 418);
            this.dtgComplementar.TabIndex = 71;
            this.dtgComplementar.CellClick += new DataGridViewCellEventHandler(this.dtgComplementar_CellClick);
            this.dtgComplementar.KeyDown += new KeyEventHandler(this.dtgComplementar_KeyDown);
            this.dtgComplementar.CellEnter += new DataGridViewCellEventHandler(this.dtgComplementar_CellEnter);
            this.dtgComplementar.CellContentClick += new DataGridViewCellEventHandler(this.dtgComplementar_CellContentClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            estiloId.ForeColor = Color.Black;
            this.id.DefaultCellStyle = estiloId;
            this.id.Frozen = true;
            this.id.HeaderText = "Código";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 60;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            estiloDescricao.ForeColor = Color.Black;
            this.descricao.DefaultCellStyle = estiloDescricao;
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 670;
            // 
            // btnSelecionar
            // 
            estiloSelecionar.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloSelecionar.BackColor = Color.SteelBlue;
            estiloSelecionar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            estiloSelecionar.ForeColor = Color.White;
            estiloSelecionar.NullValue = "Selecionar";
            estiloSelecionar.SelectionBackColor = Color.White;
            estiloSelecionar.SelectionForeColor = Color.SteelBlue;
            this.btnSelecionar.DefaultCellStyle = estiloSelecionar;
            this.btnSelecionar.HeaderText = "";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Width = 70;
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = Color.FromArgb(216, 228, 248);
            this.txtDescricao.CausesValidation = false;
            this.txtDescricao.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new Point(14, 28);
            this.txtDescricao.MaximumSize = new Size(500, 50);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new Size(435, 26);
            this.txtDescricao.TabIndex = 68;
            this.txtDescricao.Visible = false;
            this.txtDescricao.TextChanged += new EventHandler(this.txtDescricao_TextChanged);
            this.txtDescricao.KeyPress += new KeyPressEventHandler(this.txtDescricao_KeyPress);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.BackColor = Color.Transparent;
            this.lblCliente.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.lblCliente.ForeColor = Color.AliceBlue;
            this.lblCliente.Location = new Point(11, 9);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new Size(78, 16);
            this.lblCliente.TabIndex = 70;
            this.lblCliente.Text = "Descrição";
            this.lblCliente.Visible = false;
            // 
            // frmConsultaComplementar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(865, 467);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgComplementar);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblCliente);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaComplementar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta Informações Complementar";
            this.Load += new EventHandler(this.frmConsultaComplementar_Load);
            ((ISupportInitialize)(this.dtgComplementar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
