namespace VendaBalcao
{
    partial class frmExportacaoClienteFornecedor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportacaoClienteFornecedor));
            this.btnGerarArquivo = new System.Windows.Forms.Button();
            this.grpClie = new System.Windows.Forms.GroupBox();
            this.chkClieTodos = new System.Windows.Forms.CheckBox();
            this.chkClieAtivo = new System.Windows.Forms.CheckBox();
            this.grpForn = new System.Windows.Forms.GroupBox();
            this.chkFornTodos = new System.Windows.Forms.CheckBox();
            this.chkFornAtivo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFiltro = new System.Windows.Forms.ComboBox();
            this.grpClie.SuspendLayout();
            this.grpForn.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.BackColor = System.Drawing.Color.White;
            this.btnGerarArquivo.BackgroundImage = ResourceImages.Btn_Gerar_Arquivos;
            this.btnGerarArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarArquivo.Location = new System.Drawing.Point(282, 129);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(113, 28);
            this.btnGerarArquivo.TabIndex = 101;
            this.btnGerarArquivo.UseVisualStyleBackColor = false;
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // 
            // grpClie
            // 
            this.grpClie.BackColor = System.Drawing.Color.Transparent;
            this.grpClie.Controls.Add(this.chkClieTodos);
            this.grpClie.Controls.Add(this.chkClieAtivo);
            this.grpClie.ForeColor = System.Drawing.Color.White;
            this.grpClie.Location = new System.Drawing.Point(15, 62);
            this.grpClie.Name = "grpClie";
            this.grpClie.Size = new System.Drawing.Size(190, 41);
            this.grpClie.TabIndex = 638;
            this.grpClie.TabStop = false;
            this.grpClie.Text = "Clientes";
            this.grpClie.Visible = false;
            // 
            // chkClieTodos
            // 
            this.chkClieTodos.AutoSize = true;
            this.chkClieTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkClieTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClieTodos.ForeColor = System.Drawing.Color.White;
            this.chkClieTodos.Location = new System.Drawing.Point(15, 16);
            this.chkClieTodos.Name = "chkClieTodos";
            this.chkClieTodos.Size = new System.Drawing.Size(56, 17);
            this.chkClieTodos.TabIndex = 153;
            this.chkClieTodos.Text = "Todos";
            this.chkClieTodos.UseVisualStyleBackColor = false;
            this.chkClieTodos.CheckedChanged += new System.EventHandler(this.chkClieTodos_CheckedChanged);
            // 
            // chkClieAtivo
            // 
            this.chkClieAtivo.AutoSize = true;
            this.chkClieAtivo.BackColor = System.Drawing.Color.Transparent;
            this.chkClieAtivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClieAtivo.ForeColor = System.Drawing.Color.White;
            this.chkClieAtivo.Location = new System.Drawing.Point(81, 16);
            this.chkClieAtivo.Name = "chkClieAtivo";
            this.chkClieAtivo.Size = new System.Drawing.Size(99, 17);
            this.chkClieAtivo.TabIndex = 152;
            this.chkClieAtivo.Text = "Somente ativos";
            this.chkClieAtivo.UseVisualStyleBackColor = false;
            this.chkClieAtivo.CheckedChanged += new System.EventHandler(this.chkClieAtivo_CheckedChanged);
            // 
            // grpForn
            // 
            this.grpForn.BackColor = System.Drawing.Color.Transparent;
            this.grpForn.Controls.Add(this.chkFornTodos);
            this.grpForn.Controls.Add(this.chkFornAtivo);
            this.grpForn.ForeColor = System.Drawing.Color.White;
            this.grpForn.Location = new System.Drawing.Point(15, 118);
            this.grpForn.Name = "grpForn";
            this.grpForn.Size = new System.Drawing.Size(190, 39);
            this.grpForn.TabIndex = 639;
            this.grpForn.TabStop = false;
            this.grpForn.Text = "Fornecedores";
            this.grpForn.Visible = false;
            // 
            // chkFornTodos
            // 
            this.chkFornTodos.AutoSize = true;
            this.chkFornTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkFornTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFornTodos.ForeColor = System.Drawing.Color.White;
            this.chkFornTodos.Location = new System.Drawing.Point(15, 15);
            this.chkFornTodos.Name = "chkFornTodos";
            this.chkFornTodos.Size = new System.Drawing.Size(56, 17);
            this.chkFornTodos.TabIndex = 153;
            this.chkFornTodos.Text = "Todos";
            this.chkFornTodos.UseVisualStyleBackColor = false;
            this.chkFornTodos.CheckedChanged += new System.EventHandler(this.chkFornTodos_CheckedChanged);
            // 
            // chkFornAtivo
            // 
            this.chkFornAtivo.AutoSize = true;
            this.chkFornAtivo.BackColor = System.Drawing.Color.Transparent;
            this.chkFornAtivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFornAtivo.ForeColor = System.Drawing.Color.White;
            this.chkFornAtivo.Location = new System.Drawing.Point(81, 15);
            this.chkFornAtivo.Name = "chkFornAtivo";
            this.chkFornAtivo.Size = new System.Drawing.Size(99, 17);
            this.chkFornAtivo.TabIndex = 152;
            this.chkFornAtivo.Text = "Somente ativos";
            this.chkFornAtivo.UseVisualStyleBackColor = false;
            this.chkFornAtivo.CheckedChanged += new System.EventHandler(this.chkFornAtivo_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 641;
            this.label1.Text = "Exportar";
            // 
            // cboFiltro
            // 
            this.cboFiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltro.FormattingEnabled = true;
            this.cboFiltro.Items.AddRange(new object[] {
            "Todos",
            "Clientes",
            "Fornecedores"});
            this.cboFiltro.Location = new System.Drawing.Point(15, 25);
            this.cboFiltro.Name = "cboFiltro";
            this.cboFiltro.Size = new System.Drawing.Size(136, 21);
            this.cboFiltro.TabIndex = 640;
            this.cboFiltro.SelectedIndexChanged += new System.EventHandler(this.cboFiltro_SelectedIndexChanged);
            // 
            // frmExportacaoClienteFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(407, 173);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFiltro);
            this.Controls.Add(this.grpForn);
            this.Controls.Add(this.grpClie);
            this.Controls.Add(this.btnGerarArquivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmExportacaoClienteFornecedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportação Cliente/Fornecedor Módulos";
            this.Load += new System.EventHandler(this.frmExportacaoClienteFornecedor_Load);
            this.grpClie.ResumeLayout(false);
            this.grpClie.PerformLayout();
            this.grpForn.ResumeLayout(false);
            this.grpForn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnGerarArquivo;
        private System.Windows.Forms.GroupBox grpClie;
        private System.Windows.Forms.CheckBox chkClieTodos;
        private System.Windows.Forms.CheckBox chkClieAtivo;
        private System.Windows.Forms.GroupBox grpForn;
        private System.Windows.Forms.CheckBox chkFornTodos;
        private System.Windows.Forms.CheckBox chkFornAtivo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFiltro;
    }
}
