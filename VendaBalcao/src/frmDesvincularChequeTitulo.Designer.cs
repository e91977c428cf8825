#pragma warning disable
namespace VendaBalcao
{
    partial class frmDesvincularChequeTitulo
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesvincularChequeTitulo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.legendaOrcamentoGroupBox = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.dtGrdPesqLancto = new System.Windows.Forms.DataGridView();
            this.sel_contas_pagar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cancelar_bx = new System.Windows.Forms.DataGridViewImageColumn();
            this.valor_Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nro_parc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nro_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_dupl_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boleto_recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lcto_id_cta_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtGrdContasReceber = new System.Windows.Forms.DataGridView();
            this.sel_contas_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelar_bx_cr = new System.Windows.Forms.DataGridViewImageColumn();
            this.valor_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_clie_doc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numr_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_id_tipo_pagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_cta_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.legendaOrcamentoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqLancto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdContasReceber)).BeginInit();
            this.SuspendLayout();
            // 
            // legendaOrcamentoGroupBox
            // 
            this.legendaOrcamentoGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.legendaOrcamentoGroupBox.Controls.Add(this.label6);
            this.legendaOrcamentoGroupBox.Controls.Add(this.pictureBox3);
            this.legendaOrcamentoGroupBox.Controls.Add(this.label1);
            this.legendaOrcamentoGroupBox.Controls.Add(this.label20);
            this.legendaOrcamentoGroupBox.Controls.Add(this.pictureBox2);
            this.legendaOrcamentoGroupBox.Controls.Add(this.pictureBox1);
            this.legendaOrcamentoGroupBox.ForeColor = System.Drawing.Color.White;
            this.legendaOrcamentoGroupBox.Location = new System.Drawing.Point(10, 416);
            this.legendaOrcamentoGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.legendaOrcamentoGroupBox.Name = "legendaOrcamentoGroupBox";
            this.legendaOrcamentoGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.legendaOrcamentoGroupBox.Size = new System.Drawing.Size(382, 55);
            this.legendaOrcamentoGroupBox.TabIndex = 1031;
            this.legendaOrcamentoGroupBox.TabStop = false;
            this.legendaOrcamentoGroupBox.Text = "Legenda";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.AliceBlue;
            this.label6.Location = new System.Drawing.Point(293, 30);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 17);
            this.label6.TabIndex = 1037;
            this.label6.Text = "Cancelado";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Gray;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(273, 27);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(19, 18);
            this.pictureBox3.TabIndex = 1036;
            this.pictureBox3.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(31, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 1035;
            this.label1.Text = "Baixado";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.AliceBlue;
            this.label20.Location = new System.Drawing.Point(121, 30);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 17);
            this.label20.TabIndex = 1033;
            this.label20.Text = "BaixadoParcialmente";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.YellowGreen;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(11, 27);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 18);
            this.pictureBox2.TabIndex = 1034;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gold;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(101, 27);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 18);
            this.pictureBox1.TabIndex = 1032;
            this.pictureBox1.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.AliceBlue;
            this.label24.Location = new System.Drawing.Point(11, 43);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(121, 17);
            this.label24.TabIndex = 1030;
            this.label24.Text = "Titulos vinculados";
            // 
            // dtGrdPesqLancto
            // 
            this.dtGrdPesqLancto.AllowDrop = true;
            this.dtGrdPesqLancto.AllowUserToAddRows = false;
            this.dtGrdPesqLancto.AllowUserToDeleteRows = false;
            this.dtGrdPesqLancto.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGrdPesqLancto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGrdPesqLancto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdPesqLancto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_contas_pagar,
            this.cancelar_bx,
            this.valor_Pago,
            this.fk_nf,
            this.nro_parc,
            this.valor_pagar,
            this.nome_forn,
            this.dt_vencto,
            this.nro_titulo,
            this.fk_cod_forn,
            this.status_lancto,
            this.cod_dupl_lancto,
            this.fk_cod_emp,
            this.boleto_recebido,
            this.lcto_id_cta_pagar});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtGrdPesqLancto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtGrdPesqLancto.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtGrdPesqLancto.Location = new System.Drawing.Point(17, 72);
            this.dtGrdPesqLancto.Margin = new System.Windows.Forms.Padding(4);
            this.dtGrdPesqLancto.MultiSelect = false;
            this.dtGrdPesqLancto.Name = "dtGrdPesqLancto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGrdPesqLancto.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtGrdPesqLancto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtGrdPesqLancto.Size = new System.Drawing.Size(829, 330);
            this.dtGrdPesqLancto.StandardTab = true;
            this.dtGrdPesqLancto.TabIndex = 1027;
            this.dtGrdPesqLancto.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdPesqLancto_CellContentClick);
            this.dtGrdPesqLancto.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdPesqLancto_DataBindingComplete);
            // 
            // sel_contas_pagar
            // 
            this.sel_contas_pagar.DataPropertyName = "selecionar";
            this.sel_contas_pagar.HeaderText = "Selecionar";
            this.sel_contas_pagar.Name = "sel_contas_pagar";
            this.sel_contas_pagar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sel_contas_pagar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sel_contas_pagar.Visible = false;
            this.sel_contas_pagar.Width = 70;
            // 
            // cancelar_bx
            // 
            this.cancelar_bx.DataPropertyName = "cancelar_bx";
            this.cancelar_bx.HeaderText = "";
            this.cancelar_bx.Image = ResourceImages.scroller_up;
            this.cancelar_bx.Name = "cancelar_bx";
            this.cancelar_bx.Width = 25;
            // 
            // valor_Pago
            // 
            this.valor_Pago.DataPropertyName = "valor_pago";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.valor_Pago.DefaultCellStyle = dataGridViewCellStyle4;
            this.valor_Pago.HeaderText = "Valor Pago";
            this.valor_Pago.Name = "valor_Pago";
            this.valor_Pago.ReadOnly = true;
            this.valor_Pago.Width = 90;
            // 
            // fk_nf
            // 
            this.fk_nf.DataPropertyName = "fk_nf";
            this.fk_nf.FillWeight = 60F;
            this.fk_nf.HeaderText = "NF";
            this.fk_nf.Name = "fk_nf";
            this.fk_nf.ReadOnly = true;
            this.fk_nf.Width = 60;
            // 
            // nro_parc
            // 
            this.nro_parc.DataPropertyName = "parcela";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nro_parc.DefaultCellStyle = dataGridViewCellStyle5;
            this.nro_parc.HeaderText = "Parcela";
            this.nro_parc.Name = "nro_parc";
            this.nro_parc.ReadOnly = true;
            this.nro_parc.Width = 45;
            // 
            // valor_pagar
            // 
            this.valor_pagar.DataPropertyName = "valor_pagar";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.valor_pagar.DefaultCellStyle = dataGridViewCellStyle6;
            this.valor_pagar.HeaderText = "Valor";
            this.valor_pagar.Name = "valor_pagar";
            this.valor_pagar.ReadOnly = true;
            this.valor_pagar.Width = 80;
            // 
            // nome_forn
            // 
            this.nome_forn.DataPropertyName = "nome_forn_doc_func";
            this.nome_forn.HeaderText = "Fornecedor";
            this.nome_forn.Name = "nome_forn";
            this.nome_forn.ReadOnly = true;
            this.nome_forn.Width = 130;
            // 
            // dt_vencto
            // 
            this.dt_vencto.DataPropertyName = "data_vencimento";
            this.dt_vencto.HeaderText = "Vencimento";
            this.dt_vencto.Name = "dt_vencto";
            this.dt_vencto.ReadOnly = true;
            this.dt_vencto.Width = 80;
            // 
            // nro_titulo
            // 
            this.nro_titulo.DataPropertyName = "numr_dupl";
            this.nro_titulo.HeaderText = "Título";
            this.nro_titulo.Name = "nro_titulo";
            this.nro_titulo.ReadOnly = true;
            this.nro_titulo.Width = 80;
            // 
            // fk_cod_forn
            // 
            this.fk_cod_forn.DataPropertyName = "fk_cod_forn";
            this.fk_cod_forn.HeaderText = "CodForn";
            this.fk_cod_forn.Name = "fk_cod_forn";
            this.fk_cod_forn.Visible = false;
            // 
            // status_lancto
            // 
            this.status_lancto.DataPropertyName = "status";
            this.status_lancto.HeaderText = "Status";
            this.status_lancto.Name = "status_lancto";
            this.status_lancto.ReadOnly = true;
            this.status_lancto.Visible = false;
            // 
            // cod_dupl_lancto
            // 
            this.cod_dupl_lancto.DataPropertyName = "cod_dupl";
            this.cod_dupl_lancto.HeaderText = "cod_dupl";
            this.cod_dupl_lancto.Name = "cod_dupl_lancto";
            this.cod_dupl_lancto.Visible = false;
            // 
            // fk_cod_emp
            // 
            this.fk_cod_emp.DataPropertyName = "fk_cod_emp";
            this.fk_cod_emp.HeaderText = "fk_cod_emp";
            this.fk_cod_emp.Name = "fk_cod_emp";
            this.fk_cod_emp.Visible = false;
            // 
            // boleto_recebido
            // 
            this.boleto_recebido.DataPropertyName = "boleto_recebido";
            this.boleto_recebido.HeaderText = "boleto_recebido";
            this.boleto_recebido.Name = "boleto_recebido";
            this.boleto_recebido.Visible = false;
            // 
            // lcto_id_cta_pagar
            // 
            this.lcto_id_cta_pagar.DataPropertyName = "id_cta_pagar";
            this.lcto_id_cta_pagar.HeaderText = "id_cta_pagar";
            this.lcto_id_cta_pagar.Name = "lcto_id_cta_pagar";
            this.lcto_id_cta_pagar.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ResourceImages.ImgFundo;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Location = new System.Drawing.Point(10, 64);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(844, 344);
            this.panel3.TabIndex = 1029;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(734, 17);
            this.btnPesquisar.Margin = new System.Windows.Forms.Padding(4);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(119, 37);
            this.btnPesquisar.TabIndex = 1025;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ResourceImages.Btn_Voltar;
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(734, 426);
            this.btnVoltar.Margin = new System.Windows.Forms.Padding(4);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(119, 37);
            this.btnVoltar.TabIndex = 1032;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // dtGrdContasReceber
            // 
            this.dtGrdContasReceber.AllowDrop = true;
            this.dtGrdContasReceber.AllowUserToAddRows = false;
            this.dtGrdContasReceber.AllowUserToDeleteRows = false;
            this.dtGrdContasReceber.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGrdContasReceber.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtGrdContasReceber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdContasReceber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sel_contas_receber,
            this.cancelar_bx_cr,
            this.valor_baixa,
            this.parcela_lancto,
            this.valor_receber,
            this.nome_clie_doc,
            this.data_vencimento,
            this.numr_dupl,
            this.fk_cod_clie,
            this.qtde_parcelas,
            this.cod_dupl,
            this.status,
            this.fk_id_tipo_pagto,
            this.id_cta_receber});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtGrdContasReceber.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtGrdContasReceber.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtGrdContasReceber.Location = new System.Drawing.Point(39, 97);
            this.dtGrdContasReceber.Margin = new System.Windows.Forms.Padding(4);
            this.dtGrdContasReceber.MultiSelect = false;
            this.dtGrdContasReceber.Name = "dtGrdContasReceber";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGrdContasReceber.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtGrdContasReceber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdContasReceber.Size = new System.Drawing.Size(825, 330);
            this.dtGrdContasReceber.StandardTab = true;
            this.dtGrdContasReceber.TabIndex = 1033;
            this.dtGrdContasReceber.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdContasReceber_CellContentClick);
            this.dtGrdContasReceber.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdContasReceber_DataBindingComplete);
            // 
            // sel_contas_receber
            // 
            this.sel_contas_receber.DataPropertyName = "selecionar";
            this.sel_contas_receber.HeaderText = "";
            this.sel_contas_receber.Name = "sel_contas_receber";
            this.sel_contas_receber.Visible = false;
            // 
            // cancelar_bx_cr
            // 
            this.cancelar_bx_cr.DataPropertyName = "cancelar_bx_cr";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.NullValue = null;
            this.cancelar_bx_cr.DefaultCellStyle = dataGridViewCellStyle11;
            this.cancelar_bx_cr.HeaderText = "";
            this.cancelar_bx_cr.Image = ResourceImages.scroller_up;
            this.cancelar_bx_cr.Name = "cancelar_bx_cr";
            this.cancelar_bx_cr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cancelar_bx_cr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cancelar_bx_cr.Width = 25;
            // 
            // valor_baixa
            // 
            this.valor_baixa.DataPropertyName = "valor_baixa";
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.valor_baixa.DefaultCellStyle = dataGridViewCellStyle12;
            this.valor_baixa.HeaderText = "Valor Baixa";
            this.valor_baixa.Name = "valor_baixa";
            this.valor_baixa.ReadOnly = true;
            // 
            // parcela_lancto
            // 
            this.parcela_lancto.HeaderText = "Parcela";
            this.parcela_lancto.Name = "parcela_lancto";
            this.parcela_lancto.ReadOnly = true;
            this.parcela_lancto.Width = 45;
            // 
            // valor_receber
            // 
            this.valor_receber.DataPropertyName = "valor_receber";
            dataGridViewCellStyle14.Format = "C2";
            this.valor_receber.DefaultCellStyle = dataGridViewCellStyle14;
            this.valor_receber.HeaderText = "À Receber";
            this.valor_receber.Name = "valor_receber";
            this.valor_receber.ReadOnly = true;
            // 
            // nome_clie_doc
            // 
            this.nome_clie_doc.DataPropertyName = "nome_clie_doc";
            this.nome_clie_doc.HeaderText = "Cliente";
            this.nome_clie_doc.Name = "nome_clie_doc";
            this.nome_clie_doc.ReadOnly = true;
            this.nome_clie_doc.Width = 180;
            // 
            // data_vencimento
            // 
            this.data_vencimento.DataPropertyName = "data_vencimento";
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            this.data_vencimento.DefaultCellStyle = dataGridViewCellStyle15;
            this.data_vencimento.HeaderText = "Vencto";
            this.data_vencimento.Name = "data_vencimento";
            this.data_vencimento.ReadOnly = true;
            this.data_vencimento.Width = 70;
            // 
            // numr_dupl
            // 
            this.numr_dupl.DataPropertyName = "numr_dupl";
            this.numr_dupl.HeaderText = "Título";
            this.numr_dupl.Name = "numr_dupl";
            this.numr_dupl.ReadOnly = true;
            this.numr_dupl.Width = 50;
            // 
            // fk_cod_clie
            // 
            this.fk_cod_clie.HeaderText = "fk_cod_clie";
            this.fk_cod_clie.Name = "fk_cod_clie";
            this.fk_cod_clie.Visible = false;
            // 
            // qtde_parcelas
            // 
            this.qtde_parcelas.DataPropertyName = "qtde_parcelas";
            this.qtde_parcelas.HeaderText = "qtde_parcelas";
            this.qtde_parcelas.Name = "qtde_parcelas";
            this.qtde_parcelas.Visible = false;
            // 
            // cod_dupl
            // 
            this.cod_dupl.DataPropertyName = "cod_dupl";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cod_dupl.DefaultCellStyle = dataGridViewCellStyle16;
            this.cod_dupl.HeaderText = "cod_dupl";
            this.cod_dupl.Name = "cod_dupl";
            this.cod_dupl.Visible = false;
            this.cod_dupl.Width = 45;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.Visible = false;
            // 
            // fk_id_tipo_pagto
            // 
            this.fk_id_tipo_pagto.DataPropertyName = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.HeaderText = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.Name = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.Visible = false;
            // 
            // id_cta_receber
            // 
            this.id_cta_receber.DataPropertyName = "id_cta_receber";
            this.id_cta_receber.HeaderText = "id_cta_receber";
            this.id_cta_receber.Name = "id_cta_receber";
            this.id_cta_receber.Visible = false;
            // 
            // frmDesvincularChequeTitulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(867, 486);
            this.Controls.Add(this.dtGrdContasReceber);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.legendaOrcamentoGroupBox);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.dtGrdPesqLancto);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnPesquisar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDesvincularChequeTitulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desvincular Título";
            this.Load += new System.EventHandler(this.frmDesvincularChequeTitulo_Load);
            this.legendaOrcamentoGroupBox.ResumeLayout(false);
            this.legendaOrcamentoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqLancto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdContasReceber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox legendaOrcamentoGroupBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataGridView dtGrdPesqLancto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sel_contas_pagar;
        private System.Windows.Forms.DataGridViewImageColumn cancelar_bx;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_Pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_nf;
        private System.Windows.Forms.DataGridViewTextBoxColumn nro_parc;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_pagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nro_titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_dupl_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_emp;
        private System.Windows.Forms.DataGridViewTextBoxColumn boleto_recebido;
        private System.Windows.Forms.DataGridViewTextBoxColumn lcto_id_cta_pagar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtGrdContasReceber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_contas_receber;
        private System.Windows.Forms.DataGridViewImageColumn cancelar_bx_cr;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_receber;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_clie_doc;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn numr_dupl;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_dupl;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_id_tipo_pagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_cta_receber;
    }
}
