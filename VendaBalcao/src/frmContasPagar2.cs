/*
 * Loads one accounts-payable title into the editing tab, lets the user generate or re-value its
 * installments, and drives the per-installment actions in the installment grid. A click on the
 * search grid calls CarregarContasPagar. That method fills the header fields, resolves optional
 * supplier, employee, document type and chart-of-accounts links, and then calls
 * CarregarParcelasEdicao to bind every installment of the same title and company. The working list
 * _lstVencimentos is the grid's DataSource, so sorting, value edits and row-index lookups all act
 * on that list. The flag _gerarParcelas decides whether the generate button rebuilds the
 * installments or only re-values open ones.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

#endregion

namespace VendaBalcao
{
    public partial class frmContasPagar2 : Form
    {
        /// <summary>
        /// Handles a click on the search results grid and opens the clicked title in the editing
        /// tab.
        /// </summary>
        private void dtgConsultaLancamento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are ignored here.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    // Only column 0 opens the record; the title number, company code and payable
                    // id are read from the row's cells, and the two ids go through int.Parse, so
                    // an empty or non-numeric cell throws.
                    CarregarContasPagar(dtgConsultaLancamento.Rows[e.RowIndex].Cells["numr_dupl"].Value.ToString(),
                                        int.Parse(
                                            dtgConsultaLancamento.Rows[e.RowIndex].Cells["fk_cod_emp"].Value.ToString()),
                                        int.Parse(
                                            dtgConsultaLancamento.Rows[e.RowIndex].Cells["id_cta_pagar"].Value.ToString
                                                ()));
                    // Switches to the second tab page (index 1), which holds the editing fields
                    // that were just filled.
                    tbcContasPagar.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Fills the editing form from the first record matching the title number, company and
        /// payable id; if the search returns nothing, the form keeps its current contents.
        /// </summary>
        private void CarregarContasPagar(string duplicataNumero, int empresaId, int contasPagarId)
        {
            var pagarSearch = new ContasPagar();
            pagarSearch.numr_dupl = duplicataNumero;
            pagarSearch.fk_cod_emp = empresaId;
            pagarSearch.id_cta_pagar = contasPagarId;
            List<ContasPagar> lstContas = new List<ContasPagar>();
            // The list created on the previous line is replaced by the facade result; only element
            // 0 is used afterwards.
            lstContas = ContasPagarFacade.Instance.ListContasPagar(pagarSearch);
            if (lstContas.Count > 0)
            {
                // _contasPagarId and _codigoDuplicata keep the loaded record's keys in form
                // fields, and limparCamposLancamento resets them to null.
                _contasPagarId = lstContas[0].id_cta_pagar;
                _codigoDuplicata = lstContas[0].cod_dupl;
                cmbEmpresaLancamento.SelectedValue = lstContas[0].fk_cod_emp;
                cmbBancoLancamento.SelectedValue = lstContas[0].seq_banco;
                chkBoletoRecebidoLancamento.Checked = (lstContas[0].boleto_recebido == "S");
                chkDebitoContaLancamento.Checked = (lstContas[0].debito_conta == "S");
                // Each optional link is looked up only when its id is present and greater than
                // zero; a lookup that finds nothing throws instead of leaving the fields blank.
                if (lstContas[0].fk_cod_forn != null && lstContas[0].fk_cod_forn > 0)
                    CarregarFornecedor(lstContas[0].fk_cod_forn);
                if (lstContas[0].fk_cod_func != null && lstContas[0].fk_cod_func > 0)
                    CarregarFuncionario(lstContas[0].fk_cod_func);
                if (lstContas[0].fk_cod_tipo_doc != null && lstContas[0].fk_cod_tipo_doc > 0)
                    CarregarDocumento(lstContas[0].fk_cod_tipo_doc);
                if (lstContas[0].fk_cod_plano != null && lstContas[0].fk_cod_plano > 0)
                    CarregarPlanoContas(lstContas[0].fk_cod_plano);
                txtNotaFiscal.Text = lstContas[0].fk_nf;
                // data_emissao may be empty, in which case the emission date box is left blank.
                if (lstContas[0].data_emissao.HasValue)
                    txtDtEmissao.Text =
                        DateTime.Parse(lstContas[0].data_emissao.ToString()).ToString("dd/MM/yyyy");
                else
                    txtDtEmissao.Text = string.Empty;
                // The cost center is selected before popularComboSubCentroDeCusto runs, and the
                // sub-center value is set afterwards, so that value is applied to the list as it
                // stands after the refresh.
                cmbCentroDeCusto.SelectedValue = lstContas[0].fk_cod_cc;
                popularComboSubCentroDeCusto();
                cmbSubCentroDeCusto.SelectedValue = lstContas[0].fk_sub_cod_cc;
                txtObsLancamento.Text = lstContas[0].obs;
                txtTitulo.Text = lstContas[0].numr_dupl;
                txtQtdeParcelas.Text = lstContas[0].qtde_ate.ToString();
                // This first due date is overwritten by CarregarParcelasEdicao, which writes the
                // due date of the first installment in its own search result.
                txtDtPrimeiroVencto.Text =
                    DateTime.Parse(lstContas[0].data_vencimento.ToString()).ToString("dd/MM/yyyy");
                // Installments are searched by title number and company only, so every installment
                // of the title is loaded, not only the clicked one.
                CarregarParcelasEdicao(lstContas[0].numr_dupl, lstContas[0].fk_cod_emp);
                lblAlteradoPor.Text = lstContas[0].alterado_por;
                lblCadastradoPor.Text = lstContas[0].criado_por;
            }
        }

        /// <summary>
        /// Looks up the supplier by id, stores the id in _fornecedorId and shows its tax id and
        /// trade name; an empty result throws.
        /// </summary>
        private void CarregarFornecedor(int? fornecedorId)
        {
            List<Fornecedor> lstFornecedor = FornecedorFacade.Instance.ListFornecedor(new Fornecedor
                                                                                          {
                                                                                              cod_forn = fornecedorId
                                                                                          });
            if (lstFornecedor.Count == 0)
                throw new Exception("Erro ao carregar Fornecedor.");

            _fornecedorId = fornecedorId;
            txtCnpjFornecedor.Text = lstFornecedor[0].cnpj_forn;
            txtNomeFornecedor.Text = lstFornecedor[0].nome_fant_forn;
        }

        /// <summary>
        /// Same pattern as CarregarFornecedor for the employee: the id goes to _funcionarioId and
        /// the document number and name go to the text boxes.
        /// </summary>
        private void CarregarFuncionario(int? funcionarioId)
        {
            List<Funcionario> lstFuncionario = FuncionarioFacade.Instance.ListFuncionario(new Funcionario
                                                                                              {
                                                                                                  cod_func =
                                                                                                      funcionarioId
                                                                                              });
            if (lstFuncionario.Count == 0)
                throw new Exception("Erro ao carregar Funcionário.");

            _funcionarioId = funcionarioId;
            txtCpfFuncionario.Text = lstFuncionario[0].cpf_cnpj_func;
            txtNomeFuncionario.Text = lstFuncionario[0].nome_func;
        }

        /// <summary>
        /// Resolves the document type by id, stores it in _documentoId and shows its description;
        /// an empty result throws.
        /// </summary>
        private void CarregarDocumento(int? documentoId)
        {
            List<TipoDocumento> lstDocumento =
                TipoDocumentoFacade.Instance.ListTipoDocumento(new TipoDocumento
                                                                     {
                                                                         cod_tipo_doc = documentoId
                                                                     });
            if (lstDocumento.Count == 0)
                throw new Exception("Erro ao carregar Funcionário.");

            _documentoId = documentoId;
            txtDocumento.Text = lstDocumento[0].dsc_tipo_doc;
        }

        /// <summary>
        /// Resolves the chart-of-accounts entry by id into _planoContaId and shows its description;
        /// an empty result throws.
        /// </summary>
        private void CarregarPlanoContas(int? planoContaId)
        {
            List<PlanoContas> lstPlano = PlanoContasFacade.Instance.ListPlanoContas(new PlanoContas
                                                                                        {
                                                                                            cod_seq_plano = planoContaId
                                                                                        });
            if (lstPlano.Count == 0)
                throw new Exception("Erro ao carregar Plano de Contas.");

            _planoContaId = planoContaId;
            txtDescricaoContaLancamento.Text = lstPlano[0].desc_conta;
        }

        /// <summary>
        /// Rebuilds the installment lists for one title and company and binds them to the grid. Any
        /// exception inside, including an empty result reaching the index 0 reads below, is
        /// replaced by a generic exception with the message " Erro ao Carregar Parcelas ".
        /// </summary>
        private void CarregarParcelasEdicao(string numeroDuplicata, int? empresaId)
        {
            try
            {
                // Both lists are recreated up front, so installments from a previously loaded
                // title never carry over.
                _lstVencimentos = new List<ContasPagar>();
                _lstOriginal = new List<ContasPagar>();

                /*Carregar Parcelas por duplicata e empresa*/
                var contasPagarSearch = new ContasPagar();
                contasPagarSearch.numr_dupl = numeroDuplicata;
                contasPagarSearch.fk_cod_emp = empresaId;

                List<ContasPagar> lstContasPagar = new List<ContasPagar>();
                lstContasPagar = ContasPagarFacade.Instance.ListContasPagar(contasPagarSearch);

                for (int i = 0; i < lstContasPagar.Count; i++)
                {
                    // A fresh object is built per installment with only the listed fields. A
                    // payment type of zero or below is turned into null, so every non-positive
                    // code is stored the same way as no code.
                    var pagar = new ContasPagar
                                    {
                                        fk_cod_emp = lstContasPagar[i].fk_cod_emp,
                                        parcela = lstContasPagar[i].parcela,
                                        data_vencimento = lstContasPagar[i].data_vencimento,
                                        valor_pagar = lstContasPagar[i].valor_pagar,
                                        status = lstContasPagar[i].status,
                                        dsc_status = lstContasPagar[i].dsc_status,
                                        fk_cod_plano = lstContasPagar[i].fk_cod_plano,
                                        cod_dupl = lstContasPagar[i].cod_dupl,
                                        boleto_recebido = lstContasPagar[i].boleto_recebido,
                                        numr_dupl = lstContasPagar[i].numr_dupl,
                                        id_cta_pagar = lstContasPagar[i].id_cta_pagar,
                                        fk_cheque_grupo = lstContasPagar[i].fk_cheque_grupo,
                                        fk_id_tipo_pagto =
                                            (lstContasPagar[i].fk_id_tipo_pagto == null || lstContasPagar[i].fk_id_tipo_pagto <= 0) ? null : lstContasPagar[i].fk_id_tipo_pagto
                                    };
                    _lstVencimentos.Add(pagar);
                    // _lstOriginal receives what Copy returns for each installment, held as a
                    // separate list next to the one the grid edits.
                    _lstOriginal.Add(pagar.Copy());
                }
                txtDtPrimeiroVencto.Text = DateTime.Parse(lstContasPagar[0].data_vencimento.ToString()).ToString("dd/MM/yyyy");
                // The title value shown is the value of the first installment, while the total
                // below sums total_valor_pagar over all installments, so the two differ whenever
                // there is more than one installment.
                txtValorTitulo.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstContasPagar[0].valor_pagar);                    
                txtValorTotalTitulo.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstContasPagar.Sum(P => P.total_valor_pagar));

                // _gerarParcelas is true only when every loaded installment has status "1". For
                // example, statuses "1","1","1" give true, and "1","2" give false, so the generate
                // button then only re-values open installments.
                _gerarParcelas = lstContasPagar.Where(x => x.status != "1").Count() > 0 ? false : true;                
                dtgParcelas.AutoGenerateColumns = false;
                // Binding the list raises DataBindingComplete, which colours each row and sets its
                // action icons.
                dtgParcelas.DataSource = _lstVencimentos;
                dtgParcelas.Visible = true;
            }
            catch (Exception)
            {
                throw new Exception(" Erro ao Carregar Parcelas ");
            }
        }

        private void btnLimparLancamento_Click(object sender, EventArgs e)
        {
            limparCamposLancamento();
        }

        private void btnNovoLancamento_Click(object sender, EventArgs e)
        {
            limparCamposLancamento();
        }

        /// <summary>
        /// Resets the editing form for a new entry; both the clear and the new buttons call it.
        /// </summary>
        private void limparCamposLancamento()
        {
            _lstVencimentos = new List<ContasPagar>();
            _lstOriginal = new List<ContasPagar>();
            dtgParcelas.AutoGenerateColumns = false;
            // The grid is rebound to the new empty list so that row indexes keep matching
            // _lstVencimentos.
            dtgParcelas.DataSource = _lstVencimentos;
            // Clearing the sort state makes the next header click on any column start in ascending
            // order.
            _orderGrdPesqBx = string.Empty;
            _orderFieldNamedtGrdPesqBx = string.Empty;
            _contasPagarId = null;
            _codigoDuplicata = null;
            cmbEmpresaLancamento.SelectedValue = _CodEmp;
            cmbBancoLancamento.SelectedIndex = -1;
            chkBoletoRecebidoLancamento.Checked = false;
            chkDebitoContaLancamento.Checked = false;
            chkNotaRecebidaLancamento.Checked = false;
            txtCnpjFornecedor.Text = string.Empty;
            txtNomeFornecedor.Text = string.Empty;
            _fornecedorId = null;
            txtCpfFuncionario.Text = string.Empty;
            txtNomeFuncionario.Text = string.Empty;
            _funcionarioId = null;
            txtDocumento.Text = string.Empty;
            _documentoId = null;
            txtDescricaoContaLancamento.Text = string.Empty;
            _planoContaId = null;
            txtNotaFiscal.Text = string.Empty;
            // A new entry defaults its emission date to today, in dd/MM/yyyy like every date box
            // in this form.
            txtDtEmissao.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtTitulo.Text = string.Empty;
            txtValorTitulo.Text = string.Empty;
            txtQtdeParcelas.Text = string.Empty;
            txtDtPrimeiroVencto.Text = string.Empty;
            txtValorTotalTitulo.Text = string.Empty;
            cmbCentroDeCusto.SelectedIndex = -1;
            cmbSubCentroDeCusto.DataSource = null;
            cmbSubCentroDeCusto.SelectedIndex = -1;
            txtObsLancamento.Text = string.Empty;
            // The creator label is prefilled with the current user code and the editor label is
            // blanked.
            lblCadastradoPor.Text = _CodUsuario;
            lblAlteradoPor.Text = string.Empty;
            // With no installments loaded, the generate button will build new ones.
            _gerarParcelas = true;
        }


        private void btnGeraParcelas_Click(object sender, EventArgs e)
        {
            // Value, first due date and installment count are checked in that order, and focus
            // moves to the first empty field. For the date, underscores and slashes are removed
            // before the empty test, so a blank mask such as "__/__/____" counts as empty.
            if (String.IsNullOrEmpty(txtValorTitulo.Text.Trim()))
            {
                MessageBox.Show("Deve ser informado o Valor do Titulo!");
                txtValorTitulo.Focus();
            }
            else if (String.IsNullOrEmpty(txtDtPrimeiroVencto.Text.Trim().Replace("_", "").Replace("/", "").Trim()))
            {
                MessageBox.Show("Deve ser informada a data do primeiro vencimento!");
                txtDtPrimeiroVencto.Focus();
            }
            else if (String.IsNullOrEmpty(txtQtdeParcelas.Text.Trim()))
            {
                MessageBox.Show("Deve ser informada o número de parcelas!");
                txtQtdeParcelas.Focus();
            }
            else
            {
                // int.Parse on the count throws for non-numeric text, since no handler surrounds
                // this call.
                if (_gerarParcelas)
                    GerarParcelas(int.Parse(txtQtdeParcelas.Text.ToString()));
                else
                    EditarValoresTitulosemAberto();
            }
        }

        /// <summary>
        /// Builds a fresh installment list of the given size from the value and first due date
        /// boxes and binds it to the grid. A parse failure shows a message and returns before the
        /// grid is rebound, leaving _lstVencimentos partly built while the grid still shows its
        /// previous list.
        /// </summary>
        private void GerarParcelas(int quantidade)
        {
            try
            {
                _lstVencimentos = new List<ContasPagar>();

                for (int i = 0; i < quantidade; i++)
                {
                    var pagar = new ContasPagar();
                    // Labels take the form "position/total", for example "2/3" for the second of
                    // three.
                    pagar.parcela = (i + 1) + "/" + quantidade;
                    try
                    {
                        // Due dates step by whole months from the first one. AddMonths clamps to
                        // the end of the month, so a first date of 31/01 gives 28/02 or 29/02 for
                        // the next one.
                        pagar.data_vencimento = DateTime.Parse(txtDtPrimeiroVencto.Text).AddMonths(i);
                    }
                    catch
                    {
                        try
                        {
                            // Fallback of 30-day steps used when the month step throws; a first
                            // date that cannot be parsed fails here as well and reaches the
                            // message.
                            pagar.data_vencimento = DateTime.Parse(txtDtPrimeiroVencto.Text).AddDays(30 * i);
                        }
                        catch
                        {
                            MessageBox.Show("Erro ao gerar data de vencimento da parcela!");
                            return;
                        }
                    }

                    try
                    {
                        // Every installment receives the full value typed in the box, not a share
                        // of it: a value of 100 with 3 installments gives three installments of
                        // 100.
                        pagar.valor_pagar = double.Parse(txtValorTitulo.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Erro ao gerar parcelas!");
                        return;
                    }
                    // Status is stored as the numeric value of Status.Aberto written as text;
                    // Int32.GetHashCode returns the number itself, so this is the same as calling
                    // ToString on the number.
                    pagar.status = ((int)ContasPagar.Status.Aberto).GetHashCode().ToString();
                    pagar.dsc_status = "Aberto";
                    pagar.fk_cod_plano = 0;
                    // cod_dupl numbers the installments from 1 upward.
                    pagar.cod_dupl = (i + 1);
                    pagar.boleto_recebido = chkBoletoRecebidoLancamento.Checked ? "S" : "N";
                    pagar.fk_id_tipo_pagto = null;
                    _lstVencimentos.Add(pagar);
                }
                dtgParcelas.AutoGenerateColumns = false;
                dtgParcelas.DataSource = _lstVencimentos;
                dtgParcelas.Visible = true;
                // Runs after binding, so these icons overwrite whatever DataBindingComplete placed
                // in the baixar and cancelar cells.
                for (int i = 0; i < dtgParcelas.Rows.Count; i++)
                {
                    dtgParcelas.Rows[i].Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                    dtgParcelas.Rows[i].Cells["cancelar"].Value = ResourceImages.Ico_Cancelar_des;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Used instead of GerarParcelas once a loaded title has installments that are not all
        /// status "1". It writes the typed value into each open installment, in both the grid cell
        /// and the bound list.
        /// </summary>
        private void EditarValoresTitulosemAberto()
        {
            foreach (DataGridViewRow dr in dtgParcelas.Rows)
            {
                try
                {
                    // A row whose status cell is null throws here, which lands in the catch, shows
                    // the message and stops the loop.
                    if (dr.Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Aberto).GetHashCode().ToString())
                    {
                        // Prefixing "0" keeps the number unchanged ("12,5" becomes "012,5") and
                        // makes an empty box parse as 0.
                        dr.Cells["valor_pagar_bx"].Value =
                            double.Parse("0" + txtValorTitulo.Text.Trim()).ToString("0.00");
                        // The row's Index addresses _lstVencimentos directly, which only holds
                        // while the grid's DataSource is that same list in the same order; sorting
                        // reassigns and rebinds the list for this reason.
                        _lstVencimentos[dr.Index].valor_pagar =
                            double.Parse("0" + txtValorTitulo.Text.Trim());
                    }
                }
                catch
                {
                    MessageBox.Show("Erro ao gerar parcelas!");
                    return;
                }
            }
        }

        /// <summary>
        /// After each binding, sets each row's colour and buttons from its status and due date,
        /// then replaces the baixar and cancelar icons for users without "T" permission.
        /// </summary>
        private void dtgParcelas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dtgParcelas.Rows)
            {
                try
                {
                    // The due date cell is parsed with DateTime.Parse, so an empty or null cell
                    // sends the row to the catch.
                    tratarCorStatusParcelas(dtgParcelas, dr,
                                         dtgParcelas.Rows[dr.Index].Cells["status_baixa"].Value.ToString(),
                                         DateTime.Parse(
                                             dtgParcelas.Rows[dr.Index].Cells["data_vencimento_bx"].Value.ToString()));

                    tratarBotoesStatusParcelas(dtgParcelas, dr,
                                    dtgParcelas.Rows[dr.Index].Cells["status_baixa"].Value.ToString(),
                                    "lancamento");
                }
                catch 
                {
                    // The first row that fails stops the loop, so later rows keep their default
                    // look.
                    MessageBox.Show("Erro ao carregar parcelas!");
                    return;
                }

                if (_tipoPermissao != "T")
                {
                    dtgParcelas.Rows[dr.Index].Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                    dtgParcelas.Rows[dr.Index].Cells["cancelar"].Value = ResourceImages.Ico_Cancelar_des;
                }
            }
        }

        /// <summary>
        /// A header click on columns 0 to 3 sorts the installments, and a cell click runs the
        /// action of the column: 4 pays off, 5 cancels, 6 reverses, 7 opens the attachment.
        /// </summary>
        private void dtgParcelas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex == 0)
                {
                    // Clicking the column that is already sorted flips between asc and desc, and
                    // clicking another column starts again at asc. For example, column 1, column
                    // 1, then column 2 gives date asc, date desc, then value asc.
                    if (_orderFieldNamedtGrdPesqBx != "parcela")
                        _orderGrdPesqBx = "asc";
                    else
                        _orderGrdPesqBx = (_orderGrdPesqBx == "asc" ? "desc" : "asc");

                    _orderFieldNamedtGrdPesqBx = "parcela";

                    // parcela is text, so ordering follows its characters: "10/12" comes before
                    // "2/12".
                    if (_orderGrdPesqBx == "asc")
                        _lstVencimentos = _lstVencimentos.OrderBy(x => x.parcela).ToList();
                    else
                        _lstVencimentos = _lstVencimentos.OrderByDescending(x => x.parcela).ToList();
                }
                else if (e.ColumnIndex == 1)
                {
                    if (_orderFieldNamedtGrdPesqBx != "data_vencimento")
                        _orderGrdPesqBx = "asc";
                    else
                        _orderGrdPesqBx = (_orderGrdPesqBx == "asc" ? "desc" : "asc");

                    _orderFieldNamedtGrdPesqBx = "data_vencimento";

                    if (_orderGrdPesqBx == "asc")
                        _lstVencimentos = _lstVencimentos.OrderBy(x => x.data_vencimento).ToList();
                    else
                        _lstVencimentos = _lstVencimentos.OrderByDescending(x => x.data_vencimento).ToList();
                }
                else if (e.ColumnIndex == 2)
                {
                    if (_orderFieldNamedtGrdPesqBx != "valor_pagar")
                        _orderGrdPesqBx = "asc";
                    else
                        _orderGrdPesqBx = (_orderGrdPesqBx == "asc" ? "desc" : "asc");

                    _orderFieldNamedtGrdPesqBx = "valor_pagar";

                    if (_orderGrdPesqBx == "asc")
                        _lstVencimentos = _lstVencimentos.OrderBy(x => x.valor_pagar).ToList();
                    else
                        _lstVencimentos = _lstVencimentos.OrderByDescending(x => x.valor_pagar).ToList();
                }
                else if (e.ColumnIndex == 3)
                {
                    if (_orderFieldNamedtGrdPesqBx != "dsc_status")
                        _orderGrdPesqBx = "asc";
                    else
                        _orderGrdPesqBx = (_orderGrdPesqBx == "asc" ? "desc" : "asc");

                    _orderFieldNamedtGrdPesqBx = "dsc_status";

                    if (_orderGrdPesqBx == "asc")
                        _lstVencimentos = _lstVencimentos.OrderBy(x => x.dsc_status).ToList();
                    else
                        _lstVencimentos = _lstVencimentos.OrderByDescending(x => x.dsc_status).ToList();
                }

                // Assigning the sorted list rebinds the grid, which raises DataBindingComplete
                // again so colours and icons are reapplied in the new order.
                dtgParcelas.DataSource = _lstVencimentos;
                dtgParcelas.Refresh();
            }
            
            else
            {
                // Pay-off and cancel are offered only for open installments.
                if (dtgParcelas.Rows[e.RowIndex].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Aberto).GetHashCode().ToString())
                {
                    // Without "T" permission, pay-off, cancel and reversal on an open installment
                    // stop here with a message.
                    if ((e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6) && _tipoPermissao != "T")
                    {
                        MessageBox.Show("Sem permissão para baixar parcelas", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (e.ColumnIndex == 4)
                    {
                        if (!EfetuaBaixaParcela(e.RowIndex))
                        {
                            MessageBox.Show("Baixa não realizada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else if (e.ColumnIndex == 5)
                    {
                         if (!EfetuaCancelamentoParcela(e.RowIndex))
                         {
                             MessageBox.Show("Cancelamento não efetuado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                             return;
                         }
                    }
                }
                // Reversal is checked outside the open-status test, so it applies to installments
                // in any status, and requires "T" permission in every status.
                if (e.ColumnIndex == 6)
                {
                    if (_tipoPermissao != "T")
                    {
                        MessageBox.Show("Sem permissão para estornar parcelas", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // A value other than "0" in the cheque group cell means the installment was
                    // paid with cheques, and reversal is then refused here.
                    if (!dtgParcelas.Rows[e.RowIndex].Cells["fk_cheque_grupo_bx"].Value.ToString().Equals("0"))
                    {
                        MessageBox.Show("O pagamento do título foi efetuado com cheques.\nPara estornar o título deve acessar o Controle de Cheques no módulo financeiro!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (!EfetuaEstornoParcela(e.RowIndex))
                    {
                        MessageBox.Show("Estorno não efetuado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // Opening the attachment runs for any status and any permission; an error is shown
                // together with the exception message.
                if (e.ColumnIndex == 7)
                {
                    try
                    {
                        AbrirAnexoParcela(e.RowIndex);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao abrir arquivo...." + ex.Message);
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Wires the replicate prompt into the payment-type combo of the first row only.
        /// </summary>
        private void dtgParcelas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                var cb = e.Control as ComboBox;
                // The editing combo may be reused between cells, so the handler is always removed
                // first. Without this, handlers would pile up and the prompt would appear once per
                // earlier attachment.
                cb.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);

                // The handler is reattached only when editing row 0 and the combo already shows an
                // item past index 0 at the moment editing starts.
                if (dtgParcelas.CurrentCell.RowIndex == 0 && ((ComboBox)e.Control).SelectedIndex > 0)
                {
                    cb.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
                }                
            }
        }

        /// <summary>
        /// After a change in row 0's payment-type combo, offers to copy the chosen value into the
        /// fk_id_tipo_pagto cell of every row.
        /// </summary>
        void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dtgParcelas.CurrentCell.RowIndex == 0 && ((ComboBox)sender).SelectedIndex > 0)
             {
                 if (MessageBox.Show("Replicar a forma de pagamento para todas as parcelas?", "Contas a Pagar", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                 {
                     // The loop also writes row 0, which already holds the chosen value.
                     for (int i = 0; i < dtgParcelas.Rows.Count; i++)
                     {
                         dtgParcelas.Rows[i].Cells["fk_id_tipo_pagto"].Value = ((ComboBox)sender).SelectedValue;
                     }
                 }
             }
        }
    }
}
