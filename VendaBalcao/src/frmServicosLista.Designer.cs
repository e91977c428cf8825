namespace VendaBalcao
{
    partial class frmServicosLista
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCodServico = new System.Windows.Forms.Label();
            this.txtCodServico = new System.Windows.Forms.TextBox();
            this.lblDescServico = new System.Windows.Forms.Label();
            this.txtDescServico = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgServicos = new System.Windows.Forms.DataGridView();
            this.cod_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_iss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodServico
            // 
            this.lblCodServico.AutoSize = true;
            this.lblCodServico.Location = new System.Drawing.Point(12, 15);
            this.lblCodServico.Name = "lblCodServico";
            this.lblCodServico.Text = "Código";
            // 
            // txtCodServico
            // 
            this.txtCodServico.Location = new System.Drawing.Point(60, 12);
            this.txtCodServico.Name = "txtCodServico";
            this.txtCodServico.Size = new System.Drawing.Size(100, 20);
            this.txtCodServico.TabIndex = 0;
            this.txtCodServico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // lblDescServico
            // 
            this.lblDescServico.AutoSize = true;
            this.lblDescServico.Location = new System.Drawing.Point(172, 15);
            this.lblDescServico.Name = "lblDescServico";
            this.lblDescServico.Text = "Descrição";
            // 
            // txtDescServico
            // 
            this.txtDescServico.Location = new System.Drawing.Point(234, 12);
            this.txtDescServico.Name = "txtDescServico";
            this.txtDescServico.Size = new System.Drawing.Size(300, 20);
            this.txtDescServico.TabIndex = 1;
            this.txtDescServico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(545, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 24);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // dtgServicos
            // 
            this.dtgServicos.AllowUserToAddRows = false;
            this.dtgServicos.AllowUserToDeleteRows = false;
            this.dtgServicos.AutoGenerateColumns = false;
            this.dtgServicos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_servico, this.descricao, this.unitario, this.perc_iss});
            this.dtgServicos.Location = new System.Drawing.Point(12, 42);
            this.dtgServicos.MultiSelect = false;
            this.dtgServicos.Name = "dtgServicos";
            this.dtgServicos.ReadOnly = true;
            this.dtgServicos.RowHeadersVisible = false;
            this.dtgServicos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgServicos.Size = new System.Drawing.Size(623, 300);
            this.dtgServicos.TabIndex = 3;
            this.dtgServicos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgServicos_CellDoubleClick);
            // 
            // columns
            // 
            this.cod_servico.DataPropertyName = "cod_servico";
            this.cod_servico.HeaderText = "Código";
            this.cod_servico.Name = "cod_servico";
            this.cod_servico.Width = 90;
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.Width = 330;
            this.unitario.DataPropertyName = "unitario";
            this.unitario.DefaultCellStyle.Format = "N2";
            this.unitario.HeaderText = "Unitário";
            this.unitario.Name = "unitario";
            this.unitario.Width = 90;
            this.perc_iss.DataPropertyName = "perc_iss";
            this.perc_iss.DefaultCellStyle.Format = "N2";
            this.perc_iss.HeaderText = "% ISS";
            this.perc_iss.Name = "perc_iss";
            this.perc_iss.Width = 80;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Location = new System.Drawing.Point(545, 350);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(90, 24);
            this.btnSelecionar.TabIndex = 4;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // frmServicosLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 386);
            this.Controls.Add(this.lblCodServico);
            this.Controls.Add(this.txtCodServico);
            this.Controls.Add(this.lblDescServico);
            this.Controls.Add(this.txtDescServico);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgServicos);
            this.Controls.Add(this.btnSelecionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServicosLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa de Serviços";
            this.Load += new System.EventHandler(this.frmServicosLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCodServico;
        private System.Windows.Forms.TextBox txtCodServico;
        private System.Windows.Forms.Label lblDescServico;
        private System.Windows.Forms.TextBox txtDescServico;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgServicos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_iss;
        private System.Windows.Forms.Button btnSelecionar;
    }
}
