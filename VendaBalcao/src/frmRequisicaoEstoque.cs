/*
 * Windows Forms screen for building a stock requisition: a header (title and who asked for it)
 * plus a list of items kept in an in-memory DataTable bound to the items grid. Items are checked
 * and added into that table, pulled back into the input fields for editing, or removed, and
 * nothing reaches the store until a bottom button is pressed. Salvar, Efetivar, Estornar and
 * Cancelar each call AtualizarTabelasRequisicoes with the status codes "0", "1", "2" and "3". That
 * method saves the header through RequisicaoEstoqueFacade, saves every table row under the
 * returned header id, then clears the form and reloads it from the store. Which fields and buttons
 * are enabled follows the loaded header status and whether the user is master ("S").
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRequisicaoEstoque : Form
    {
        /// <summary>
        /// Id of the header being shown; null until a header is saved or loaded, and sent as the
        /// header id on every save.
        /// </summary>
        private int? _IdRequisicaoCabecalho = null;
        private int _CodEmp = 0;
        private string _Login = "";
        /// <summary>
        /// Master flag from the caller; only the exact value "S" lets Efetivar and Estornar be
        /// enabled.
        /// </summary>
        private string _UsuarioMaster;
        /// <summary>
        /// Id of the item currently in the input fields; set when a stored item is pulled back for
        /// editing so that re-adding it keeps its id, null for a brand-new item.
        /// </summary>
        private int? _IdRequisicaoItem = null;
        private int? _CodFuncSolicitou = null;
        private int? _CodFuncEntregou = null;
        private int? _SeqCodProduto = null;
        /// <summary>
        /// Lot chosen in the lot grid; null when no lot row is ticked, in which case the quantity
        /// is typed by hand.
        /// </summary>
        private string _Lote = null;
        /// <summary>
        /// Set only when an item is loaded or pulled back for editing, and copied into the next
        /// added item.
        /// </summary>
        private int? _IdMotivoReqEst = null;
        /// <summary>
        /// Working list of items behind dtgRequisicaoEstoque; replaced by a fresh empty table each
        /// time Limpar runs, so it never holds rows from an earlier requisition.
        /// </summary>
        private DataTable dtRequisicaoEstoque;

        /// <summary>
        /// Company code, login and master flag are kept for the life of the form; the company code
        /// is passed to every lookup dialog and facade call below.
        /// </summary>
        public frmRequisicaoEstoque(int iCodEmp, string sLogin, string sUsuarioMaster)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            this._Login = sLogin;
            this._UsuarioMaster = sUsuarioMaster;
        }
        private void frmRequisicaoEstoque_Load(object sender, EventArgs e)
        {
            // Sets up the quantity box through Utilitario with 4 as the precision, the same value
            // used whenever a quantity is written back into it.
            Utilitario.Instance.FormatarControleParaValor(4, new TextBox[] { txtQtde });
            // The form always opens empty in "Novo" mode, with a bound, empty item table.
            Novo();
        }
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Novo();
            txtTituloRequisicao.Focus();
        }       

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                frmRequisicaoEstoqueCabecalhoLista frm = new frmRequisicaoEstoqueCabecalhoLista(this._CodEmp);
                frm.ShowDialog();

                // A null id means the list dialog was closed without a choice, so the current
                // screen is left as it is.
                if (frm._ret_id_requisicao_cabecalho != null)
                {
                    // Limpar must run first: PesquisarCabecalhoEItens appends rows to the current
                    // table, and without a fresh table the loaded items would be added after the
                    // old ones.
                    Limpar();
                    PesquisarCabecalhoEItens(int.Parse(frm._ret_id_requisicao_cabecalho.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de pesquisa..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPesqFuncSolicitou_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaFuncionario frm = new frmConsultaFuncionario(this._CodEmp);
                frm.ShowDialog();

                // Only a returned code replaces the requester; closing the dialog without a choice
                // keeps any requester already picked.
                if (frm._cod_func != null)
                {
                    this._CodFuncSolicitou = frm._cod_func;
                    txtNomeFuncSolicitou.Text = frm._nome_func;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de pesquisa de funcionários..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnIncluirFuncSolicitou_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the employee registration form only; a newly registered employee still has
                // to be picked with the search button before it is used here.
                frmFuncionario frm = new frmFuncionario(this._CodEmp, this._Login);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de cadastro de funcionários..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPesqFuncEntregou_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaFuncionario frm = new frmConsultaFuncionario(this._CodEmp);
                frm.ShowDialog();                

                if (frm._cod_func != null)
                {
                    this._CodFuncEntregou = frm._cod_func;
                    txtNomeFuncEntregou.Text = frm._nome_func;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de pesquisa de funcionários..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnIncluirFuncEntregou_Click(object sender, EventArgs e)
        {
            try
            {
                frmFuncionario frm = new frmFuncionario(this._CodEmp, this._Login);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de cadastro de funcionários..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaProdutoNome frm = new frmConsultaProdutoNome(string.Empty, this._CodEmp, true);
                frm.ShowDialog();

                // An empty product id means the search was closed without a choice and nothing
                // changes.
                if (!string.IsNullOrEmpty(frm._ret_seq_cod_produto))
                {
                    // The search dialog returns the product's stock balance; a balance of exactly
                    // zero blocks the product before any field is filled.
                    if (frm._ret_saldo_estoque == 0)
                    {
                        MessageBox.Show("Produto sem estoque, não é possível adicioná-lo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    this._SeqCodProduto = int.Parse(frm._ret_seq_cod_produto);
                    txtCodProduto.Text = frm._ret_codigo;
                    txtNomeProduto.Text = frm._ret_descricao;
                    // The lot grid is reloaded for the new product and any lot chosen for the
                    // previous product is dropped, so a stale lot can never be paired with this
                    // product.
                    CarregarLotes(int.Parse(this._SeqCodProduto.ToString()));
                    _Lote = null;
                    // Re-enables the quantity box in case a lot selection for the previous product
                    // had locked it.
                    txtQtde.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de pesquisa de produtos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs after a lot checkbox edit and scans the lot rows for the first one not marked "N"
        /// (the column stores "S"/"N"). That row supplies the lot and its full quantity, and the
        /// quantity box is locked so the whole lot is taken; with several rows ticked, the topmost
        /// wins.
        /// </summary>
        private void dtgLotes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                bool bFound = false;
                foreach (DataGridViewRow row in dtgLotes.Rows)
                {
                    // Rows whose checkbox was never set are skipped; CarregarLotes sets them to
                    // "N", but a null can still reach here.
                    if (row.Cells["selecionar"].Value == null) continue;

                    if (row.Cells["selecionar"].Value.ToString() != "N")
                    {
                        _Lote = row.Cells["lote"].Value.ToString();
                        // The lot quantity is formatted with 4 decimals, matching the N4 format of
                        // the lot grid, so the value later parsed in
                        // AdicionarItemRequisicaoEstoque reads the same.
                        txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(4, double.Parse(row.Cells["qtde"].Value.ToString()));
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    txtQtde.Enabled = false;
                }
                else
                {
                    // With no lot ticked the item has no lot, and the quantity is cleared and
                    // opened for manual entry.
                    _Lote = null;
                    txtQtde.Enabled = true;
                    txtQtde.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar lote..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPesqTransfLote_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscaLoteAgrupados frm = new frmBuscaLoteAgrupados(this._CodEmp);
                frm.ShowDialog();

                // Only the text box is filled; AdicionarItemRequisicaoEstoque reads the lot to
                // transfer from its text, and an empty box becomes null.
                if (!string.IsNullOrEmpty(frm._Lote))
                {
                    txtTransfLote.Text = frm._Lote;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de consulta de lotes agrupados..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPesqOP_Click(object sender, EventArgs e)
        {
            try
            {
                frmOrdemProducaoLista frm = new frmOrdemProducaoLista(this._CodEmp);
                frm.ShowDialog();

                // As with the lot transfer, the OP number lives only in the text box and an empty
                // value is stored as null.
                if (!string.IsNullOrEmpty(frm._numr_op))
                {
                    txtFkNumrOP.Text = frm._numr_op;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de consulta de OPs..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPesqMotivoReqEst_Click(object sender, EventArgs e)
        {
        }

        private void btnIncluirMotivoReqEst_Click(object sender, EventArgs e)
        {
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Status "0" saves the header and items without effecting the stock movement; the
                // master-only Efetivar step uses "1".
                AtualizarTabelasRequisicoes("0");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds one RequisicaoEstoque per row of the working table and saves it with the given
        /// header id and status, so every item takes the header's new status. Only rows still in
        /// the table are sent. The facade reply must parse as an integer; any other reply stops the
        /// loop with an exception, so rows before it stay saved and rows after it are not sent.
        /// </summary>
        private void SalvarRequisicoesDoDataTable(int idRequisicaoCabecalho, string status)
        {
            try
            {
                foreach (DataRow row in dtRequisicaoEstoque.Rows)
                {
                    RequisicaoEstoque item = new RequisicaoEstoque
                    {
                        fk_cod_emp = _CodEmp,
                        criado_por = _Login,
                        id_requisicao = row["id_requisicao"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["id_requisicao"]),
                        status = status,
                        fk_cod_func_solicitou = Convert.ToInt32(row["fk_cod_func_solicitou"]),
                        fk_cod_func_entregou = Convert.ToInt32(row["fk_cod_func_entregou"]),
                        fk_seq_cod_produto = Convert.ToInt32(row["fk_seq_cod_produto"]),
                        qtde = Convert.ToDouble(row["qtde_req"]),
                        lote = row["lote"] != DBNull.Value ? row["lote"].ToString() : null,
                        transf_lote = row["transf_lote"] != DBNull.Value ? row["transf_lote"].ToString() : null,
                        fk_numr_op = row["fk_numr_op"] != DBNull.Value ? row["fk_numr_op"].ToString() : null,
                        fk_id_motivo_req_est = row["fk_id_motivo_req_est"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["fk_id_motivo_req_est"]),
                        motivo_req = row["motivo_req"] != DBNull.Value ? row["motivo_req"].ToString() : null,
                        fk_id_requisicao_cabecalho = idRequisicaoCabecalho
                    };

                    string iRet = RequisicaoEstoqueFacade.Instance.SalvarRequisicaoEstoque(item);
                    // The parsed id is not kept; the reload that AtualizarTabelasRequisicoes runs
                    // afterwards reads the item ids back from the store.
                    if (!int.TryParse(iRet, out int _newId))
                    {
                        throw new Exception("Erro ao salvar item da requisição. Retorno: " + iRet);
                    }
                }

                MessageBox.Show("Todos os registros foram salvos com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so the caller goes on to clear and
                // reload the form even after an item failed.
                MessageBox.Show("Erro ao salvar requisições: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnEstornar_Click(object sender, EventArgs e)
        {
            try
            {
                // Estorno is confirmed first and then saved with status "2", the only status
                // HabilitarBotoesMaster allows starting from a status "1" header.
                if (MessageBox.Show("Confirma o estorno?", "Cancelamento Requisição Efetivada", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    AtualizarTabelasRequisicoes("2");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao cancelar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Puts the form in "Novo" mode: everything cleared, inputs on, Salvar and Adicionar
        /// enabled, and Efetivar and Estornar off until a saved header is loaded.
        /// </summary>
        private void Novo()
        {
            Limpar();
            HabilitarCampos(true);
            btnEstornar.Enabled = false;
            btnSalvar.Enabled = true;
            btnSalvar.Visible = true;
            btnAdicionar.Enabled = true;
            btnEstornar.Enabled = false;
            btnEfetivar.Enabled = false;
            txtTituloRequisicao.Focus();
            // The label text doubles as state: AtualizarTabelasRequisicoes checks for "Novo" to
            // decide between criado_por with flag_inclusao "S" and alterado_por with "N".
            lblStatus.Text = "Novo";
            lblDtCriacao.Visible = false;
        }

        /// <summary>
        /// Resets every id, lookup result and input field, including the header id, so the next
        /// save is treated as a new header. Button states and the status label are left to the
        /// caller.
        /// </summary>
        private void Limpar()
        {
            _IdRequisicaoCabecalho = null;
            _IdRequisicaoItem = null;
            txtCodRequisicao.Text = String.Empty;
            txtTituloRequisicao.Text = String.Empty;
            _CodFuncSolicitou = null;
            txtNomeFuncSolicitou.Text = String.Empty;
            _CodFuncEntregou = null;
            txtNomeFuncEntregou.Text = String.Empty;
            _SeqCodProduto = null;
            txtCodProduto.Text = String.Empty;
            txtNomeProduto.Text = String.Empty;
            txtQtde.Text = String.Empty;
            _Lote = null;
            dtgLotes.DataSource = null;
            txtTransfLote.Text = String.Empty;
            txtFkNumrOP.Text = String.Empty;
            _IdMotivoReqEst = null;
            txtDscMotivoReqEst.Text = String.Empty;
            // Rebinds the items grid to a new empty table; any rows not yet saved are discarded.
            InicializarTabela();
        }

        /// <summary>
        /// Shows or hides the lookup buttons and enables or disables the typed inputs, Adicionar
        /// and Salvar together, so a read-only requisition cannot gain items.
        /// </summary>
        private void HabilitarCampos(bool bHabilitado)
        {
            txtTituloRequisicao.Enabled = bHabilitado;
            btnPesqFuncSolicitou.Visible = bHabilitado;
            btnIncluirFuncSolicitou.Visible = bHabilitado;
            btnPesqFuncEntregou.Visible = bHabilitado;
            btnIncluirFuncEntregou.Visible = bHabilitado;
            btnPesqProduto.Visible = bHabilitado;
            txtQtde.Enabled = bHabilitado;
            btnPesqTransfLote.Visible = bHabilitado;
            btnPesqOP.Visible = bHabilitado;
            txtDscMotivoReqEst.Enabled = bHabilitado;
            btnAdicionar.Enabled = bHabilitado;
            btnSalvar.Enabled = bHabilitado;
        }

        /// <summary>
        /// Without a status, Cancelar follows the flag and Efetivar and Estornar also need the
        /// master flag "S". With a status, the header status decides: Salvar, Cancelar and Efetivar
        /// only for "0", Estornar only for "1", and Imprimir for any status. Example: status "1"
        /// with master "S" gives Estornar on and Salvar, Cancelar and Efetivar off; status "0" with
        /// master "N" gives Salvar and Cancelar on but Efetivar off.
        /// </summary>
        private void HabilitarBotoesMaster(bool bHabilitado, string status = "")
        {
            btnCancelar.Enabled = bHabilitado;
            btnCancelar.Enabled = bHabilitado;
            btnEstornar.Enabled = bHabilitado && _UsuarioMaster == "S";
            btnEfetivar.Enabled = bHabilitado && _UsuarioMaster == "S";

            // An empty status means the caller only wants the buttons switched on or off, as
            // ModoEdicao does.
            if(status != "")
            {
                btnImprimir.Enabled = bHabilitado;
                btnCancelar.Enabled = bHabilitado && status == "0";
                btnSalvar.Enabled = bHabilitado && status == "0";
                btnEstornar.Enabled = bHabilitado && status == "1" && _UsuarioMaster == "S";
                btnEfetivar.Enabled = bHabilitado && status == "0" && _UsuarioMaster == "S";
            }
        }

        /// <summary>
        /// Called after any local change to the item list; turning the action buttons off forces a
        /// Salvar, which reloads and re-enables them, before Efetivar, Estornar or Cancelar can run
        /// on the changed list.
        /// </summary>
        private void ModoEdicao()
        {
            HabilitarBotoesMaster(false);
            // Only the "Cadastrado" label becomes "Editando"; "Novo" stays, so a new requisition
            // is still saved as an inclusion.
            if(lblStatus.Text == "Cadastrado")
                lblStatus.Text = "Editando";
        }

        /// <summary>
        /// Loads a single item by its id straight into the input fields rather than into the item
        /// table, then locks the inputs and shows the item as "Cancelado" for status "2" or
        /// "Cadastrado" otherwise.
        /// </summary>
        private void Pesquisar(int iIdRequisicao)
        {
            try
            {
                RequisicaoEstoque item = new RequisicaoEstoque(this._CodEmp, iIdRequisicao);

                List<RequisicaoEstoque> itens = RequisicaoEstoqueFacade.Instance.ListRequisicaoEstoque(item);
                if (itens.Count < 0)
                    throw new Exception("Registro não encontrado (" + iIdRequisicao.ToString() + ")");

                this._IdRequisicaoItem = itens[0].id_requisicao;
                this._CodFuncSolicitou = itens[0].fk_cod_func_solicitou;
                txtNomeFuncSolicitou.Text = itens[0].nome_func_solicitou;
                this._CodFuncEntregou = itens[0].fk_cod_func_entregou;
                txtNomeFuncEntregou.Text = itens[0].nome_func_entregou;
                this._SeqCodProduto = itens[0].fk_seq_cod_produto;
                txtCodProduto.Text = itens[0].cod_produto;
                txtNomeProduto.Text = itens[0].nome_produto;
                txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(4, itens[0].qtde);
                txtTransfLote.Text = itens[0].transf_lote;
                txtFkNumrOP.Text = itens[0].fk_numr_op;
                this._IdMotivoReqEst = itens[0].fk_id_motivo_req_est;
                txtDscMotivoReqEst.Text = itens[0].motivo_req;

                // For a status "2" item the label reads "Cancelado" and Imprimir and Estornar are
                // hidden.
                if (itens[0].status == "2")
                {
                    lblStatus.Text = "Cancelado";
                }
                else
                {
                    lblStatus.Text = "Cadastrado";
                }

                HabilitarCampos(false);
                btnImprimir.Visible = itens[0].status != "2";
                btnEstornar.Visible = itens[0].status != "2";
                btnSalvar.Visible = false;
                btnEstornar.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads a header by id and then all of its items, and appends the items to the working
        /// table. The caller must run Limpar first so the table starts empty. An empty header list
        /// makes the index below throw, which is caught and shown as a search error with the form
        /// left partly filled.
        /// </summary>
        private void PesquisarCabecalhoEItens(int iIdRequisicaoCabecalho)
        {
            try
            {
                RequisicaoEstoqueCabecalho cabecalho = new RequisicaoEstoqueCabecalho(this._CodEmp, iIdRequisicaoCabecalho);

                List<RequisicaoEstoqueCabecalho> listaCabecalho = RequisicaoEstoqueFacade.Instance.ListRequisicaoEstoqueCabecalho(cabecalho);
                if (listaCabecalho.Count < 0)
                    throw new Exception("Registro não encontrado (" + iIdRequisicaoCabecalho.ToString() + ")");


                // The header id is kept so the next save updates this header and Imprimir has
                // something to print.
                _IdRequisicaoCabecalho = listaCabecalho[0].id_requisicao_cabecalho;
                txtCodRequisicao.Text = listaCabecalho[0].id_requisicao_cabecalho.ToString();
                txtTituloRequisicao.Text = listaCabecalho[0].titulo_requisicao;
                _CodFuncSolicitou = listaCabecalho[0].fk_cod_func_solicitou;
                txtNomeFuncSolicitou.Text = listaCabecalho[0].nome_func_solicitou;
                lblDtCriacao.Visible = true;
                lblDtCriacao.Text = listaCabecalho[0].dt_criacao.ToString();
                lblStatus.Text = listaCabecalho[0].desc_status;


                // Items are fetched by header id, with no item id given, so every item of the
                // header comes back.
                RequisicaoEstoque item = new RequisicaoEstoque(this._CodEmp, null, iIdRequisicaoCabecalho);

                List<RequisicaoEstoque> itens = RequisicaoEstoqueFacade.Instance.ListRequisicaoEstoque(item);
                if (itens.Count < 0)
                    throw new Exception("Registro não encontrado (" + iIdRequisicaoCabecalho.ToString() + ")");

                DataRow row;
                foreach (RequisicaoEstoque requisicao in itens)
                {
                    row = dtRequisicaoEstoque.NewRow();
                    row["id_requisicao"] = requisicao.id_requisicao;
                    row["status"] = requisicao.status;
                    // Null ids go in as DBNull because the int columns cannot hold a C# null;
                    // SalvarRequisicoesDoDataTable checks for DBNull when reading them back.
                    row["fk_cod_func_solicitou"] = requisicao.fk_cod_func_solicitou ?? (object)DBNull.Value;
                    row["nome_func_solicitou"] = requisicao.nome_func_solicitou;
                    row["fk_cod_func_entregou"] = requisicao.fk_cod_func_entregou ?? (object)DBNull.Value;
                    row["nome_func_entregou"] = requisicao.nome_func_entregou;
                    row["fk_seq_cod_produto"] = requisicao.fk_seq_cod_produto ?? (object)DBNull.Value;
                    row["cod_produto"] = requisicao.cod_produto;
                    row["nome_produto"] = requisicao.nome_produto;
                    row["qtde_req"] = requisicao.qtde;
                    row["lote"] = !string.IsNullOrEmpty(requisicao.lote) ? (object)requisicao.lote : DBNull.Value;
                    row["transf_lote"] = !string.IsNullOrEmpty(requisicao.transf_lote) ? (object)requisicao.transf_lote : DBNull.Value;
                    row["fk_numr_op"] = !string.IsNullOrEmpty(requisicao.fk_numr_op) ? (object)requisicao.fk_numr_op : DBNull.Value;
                    row["fk_id_motivo_req_est"] = requisicao.fk_id_motivo_req_est ?? (object)DBNull.Value;
                    row["motivo_req"] = requisicao.motivo_req;

                    dtRequisicaoEstoque.Rows.Add(row);
                }
                // Inputs stay open only while the header status is "0"; any other status leaves
                // the requisition read-only, and the buttons follow the status rules in
                // HabilitarBotoesMaster.
                var status = listaCabecalho[0].status;
                HabilitarCampos(status == "0");
                HabilitarBotoesMaster(true, status);
                // lblStatus now holds the stored status description, so Imprimir is hidden only if
                // that description is the literal text "Novo".
                btnImprimir.Visible = lblStatus.Text != "Novo";
                btnEfetivar.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Binds the stock lots of the product to the lot grid, using only the designer columns.
        /// </summary>
        private void CarregarLotes(int iSeqCodProduto)
        {
            try
            {
                List<Estoque> lotes = EstoqueFacade.Instance.ListEstoquePMEDetalheVenda(new Estoque { fk_cod_emp = this._CodEmp, fk_seq_cod_produto = iSeqCodProduto });
                dtgLotes.AutoGenerateColumns = false;
                dtgLotes.DataSource = lotes;
                // The checkbox column has no data property, so its cells start empty; setting "N"
                // gives dtgLotes_CellEndEdit a value to compare against.
                foreach (DataGridViewRow row in dtgLotes.Rows)
                    if (row.Cells["selecionar"].Value == null)
                        row.Cells["selecionar"].Value = "N";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar lotes do produto (" + iSeqCodProduto.ToString() + ")..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancels a single item by saving it with status "2", using the item id, product and typed
        /// quantity from the input fields. Success here is an empty reply from the facade, not the
        /// numeric id that item saves return elsewhere in this form. A quantity box that does not
        /// parse throws before anything is saved.
        /// </summary>
        private void Cancelar()
        {
            try
            {
                if (MessageBox.Show("Confirma o cancelamento?", "Cancelamento Requisição", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    RequisicaoEstoque item = new RequisicaoEstoque
                    {
                        fk_cod_emp = this._CodEmp,
                        id_requisicao = this._IdRequisicaoItem,
                        fk_seq_cod_produto = this._SeqCodProduto,
                        qtde = double.Parse(txtQtde.Text.Trim()),
                        status = "2",
                        estornado_por = this._Login
                    };

                    string iRet = RequisicaoEstoqueFacade.Instance.SalvarRequisicaoEstoque(item);
                    // Any non-empty reply is treated as the error message.
                    if (iRet != String.Empty)
                        throw new Exception("." + iRet);

                    MessageBox.Show("Registro cancelado com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao cancelar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_IdRequisicaoCabecalho != null)
            {
                frmRelRequisicaoEstoqueLista frm = new frmRelRequisicaoEstoqueLista(this._CodEmp, this._IdRequisicaoCabecalho);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Grid columns are bound by DataPropertyName, so automatic column generation is turned off
        /// to keep the extra table columns (status, lote, requester) out of view.
        /// </summary>
        private void InicializarTabela()
        {
            dtRequisicaoEstoque = CriarTabelaRequisicaoEstoque();
            dtgRequisicaoEstoque.AutoGenerateColumns = false;
            dtgRequisicaoEstoque.DataSource = dtRequisicaoEstoque;

        }

        /// <summary>
        /// Column names must match the grid's DataPropertyName values and the keys read in
        /// SalvarRequisicoesDoDataTable, EditarItemRequisicaoEstoque and btnEfetivar_Click;
        /// renaming one breaks binding or throws at run time.
        /// </summary>
        private DataTable CriarTabelaRequisicaoEstoque()
        {
            DataTable tabela = new DataTable();

            tabela.Columns.Add(new DataColumn("id_requisicao", typeof(int)) { AllowDBNull = true });
            tabela.Columns.Add("status", typeof(string));
            tabela.Columns.Add("fk_cod_func_solicitou", typeof(int));
            tabela.Columns.Add("nome_func_solicitou", typeof(string));
            tabela.Columns.Add("fk_cod_func_entregou", typeof(int));
            tabela.Columns.Add("nome_func_entregou", typeof(string));
            tabela.Columns.Add("fk_seq_cod_produto", typeof(int));
            tabela.Columns.Add("cod_produto", typeof(string));
            tabela.Columns.Add("nome_produto", typeof(string));
            tabela.Columns.Add("qtde_req", typeof(double));
            tabela.Columns.Add("lote", typeof(string));
            tabela.Columns.Add("transf_lote", typeof(string));
            tabela.Columns.Add("fk_numr_op", typeof(string));
            tabela.Columns.Add(new DataColumn("fk_id_motivo_req_est", typeof(int)) { AllowDBNull = true });
            tabela.Columns.Add("motivo_req", typeof(string));

            return tabela;
        }

        /// <summary>
        /// Validates the current inputs and appends one item row to the working table; nothing is
        /// saved to the store here. The checks run in order (requester, deliverer, product,
        /// quantity), and the first that fails shows a message, focuses its control and returns
        /// false. Returns true only when the row was added.
        /// </summary>
        private bool AdicionarItemRequisicaoEstoque()
        {
            try
            {
                RequisicaoEstoque novaRequisicao = new RequisicaoEstoque();

                novaRequisicao.fk_cod_emp = _CodEmp;
                novaRequisicao.criado_por = _Login;
                novaRequisicao.status = "0";
                // Carries the id set by EditarItemRequisicaoEstoque, so an edited item goes back
                // into the table with its original id; a new item has null.
                novaRequisicao.id_requisicao = _IdRequisicaoItem;

                if (_CodFuncSolicitou == null)
                {
                    MessageBox.Show("Informe Quem Solicitou!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnPesqFuncSolicitou.Focus();
                    return false;
                }
                novaRequisicao.fk_cod_func_solicitou = (int)_CodFuncSolicitou;


                if (_CodFuncEntregou == null)
                {
                    MessageBox.Show("Informe Quem Entregou!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnPesqFuncEntregou.Focus();
                    return false;
                }
                novaRequisicao.fk_cod_func_entregou = (int)_CodFuncEntregou;

                if (_SeqCodProduto == null)
                {
                    MessageBox.Show("Informe o Produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnPesqProduto.Focus();
                    return false;
                }
                novaRequisicao.fk_seq_cod_produto = _SeqCodProduto;


                // The quantity must parse and be above zero: "abc", "0" and "-1" are refused,
                // while "2,5" or "2.5" depends on the current culture.
                if (!double.TryParse(txtQtde.Text.Trim(), out double d_qtde) || d_qtde <= 0)
                {
                    MessageBox.Show("Qtde inválida ou zero!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtQtde.Focus();
                    txtQtde.SelectAll();
                    return false;
                }
                novaRequisicao.qtde = d_qtde;
                novaRequisicao.lote = _Lote;

                novaRequisicao.transf_lote = string.IsNullOrEmpty(txtTransfLote.Text) ? null : txtTransfLote.Text;
                novaRequisicao.fk_numr_op = string.IsNullOrEmpty(txtFkNumrOP.Text) ? null : txtFkNumrOP.Text;
                novaRequisicao.fk_id_motivo_req_est = _IdMotivoReqEst;
                novaRequisicao.motivo_req = string.IsNullOrEmpty(txtDscMotivoReqEst.Text.Trim()) ? null : txtDscMotivoReqEst.Text.Trim();

                // Screen text for names and codes is copied into the row so the grid can show it
                // without another lookup.
                DataRow novaRow = dtRequisicaoEstoque.NewRow();
                novaRow["id_requisicao"] = novaRequisicao.id_requisicao.HasValue ? (object)novaRequisicao.id_requisicao.Value : DBNull.Value;
                novaRow["status"] = novaRequisicao.status;
                novaRow["fk_cod_func_solicitou"] = novaRequisicao.fk_cod_func_solicitou;
                novaRow["nome_func_solicitou"] = txtNomeFuncSolicitou.Text;
                novaRow["fk_cod_func_entregou"] = novaRequisicao.fk_cod_func_entregou;
                novaRow["nome_func_entregou"] = txtNomeFuncEntregou.Text;
                novaRow["fk_seq_cod_produto"] = novaRequisicao.fk_seq_cod_produto;
                novaRow["cod_produto"] = txtCodProduto.Text;
                novaRow["nome_produto"] = txtNomeProduto.Text;
                novaRow["qtde_req"] = novaRequisicao.qtde;
                novaRow["lote"] = novaRequisicao.lote;
                novaRow["transf_lote"] = novaRequisicao.transf_lote;
                novaRow["fk_numr_op"] = novaRequisicao.fk_numr_op;
                novaRow["fk_id_motivo_req_est"] = novaRequisicao.fk_id_motivo_req_est.HasValue ? (object)novaRequisicao.fk_id_motivo_req_est.Value : DBNull.Value;
                novaRow["motivo_req"] = novaRequisicao.motivo_req;

                dtRequisicaoEstoque.Rows.Add(novaRow);

                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao adicionar item: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Removes a row from the working table only; a header click passes row index -1, which the
        /// range check ignores.
        /// </summary>
        private void ExcluirItemRequisicaoEstoque(int linhaGrid)
        {
            try
            {
                if (linhaGrid >= 0 && linhaGrid < dtRequisicaoEstoque.Rows.Count)
                {
                    dtRequisicaoEstoque.Rows.RemoveAt(linhaGrid);
                }

            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao excluir item: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Moves a row back into the input fields and removes it from the table, so the user
        /// changes it and presses Adicionar to put it back with the same id. If Adicionar is never
        /// pressed, the item is not in the table when the next save runs.
        /// </summary>
        private void EditarItemRequisicaoEstoque(int linhaGrid)
        {
            try
            {
                if (linhaGrid >= 0 && linhaGrid < dtRequisicaoEstoque.Rows.Count)
                {
                    DataRow row = dtRequisicaoEstoque.Rows[linhaGrid];
                    this._IdRequisicaoItem = row["id_requisicao"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["id_requisicao"]);
                    this._CodFuncSolicitou = Convert.ToInt32(row["fk_cod_func_solicitou"]);
                    txtNomeFuncSolicitou.Text = row["nome_func_solicitou"].ToString();
                    this._CodFuncEntregou = Convert.ToInt32(row["fk_cod_func_entregou"]);
                    txtNomeFuncEntregou.Text = row["nome_func_entregou"].ToString();
                    this._SeqCodProduto = Convert.ToInt32(row["fk_seq_cod_produto"]);
                    txtCodProduto.Text = row["cod_produto"].ToString();
                    txtNomeProduto.Text = row["nome_produto"].ToString();
                    txtQtde.Text = row["qtde_req"].ToString();
                    this._Lote = row["lote"].ToString();
                    txtTransfLote.Text = row["transf_lote"].ToString();
                    txtFkNumrOP.Text = row["fk_numr_op"].ToString();
                    this._IdMotivoReqEst = row["fk_id_motivo_req_est"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["fk_id_motivo_req_est"]);
                    txtDscMotivoReqEst.Text = row["motivo_req"] != DBNull.Value ? row["motivo_req"].ToString() : string.Empty;

                    // Delete on a row added to the table, as every row here is, removes it from
                    // the table at once.
                    row.Delete();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao editar item: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clears only the per-item inputs; the title and requester stay, so several items can be
        /// added under the same header in a row.
        /// </summary>
        private void LimparCamposItem()
        {
            _IdRequisicaoItem = null;
            _CodFuncEntregou = null;
            txtNomeFuncEntregou.Text = string.Empty;
            _SeqCodProduto = null;
            txtCodProduto.Text = string.Empty;
            txtNomeProduto.Text = string.Empty;
            txtQtde.Text = string.Empty;
            _Lote = string.Empty;
            txtTransfLote.Text = string.Empty;
            txtFkNumrOP.Text = string.Empty;
            _IdMotivoReqEst = null;
            txtDscMotivoReqEst.Text = string.Empty;
        }

        /// <summary>
        /// After a successful add, the item inputs are cleared and the action buttons turned off
        /// until the next save, and focus moves to the deliverer search to start the next item.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if(AdicionarItemRequisicaoEstoque())
            {
                LimparCamposItem();
                // Skipped when validation failed, so the typed values stay on screen for the user
                // to correct.
                ModoEdicao();
                btnPesqFuncEntregou.Focus();
            }
        }

        /// <summary>
        /// The first two columns are image buttons: index 0 removes the row and index 1 pulls it
        /// into the inputs for editing. Both then call ModoEdicao, since the table no longer
        /// matches what is stored.
        /// </summary>
        private void dtgRequisicaoEstoque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0) // excluir
            {
                ExcluirItemRequisicaoEstoque(e.RowIndex);
                ModoEdicao();
            }
            else if (e.ColumnIndex == 1) // editar
            {
                EditarItemRequisicaoEstoque(e.RowIndex);
                ModoEdicao();
            }
        }

        /// <summary>
        /// Before effecting the requisition, adds up the quantity per product across all rows and
        /// checks each running total against available stock. Example: product 7 in two rows with 3
        /// and 4 and 5 available; the first check uses 3 and passes, the second uses 7 and fails.
        /// Nothing is saved when any check fails.
        /// </summary>
        private void btnEfetivar_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<int, double> totaisPorProduto = new Dictionary<int, double>();
                foreach (DataRow row in dtRequisicaoEstoque.Rows)
                {
                    int seq_cod_produto = Convert.ToInt32(row["fk_seq_cod_produto"]);
                    string nome_produto = row["nome_produto"].ToString();
                    double qtd = 0;
                    // A quantity that fails to parse counts as 0 and adds nothing to the total.
                    double.TryParse(row["qtde_req"].ToString(), out qtd);
                    double total;
                    totaisPorProduto.TryGetValue(seq_cod_produto, out total);
                    total += qtd;
                    totaisPorProduto[seq_cod_produto] = total;
                    // Checking the running total rather than each row alone catches a product
                    // split across rows that together exceed stock.
                    if (!VerificarSeProdutoTemEstoque(seq_cod_produto, total))
                    {
                        MessageBox.Show($"Produto {nome_produto} com estoque insuficiente para essa baixa!",
                                        "Atenção...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                        return;
                    }
                }

                // Status "1" is saved only after every row has passed.
                AtualizarTabelasRequisicoes("1");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Common save path for all four status buttons. It needs a requester and a non-blank
        /// title, saves the header, saves every item with the same status, then clears and reloads
        /// from the store so ids, status label and buttons reflect what was stored.
        /// </summary>
        private void AtualizarTabelasRequisicoes(string status)
        {
            try
            {
                if (!_CodFuncSolicitou.HasValue)
                {
                    MessageBox.Show("Informe Quem Solicitou!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnPesqFuncSolicitou.Focus();
                    return;
                }

                if (txtTituloRequisicao.Text.Trim() == "")
                {
                    MessageBox.Show("Informe o Título da Requisição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtTituloRequisicao.Focus();
                    return;
                }

                RequisicaoEstoqueCabecalho cabecalho = new RequisicaoEstoqueCabecalho();

                cabecalho.id_requisicao_cabecalho = _IdRequisicaoCabecalho;
                cabecalho.fk_cod_emp = _CodEmp;
                cabecalho.criado_por = null;
                cabecalho.alterado_por = null;
                // lblStatus "Novo" marks a header never saved: it gets criado_por and
                // flag_inclusao "S"; any other label gets alterado_por and "N".
                if(lblStatus.Text == "Novo")
                    cabecalho.criado_por = _Login;
                else
                    cabecalho.alterado_por = _Login;
                cabecalho.status = status;
                if (lblStatus.Text == "Novo")
                    cabecalho.flag_inclusao = "S";
                else
                    cabecalho.flag_inclusao = "N";
                cabecalho.fk_cod_func_solicitou = _CodFuncSolicitou;
                cabecalho.titulo_requisicao = txtTituloRequisicao.Text;

                string iRet = RequisicaoEstoqueFacade.Instance.SalvarRequisicaoEstoqueCabecalho(cabecalho);

                // The facade reply is the header id as text; a non-numeric reply is treated as an
                // error message and no items are saved.
                if (!int.TryParse(iRet, out int idCabecalho))
                    throw new Exception("Erro ao salvar o cabeçalho. Retorno: " + iRet);
                
                // The returned id is used instead of _IdRequisicaoCabecalho, so a brand-new
                // header's items are linked to the id just created.
                SalvarRequisicoesDoDataTable(idCabecalho, status);

                // Limpar has to run before the reload, because PesquisarCabecalhoEItens appends to
                // the working table and would otherwise list every item twice.
                Limpar();
                PesquisarCabecalhoEItens(idCabecalho);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns true when the first stock record for the product has at least qtd available.
        /// Example: 10 available and qtd 12 gives -2 and false; qtd 10 gives 0 and true. Any error,
        /// including an empty result list, shows a message and returns false, which stops Efetivar.
        /// </summary>
        private bool VerificarSeProdutoTemEstoque(int seq_cod_produto, double qtd)
        {
            try
            {
                Estoque filtro_saldo = new Estoque();
                filtro_saldo.fk_cod_emp = _CodEmp;
                filtro_saldo.fk_seq_cod_produto = seq_cod_produto;

                List<Estoque> listaSaldoEstoque = EstoqueFacade.Instance.ListEstoquePME(filtro_saldo);

                // Only the first record of the list is read; an empty list throws and ends in the
                // catch below.
                if (listaSaldoEstoque[0].saldo_produto_disponivel - qtd < 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar produto! Detalhe do erro: " + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cancelling a status "0" header saves status "3"; errors are handled inside
        /// AtualizarTabelasRequisicoes, so this handler needs no try block.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma o cancelamento?", "Cancelamento Requisição", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                AtualizarTabelasRequisicoes("3");              
            }
        }
    }
}
