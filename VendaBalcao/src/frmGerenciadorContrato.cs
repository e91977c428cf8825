/*
 * A contract-management screen: it validates and saves a contract through
 * GerenciadorContratoFacade, then creates or updates one receivable per month for its services
 * ("S") and its products ("P") through ContasReceberFacade. Salvar reads the text boxes and combos
 * into a GerenciadorContrato and flattens the service list with PrepararServicos. For each
 * positive total it calls SalvarContasReceber, which walks month by month from the first due date
 * to the final one and hands each month to GerarContasReceber. The fields _inclusao, _contratoId,
 * _clienteSelecionado, _servicoList and _produtoLista carry the form's state between these steps.
 * Clicking a row in dtgFiltro binds payment-history grids that SalvarContasReceber later reads
 * back to reuse stored due dates.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Collections.Generic;
using DrasaZa.controller;
using DrasaZa.business;
using System.Transactions;
using System.Web;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VendaBalcao
{
    public partial class frmGerenciadorContrato : Form
    {
        /// <summary>
        /// Filter-side bank and carteira combos; picking a bank in cmbFiltroBanco reloads
        /// cmbFiltroCarteira through CarregarComboBoxCarteira.
        /// </summary>
        private ComboBox cmbFiltroBanco;
        private ComboBox cmbFiltroCarteira;
        /// <summary>
        /// Bound only in dtgFiltro_CellContentClick, to the reajuste history of the contract picked
        /// there.
        /// </summary>
        private DataGridView dtgHistoricoReajuste;

        #region

        /// <summary>
        /// Resets the form's state fields and every edit control. It also sets _inclusao to false,
        /// so any caller that wants insert mode must set it afterwards, as btnNovo_Click does.
        /// </summary>
        private void LimparCampos()
        {
            _contratoId = null;
            _clienteSelecionado = null;
            // A null list is later replaced with an empty one by PrepararServicos, so Salvar can
            // still sum it.
            _servicoList = null;
            _produtoLista = null;
            txtContrato.Text = string.Empty;
            txtVencimento.Text = string.Empty;
            txtPrimeiroVencimento.Text = string.Empty;
            txtCliente.Text = string.Empty;
            txtValor.Text = string.Empty;
            txtServico.Text = string.Empty;
            txtObservacao.Text = string.Empty;

            openFileDialog.FileName = null;
            txtAdendoNumero.Text = string.Empty;
            txtAdendoData.Text = string.Empty;
            txtAdendoNomeArquivo.Text = string.Empty;
            txtAdendoObservacao.Text = string.Empty;

            // An index of -1 leaves a combo with no selection, which Salvar stores as null for
            // each of these keys.
            cmbCentroCusto.SelectedIndex = -1;
            cmbSubCentroCusto.SelectedIndex = -1;
            cmbArea.SelectedIndex = -1;
            cmbSubArea.SelectedIndex = -1;
            cmbVendedor.SelectedIndex = -1;
            cmbBanco.SelectedIndex = -1;
            cmbCarteira.SelectedIndex = -1;

            dtgServico.DataSource = null;
            dtgHistoricoPagamento.DataSource = null;
            dtgHistoricoPagamentoProdutos.DataSource = null;

            LimparCamposProduto(true);
            dtgProdutos.DataSource = null;

            _inclusao = false;
        }

        /// <summary>
        /// Switches the edit controls between editable and locked. btnNovo always gets the opposite
        /// state, so a new record can't be started while one is being edited.
        /// </summary>
        private void HabilitarCampos(bool habilitar)
        {
            txtContrato.Enabled = habilitar;
            txtVencimento.Enabled = habilitar;
            txtPrimeiroVencimento.Enabled = habilitar;
            // The client and service boxes stay disabled in both states, so their text is set only
            // in code, for example by btnPesquisarCliente_Click.
            txtCliente.Enabled = false;
            txtValor.Enabled = habilitar;
            txtServico.Enabled = false;
            cmbCentroCusto.Enabled = habilitar;
            cmbSubCentroCusto.Enabled = habilitar;
            cmbArea.Enabled = habilitar;
            cmbSubArea.Enabled = habilitar;
            cmbVendedor.Enabled = habilitar;
            cmbBanco.Enabled = habilitar;
            cmbCarteira.Enabled = habilitar;

            txtPrimeiroVencimentoProduto.Enabled = habilitar;

            btnPesquisarCliente.Enabled = habilitar;
            btnPesquisarServico.Enabled = habilitar;
            btnServicoAdicionar.Enabled = habilitar;
            btnGerarRelatorioAdendo.Enabled = habilitar;
            btnPesquisarProduto.Enabled = habilitar;
            btnProdutoAdicionar.Enabled = habilitar;
            btnSalvar.Enabled = habilitar;
            btnLimpar.Enabled = habilitar;

            btnNovo.Enabled = !habilitar;
        }

        #endregion

        #region Controles

        /// <summary>
        /// Clears the form and returns it to the locked, read-only state.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimparCampos();
            HabilitarCampos(false);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparCampos();
            HabilitarCampos(true);
            // Must come after LimparCampos, which resets _inclusao to false.
            _inclusao = true;
            txtContrato.Focus();
        }

        #endregion

        #region Salvar

        /// <summary>
        /// Validates the form, saves the contract, then generates receivables. Each failed check
        /// shows a message and returns before anything is saved.
        /// </summary>
        private void Salvar()
        {
            GerenciadorContrato contrato = new GerenciadorContrato();

            if (_inclusao)
            {
                // In insert mode a code for which IsExisteContrato returns true is refused and
                // focus goes back to the code box.
                if (IsExisteContrato(txtContrato.Text))
                {
                    MessageBox.Show("O Código de Contrato informado já existe, por favor informe outro código.", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtContrato.Focus();
                    return;
                }
                contrato.flag_inclusao = "S";
            }
            else
            {
                contrato.flag_inclusao = "N";
                // Edit mode needs _contratoId set by loading a contract. If it is null, .Value
                // throws outside the try below.
                contrato.id = _contratoId.Value;
            }

            contrato.fk_cod_emp = _empresaCodigo;
            // When no client is chosen, 0 is stored in place of a client code.
            contrato.fk_cod_clie = _clienteSelecionado ?? 0;
            contrato.codigo = txtContrato.Text.Trim();
            contrato.observacao = txtObservacao.Text;

            
            // DateTime.Parse throws on empty or invalid text, and the catch turns that into the
            // warning, so the first due date is required.
            try
            {
                DateTime dataPrimeiroVencimento = DateTime.Parse(txtPrimeiroVencimento.Text);
                contrato.data_vencimento_primeiro = dataPrimeiroVencimento == DateTime.MinValue ? (DateTime?)null : dataPrimeiroVencimento;
            }
            catch (Exception)
            {
                MessageBox.Show("Informe a data do 1º vencimento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The final due date is optional. TryParse leaves MinValue on failure, so blank text
            // becomes null.
            DateTime dataVencimento;
            DateTime.TryParse(txtVencimento.Text, out dataVencimento);
            contrato.data_vencimento = dataVencimento == DateTime.MinValue ? (DateTime?)null : dataVencimento;

            if (cmbCentroCusto.SelectedIndex > -1 && cmbCentroCusto.SelectedValue != null)
                contrato.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
            else
                contrato.fk_cod_cc = null;

            if (cmbSubCentroCusto.SelectedIndex > -1 && cmbSubCentroCusto.SelectedValue != null)
                contrato.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
            else
                contrato.fk_sub_cod_cc = null;

            // Area, sub-area, vendor and bank values go through int.Parse, so a non-numeric
            // SelectedValue throws here, outside any try.
            if (cmbArea.SelectedIndex > -1 && cmbArea.SelectedValue != null)
                contrato.fk_seq_area = int.Parse(cmbArea.SelectedValue.ToString());
            else
                contrato.fk_seq_area = null;

            if (cmbSubArea.SelectedIndex > -1 && cmbSubArea.SelectedValue != null)
                contrato.fk_seq_sub_area = int.Parse(cmbSubArea.SelectedValue.ToString());
            else
                contrato.fk_seq_sub_area = null;

            if (cmbVendedor.SelectedIndex > -1 && cmbVendedor.SelectedValue != null)
                contrato.fk_cod_vendedor = int.Parse(cmbVendedor.SelectedValue.ToString());
            else
                contrato.fk_cod_vendedor = null;

            if (cmbBanco.SelectedIndex > -1 && cmbBanco.SelectedValue != null)
                contrato.fk_seq_banco = int.Parse(cmbBanco.SelectedValue.ToString());
            else
                contrato.fk_seq_banco = null;

            if (cmbCarteira.SelectedIndex > -1 && cmbCarteira.SelectedValue != null)
                contrato.fk_carteira = cmbCarteira.SelectedValue.ToString();
            else
                contrato.fk_carteira = null;

            DateTime dataPrimeiroVencimentoProduto;
            DateTime.TryParse(txtPrimeiroVencimentoProduto.Text, out dataPrimeiroVencimentoProduto);

            // The product first due date is needed only when the products' valor_compra total is
            // positive.
            if (dataPrimeiroVencimentoProduto == DateTime.MinValue && _produtoLista != null && _produtoLista.Sum(x => x.valor_compra) > 0)
            {
                MessageBox.Show("Informe a data do 1º vencimento para boleto de produtos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPrimeiroVencimentoProduto.Focus();
                return;
            }

            contrato.data_vencimento_primeiro_produto = dataPrimeiroVencimentoProduto == DateTime.MinValue ? (DateTime?)null : dataPrimeiroVencimentoProduto;

            // Must run before the client check below, because it replaces a null _servicoList with
            // an empty list that .Sum needs.
            contrato = PrepararServicos(contrato);
            contrato = PrepararProdutos(contrato);

            // Any positive amount needs a client. Products count at their net value: quantidade 5,
            // devolvida 2 and unitario 10 give (5 − 2) × 10 = 30.
            if (!_clienteSelecionado.HasValue && (_servicoList.Sum(x => x.unitario) > 0 || (_produtoLista != null && _produtoLista.Sum(x => (x.quantidade - x.quantidade_devolvida) * x.valor_unitario) > 0)))
            {
                MessageBox.Show("Informe o cliente para gerar o Contas a Receber.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The contract is saved before its receivables, so it stays saved even if a
                // receivable step below returns false.
                GerenciadorContratoFacade.Instance.Salvar(contrato);

                if (_servicoList != null)
                {
                    var valor = _servicoList.Sum(x => x.unitario);
                    if (valor > 0)
                    {
                        bool retorno = SalvarContasReceber("S", valor);
                        // A false result returns here, which skips the success message and the
                        // reset, so the form keeps its values.
                        if (!retorno) return;
                    }
                }

                if (_produtoLista != null)
                {
                    var valor = _produtoLista.Sum(x => (x.quantidade - x.quantidade_devolvida) * x.valor_unitario);
                    if (valor > 0)
                    {
                        bool retorno = SalvarContasReceber("P", valor);
                        if (!retorno) return;
                    }
                }
                
                // Only reached when the contract and both receivable passes succeed. The form is
                // then cleared, locked and sent back to the general tab.
                MessageBox.Show("Registro salvo com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                LimparCampos();
                HabilitarCampos(false);
                tabControl.SelectedTab = tabGeral;
            }
            catch (Exception ex)
            {
                // Covers exceptions from the contract save and from both receivable passes.
                MessageBox.Show("Erro ao salvar... " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds two parallel pipe-separated strings, one of service ids and one of values.
        /// Example: id 4 at 12,5 and id 7 at 30 give "4|7" and "12.5|30". A pipe is added only once
        /// the string is non-null, so the first item gets no leading separator. An empty list
        /// leaves both strings null.
        /// </summary>
        private GerenciadorContrato PrepararServicos(GerenciadorContrato contrato)
        {
            if (_servicoList == null)
                _servicoList = new List<Servicos>();

            foreach (Servicos item in _servicoList)
            {
                if (contrato.relacao_servico != null)
                    contrato.relacao_servico += "|";

                contrato.relacao_servico += item.id;

                if (contrato.relacao_valor != null)
                    contrato.relacao_valor += "|";

                // ToString uses the current culture, so a decimal comma is swapped for a dot to
                // keep the value list in one format.
                contrato.relacao_valor += item.unitario.ToString().Replace(",", ".");
            }

            return contrato;
        }

        #endregion

        #region Eventos

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // CarregarContratos runs whether or not Salvar succeeded.
            Salvar();
            CarregarContratos();
        }

        private void btnPesquisarServico_Click(object sender, EventArgs e)
        {
            PesquisarServico();
        }

        private void btnPesquisarCliente_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            frm.ShowDialog();

            // A code of 0 means the dialog closed with no pick, which clears the current client.
            if (frm._ret_cod_clie != 0)
            {
                _clienteSelecionado = frm._ret_cod_clie;
                txtCliente.Text = frm._ret_nome_fant_clie.ToString();
            }
            else
            {
                _clienteSelecionado = null;
                txtCliente.Text = "";
            }
        }

        /// <summary>
        /// Same as the contract's client search, but it stores the result in the separate filter
        /// field _filtroClienteSelecionado.
        /// </summary>
        private void btnFiltroCliente_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            frm.ShowDialog();

            if (frm._ret_cod_clie != 0)
            {
                _filtroClienteSelecionado = frm._ret_cod_clie;
                txtFiltroCliente.Text = frm._ret_nome_fant_clie.ToString();
            }
            else
            {
                _filtroClienteSelecionado = null;
                txtFiltroCliente.Text = "";
            }
        }

        /// <summary>
        /// Puts the edit icon in the "editar" cell of each row after every rebind.
        /// </summary>
        private void dtgFiltro_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow item in dtgFiltro.Rows)
            {
                item.Cells["editar"].Value = ResourceImages.Ico_Editar;
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarContratos();
        }

        private void dtgFiltro_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Only clicks on column index 1 load the contract. The id, fk_cod_clie and codigo
                // cells of the clicked row provide the keys.
                if (e.ColumnIndex == 1)
                {
                    CarregarContrato(int.Parse(dtgFiltro.Rows[e.RowIndex].Cells["id"].Value.ToString()));
                    CarregarAdendos(int.Parse(dtgFiltro.Rows[e.RowIndex].Cells["id"].Value.ToString()));

                    var listaContasReceber = CarregarContasReceber(int.Parse(dtgFiltro.Rows[e.RowIndex].Cells["fk_cod_clie"].Value.ToString()), dtgFiltro.Rows[e.RowIndex].Cells["codigo"].Value.ToString(), "S");

                    // Only designer columns show. Setting DataSource to null before rebinding
                    // forces the grid to refresh.
                    dtgHistoricoPagamento.AutoGenerateColumns = false;
                    dtgHistoricoPagamento.DataSource = null;
                    dtgHistoricoPagamento.DataSource = listaContasReceber;

                    // SalvarContasReceber reads these grids' DataSource back with an as-cast to
                    // List<ContasReceber>. Any other type gives null there, and the stored dates
                    // are not reused.
                    var listaContasReceberProduto = CarregarContasReceber(int.Parse(dtgFiltro.Rows[e.RowIndex].Cells["fk_cod_clie"].Value.ToString()), dtgFiltro.Rows[e.RowIndex].Cells["codigo"].Value.ToString(), "P");

                    dtgHistoricoPagamentoProdutos.AutoGenerateColumns = false;
                    dtgHistoricoPagamentoProdutos.DataSource = null;
                    dtgHistoricoPagamentoProdutos.DataSource = listaContasReceberProduto;

                    dtgHistoricoReajuste.AutoGenerateColumns = false;
                    dtgHistoricoReajuste.DataSource = null;
                    // The facade returns a DataSet, and its first table is bound.
                    dtgHistoricoReajuste.DataSource = GerenciadorContratoFacade.Instance.ListaReajusteHistorico(new GerenciadorContratoReajusteHistorico { id_contrato = int.Parse(dtgFiltro.Rows[e.RowIndex].Cells["id"].Value.ToString()) }).Tables[0];
                }
            }
        }

        private void dtgServico_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Column index 3 removes a service. The row index is used directly on
                // _servicoList, which relies on the grid being bound to that list in the same
                // order.
                if (e.ColumnIndex == 3)
                {
                    if (MessageBox.Show("Deseja remover o serviço?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _servicoList.Remove(_servicoList[e.RowIndex]);
                        dtgServico.DataSource = null;
                        dtgServico.DataSource = _servicoList;
                    }
                }
            }
        }

        private void dtgServico_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow item in dtgServico.Rows)
            {
                item.Cells["servicos_excluir"].Value = ResourceImages.Ico_Excluir;
            }
        }

        /// <summary>
        /// Index 0 does not reload the carteira list, and neither does a cleared selection (-1).
        /// </summary>
        private void cmbBanco_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbBanco.SelectedIndex > 0)
                CarregarComboBoxCarteira(cmbCarteira, int.Parse(cmbBanco.SelectedValue.ToString()));
        }

        private void cmbFiltroBanco_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbFiltroBanco.SelectedIndex > 0)
                CarregarComboBoxCarteira(cmbFiltroCarteira, int.Parse(cmbFiltroBanco.SelectedValue.ToString()));
        }

        /// <summary>
        /// Puts an empty BancoCarteira first, so index 0 is a blank choice. The carteira property
        /// serves as both value and display text.
        /// </summary>
        private void CarregarComboBoxCarteira(ComboBox comboBox, int seq_banco)
        {
            BancoCarteira carteira = new BancoCarteira();
            carteira.fk_seq_banco = seq_banco;
            List<BancoCarteira> listaCarteira = new List<BancoCarteira>();
            listaCarteira.Add(new BancoCarteira());
            listaCarteira.AddRange(BancoCarteiraFacade.Instance.ListBancoCarteira(carteira));
            comboBox.DataSource = listaCarteira;
            comboBox.ValueMember = "carteira";
            comboBox.DisplayMember = "carteira";
        }

        #endregion

        /// <summary>
        /// Creates or updates one receivable per calendar month for the service ("S") or product
        /// ("P") amount. It returns false with no message when a date is missing or unparsable, and
        /// false after a message when a save fails.
        /// </summary>
        public bool SalvarContasReceber(string servico_ou_produto, double valor)
        {
            // Slashes are removed before the blank check, so an empty date mask counts as empty.
            if (String.IsNullOrEmpty(txtPrimeiroVencimento.Text.Replace("/", string.Empty).Trim()) || string.IsNullOrEmpty(txtVencimento.Text.Replace("/", string.Empty).Trim()))
                return false;

            DateTime data = default(DateTime), dataVencimento;

            // Products take their start date from txtPrimeiroVencimentoProduto; services take it
            // from txtPrimeiroVencimento.
            if (servico_ou_produto.Equals("P") && !txtPrimeiroVencimentoProduto.ToString().Equals(""))
                DateTime.TryParse(txtPrimeiroVencimentoProduto.Text, out data);
            else
                DateTime.TryParse(txtPrimeiroVencimento.Text, out data);

            if (data == DateTime.MinValue)
                return false;

            DateTime.TryParse(txtVencimento.Text, out dataVencimento);

            if (dataVencimento == DateTime.MinValue)
                return false;

            // The suffix keeps a contract's service and product receivables apart under one
            // numr_dupl. Contract "123" gives "123/CTRS" or "123/CTRP".
            string complemento = "";

            if (servico_ou_produto.Equals("S"))
                complemento = "/CTRS";
            else
                complemento = "/CTRP";

            var listaContasReceberDtgServico = dtgHistoricoPagamento.DataSource as List<ContasReceber>;

            var listaContasReceberDtgProduto = dtgHistoricoPagamentoProdutos.DataSource as List<ContasReceber>;

            // This needs a selected client; Salvar refuses an amount without a client before
            // calling this.
            var listaContasReceberServico = CarregarContasReceber(_clienteSelecionado.Value, txtContrato.Text, "S");

            var listaContasReceberProduto = CarregarContasReceber(_clienteSelecionado.Value, txtContrato.Text, "P");

            bool retorno = true;

            var dataReferencia = data;

            // Compares year and month as yyyyMM integers, so there is one pass per calendar month.
            // Starting in month M and ending in month M+2 gives three passes whatever the days
            // are.
            for (int i = 0; Int32.Parse(dataReferencia.ToString("yyyyMM")) <= Int32.Parse(dataVencimento.ToString("yyyyMM")); i++)
            {
                // Keeps an installment from falling after the final due date, for example when the
                // start day is later than the final day in the last month.
                if (dataReferencia > dataVencimento)
                    dataReferencia = dataVencimento;

                // When a stored receivable exists at position i, its due date replaces the
                // computed one, and later months advance from that date.
                if (servico_ou_produto.Equals("P"))
                {
                    if (listaContasReceberProduto.Count > 0 && listaContasReceberProduto.Count > i)
                        dataReferencia = listaContasReceberProduto[i].data_vencimento.Value;
                }
                else if (servico_ou_produto.Equals("S"))
                {
                    if (listaContasReceberServico.Count > 0 && listaContasReceberServico.Count > i)
                        dataReferencia = listaContasReceberServico[i].data_vencimento.Value;
                }

                // Looks up an existing receivable by company, client, duplicate number and this
                // month's due date.
                ContasReceber modelContasReceber = new ContasReceber { fk_cod_emp = _empresaCodigo, fk_cod_clie = _clienteSelecionado, numr_dupl = txtContrato.Text + complemento, data_vencimento = dataReferencia.Date };

                List<ContasReceber> listaContasR = ContasReceberFacade.Instance.ListContasReceber(modelContasReceber);

                // The date to save defaults to the reference date, but a date shown in the loaded
                // history grid at the same position takes precedence.
                var novaData = dataReferencia;

                if (servico_ou_produto.Equals("P"))
                {
                    DateTime? data_correta = null;

                    if (listaContasReceberDtgProduto != null && listaContasReceberDtgProduto.Count > 0)
                        if (listaContasReceberDtgProduto.Count > i)
                            data_correta = listaContasReceberDtgProduto[i].data_vencimento;

                    if (data_correta.HasValue)
                        novaData = data_correta.Value;
                }
                else if (servico_ou_produto.Equals("S"))
                {
                    DateTime? data_correta = null;

                    if (listaContasReceberDtgServico != null && listaContasReceberDtgServico.Count > 0)
                        if (listaContasReceberDtgServico.Count > i)
                            data_correta = listaContasReceberDtgServico[i].data_vencimento;

                    if (data_correta.HasValue)
                        novaData = data_correta.Value;
                }

                // With no receivable for this month a new one is created as installment 1. As in
                // the update branch, a failed insert stops the loop.
                if (listaContasR.Count == 0)
                {
                    retorno = GerarContasReceber(true, null, 1, novaData, valor, new ContasReceber(), complemento);

                    if (!retorno)
                    {
                        MessageBox.Show("Erro ao salvar o Contas a Receber", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
                else
                {
                    // Updates the first match and keeps its cod_dupl, with 0 if that is null. An
                    // empty fk_nf is normalised to null.
                    var modelContasReceberOld = listaContasR[0];

                    if (string.IsNullOrEmpty(modelContasReceberOld.fk_nf))
                        modelContasReceberOld.fk_nf = null;

                    retorno = GerarContasReceber(false, modelContasReceberOld.id_cta_receber, modelContasReceberOld.cod_dupl ?? 0, novaData, valor, modelContasReceberOld, complemento);

                    if (!retorno)
                    {
                        MessageBox.Show("Erro ao salvar o Contas a Receber", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }

                // AddMonths clamps the day to the month's length: day 31 plus one month in a
                // 30-day month gives 30, and later months continue from 30.
                dataReferencia = dataReferencia.AddMonths(1);
            }

            // True only if every month saved; a failure breaks out of the loop with false.
            return retorno;
        }

        /// <summary>
        /// Fills one receivable from the form and saves it through SalvarContasReceberFixas. It
        /// returns false on any exception, and SalvarContasReceber then shows the error and stops.
        /// </summary>
        private bool GerarContasReceber(bool incluir, int? contasReceberId, int parcela, DateTime vencimento, double valor, ContasReceber contasReceber, string complemento)
        {
            contasReceber.fk_cod_emp = _empresaCodigo;
            contasReceber.fk_cod_clie = _clienteSelecionado;
            contasReceber.numr_dupl = txtContrato.Text + complemento;

            if (incluir)
            {
                contasReceber.flag_inclusao = "S";
                contasReceber.id_cta_receber = null;
            }
            else
            {
                contasReceber.flag_inclusao = "N";
                contasReceber.id_cta_receber = contasReceberId;
            }

            contasReceber.fk_cod_tipo_doc = null;
            contasReceber.data_emissao = DateTime.Now.Date;
            // Unlike Salvar, which accepts any selected index, index 0 counts as no choice here,
            // so the bank and cost centre are stored as null.
            if (cmbBanco.SelectedIndex > 0)
                contasReceber.seq_banco = int.Parse(cmbBanco.SelectedValue.ToString());
            else
                contasReceber.seq_banco = null;

            // A sub cost centre is kept only when a cost centre is chosen.
            if (cmbCentroCusto.SelectedIndex > 0)
            {
                contasReceber.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                if (cmbSubCentroCusto.SelectedIndex > 0)
                    contasReceber.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                else
                    contasReceber.fk_sub_cod_cc = null;
            }
            else
            {
                contasReceber.fk_cod_cc = null;
                contasReceber.fk_sub_cod_cc = null;
            }

            string carteira = null;

            // The blank first carteira item is passed through as its own SelectedValue.
            if (cmbCarteira.SelectedValue != null)
                carteira = cmbCarteira.SelectedValue.ToString();

            // An insert passes status "1" and nulls for payment, cancellation and bank-slip
            // values. Its return value is not assigned, so the object saved is the one passed in.
            if (incluir)
            {
                ProcessarParcelas(contasReceber, parcela, vencimento, valor, "1", null, null, null, null, carteira, null, null, null, 0, null, null, null, null, null, null, null, null, null);
            }
            else
            {
                // An update passes the stored record's own cod_dupl, status, payment, cancellation
                // and bank-slip values back in, and the result replaces contasReceber.
                contasReceber = ProcessarParcelas(contasReceber, contasReceber.cod_dupl, vencimento, valor, contasReceber.status, contasReceber.data_pagamento, contasReceber.dt_cancelamento, contasReceber.cancelado_por, contasReceber.valor_baixa, carteira, contasReceber.convenio, contasReceber.variacao, contasReceber.modalidade, contasReceber.seq_arquivo_rem, contasReceber.data_boleto, contasReceber.emails_boleto, contasReceber.data_remessa, contasReceber.numr_controle_banco, contasReceber.nosso_numero, contasReceber.data_bordero, contasReceber.numero_documento, contasReceber.fk_id_tipo_pagto, contasReceber.num_cheque);
            }

            // Records _login as creator on insert and as editor on update.
            if (incluir)
                contasReceber.criado_por = _login;
            else
                contasReceber.alterado_por = _login;

            string mensagemErro;

            try
            {
                mensagemErro = ContasReceberFacade.Instance.SalvarContasReceberFixas(contasReceber);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
