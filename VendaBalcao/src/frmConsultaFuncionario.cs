/*
 * Search dialog that lists a company's employees, filtered by name, CPF and an optional
 * active-only flag, and re-runs the query on every filter change. Both constructors build the
 * controls first, because Pesquisar reads them, then store the company code and search. In the
 * second constructor, assigning the CPF and name text fires TextChanged, so the search runs more
 * than once. Clicking a row's Selecionar button copies that row's code, CPF and name into the
 * public fields and closes the form, where the caller can read them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmConsultaFuncionario : Form
    {
        private int _fk_cod_emp;
        private Label label1;
        private Button btnVoltar;
        private TextBox txtNomeFunc;
        private Label lblNomeFunc;
        private MaskedTextBox txtCnpjFunc;
        public DataGridView dtgFuncionario;
        private DataGridViewTextBoxColumn nome_func;
        private DataGridViewTextBoxColumn cpf_cnpj_func_formatado;
        private DataGridViewButtonColumn btnSelecionar;
        private DataGridViewTextBoxColumn cod_func;
        private DataGridViewTextBoxColumn cpf_cnpj_func;
        private CheckBox chkExibirAtivos;
        /// <summary>
        /// Stays null unless a row was selected, so a caller can tell a selection from closing with
        /// Voltar.
        /// </summary>
        public int? _cod_func = null;
        public string _nome_func = string.Empty;
        public string _cpf_cnpj_func = string.Empty;
        private System.ComponentModel.IContainer components = null;

        #region Construtores
        public frmConsultaFuncionario(int iCodEmp)
        {
            InitializeComponent();
            _fk_cod_emp = iCodEmp;
            Pesquisar();
        }

        public frmConsultaFuncionario(int iCodEmp, string sCpfCnpjFunc, string sNomeFunc)
        {
            InitializeComponent();
            _fk_cod_emp = iCodEmp;
            txtCnpjFunc.Text = sCpfCnpjFunc;
            txtNomeFunc.Text = sNomeFunc;
            Pesquisar();
        }
        #endregion

        #region Eventos

        private void frmConsultaFuncionario_Load(object sender, EventArgs e)
        {

        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtgFuncionario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is btnSelecionar, the third column in the grid's AddRange order, and
            // RowIndex -1 is the header row.
            if (e.RowIndex >= 0 & e.ColumnIndex == 2)
            {
                // cod_func and cpf_cnpj_func are hidden columns, read here by name.
                _cod_func = int.Parse(dtgFuncionario["cod_func", e.RowIndex].Value.ToString());
                _cpf_cnpj_func = dtgFuncionario["cpf_cnpj_func", e.RowIndex].Value.ToString();
                _nome_func = dtgFuncionario["nome_func", e.RowIndex].Value.ToString();
                this.Close();
            }
        }

        private void txtNomeFunc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtCnpjFunc_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region Métodos
        private void Pesquisar()
        {
            try
            {
                Funcionario objFuncionario = new Funcionario();
                // A code of zero or less sends no company filter.
                if (_fk_cod_emp > 0)
                    objFuncionario.fk_cod_emp = _fk_cod_emp;
                // Unchecked leaves ativo unset, so inactive employees are listed too.
                if (chkExibirAtivos.Checked)
                    objFuncionario.ativo = "S";
                if (!txtNomeFunc.Text.Trim().Equals(string.Empty))
                    objFuncionario.nome_func = txtNomeFunc.Text.Trim();
                // Strips the mask's prompt and literal characters so an untouched mask adds no CPF
                // filter; for example, "123.456.789-01" becomes "12345678901" when the separator
                // shows as '.'.
                if (!txtCnpjFunc.Text.Replace("_","").Replace("-", "").Replace(".", "").Trim().Equals(string.Empty))
                    objFuncionario.cpf_cnpj_func = txtCnpjFunc.Text.Replace("_", "").Replace("-","").Replace(".","").Trim();
                List<Funcionario> listFunc = FuncionarioFacade.Instance.ListFuncionario(objFuncionario);
                // Only the designer columns are shown, each bound through its DataPropertyName.
                dtgFuncionario.AutoGenerateColumns = false;
                dtgFuncionario.DataSource = listFunc;
                // An empty result hides the grid rather than showing empty rows.
                dtgFuncionario.Visible = listFunc.Count > 0;
            }
            catch (Exception eX)
            {
                // On failure the grid keeps its previous data and visibility.
                MessageBox.Show("Erro ao pesquisar funcionários..." + eX.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }
        #endregion

        private void txtCnpjFunc_TextChanged(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtNomeFunc_TextChanged(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void chkExibirAtivos_CheckedChanged(object sender, EventArgs e)
        {
            Pesquisar();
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
        /// The Selecionar column has no DataPropertyName, so its cells show the style's NullValue
        /// text as the button caption.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaFuncionario));
            DataGridViewCellStyle estiloSelecionar = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.btnVoltar = new Button();
            this.dtgFuncionario = new DataGridView();
            this.nome_func = new DataGridViewTextBoxColumn();
            this.cpf_cnpj_func_formatado = new DataGridViewTextBoxColumn();
            this.btnSelecionar = new DataGridViewButtonColumn();
            this.cod_func = new DataGridViewTextBoxColumn();
            this.cpf_cnpj_func = new DataGridViewTextBoxColumn();
            this.txtNomeFunc = new TextBox();
            this.lblNomeFunc = new Label();
            this.txtCnpjFunc = new MaskedTextBox();
            this.chkExibirAtivos = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFuncionario)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(385, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 19);
            this.label1.TabIndex = 68;
            this.label1.Text = "CPF";
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = Color.White;
            this.btnVoltar.BackgroundImage = ((Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new Point(560, 29);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new Size(100, 28);
            this.btnVoltar.TabIndex = 30;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            // 
            // dtgFuncionario
            // 
            this.dtgFuncionario.AllowUserToAddRows = false;
            this.dtgFuncionario.AllowUserToDeleteRows = false;
            this.dtgFuncionario.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFuncionario.Columns.AddRange(new DataGridViewColumn[] {
            this.nome_func,
            this.cpf_cnpj_func_formatado,
            this.btnSelecionar,
            this.cod_func,
            this.cpf_cnpj_func});
            this.dtgFuncionario.Location = new Point(12, 92);
            this.dtgFuncionario.Name = "dtgFuncionario";
            this.dtgFuncionario.ReadOnly = true;
            this.dtgFuncionario.Size = new Size(648, 252);
            this.dtgFuncionario.TabIndex = 40;
            this.dtgFuncionario.Visible = false;
            this.dtgFuncionario.CellContentClick += new DataGridViewCellEventHandler(this.dtgFuncionario_CellContentClick);
            // 
            // nome_func
            // 
            this.nome_func.DataPropertyName = "nome_func";
            this.nome_func.HeaderText = "Nome";
            this.nome_func.Name = "nome_func";
            this.nome_func.ReadOnly = true;
            this.nome_func.Width = 400;
            // 
            // cpf_cnpj_func_formatado
            // 
            this.cpf_cnpj_func_formatado.DataPropertyName = "cpf_cnpj_func_formatado";
            this.cpf_cnpj_func_formatado.HeaderText = "CPF";
            this.cpf_cnpj_func_formatado.Name = "cpf_cnpj_func_formatado";
            this.cpf_cnpj_func_formatado.ReadOnly = true;
            this.cpf_cnpj_func_formatado.Width = 110;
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
            this.btnSelecionar.HeaderText = "Selecionar";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Width = 70;
            // 
            // cod_func
            // 
            this.cod_func.DataPropertyName = "cod_func";
            this.cod_func.HeaderText = "cod_func";
            this.cod_func.Name = "cod_func";
            this.cod_func.ReadOnly = true;
            this.cod_func.Visible = false;
            // 
            // cpf_cnpj_func
            // 
            this.cpf_cnpj_func.DataPropertyName = "cpf_cnpj_func";
            this.cpf_cnpj_func.HeaderText = "cpf_cnpj_func";
            this.cpf_cnpj_func.Name = "cpf_cnpj_func";
            this.cpf_cnpj_func.ReadOnly = true;
            this.cpf_cnpj_func.Visible = false;
            // 
            // txtNomeFunc
            // 
            this.txtNomeFunc.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeFunc.CausesValidation = false;
            this.txtNomeFunc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeFunc.Location = new Point(12, 31);
            this.txtNomeFunc.MaximumSize = new Size(800, 50);
            this.txtNomeFunc.Name = "txtNomeFunc";
            this.txtNomeFunc.Size = new Size(371, 26);
            this.txtNomeFunc.TabIndex = 10;
            this.txtNomeFunc.TextChanged += new EventHandler(this.txtNomeFunc_TextChanged);
            this.txtNomeFunc.KeyDown += new KeyEventHandler(this.txtNomeFunc_KeyDown);
            // 
            // lblNomeFunc
            // 
            this.lblNomeFunc.AutoSize = true;
            this.lblNomeFunc.BackColor = Color.Transparent;
            this.lblNomeFunc.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblNomeFunc.ForeColor = Color.AliceBlue;
            this.lblNomeFunc.Location = new Point(12, 9);
            this.lblNomeFunc.Name = "lblNomeFunc";
            this.lblNomeFunc.Size = new Size(169, 19);
            this.lblNomeFunc.TabIndex = 64;
            this.lblNomeFunc.Text = "Nome do funcionário";
            // 
            // txtCnpjFunc
            // 
            this.txtCnpjFunc.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCnpjFunc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCnpjFunc.Location = new Point(389, 31);
            this.txtCnpjFunc.Mask = "000,000,000-00";
            this.txtCnpjFunc.Name = "txtCnpjFunc";
            this.txtCnpjFunc.Size = new Size(145, 26);
            this.txtCnpjFunc.TabIndex = 20;
            this.txtCnpjFunc.TextChanged += new EventHandler(this.txtCnpjFunc_TextChanged);
            this.txtCnpjFunc.KeyDown += new KeyEventHandler(this.txtCnpjFunc_KeyDown);
            // 
            // chkExibirAtivos
            // 
            this.chkExibirAtivos.AutoSize = true;
            this.chkExibirAtivos.BackColor = Color.Transparent;
            this.chkExibirAtivos.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkExibirAtivos.ForeColor = Color.AliceBlue;
            this.chkExibirAtivos.Location = new Point(12, 67);
            this.chkExibirAtivos.Name = "chkExibirAtivos";
            this.chkExibirAtivos.Size = new Size(163, 19);
            this.chkExibirAtivos.TabIndex = 1003;
            this.chkExibirAtivos.Text = "Exibir somente ativos";
            this.chkExibirAtivos.UseVisualStyleBackColor = false;
            this.chkExibirAtivos.CheckedChanged += new EventHandler(this.chkExibirAtivos_CheckedChanged);
            // 
            // frmConsultaFuncionario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(680, 355);
            this.Controls.Add(this.chkExibirAtivos);
            this.Controls.Add(this.txtCnpjFunc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgFuncionario);
            this.Controls.Add(this.txtNomeFunc);
            this.Controls.Add(this.lblNomeFunc);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaFuncionario";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consultar Funcionário";
            this.Load += new EventHandler(this.frmConsultaFuncionario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFuncionario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
