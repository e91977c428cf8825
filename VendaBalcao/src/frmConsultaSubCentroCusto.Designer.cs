namespace VendaBalcao
{
    partial class frmConsultaSubCentroCusto
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaSubCentroCusto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblNomeCc = new System.Windows.Forms.Label();
            this.txtNomeCc = new System.Windows.Forms.TextBox();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgSubCentroCusto = new System.Windows.Forms.DataGridView();
            this.fk_cod_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centro_custo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sub_cod_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtCodCc = new System.Windows.Forms.TextBox();
            this.lblCodCc = new System.Windows.Forms.Label();
            this.cboCentroCusto = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSubCentroCusto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomeCc
            // 
            this.lblNomeCc.AutoSize = true;
            this.lblNomeCc.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeCc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblNomeCc.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblNomeCc.Location = new System.Drawing.Point(354, 8);
            this.lblNomeCc.Name = "lblNomeCc";
            this.lblNomeCc.Size = new System.Drawing.Size(250, 19);
            this.lblNomeCc.TabIndex = 74;
            this.lblNomeCc.Text = "Descrição Sub Centro de Custo";
            // 
            // txtNomeCc
            // 
            this.txtNomeCc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeCc.CausesValidation = false;
            this.txtNomeCc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCc.Location = new System.Drawing.Point(358, 30);
            this.txtNomeCc.MaximumSize = new System.Drawing.Size(800, 50);
            this.txtNomeCc.Name = "txtNomeCc";
            this.txtNomeCc.Size = new System.Drawing.Size(246, 26);
            this.txtNomeCc.TabIndex = 73;
            this.txtNomeCc.TextChanged += new System.EventHandler(this.txtNomeCc_TextChanged);
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(639, 28);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.TabIndex = 72;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // dtgSubCentroCusto
            // 
            this.dtgSubCentroCusto.AllowUserToAddRows = false;
            this.dtgSubCentroCusto.AllowUserToDeleteRows = false;
            this.dtgSubCentroCusto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgSubCentroCusto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fk_cod_cc,
            this.centro_custo,
            this.sub_cod_cc,
            this.nome_cc,
            this.btnSelecionar});
            this.dtgSubCentroCusto.Location = new System.Drawing.Point(6, 62);
            this.dtgSubCentroCusto.Name = "dtgSubCentroCusto";
            this.dtgSubCentroCusto.ReadOnly = true;
            this.dtgSubCentroCusto.Size = new System.Drawing.Size(737, 252);
            this.dtgSubCentroCusto.TabIndex = 71;
            this.dtgSubCentroCusto.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgSubCentroCusto_CellContentClick);
            // 
            // fk_cod_cc
            // 
            this.fk_cod_cc.DataPropertyName = "fk_cod_cc";
            this.fk_cod_cc.HeaderText = "Código";
            this.fk_cod_cc.Name = "fk_cod_cc";
            this.fk_cod_cc.ReadOnly = true;
            // 
            // centro_custo
            // 
            this.centro_custo.DataPropertyName = "centro_custo";
            this.centro_custo.HeaderText = "Descrição Centro de Custo";
            this.centro_custo.Name = "centro_custo";
            this.centro_custo.ReadOnly = true;
            this.centro_custo.Width = 200;
            // 
            // sub_cod_cc
            // 
            this.sub_cod_cc.DataPropertyName = "sub_cod_cc";
            this.sub_cod_cc.HeaderText = "Código";
            this.sub_cod_cc.Name = "sub_cod_cc";
            this.sub_cod_cc.ReadOnly = true;
            // 
            // nome_cc
            // 
            this.nome_cc.DataPropertyName = "nome_cc";
            this.nome_cc.HeaderText = "Desrição Sub Centro de Custo";
            this.nome_cc.Name = "nome_cc";
            this.nome_cc.ReadOnly = true;
            this.nome_cc.Width = 200;
            // 
            // btnSelecionar
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = "Selecionar";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.SteelBlue;
            this.btnSelecionar.DefaultCellStyle = dataGridViewCellStyle1;
            this.btnSelecionar.HeaderText = "Selecionar";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Width = 70;
            // 
            // txtCodCc
            // 
            this.txtCodCc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodCc.CausesValidation = false;
            this.txtCodCc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodCc.Location = new System.Drawing.Point(222, 30);
            this.txtCodCc.MaximumSize = new System.Drawing.Size(800, 50);
            this.txtCodCc.Name = "txtCodCc";
            this.txtCodCc.Size = new System.Drawing.Size(130, 26);
            this.txtCodCc.TabIndex = 69;
            this.txtCodCc.TextChanged += new System.EventHandler(this.txtCodCc_TextChanged);
            // 
            // lblCodCc
            // 
            this.lblCodCc.AutoSize = true;
            this.lblCodCc.BackColor = System.Drawing.Color.Transparent;
            this.lblCodCc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodCc.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCodCc.Location = new System.Drawing.Point(222, 8);
            this.lblCodCc.Name = "lblCodCc";
            this.lblCodCc.Size = new System.Drawing.Size(65, 19);
            this.lblCodCc.TabIndex = 70;
            this.lblCodCc.Text = "Código";
            // 
            // cboCentroCusto
            // 
            this.cboCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCentroCusto.FormattingEnabled = true;
            this.cboCentroCusto.Location = new System.Drawing.Point(6, 28);
            this.cboCentroCusto.Name = "cboCentroCusto";
            this.cboCentroCusto.Size = new System.Drawing.Size(173, 28);
            this.cboCentroCusto.TabIndex = 75;
            this.cboCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cboCentroCusto_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 19);
            this.label1.TabIndex = 76;
            this.label1.Text = "Centro de Custo";
            // 
            // frmConsultaSubCentroCusto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(751, 323);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboCentroCusto);
            this.Controls.Add(this.lblNomeCc);
            this.Controls.Add(this.txtNomeCc);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgSubCentroCusto);
            this.Controls.Add(this.txtCodCc);
            this.Controls.Add(this.lblCodCc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaSubCentroCusto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Sub Centro de Custo";
            this.Load += new System.EventHandler(this.frmConsultaSubCentroCusto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgSubCentroCusto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNomeCc;
        private System.Windows.Forms.TextBox txtNomeCc;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgSubCentroCusto;
        private System.Windows.Forms.TextBox txtCodCc;
        private System.Windows.Forms.Label lblCodCc;
        private System.Windows.Forms.ComboBox cboCentroCusto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn centro_custo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sub_cod_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cc;
        private System.Windows.Forms.DataGridViewButtonColumn btnSelecionar;
    }
}
