/*
 * Lets the user enter a service invoice on a Windows Forms screen: the client, payment condition,
 * cost centre, one service line with its tax rates and amounts, and the instalment grid. It then
 * hands the result to NotaServicosFacade for saving. Most event handlers only delegate; quantity,
 * unit-price and retention changes rerun the tax, total and instalment calculations in a fixed
 * order. Handlers share form-level state: the selected client code, the selected service id, the
 * record lists reset by LimparListas, and the company list loaded once in the constructor. Salvar
 * reads lstEmpresa[0] and, when re-saving an existing record, lstNFServicos[0].
 */
using System;
using System.Net.Http;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DrasaZa.business;
using DrasaZa.controller;
using UniNFeLibrary;
using System.Management;
using UniNFSeLibrary;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
namespace VendaBalcao
{
    public partial class frmNfServicos_New : Form
    {
        /// <summary>
        /// Emptied by LimparListas; Salvar reads the first element's status when an already
        /// numbered record is saved again.
        /// </summary>
        private List<NotaServicos> lstNFServicos;
        private List<NotaServicoItens> lstItemServicos;

        /// <summary>
        /// Replaced with a new instance on every Salvar call, so no values carry over from an
        /// earlier save.
        /// </summary>
        private NotaServicos objNFServ;
        private NotaServicoItens objItemNFServ;

