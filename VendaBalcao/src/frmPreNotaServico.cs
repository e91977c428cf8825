/*
 * Windows Forms screen that builds, saves and reloads a service receipt, made of a header service,
 * a grid of service items with per-item tax rates and withheld amounts, and optionally a set of
 * receivable installments. Its state lives in form fields: the item list bound to dtgItens, the
 * chosen client and header service ids, and flags for loading and for whether receivables are
 * produced. Salvar checks the header and copies the controls into a PreNotaServicos object. It
 * packs item and installment data into that object's relacao_ strings through
 * PrepararItensInclusao and PrepararDuplicatas, then passes it to PreNotaServicosFacade. A numeric
 * reply is taken as the receipt number and triggers CarregarPreNotaServico, which fetches the
 * record by company and number and refills controls, grid, totals and installments. LimparTela
 * resets everything through LimparItem and LimparListas, and Novo calls it to start a fresh
 * receipt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmPreNotaServico : Form
    {
        /// <summary>
        /// Holds the receipt headers returned by the facade on load;
        /// CarregarPreNotaServico(PreNotaServicos) replaces it with a one-element list, and
        /// LimparListas resets it to an empty list.
        /// </summary>
        List<PreNotaServicos> lstPreNotaServicos;        
        /// <summary>
        /// Service items of the receipt. LimparListas binds this exact instance to dtgItens, so any
        /// code that swaps the list must also rebind the grid. Salvar refuses to save while it is
        /// empty.
        /// </summary>
        List<PreNotaItensServicos> lstItemServicos;

        /// <summary>
        /// Service-order id and item carried by the item being edited. LimparItem resets both to 0,
        /// not null, so 0 marks no service order linked.
        /// </summary>
        private int? _IdOrdServ = 0;
        private int? _ItemOrdServ = 0;        
        /// <summary>
        /// Client key copied into fk_cod_clie on save. It is null until a client is chosen or a
        /// receipt is loaded, and LimparTela sets it back to null.
        /// </summary>
        private int? _fk_cod_clie = null;
        private int _CodEmp;
        private string _CodUsuario;
        /// <summary>
        /// Number of decimal places passed to every Utilitario formatting call, both for grid
        /// columns and for the capa and total text boxes.
        /// </summary>
        private int _CasasDecimais;
        /// <summary>
        /// Id of the service picked for the item being edited; LimparItem clears it.
        /// </summary>
        private int? _IdServico = null;
        /// <summary>
        /// Id of the header (capa) service. Salvar turns it into fk_id_servico through ToString and
        /// int.Parse, so a null here leaves fk_id_servico at its default instead of failing the
        /// save.
        /// </summary>
        private int? _IdServicoCapa = null;        
        /// <summary>
        /// Value in cboCondPagto that stands for payment against presentation. Salvar maps it to
        /// contra_apresentacao = "S" instead of a payment-condition key, and loading maps "S" back
        /// to this value.
        /// </summary>
        private string _ContraApresentacao = "CP";
        /// <summary>
        /// Reused for two jobs: the object sent to the facade on save, and the company-plus-number
        /// filter on load. Each of those paths creates a new instance first.
        /// </summary>
        private PreNotaServicos objPreNotaServ;
        private PreNotaItensServicos objItemPreNotaServ;                
        /// <summary>
        /// Status text of the loaded receipt. It is set on load and cleared by LimparTela, so it
        /// stays empty while a new receipt is being typed.
        /// </summary>
        private string _Status = string.Empty;
        /// <summary>
        /// True only while CarregarPreNotaServico(PreNotaServicos) is filling the controls; it is
        /// reset to false at the end of that load.
        /// </summary>
        private bool _edita = false;
        /// <summary>
        /// Starts true and is turned off in the constructor when GerarContasReceber() says no
        /// receivables are produced. Salvar then skips PrepararDuplicatas and stores "0" in the
        /// three installment strings.
        /// </summary>
        private bool _gerarContasReceber = true;

        private Button btnPesquisarPreNota;
        private Button btnCadastrarPreNota;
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
        private TextBox txtNrPreNota;
        private Label lblEmissaoValidade;
        private Label label3;
        private MaskedTextBox txtCnpjCpf;
        private TabControl tbcItens;
        private TabPage tabDados;
        private TextBox txtDescServico;
        private TextBox txtUnitarioItem;
        private TextBox txtQtdeItem;
        private Button btnIncluirServico;
        private Button btnAdicionarItem;
        private Label label19;
        private Button btnPesqServico;
        private Label label20;
        private Label label21;
        private DataGridView dtgItens;
        private Button btnSalvar;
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
        private TextBox txtPercPIS;
        private Label label51;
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
        private Label lblTotalItens;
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
        private BindingSource bindSrcProdutos;
        private Button btnCancelarPreNota;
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
        private TextBox txtDescServCapa;
        private Label label5;
        private TextBox txtCodServCapa;
        private Label label4;
        private Button btnIncluirServCapa;
        private Button btnPesqServCapa;
        private Button btnPesqSitTributCofins;
        private TextBox txtSitTributCofins;
        private Button btnPesqSitTributPIS;
        private TextBox txtSitTributPIS;
        private Label label6;
        private Label label17;
        private Label label33;
        private TextBox txtTotalPreNota;
        private GroupBox grpDuplicatas;
        private Button btnCalcularDuplicatas;
        private Label lblTotalDuplicatas;
        private Label label27;
        private DataGridView dtgDuplicatas;
        private DataGridViewTextBoxColumn numr_dupl;
        private DataGridViewTextBoxColumn parcela_lancto;
        private DataGridViewTextBoxColumn dt_vencto;
        private DataGridViewTextBoxColumn vlr_parcela;
        private DataGridViewTextBoxColumn cod_dupl;
        private DataGridViewTextBoxColumn qtde_parcelas;
        private TextBox txtUnitarioCapa;
        private TextBox txtQtdeCapa;
        private Label label31;
        private Label label34;
        private Button btnImprimir;
        private Button btnEnviarEmail;
        private TextBox txtVlrDeducao;
        private Label lblDeducao;
        private DataGridViewImageColumn edita;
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
        private DataGridViewTextBoxColumn vlr_produtos;
        private TextBox txtVlrProdutos;
        private Label label35;
        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// The three arguments are kept in fields before any combo or grid formatting runs, because
        /// the bank combo and the value formatting read _CodEmp and _CasasDecimais. The screen
        /// starts with its objects disabled through HabilitarObjetosTela(false). When
        /// GerarContasReceber() returns false, the installment group is disabled and
        /// _gerarContasReceber records that for Salvar.
        /// </summary>
        public frmPreNotaServico(int iCodEmp, string sCodUsuario, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodUsuario = sCodUsuario;
            _CasasDecimais = iCasasDecimais;
            lblStatus.Text = string.Empty;
            Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);
            Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);
            // Applies the decimal setting to the unit and total columns of the items grid and to
            // the installment value column, so loaded values show with _CasasDecimais places.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, "unitario", "total");
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgDuplicatas, "vlr_parcela");
            // Both totals start as zero formatted with the configured decimals rather than as
            // blank labels.
            lblTotalItens.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0.00);
            lblTotalDuplicatas.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0.00);
            HabilitarObjetosTela(false);
            if (!GerarContasReceber())
            {
                grpDuplicatas.Enabled = false;
                _gerarContasReceber = false;
            }
        }

        /// <summary>
        /// Resets the header fields, then calls LimparItem and LimparListas. The lists are rebuilt,
        /// so the grid is rebound to a new empty item list and no old items survive into the next
        /// save.
        /// </summary>
        private void LimparTela()
        {
            txtNrPreNota.Text = string.Empty;            
            _Status = string.Empty;
            txtCliente.Text = string.Empty;

            cboTipoCliente.SelectedIndex = -1;
            txtCliente.Text = string.Empty;
            txtCnpjCpf.Text = string.Empty;
            cboCondPagto.SelectedIndex = -1;
            _fk_cod_clie = null;

            txtDTEmissao.Text = string.Empty;
            // Blanking the label and then writing a formatted zero leaves the items total showing
            // zero with the configured decimals, the same as the constructor.
            lblTotalItens.Text = string.Empty;
            lblTotalItens.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0.00);
            txtTotalPreNota.Text = string.Empty;
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException when the combo has no
            // entries. The empty catch then leaves the cost-center combo unselected instead of
            // stopping the clear.
            try
            {
                cboCentroCusto.SelectedIndex = 0;
            }
            catch
            {               
            }
            // The sub cost-center combo is filled only after a cost center is chosen (see the load
            // path), so it may be empty here. The empty catch keeps LimparTela running in that
            // case.
            try
            {                
                cboSubCentroCusto.SelectedIndex = 0;
            }
            catch
            {                
            }
            cboBanco.SelectedIndex = 0;
           
            txtCodServCapa.Text = string.Empty;
            txtDescServCapa.Text = string.Empty;
            txtQtdeCapa.Text = string.Empty;
            txtUnitarioCapa.Text = string.Empty;
         

            LimparItem();
            LimparListas();
        }
       
        /// <summary>
        /// Clears the item entry area, including every PIS, COFINS, ISS and withholding rate and
        /// value box, the defect and work-done texts, and the deduction and products values. It
        /// also unlinks the service order by setting both ids back to 0.
        /// </summary>
        private void LimparItem()
        {            
            _IdServico = null;
            txtCodServico.Text = string.Empty;
            txtDescServico.Text = string.Empty;
            txtQtdeItem.Text = string.Empty;
            txtUnitarioItem.Text = string.Empty;
            txtDtOrcamento.Text = string.Empty;
            txtDtGarantia.Text = string.Empty;
            txtObservacoes.Text = string.Empty;

            txtSitTributPIS.Text = string.Empty;            
            txtSitTributCofins.Text = string.Empty;            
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
            txtVlrProdutos.Text = string.Empty;

            _IdOrdServ = 0;
            _ItemOrdServ = 0;      
        }

        /// <summary>
        /// Creates fresh lists and binds the items grid to the new item list. AutoGenerateColumns
        /// is switched off before the DataSource is set, so only the columns already defined on
        /// dtgItens appear, not one per property of PreNotaItensServicos.
        /// </summary>
        private void LimparListas()
        {                        
            lstPreNotaServicos = new List<PreNotaServicos>();            
            lstItemServicos = new List<PreNotaItensServicos>();
            
            dtgItens.AutoGenerateColumns = false;            
            dtgItens.DataSource = lstItemServicos;
        }

        /// <summary>
        /// Starts a new receipt. Focus goes to the client-type combo, which sets the CPF or CNPJ
        /// mask used for the client document.
        /// </summary>
        private void Novo()
        {
            LimparTela();
            cboTipoCliente.Focus();
        }

        /// <summary>
        /// Order matters here: checks that need no parsing run first, then the header object is
        /// filled, then the capa checks run, and only then are item and installment strings built
        /// and sent. Any early return leaves the database untouched. The status argument is stored
        /// as its integer value in text form, so StatusPreNS.Cancelada goes through this same save
        /// path.
        /// </summary>
        private void Salvar(StatusPreNS status)
        {
            try
            {
                // The cost-center combo text carries an "(INATIVO)" marker for inactive centers,
                // and saving is blocked while one of those is selected.
                if (cboCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    return;
                }

                if (lstItemServicos.Count < 1)
                {
                    MessageBox.Show("É necessário incluir itens para salvar!", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (cboCondPagto.SelectedValue == null)
                {
                    MessageBox.Show("É necessário informar a condição de pagamento!", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboCondPagto.Focus();
                    return;
                }                

                // An empty or non-numeric receipt number makes int.Parse throw, and the empty
                // catch leaves id at its default. A new receipt is therefore sent without a
                // number, while a loaded one keeps its number for the update.
                objPreNotaServ = new PreNotaServicos();
                try
                {
                    objPreNotaServ.id = int.Parse(txtNrPreNota.Text.Trim());
                }
                catch { }
                objPreNotaServ.fk_cod_emp = _CodEmp;
                objPreNotaServ.fk_cod_clie = _fk_cod_clie;                
                // Unlike the nearby optional fields, an unparsable issue date is not caught
                // locally. The outer catch reports it and nothing is saved.
                objPreNotaServ.dt_criacao = DateTime.Parse(txtDTEmissao.Text.Trim());
                objPreNotaServ.status = ((int)status).ToString();
                objPreNotaServ.criado_por = _CodUsuario;
                objPreNotaServ.alterado_por = _CodUsuario;
                try
                {
                    // The selected value is either a payment-condition key or the "CP" marker.
                    // Example: "3" gives fk_cod_pgto = 3, and "CP" gives contra_apresentacao = "S"
                    // with fk_cod_pgto left unset.
                    if (cboCondPagto.SelectedValue.ToString() != _ContraApresentacao)
                    {
                        objPreNotaServ.fk_cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                    }
                    else
                    {
                        objPreNotaServ.contra_apresentacao = "S";
                    }
                }
                catch { }
                // Bank, cost center, sub cost center, notes and total are optional. Each sits in
                // its own empty catch, so a missing selection or an unparsable value leaves that
                // property at its default without stopping the save.
                try
                {
                    objPreNotaServ.fk_seq_banco = int.Parse(cboBanco.SelectedValue.ToString());
                }
                catch { }
                try
                {
                    objPreNotaServ.fk_cod_cc = cboCentroCusto.SelectedValue.ToString();
                }
                catch { }
                try
                {
                    objPreNotaServ.fk_sub_cod_cc = cboSubCentroCusto.SelectedValue.ToString();
                }
                catch { }
                try
                {
                    // Blank notes are stored as null rather than as an empty string; the header
                    // service description two steps below follows the same rule.
                    objPreNotaServ.observacao = string.IsNullOrEmpty(txtObservacoes.Text.Trim()) ? null : txtObservacoes.Text.Trim();
                }
                catch { }
                try
                {
                    objPreNotaServ.vlr_total = double.Parse(txtTotalPreNota.Text.Trim());
                }
                catch { }

                try
                {
                    objPreNotaServ.fk_id_servico = int.Parse(_IdServicoCapa.ToString());
                }
                catch { }
                
                objPreNotaServ.desc_servico = (string.IsNullOrEmpty(txtDescServCapa.Text.Trim()) ? null : txtDescServCapa.Text.Trim());
               
                // The capa service code and description are demanded only when the items grid
                // shows more than one row. With a single row the receipt can be saved without
                // them.
                if (dtgItens.Rows.Count > 1)
                {
                    if (string.IsNullOrEmpty(txtCodServCapa.Text) || string.IsNullOrEmpty(txtDescServCapa.Text))
                    {
                        MessageBox.Show("Capa do Serviço não foi informada!", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCodServCapa.Focus();
                        return;
                    }
                }
                // The capa quantity and unit price must parse as numbers. Unlike the optional
                // fields, a failure here shows a message, focuses the box and aborts the save.
                try
                {
                    objPreNotaServ.qtde = double.Parse(txtQtdeCapa.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Quantidade do serviço informada na capa é inválida!", "Atenção...",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQtdeCapa.Focus();
                    return;                    
                }
                try
                {
                    objPreNotaServ.unitario = double.Parse(txtUnitarioCapa.Text.Trim());
                }
                catch 
                {
                   MessageBox.Show("Valor unitário do serviço informado na capa é inválido!", "Atenção...",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUnitarioCapa.Focus();
                    return;                    
                }
                



                // Each string receives one relacao_ field for the whole item list.
                // PrepararItensInclusao fills them through ref, in the same order as the relacao_
                // assignments that follow, and those assignments must stay paired with the
                // matching variable.
                string sIdServico = string.Empty;
                string sDescServico = string.Empty;
                string sQtde = string.Empty;
                string sUnitario = string.Empty;
                string sdt_orcamento = string.Empty;
                string sdt_garantia = string.Empty;
                string ssit_tribut_pis = string.Empty;
                string ssit_tribut_cofins = string.Empty;
                string sperc_pis = string.Empty;
                string svlr_pis = string.Empty;
                string sperc_cofins = string.Empty;
                string svlr_cofins = string.Empty;
                string sperc_iss = string.Empty;
                string svlr_iss = string.Empty;
                string sperc_ret_pis = string.Empty;
                string svlr_ret_pis = string.Empty;
                string sperc_ret_cofins = string.Empty;
                string svlr_ret_cofins = string.Empty;
                string sperc_ret_csll = string.Empty;
                string svlr_ret_csll = string.Empty;
                string sperc_ret_irpj = string.Empty;
                string svlr_ret_irpj = string.Empty;
                string sperc_ret_iss = string.Empty;
                string svlr_ret_iss = string.Empty;
                string sperc_ret_inss = string.Empty;
                string svlr_ret_inss = string.Empty;
                string sdefeito_encontrado = string.Empty;
                string sservico_executado = string.Empty;
                string sfk_id_ord_serv = string.Empty;
                string sfk_item_ord_serv = string.Empty;
                string svalor_deducao = string.Empty;
                string svalor_produtos = string.Empty;

                PrepararItensInclusao(ref sIdServico, ref sDescServico, ref sQtde, ref sUnitario, ref sdt_orcamento, ref sdt_garantia, ref ssit_tribut_pis, ref ssit_tribut_cofins, ref sperc_pis
                    , ref svlr_pis, ref sperc_cofins, ref svlr_cofins, ref sperc_iss, ref svlr_iss, ref sperc_ret_pis, ref svlr_ret_pis, ref sperc_ret_cofins, ref svlr_ret_cofins, ref sperc_ret_csll, ref svlr_ret_csll
                    , ref sperc_ret_irpj, ref svlr_ret_irpj, ref sperc_ret_iss, ref svlr_ret_iss, ref sperc_ret_inss, ref svlr_ret_inss, ref sdefeito_encontrado, ref sservico_executado, ref sfk_id_ord_serv 
                    , ref sfk_item_ord_serv, ref svalor_deducao, ref svalor_produtos);

                objPreNotaServ.relacao_fk_id_servico = sIdServico;
                objPreNotaServ.relacao_desc_servico = sDescServico;
                objPreNotaServ.relacao_qtde = sQtde;
                objPreNotaServ.relacao_unitario = sUnitario;
                objPreNotaServ.relacao_dt_orcamento = sdt_orcamento;
                objPreNotaServ.relacao_dt_garantia = sdt_garantia;
                objPreNotaServ.relacao_sit_tribut_pis = ssit_tribut_pis;
                objPreNotaServ.relacao_sit_tribut_cofins = ssit_tribut_cofins;
                objPreNotaServ.relacao_perc_pis = sperc_pis;
                objPreNotaServ.relacao_vlr_pis = svlr_pis;
                objPreNotaServ.relacao_perc_cofins = sperc_cofins;
                objPreNotaServ.relacao_vlr_cofins = svlr_cofins;
                objPreNotaServ.relacao_perc_iss = sperc_iss;
                objPreNotaServ.relacao_vlr_iss = svlr_iss;
                objPreNotaServ.relacao_perc_ret_pis = sperc_ret_pis;
                objPreNotaServ.relacao_vlr_ret_pis = svlr_ret_pis;
                objPreNotaServ.relacao_perc_ret_cofins = sperc_ret_cofins;
                objPreNotaServ.relacao_vlr_ret_cofins = svlr_ret_cofins;
                objPreNotaServ.relacao_perc_ret_csll = sperc_ret_csll;
                objPreNotaServ.relacao_vlr_ret_csll = svlr_ret_csll;
                objPreNotaServ.relacao_perc_ret_irpj = sperc_ret_irpj;
                objPreNotaServ.relacao_vlr_ret_irpj = svlr_ret_irpj;
                objPreNotaServ.relacao_perc_ret_iss = sperc_ret_iss;
                objPreNotaServ.relacao_vlr_ret_iss = svlr_ret_iss;
                objPreNotaServ.relacao_perc_ret_inss = sperc_ret_inss;
                objPreNotaServ.relacao_vlr_ret_inss = svlr_ret_inss;
                objPreNotaServ.relacao_defeito_encontrado = sdefeito_encontrado;
                objPreNotaServ.relacao_servico_executado = sservico_executado;
                objPreNotaServ.relacao_fk_id_ord_serv = sfk_id_ord_serv;
                objPreNotaServ.relacao_fk_item_ord_serv = sfk_item_ord_serv;
                objPreNotaServ.relacao_vlr_deducao = svalor_deducao;
                objPreNotaServ.relacao_vlr_produtos = svalor_produtos;

                
                //------------------------------------
                // DUPLICATAS A RECEBER
                //------------------------------------
                string sRelDuplicatas = string.Empty;
                string sRelValoresDupl = string.Empty;
                string sRelVenctosDupl = string.Empty;
                // When receivables are enabled, PrepararDuplicatas builds the installment numbers,
                // values and due dates, and a false return aborts the save before anything is
                // sent. When receivables are off, or nothing was produced, each string is stored
                // as "0".
                if (_gerarContasReceber)
                {
                    if (!PrepararDuplicatas(ref sRelDuplicatas, ref sRelValoresDupl, ref sRelVenctosDupl)) return;
                }
                objPreNotaServ.relacao_duplicatas = string.IsNullOrEmpty(sRelDuplicatas) ? "0" : sRelDuplicatas;
                objPreNotaServ.relacao_valores_dupl = string.IsNullOrEmpty(sRelValoresDupl) ? "0" : sRelValoresDupl;
                objPreNotaServ.relacao_venctos_dupl = string.IsNullOrEmpty(sRelVenctosDupl) ? "0" : sRelVenctosDupl;
                //------------------------------------
                

                string sRetorno = PreNotaServicosFacade.Instance.SalvarPreNotaServicos(objPreNotaServ);                

                // The facade replies with text. A numeric reply is the receipt number: it is
                // written to txtNrPreNota and the receipt is reloaded, so the screen shows what
                // was stored. A non-numeric reply is treated as an error message, shown with the
                // text, and the success message is skipped.
                if (sRetorno != string.Empty)
                {
                    bool bNovo = txtNrPreNota.Text.Trim() == string.Empty;
                    try
                    {
                        txtNrPreNota.Text = int.Parse(sRetorno).ToString();
                        CarregarPreNotaServico();
                    }
                    catch
                    {
                        MessageBox.Show("Erro ao salvar o Recibo de Serviços: " + sRetorno, "Informação...",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // For the cancelled status only the message differs, and the same save path
                // stores it.
                if (status == StatusPreNS.Cancelada)
                {
                    MessageBox.Show("Recibo de serviço cancelado com sucesso!", "Informação...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Recibo de serviço cadastrado com sucesso!", "Informação...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Reached by any exception not caught locally, such as a bad issue date, a failure
                // inside the preparation helpers, or a failure thrown by the facade.
                MessageBox.Show("Erro ao salvar! Detalhe: " + ex.Message, "Atenção...", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {

        }

        /// <summary>
        /// Loads the receipt whose number is in txtNrPreNota for the current company. A non-numeric
        /// number throws in int.Parse and ends in the error message. An empty result gives the
        /// warning, and otherwise the first record returned is shown through the overload.
        /// </summary>
        private void CarregarPreNotaServico()
        {
            try
            {
                objPreNotaServ = new PreNotaServicos();
                objPreNotaServ.fk_cod_emp = _CodEmp;
                objPreNotaServ.id = int.Parse(txtNrPreNota.Text.Trim());
                lstPreNotaServicos = PreNotaServicosFacade.Instance.ListPreNotaServicos(objPreNotaServ);
                if (lstPreNotaServicos.Count > 0)
                {                                        
                    CarregarPreNotaServico(lstPreNotaServicos[0]);
                }
                else
                {
                    MessageBox.Show("Não foi possível carregar o Recibo de Serviço!", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o Recibo de Serviço! Detalhe: " + ex.Message, "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The parameter hides the objPreNotaServ field, so inside this method every use refers to
        /// the record being shown. It is wrapped in a fresh one-element list, so later reads of
        /// lstPreNotaServicos[0] refer to this record. _edita stays true while the controls are
        /// filled and goes back to false once installments are loaded.
        /// </summary>
        private void CarregarPreNotaServico(PreNotaServicos objPreNotaServ)
        {
            try
            {
                lstPreNotaServicos = new List<PreNotaServicos>();
                lstPreNotaServicos.Add(objPreNotaServ);
                if (lstPreNotaServicos.Count > 0)
                {
                    _edita = true;
                    ExibeStatus(lstPreNotaServicos[0].status);
                    txtDTEmissao.Text = lstPreNotaServicos[0].dt_criacao.ToShortDateString();                   
                    _Status = lstPreNotaServicos[0].status;                    
                    
                    txtCliente.Text = lstPreNotaServicos[0].nome_cliente;
                    _fk_cod_clie = lstPreNotaServicos[0].fk_cod_clie;
                    try
                    {
                        txtCliente.Text = lstPreNotaServicos[0].nome_cliente.ToString();
                    }
                    catch { }
                    // The client document is classified by its length after removing "." and "-".
                    // For example, "123.456.789-09" becomes "12345678909", which has length 11 and
                    // gives the CPF mask and type index 0. "12.345.678/0001-90" keeps its "/" and
                    // becomes length 15, which gives the CNPJ mask and type index 1. Below 11
                    // characters, neither the mask nor the type is changed.
                    if (lstPreNotaServicos[0].cpf_cnpj_clie.ToString().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        // In a MaskedTextBox, "," and "/" are the culture's thousands and date
                        // separators, so under a Brazilian culture these masks show as dots and
                        // slashes. The mask is set before the text so the document is laid onto
                        // the right pattern.
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                        cboTipoCliente.SelectedIndex = 1;
                    }
                    else if (lstPreNotaServicos[0].cpf_cnpj_clie.ToString().Replace(".", "").Replace("-", "").Length == 11)
                    {
                        txtCnpjCpf.Mask = "000,000,000-00";
                        cboTipoCliente.SelectedIndex = 0;
                    }


                    txtCnpjCpf.Text = lstPreNotaServicos[0].cpf_cnpj_clie;
                    try
                    {
                        // Reverses the mapping done in Salvar: "S" selects the "CP" marker, and
                        // any other value selects the payment condition by its key as text. If
                        // that assignment throws, the catch clears the selection.
                        if (lstPreNotaServicos[0].contra_apresentacao != "S")
                        {
                            cboCondPagto.SelectedValue = lstPreNotaServicos[0].fk_cod_pgto.ToString();
                        }
                        else
                        {
                            cboCondPagto.SelectedValue = _ContraApresentacao;
                        }
                    }
                    catch
                    {
                        cboCondPagto.SelectedIndex = -1;
                    }
                    try
                    {
                        cboBanco.SelectedValue = lstPreNotaServicos[0].fk_seq_banco;
                    }
                    catch { }
                    try
                    {
                        // The sub cost-center combo is refilled for the cost center just selected,
                        // and only then is the stored sub center selected. Selecting it before the
                        // refill would look in the wrong list.
                        cboCentroCusto.SelectedValue = lstPreNotaServicos[0].fk_cod_cc;
                        Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
                        cboSubCentroCusto.SelectedValue = lstPreNotaServicos[0].fk_sub_cod_cc;
                    }
                    catch { }



                  
                    // Restores the header service. Its id goes back into _IdServicoCapa, so a
                    // later save sends the same fk_id_servico.
                    _IdServicoCapa = lstPreNotaServicos[0].fk_id_servico;
                    txtCodServCapa.Text = lstPreNotaServicos[0].cod_servico;
                    txtDescServCapa.Text = lstPreNotaServicos[0].desc_servico;
                    try
                    {
                        // Quantity, unit price and total are shown with the configured decimals.
                        // Each assignment is in its own try, so a failure in one leaves that box
                        // as it was without stopping the load.
                        txtQtdeCapa.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstPreNotaServicos[0].qtde);
                    }
                    catch { }
                    try
                    {
                        txtUnitarioCapa.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstPreNotaServicos[0].unitario);
                    }
                    catch { }
                    try
                    {
                        txtTotalPreNota.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstPreNotaServicos[0].vlr_total);
                    }
                    catch { }

                    txtObservacoes.Text = lstPreNotaServicos[0].observacao;

                    // Items are loaded into the grid before TotalizarGrid, which then sums them.
                    // Installments are loaded last, using the id of the record being shown.
                    CarregarGridItens();
                    TotalizarGrid();                    
                    CarregarDuplicatas(lstPreNotaServicos[0].id);
                    _edita = false;
                }
                else
                {
                    MessageBox.Show("Não foi possível carregar o Recibo de Serviço!", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o Recibo de Serviço! Detalhe: " + ex.Message, "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }                
    }
}
