namespace VendaBalcao
{
    partial class frmCustoProduto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustoProduto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.dtgCustoProduto = new System.Windows.Forms.DataGridView();
            this.label25 = new System.Windows.Forms.Label();
            this.cboGrupoProdutoFiltro = new System.Windows.Forms.ComboBox();
            this.dtpPeriodoIniFiltro = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPeriodoFimFiltro = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboListaCusto = new System.Windows.Forms.ComboBox();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.atualizarCadastroGroupBox = new System.Windows.Forms.GroupBox();
            this.rdbProduto = new System.Windows.Forms.RadioButton();
            this.rdbListaPreco = new System.Windows.Forms.RadioButton();
            this.txtPercVendaMed = new System.Windows.Forms.TextBox();
            this.lblPercVendaMed = new System.Windows.Forms.Label();
            this.txtPercVendaMax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboListaPreco = new System.Windows.Forms.ComboBox();
            this.lblListaPreco = new System.Windows.Forms.Label();
            this.btnIncluirListaCusto = new System.Windows.Forms.Button();
            this.selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_venda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCustoProduto)).BeginInit();
            this.atualizarCadastroGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(385, 84);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.TabIndex = 40;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSair.BackgroundImage")));
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(786, 9);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 500;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(12, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(394, 24);
            this.label5.TabIndex = 142;
            this.label5.Text = "Recebimento de Mercadorias no Período";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 24);
            this.label1.TabIndex = 140;
            this.label1.Text = "Filtro";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Location = new System.Drawing.Point(3, 125);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(950, 8);
            this.GroupBox1.TabIndex = 139;
            this.GroupBox1.TabStop = false;
            // 
            // dtgCustoProduto
            // 
            this.dtgCustoProduto.AllowUserToAddRows = false;
            this.dtgCustoProduto.AllowUserToDeleteRows = false;
            this.dtgCustoProduto.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCustoProduto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCustoProduto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCustoProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionado,
            this.fk_seq_cod_produto,
            this.cod_produto,
            this.nome_produto,
            this.vlr_compra,
            this.vlr_venda});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCustoProduto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCustoProduto.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtgCustoProduto.Location = new System.Drawing.Point(16, 177);
            this.dtgCustoProduto.MultiSelect = false;
            this.dtgCustoProduto.Name = "dtgCustoProduto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCustoProduto.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgCustoProduto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCustoProduto.Size = new System.Drawing.Size(870, 268);
            this.dtgCustoProduto.TabIndex = 200;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.AliceBlue;
            this.label25.Location = new System.Drawing.Point(12, 68);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 13);
            this.label25.TabIndex = 168;
            this.label25.Text = "Grupo Produto:";
            // 
            // cboGrupoProdutoFiltro
            // 
            this.cboGrupoProdutoFiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboGrupoProdutoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupoProdutoFiltro.FormattingEnabled = true;
            this.cboGrupoProdutoFiltro.Location = new System.Drawing.Point(102, 65);
            this.cboGrupoProdutoFiltro.Name = "cboGrupoProdutoFiltro";
            this.cboGrupoProdutoFiltro.Size = new System.Drawing.Size(234, 21);
            this.cboGrupoProdutoFiltro.TabIndex = 20;
            // 
            // dtpPeriodoIniFiltro
            // 
            this.dtpPeriodoIniFiltro.Checked = false;
            this.dtpPeriodoIniFiltro.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIniFiltro.Location = new System.Drawing.Point(104, 92);
            this.dtpPeriodoIniFiltro.Name = "dtpPeriodoIniFiltro";
            this.dtpPeriodoIniFiltro.ShowCheckBox = true;
            this.dtpPeriodoIniFiltro.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoIniFiltro.TabIndex = 30;
            this.dtpPeriodoIniFiltro.ValueChanged += new System.EventHandler(this.dtpPeriodoIniFiltro_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(12, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 170;
            this.label2.Text = "Período:";
            // 
            // dtpPeriodoFimFiltro
            // 
            this.dtpPeriodoFimFiltro.Checked = false;
            this.dtpPeriodoFimFiltro.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFimFiltro.Location = new System.Drawing.Point(227, 92);
            this.dtpPeriodoFimFiltro.Name = "dtpPeriodoFimFiltro";
            this.dtpPeriodoFimFiltro.ShowCheckBox = true;
            this.dtpPeriodoFimFiltro.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoFimFiltro.TabIndex = 31;
            this.dtpPeriodoFimFiltro.ValueChanged += new System.EventHandler(this.dtpPeriodoFimFiltro_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(210, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 172;
            this.label3.Text = "à";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(575, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 13);
            this.label4.TabIndex = 174;
            this.label4.Text = "Utilizar Lista de Custo:";
            // 
            // cboListaCusto
            // 
            this.cboListaCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboListaCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListaCusto.FormattingEnabled = true;
            this.cboListaCusto.Location = new System.Drawing.Point(689, 151);
            this.cboListaCusto.Name = "cboListaCusto";
            this.cboListaCusto.Size = new System.Drawing.Size(170, 21);
            this.cboListaCusto.TabIndex = 100;
            this.cboListaCusto.SelectedIndexChanged += new System.EventHandler(this.cboListaCusto_SelectedIndexChanged);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(713, 473);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(173, 28);
            this.btnAtualizar.TabIndex = 340;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // atualizarCadastroGroupBox
            // 
            this.atualizarCadastroGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.atualizarCadastroGroupBox.Controls.Add(this.rdbProduto);
            this.atualizarCadastroGroupBox.Controls.Add(this.rdbListaPreco);
            this.atualizarCadastroGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atualizarCadastroGroupBox.ForeColor = System.Drawing.Color.White;
            this.atualizarCadastroGroupBox.Location = new System.Drawing.Point(20, 454);
            this.atualizarCadastroGroupBox.Name = "atualizarCadastroGroupBox";
            this.atualizarCadastroGroupBox.Size = new System.Drawing.Size(195, 56);
            this.atualizarCadastroGroupBox.TabIndex = 300;
            this.atualizarCadastroGroupBox.TabStop = false;
            this.atualizarCadastroGroupBox.Text = "Atualizar Cadastro";
            // 
            // rdbProduto
            // 
            this.rdbProduto.AutoSize = true;
            this.rdbProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbProduto.Location = new System.Drawing.Point(116, 25);
            this.rdbProduto.Name = "rdbProduto";
            this.rdbProduto.Size = new System.Drawing.Size(62, 17);
            this.rdbProduto.TabIndex = 301;
            this.rdbProduto.TabStop = true;
            this.rdbProduto.Text = "Produto";
            this.rdbProduto.UseVisualStyleBackColor = true;
            this.rdbProduto.CheckedChanged += new System.EventHandler(this.rdbProduto_CheckedChanged);
            // 
            // rdbListaPreco
            // 
            this.rdbListaPreco.AutoSize = true;
            this.rdbListaPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbListaPreco.Location = new System.Drawing.Point(12, 25);
            this.rdbListaPreco.Name = "rdbListaPreco";
            this.rdbListaPreco.Size = new System.Drawing.Size(93, 17);
            this.rdbListaPreco.TabIndex = 300;
            this.rdbListaPreco.TabStop = true;
            this.rdbListaPreco.Text = "Lista de Preço";
            this.rdbListaPreco.UseVisualStyleBackColor = true;
            this.rdbListaPreco.CheckedChanged += new System.EventHandler(this.rdbListaPreco_CheckedChanged);
            // 
            // txtPercVendaMed
            // 
            this.txtPercVendaMed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtPercVendaMed.Location = new System.Drawing.Point(530, 478);
            this.txtPercVendaMed.Name = "txtPercVendaMed";
            this.txtPercVendaMed.Size = new System.Drawing.Size(65, 20);
            this.txtPercVendaMed.TabIndex = 320;
            // 
            // lblPercVendaMed
            // 
            this.lblPercVendaMed.AutoSize = true;
            this.lblPercVendaMed.BackColor = System.Drawing.Color.Transparent;
            this.lblPercVendaMed.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblPercVendaMed.Location = new System.Drawing.Point(527, 462);
            this.lblPercVendaMed.Name = "lblPercVendaMed";
            this.lblPercVendaMed.Size = new System.Drawing.Size(57, 13);
            this.lblPercVendaMed.TabIndex = 177;
            this.lblPercVendaMed.Text = "% Vlr Méd:";
            // 
            // txtPercVendaMax
            // 
            this.txtPercVendaMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtPercVendaMax.Location = new System.Drawing.Point(601, 478);
            this.txtPercVendaMax.Name = "txtPercVendaMax";
            this.txtPercVendaMax.Size = new System.Drawing.Size(65, 20);
            this.txtPercVendaMax.TabIndex = 330;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.AliceBlue;
            this.label7.Location = new System.Drawing.Point(598, 462);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 179;
            this.label7.Text = "% Vlr Max:";
            // 
            // cboListaPreco
            // 
            this.cboListaPreco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboListaPreco.FormattingEnabled = true;
            this.cboListaPreco.Location = new System.Drawing.Point(239, 478);
            this.cboListaPreco.Name = "cboListaPreco";
            this.cboListaPreco.Size = new System.Drawing.Size(264, 21);
            this.cboListaPreco.TabIndex = 310;
            // 
            // lblListaPreco
            // 
            this.lblListaPreco.AutoSize = true;
            this.lblListaPreco.BackColor = System.Drawing.Color.Transparent;
            this.lblListaPreco.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblListaPreco.Location = new System.Drawing.Point(236, 462);
            this.lblListaPreco.Name = "lblListaPreco";
            this.lblListaPreco.Size = new System.Drawing.Size(253, 13);
            this.lblListaPreco.TabIndex = 182;
            this.lblListaPreco.Text = "Selecione uma Lista de Preço ou informe uma nova:";
            // 
            // btnIncluirListaCusto
            // 
            this.btnIncluirListaCusto.BackgroundImage = ResourceImages.Ico_Incluir;
            this.btnIncluirListaCusto.Location = new System.Drawing.Point(860, 147);
            this.btnIncluirListaCusto.Name = "btnIncluirListaCusto";
            this.btnIncluirListaCusto.Size = new System.Drawing.Size(26, 26);
            this.btnIncluirListaCusto.TabIndex = 101;
            this.btnIncluirListaCusto.UseVisualStyleBackColor = true;
            this.btnIncluirListaCusto.Click += new System.EventHandler(this.btnIncluirListaCusto_Click);
            // 
            // selecionado
            // 
            this.selecionado.FalseValue = "N";
            this.selecionado.Frozen = true;
            this.selecionado.HeaderText = "";
            this.selecionado.IndeterminateValue = "S";
            this.selecionado.Name = "selecionado";
            this.selecionado.TrueValue = "S";
            this.selecionado.Width = 25;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Frozen = true;
            this.fk_seq_cod_produto.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Visible = false;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.Frozen = true;
            this.cod_produto.HeaderText = "Código";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            this.cod_produto.Width = 80;
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.Frozen = true;
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 160;
            // 
            // vlr_compra
            // 
            this.vlr_compra.DataPropertyName = "vlr_compra";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vlr_compra.DefaultCellStyle = dataGridViewCellStyle4;
            this.vlr_compra.HeaderText = "Preço Compra";
            this.vlr_compra.Name = "vlr_compra";
            this.vlr_compra.ReadOnly = true;
            // 
            // vlr_venda
            // 
            this.vlr_venda.DataPropertyName = "vlr_venda";
            this.vlr_venda.HeaderText = "Preço Venda";
            this.vlr_venda.Name = "vlr_venda";
            // 
            // frmCustoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(898, 522);
            this.Controls.Add(this.btnIncluirListaCusto);
            this.Controls.Add(this.lblListaPreco);
            this.Controls.Add(this.cboListaPreco);
            this.Controls.Add(this.txtPercVendaMax);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPercVendaMed);
            this.Controls.Add(this.lblPercVendaMed);
            this.Controls.Add(this.atualizarCadastroGroupBox);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboListaCusto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpPeriodoFimFiltro);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpPeriodoIniFiltro);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cboGrupoProdutoFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.dtgCustoProduto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCustoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custo do Produto";
            this.Load += new System.EventHandler(this.frmCustoProduto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCustoProduto)).EndInit();
            this.atualizarCadastroGroupBox.ResumeLayout(false);
            this.atualizarCadastroGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.DataGridView dtgCustoProduto;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboGrupoProdutoFiltro;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIniFiltro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFimFiltro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboListaCusto;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.GroupBox atualizarCadastroGroupBox;
        private System.Windows.Forms.RadioButton rdbProduto;
        private System.Windows.Forms.RadioButton rdbListaPreco;
        private System.Windows.Forms.TextBox txtPercVendaMed;
        private System.Windows.Forms.Label lblPercVendaMed;
        private System.Windows.Forms.TextBox txtPercVendaMax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboListaPreco;
        private System.Windows.Forms.Label lblListaPreco;
        private System.Windows.Forms.Button btnIncluirListaCusto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_compra;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_venda;
    }
}
