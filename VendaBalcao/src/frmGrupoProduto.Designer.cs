namespace VendaBalcao
{
    partial class frmGrupoProduto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tabPrincipal = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lbl_txtCodigo = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lbl_txtNome = new System.Windows.Forms.Label();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.lbl_txtFiltro = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Location = new System.Drawing.Point(8, 8);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedIndex = 0;
            this.tabPrincipal.Size = new System.Drawing.Size(604, 420);
            this.tabPrincipal.Controls.Add(this.tabCadastro);
            // 
            // tabCadastro
            // 
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Grupo de Produto";
            // 
            // txtCodigo
            // 
            this.lbl_txtCodigo.AutoSize = true;
            this.lbl_txtCodigo.Location = new System.Drawing.Point(10, 13);
            this.lbl_txtCodigo.Name = "lbl_txtCodigo";
            this.lbl_txtCodigo.Text = "Código:";
            this.tabCadastro.Controls.Add(this.lbl_txtCodigo);
            this.txtCodigo.Location = new System.Drawing.Point(160, 10);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(120, 20);
            this.txtCodigo.TabIndex = 0;
            this.tabCadastro.Controls.Add(this.txtCodigo);
            // 
            // txtNome
            // 
            this.lbl_txtNome.AutoSize = true;
            this.lbl_txtNome.Location = new System.Drawing.Point(300, 13);
            this.lbl_txtNome.Name = "lbl_txtNome";
            this.lbl_txtNome.Text = "Grupo:";
            this.tabCadastro.Controls.Add(this.lbl_txtNome);
            this.txtNome.Location = new System.Drawing.Point(450, 10);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(120, 20);
            this.txtNome.TabIndex = 1;
            this.tabCadastro.Controls.Add(this.txtNome);
            // 
            // txtFiltro
            // 
            this.lbl_txtFiltro.AutoSize = true;
            this.lbl_txtFiltro.Location = new System.Drawing.Point(10, 41);
            this.lbl_txtFiltro.Name = "lbl_txtFiltro";
            this.lbl_txtFiltro.Text = "Pesquisar:";
            this.tabCadastro.Controls.Add(this.lbl_txtFiltro);
            this.txtFiltro.Location = new System.Drawing.Point(160, 38);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(120, 20);
            this.txtFiltro.TabIndex = 2;
            this.tabCadastro.Controls.Add(this.txtFiltro);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(300, 38);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnPesquisar.Size = new System.Drawing.Size(270, 20);
            this.btnPesquisar.TabIndex = 3;
            this.tabCadastro.Controls.Add(this.btnPesquisar);
            // 
            // dgvLista
            // 
            this.dgvLista.Location = new System.Drawing.Point(10, 66);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLista.ReadOnly = true;
            this.dgvLista.Columns.Add("cod_grupo", "Código");
            this.dgvLista.Columns["cod_grupo"].DataPropertyName = "cod_grupo";
            this.dgvLista.Columns.Add("nome_grupo", "Grupo");
            this.dgvLista.Columns["nome_grupo"].DataPropertyName = "nome_grupo";
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.MultiSelect = false;
            this.dgvLista.Size = new System.Drawing.Size(560, 260);
            this.dgvLista.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLista_CellClick);
            this.dgvLista.TabIndex = 4;
            this.tabCadastro.Controls.Add(this.dgvLista);
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(505, 435);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 28);
            this.btnSair.TabIndex = 5;
            this.btnSair.Text = "Sai&r";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(410, 435);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 28);
            this.btnExcluir.TabIndex = 6;
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(315, 435);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 28);
            this.btnSalvar.TabIndex = 7;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(220, 435);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 28);
            this.btnNovo.TabIndex = 8;
            this.btnNovo.Text = "&Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // frmGrupoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 480);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.Name = "frmGrupoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grupo de Produto";
            this.Load += new System.EventHandler(this.frmGrupoProduto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabPrincipal;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lbl_txtCodigo;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lbl_txtNome;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Label lbl_txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
