/*
 * Runs a service-order screen for one company and user: it creates, searches, loads, saves,
 * cancels, deletes and prints orders that hold a grid of service items and a grid of products. The
 * constructor fills the combo boxes and leaves the screen disabled until a new order is started or
 * an existing one is searched for. Service lines collect in lstItemServicos, which is bound to
 * dtgItens. Salvar checks the header, builds an OrdemServicos, passes the item data as parallel
 * relacao_* strings to OrdemServicosFacade, and then reloads the saved order through CarregarOS.
 * The loaded record stays in lstOrdServicos, which Excluir reads, and the client chosen in the
 * search is carried in _fk_cod_clie until LimparTela resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using UniNFeLibrary;
using UniNFeLibrary.Classes.ConversaoXML;

namespace VendaBalcao
{
    public partial class frmOrdemServico : Form
    {
        #region variaveis

        //declaração de listas, statements e variaveis utilizadas na classe
        List<OrdemServicos> lstOrdServicos;
        /// <summary>
        /// Replaced by a new empty list in LimparListas and set as dtgItens' DataSource there;
        /// Salvar refuses to save while it has no items.
        /// </summary>
        List<OrdemItemServicos> lstItemServicos;

        /// <summary>
        /// Rebuilt from scratch in both Salvar and CarregarOS, so it carries nothing from one call
        /// to the next.
        /// </summary>
        OrdemServicos objOrdServ;
        OrdemItemServicos objItemOrdServ;
        OrdemItemServicosProdutos objItemOsProdutos = new OrdemItemServicosProdutos();
        /// <summary>
        /// Replaced by a new list in LimparListas each time the screen is cleared.
        /// </summary>
        List<OrdemItemServicosProdutos> lstItemProdutos = new List<OrdemItemServicosProdutos>();
        List<OrdemItemServicosProdutos> lstAuxItemProdutos = new List<OrdemItemServicosProdutos>();

        /// <summary>
        /// Stays null until a client search returns a code above zero, and LimparTela sets it back
        /// to null; Salvar copies it as it stands, so an order saved without a search carries no
        /// client code.
        /// </summary>
        int? _fk_cod_clie = null;
        /// <summary>
        /// Set once in the constructor; it limits the bank combo, the order lookup, the save and
        /// the print to this company.
        /// </summary>
        int _CodEmp;
        /// <summary>
        /// Stamped as both criado_por and alterado_por on every save, and passed on to the client
        /// and payment-condition forms.
        /// </summary>
        string _CodUsuario;
        int _CasasDecimais;
        /// <summary>
        /// The payment-condition combo value that Salvar treats as a special case: instead of
        /// parsing it into fk_cod_pgto, it sets contra_apresentacao to "S".
        /// </summary>
        string _ContraApresentacao = "CP";

        /// <summary>
        /// Cleared back to null by LimparItem whenever the item entry fields are reset.
        /// </summary>
        int? _IdServico = null;
        /// <summary>
        /// Passed as is to the report form in Imprimir.
        /// </summary>
        int? _ModeloImpressao = null;

        string _DeduzirProdDefault = string.Empty;
        /// <summary>
        /// Cleared by LimparTela together with the order number.
        /// </summary>
        string _Status = string.Empty;

        double _TotalProdutos = 0;

        #endregion

        #region controles

        private System.ComponentModel.IContainer components = null;

        private Button btnAprovarOS;
        private Button btnPesquisarPedido;
        private Button btnCadastrarPV;
        private Panel pnlCapaPedido;
        private Label lblStatus;
        private Button btnIncluirCliente;
        private Button btnIncluirCondPagto;
        private Button btnCarregar;
        private Button btnPesqCli;
        private ComboBox cboTipoCliente;
        private Label label29;
        private ComboBox cboCondPagto;
        private Label lblCondPagto;
        private MaskedTextBox txtDTEmissao;
        private TextBox txtCliente;
        private Label label24;
        private Label lblDocumento;
        private TextBox txtNrOS;
        private Label lblEmissaoValidade;
        private Label label3;
        private MaskedTextBox txtCnpjCpf;
        private TabControl tbcItens;
        private TabPage tabDados;
        private TextBox txtDescServico;
        private TextBox txtUnitario;
        private TextBox txtQtde;
        private Button btnIncluirServico;
        private Button btnAdicionar;
        private Label label19;
        private Button btnPesqServico;
        private Label label20;
        private Label label21;
        private DataGridView dtgItens;
        private Button btnEnviarEmail;
        private Button btnExcluir;
        private Button btnSalvar;
        private Button btnImprimir;
        private TextBox txtObservacoes;
        private Label lblObservacoes;
        private MaskedTextBox txtDtGarantia;
        private Label label2;
        private MaskedTextBox txtDtOrcamento;
        private Label label1;
        private TabPage tabPage1;
        private Label lblSubCentroCusto;
        private Label lblCentroCusto;
        private ComboBox cboCentroCusto;
        private ComboBox cboSubCentroCusto;
        private TextBox txtPercCofins;
        private Label label55;
        private ComboBox cboSitTributCofins;
        private Label label56;
        private TextBox txtPercPIS;
        private Label label51;
        private ComboBox cboSitTributPis;
        private Label label52;
        private Button btnAdicionar2;
        private TabPage tabPage2;
        private Label label30;
        private TextBox txtPercCofinsRet;
        private Label label32;
        private TextBox txtPercPISRet;
        private Label label28;
        private TextBox txtPercCSLLRet;
        private Label label22;
        private TextBox txtPercIRPJRet;
        private Label label18;
        private TextBox txtPercINSSRet;
        private Label label7;
        private TextBox txtPercISSRet;
        private Button btnGerarNota;
        private TextBox txtCodServico;
        private Label label8;
        private Label lblTotalOS;
        private Label label9;
        private Button btnAdicionar3;
        private BindingSource bindSrc;
        private Label lblBanco;
        private ComboBox cboBanco;
        private TabPage tabPage4;
        private Button btnAdicionar4;
        private Label label40;
        private TextBox txtServicoExecutado;
        private Label label42;
        private TextBox txtDefeitoEncontrado;
        private DataGridView dgvProdutos;
        private BindingSource bindSrcProdutos;
        private Button btnCancelarOS;
        private Label label16;
        private TextBox txtVlrISS;
        private TextBox txtPercISS;
        private Label label10;
        private Label label23;
        private Label label15;
        private Label label13;
        private TextBox txtVlrINSSRet;
        private Label label12;
        private TextBox txtVlrISSRet;
        private TextBox txtVlrIRPJRet;
        private TextBox txtVlrCSLLRet;
        private Label label11;
        private TextBox txtVlrCofinsRet;
        private Label label14;
        private TextBox txtVlrPISRet;
        private Label label25;
        private TextBox txtVlrCofins;
        private Label label26;
        private TextBox txtVlrPis;
        private SplitButton.SplitButton btnSplitImprimir;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip menuImpressao;
        private ToolStripMenuItem itemImpressaoPadrao;
        private ToolStripMenuItem itemImpressaoMod2;
        private ToolStripMenuItem itemImpressaoMod3;
        private CheckBox chkDeduzirProdutos;
        private TextBox txtVlrDeducao;
        private Label lblDeducao;
        /// <summary>
        /// dtgItens_CellContentClick finds these two buttons by position (0 for editar, 1 for
        /// exclui), so moving the columns changes which click edits and which deletes.
        /// </summary>
        private DataGridViewImageColumn editar;
        private DataGridViewImageColumn exclui;
        private DataGridViewTextBoxColumn cod_servico;
        private DataGridViewTextBoxColumn desc_servico;
        private DataGridViewTextBoxColumn qtde;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn dt_orcamento;
        private DataGridViewTextBoxColumn dt_garantia;
        private DataGridViewTextBoxColumn sit_tribut_pis;
        private DataGridViewTextBoxColumn perc_pis;
        private DataGridViewTextBoxColumn vlr_pis;
        private DataGridViewTextBoxColumn sit_tribut_cofins;
        private DataGridViewTextBoxColumn perc_cofins;
        private DataGridViewTextBoxColumn vlr_cofins;
        private DataGridViewTextBoxColumn perc_iss;
        private DataGridViewTextBoxColumn vlr_iss;
        private DataGridViewTextBoxColumn perc_pis_ret;
        private DataGridViewTextBoxColumn vlr_pis_ret;
        private DataGridViewTextBoxColumn perc_cofins_ret;
        private DataGridViewTextBoxColumn vlr_cofins_ret;
        private DataGridViewTextBoxColumn perc_csll_ret;
        private DataGridViewTextBoxColumn vlr_csll_ret;
        private DataGridViewTextBoxColumn perc_irpj_ret;
        private DataGridViewTextBoxColumn vlr_irpj_ret;
        private DataGridViewTextBoxColumn perc_iss_ret;
        private DataGridViewTextBoxColumn vlr_iss_ret;
        private DataGridViewTextBoxColumn perc_inss_ret;
        private DataGridViewTextBoxColumn vlr_inss_ret;
        private DataGridViewTextBoxColumn vlr_deducao;
        /// <summary>
        /// dgvProdutos_CellContentClick and dgvProdutos_RowsAdded address columns by index, 0 and
        /// 5, so reordering the product grid's columns moves the delete and search buttons to other
        /// cells.
        /// </summary>
        private DataGridViewImageColumn excluir_produto;
        private DataGridViewTextBoxColumn fk_seq_cod_produto;
        private DataGridViewTextBoxColumn cod_barras;
        private DataGridViewTextBoxColumn cod_produto;
        private DataGridViewTextBoxColumn desc_produto;
        private DataGridViewImageColumn pesq_produto;
        private DataGridViewTextBoxColumn vlr_total;
        private DataGridViewTextBoxColumn btu;
        private DataGridViewTextBoxColumn fk_id_nf;
        private DataGridViewTextBoxColumn fk_item_nf;
        private DataGridViewTextBoxColumn modelo;
        private DataGridViewTextBoxColumn modelo_2;
        private DataGridViewTextBoxColumn fabricante;
        private DataGridViewTextBoxColumn serie;
        private DataGridViewTextBoxColumn observacao;
        private ToolStripMenuItem itemImpressaoMod4;
        private ToolStripMenuItem itemImpressaoMod5;

        #endregion

        /// <summary>
        /// The controls must exist before anything else touches them, so InitializeComponent runs
        /// first; the combos are then loaded once, the product grid's button columns are set up,
        /// and the screen stays disabled until btnCadastrarPV or btnPesquisarPedido enables it.
        /// </summary>
        public frmOrdemServico(int iCodEmp, string sCodUsuario, int iCasasDecimais)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _CodUsuario = sCodUsuario;
            _CasasDecimais = iCasasDecimais;

            // Left blank until ExibeStatusOS writes a status for a new or loaded order.
            lblStatus.Text = string.Empty;

            //Carregar comboboxes
            Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);
            // This is the same loader btnIncluirCondPagto_Click calls again after a new condition
            // is registered.
            Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            Utilitario.Instance.CarregaComboBoxSitTributCofins(cboSitTributCofins);
            Utilitario.Instance.CarregaComboBOxSitTributPis(cboSitTributPis);
            // Banks are loaded for the current company only, which is why _CodEmp is assigned
            // before this call.
            Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);

            // Oculta o botao de impressao do layout VB 6
            btnImprimir.Visible = false;
           

            //Definir coluna que irá conter o botão de 'Excluir'
            FormataColunaExcluirProdutos();
            FormataColunaPesquisarProdutos();

            // desabilitar objetos da tela
            HabilitarObjetosTela(false);

            // carrega o menu de contexto com os layouts de impressão
            CarregarImprimirContextMenuStrip();
           
        }

        /// <summary>
        /// Reloads the sub-cost-center list for the cost center now selected; when LimparTela sets
        /// cboCentroCusto.SelectedIndex to a different index, this handler also fires.
        /// </summary>
        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
        }

        /// <summary>
        /// Opens the client search as a modal dialog, seeded with the name typed so far, and copies
        /// the chosen client's code, name and document back onto the screen.
        /// </summary>
        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente frmCli = new frmConsultaCliente();
                frmCli._ret_nome_fant_clie = this.txtCliente.Text.ToString().Trim();
                frmCli.ShowDialog();

                // The document field is cleared whether or not a client is chosen, so cancelling
                // the search leaves it empty.
                this.txtCnpjCpf.Text = string.Empty;

                // Only a code above zero counts as a selection; anything else keeps _fk_cod_clie
                // and the name as they were.
                if (frmCli._ret_cod_clie > 0)
                {
                    _fk_cod_clie = int.Parse(frmCli._ret_cod_clie.ToString());
                    this.txtCliente.Text = frmCli._ret_nome_fant_clie;

                    if (frmCli._ret_cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        this.cboTipoCliente.SelectedIndex = 1;
                    }
                    else
                    {
                        this.cboTipoCliente.SelectedIndex = 0;
                    }

                    // The person type and mask follow the document's length once dots and hyphens
                    // are removed: "12.345.678/0001-90" leaves 15 characters, which is above 11,
                    // so it gets index 1 and the longer mask, while a bare "12345678901" is
                    // exactly 11 long, so it gets index 0 and the shorter mask; any other length
                    // leaves the mask unchanged.
                    if (frmCli._ret_cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        this.cboTipoCliente.SelectedIndex = 1;
                        this.txtCnpjCpf.Mask = "00,000,000/0000-00";
                    }
                    else if (frmCli._ret_cpf_cnpj_clie.ToString().Trim().Length == 11)
                    {
                        this.cboTipoCliente.SelectedIndex = 0;
                        this.txtCnpjCpf.Mask = "000,000,000-00";
                    }
                    // The mask is set before the text, so the text is taken in under the mask just
                    // chosen.
                    this.txtCnpjCpf.Text = frmCli._ret_cpf_cnpj_clie;
                }
            }
            catch { }
        }

        /// <summary>
        /// Looks up clients that match the typed document and name; when none is found, the
        /// registration form opens pre-filled with those values and the current client code, and
        /// otherwise it opens blank.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cliente objCli = new Cliente();
                objCli.cpf_cnpj_clie = this.txtCnpjCpf.Text;
                objCli.nome_fant_clie = this.txtCliente.Text;

                string sNomeCli = this.txtCliente.Text;
                string sCpfCnpj = this.txtCnpjCpf.Text;

                // The search object carries only the document and the display name taken from the
                // screen.
                List<Cliente> lstCli = ClienteFacade.Instance.ListCliente(objCli);

                if (lstCli.Count == 0)
                {
                    frmCliente frmCli = new frmCliente(_CodEmp, sNomeCli, _CasasDecimais, sCpfCnpj, _CodUsuario, _fk_cod_clie);
                    frmCli.ShowDialog();
                }
                else
                {
                    frmCliente frmCli = new frmCliente(_CodEmp, _CodUsuario, _CasasDecimais);
                    frmCli.ShowDialog();
                }
            }
            catch (Exception)
            {
                // Any failure while looking up or opening the form ends in this one generic
                // message.
                MessageBox.Show("Erro ao acessar cadastro de clientes!", "Erro");
            }
        }

        private void btnIncluirCondPagto_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally, so the combo reload below waits until the dialog closes.
                frmCondicaoPagamento frmCondPagto = new frmCondicaoPagamento(_CodEmp, _CodUsuario);
                frmCondPagto.ShowDialog();
                // The combo is reloaded with the loader used at startup, which also adds the "CP"
                // option.
                Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de condição de pagamento!", "Erro");
            }
        }

        /// <summary>
        /// Save and cancel both go through Salvar and differ only in the status they pass.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar(StatusOS.Aberto);
        }
        
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            IncluirItemGrid();
        }

        private void btnPesqServico_Click(object sender, EventArgs e)
        {
            PesquisarServico();
        }

        private void btnIncluirServico_Click(object sender, EventArgs e)
        {
            CadastroServico();
        }

        /// <summary>
        /// Starts a new order: it enables and clears the screen, sets the emission date to today in
        /// the current culture's short date format, and shows the open status.
        /// </summary>
        private void btnCadastrarPV_Click(object sender, EventArgs e)
        {
            HabilitarObjetosTela(true);
            LimparTela();
            txtDTEmissao.Text = DateTime.Now.ToShortDateString();
            // The status is passed as the text of StatusOS's hash code, the same form Salvar
            // stores in objOrdServ.status.
            ExibeStatusOS(StatusOS.Aberto.GetHashCode().ToString());
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            CarregarOS();
        }

        /// <summary>
        /// The screen is cleared and enabled before the search runs, so a search that is cancelled
        /// still leaves an empty, editable screen with no status.
        /// </summary>
        private void btnPesquisarPedido_Click(object sender, EventArgs e)
        {
            LimparTela();
            HabilitarObjetosTela(true);
            ExibeStatusOS(string.Empty);
            PesquisarOrdemServico();
        }

        /// <summary>
        /// Column 0 edits the clicked row and column 1 deletes it after a Yes answer.
        /// </summary>
        private void dtgItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            { 
                // edição do item
                EditarItemGrid(e.RowIndex);
            }
            else if (e.ColumnIndex == 1)
            {
                if (MessageBox.Show("Confirma exclusão do item?", "Exclusão item", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // exclusão do item
                    ExcluirItemGrid(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the service-code box runs the same lookup as the search button.
        /// </summary>
        private void txtCodServico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarServico();
            }
        }

        /// <summary>
        /// Opens the pre-note generation form modally; after it closes, an order number on screen
        /// causes that order to be reloaded from the store, and any exception is silently ignored.
        /// </summary>
        private void btnGerarPreNota_Click(object sender, EventArgs e)
        {
            try
            {
                frmOrdemServicoGerarPreNotaServico frm = new frmOrdemServicoGerarPreNotaServico(_CodEmp, _CodUsuario, _CasasDecimais);
                frm.ShowDialog();

                if (!string.IsNullOrEmpty(txtNrOS.Text.Trim()))
                    CarregarOS();
            }
            catch { }
        }

        private void btnAprovarOS_Click(object sender, EventArgs e)
        {
            AprovarOS();
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            EnviarEmailOS();
        }
     
        /// <summary>
        /// Row index -1 is the header row, so header clicks are ignored. Column 0 deletes the
        /// product after confirmation, and column 5 opens the product search.
        /// </summary>
        private void dgvProdutos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("Confirma exclusão do produto?", "Exclusão produto", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // exclusão do item
                    ExcluirItemProduto(e.RowIndex);
                }

            }
            // A separate if rather than else-if; since the column index cannot be both 0 and 5, at
            // most one branch runs.
            if (e.ColumnIndex == 5)
            {
                try
                {
                    // Opens the product search by name with an empty filter for this company.
                    frmConsultaProdutoNome frm = new frmConsultaProdutoNome(string.Empty, _CodEmp, true);
                    frm.ShowDialog();

                    // A null sequence means nothing was chosen, and the row is left untouched.
                    if (frm._ret_seq_cod_produto != null)
                    {
                        // The chosen product's sequence, code and description are written straight
                        // into the clicked row's cells.
                        dgvProdutos["fk_seq_cod_produto", e.RowIndex].Value = frm._ret_seq_cod_produto;
                        dgvProdutos["cod_produto", e.RowIndex].Value = frm._ret_codigo;
                        dgvProdutos["desc_produto", e.RowIndex].Value = frm._ret_descricao;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Every new row gets the delete icon in cell 0 and the search icon in cell 5, the cells
        /// CellContentClick treats as buttons.
        /// </summary>
        private void dgvProdutos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            dgvProdutos.Rows[e.RowIndex].Cells[0].Value = VendaBalcao.ResourceImages.Ico_Excluir;
            dgvProdutos.Rows[e.RowIndex].Cells[5].Value = VendaBalcao.ResourceImages.Ico_Pesquisar;
        }

        /// <summary>
        /// Because DataError is handled, the grid does not show its default error dialog when a
        /// cell value cannot be formatted or parsed.
        /// </summary>
        private void dgvProdutos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Cancelling goes through the full Salvar path with Cancelado, so the same checks apply:
        /// an active cost center, at least one item and a payment condition.
        /// </summary>
        private void btnCancelarOS_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma o cancelamento da Ordem de Serviços?", "Cancelamento Ordem de Serviços", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                Salvar(StatusOS.Cancelado);
            }
        }

        // metodos utilizados na tela

        private void LimparTela()
        {
            // Resets the order header, the client and the status, and then the item fields, the
            // lists and the product grid, in that order.
            txtNrOS.Text = string.Empty;
            _Status = string.Empty;
            txtCliente.Text = string.Empty;
            cboTipoCliente.SelectedIndex = -1;
            txtCnpjCpf.Text = string.Empty;
            cboCondPagto.SelectedIndex = -1;
            _fk_cod_clie = null;
            txtDTEmissao.Text = string.Empty;
            // Salvar parses this label back into vlr_total, so the reset value is a parseable
            // number rather than empty text.
            lblTotalOS.Text = "0.00";
            txtObservacoes.Text = string.Empty;

            // Setting index 0 on an empty combo throws ArgumentOutOfRangeException; it is caught
            // so that clearing the screen goes on.
            try
            {
                cboCentroCusto.SelectedIndex = 0;
            }
            catch { }

            try
            {
                cboSubCentroCusto.SelectedIndex = 0;
            }
            catch { }

            cboBanco.SelectedIndex = 0;

            // LimparListas comes after the item fields and rebinds dtgItens to a new empty list.
            LimparItem();
            LimparListas();
            LimparGridProdutos();
        }

        /// <summary>
        /// Resets every item entry field, including the tax percentages and values, defect and
        /// service text and deduction, so the next item starts blank.
        /// </summary>
        private void LimparItem()
        {
            _IdServico = null;
            txtCodServico.Text = string.Empty;
            txtDescServico.Text = string.Empty;
            txtQtde.Text = string.Empty;
            txtUnitario.Text = string.Empty;
            txtDtOrcamento.Text = string.Empty;
            txtDtGarantia.Text = string.Empty;
            // The PIS and COFINS tax-situation combos go back to their first entry rather than to
            // no selection.
            cboSitTributPis.SelectedIndex = 0;
            cboSitTributCofins.SelectedIndex = 0;
            txtPercISS.Text = string.Empty;
            txtVlrISS.Text = string.Empty;
            txtPercPIS.Text = string.Empty;
            txtVlrPis.Text = string.Empty;
            txtPercCofins.Text = string.Empty;
            txtVlrCofins.Text = string.Empty;
            txtPercPISRet.Text = string.Empty;
            txtVlrPISRet.Text = string.Empty;
            txtPercCofinsRet.Text = string.Empty;
            txtVlrCofinsRet.Text = string.Empty;
            txtPercCSLLRet.Text = string.Empty;
            txtVlrCSLLRet.Text = string.Empty;
            txtPercIRPJRet.Text = string.Empty;
            txtVlrIRPJRet.Text = string.Empty;
            txtPercISSRet.Text = string.Empty;
            txtVlrISSRet.Text = string.Empty;
            txtPercINSSRet.Text = string.Empty;
            txtVlrINSSRet.Text = string.Empty;
            txtDefeitoEncontrado.Text = string.Empty;
            txtServicoExecutado.Text = string.Empty;
            txtVlrDeducao.Text = string.Empty;
        }

        /// <summary>
        /// Creates new lists rather than clearing the old ones, so lstOrdServicos becomes empty and
        /// Excluir finds no loaded order until CarregarOS runs again.
        /// </summary>
        private void LimparListas()
        {
            lstOrdServicos = new List<OrdemServicos>();
            lstItemServicos = new List<OrdemItemServicos>();
            lstItemProdutos = new List<OrdemItemServicosProdutos>();

            // With auto-generation off, only the columns set up in the designer appear when the
            // grid is bound to the item list.
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemServicos;
        }

        private void Novo()
        {
            LimparTela();
            cboTipoCliente.Focus();
        }

        /// <summary>
        /// Checks the header in this order (active cost center, at least one item, a payment
        /// condition), builds an OrdemServicos from the controls and the item strings, saves it,
        /// and reloads the saved order when the facade returns a numeric id.
        /// </summary>
        private void Salvar(StatusOS status)
        {
            try
            {
                // The inactive state is found only from the "(INATIVO)" text in the combo's
                // display text.
                if (cboCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    return;
                }

                if (!(lstItemServicos.Count > 0))
                {
                    MessageBox.Show("É necessário incluir itens para salvar!");
                    return;
                }

                if (cboCondPagto.SelectedValue == null)
                {
                    MessageBox.Show("É necessário informar a condição de pagamento!");
                    cboCondPagto.Focus();
                    return;
                }

                objOrdServ = new OrdemServicos();

                try
                {
                    // An empty or non-numeric order number leaves id at its default, and the parse
                    // error is ignored.
                    objOrdServ.id = int.Parse(txtNrOS.Text.Trim());
                }
                catch { }

                objOrdServ.fk_cod_emp = _CodEmp;
                objOrdServ.fk_cod_clie = _fk_cod_clie;
                // Parsed with the current culture; an unparseable emission date jumps to the outer
                // catch and nothing is saved.
                objOrdServ.dt_criacao = DateTime.Parse(txtDTEmissao.Text.Trim());
                objOrdServ.status = status.GetHashCode().ToString();
                objOrdServ.criado_por = _CodUsuario;
                objOrdServ.alterado_por = _CodUsuario;
                // The product-deduction checkbox is stored as "S" or "N".
                objOrdServ.deduzir_prod = chkDeduzirProdutos.Checked ? "S" : "N";

                try
                {
                    // A selected value of "CP" sets contra_apresentacao to "S" and leaves
                    // fk_cod_pgto unset; a value such as "12" sets fk_cod_pgto to 12.
                    if (cboCondPagto.SelectedValue.ToString() != _ContraApresentacao)
                    {
                        objOrdServ.fk_cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                    }
                    else
                    {
                        objOrdServ.contra_apresentacao = "S";
                    }
                }
                catch { }

                // Each optional field sits in its own try, so a missing bank, cost center or
                // sub-center selection leaves that one property at its default without stopping
                // the save.
                try
                {
                    objOrdServ.fk_seq_banco = int.Parse(cboBanco.SelectedValue.ToString());
                }
                catch { }

                try
                {
                    objOrdServ.fk_cod_cc = cboCentroCusto.SelectedValue.ToString();
                }
                catch { }

                try
                {
                    objOrdServ.fk_sub_cod_cc = cboSubCentroCusto.SelectedValue.ToString();
                }
                catch { }

                try
                {
                    objOrdServ.observacao = txtObservacoes.Text.Trim();
                }
                catch { }

                try
                {
                    objOrdServ.vlr_total = double.Parse(lblTotalOS.Text.Trim());
                }
                catch { }

                // The per-item data travels as 35 parallel strings, filled by reference in
                // PrepararItensInclusao; 30 of them are then copied onto relacao_* properties of
                // the order.
                string sServico = string.Empty;
                string sQtde = string.Empty;
                string sUnitario = string.Empty;
                string sDtOrcamento = string.Empty;
                string sDtGarantia = string.Empty;
                string sSitTributPis = string.Empty;
                string sSitTributCofins = string.Empty;
                string sPercPis = string.Empty;
                string sPercCofins = string.Empty;
                string sPercRetPis = string.Empty;
                string sPercRetCofins = string.Empty;
                string sPercRetCsll = string.Empty;
                string sPercRetIss = string.Empty;
                string sPercRetIrpj = string.Empty;
                string sPercRetInss = string.Empty;
                string sAuxiliar1 = string.Empty;
                string sAuxiliar2 = string.Empty;
                string sAuxiliar3 = string.Empty;
                string sAuxiliar4 = string.Empty;
                string sAuxiliar5 = string.Empty;
                string sDefeitoEncontrado = string.Empty;
                string sServicoExecutado = string.Empty;
                string sProdutos = string.Empty;
                string sDscServicos = string.Empty;
                string sPercIss = string.Empty;
                string sVlrIss = string.Empty;
                string sVlrPis = string.Empty;
                string sVlrCofins = string.Empty;
                string sVlrRetPis = string.Empty;
                string sVlrRetCofins = string.Empty;
                string sVlrRetCsll = string.Empty;
                string sVlrRetIrpj = string.Empty;
                string sVlrRetIss = string.Empty;
                string sVlrRetInss = string.Empty;
                string sVlrDeducao = string.Empty;

                // Passing by ref lets PrepararItensInclusao replace each string; the order
                // properties are assigned only after the call returns.
                PrepararItensInclusao(ref sServico, ref sQtde, ref sUnitario, ref sDtOrcamento, ref sDtGarantia,
                    ref sSitTributPis, ref sSitTributCofins, ref sPercPis, ref sPercCofins,
                    ref sPercRetPis, ref sPercRetCofins, ref sPercRetCsll, ref sPercRetIss, ref sPercRetIrpj, ref sPercRetInss,
                    ref sAuxiliar1, ref sAuxiliar2, ref sAuxiliar3, ref sAuxiliar4, ref sAuxiliar5,
                    ref sDefeitoEncontrado, ref sServicoExecutado, ref sProdutos, ref sDscServicos,
                    ref sPercIss, ref sVlrIss, ref sVlrPis, ref sVlrCofins,
                    ref sVlrRetPis, ref sVlrRetCofins, ref sVlrRetCsll, ref sVlrRetIrpj, ref sVlrRetIss, ref sVlrRetInss,
                    ref sVlrDeducao);

                objOrdServ.relacao_servico = sServico;
                objOrdServ.relacao_qtde = sQtde;
                objOrdServ.relacao_unitario = sUnitario;
                objOrdServ.relacao_dt_orcamento = sDtOrcamento;
                objOrdServ.relacao_dt_garantia = sDtGarantia;
                objOrdServ.relacao_sit_tribut_pis = sSitTributPis;
                objOrdServ.relacao_sit_tribut_cofins = sSitTributCofins;
                objOrdServ.relacao_perc_pis = sPercPis;
                objOrdServ.relacao_perc_cofins = sPercCofins;
                objOrdServ.relacao_perc_ret_pis = sPercRetPis;
                objOrdServ.relacao_perc_ret_cofins = sPercRetCofins;
                objOrdServ.relacao_perc_ret_csll = sPercRetCsll;
                objOrdServ.relacao_perc_ret_iss = sPercRetIss;
                objOrdServ.relacao_perc_ret_irpj = sPercRetIrpj;
                objOrdServ.relacao_perc_ret_inss = sPercRetInss;
                objOrdServ.relacao_defeito_encontrado = sDefeitoEncontrado;
                objOrdServ.relacao_servico_executado = sServicoExecutado;
                objOrdServ.relacao_produtos = sProdutos;
                objOrdServ.relacao_dsc_servicos = sDscServicos;
                objOrdServ.relacao_perc_iss = sPercIss;
                objOrdServ.relacao_vlr_iss = sVlrIss;
                objOrdServ.relacao_vlr_pis = sVlrPis;
                objOrdServ.relacao_vlr_cofins = sVlrCofins;
                objOrdServ.relacao_vlr_ret_pis = sVlrRetPis;
                objOrdServ.relacao_vlr_ret_cofins = sVlrRetCofins;
                objOrdServ.relacao_vlr_ret_csll = sVlrRetCsll;
                objOrdServ.relacao_vlr_ret_irpj = sVlrRetIrpj;
                objOrdServ.relacao_vlr_ret_iss = sVlrRetIss;
                objOrdServ.relacao_vlr_ret_inss = sVlrRetInss;
                objOrdServ.relacao_vlr_deducao = sVlrDeducao;

                // The facade's string reply decides what happens next: text that parses as an
                // integer is the order number to reload, other non-empty text is shown as an
                // error, and an empty reply skips the reload and goes straight to the success
                // message.
                string sRetorno = OrdemServicosFacade.Instance.SalvarOrdemServicos(objOrdServ);

                if (sRetorno != string.Empty)
                {
                    try
                    {
                        // A reply of "57", for example, puts 57 in txtNrOS, and CarregarOS then
                        // reloads that order; CarregarOS catches its own errors, so only int.Parse
                        // failures reach the catch below.
                        txtNrOS.Text = int.Parse(sRetorno).ToString();
                        CarregarOS();
                    }
                    catch
                    {
                        // The reply was not a number, so it is shown as the error text and the
                        // success message is skipped.
                        MessageBox.Show("Erro ao salvar a Ordem de Serviços: " + sRetorno, "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // The cancelled status gets its own message; any other status gets the
                // "cadastrada" success message.
                if (status == StatusOS.Cancelado)
                {
                    MessageBox.Show("Ordem de serviço cancelada com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Ordem de serviço cadastrada com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any other exception, such as a bad emission date, ends the save with this
                // message and its detail.
                MessageBox.Show("Erro ao salvar! Detalhe: " + ex.Message);
            }
        }

        private void Excluir()
        {
            try
            {
                // Only orders whose loaded status is open (StatusOS.Aberto) are deleted; this needs a prior load,
                // otherwise indexing the list throws and the catch ignores it silently.
                if (lstOrdServicos[0].status == StatusOS.Aberto.GetHashCode().ToString())
                {
                    // The screen is cleared only when the facade reports success; on failure the
                    // loaded order stays on screen.
                    if (OrdemServicosFacade.Instance.ExcluirOrdemServicos(lstOrdServicos[0]))
                    {
                        LimparTela();
                    }
                }
                else
                {
                    MessageBox.Show("", "");
                }
            }
            catch { }
        }

        private void Imprimir()
        {
            // Needs a numeric order number in txtNrOS; int.Parse throws otherwise, and nothing
            // here catches it.
            frmRelOrdemServicos frm = new frmRelOrdemServicos(_CodEmp, int.Parse(txtNrOS.Text.Trim()), false, _ModeloImpressao);
            frm.ShowDialog();
        }

        /// <summary>
        /// Looks up the order by company and the number in txtNrOS, hands the first match to the
        /// overload that fills the screen, and keeps the results in lstOrdServicos for Excluir.
        /// </summary>
        private void CarregarOS()
        {
            try
            {
                objOrdServ = new OrdemServicos();
                objOrdServ.fk_cod_emp = _CodEmp;
                // A non-numeric or empty number throws here and is reported by the catch with its
                // detail.
                objOrdServ.id = int.Parse(txtNrOS.Text.Trim());

                lstOrdServicos = OrdemServicosFacade.Instance.ListOrdemServicos(objOrdServ);

                if (lstOrdServicos.Count > 0)
                {
                    // Only the first match is shown; the list is kept in lstOrdServicos, so
                    // Excluir acts on that same record.
                    CarregarOS(lstOrdServicos[0]);
                    // The print layout menu is rebuilt after each successful load.
                    CarregarImprimirContextMenuStrip();
                }
                else
                {
                    // Reached when the query returns no order for this company and number.
                    MessageBox.Show("Não foi possível carregar a Ordem de Serviço!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar a Ordem de Serviço! Detalhe: " + ex.Message);
            }
        }
    }
}
