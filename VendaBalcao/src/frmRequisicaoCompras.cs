/*
 * Runs the purchase requisition screen. The user either starts a new requisition or loads one
 * picked in a list form, then edits its item grid and saves it through RequisicaoComprasFacade,
 * passing an action code that also decides the status sent for each item. The `_status` field
 * holds the header's status code, and FormatarTela reads it to choose which buttons show and how
 * the grid can be edited, so code that changes `_status` or the grid's rows calls FormatarTela
 * afterwards. Salvar flattens the grid into pipe-separated strings, one per column, and on success
 * reloads the requisition with Pesquisar. Errors from Salvar and the item helpers travel up as
 * exceptions to the click handlers, which show them in message boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DrasaZa.business;
using DrasaZa.controller;
using WinControls.ListView;

namespace VendaBalcao
{
    public partial class frmRequisicaoCompras : Form
    {
        /// <summary>
        /// Company code. It is passed to every facade, lookup and child form, so all reads and
        /// saves are scoped to it.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// FormatarTela compares this to "S" to decide whether the approve button or the "master
        /// only" warning appears while items await approval.
        /// </summary>
        private string _UsuarioMaster;

        /// <summary>
        /// Status code of the requisition on screen, kept as the text of the enum member's
        /// GetHashCode(). It is empty when nothing is loaded, which makes FormatarTela disable the
        /// grid. Cadastrar sets it to Aberto, and Pesquisar copies it from the stored header.
        /// </summary>
        private string _status = string.Empty;

        /// <summary>
        /// Permission type read once in Load and passed to Utilitario.PermissaoAcesso at the end of
        /// every FormatarTela call.
        /// </summary>
        private string _TipoPermissao;
        /// <summary>
        /// Sent to the facade as flag_inclusao. btnCadastrar sets it to "1". Saving, approving,
        /// sending and loading all reset it to "0", and Salvar sends "0" when it is still empty.
        /// </summary>
        private string _flag_incusao = string.Empty;

        /// <summary>
        /// The form keeps the company, login and master flag for later calls. It reads no data
        /// until Load.
        /// </summary>
        public frmRequisicaoCompras(int iCodEmp, string sLogin, string sUsuarioMaster)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _Login = sLogin;
            _UsuarioMaster = sUsuarioMaster;
        }

        /// <summary>
        /// `_TipoPermissao` is fetched before FormatarTela runs, because FormatarTela hands it to
        /// PermissaoAcesso. With `_status` still empty, the first layout shows a disabled grid and
        /// no save buttons.
        /// </summary>
        private void frmRequisicaoCompras_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.DesabilitarOrdenacaoDataGrid(dtgItens);
            Utilitario.Instance.ManterValoresCheckBox(dtgItens);

            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _Login, this.Name);

            FormatarTela();

            Utilitario.Instance.CarregarComboBoxFuncionario(cmbFuncionario, _CodEmp);
        }

        /// <summary>
        /// Starts a blank requisition. LimparTela empties `_status` first, and only afterwards is
        /// `_status` set to Aberto, so the following FormatarTela call switches on saving, sending,
        /// row adding and the product search.
        /// </summary>
        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            LimparTela();

            // The header label is set by hand because nothing has been stored yet. The creation
            // time shown is the local clock, not a stored value.
            _status = RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString();
            lblStatus.Text = "Status: Aberto";

            lblDtCriacao.Text = "Criado em: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            // The code box is enabled so a requisition number can be typed. Salvar runs it through
            // int.Parse when it is not empty, so non-numeric text ends up as an error message when
            // saving.
            txtCodRequisicao.Enabled = true;

            // Marks the next Salvar call as an insert. Salvar resets the flag to "0" once the save
            // succeeds.
            _flag_incusao = "1";

            // Row adding is turned on before Rows.Add so the grid opens with one blank item row.
            // RowsAdded then calls FormatarTela, which numbers that row 10. Any failure here is
            // ignored and the screen still opens empty.
            try
            {
                dtgItens.AllowUserToAddRows = true;

                dtgItens.Rows.Add(new DataGridViewRow());
            }
            catch
            {
            }

            FormatarTela();

            txtCodRequisicao.Focus();
        }

        /// <summary>
        /// The list form is modal. Its `_cod_requisicao` stays null when the user closes it without
        /// choosing, and in that case the screen is left unchanged.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            frmRequisicaoComprasLista oFrmRequisicaoComprasLista = new frmRequisicaoComprasLista(_CodEmp);
            oFrmRequisicaoComprasLista.ShowDialog();

            if (oFrmRequisicaoComprasLista._cod_requisicao != null)
            {
                Pesquisar(oFrmRequisicaoComprasLista._cod_requisicao);
            }
        }

        /// <summary>
        /// After the quote form closes, the requisition on screen is reloaded only if a quote was
        /// generated and a number is showing. That refresh picks up item statuses the quote step
        /// may have changed.
        /// </summary>
        private void btnGerarCotacaoCompras_Click(object sender, EventArgs e)
        {
            frmRequisicaoComprasGerarCotacao oFrmRequisicaoComprasGerarCotacao = new frmRequisicaoComprasGerarCotacao(_CodEmp, _Login);
            oFrmRequisicaoComprasGerarCotacao.ShowDialog();

            if (oFrmRequisicaoComprasGerarCotacao._gerou_cotacao_compras && !txtCodRequisicao.Text.Equals(string.Empty))
            {
                Pesquisar(int.Parse(txtCodRequisicao.Text));
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Plain save keeps the requisition in progress. With the Aberto action, each row's status
        /// goes to the facade exactly as it sits in the grid.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                Salvar(RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Approval is saved with the Requisitado action. Salvar refuses it unless at least one
        /// item still awaiting approval has its check column set to "S".
        /// </summary>
        private void btnAprovarItens_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja aprovar os itens selecionados dessa Requisição de Compras?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            try
            {
                _flag_incusao = "0";
                Salvar(RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends every item for approval. With this action, Salvar writes AguardandoAprovacao as
        /// the status of every row, whatever the row's current status.
        /// </summary>
        private void btnEnviarAprov_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja enviar essa Requisição de Compras para aprovação?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            try
            {
                _flag_incusao = "0";
                Salvar(RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Column indexes follow the designer's column order: 0 is the excluir image column and 4
        /// is the pesq_produto image column. Clicks on the header row (index -1) and on any other
        /// column do nothing.
        /// </summary>
        private void dtgItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                    return;

                // What the first column does depends on the item's status. Unsaved or Aberto items
                // are removed from the grid, AguardandoAprovacao and Requisitado items are
                // cancelled and saved at once, and Encerrado or Cancelado items ignore the click.
                if (e.ColumnIndex == 0)
                {
                    //IGNORA A LINHA DE NOVO REGISTRO
                    if (dtgItens.Rows[e.RowIndex].IsNewRow)
                        return;

                    if (dtgItens["status_item", e.RowIndex].Value == null)
                    {
                        ExcluirItem(e.RowIndex);
                    }
                    else if (dtgItens["status_item", e.RowIndex].Value.ToString() == "")
                    {
                        ExcluirItem(e.RowIndex);
                    }
                    else if (dtgItens["status_item", e.RowIndex].Value.ToString() == RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString())
                    {
                        ExcluirItem(e.RowIndex);
                    }
                    else if (dtgItens["status_item", e.RowIndex].Value.ToString() == RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode().ToString())
                    {
                        CancelarItem(e.RowIndex);
                    }
                    else if (dtgItens["status_item", e.RowIndex].Value.ToString() == RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode().ToString())
                    {
                        CancelarItem(e.RowIndex);
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    // Products can be picked only while the header is Aberto. Once the requisition
                    // moves on, the search icon stays drawn but does nothing.
                    if (_status != RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString())
                        return;

                    try
                    {
                        frmConsultaProdutoNome oFrmConsultaProduto = new frmConsultaProdutoNome(string.Empty, _CodEmp, true);
                        oFrmConsultaProduto.ShowDialog();

                        // The product form leaves `_ret_seq_cod_produto` null when nothing is
                        // chosen. That value is int.Parse'd before the duplicate check, so
                        // non-numeric text reaches the inner catch and its message.
                        if (oFrmConsultaProduto._ret_seq_cod_produto != null)
                        {
                            // The duplicate check covers every row, including the clicked one.
                            // Picking the product that row already holds therefore also shows the
                            // warning and leaves the row unchanged.
                            if (ProdutoJaAdicionado(int.Parse(oFrmConsultaProduto._ret_seq_cod_produto)))
                            {
                                MessageBox.Show("Produto já adicionado na requisição", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                dtgItens["fk_seq_cod_produto", e.RowIndex].Value = oFrmConsultaProduto._ret_seq_cod_produto;
                                dtgItens["cod_produto", e.RowIndex].Value = oFrmConsultaProduto._ret_codigo;
                                dtgItens["nome_produto", e.RowIndex].Value = oFrmConsultaProduto._ret_descricao;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each added row, whether typed into the new row or loaded, renumbers the items and
        /// restyles them by status.
        /// </summary>
        private void dtgItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            FormatarTela();
        }

        /// <summary>
        /// Because this handler is attached, the grid does not show its own error dialog for any
        /// column. For the two image columns and the check_aprov column (indexes 0, 4 and 6), it
        /// also sets Cancel to false.
        /// </summary>
        private void dtgItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 4 || e.ColumnIndex == 6)
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Turns the grid into one RequisicaoCompras. Each column becomes a pipe-separated string
        /// with one entry per data row, in grid order, so entry n of every string describes the
        /// same item. Any invalid row stops the save before the facade is called. Every exception,
        /// including the facade's error text, is rethrown wrapped with the "Ocorreu o seguinte
        /// erro..." prefix for the caller to display.
        /// </summary>
        private void Salvar(int iAcaoSalvar)
        {
            try
            {
                RequisicaoCompras oRequisicaoCompras = new RequisicaoCompras();

                oRequisicaoCompras.fk_cod_emp = _CodEmp;
                oRequisicaoCompras.criado_por = _Login;
                oRequisicaoCompras.alterado_por = _Login;

                oRequisicaoCompras.observacao = txtObservacao.Text;

                if (cmbFuncionario.SelectedValue != null)
                {
                    oRequisicaoCompras.fk_cod_func = int.Parse(cmbFuncionario.SelectedValue.ToString());
                }

                // With no number on screen, cod_requisicao is left unset, as happens for a new
                // requisition whose number was not typed.
                if (!txtCodRequisicao.Text.Equals(string.Empty))
                {
                    oRequisicaoCompras.cod_requisicao = int.Parse(txtCodRequisicao.Text);
                }

                oRequisicaoCompras.flag_inclusao = (string.IsNullOrEmpty(_flag_incusao) ? "0": _flag_incusao);

                // Set only in the Requisitado branch below, when a checked item is still
                // AguardandoAprovacao. It gates the approval save after the loop.
                bool bAchouCheckAprov = false;

                double dQtde;

                // A row the user typed into the grid's new row is numbered here too: Mono's grid raises RowsAdded
                // (where FormatarTela numbers the rows) while that row still counts as the new row.
                FormatarTela();

                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        #region cod_item_requisicao
                        if (row.Cells["cod_item_requisicao"].Value == null)
                        {
                            throw new Exception("Item não informado");
                        }
                        if (row.Cells["cod_item_requisicao"].Value.ToString() == "")
                        {
                            throw new Exception("Item não informado");
                        }

                        // Each list starts as null, so the separator is added only from the second
                        // row on. For example, three rows give "10|20|30".
                        if (oRequisicaoCompras.relacao_cod_item_requisicao != null)
                        {
                            oRequisicaoCompras.relacao_cod_item_requisicao = oRequisicaoCompras.relacao_cod_item_requisicao + "|";
                        }
                        oRequisicaoCompras.relacao_cod_item_requisicao = oRequisicaoCompras.relacao_cod_item_requisicao + row.Cells["cod_item_requisicao"].Value.ToString();
                        #endregion

                        #region fk_seq_cod_produto
                        if (row.Cells["fk_seq_cod_produto"].Value == null)
                        {
                            throw new Exception("Produto não informado");
                        }
                        if (row.Cells["fk_seq_cod_produto"].Value.ToString() == "")
                        {
                            throw new Exception("Produto não informado");
                        }

                        if (oRequisicaoCompras.relacao_fk_seq_cod_produto != null)
                        {
                            oRequisicaoCompras.relacao_fk_seq_cod_produto = oRequisicaoCompras.relacao_fk_seq_cod_produto + "|";
                        }
                        oRequisicaoCompras.relacao_fk_seq_cod_produto = oRequisicaoCompras.relacao_fk_seq_cod_produto + row.Cells["fk_seq_cod_produto"].Value.ToString();
                        #endregion

                        #region Qtde
                        if (row.Cells["qtde"].Value == null)
                        {
                            throw new Exception("Qtde não informada");
                        }
                        if (row.Cells["qtde"].Value.ToString() == "")
                        {
                            throw new Exception("Qtde não informada");
                        }

                        // The quantity is checked with the culture-aware Double.Parse. Text that
                        // does not parse becomes "Qtde inválida", and a value of zero or below is
                        // rejected next.
                        try
                        {
                            dQtde = Double.Parse(row.Cells["qtde"].Value.ToString());
                        }
                        catch
                        {
                            throw new Exception("Qtde inválida");
                        }

                        if (dQtde <= Double.Parse("0"))
                        {
                            throw new Exception("Qtde menor ou igual a zero");
                        }

                        if (oRequisicaoCompras.relacao_qtde != null)
                        {
                            oRequisicaoCompras.relacao_qtde = oRequisicaoCompras.relacao_qtde + "|";
                        }
                        // The list carries the cell's own text with commas turned into dots. For
                        // example, "1,5" is sent as "1.5" and "2" stays "2".
                        oRequisicaoCompras.relacao_qtde = oRequisicaoCompras.relacao_qtde + row.Cells["qtde"].Value.ToString().Replace(",",".");
                        #endregion

                        #region check_aprov
                        // An unticked checkbox can hold null. "N" is written back into the cell so
                        // the approval test below can call ToString on it.
                        if (row.Cells["check_aprov"].Value == null)
                        {
                            row.Cells["check_aprov"].Value = "N";
                        }

                        if (oRequisicaoCompras.relacao_check_aprov != null)
                        {
                            oRequisicaoCompras.relacao_check_aprov = oRequisicaoCompras.relacao_check_aprov + "|";
                        }
                        oRequisicaoCompras.relacao_check_aprov = oRequisicaoCompras.relacao_check_aprov + (string.IsNullOrEmpty(row.Cells["check_aprov"].Value.ToString()) ? "N" : row.Cells["check_aprov"].Value.ToString());
                        #endregion

                        #region status_item
                        // Rows never saved have no status, so they are stored in the grid as
                        // Aberto before their entry is chosen.
                        if (row.Cells["status_item"].Value == null)
                        {
                            row.Cells["status_item"].Value = RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString();
                        }
                        else if (row.Cells["status_item"].Value.ToString() == "")
                        {
                            row.Cells["status_item"].Value = RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString();
                        }

                        if (oRequisicaoCompras.relacao_status_item != null)
                        {
                            oRequisicaoCompras.relacao_status_item = oRequisicaoCompras.relacao_status_item + "|";
                        }

                        // Sending for approval overrides every row's status with
                        // AguardandoAprovacao. The approval action changes only items that are
                        // still awaiting approval. Every other case keeps the row's own status,
                        // which is how CancelarItem's Cancelado value gets saved.
                        if (iAcaoSalvar == RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode())
                        {
                            oRequisicaoCompras.relacao_status_item = oRequisicaoCompras.relacao_status_item + RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode();
                        }
                        else if (iAcaoSalvar == RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode() && row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode().ToString())
                        {
                            // Ticked items awaiting approval move to Requisitado. Unticked ones
                            // keep AguardandoAprovacao.
                            if (row.Cells["check_aprov"].Value.ToString() == "S")
                            {
                                oRequisicaoCompras.relacao_status_item = oRequisicaoCompras.relacao_status_item + RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode();

                                if (row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode().ToString())
                                {
                                    bAchouCheckAprov = true;
                                }
                            }
                            else
                            {
                                oRequisicaoCompras.relacao_status_item = oRequisicaoCompras.relacao_status_item + row.Cells["status_item"].Value.ToString();
                            }
                        }
                        else
                        {
                            oRequisicaoCompras.relacao_status_item = oRequisicaoCompras.relacao_status_item + row.Cells["status_item"].Value.ToString();
                        }
                        #endregion
                    }
                }

                // A null item list means the loop found no data rows, for example a grid holding
                // only its new row.
                if (oRequisicaoCompras.relacao_cod_item_requisicao == null)
                {
                    throw new Exception("Nenhum item selecionado");
                }

                // The approval action needs at least one ticked item still awaiting approval.
                // Other actions save without any ticks.
                if (iAcaoSalvar == RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode())
                {
                    if (!bAchouCheckAprov)
                    {
                        throw new Exception("Nenhum item marcado para aprovação");
                    }
                }

                // The facade's reply is treated as the saved requisition number when it parses as
                // an integer, and as error text otherwise.
                string sRetorno = RequisicaoComprasFacade.Instance.SalvarRequisicaoCompras(oRequisicaoCompras);
                int iCodReq;

                if (int.TryParse(sRetorno, out iCodReq))
                {
                    txtCodRequisicao.Text = iCodReq.ToString();

                    MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    _flag_incusao = "0";

                    // Reloading replaces the grid and `_status` with what was stored. The buttons
                    // then follow the new status, for example hiding Salvar after a send for
                    // approval.
                    Pesquisar(iCodReq);

                    if (txtCodRequisicao.Enabled) txtCodRequisicao.Enabled = false;
                }
                else
                {
                    throw new Exception("Erro ao salvar..." + sRetorno);
                }
            }
            catch (Exception ex)
            {
                // Callers catch this and show ex.Message. CancelarItem catches it first, restores
                // the old item status and rethrows.
                throw new Exception("Ocorreu o seguinte erro..." + ex.Message);
            }
        }

        /// <summary>
        /// Always clears the screen first, so a failed or empty lookup leaves nothing loaded. Both
        /// the header list and the item table must have rows; a requisition with no items gets the
        /// same "not found" message as a missing number.
        /// </summary>
        private void Pesquisar(int? iCodRequisicao)
        {
            try
            {
                LimparTela();

                List<RequisicaoCompras> oRequisicaoCompras = RequisicaoComprasFacade.Instance.ListRequisicaoCompras(new RequisicaoCompras() { fk_cod_emp = _CodEmp, cod_requisicao = iCodRequisicao });

                DataSet dt = RequisicaoItensComprasFacade.Instance.ListaRequisicaoItensCompras(new RequisicaoItensCompras() { fk_cod_emp = _CodEmp, cod_requisicao = iCodRequisicao });

                // On this early return, `_status` is still empty from LimparTela, so the grid
                // stays disabled and the save buttons stay hidden.
                if (oRequisicaoCompras.Count <= 0 || dt.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("Requisição Nº " + iCodRequisicao.ToString() + " não encontrada", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                txtCodRequisicao.Text = oRequisicaoCompras[0].cod_requisicao.ToString();
                txtObservacao.Text = oRequisicaoCompras[0].observacao.ToString();

                _status = oRequisicaoCompras[0].status;
                _flag_incusao = "0";
                lblStatus.Text = "Status: " + oRequisicaoCompras[0].status_desc;

                // A creation date that cannot be parsed is ignored, and the label is not updated.
                try
                {
                    lblDtCriacao.Text = "Criado em: " + DateTime.Parse(oRequisicaoCompras[0].dt_criacao.ToString()).ToString("dd/MM/yyyy HH:mm");
                }
                catch
                {
                }

                // An employee code that is not in the combo is ignored, and the combo keeps the
                // value LimparTela gave it.
                try
                {
                    cmbFuncionario.SelectedValue = oRequisicaoCompras[0].fk_cod_func;
                }
                catch
                {
                }

                // Columns are not generated automatically, so the table fills only the designer
                // columns whose DataPropertyName matches. FormatarTela runs afterwards, so the
                // loaded rows get their numbers, icons and colours from the loaded `_status`.
                dtgItens.AutoGenerateColumns = false;
                Utilitario.Instance.CarregarGrid(dtgItens, dt.Tables[0]);

                FormatarTela();

                if (txtCodRequisicao.Enabled) txtCodRequisicao.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar requisição..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LimparTela();
            }
        }

        /// <summary>
        /// Returns the form to its "nothing loaded" state. Any error is shown instead of thrown, so
        /// Pesquisar and btnCadastrar continue after a failed clear.
        /// </summary>
        private void LimparTela()
        {
            try
            {
                txtCodRequisicao.Text = string.Empty;
                txtObservacao.Text = string.Empty;
                lblStatus.Text = "Status:";
                cmbFuncionario.SelectedIndex = -1;

                dtgItens.AllowUserToDeleteRows = true;
                dtgItens.AutoGenerateColumns = false;
                // Unbinding empties the grid of loaded rows before the status is reset. Under Mono the grid holds them
                // itself (CarregarGrid), which unbinding leaves: clearing them also takes the current cell out of the
                // new row before FormatarTela turns the new row off (Mono's grid, left entering a new row it no longer
                // had, took the last item loaded next for its new row, which Salvar left out).
                dtgItens.DataSource = null;
                if (Type.GetType("Mono.Runtime") != null) dtgItens.Rows.Clear();

                // Resetting `_status` before FormatarTela makes it use the empty-status layout,
                // with the grid disabled, no row adding and the save buttons hidden.
                _status = string.Empty;

                FormatarTela();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao limpar registros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// A row whose product cell is null throws on ToString, and the inner catch skips it. Blank
        /// rows and the new row therefore never count as a match.
        /// </summary>
        private bool ProdutoJaAdicionado(int iSeqCodProduto)
        {
            try
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    try
                    {
                        // Codes are compared as text, so the cell value must print the same digits
                        // as the chosen product's number.
                        if (row.Cells["fk_seq_cod_produto"].Value.ToString() == iSeqCodProduto.ToString())
                        {
                            return true;
                        }
                    }
                    catch
                    {
                    }
                }

                return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A declined confirmation leaves the row untouched. The removal changes only the grid, and
        /// Salvar later builds its lists without that row.
        /// </summary>
        private void ExcluirItem(int iRowIndex)
        {
            try
            {
                if (MessageBox.Show("Confirma exclusão do item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }

                // FormatarTela renumbers afterwards. For example, removing item 20 out of 10, 20
                // and 30 leaves rows numbered 10 and 20.
                Utilitario.Instance.RemoverLinha(dtgItens, iRowIndex);

                FormatarTela();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike ExcluirItem, this marks the row Cancelado and saves straight away. Every other
        /// row must still pass Salvar's checks, or the cancel fails.
        /// </summary>
        private void CancelarItem(int iRowIndex)
        {
            try
            {
                if (MessageBox.Show("Deseja realmente cancelar esse item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The previous status is kept so the cell can be restored if the save fails,
                    // leaving the grid as it was before the click.
                    object sStatusItemOld = dtgItens["status_item", iRowIndex].Value;

                    dtgItens["status_item", iRowIndex].Value = RequisicaoCompras.StatusRequisicao.Cancelado.GetHashCode().ToString();

                    try
                    {
                        // With the Aberto action, Salvar sends each row's own status, so this row
                        // goes out as Cancelado while the others keep theirs.
                        Salvar(RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode());
                    }
                    catch (Exception ex)
                    {
                        dtgItens["status_item", iRowIndex].Value = sStatusItemOld != null ? sStatusItemOld : null;

                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// First sets the screen layout from the header `_status`. It then numbers each data row in
        /// steps of ten and styles it by its item status. PermissaoAcesso is called last, after the
        /// status-based visibility is set.
        /// </summary>
        private void FormatarTela()
        {
            try
            {
                // Aberto: everything is editable except the approval ticks. The check_aprov column
                // is hidden, and items can be added, removed and saved.
                if (_status == RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString())
                {
                    btnSalvar.Visible = true;
                    btnEnviarAprov.Visible = true;
                    btnAprovarItens.Visible = false;
                    lblUserMasterAprov.Visible = false;
                    legendaGroupBox.Visible = false;
                    dtgItens.Enabled = true;
                    dtgItens.AllowUserToAddRows = true;
                    dtgItens.AllowUserToDeleteRows = true;
                    dtgItens.Columns["check_aprov"].Visible = false;
                    cmbFuncionario.Enabled = true;
                }
                else if (_status == RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode().ToString())
                {
                    // AguardandoAprovacao: saving and sending are off, new rows are off, and the
                    // tick column shows. Only a master user sees the approve button; anyone else
                    // sees the warning label instead.
                    btnSalvar.Visible = false;
                    btnEnviarAprov.Visible = false;
                    //VERIFICA SE USUARIO ATUAL EH MASTER, POIS SOMENTE MASTER PODE FAZER A APROVACAO
                    if (_UsuarioMaster == "S")
                    {
                        btnAprovarItens.Visible = true;
                    }
                    else
                    {
                        btnAprovarItens.Visible = false;
                        lblUserMasterAprov.Visible = true;
                    }
                    legendaGroupBox.Visible = true;
                    dtgItens.Enabled = true;
                    dtgItens.AllowUserToAddRows = false;
                    dtgItens.AllowUserToDeleteRows = false;
                    dtgItens.Columns["check_aprov"].Visible = true;
                    cmbFuncionario.Enabled = false;
                }
                else if (_status == string.Empty)
                {
                    // Empty status, meaning nothing is loaded. The grid is disabled and no action
                    // button shows. The column lookup has its own guard so a failure there does
                    // not skip the remaining lines.
                    btnSalvar.Visible = false;
                    btnEnviarAprov.Visible = false;
                    btnAprovarItens.Visible = false;
                    lblUserMasterAprov.Visible = false;
                    legendaGroupBox.Visible = false;
                    dtgItens.Enabled = false;
                    dtgItens.AllowUserToAddRows = false;
                    dtgItens.AllowUserToDeleteRows = false;
                    try
                    {
                        dtgItens.Columns["check_aprov"].Visible = false;
                    }
                    catch
                    {
                    }
                    cmbFuncionario.Enabled = true;
                }
                else
                {
                    // Any other header status, such as Requisitado, is read-only. The legend and
                    // tick column show, but no save or approve button appears.
                    btnSalvar.Visible = false;
                    btnEnviarAprov.Visible = false;
                    btnAprovarItens.Visible = false;
                    lblUserMasterAprov.Visible = false;
                    legendaGroupBox.Visible = true;
                    dtgItens.Enabled = true;
                    dtgItens.AllowUserToAddRows = false;
                    dtgItens.AllowUserToDeleteRows = false;
                    dtgItens.Columns["check_aprov"].Visible = true;
                    cmbFuncionario.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Item numbers are rebuilt on every call, so they always run 10, 20, 30 and so on in
            // grid order. The counter also steps past the new row, which is last, so no numbering
            // gap appears.
            int count = 10;
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                if (!row.IsNewRow)
                {
                    row.Cells["cod_item_requisicao"].Value = count.ToString();
                }

                count = count + 10;

                if (row.Cells["status_item"].Value == null)
                {
                    FormatarGridItemStatusAberto(row);
                }
                else if (row.Cells["status_item"].Value.ToString() == "")
                {
                    FormatarGridItemStatusAberto(row);
                }
                else if (row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.Aberto.GetHashCode().ToString())
                {
                    FormatarGridItemStatusAberto(row);
                }
                else if (row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.AguardandoAprovacao.GetHashCode().ToString())
                {
                    // Items awaiting approval can be cancelled, and their quantity and tick stay
                    // editable, but the product can no longer be changed.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Cancelar;
                    row.Cells["excluir"].ToolTipText = "Cancelar Item";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";

                    //DATA CELL STYLE
                    row.Cells["cod_item_requisicao"].Style.BackColor = Color.White;
                    row.Cells["cod_produto"].Style.BackColor = Color.White;
                    row.Cells["nome_produto"].Style.BackColor = Color.White;
                    row.Cells["qtde"].Style.BackColor = Color.White;
                    row.Cells["check_aprov"].Style.BackColor = Color.White;
                    //COLUMS READ ONLY
                    row.Cells["qtde"].ReadOnly = false;
                    // This makes the approval tick editable for this row.
                    row.Cells["check_aprov"].ReadOnly = false;
                }
                else if (row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode().ToString())
                {
                    // Requisitado items use SteelBlue, the swatch the legend labels as waiting for
                    // quote generation. Quantity and tick are locked.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Cancelar;
                    row.Cells["excluir"].ToolTipText = "Cancelar Item";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_requisicao"].Style.BackColor = Color.SteelBlue;
                    row.Cells["cod_produto"].Style.BackColor = Color.SteelBlue;
                    row.Cells["nome_produto"].Style.BackColor = Color.SteelBlue;
                    row.Cells["qtde"].Style.BackColor = Color.SteelBlue;
                    row.Cells["check_aprov"].Style.BackColor = Color.SteelBlue;
                    row.Cells["qtde"].ReadOnly = true;
                    row.Cells["check_aprov"].ReadOnly = true;
                }
                else if (row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.Encerrado.GetHashCode().ToString())
                {
                    // Encerrado items use the Salmon legend colour and show the disabled delete
                    // icon. CellClick ignores them in any case.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                    row.Cells["excluir"].ToolTipText = "";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_requisicao"].Style.BackColor = Color.Salmon;
                    row.Cells["cod_produto"].Style.BackColor = Color.Salmon;
                    row.Cells["nome_produto"].Style.BackColor = Color.Salmon;
                    row.Cells["qtde"].Style.BackColor = Color.Salmon;
                    row.Cells["check_aprov"].Style.BackColor = Color.Salmon;
                    row.Cells["qtde"].ReadOnly = true;
                    row.Cells["check_aprov"].ReadOnly = true;
                }
                else if (row.Cells["status_item"].Value.ToString() == RequisicaoCompras.StatusRequisicao.Cancelado.GetHashCode().ToString())
                {
                    // Cancelado items use the Gray legend colour and are fully locked.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                    row.Cells["excluir"].ToolTipText = "";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_requisicao"].Style.BackColor = Color.Gray;
                    row.Cells["cod_produto"].Style.BackColor = Color.Gray;
                    row.Cells["nome_produto"].Style.BackColor = Color.Gray;
                    row.Cells["qtde"].Style.BackColor = Color.Gray;
                    row.Cells["check_aprov"].Style.BackColor = Color.Gray;
                    row.Cells["qtde"].ReadOnly = true;
                    row.Cells["check_aprov"].ReadOnly = true;
                }

            }

            // Runs after every status and row setting above, on each FormatarTela call.
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, dtgItens, btnCadastrar, btnGerarCotacaoCompras, btnAprovarItens, btnEnviarAprov, btnSalvar);
        }

        /// <summary>
        /// Used for unsaved and Aberto rows. It restores the active icons and white cells and
        /// unlocks the quantity. The read-only state of check_aprov is left as it was.
        /// </summary>
        private void FormatarGridItemStatusAberto (DataGridViewRow row)
        {
            row.Cells["excluir"].Value = ResourceImages.Ico_Excluir;
            row.Cells["excluir"].ToolTipText = "Excluir Item";
            row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar;
            row.Cells["pesq_produto"].ToolTipText = "Pesquisar Produto";
            //DATA CELL STYLE
            row.Cells["cod_item_requisicao"].Style.BackColor = Color.White;
            row.Cells["cod_produto"].Style.BackColor = Color.White;
            row.Cells["nome_produto"].Style.BackColor = Color.White;
            row.Cells["qtde"].Style.BackColor = Color.White;
            row.Cells["check_aprov"].Style.BackColor = Color.White;
            //COLUMS READ ONLY
            row.Cells["qtde"].ReadOnly = false;
        }
    }
}
