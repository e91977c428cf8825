/*
 * Lets the user decide how much of a quote item comes from plain stock and which produced lots are
 * added to it, then hands the choice back through public fields. The constructor shows the
 * quantities and reads the company's industria flag. Load binds the lots, DataBindingComplete
 * fills the situacao and usar columns, and CalcularTotal recomputes the total and difference after
 * typing, clicks and edits. Confirming validates the typed quantity, caps it at stock on hand when
 * _industria is set, writes the typed quantity and two parallel pipe-separated lists of ticked
 * lots, sets _atualizar and closes.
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
    public class frmOrcamentoVendasGerarPedidoListaProduzidos : Form
    {
        /// <summary>
        /// These three keys form the filter Pesquisar passes to ListEstoqueProduzido, so only lots
        /// of this quote item are listed.
        /// </summary>
        private int _CodEmp;
        private int _CodOrcamento;
        private int _ItemOrcamento;
        /// <summary>
        /// Pipe-separated stock ids whose lots start ticked.
        /// </summary>
        private string _RelacaoFkIdEstoque = string.Empty;
        /// <summary>
        /// The quote quantity that CalcularTotal subtracts the running total from.
        /// </summary>
        private double _qtde_orcamento = 0;
        /// <summary>
        /// Indica que a quantidade foi confirmada e deve ser atualizada
        /// </summary>
        public bool _atualizar = false;
        /// <summary>
        /// Set only by a successful confirm, to the parsed text of txtQtdeEstoqueSendoUsado.
        /// </summary>
        public double _qtde_estoque_sendo_usado = 0;
        /// <summary>
        /// Built by appending during confirm, in grid row order; it stays empty when no lot is
        /// ticked.
        /// </summary>
        public string _relacao_fk_id_estoque = string.Empty;
        /// <summary>
        /// Holds each ticked lot's qtde, at the same position as its id in _relacao_fk_id_estoque.
        /// </summary>
        public string _relacao_qtde_produzido_sendo_usado = string.Empty;

        /// <summary>
        /// Regra para saber se a empresa é indústria
        /// </summary>
        private bool _industria = false;

        /// <summary>
        /// dQtdeEstoque is only shown, in a disabled box; it is read back as the industry cap on
        /// confirm. Setting the used-quantity text here already raises TextChanged, which runs
        /// CalcularTotal over an empty grid.
        /// </summary>
        public frmOrcamentoVendasGerarPedidoListaProduzidos(int iCodEmp, int iCodOrcamento, int iItemOrcamento, double dQtdeOrcamento, double dQtdeEstoque, double dQtdeEstoqueSendoUsado, string sRelacaoFkIdEstoque)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodOrcamento = iCodOrcamento;
            _ItemOrcamento = iItemOrcamento;
            _RelacaoFkIdEstoque = sRelacaoFkIdEstoque;
            // Shows three decimals with the current culture's separators. Double.Parse later
            // accepts group separators, so this text parses back for the cap check.
            txtQtdeEstoque.Text = dQtdeEstoque.ToString("#,##0.000");
            txtQtdeEstoqueSendoUsado.Text = dQtdeEstoqueSendoUsado.ToString("#,##0.000");
            _qtde_orcamento = dQtdeOrcamento;
            lblQtdeOrcamento.Text = _qtde_orcamento.ToString("#,##0.000");

            // The grid is not bound yet here, so only the typed quantity counts.
            CalcularTotal();

            try
            {
                Empresa filtro1 = new Empresa();
                filtro1.cod_emp = iCodEmp;
                // The flag is read from the first matching company record, ignoring case. Any
                // failure leaves it false, so the stock limit is not applied.
                _industria = EmpresaFacade.Instance.ListEmpresa(filtro1)[0].industria.ToUpper() == "S" ? true : false;
            }
            catch { }
        }

        /// <summary>
        /// Binding raises DataBindingComplete, which ticks the preselected lots. The total is
        /// computed again afterwards so those lots count from the start.
        /// </summary>
        private void frmOrcamentoVendasGerarPedidoListaProduzidos_Load(object sender, EventArgs e)
        {
            Pesquisar();
            CalcularTotal();

            txtQtdeEstoqueSendoUsado.Focus();
            txtQtdeEstoqueSendoUsado.SelectAll();
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every edit of the used-quantity box, so the total follows the typing.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Setting the text raises this event again, and "0,000" then parses to zero.
            if (txtQtdeEstoqueSendoUsado.Text.Trim().Equals(String.Empty)) txtQtdeEstoqueSendoUsado.Text = "0,000";
            CalcularTotal();
        }

        /// <summary>
        /// Runs after each bind. A lot already tied to a sales order loses its check box for a
        /// read-only empty text cell, so it cannot be ticked and never counts in the total. Other
        /// lots start ticked only if their fk_id_estoque appears in the pipe-separated relation
        /// passed in.
        /// </summary>
        private void dtgEstoqueProduzido_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Reset for each row, so a match on one row does not carry over to the next.
            bool jaFoiUsado = false;
            foreach (DataGridViewRow dtgR in dtgEstoqueProduzido.Rows)
            {
                jaFoiUsado = false;
                // Ids match by exact string equality against the cell value's text, so the
                // relation must use the same formatting.
                foreach (string chave in _RelacaoFkIdEstoque.Split('|'))
                    if (dtgR.Cells["fk_id_estoque"].Value.ToString() == chave) jaFoiUsado = true;

                // This check comes first, so a lot linked to an order stays locked even if its id
                // is also in the relation.
                if (dtgR.Cells["cod_pedido_vendas"].Value != null)
                {
                    dtgR.Cells["situacao"].Value = "OP usada para gerar o pedido " + dtgR.Cells["cod_pedido_vendas"].Value.ToString();

                    // A text cell holding "" never equals "S", so CalcularTotal and confirm skip
                    // this lot.
                    DataGridViewTextBoxCell objCelula1 = new DataGridViewTextBoxCell();
                    objCelula1.Value = "";
                    dtgR.Cells["usar"] = objCelula1;
                    dtgR.Cells["usar"].ReadOnly = true;
                }
                else if (jaFoiUsado)
                {
                    dtgR.Cells["situacao"].Value = "Disponível";

                    // These values mirror the usar column's own "S" and "N", so the "S"
                    // comparisons elsewhere keep working on the replaced cell.
                    DataGridViewCheckBoxCell objCelula2 = new DataGridViewCheckBoxCell();
                    objCelula2.FalseValue = "N";
                    objCelula2.TrueValue = "S";
                    objCelula2.IndeterminateValue = "N";
                    objCelula2.Value = "S";
                    dtgR.Cells["usar"] = objCelula2;
                    dtgR.Cells["usar"].ReadOnly = false;
                }
                else
                {
                    dtgR.Cells["situacao"].Value = "Disponível";

                    DataGridViewCheckBoxCell objCelula3 = new DataGridViewCheckBoxCell();
                    objCelula3.FalseValue = "N";
                    objCelula3.TrueValue = "S";
                    objCelula3.IndeterminateValue = "N";
                    objCelula3.Value = "N";
                    dtgR.Cells["usar"] = objCelula3;
                    dtgR.Cells["usar"].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Closing here leaves _atualizar false and the result fields untouched.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // This parse only checks the text. A failure stops here, so the parses below
                // always get text that parses.
                double qtde_usada = Double.Parse(txtQtdeEstoqueSendoUsado.Text);
            }
            catch
            {
                MessageBox.Show("Qtde Usada inválida", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only an industry company is barred from using more than the stock on hand.
            if (_industria)
            {
                // Both texts parse by the current culture. Example: typed 12 against stock 10,000
                // shows the error and keeps the form open.
                if (Double.Parse(txtQtdeEstoqueSendoUsado.Text) > Double.Parse(txtQtdeEstoque.Text))
                {
                    MessageBox.Show("Qtde Usada não pode ser maior que a Qtde em Estoque", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // This runs after the industry cap, so a negative value is caught for every company.
            if (Double.Parse(txtQtdeEstoqueSendoUsado.Text) < 0)
            {
                MessageBox.Show("Qtde Usada não pode ser negativa", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                _qtde_estoque_sendo_usado = Double.Parse(txtQtdeEstoqueSendoUsado.Text);

                // Builds two pipe-separated lists in grid row order, so the nth id pairs with the
                // nth quantity. Only cells whose value is "S" are taken.
                foreach (DataGridViewRow dtgR in dtgEstoqueProduzido.Rows)
                    if (dtgR.Cells["usar"].Value != null) if (dtgR.Cells["usar"].Value.ToString() == "S")
                        {
                            if (_relacao_fk_id_estoque != string.Empty) _relacao_fk_id_estoque += "|";
                            _relacao_fk_id_estoque += dtgR.Cells["fk_id_estoque"].Value.ToString();

                            if (_relacao_qtde_produzido_sendo_usado != string.Empty) _relacao_qtde_produzido_sendo_usado += "|";
                            // The quantity text comes from the bound value's own ToString, not
                            // from the column's N4 display format.
                            _relacao_qtde_produzido_sendo_usado += dtgR.Cells["qtde"].Value.ToString();
                        }

                // Callers should read the public result fields only when this is true. Cancel and
                // closing the window leave it false.
                _atualizar = true;
                this.Close();
            }
        }

        /// <summary>
        /// A click on a check box may not have committed the tick yet, so this total can lag until
        /// the edit ends.
        /// </summary>
        private void dtgEstoqueProduzido_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CalcularTotal();
        }

        private void dtgEstoqueProduzido_Click(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        private void txtQtdeEstoqueSendoUsado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms, the same as the button.
            if (e.KeyChar == (char)13)
            {
                // The confirm handler reads neither argument, so nulls are passed.
                btnConfirmar_Click(null, null);
            }
        }

        /// <summary>
        /// The tick of a check box reaches the cell value only when the edit ends, so this
        /// handler's total includes it.
        /// </summary>
        private void dtgEstoqueProduzido_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalcularTotal();
        }

        /// <summary>
        /// Total is the typed stock quantity plus the qtde of every ticked lot, and the difference
        /// is the quote minus that total. Example: quote 10, typed 3, lots of 4 and 5 ticked gives
        /// a total of 12 and a difference of -2, shown in salmon. Typed text that does not parse
        /// counts as 0.
        /// </summary>
        private void CalcularTotal()
        {
            // total starts at the typed quantity and is 0 while the text does not parse.
            double total = 0;
            double diferenca = 0;
            try
            {
                total = Double.Parse(txtQtdeEstoqueSendoUsado.Text);
            }
            catch { }

            foreach (DataGridViewRow dtgR in dtgEstoqueProduzido.Rows)
                if (dtgR.Cells["usar"].Value != null) if (dtgR.Cells["usar"].Value.ToString() == "S") total += Double.Parse(dtgR.Cells["qtde"].Value.ToString());

            lblQtdeParaPedido.Text = total.ToString("#,##0.000");

            diferenca = _qtde_orcamento - total;
            lblQtdeDiferenca.Text = diferenca.ToString("#,##0.000");
            // White covers a zero or positive difference, so salmon appears only when the total
            // exceeds the quote.
            lblQtdeDiferenca.ForeColor = diferenca < 0 ? Color.Salmon : Color.White;
        }

        #region Metodos
        /// <summary>
        /// Any error from the facade is shown in a message box, and the grid keeps its previous
        /// data.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                OrdemProducaoItens filtro = new OrdemProducaoItens();
                filtro.fk_cod_emp = _CodEmp;
                filtro.fk_cod_orcamento = _CodOrcamento;
                filtro.fk_item_orcamento = _ItemOrcamento;

                List<OrdemProducaoItens> listaPagto = OrdemProducaoItensFacade.Instance.ListEstoqueProduzido(filtro);
                // Only the designer columns are shown. situacao and usar have no data property and
                // are filled in after binding.
                dtgEstoqueProduzido.AutoGenerateColumns = false;
                dtgEstoqueProduzido.DataSource = listaPagto;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Holds designer components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TextBox txtQtdeEstoque;
        private TextBox txtQtdeEstoqueSendoUsado;
        private Label label1;
        private Label label2;
        private Label label10;
        private Label label3;
        private DataGridView dtgEstoqueProduzido;
        private Label lblQtdeParaPedido;
        private Label label4;
        private Button btnCancelar;
        private Button btnConfirmar;
        private DataGridViewTextBoxColumn numr_op;
        private DataGridViewTextBoxColumn lote;
        private DataGridViewTextBoxColumn qtde;
        private DataGridViewTextBoxColumn situacao;
        private DataGridViewCheckBoxColumn usar;
        private DataGridViewTextBoxColumn item_op;
        private DataGridViewTextBoxColumn fk_id_estoque;
        private DataGridViewTextBoxColumn cod_pedido_vendas;
        private Label lblQtdeOrcamento;
        private Label label6;
        private Label lblQtdeDiferenca;
        private Label label8;
        internal GroupBox GroupBox1;

        /// <summary>
        /// Releases the designer components only when called with disposing true, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The usar and situacao columns have no
        /// DataPropertyName, so they are filled only in DataBindingComplete. The grid has TabStop
        /// off, so tabbing moves from the used-quantity box to confirm and then cancel.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloQtde = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOrcamentoVendasGerarPedidoListaProduzidos));
            this.txtQtdeEstoque = new TextBox();
            this.txtQtdeEstoqueSendoUsado = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label10 = new Label();
            this.label3 = new Label();
            this.dtgEstoqueProduzido = new DataGridView();
            this.numr_op = new DataGridViewTextBoxColumn();
            this.lote = new DataGridViewTextBoxColumn();
            this.qtde = new DataGridViewTextBoxColumn();
            this.situacao = new DataGridViewTextBoxColumn();
            this.usar = new DataGridViewCheckBoxColumn();
            this.item_op = new DataGridViewTextBoxColumn();
            this.fk_id_estoque = new DataGridViewTextBoxColumn();
            this.cod_pedido_vendas = new DataGridViewTextBoxColumn();
            this.lblQtdeParaPedido = new Label();
            this.label4 = new Label();
            this.btnCancelar = new Button();
            this.btnConfirmar = new Button();
            this.lblQtdeOrcamento = new Label();
            this.label6 = new Label();
            this.lblQtdeDiferenca = new Label();
            this.label8 = new Label();
            this.GroupBox1 = new GroupBox();
            ((ISupportInitialize)(this.dtgEstoqueProduzido)).BeginInit();
            this.SuspendLayout();
            // 
            // txtQtdeEstoque
            // 
            this.txtQtdeEstoque.BackColor = Color.FromArgb(216, 228, 248);
            this.txtQtdeEstoque.Enabled = false;
            this.txtQtdeEstoque.Location = new Point(109, 52);
            this.txtQtdeEstoque.Name = "txtQtdeEstoque";
            this.txtQtdeEstoque.Size = new Size(87, 20);
            this.txtQtdeEstoque.TabIndex = 1025;
            // 
            // txtQtdeEstoqueSendoUsado
            // 
            this.txtQtdeEstoqueSendoUsado.BackColor = Color.FromArgb(216, 228, 248);
            this.txtQtdeEstoqueSendoUsado.Location = new Point(109, 78);
            this.txtQtdeEstoqueSendoUsado.Name = "txtQtdeEstoqueSendoUsado";
            this.txtQtdeEstoqueSendoUsado.Size = new Size(87, 20);
            this.txtQtdeEstoqueSendoUsado.TabIndex = 10;
            this.txtQtdeEstoqueSendoUsado.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.txtQtdeEstoqueSendoUsado.KeyPress += new KeyPressEventHandler(this.txtQtdeEstoqueSendoUsado_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(13, 81);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 1028;
            this.label1.Text = "Qtde Usada:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.AliceBlue;
            this.label2.Location = new Point(13, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 13);
            this.label2.TabIndex = 1029;
            this.label2.Text = "Qtde Em Estoque:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.AliceBlue;
            this.label10.Location = new Point(12, 18);
            this.label10.Name = "label10";
            this.label10.Size = new Size(87, 24);
            this.label10.TabIndex = 1030;
            this.label10.Text = "Estoque";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(12, 128);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 24);
            this.label3.TabIndex = 1031;
            this.label3.Text = "Produzido";
            // 
            // dtgEstoqueProduzido
            // 
            this.dtgEstoqueProduzido.AllowUserToAddRows = false;
            this.dtgEstoqueProduzido.AllowUserToDeleteRows = false;
            this.dtgEstoqueProduzido.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEstoqueProduzido.Columns.AddRange(new DataGridViewColumn[] {
            this.numr_op,
            this.lote,
            this.qtde,
            this.situacao,
            this.usar,
            this.item_op,
            this.fk_id_estoque,
            this.cod_pedido_vendas});
            this.dtgEstoqueProduzido.Location = new Point(12, 155);
            this.dtgEstoqueProduzido.Name = "dtgEstoqueProduzido";
            this.dtgEstoqueProduzido.Size = new Size(490, 159);
            this.dtgEstoqueProduzido.TabIndex = 40;
            this.dtgEstoqueProduzido.TabStop = false;
            this.dtgEstoqueProduzido.CellEndEdit += new DataGridViewCellEventHandler(this.dtgEstoqueProduzido_CellEndEdit);
            this.dtgEstoqueProduzido.CellClick += new DataGridViewCellEventHandler(this.dtgEstoqueProduzido_CellClick);
            this.dtgEstoqueProduzido.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dtgEstoqueProduzido_DataBindingComplete);
            this.dtgEstoqueProduzido.Click += new EventHandler(this.dtgEstoqueProduzido_Click);
            // 
            // numr_op
            // 
            this.numr_op.DataPropertyName = "numr_op";
            this.numr_op.HeaderText = "OP";
            this.numr_op.Name = "numr_op";
            this.numr_op.ReadOnly = true;
            this.numr_op.Width = 40;
            // 
            // lote
            // 
            this.lote.DataPropertyName = "lote";
            this.lote.HeaderText = "Lote";
            this.lote.Name = "lote";
            this.lote.ReadOnly = true;
            this.lote.Width = 90;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            estiloQtde.Format = "N4";
            this.qtde.DefaultCellStyle = estiloQtde;
            this.qtde.HeaderText = "Qtde";
            this.qtde.Name = "qtde";
            this.qtde.ReadOnly = true;
            this.qtde.Width = 80;
            // 
            // situacao
            // 
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            this.situacao.Width = 180;
            // 
            // usar
            // 
            this.usar.FalseValue = "N";
            this.usar.HeaderText = "Usar";
            this.usar.IndeterminateValue = "N";
            this.usar.Name = "usar";
            this.usar.TrueValue = "S";
            this.usar.Width = 40;
            // 
            // item_op
            // 
            this.item_op.DataPropertyName = "item_op";
            this.item_op.HeaderText = "item_op";
            this.item_op.Name = "item_op";
            this.item_op.Resizable = DataGridViewTriState.True;
            this.item_op.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.item_op.Visible = false;
            // 
            // fk_id_estoque
            // 
            this.fk_id_estoque.DataPropertyName = "fk_id_estoque";
            this.fk_id_estoque.HeaderText = "fk_id_estoque";
            this.fk_id_estoque.Name = "fk_id_estoque";
            this.fk_id_estoque.Visible = false;
            // 
            // cod_pedido_vendas
            // 
            this.cod_pedido_vendas.DataPropertyName = "cod_pedido_vendas";
            this.cod_pedido_vendas.HeaderText = "cod_pedido_vendas";
            this.cod_pedido_vendas.Name = "cod_pedido_vendas";
            this.cod_pedido_vendas.Visible = false;
            // 
            // lblQtdeParaPedido
            // 
            this.lblQtdeParaPedido.AutoSize = true;
            this.lblQtdeParaPedido.BackColor = Color.Transparent;
            this.lblQtdeParaPedido.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdeParaPedido.ForeColor = Color.AliceBlue;
            this.lblQtdeParaPedido.Location = new Point(106, 339);
            this.lblQtdeParaPedido.Name = "lblQtdeParaPedido";
            this.lblQtdeParaPedido.Size = new Size(40, 17);
            this.lblQtdeParaPedido.TabIndex = 1034;
            this.lblQtdeParaPedido.Text = "0,00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.AliceBlue;
            this.label4.Location = new Point(15, 341);
            this.label4.Name = "label4";
            this.label4.Size = new Size(94, 13);
            this.label4.TabIndex = 1033;
            this.label4.Text = "Qtde Para Pedido:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = Color.White;
            this.btnCancelar.BackgroundImage = ResourceImages.Btn_Cancelar;
            this.btnCancelar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new Point(294, 331);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(100, 28);
            this.btnCancelar.TabIndex = 30;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.BackColor = Color.White;
            this.btnConfirmar.BackgroundImage = ResourceImages.btn_Confirmar;
            this.btnConfirmar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Location = new Point(400, 331);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(100, 28);
            this.btnConfirmar.TabIndex = 20;
            this.btnConfirmar.UseVisualStyleBackColor = false;
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            // 
            // lblQtdeOrcamento
            // 
            this.lblQtdeOrcamento.AutoSize = true;
            this.lblQtdeOrcamento.BackColor = Color.Transparent;
            this.lblQtdeOrcamento.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdeOrcamento.ForeColor = Color.AliceBlue;
            this.lblQtdeOrcamento.Location = new Point(106, 322);
            this.lblQtdeOrcamento.Name = "lblQtdeOrcamento";
            this.lblQtdeOrcamento.Size = new Size(40, 17);
            this.lblQtdeOrcamento.TabIndex = 1036;
            this.lblQtdeOrcamento.Text = "0,00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.AliceBlue;
            this.label6.Location = new Point(14, 324);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 13);
            this.label6.TabIndex = 1035;
            this.label6.Text = "Orçamento:";
            // 
            // lblQtdeDiferenca
            // 
            this.lblQtdeDiferenca.AutoSize = true;
            this.lblQtdeDiferenca.BackColor = Color.Transparent;
            this.lblQtdeDiferenca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdeDiferenca.ForeColor = Color.AliceBlue;
            this.lblQtdeDiferenca.Location = new Point(106, 363);
            this.lblQtdeDiferenca.Name = "lblQtdeDiferenca";
            this.lblQtdeDiferenca.Size = new Size(40, 17);
            this.lblQtdeDiferenca.TabIndex = 1038;
            this.lblQtdeDiferenca.Text = "0,00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.AliceBlue;
            this.label8.Location = new Point(14, 365);
            this.label8.Name = "label8";
            this.label8.Size = new Size(56, 13);
            this.label8.TabIndex = 1037;
            this.label8.Text = "Diferença:";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = Color.Transparent;
            this.GroupBox1.Location = new Point(16, 357);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(140, 4);
            this.GroupBox1.TabIndex = 1039;
            this.GroupBox1.TabStop = false;
            // 
            // frmOrcamentoVendasGerarPedidoListaProduzidos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(512, 386);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.lblQtdeDiferenca);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblQtdeOrcamento);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblQtdeParaPedido);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtgEstoqueProduzido);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQtdeEstoqueSendoUsado);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtQtdeEstoque);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOrcamentoVendasGerarPedidoListaProduzidos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Definir Qtde para o Pedido de Vendas";
            this.Load += new EventHandler(this.frmOrcamentoVendasGerarPedidoListaProduzidos_Load);
            ((ISupportInitialize)(this.dtgEstoqueProduzido)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
