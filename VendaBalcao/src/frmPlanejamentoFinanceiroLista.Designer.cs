namespace VendaBalcao
{
    partial class frmPlanejamentoFinanceiroLista
    {
        int _CodEmp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanejamentoFinanceiroLista));
            this.dtgPlanejamentoFinanceiro = new System.Windows.Forms.DataGridView();
            this.nome_plan_fin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Excluir = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cod_plan_fin = new System.Windows.Forms.DataGridViewTextBoxColumn();            
            this.txtNomePlanFin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();            
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanejamentoFinanceiro)).BeginInit();                      
            this.SuspendLayout();
            // 
            // dtgPlanejamentoFinanceiro
            // 
            this.dtgPlanejamentoFinanceiro.AllowUserToAddRows = false;
            this.dtgPlanejamentoFinanceiro.AllowUserToDeleteRows = false;
            this.dtgPlanejamentoFinanceiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPlanejamentoFinanceiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nome_plan_fin,            
            this.btnSelecionar,
            this.Excluir,
            this.cod_plan_fin});            
            this.dtgPlanejamentoFinanceiro.Location = new System.Drawing.Point(15, 91);
            this.dtgPlanejamentoFinanceiro.Name = "dtgPlanejamentoFinanceiro";
            this.dtgPlanejamentoFinanceiro.ReadOnly = true;
            this.dtgPlanejamentoFinanceiro.Size = new System.Drawing.Size(390, 254);
            this.dtgPlanejamentoFinanceiro.TabIndex = 560;
            this.dtgPlanejamentoFinanceiro.Visible = false;
            this.dtgPlanejamentoFinanceiro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPlanejamentoFinanceiro_CellClick);
            // 
            // nome_plan_fin
            // 
            this.nome_plan_fin.DataPropertyName = "nome_plan_fin";
            this.nome_plan_fin.HeaderText = "Nome do Planejamento";
            this.nome_plan_fin.Name = "nome_plan_fin";
            this.nome_plan_fin.ReadOnly = true;
            this.nome_plan_fin.Width = 200;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))
            };
            this.btnSelecionar.HeaderText = "";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseColumnTextForButtonValue = true;
            this.btnSelecionar.Width = 70;
            // 
            // Excluir
            // 
            this.Excluir.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))
            };
            this.Excluir.HeaderText = "";
            this.Excluir.Name = "Excluir";
            this.Excluir.ReadOnly = true;
            this.Excluir.Text = "Excluir";
            this.Excluir.UseColumnTextForButtonValue = true;
            this.Excluir.Width = 70;
            // 
            // cod_plan_fin
            // 
            this.cod_plan_fin.DataPropertyName = "cod_plan_fin";
            this.cod_plan_fin.HeaderText = "cod_plan_fin";
            this.cod_plan_fin.Name = "cod_plan_fin";
            this.cod_plan_fin.ReadOnly = true;
            this.cod_plan_fin.Visible = false;
            // 
            // txtNomePlanFin
            // 
            this.txtNomePlanFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomePlanFin.Location = new System.Drawing.Point(15, 37);
            this.txtNomePlanFin.Name = "txtNomePlanFin";
            this.txtNomePlanFin.Size = new System.Drawing.Size(189, 20);
            this.txtNomePlanFin.TabIndex = 561;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 563;
            this.label3.Text = "Nome do Planejamento:";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Location = new System.Drawing.Point(257, 32);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 28);
            this.btnPesquisar.TabIndex = 562;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // frmPlanejamentoFinanceiroLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(422, 354);
            this.Controls.Add(this.dtgPlanejamentoFinanceiro);
            this.Controls.Add(this.txtNomePlanFin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesquisar);            
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPlanejamentoFinanceiroLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Planejamento Financeiro";
            this.Load += new System.EventHandler(this.frmPlanejamentoFinanceiroLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanejamentoFinanceiro)).EndInit();            
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.DataGridView dtgPlanejamentoFinanceiro;
        private System.Windows.Forms.TextBox txtNomePlanFin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPesquisar;        
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_plan_fin;
        private System.Windows.Forms.DataGridViewButtonColumn btnSelecionar;
        private System.Windows.Forms.DataGridViewButtonColumn Excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_plan_fin;
        public int? _cod_plan_fin = null;
    }
}