        /// <summary>
        /// Null means no client is selected; LimparTela sets it back to null, and
        /// btnIncluirCliente_Click turns null into 0 before passing it on.
        /// </summary>
        private int? _fk_cod_clie = null;
        private int _CodEmp;
        private string _CodUsuario;
        private int _CasasDecimais;
        /// <summary>
        /// Reset to null by LimparItem; Salvar stores its ToString() in relacao_servico, and a null
        /// nullable int gives an empty string there rather than an exception.
        /// </summary>
        private int? _IdServico = null;
        private string _Caminho_e_NomeArqGerado;
        private string _cnpj_emp;
        /// <summary>
        /// Payment-condition combo value that means payment on presentation. Salvar compares
        /// SelectedValue with it to choose between a numeric condition code and the
        /// contra_apresentacao flag.
        /// </summary>
        private string _ContraApresentacao = "CP";
        private string _observacao_cc = "";
        private int _Tipo_Amb;
        /// <summary>
        /// Loaded once from the company code; Salvar indexes element 0 for the Simples tax
        /// percentage and the municipality code, so at least one match is expected.
        /// </summary>
        private List<Empresa> lstEmpresa;
        /// <summary>
        /// Stores the company, user, decimal places and CNPJ context, clears the status labels, and
        /// fills the cost-centre and payment combos. It defaults the emission date to today and the
        /// client type to index 0, the CPF choice in cboTipoCliente_SelectedValueChanged.
        /// </summary>
        public frmNfServicos_New(int iCodEmp, String sCodUsuario, int iCasasDecimais, string sCNPJ)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodUsuario = sCodUsuario;
            _CasasDecimais = iCasasDecimais;
            _cnpj_emp = sCNPJ;
            lblStatus.Text = String.Empty;
            lblProtocoloRps.Text = String.Empty;
            btnCopiarNF.Visible = false;
            Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);
            Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            txtDTEmissao.Text = DateTime.Now.ToShortDateString();
            cboTipoCliente.SelectedIndex = 0;
            lstEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = _CodEmp });
        }

        /// <summary>
        /// The sub-cost-centre combo is refilled for the newly chosen cost centre before the site
        /// data is loaded.
        /// </summary>
        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
            carregarDadosObra();
        }

        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            Pesquisar_Cliente();
        }

        /// <summary>
        /// Looks up clients matching the typed CPF/CNPJ and trade name. With no match, the client
        /// form opens pre-filled with the typed name, document and current client code; with
        /// matches, it opens blank. Any exception ends in a generic error message.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cliente objClie = new Cliente();
                objClie.cpf_cnpj_clie = txtCnpjCpf.Text;
                objClie.nome_fant_clie = txtCliente.Text;
                string sNome = txtCliente.Text;
                string sCgc = txtCnpjCpf.Text;
                List<Cliente> lstClie = ClienteFacade.Instance.ListCliente(objClie);
                if (lstClie.Count == 0)
                {
                    if (!_fk_cod_clie.HasValue)
                        _fk_cod_clie = 0;
                    // After the HasValue check above the value is set, so parsing its text (0 when
                    // no client was chosen) cannot fail.
                    frmCliente frm = new frmCliente(_CodEmp, sNome, _CasasDecimais, sCgc, _CodUsuario, int.Parse(_fk_cod_clie.ToString()));
                    frm.ShowDialog();
                }
                else
                {
                    frmCliente frm = new frmCliente(_CodEmp, _CodUsuario, _CasasDecimais);
                    frm.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de clientes!", "Erro");
            }
        }

        private void btnIncluirCondPagto_Click(object sender, EventArgs e)
        {
            try
            {
                frmCondicaoPagamento frm = new frmCondicaoPagamento(_CodEmp, _CodUsuario);
                frm.ShowDialog();
                // Refilled after the dialog closes so conditions created there appear in the
                // combo.
                Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de condição de pagamento!", "Erro");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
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
        /// LimparTela empties the emission date, so it is set back to today here before the Aberto
        /// status is shown.
        /// </summary>
        private void btnCadastrarPV_Click(object sender, EventArgs e)
        {
            LimparTela();
            txtDTEmissao.Text = DateTime.Now.ToShortDateString();
            ExibeStatusOS(StatusOS.Aberto.GetHashCode().ToString());
            txtCliente.Focus();
        }

        private void btnPesquisarPedido_Click(object sender, EventArgs e)
        {
            // The screen is cleared first so fields of the previous record don't mix with the one
            // found.
            LimparTela();
            PesquisarNotaServico();
        }

        private void txtCodServico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarServico();
            }
        }

        private void btnEnviarNFE_Click(object sender, EventArgs e)
        {
            EnviarNFServico();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            CancelarNota();
        }

        /// <summary>
        /// Same four-step sequence as txtUnitario_Leave: taxes, then invoice total, then
        /// instalments, then their sum.
        /// </summary>
        private void txtQtde_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
            TotalizarNF();
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void txtUnitario_Leave(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "0" makes an empty field parse as 0, e.g. "" becomes "0" and "12"
                // becomes "012", i.e. 12. Text that still fails to parse clears the field, and the
                // calculations below run anyway.
                txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(2, double.Parse("0" + txtUnitario.Text));
            }
            catch
            {
                txtUnitario.Text = String.Empty;
            }
            CalcularImpostos();
            TotalizarNF();
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void cboCondPagto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the instalments are rebuilt here; unlike btnCalcularDuplicatas_Click, their sum
            // is not recalculated.
            CalcularDuplicatas();
            txtCodServico.Focus();
        }

        private void btnCalcularDuplicatas_Click(object sender, EventArgs e)
        {
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void chkReterImpostos_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling retention changes the totals, so totals and instalments are rebuilt; taxes
            // are not recalculated.
            TotalizarNF();
            CalcularDuplicatas();
        }

        private void dtgDuplicatas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every data binding, so each rebinding of the instalment grid reapplies
            // the row formatting based on these three columns.
            foreach (DataGridViewRow row in dtgDuplicatas.Rows)
            {
                FormatarGridParcelas(row, "parcela_lancto", "cod_dupl", "qtde_parcelas");
            }
        }

        private void txtSitTributPIS_Leave(object sender, EventArgs e)
        {
            // The PIS situation lookup runs both on leaving the field and, via the handler below,
            // on every keystroke.
            Pesquisar_ST_PIS();
        }

        private void txtSitTributPIS_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS();
        }

        private void btnPesqSitTributPIS_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS_form();
        }

        private void txtSitTributCofins_Leave(object sender, EventArgs e)
        {
            // Same pattern as PIS: lookup on leave and on each text change.
            Pesquisar_ST_COFINS();
        }

        private void txtSitTributCofins_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS();
        }

        private void btnPesqSitTributCofins_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS_form();
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_Cliente();
            }
        }

        private void txtPercPIS_Leave(object sender, EventArgs e)
        {
            // Changing any rate field recalculates the taxes only; totals and instalments are not
            // rebuilt from these handlers.
            CalcularImpostos();
        }

        private void txtPercCofins_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercISS_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercPISRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercCofinsRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercCSLLRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercIRPJRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercISSRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercINSSRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void btnCalcularImpostos_Click(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void dtgDuplicatas_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dtgDuplicatas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Editing an instalment cell only refreshes the instalment sum, so manual changes to
            // amounts are kept.
            CalcularTotalDuplicatas();
        }

        private void txtCnpjCpf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_Cliente();
            }
        }

        private void cboTipoCliente_SelectedValueChanged(object sender, EventArgs e)
        {
            // The name and document are cleared because a document typed under one mask does not
            // fit the other.
            txtCliente.Text = String.Empty;
            txtCnpjCpf.Text = String.Empty;
            if (cboTipoCliente.SelectedIndex == 0)
            {
                // Index 0 is a person: the mask has 11 required digits (CPF).
                txtCnpjCpf.Mask = "000,000,000-00";
                txtCliente.Focus();
            }
            else
            {
                // Any other index is a company: the mask has 14 required digits (CNPJ).
                txtCnpjCpf.Mask = "00,000,000/0000-00";
                txtCliente.Focus();
            }
        }

        private void btnAtualizarStatus_Click(object sender, EventArgs e)
        {
            AtualizarNFServico();
        }

        #region Metodos

        /// <summary>
        /// Returns the whole form to an empty state, including the client code, the service line
        /// (LimparItem), the record lists and the instalment grid.
        /// </summary>
        private void LimparTela()
        {
            txtNrNF.Text = String.Empty;
            txtNrNFSe.Text = String.Empty;
            txtCliente.Text = String.Empty;
            cboTipoCliente.SelectedIndex = 0;
            txtCliente.Text = String.Empty;
            txtCnpjCpf.Text = String.Empty;
            txtRazao_Social.Text = String.Empty;
            // -1 leaves the payment combo with no selection.
            cboCondPagto.SelectedIndex = -1;
            _fk_cod_clie = null;
            txtDTEmissao.Text = string.Empty;
            lblProtocoloRps.Text = String.Empty;
            btnCopiarNF.Visible = false;

            txtVlrDeducao.Text = String.Empty;
            txtVlrProdutos.Text = String.Empty;

            // Setting index 0 throws when the combo has no items, so the failure is ignored and
            // the combo stays as it is.
            try { cboCentroCusto.SelectedIndex = 0; }
            catch { }
            try { cboSubCentroCusto.SelectedIndex = 0; }
            catch { }

            txtCodART.Text = String.Empty;
            txtCodObra.Text = String.Empty;
            txtVlrDescIncondic.Text = String.Empty;

            LimparItem();
            LimparListas();
            LimparGridDuplicatas();
        }

        /// <summary>
        /// Clears only the service line: the service id, description, quantity, price, dates, the
        /// PIS/COFINS situation codes and every rate and amount field, including retentions.
        /// </summary>
        private void LimparItem()
        {
            chkCalculoManual.Checked = false;
            _IdServico = null;
            txtCodServico.Text = String.Empty;
            txtDescServico.Text = String.Empty;
            txtQtde.Text = String.Empty;
            txtUnitario.Text = String.Empty;
            txtDtOrcamento.Text = String.Empty;
            txtDtGarantia.Text = String.Empty;
            txtObservacoes.Text = String.Empty;
            txtSitTributPIS.Text = String.Empty;
            txtSitTributCofins.Text = String.Empty;
            txtPercPIS.Text = String.Empty;
            txtVlrPis.Text = String.Empty;
            txtPercCofins.Text = String.Empty;
            txtVlrCofins.Text = String.Empty;
            txtPercISS.Text = String.Empty;
            txtVlrISS.Text = String.Empty;
            txtPercPISRet.Text = String.Empty;
            txtVlrPISRet.Text = String.Empty;
            txtPercCofinsRet.Text = String.Empty;
            txtVlrCofinsRet.Text = String.Empty;
            txtPercCSLLRet.Text = String.Empty;
            txtVlrCSLLRet.Text = String.Empty;
            txtPercIRPJRet.Text = String.Empty;
            txtVlrIRPJRet.Text = String.Empty;
            txtPercISSRet.Text = String.Empty;
            txtVlrISSRet.Text = String.Empty;
            txtPercINSSRet.Text = String.Empty;
            txtVlrINSSRet.Text = String.Empty;

        }

        /// <summary>
        /// Fresh empty lists; after this, the lstNFServicos[0] read in Salvar needs a record to
        /// have been loaded again.
        /// </summary>
        private void LimparListas()
        {
            lstNFServicos = new List<NotaServicos>();
            lstItemServicos = new List<NotaServicoItens>();
        }

        private void Novo()
        {
            LimparTela();
            cboTipoCliente.Focus();
        }

        /// <summary>
        /// Builds a new NotaServicos from the form and saves it through the facade. It returns
        /// early for an inactive cost centre, a payment condition without instalments, an invalid
        /// quantity or unit price, a declined instalment mismatch, or a false result from
        /// PrepararDuplicatas. Most optional fields sit in empty catch blocks, so a bad value
        /// leaves that property unset instead of stopping the save.
        /// </summary>
        private void Salvar()
        {
            try
            {
                // Inactive cost centres are recognised only by the "(INATIVO)" marker in the
                // combo's display text.
                if (cboCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    return;
                }

                objNFServ = new NotaServicos();

                // An empty number field fails to parse and leaves id unset, which marks a new
                // record; a number identifies the record being updated.
                try { objNFServ.id = int.Parse(txtNrNF.Text.Trim()); }
                catch { }
                objNFServ.fk_cod_emp = _CodEmp;
                objNFServ.fk_cod_clie = _fk_cod_clie;
                // Not guarded: an unparseable date reaches the outer catch and shows the error
                // message.
                objNFServ.dt_criacao = DateTime.Parse(txtDTEmissao.Text.Trim());
                objNFServ.criado_por = _CodUsuario;
                objNFServ.alterado_por = _CodUsuario;

                // Every save starts from the Aberto status. The status shown after saving is
                // set separately below.
                objNFServ.status = StatusOS.Aberto.GetHashCode().ToString();

                // Any condition other than the first combo entry must come with at least one
                // instalment row.
                if ((cboCondPagto.SelectedIndex > 0) && (dtgDuplicatas.Rows.Count == 0))
                {
                    MessageBox.Show("Duplicata(s) inválida(s).");
                    btnCalcularDuplicatas.Focus();
                    return;
                }

                try
                {
                    // A null SelectedValue throws here and is swallowed, leaving both the
                    // condition code and the flag unset.
                    if (cboCondPagto.SelectedValue.ToString() != _ContraApresentacao)
                    {
                        objNFServ.fk_cod_pgto = new int?(int.Parse(cboCondPagto.SelectedValue.ToString()));
                    }
                    else
                    {
                        objNFServ.contra_apresentacao = "S";
                    }
                }
                catch { }

                try
                {
                    objNFServ.fk_cod_cc = cboCentroCusto.SelectedValue.ToString();
                }
                catch { }
                try
                {
                    objNFServ.fk_sub_cod_cc = cboSubCentroCusto.SelectedValue.ToString();
                }
                catch { }

                try { objNFServ.observacao = txtObservacoes.Text.Trim(); }
                catch { }
                // The total is taken from the text of the total label, not recalculated here.
                try { objNFServ.vlr_total = double.Parse(lblTotalOS.Text.Trim()); }
                catch { }

                try { objNFServ.vlr_deducao = double.Parse(txtVlrDeducao.Text.Trim()); }
                catch { }

                try { objNFServ.vlr_produtos = double.Parse(txtVlrProdutos.Text.Trim()); }
                catch { }

                try { objNFServ.reter_impostos = (chkReterImpostos.Checked) ? "S" : "N"; }
                catch { }

                try { objNFServ.relacao_servico = _IdServico.ToString(); }
                catch
                {
                    MessageBox.Show("Serviço inválido!");
                    txtCodServico.Focus();
                    return;
                }

                // For a Simples company, any earlier estimate line found after the start of the
                // text is cut off, so repeated saves don't stack it. A fresh line is then appended
                // with qty × unit × percentage / 100; e.g. 2 × 150 × 6 / 100 = 18, written as 18
                // with two decimals.
                if (Utilitario.Instance.EmpresaSimples(_CodEmp))
                {
                    try {
                        if (txtDescServico.Text.IndexOf("\r\nValor aproximado de tributos:") > 0)
                        {
                            txtDescServico.Text =
                                txtDescServico.Text.Substring(0, txtDescServico.Text.IndexOf("\r\nValor aproximado de tributos:"));
                        }
                        
                        txtDescServico.Text += "\r\nValor aproximado de tributos: R$" +
                            ((double.Parse("0" + txtQtde.Text) * double.Parse("0" + txtUnitario.Text) * lstEmpresa[0].perc_imposto_simples) / 100).ToString("0.00");
                    }
                    catch { }
                }

                // Saved after the Simples estimate line is added, so the stored description
                // includes it.
                objNFServ.dsc_servicos = txtDescServico.Text.Trim();

                // The value is re-serialised and any comma becomes a dot, so a quantity that
                // prints as "1,5" is stored as "1.5". An invalid quantity stops the save.
                try { objNFServ.relacao_qtde = double.Parse(txtQtde.Text.Trim()).ToString().Replace(",", "."); }
                catch
                {
                    MessageBox.Show("Quantidade informada é inválida!");
                    txtQtde.Focus();
                    return;
                }
                try { objNFServ.relacao_unitario = double.Parse(txtUnitario.Text.Trim()).ToString().Replace(",", "."); }
                catch
                {
                    MessageBox.Show("Valor Unitário informado é inválido!");
                    txtUnitario.Focus();
                    return;
                }

                try
                {
                    // Dates are stored as yyyyMMdd text; an empty or invalid field, or
                    // DateTime.MinValue, is stored as "0".
                    if (DateTime.Parse(txtDtOrcamento.Text.Trim().ToString()) != DateTime.MinValue)
                        objNFServ.relacao_dt_orcamento = DateTime.Parse(txtDtOrcamento.Text.Trim()).ToString("yyyyMMdd");
                    else
                        objNFServ.relacao_dt_orcamento = "0";
                }
                catch { objNFServ.relacao_dt_orcamento = "0"; }
                try
                {
                    if (DateTime.Parse(txtDtGarantia.Text.Trim().ToString()) != DateTime.MinValue)
                        objNFServ.relacao_dt_garantia = DateTime.Parse(txtDtGarantia.Text.Trim()).ToString("yyyyMMdd");
                    else
                        objNFServ.relacao_dt_garantia = "0";
                }
                catch { objNFServ.relacao_dt_garantia = "0"; }

                // An empty situation code is stored as null rather than as an empty string.
                try { objNFServ.relacao_sit_tribut_pis = string.IsNullOrEmpty(txtSitTributPIS.Text.Trim()) ? null : txtSitTributPIS.Text.Trim(); }
                catch { }
                try { objNFServ.relacao_sit_tribut_cofins = string.IsNullOrEmpty(txtSitTributCofins.Text.Trim()) ? null : txtSitTributCofins.Text.Trim(); }
                catch { }
                // Each rate and amount below is stored with a dot decimal separator; a field that
                // fails to parse leaves its property unset.
                try { objNFServ.relacao_perc_pis = double.Parse(txtPercPIS.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_pis = double.Parse(txtVlrPis.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_cofins = double.Parse(txtPercCofins.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_cofins = double.Parse(txtVlrCofins.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_iss = double.Parse(txtPercISS.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_iss = double.Parse(txtVlrISS.Text.Trim()).ToString().Replace(",", "."); }
                catch { }

                try { objNFServ.relacao_perc_ret_pis = double.Parse(txtPercPISRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_ret_pis = double.Parse(txtVlrPISRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_ret_cofins = double.Parse(txtPercCofinsRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_ret_cofins = double.Parse(txtVlrCofinsRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_ret_csll = double.Parse(txtPercCSLLRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_ret_csll = double.Parse(txtVlrCSLLRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_ret_irpj = double.Parse(txtPercIRPJRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_ret_irpj = double.Parse(txtVlrIRPJRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_ret_iss = double.Parse(txtPercISSRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_ret_iss = double.Parse(txtVlrISSRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_perc_ret_inss = double.Parse(txtPercINSSRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }
                try { objNFServ.relacao_vlr_ret_inss = double.Parse(txtVlrINSSRet.Text.Trim()).ToString().Replace(",", "."); }
                catch { }

                // "0" in both fields means the line is not linked to a service order item.
                objNFServ.relacao_id_ord_serv = "0";
                objNFServ.relacao_item_ord_serv = "0";

                objNFServ.relacao_calculo_manual = (chkCalculoManual.Checked) ? "S" : "N";

                double dTotal = 0, dParcelas = 0;
                // This overload returns the invoice total and the instalment sum through the ref
                // parameters. They are compared exactly as doubles, so any difference asks the
                // user before saving.
                CalcularTotalDuplicatas(ref dTotal, ref dParcelas);
                if (dTotal != dParcelas)
                {
                    if (MessageBox.Show("Valor das duplicatas difere do valor total de serviços. Deseja salvar mesmo assim?", "Salvar", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                String sDupl = String.Empty;
                String sValoresDupl = String.Empty;
                String sVenctosDupl = String.Empty;
                // PrepararDuplicatas fills the instalment numbers, amounts and due dates as
                // strings; a false result aborts the save, and an empty string is stored as "0".
                if (!PrepararDuplicatas(ref sDupl, ref sValoresDupl, ref sVenctosDupl))
                    return;
                objNFServ.relacao_duplicatas = (String.IsNullOrEmpty(sDupl) ? "0" : sDupl);
                objNFServ.relacao_valores_dupl = (String.IsNullOrEmpty(sValoresDupl) ? "0" : sValoresDupl);
                objNFServ.relacao_venctos_dupl = (String.IsNullOrEmpty(sVenctosDupl) ? "0" : sVenctosDupl);

                objNFServ.cod_art = txtCodART.Text;
                objNFServ.cod_obra = txtCodObra.Text;
                // An empty field counts as no discount, as in TotalizarNF.
                objNFServ.vlr_desc_incondic = double.Parse("0" + txtVlrDescIncondic.Text.Trim());

                // Index 0 uses the company's municipality, 1 the client's, and 2 the cost
                // centre's; any other selection leaves the code unset.
                if (cboLocalPrestacao.SelectedIndex == 0)
                {
                    objNFServ.cod_municipio_local_prestacao = lstEmpresa[0].cod_municipio;
                }
                else if (cboLocalPrestacao.SelectedIndex == 1)
                {
                    objNFServ.cod_municipio_local_prestacao = CarregarCodigoMunicipioCliente();
                }
                else if (cboLocalPrestacao.SelectedIndex == 2)
                {
                    objNFServ.cod_municipio_local_prestacao = CarregarCodigoMunicipioCentroCusto();
                }

                // A numeric return is the saved record's number; non-numeric text fails int.Parse
                // and is shown as the error. An empty return skips this block and the success
                // message is still shown.
                String sRetorno = NotaServicosFacade.Instance.SalvarNotaServicos(objNFServ);
                if (sRetorno != String.Empty)
                {
                    try
                    {
                        // Read before txtNrNF is overwritten below, because it tells a new record
                        // from an update.
                        bool nf_nova = txtNrNF.Text.Trim() == string.Empty;

                        txtNrNF.Text = int.Parse(sRetorno).ToString();
                        
                        if (nf_nova)
                        {
                            ExibeStatusOS(StatusNFServico.Cadastrada.GetHashCode().ToString());
                        }
                        else
                        {
                            // An updated record keeps the status of the record loaded earlier
                            // instead of going back to Cadastrada.
                            ExibeStatusOS(lstNFServicos[0].status);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Erro ao gerar nota fiscal: " + sRetorno, "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                MessageBox.Show("Nota de serviço cadastrada com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The record is reloaded after saving so the screen shows what was stored.
                CarregarNF();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar! Detalhe: " + ex.Message);
            }
        }

        private void Imprimir()
        {
        }

        #endregion 

    }
}
