/*
 * Shows a dialog that lists the bank accounts of one company and lets the user pick one. The
 * constructor stores the starting company code and whether the company filter can be changed. On
 * load, the company combo is filled, and each change of its selection re-runs the account search
 * for that company. Clicking a row's Selecionar button copies that row's keys and account numbers
 * into the public fields and closes the form, so the caller reads them after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmConsultaBancoConta : Form
    {
        /// <summary>
        /// Company code sent to ListBanco as the filter; it can start as null and is replaced by
        /// the parsed combo value on each selection change.
        /// </summary>
        int? _cod_emp;

        private System.Windows.Forms.DataGridView dtGrdContas;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboEmpresaFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencia_digito;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_digito;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_emp;
        private System.Windows.Forms.DataGridViewButtonColumn selecionar;

        DrasaZa.business.Banco objBanco = new DrasaZa.business.Banco();
        /// <summary>
        /// Copied straight to the combo's Enabled property, so true lets the user change the
        /// company and false locks it.
        /// </summary>
        bool _bloq_emp_filtro = true;

        /// <summary>
        /// Results of the selection, read by the caller; they keep 0 or empty strings if the form
        /// closes through Voltar without a pick.
        /// </summary>
        public int _seq_banco = 0;
        public int _fk_cod_emp = 0;
        public string _conta = string.Empty;
        public string _conta_digito = string.Empty;
        public string _agencia = string.Empty;
        public string _agencia_digito = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public frmConsultaBancoConta(int? iCod_emp, bool bBloqEmpFiltro)
        {
            InitializeComponent();
            _cod_emp = iCod_emp;
            _bloq_emp_filtro = bBloqEmpFiltro;
        }

        private void frmConsultaBancoConta_Load(object sender, EventArgs e)
        {
            CarregarEmpresaFiltro();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a Banco filter holding only _cod_emp, asks BancoFacade for the matching list and
        /// binds it; any failure is reported in a message box and leaves the grid unchanged.
        /// </summary>
        public void Pesquisar()
        {
            try
            {
                DrasaZa.business.Banco objBanco = new DrasaZa.business.Banco();
                objBanco.fk_cod_emp = _cod_emp;
                List<DrasaZa.business.Banco> lstBanco = DrasaZa.controller.BancoFacade.Instance.ListBanco(objBanco);

                // With auto-generation off, only the designer columns appear, filled through their
                // DataPropertyName.
                dtGrdContas.AutoGenerateColumns = false;
                dtGrdContas.DataSource = lstBanco;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar carteira..." + ex.Message, "Atencao...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts a "..." entry ahead of the companies from EmpresaFacade, then tries to select
        /// _cod_emp; any exception is swallowed and can leave the combo empty.
        /// </summary>
        private void CarregarEmpresaFiltro()
        {
            try
            {
                List<DrasaZa.business.Empresa> lstEmpresa = new List<DrasaZa.business.Empresa>();
                List<DrasaZa.business.Empresa> lstEmpresaX = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(new DrasaZa.business.Empresa());
                List<DrasaZa.business.Empresa> lstEmpresaY = new List<DrasaZa.business.Empresa>();

                DrasaZa.business.Empresa Emp = new DrasaZa.business.Empresa();
                Emp.nome_emp = "...";
                lstEmpresaY.Add(Emp);

                foreach (DrasaZa.business.Empresa objEmp in lstEmpresaX)
                    lstEmpresaY.Add(objEmp);

                // Display and value members are set before DataSource so the items bind by
                // nome_emp and cod_emp from the start.
                cboEmpresaFiltro.DisplayMember = "nome_emp";
                cboEmpresaFiltro.ValueMember = "cod_emp";
                cboEmpresaFiltro.DataSource = lstEmpresaY;

                cboEmpresaFiltro.SelectedValue = _cod_emp;
                cboEmpresaFiltro.Enabled = _bloq_emp_filtro;
            }
            catch
            { }
        }

        /// <summary>
        /// Row index -1 is the header row, so only data rows go on to the column check.
        /// </summary>
        private void dtGrdContas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Index 7 is the eighth column added in InitializeComponent, the selecionar
                    // button column; clicks on text cells are ignored.
                    if (e.ColumnIndex == 7)
                    {
                        // The keys come from the hidden seq_banco and fk_cod_emp columns; a null
                        // cell or non-numeric text throws and lands in the error message instead
                        // of closing.
                        _seq_banco   = int.Parse(dtGrdContas["seq_banco", e.RowIndex].Value.ToString());
                        _fk_cod_emp  = int.Parse(dtGrdContas["fk_cod_emp", e.RowIndex].Value.ToString());
                        _conta       = dtGrdContas["conta", e.RowIndex].Value.ToString();
                        _conta_digito = dtGrdContas["conta_digito", e.RowIndex].Value.ToString();
                        _agencia      = dtGrdContas["agencia", e.RowIndex].Value.ToString();
                        _agencia_digito = dtGrdContas["agencia_digito", e.RowIndex].Value.ToString();

                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar..." + ex.Message, "Atencao...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The search only runs when SelectedValue is not null, and int.Parse throws if the value
        /// is not numeric text.
        /// </summary>
        private void cboEmpresaFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboEmpresaFiltro.SelectedValue != null)
            {
                _cod_emp = int.Parse(cboEmpresaFiltro.SelectedValue.ToString());

                Pesquisar();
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
        /// The button column is unbound, so its NullValue "Selecionar" is the text shown on every
        /// button cell.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaBancoConta));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtGrdContas = new System.Windows.Forms.DataGridView();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.cboEmpresaFiltro = new System.Windows.Forms.ComboBox();
            this.nome_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia_digito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_digito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seq_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdContas)).BeginInit();
            this.SuspendLayout();
            // 
            // dtGrdContas
            // 
            this.dtGrdContas.AllowUserToAddRows = false;
            this.dtGrdContas.AllowUserToDeleteRows = false;
            this.dtGrdContas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdContas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nome_banco,
            this.agencia,
            this.agencia_digito,
            this.conta,
            this.conta_digito,
            this.seq_banco,
            this.fk_cod_emp,
            this.selecionar});
            this.dtGrdContas.Location = new System.Drawing.Point(9, 60);
            this.dtGrdContas.Margin = new System.Windows.Forms.Padding(4);
            this.dtGrdContas.Name = "dtGrdContas";
            this.dtGrdContas.ReadOnly = true;
            this.dtGrdContas.Size = new System.Drawing.Size(608, 192);
            this.dtGrdContas.TabIndex = 201;
            this.dtGrdContas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdContas_CellContentClick);
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(484, 7);
            this.btnVoltar.Margin = new System.Windows.Forms.Padding(4);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(133, 34);
            this.btnVoltar.TabIndex = 214;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.AliceBlue;
            this.label25.Location = new System.Drawing.Point(5, 7);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 17);
            this.label25.TabIndex = 1055;
            this.label25.Text = "Empresa";
            // 
            // cboEmpresaFiltro
            // 
            this.cboEmpresaFiltro.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cboEmpresaFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpresaFiltro.FormattingEnabled = true;
            this.cboEmpresaFiltro.Location = new System.Drawing.Point(9, 26);
            this.cboEmpresaFiltro.Margin = new System.Windows.Forms.Padding(4);
            this.cboEmpresaFiltro.Name = "cboEmpresaFiltro";
            this.cboEmpresaFiltro.Size = new System.Drawing.Size(316, 24);
            this.cboEmpresaFiltro.TabIndex = 1054;
            this.cboEmpresaFiltro.SelectedIndexChanged += new System.EventHandler(this.cboEmpresaFiltro_SelectedIndexChanged);
            // 
            // nome_banco
            // 
            this.nome_banco.DataPropertyName = "nome_banco";
            this.nome_banco.HeaderText = "Banco";
            this.nome_banco.Name = "nome_banco";
            this.nome_banco.ReadOnly = true;
            this.nome_banco.Width = 140;
            // 
            // agencia
            // 
            this.agencia.DataPropertyName = "agencia";
            this.agencia.HeaderText = "Agência";
            this.agencia.Name = "agencia";
            this.agencia.ReadOnly = true;
            this.agencia.Width = 65;
            // 
            // agencia_digito
            // 
            this.agencia_digito.DataPropertyName = "agencia_digito";
            this.agencia_digito.HeaderText = "Dig";
            this.agencia_digito.Name = "agencia_digito";
            this.agencia_digito.ReadOnly = true;
            this.agencia_digito.Width = 30;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.HeaderText = "Conta";
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            this.conta.Width = 80;
            // 
            // conta_digito
            // 
            this.conta_digito.DataPropertyName = "conta_digito";
            this.conta_digito.HeaderText = "Dig";
            this.conta_digito.Name = "conta_digito";
            this.conta_digito.ReadOnly = true;
            this.conta_digito.Width = 30;
            // 
            // seq_banco
            // 
            this.seq_banco.DataPropertyName = "seq_banco";
            this.seq_banco.HeaderText = "seq_banco";
            this.seq_banco.Name = "seq_banco";
            this.seq_banco.ReadOnly = true;
            this.seq_banco.Visible = false;
            // 
            // fk_cod_emp
            // 
            this.fk_cod_emp.DataPropertyName = "fk_cod_emp";
            this.fk_cod_emp.HeaderText = "fk_cod_emp";
            this.fk_cod_emp.Name = "fk_cod_emp";
            this.fk_cod_emp.ReadOnly = true;
            this.fk_cod_emp.Visible = false;
            // 
            // selecionar
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.NullValue = "Selecionar";
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.selecionar.DefaultCellStyle = dataGridViewCellStyle1;
            this.selecionar.HeaderText = "Selecionar";
            this.selecionar.Name = "selecionar";
            this.selecionar.ReadOnly = true;
            this.selecionar.Text = "Selecionar";
            this.selecionar.Width = 70;
            // 
            // frmConsultaBancoConta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(626, 263);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cboEmpresaFiltro);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtGrdContas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmConsultaBancoConta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contas Disponíveis";
            this.Load += new System.EventHandler(this.frmConsultaBancoConta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdContas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
