/*
 * Windows Forms screen that copies chosen items of a sales order into a second grid and then asks
 * the business layer for an invoice. Pressing Enter in the order code box runs Pesquisar, which
 * binds the items for _CodEmp to dtgPedidoItens and saves each ordered quantity in the hidden
 * qtde_original column. The Selecionar button in a row runs CarregarItem, which checks the edited
 * quantity against qtde_original, rejects repeats through ItemJaAdiconado, and appends the row to
 * dtgNotaItens. The delete image in dtgNotaItens removes rows. btnGerarNfe is visible only while
 * that grid has rows, and it calls PedidoVendasFacade.Instance.GerarNotaFiscal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmPedidoVendasGerarNfe : Form {
        /// <summary>
        /// Company code given at construction; Pesquisar sends it as fk_cod_emp, so the lookup is
        /// limited to this company.
        /// </summary>
        private Int32 _CodEmp;
        private String _Login;
        /// <summary>
        /// Holds the order code from the last lookup, or null when that lookup returned no items.
        /// </summary>
        private int? _CodPedido = null;
        public int? _NFGerada = null;

        private IContainer components = null;
        private Button btnPesqPedido;
        private Label label1;
        private TextBox txtCodPedido;
        private DataGridView dtgPedidoItens;
        private Label label5;
        private Label label2;
        private DataGridView dtgNotaItens;
        private Button btnGerarNfe;
        internal GroupBox GroupBox1;
        private DataGridViewTextBoxColumn cod_produto;
        private DataGridViewTextBoxColumn nome_produto;
        private DataGridViewTextBoxColumn qtde;
        private DataGridViewTextBoxColumn vlr_unitario;
        private DataGridViewButtonColumn selecionar;
        private DataGridViewTextBoxColumn fk_seq_cod_produto;
        private DataGridViewTextBoxColumn cod_pedido;
        private DataGridViewTextBoxColumn item_pedido;
        private DataGridViewTextBoxColumn qtde_original;
        private DataGridViewTextBoxColumn cod_produto_nf;
        private DataGridViewTextBoxColumn nome_produto_nf;
        private DataGridViewTextBoxColumn qtde_nf;
        private DataGridViewTextBoxColumn vlr_unitario_nf;
        private DataGridViewImageColumn excluir_nf;
        private DataGridViewTextBoxColumn fk_seq_cod_produto_nf;
        private DataGridViewTextBoxColumn fk_cod_pedido_nf;
        private DataGridViewTextBoxColumn fk_item_pedido_nf;
        private Button btnPesqCliePedido;
        private Label label3;
        private Label label4;
        private TextBox txtCnpjFornCliePedido;
        private TextBox txtNomeCliePedido;
        private ComboBox cboCondPagto;
        private Label label28;
        private Label label6;
        private ComboBox cboTransportadora;
        internal GroupBox groupBox2;
        private Label label7;

        /// <summary>
        /// Builds the controls, then keeps the company code and login given by the caller.
        /// </summary>
        public frmPedidoVendasGerarNfe(Int32 iCodEmp, String sLogin) {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmPedidoVendasGerarNfe_Load(object sender, EventArgs e) {

        }
        private void btnPesqPedido_Click(object sender, EventArgs e) {
            try {
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the items of the typed order and shows them in dtgPedidoItens. Any failure,
        /// from parsing to the facade call, is shown in a message box.
        /// </summary>
        private void Pesquisar() {
            try {
                // Non-numeric or empty text makes int.Parse throw, and the catch below reports it.
                List<PedidoItensVendas> lstItens = PedidoItensVendasFacade.Instance.ListaItensPedido(new PedidoItensVendas { fk_cod_emp = this._CodEmp, cod_pedido = int.Parse(txtCodPedido.Text.Trim()) });

                // The order code is taken from the first returned item and stays null when the
                // order has no items.
                if (lstItens.Count > 0)
                    _CodPedido = lstItens[0].cod_pedido;
                else
                    _CodPedido = null;

                // Set before DataSource so the grid keeps only its designer columns, matched to
                // item properties through DataPropertyName, and the fixed column indices used by
                // the click handlers stay valid.
                dtgPedidoItens.AutoGenerateColumns = false;
                dtgPedidoItens.DataSource = lstItens;
                // Rows exist only after binding. qtde_original has no DataPropertyName, so this
                // copy is the only thing that fills it.
                foreach (DataGridViewRow dr in dtgPedidoItens.Rows)
                    dr.Cells["qtde_original"].Value = dr.Cells["qtde"].Value;
            }
            catch (Exception ex) {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message);
            }
        }

        /// <summary>
        /// Pressing Enter in the order code box runs the lookup.
        /// </summary>
        private void txtCodPedido_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                Pesquisar();
        }

        private void dtgPedidoItensVendas_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // A row index of -1 is the column header, which has no item.
            if (e.RowIndex == -1)
                return;
            // Index 4 is the "selecionar" button column, from the order given to Columns.AddRange.
            // Reordering the columns moves the trigger.
            if (e.ColumnIndex == 4) {
                CarregarItem(e.RowIndex);
            }
        }

        /// <summary>
        /// Checks run in order: parse, positive, not above the ordered quantity, not already added.
        /// The first failure shows its message and returns without touching dtgNotaItens.
        /// </summary>
        private void CarregarItem(int iRowIndex) {
            try {
                int _qtde;
                try {
                    // Both an empty cell and non-numeric text end up here.
                    _qtde = int.Parse(dtgPedidoItens["qtde", iRowIndex].Value.ToString());
                }
                catch {
                    MessageBox.Show("Qtde informada inválida");
                    return;
                }
                // Zero is rejected along with negative values.
                if (_qtde <= 0) {
                    MessageBox.Show("Qtde informada não pode ser inferior a zero");
                    return;
                }
                // qtde_original is unbound and is filled with the ordered quantity when the order is
                // loaded, so it keeps the ordered quantity while the user changes qtde. For example, with
                // 5 ordered, typing 7 is rejected and typing 3 is accepted.
                if (_qtde > int.Parse(dtgPedidoItens["qtde_original", iRowIndex].Value.ToString())) {
                    MessageBox.Show("Qtde informada não pode ser superior a qtde produto");
                    return;
                }
                // Identity is the pair of hidden cod_pedido and item_pedido cells, so the same
                // product from two different order lines can both be added.
                if (ItemJaAdiconado(int.Parse(dtgPedidoItens["cod_pedido", iRowIndex].Value.ToString()), int.Parse(dtgPedidoItens["item_pedido", iRowIndex].Value.ToString()))) {
                    MessageBox.Show("Item já está adicionado");
                    return;
                }
                // Values are placed by position and must follow dtgNotaItens' column order. The
                // null slot is the excluir_nf image column.
                dtgNotaItens.Rows.Add(new object[] { 
                        dtgPedidoItens["cod_produto", iRowIndex].Value,
                        dtgPedidoItens["nome_produto", iRowIndex].Value,
                        dtgPedidoItens["qtde", iRowIndex].Value,
                        dtgPedidoItens["vlr_unitario", iRowIndex].Value,
                        null,
                        dtgPedidoItens["fk_seq_cod_produto", iRowIndex].Value,
                        dtgPedidoItens["cod_pedido", iRowIndex].Value,
                        dtgPedidoItens["item_pedido", iRowIndex].Value
                    });
                // Shown on the first added item; dtgNotaItens_CellContentClick hides it again when
                // the grid empties.
                btnGerarNfe.Visible = true;
            }
            catch (Exception ex) {
                // A null qtde_original or key cell lands here, since calling ToString on a null
                // Value throws.
                MessageBox.Show("Erro ao carregar item..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An item counts as a duplicate when its order code and order item number both match,
        /// compared as text.
        /// </summary>
        private Boolean ItemJaAdiconado(int iCodPedido, int iItemPedido) {
            try {
                // Linear scan of every listed row; a null key cell throws, and the exception is
                // passed up to CarregarItem's catch.
                foreach(DataGridViewRow dr in dtgNotaItens.Rows)
                    if (dr.Cells["fk_cod_pedido_nf"].Value.ToString() == iCodPedido.ToString() && dr.Cells["fk_item_pedido_nf"].Value.ToString() == iItemPedido.ToString())
                        return true;
                return false;
            }
            catch (Exception ex) { 
                throw ex;
            }
        }

        /// <summary>
        /// Acts only when dtgNotaItens has rows, then calls the invoice facade with a new
        /// PedidoVendas.
        /// </summary>
        private void btnGerarNfe_Click(object sender, EventArgs e) {
            // Nothing happens when no items are listed.
            if (dtgNotaItens.Rows.Count <= 0) {
                return;
            }

            PedidoVendas p = new PedidoVendas();

            String retorno = PedidoVendasFacade.Instance.GerarNotaFiscal(p);
        }

        /// <summary>
        /// dtgNotaItens is ReadOnly, but CellContentClick still fires, so the delete image still
        /// works.
        /// </summary>
        private void dtgNotaItens_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1)
                return;
            // Index 4 is the excluir_nf image column in dtgNotaItens, so the same column order
            // rule applies here.
            if (e.ColumnIndex == 4) {
                dtgNotaItens.Rows.RemoveAt(e.RowIndex);
                // The button is shown only while at least one item is listed.
                btnGerarNfe.Visible = dtgNotaItens.Rows.Count > 0;
            }
        }

        private void btnClienteConsulta_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Disposes the designer container's components when disposing, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids with fixed column orders, which the click handlers and the positional
        /// Rows.Add rely on. Among the order grid's visible text columns, only qtde is editable.
        /// The hidden columns carry keys, and qtde_original is left unbound. Unit prices use format
        /// C3, which is currency with three decimals.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle estiloUnitario = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSelecionar = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUnitarioNf = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPedidoVendasGerarNfe));
            this.btnPesqPedido = new Button();
            this.label1 = new Label();
            this.txtCodPedido = new TextBox();
            this.dtgPedidoItens = new DataGridView();
            this.cod_produto = new DataGridViewTextBoxColumn();
            this.nome_produto = new DataGridViewTextBoxColumn();
            this.qtde = new DataGridViewTextBoxColumn();
            this.vlr_unitario = new DataGridViewTextBoxColumn();
            this.selecionar = new DataGridViewButtonColumn();
            this.fk_seq_cod_produto = new DataGridViewTextBoxColumn();
            this.cod_pedido = new DataGridViewTextBoxColumn();
            this.item_pedido = new DataGridViewTextBoxColumn();
            this.qtde_original = new DataGridViewTextBoxColumn();
            this.label5 = new Label();
            this.label2 = new Label();
            this.dtgNotaItens = new DataGridView();
            this.cod_produto_nf = new DataGridViewTextBoxColumn();
            this.nome_produto_nf = new DataGridViewTextBoxColumn();
            this.qtde_nf = new DataGridViewTextBoxColumn();
            this.vlr_unitario_nf = new DataGridViewTextBoxColumn();
            this.excluir_nf = new DataGridViewImageColumn();
            this.fk_seq_cod_produto_nf = new DataGridViewTextBoxColumn();
            this.fk_cod_pedido_nf = new DataGridViewTextBoxColumn();
            this.fk_item_pedido_nf = new DataGridViewTextBoxColumn();
            this.btnGerarNfe = new Button();
            this.GroupBox1 = new GroupBox();
            this.btnPesqCliePedido = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtCnpjFornCliePedido = new TextBox();
            this.txtNomeCliePedido = new TextBox();
            this.cboCondPagto = new ComboBox();
            this.label28 = new Label();
            this.label6 = new Label();
            this.cboTransportadora = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.label7 = new Label();
            ((ISupportInitialize)(this.dtgPedidoItens)).BeginInit();
            ((ISupportInitialize)(this.dtgNotaItens)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPesqPedido
            // 
            this.btnPesqPedido.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqPedido.Location = new Point(78, 153);
            this.btnPesqPedido.Name = "btnPesqPedido";
            this.btnPesqPedido.Size = new Size(27, 22);
            this.btnPesqPedido.TabIndex = 23;
            this.btnPesqPedido.UseVisualStyleBackColor = true;
            this.btnPesqPedido.Click += new EventHandler(this.btnPesqPedido_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(19, 140);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Nº Pedido";
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCodPedido.Location = new Point(22, 154);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.Size = new Size(55, 20);
            this.txtCodPedido.TabIndex = 22;
            this.txtCodPedido.KeyDown += new KeyEventHandler(this.txtCodPedido_KeyDown);
            // 
            // dtgPedidoItens
            // 
            this.dtgPedidoItens.AllowUserToAddRows = false;
            this.dtgPedidoItens.AllowUserToDeleteRows = false;
            this.dtgPedidoItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPedidoItens.Columns.AddRange(new DataGridViewColumn[] {
                this.cod_produto,
                this.nome_produto,
                this.qtde,
                this.vlr_unitario,
                this.selecionar,
                this.fk_seq_cod_produto,
                this.cod_pedido,
                this.item_pedido,
                this.qtde_original});
            this.dtgPedidoItens.Location = new Point(21, 180);
            this.dtgPedidoItens.Name = "dtgPedidoItens";
            this.dtgPedidoItens.Size = new Size(696, 122);
            this.dtgPedidoItens.TabIndex = 24;
            this.dtgPedidoItens.CellContentClick += new DataGridViewCellEventHandler(this.dtgPedidoItensVendas_CellContentClick);
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Cód. Produto";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 250;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            this.qtde.HeaderText = "Qtde";
            this.qtde.Name = "qtde";
            this.qtde.Width = 80;
            // 
            // vlr_unitario
            // 
            this.vlr_unitario.DataPropertyName = "vlr_unitario";
            estiloUnitario.Format = "C3";
            this.vlr_unitario.DefaultCellStyle = estiloUnitario;
            this.vlr_unitario.HeaderText = "Unitário (R$)";
            this.vlr_unitario.Name = "vlr_unitario";
            this.vlr_unitario.ReadOnly = true;
            // 
            // selecionar
            // 
            estiloSelecionar.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloSelecionar.BackColor = Color.SteelBlue;
            estiloSelecionar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            estiloSelecionar.ForeColor = Color.White;
            estiloSelecionar.NullValue = "Selecionar";
            estiloSelecionar.SelectionBackColor = Color.White;
            estiloSelecionar.SelectionForeColor = Color.SteelBlue;
            this.selecionar.DefaultCellStyle = estiloSelecionar;
            this.selecionar.HeaderText = "Selecionar";
            this.selecionar.Name = "selecionar";
            this.selecionar.Text = "Selecionar";
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Visible = false;
            // 
            // cod_pedido
            // 
            this.cod_pedido.DataPropertyName = "cod_pedido";
            this.cod_pedido.HeaderText = "cod_pedido";
            this.cod_pedido.Name = "cod_pedido";
            this.cod_pedido.Visible = false;
            // 
            // item_pedido
            // 
            this.item_pedido.DataPropertyName = "item_pedido";
            this.item_pedido.HeaderText = "item_pedido";
            this.item_pedido.Name = "item_pedido";
            this.item_pedido.Visible = false;
            // 
            // qtde_original
            // 
            this.qtde_original.DataPropertyName = "";
            this.qtde_original.HeaderText = "qtde_original";
            this.qtde_original.Name = "qtde_original";
            this.qtde_original.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.AliceBlue;
            this.label5.Location = new Point(17, 350);
            this.label5.Name = "label5";
            this.label5.Size = new Size(246, 24);
            this.label5.TabIndex = 128;
            this.label5.Text = "Itens para geração da NF";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.AliceBlue;
            this.label2.Location = new Point(18, 106);
            this.label2.Name = "label2";
            this.label2.Size = new Size(283, 24);
            this.label2.TabIndex = 129;
            this.label2.Text = "Selecione os itens do pedido";
            // 
            // dtgNotaItens
            // 
            this.dtgNotaItens.AllowUserToAddRows = false;
            this.dtgNotaItens.AllowUserToDeleteRows = false;
            this.dtgNotaItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNotaItens.Columns.AddRange(new DataGridViewColumn[] {
                this.cod_produto_nf,
                this.nome_produto_nf,
                this.qtde_nf,
                this.vlr_unitario_nf,
                this.excluir_nf,
                this.fk_seq_cod_produto_nf,
                this.fk_cod_pedido_nf,
                this.fk_item_pedido_nf});
            this.dtgNotaItens.Location = new Point(21, 377);
            this.dtgNotaItens.Name = "dtgNotaItens";
            this.dtgNotaItens.ReadOnly = true;
            this.dtgNotaItens.Size = new Size(696, 122);
            this.dtgNotaItens.TabIndex = 130;
            this.dtgNotaItens.CellContentClick += new DataGridViewCellEventHandler(this.dtgNotaItens_CellContentClick);
            // 
            // cod_produto_nf
            // 
            this.cod_produto_nf.DataPropertyName = "cod_produto";
            this.cod_produto_nf.HeaderText = "Cód. Produto";
            this.cod_produto_nf.Name = "cod_produto_nf";
            this.cod_produto_nf.ReadOnly = true;
            // 
            // nome_produto_nf
            // 
            this.nome_produto_nf.DataPropertyName = "nome_produto";
            this.nome_produto_nf.HeaderText = "Produto";
            this.nome_produto_nf.Name = "nome_produto_nf";
            this.nome_produto_nf.ReadOnly = true;
            this.nome_produto_nf.Width = 250;
            // 
            // qtde_nf
            // 
            this.qtde_nf.DataPropertyName = "qtde";
            this.qtde_nf.HeaderText = "Qtde";
            this.qtde_nf.Name = "qtde_nf";
            this.qtde_nf.ReadOnly = true;
            this.qtde_nf.Width = 80;
            // 
            // vlr_unitario_nf
            // 
            this.vlr_unitario_nf.DataPropertyName = "vlr_unitario";
            estiloUnitarioNf.Format = "C3";
            this.vlr_unitario_nf.DefaultCellStyle = estiloUnitarioNf;
            this.vlr_unitario_nf.HeaderText = "Unitário (R$)";
            this.vlr_unitario_nf.Name = "vlr_unitario_nf";
            this.vlr_unitario_nf.ReadOnly = true;
            // 
            // excluir_nf
            // 
            this.excluir_nf.HeaderText = "";
            this.excluir_nf.Image = ResourceImages.Ico_Excluir;
            this.excluir_nf.Name = "excluir_nf";
            this.excluir_nf.ReadOnly = true;
            this.excluir_nf.Width = 25;
            // 
            // fk_seq_cod_produto_nf
            // 
            this.fk_seq_cod_produto_nf.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto_nf.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto_nf.Name = "fk_seq_cod_produto_nf";
            this.fk_seq_cod_produto_nf.ReadOnly = true;
            this.fk_seq_cod_produto_nf.Visible = false;
            // 
            // fk_cod_pedido_nf
            // 
            this.fk_cod_pedido_nf.DataPropertyName = "cod_pedido";
            this.fk_cod_pedido_nf.HeaderText = "fk_cod_pedido";
            this.fk_cod_pedido_nf.Name = "fk_cod_pedido_nf";
            this.fk_cod_pedido_nf.ReadOnly = true;
            this.fk_cod_pedido_nf.Visible = false;
            // 
            // fk_item_pedido_nf
            // 
            this.fk_item_pedido_nf.DataPropertyName = "item_pedido";
            this.fk_item_pedido_nf.HeaderText = "fk_item_pedido";
            this.fk_item_pedido_nf.Name = "fk_item_pedido_nf";
            this.fk_item_pedido_nf.ReadOnly = true;
            this.fk_item_pedido_nf.Visible = false;
            // 
            // btnGerarNfe
            // 
            this.btnGerarNfe.Location = new Point(623, 505);
            this.btnGerarNfe.Name = "btnGerarNfe";
            this.btnGerarNfe.Size = new Size(94, 28);
            this.btnGerarNfe.TabIndex = 131;
            this.btnGerarNfe.Text = "Gerar NF";
            this.btnGerarNfe.UseVisualStyleBackColor = true;
            this.btnGerarNfe.Visible = false;
            this.btnGerarNfe.Click += new EventHandler(this.btnGerarNfe_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = Color.Transparent;
            this.GroupBox1.Location = new Point(2, 321);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(795, 8);
            this.GroupBox1.TabIndex = 132;
            this.GroupBox1.TabStop = false;
            // 
            // btnPesqCliePedido
            // 
            this.btnPesqCliePedido.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqCliePedido.Location = new Point(323, 55);
            this.btnPesqCliePedido.Name = "btnPesqCliePedido";
            this.btnPesqCliePedido.Size = new Size(26, 26);
            this.btnPesqCliePedido.TabIndex = 526;
            this.btnPesqCliePedido.UseVisualStyleBackColor = true;
            this.btnPesqCliePedido.Click += new EventHandler(this.btnClienteConsulta_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(136, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(39, 13);
            this.label3.TabIndex = 528;
            this.label3.Text = "Cliente";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.AliceBlue;
            this.label4.Location = new Point(19, 43);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 13);
            this.label4.TabIndex = 527;
            this.label4.Text = "CPF/CNPJ";
            // 
            // txtCnpjFornCliePedido
            // 
            this.txtCnpjFornCliePedido.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCnpjFornCliePedido.Location = new Point(22, 59);
            this.txtCnpjFornCliePedido.Name = "txtCnpjFornCliePedido";
            this.txtCnpjFornCliePedido.Size = new Size(108, 20);
            this.txtCnpjFornCliePedido.TabIndex = 524;
            // 
            // txtNomeCliePedido
            // 
            this.txtNomeCliePedido.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeCliePedido.Location = new Point(136, 59);
            this.txtNomeCliePedido.Name = "txtNomeCliePedido";
            this.txtNomeCliePedido.Size = new Size(186, 20);
            this.txtNomeCliePedido.TabIndex = 525;
            // 
            // cboCondPagto
            // 
            this.cboCondPagto.BackColor = Color.FromArgb(216, 228, 248);
            this.cboCondPagto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCondPagto.FormattingEnabled = true;
            this.cboCondPagto.Location = new Point(126, 153);
            this.cboCondPagto.Name = "cboCondPagto";
            this.cboCondPagto.Size = new Size(124, 21);
            this.cboCondPagto.TabIndex = 529;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.AliceBlue;
            this.label28.Location = new Point(123, 137);
            this.label28.Name = "label28";
            this.label28.Size = new Size(127, 13);
            this.label28.TabIndex = 530;
            this.label28.Text = "Condição de Pagamento:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.AliceBlue;
            this.label6.Location = new Point(253, 137);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 13);
            this.label6.TabIndex = 531;
            this.label6.Text = "Transportadora:";
            // 
            // cboTransportadora
            // 
            this.cboTransportadora.BackColor = Color.FromArgb(216, 228, 248);
            this.cboTransportadora.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTransportadora.FormattingEnabled = true;
            this.cboTransportadora.Location = new Point(256, 153);
            this.cboTransportadora.Name = "cboTransportadora";
            this.cboTransportadora.Size = new Size(205, 21);
            this.cboTransportadora.TabIndex = 532;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Location = new Point(1, 87);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(795, 8);
            this.groupBox2.TabIndex = 133;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.AliceBlue;
            this.label7.Location = new Point(17, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(193, 24);
            this.label7.TabIndex = 533;
            this.label7.Text = "Selecione o Cliente";
            // 
            // frmPedidoVendasGerarNfe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(739, 544);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCnpjFornCliePedido);
            this.Controls.Add(this.txtNomeCliePedido);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnPesqCliePedido);
            this.Controls.Add(this.cboTransportadora);
            this.Controls.Add(this.cboCondPagto);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnGerarNfe);
            this.Controls.Add(this.dtgNotaItens);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtgPedidoItens);
            this.Controls.Add(this.btnPesqPedido);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCodPedido);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPedidoVendasGerarNfe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gerar NF (OBSOLETO)";
            this.Load += new EventHandler(this.frmPedidoVendasGerarNfe_Load);
            ((ISupportInitialize)(this.dtgPedidoItens)).EndInit();
            ((ISupportInitialize)(this.dtgNotaItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
