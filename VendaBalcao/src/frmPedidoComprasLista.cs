/*
 * Lists purchase orders for one company and lets the user pick one or open the email dialog for
 * it. On load, the filter defaults to the last 30 days and a first search runs. Pesquisar reads
 * the filter fields into a PedidoCompras object, sends it to
 * PedidoComprasFacade.ListaPedidoCompras and binds the first returned table to the grid. After
 * each bind, dtgPedidos_DataBindingComplete sets every row's email icon from its status. Clicking
 * Selecionar stores the order number in _CodPedido and closes the form, so the caller reads that
 * field after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{
    public class frmPedidoComprasLista : Form
    {
        private int _CodEmp;
        private int _CasasDecimais;
        /// <summary>
        /// _CodPedido stays null until a row is selected. _CodForn is filled only by the supplier
        /// search dialog and is then added to every later search.
        /// </summary>
        public int? _CodPedido, _CodForn;

        private MaskedTextBox txtDtCriacaoFim;
        private MaskedTextBox txtDtCriacaoIni;
        private DataGridView dtgPedidos;
        private Label label1;
        private ComboBox cboStatus;
        private Label label32;
        private Label label4;
        private TextBox txtCodPedido;
        private Label label3;
        private Button btnPesquisar;
        private DataGridViewTextBoxColumn cod_pedido;
        private DataGridViewTextBoxColumn dt_criacao;
        private DataGridViewTextBoxColumn nome_fant_forn;
        private DataGridViewTextBoxColumn total_pedido;
        private DataGridViewTextBoxColumn status_desc;
        private DataGridViewTextBoxColumn fk_cod_forn;
        private DataGridViewButtonColumn btnSelecionar;
        private DataGridViewImageColumn envio_email;
        private Button btnPesqForn;
        private TextBox txtFornecedor;
        private Label lblFornecedor;
        private System.ComponentModel.IContainer components = null;

        public frmPedidoComprasLista(int iCodEmp, int iCasasDecimais)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            _CasasDecimais = iCasasDecimais;
        }

        private void frmPedidoComprasLista_Load(object sender, EventArgs e)
        {
            // Hands the decimal-place count and the total_pedido column name to the shared
            // formatter before any data is bound.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgPedidos, new string[] { "total_pedido" });
            // Index 0 is "...", which Pesquisar treats as no status filter.
            cboStatus.SelectedIndex = 0;
            try { txtDtCriacaoIni.Text = DateTime.Now.AddDays(-30).ToShortDateString(); }
            catch { }
            try { txtDtCriacaoFim.Text = DateTime.Now.ToShortDateString(); }
            catch { }

            // Runs the first search with the defaults set above.
            Pesquisar();
        }

        private void dtgCotacao_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the column header arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0) return;

                // These indexes follow the AddRange order in InitializeComponent: 6 is
                // btnSelecionar and 7 is envio_email. Reordering the columns changes which action
                // each click runs.
                if (e.ColumnIndex == 6)
                {
                    this._CodPedido = int.Parse(dtgPedidos["cod_pedido", e.RowIndex].Value.ToString());
                    this.Close();
                }
                else if (e.ColumnIndex == 7)
                {
                    // Cancelled orders get no email dialog, which matches the greyed icon set in
                    // dtgPedidos_DataBindingComplete.
                    if (!dtgPedidos.Rows[e.RowIndex].Cells["status_desc"].Value.ToString().Equals("Cancelado"))
                    {
                        frmPedidoComprasEnvioEmail frm = new frmPedidoComprasEnvioEmail(_CodEmp, int.Parse(dtgPedidos["fk_cod_forn", e.RowIndex].Value.ToString()),
                            int.Parse(dtgPedidos["cod_pedido", e.RowIndex].Value.ToString()));
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            PedidoCompras _Pesquisa = new PedidoCompras();
            _Pesquisa.fk_cod_emp = _CodEmp;

            try
            {
                // A blank order number adds no filter. Any text int.Parse rejects stops the search
                // with a message.
                if (txtCodPedido.Text.Equals(string.Empty) == false)
                {
                    try { _Pesquisa.cod_pedido = int.Parse(txtCodPedido.Text); }
                    catch
                    {
                        MessageBox.Show("Nº Pedido inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Removing the mask's "/" literals and "_" prompts turns an untouched field
                // "__/__/____" into "", so an empty mask counts as no start date.
                if (txtDtCriacaoIni.Text.Replace("/", "").Replace("_", "").Trim() != string.Empty)
                {
                    // DateTime.Parse reads the text in the current culture. The date is then
                    // passed on as yyyyMMdd text.
                    try { _Pesquisa.dt_criacao_ini = DateTime.Parse(txtDtCriacaoIni.Text).ToString("yyyyMMdd"); }
                    catch
                    {
                        MessageBox.Show("Período inicial inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                
                if (txtDtCriacaoFim.Text.Replace("/", "").Replace("_", "").Trim() != string.Empty)
                {
                    try { _Pesquisa.dt_criacao_fim = DateTime.Parse(txtDtCriacaoFim.Text).ToString("yyyyMMdd"); }
                    catch
                    {
                        MessageBox.Show("Período final inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                if (this.cboStatus.SelectedIndex != 0)
                {
                    // The status code is the combo index minus one, so "Aberto" (1) sends "0" and
                    // "Recebimento Parcial" (5) sends "4".
                    _Pesquisa.status = (this.cboStatus.SelectedIndex - 1).ToString();
                }

                if (_CodForn != null)
                {
                    _Pesquisa.fk_cod_forn = _CodForn;
                }

                DataSet ds = PedidoComprasFacade.Instance.ListaPedidoCompras(_Pesquisa);

                // When nothing is found, the grid is only hidden, and its old DataSource is not
                // replaced.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dtgPedidos.Visible = true;
                    dtgPedidos.AutoGenerateColumns = false;
                    dtgPedidos.DataSource = ds.Tables[0];
                }
                else
                {
                    dtgPedidos.Visible = false;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgPedidos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dtgPedidos.Rows)
            {
                // Picks the enabled or greyed email icon by comparing the status text with
                // "Cancelado", the same test the click handler uses.
                if (!dr.Cells["status_desc"].Value.ToString().Equals("Cancelado"))
                {
                    dr.Cells["envio_email"].Value = ResourceImages.Ico_Email;
                }
                else
                {
                    dr.Cells["envio_email"].Value = ResourceImages.Ico_Email_Des;
                }
            }
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscaFornecedor _Busca = new frmBuscaFornecedor(txtFornecedor.Text, "");
                _Busca.ShowDialog();

                // The filter changes only when the dialog returns a non-null, non-zero code.
                // Closing it without a choice keeps the earlier supplier.
                if (_Busca._CodForn != 0 && _Busca._CodForn != null)
                {
                    txtFornecedor.Text = _Busca._NomeFantasia;
                    _CodForn = _Busca._CodForn;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao buscar fornecedor..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Builds the controls and wires the Load, click and DataBindingComplete handlers. The grid
        /// starts hidden until a search returns rows, and the column order here sets the indexes
        /// the click handler checks.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloSelecionar = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidoComprasLista));
            this.txtDtCriacaoFim = new MaskedTextBox();
            this.txtDtCriacaoIni = new MaskedTextBox();
            this.dtgPedidos = new DataGridView();
            this.label1 = new Label();
            this.cboStatus = new ComboBox();
            this.label32 = new Label();
            this.label4 = new Label();
            this.txtCodPedido = new TextBox();
            this.label3 = new Label();
            this.btnPesquisar = new Button();
            this.cod_pedido = new DataGridViewTextBoxColumn();
            this.dt_criacao = new DataGridViewTextBoxColumn();
            this.nome_fant_forn = new DataGridViewTextBoxColumn();
            this.total_pedido = new DataGridViewTextBoxColumn();
            this.status_desc = new DataGridViewTextBoxColumn();
            this.fk_cod_forn = new DataGridViewTextBoxColumn();
            this.btnSelecionar = new DataGridViewButtonColumn();
            this.envio_email = new DataGridViewImageColumn();
            this.btnPesqForn = new Button();
            this.txtFornecedor = new TextBox();
            this.lblFornecedor = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPedidos)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDtCriacaoFim
            // 
            this.txtDtCriacaoFim.BackColor = Color.FromArgb(216, 228, 248);
            this.txtDtCriacaoFim.Location = new Point(205, 26);
            this.txtDtCriacaoFim.Mask = "00/00/0000";
            this.txtDtCriacaoFim.Name = "txtDtCriacaoFim";
            this.txtDtCriacaoFim.Size = new Size(66, 20);
            this.txtDtCriacaoFim.TabIndex = 30;
            this.txtDtCriacaoFim.ValidatingType = typeof(DateTime);
            // 
            // txtDtCriacaoIni
            // 
            this.txtDtCriacaoIni.BackColor = Color.FromArgb(216, 228, 248);
            this.txtDtCriacaoIni.Location = new Point(114, 26);
            this.txtDtCriacaoIni.Mask = "00/00/0000";
            this.txtDtCriacaoIni.Name = "txtDtCriacaoIni";
            this.txtDtCriacaoIni.Size = new Size(66, 20);
            this.txtDtCriacaoIni.TabIndex = 20;
            this.txtDtCriacaoIni.ValidatingType = typeof(DateTime);
            // 
            // dtgPedidos
            // 
            this.dtgPedidos.AllowUserToAddRows = false;
            this.dtgPedidos.AllowUserToDeleteRows = false;
            this.dtgPedidos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPedidos.Columns.AddRange(new DataGridViewColumn[] {
                this.cod_pedido,
                this.dt_criacao,
                this.nome_fant_forn,
                this.total_pedido,
                this.status_desc,
                this.fk_cod_forn,
                this.btnSelecionar,
                this.envio_email});
            this.dtgPedidos.Location = new Point(15, 79);
            this.dtgPedidos.Name = "dtgPedidos";
            this.dtgPedidos.ReadOnly = true;
            this.dtgPedidos.Size = new Size(930, 375);
            this.dtgPedidos.TabIndex = 200;
            this.dtgPedidos.Visible = false;
            this.dtgPedidos.CellContentClick += new DataGridViewCellEventHandler(this.dtgCotacao_CellContentClick);
            this.dtgPedidos.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dtgPedidos_DataBindingComplete);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(186, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(13, 13);
            this.label1.TabIndex = 552;
            this.label1.Text = "a";
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = Color.FromArgb(216, 228, 248);
            this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
                "...",
                "Aberto",
                "Efetivado",
                "Encerrado",
                "Cancelado",
                "Recebimento Parcial"});
            this.cboStatus.Location = new Point(637, 27);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(190, 21);
            this.cboStatus.TabIndex = 40;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = Color.AliceBlue;
            this.label32.Location = new Point(634, 8);
            this.label32.Name = "label32";
            this.label32.Size = new Size(91, 13);
            this.label32.TabIndex = 551;
            this.label32.Text = "Status do Pedido:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.AliceBlue;
            this.label4.Location = new Point(111, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 13);
            this.label4.TabIndex = 550;
            this.label4.Text = "Emissão:";
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCodPedido.Location = new Point(15, 26);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.Size = new Size(79, 20);
            this.txtCodPedido.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(12, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 13);
            this.label3.TabIndex = 549;
            this.label3.Text = "Nº Pedido:";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Location = new Point(855, 20);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(90, 28);
            this.btnPesquisar.TabIndex = 100;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // cod_pedido
            // 
            this.cod_pedido.DataPropertyName = "cod_pedido";
            this.cod_pedido.HeaderText = "Nº Pedido";
            this.cod_pedido.Name = "cod_pedido";
            this.cod_pedido.ReadOnly = true;
            // 
            // dt_criacao
            // 
            this.dt_criacao.DataPropertyName = "dt_criacao";
            this.dt_criacao.HeaderText = "Emissão";
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.ReadOnly = true;
            this.dt_criacao.Width = 120;
            // 
            // nome_fant_forn
            // 
            this.nome_fant_forn.DataPropertyName = "nome_fant_forn";
            this.nome_fant_forn.HeaderText = "Fornecedor";
            this.nome_fant_forn.Name = "nome_fant_forn";
            this.nome_fant_forn.ReadOnly = true;
            this.nome_fant_forn.Width = 300;
            // 
            // total_pedido
            // 
            this.total_pedido.DataPropertyName = "total_pedido";
            this.total_pedido.HeaderText = "Total (R$)";
            this.total_pedido.Name = "total_pedido";
            this.total_pedido.ReadOnly = true;
            // 
            // status_desc
            // 
            this.status_desc.DataPropertyName = "status_desc";
            this.status_desc.HeaderText = "Status do Pedido";
            this.status_desc.Name = "status_desc";
            this.status_desc.ReadOnly = true;
            this.status_desc.Width = 150;
            // 
            // fk_cod_forn
            // 
            this.fk_cod_forn.DataPropertyName = "fk_cod_forn";
            this.fk_cod_forn.HeaderText = "fk_cod_forn";
            this.fk_cod_forn.Name = "fk_cod_forn";
            this.fk_cod_forn.ReadOnly = true;
            this.fk_cod_forn.Visible = false;
            this.fk_cod_forn.Width = 50;
            // 
            // btnSelecionar
            // 
            estiloSelecionar.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloSelecionar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.DefaultCellStyle = estiloSelecionar;
            this.btnSelecionar.HeaderText = "";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseColumnTextForButtonValue = true;
            this.btnSelecionar.Width = 70;
            // 
            // envio_email
            // 
            this.envio_email.HeaderText = "";
            this.envio_email.Image = ResourceImages.Ico_Email;
            this.envio_email.Name = "envio_email";
            this.envio_email.ReadOnly = true;
            this.envio_email.Width = 25;
            // 
            // btnPesqForn
            // 
            this.btnPesqForn.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqForn.Location = new Point(591, 25);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new Size(28, 23);
            this.btnPesqForn.TabIndex = 557;
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new EventHandler(this.btnPesqForn_Click);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.BackColor = Color.FromArgb(216, 228, 248);
            this.txtFornecedor.Location = new Point(289, 27);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new Size(300, 20);
            this.txtFornecedor.TabIndex = 555;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.BackColor = Color.Transparent;
            this.lblFornecedor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.ForeColor = Color.AliceBlue;
            this.lblFornecedor.Location = new Point(286, 8);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new Size(64, 13);
            this.lblFornecedor.TabIndex = 554;
            this.lblFornecedor.Text = "Fornecedor:";
            // 
            // frmPedidoComprasLista
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(964, 472);
            this.Controls.Add(this.btnPesqForn);
            this.Controls.Add(this.txtFornecedor);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.txtDtCriacaoFim);
            this.Controls.Add(this.txtDtCriacaoIni);
            this.Controls.Add(this.dtgPedidos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCodPedido);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesquisar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPedidoComprasLista";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta de Pedido de Compras";
            this.Load += new EventHandler(this.frmPedidoComprasLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPedidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
