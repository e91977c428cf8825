/*
 * Shows and records the follow-up history of one sales order. An order is chosen by typing its
 * number and pressing Enter, by the order search dialog or by the pending-returns dialog, and
 * PesquisarFollowUp then loads the order header and binds its follow-up entries to the grid. The
 * edit icon loads one entry into the form, Novo clears the form for a new entry, Criar Retorno
 * starts a new entry chained to the current one, and Salvar sends the form plus the private key
 * and flag fields to FollowUpFacade. Those private fields are the state shared by every handler,
 * and FormatarItens is where each screen mode sets which controls are enabled or visible.
 */
namespace VendaBalcao
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using DrasaZa.controller;
    using DrasaZa.business;

    public partial class frmFollowUp : Form
    {
        /// <summary>
        /// _TipoPermissao is read in Load, and only the value "T" lets HabilitarItens,
        /// FormatarCamposRetorno and FormatarItens enable editing; _Master equal to "S" lets
        /// EditarItem unlock entries created by other logins; _TipoPermissaoEfetivar is only passed
        /// on to the order list dialog.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        private string _Master;
        private string _TipoPermissao;
        private string _TipoPermissaoEfetivar;

        #region Enums

        /// <summary>
        /// Screen modes handled by FormatarItens: Nenhum is the read-only reset, and the other
        /// three prepare the edit area for a new entry, a new return or an existing entry.
        /// </summary>
        private enum AcaoDaTela
        {
            Nenhum,
            NovoItem,
            CriarRetorno,
            EditarItem
        }

        #endregion

        #region Construtor, Variaveis

        public frmFollowUp(int iCodEmp, string sLogin, int iCasasDecimais, string sMaster)
        {
            this._CodEmp = iCodEmp;
            this._Login = sLogin;
            this._CasasDecimais = iCasasDecimais;
            this._Master = sMaster;

            InitializeComponent();
        }

        /// <summary>
        /// Number of the selected order; it stays null until an order is chosen, and while it is
        /// null Salvar refuses to save and Nenhum mode hides Imprimir and Novo.
        /// </summary>
        private int? _fk_cod_pedido = null;
        /// <summary>
        /// Client of the loaded order, set by PesquisarFollowUp and needed by the contact search
        /// and contact insert buttons.
        /// </summary>
        private int? _fk_cod_clie = null;
        /// <summary>
        /// Key and chain fields of the entry being edited or answered; LimparItens nulls all of
        /// them, and EditarItem or btnCriarRetorno_Click refill them.
        /// </summary>
        private int? _item_follow_up = null;
        private int? _retorno_de = null;
        private int? _fk_cod_contato = null;
        private string _criado_por = string.Empty;
        private int? _fk_retorno_de = null;
        private int? _retorno_ate = null;
        /// <summary>
        /// "S" means Salvar inserts a new entry; EditarItem switches it to "N" so the same save
        /// call updates the loaded entry.
        /// </summary>
        private string _flag_inclusao = "S";
        /// <summary>
        /// Becomes "S" only in btnCriarRetorno_Click, telling the save that the entry is a return
        /// chained to another one.
        /// </summary>
        private string _flag_retorno = "N";

        #endregion

        #region Load Window

        /// <summary>
        /// Permission is looked up by this form's Name, and the result drives every later enable
        /// decision; the final Nenhum call clears and locks the edit area because no order is
        /// loaded yet.
        /// </summary>
        private void frmPedidoVendasHistorico_Load(object sender, EventArgs e)
        {
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(this._CodEmp, this._Login, this.Name);
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, dtgFollowUp, new Button[] { btnSalvar, btnNovo });

            _TipoPermissaoEfetivar = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(this._CodEmp, this._Login, "frmPedidoVendas_Efetivar");

            FormatarItens(AcaoDaTela.Nenhum, null, null);
        }

        #endregion

        #region Botoes sair, pendencias, salvar e novo

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The pending-returns dialog can hand back an order number; when the subject box holds
        /// text the user must confirm before that text is discarded, and answering No keeps the
        /// current order.
        /// </summary>
        private void btnPendenciasRetorno_Click(object sender, EventArgs e)
        {
            frmFollowUpPendenciasRetorno frm = new frmFollowUpPendenciasRetorno(this._CodEmp);
            frm.ShowDialog();
            if (frm._fk_cod_pedido != null)
            {
                if (txtAssunto.Text.Trim() != string.Empty)
                    if (MessageBox.Show(
                        "Deseja pesquisar o Nº do Pedido " + frm._fk_cod_pedido.ToString() + "? Dados não salvos serão perdidos", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.No)
                        return;

                this._fk_cod_pedido = frm._fk_cod_pedido;
                PesquisarFollowUp();
            }
        }

        /// <summary>
        /// Validation runs in order, and the first failure throws; the outer catch turns any thrown
        /// message, including save errors, into one error box, so nothing is saved after a failed
        /// check.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._fk_cod_pedido == null)
                    throw new Exception("Pedido de Vendas não informado");

                if (txtAssunto.Text.Trim().Equals(string.Empty))
                    throw new Exception("Informe o Assunto");

                if (txtDescricao.Text.Trim().Equals(string.Empty))
                    throw new Exception("Informe a Descrição");

                if (dtpDataRetorno.Checked && txtAssuntoRetorno.Text.Trim().Equals(string.Empty))
                    throw new Exception("Informe o Assunto de Retorno");

                // After the null check above, the ToString/int.Parse pair simply turns the
                // nullable order number into an int.
                DrasaZa.business.FollowUp newFollowUp = new DrasaZa.business.FollowUp(this._CodEmp, int.Parse(this._fk_cod_pedido.ToString()));

                newFollowUp.assunto = txtAssunto.Text.Trim();
                // Date and time come from two pickers and are joined as text before parsing, for
                // example "13/02/2012" + " " + "10:58", so the parse depends on the current
                // culture accepting the date format the picker shows.
                newFollowUp.data_hora = DateTime.Parse(dtpData.Text + " " + dtpHora.Text);
                newFollowUp.descricao = txtDescricao.Text.Trim();
                newFollowUp.fk_cod_contato = _fk_cod_contato;
                // Return date, time and subject are sent only when the return date box is checked;
                // otherwise they stay unset on the new object.
                if (dtpDataRetorno.Checked)
                {
                    newFollowUp.data_hora_retorno = DateTime.Parse(dtpDataRetorno.Text + " " + dtpHoraRetorno.Text);
                    newFollowUp.assunto_retorno = txtAssuntoRetorno.Text.Trim();
                }
                // Index 0 is the "..." placeholder, which leaves resultado unset; otherwise the
                // index itself (1 Satisfatório, 2 Neutro, 3 Insatisfatório) is stored.
                if (cboResultado.SelectedIndex != 0)
                    newFollowUp.resultado = cboResultado.SelectedIndex;
                newFollowUp.item_follow_up = this._item_follow_up;
                newFollowUp.retorno_de = this._retorno_de;
                newFollowUp.fk_retorno_de = this._fk_retorno_de;
                newFollowUp.criado_por = this._Login;
                newFollowUp.alterado_por = this._Login;
                newFollowUp.flag_inclusao = this._flag_inclusao;
                newFollowUp.flag_retorno = this._flag_retorno;

                string ret = string.Empty;
                try
                {
                    ret = FollowUpFacade.Instance.SalvarFollowUp(newFollowUp);
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro ao salvar..." + ex.Message);
                }

                // SalvarFollowUp returns null on success and an error text otherwise, so any
                // non-null value is treated as a failure.
                if (ret != null)
                    throw new Exception("Erro ao salvar...." + ret);
                else
                {
                    MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success the grid is reloaded from the facade and the edit area goes back
                    // to read-only Nenhum mode.
                    PesquisarFollowUp();
                    FormatarItens(AcaoDaTela.Nenhum, null, null);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation only when the subject box has text, because NovoItem clears every
        /// field.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (txtAssunto.Text.Trim() != string.Empty || txtAssunto.Text.Trim() != string.Empty)
                if (MessageBox.Show(
                    "Deseja criar um novo registro? Dados não salvos serão perdidos", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No)
                    return;

            this._criado_por = this._Login;
            FormatarItens(AcaoDaTela.NovoItem, null, null);
        }

        #endregion

        #region Txt codigo pedido

        /// <summary>
        /// Only the Enter key acts; text that is not an integer shows a warning and reselects the
        /// box without changing the loaded order.
        /// </summary>
        private void txtCodPedido_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    int iPed;
                    try
                    {
                        iPed = int.Parse(txtCodPedido.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Nº do Pedido de Vendas não é válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCodPedido.SelectAll();
                        txtCodPedido.Focus();
                        return;
                    }

                    this._fk_cod_pedido = iPed;
                    PesquisarFollowUp();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao localizar pedido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The list dialog is opened in called mode (_telaChamada) and, when it returns an order,
        /// that order replaces the current one with no discard prompt.
        /// </summary>
        private void btnPesqPedido_Click(object sender, EventArgs e)
        {
            try
            {
                frmPedidoVendasLista frm = new frmPedidoVendasLista(this._CodEmp, null, this._Login, null, null, null, this._Master, this._TipoPermissaoEfetivar, this._TipoPermissao, this._CasasDecimais);
                frm._telaChamada = true;
                frm.ShowDialog();

                if (frm._pedidoRetornado != null)
                {
                    this._fk_cod_pedido = frm._pedidoRetornado;
                    PesquisarFollowUp();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar pedido de vendas..." + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Contato

        /// <summary>
        /// The contact list is filtered by the loaded order's client; a chosen contact id is stored
        /// and its details are fetched by PesquisarContato.
        /// </summary>
        private void btnPesqContato_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaClienteContatos frm = new frmConsultaClienteContatos(int.Parse(this._fk_cod_clie.ToString()));
                frm.ShowDialog();
                if (frm._cod_contato != null)
                {
                    this._fk_cod_contato = frm._cod_contato;
                    PesquisarContato();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the client form in contact-insert mode for the loaded client; if a new contact id
        /// comes back it becomes the entry's contact.
        /// </summary>
        private void btnIncluirContato_Click(object sender, EventArgs e)
        {
            try
            {
                frmCliente frm = new frmCliente(this._CodEmp, this._Login, int.Parse(this._fk_cod_clie.ToString()));
                frm._incluir_contato = true;
                frm.ShowDialog();
                if (frm._ret_cod_contato != null)
                {
                    this._fk_cod_contato = frm._ret_cod_contato;
                    PesquisarContato();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Data de retorno

        /// <summary>
        /// Fires when the return date or its check box changes, so checking or unchecking the date
        /// re-enables or locks the return time and subject.
        /// </summary>
        private void dtpDataRetorno_ValueChanged(object sender, EventArgs e)
        {
            FormatarCamposRetorno();
        }

        #endregion

        #region Botoes imprimir e criar retorno

        /// <summary>
        /// Starts a new return chained to the entry on screen: the chain fields, the contact and
        /// the subject (the return subject if filled, else the main subject) are captured into
        /// novoFollowUp first, because LimparItens below wipes both fields and boxes before they
        /// are written back.
        /// </summary>
        private void btnCriarRetorno_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                    "Deseja criar um retorno de contato do item atual?", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No)
                return;

            try
            {
                DrasaZa.business.FollowUp novoFollowUp = new DrasaZa.business.FollowUp();
                novoFollowUp.item_follow_up = this._item_follow_up;
                novoFollowUp.retorno_de = this._retorno_de;
                // The current entry's retorno_de becomes the parent link of the new return.
                novoFollowUp.fk_retorno_de = this._retorno_de;
                novoFollowUp.retorno_ate = this._retorno_de;
                novoFollowUp.assunto = !txtAssuntoRetorno.Text.Trim().Equals(string.Empty) ? txtAssuntoRetorno.Text.Trim() : txtAssunto.Text.Trim();
                novoFollowUp.fk_cod_contato = this._fk_cod_contato;
                novoFollowUp.nome_contato = txtNomeContato.Text;
                novoFollowUp.ddd_contato = txtDddContato.Text;
                novoFollowUp.telefone_contato = txtTelefoneContato.Text;
                novoFollowUp.email_contato = txtEmailContato.Text;

                this.LimparItens();
                // Set after LimparItens, which would otherwise reset it to "N"; _flag_inclusao
                // keeps LimparItens' "S", so the save inserts.
                this._flag_retorno = "S";
                this._item_follow_up = novoFollowUp.item_follow_up;
                this._fk_retorno_de = novoFollowUp.fk_retorno_de;
                this._fk_cod_contato = novoFollowUp.fk_cod_contato;
                this._criado_por = this._Login;
                txtAssunto.Text = novoFollowUp.assunto;
                txtNomeContato.Text = novoFollowUp.nome_contato;
                txtDddContato.Text = novoFollowUp.ddd_contato;
                txtTelefoneContato.Text = novoFollowUp.telefone_contato;
                txtEmailContato.Text = novoFollowUp.email_contato;
                // The new return starts with no scheduled return date.
                dtpDataRetorno.Checked = false;

                this.FormatarItens(AcaoDaTela.CriarRetorno, null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao criar retorno..." + ex.Message);
            }
        }

        /// <summary>
        /// Opens the follow-up report for the loaded order.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmRelFollowUp frm = new frmRelFollowUp(this._CodEmp, int.Parse(this._fk_cod_pedido.ToString()));
            frm.ShowDialog();
        }

        #endregion

        #region Grid historico

        /// <summary>
        /// Column 0 is the "editar" icon column, so only clicks on the icon load an entry for
        /// editing.
        /// </summary>
        private void dtgHistorico_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.EditarItem(e.RowIndex);
            }
        }

        /// <summary>
        /// Runs after each bind: it puts the edit icon in every row and colours the return cell
        /// only on the last entry of a chain, where retorno_de equals retorno_ate.
        /// </summary>
        private void dtgHistorico_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dgwRow in dtgFollowUp.Rows)
            {
                dgwRow.Cells["editar"].Value = ResourceImages.Ico_Editar;

                if (dgwRow.Cells["data_hora_retorno"].Value != null)
                {
                    // A cell whose text equals the minimum-date string is blanked and skipped from
                    // colouring.
                    if (dgwRow.Cells["data_hora_retorno"].Value.ToString() == "01/01/0001 00:00")
                    {
                        dgwRow.Cells["data_hora_retorno"].Value = "";
                        continue;
                    }

                    if (dgwRow.Cells["retorno_de"].Value.ToString() == dgwRow.Cells["retorno_ate"].Value.ToString())
                    {
                        // The start of the return day is rebuilt by formatting as dd/MM/yyyy and
                        // parsing back, which relies on the current culture reading that format.
                        DateTime dtValue = DateTime.Parse(dgwRow.Cells["data_hora_retorno"].Value.ToString());
                        DateTime dtInicioDia = DateTime.Parse(dtValue.ToString("dd/MM/yyyy") + " 00:00:00");

                        // Salmon when the return time has passed, Gold when it falls later today;
                        // for a return at 15:00 today, 16:00 gives Salmon, 10:00 gives Gold, and
                        // any time on the day before gives no colour.
                        if (DateTime.Now >= dtValue)
                            dgwRow.Cells["data_hora_retorno"].Style.BackColor = Color.Salmon;
                        else if (DateTime.Now >= dtInicioDia)
                            dgwRow.Cells["data_hora_retorno"].Style.BackColor = Color.Gold;
                    }
                }
            }
        }

        #endregion

        #region Checkbox "o mesmo"

        /// <summary>
        /// Checking "O mesmo" copies the subject; unchecking clears the return subject only if it
        /// still matches, so text the user changed afterwards is kept.
        /// </summary>
        private void chkAssuntoRetorno_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAssuntoRetorno.Checked)
                txtAssuntoRetorno.Text = txtAssunto.Text;
            else
                if (txtAssuntoRetorno.Text.Trim() == txtAssunto.Text.Trim())
                    txtAssuntoRetorno.Text = string.Empty;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Reloads the clicked entry from the facade by order, item_follow_up and retorno_de read
        /// from the hidden grid columns, and uses the first match; the loaded row then fills the
        /// private state and the boxes, with _flag_inclusao "N" so the next save updates it.
        /// </summary>
        private void EditarItem(int iRowIndex)
        {
            try
            {
                DrasaZa.business.FollowUp fWhere = new DrasaZa.business.FollowUp(this._CodEmp, int.Parse(this._fk_cod_pedido.ToString()));
                fWhere.item_follow_up = int.Parse(dtgFollowUp["item_follow_up", iRowIndex].Value.ToString());
                fWhere.retorno_de = int.Parse(dtgFollowUp["retorno_de", iRowIndex].Value.ToString());
                List<DrasaZa.business.FollowUp> lFollowUp = FollowUpFacade.Instance.ListFollowUp(fWhere);
                if (lFollowUp.Count <= 0)
                    throw new Exception("Item não encontrado");

                this._item_follow_up = lFollowUp[0].item_follow_up;
                this._retorno_de = lFollowUp[0].retorno_de;
                this._fk_retorno_de = lFollowUp[0].fk_retorno_de;
                this._fk_cod_contato = lFollowUp[0].fk_cod_contato;
                this._retorno_ate = lFollowUp[0].retorno_ate;
                this._criado_por = lFollowUp[0].criado_por;
                this._flag_inclusao = "N";
                this._flag_retorno = "N";
                txtAssunto.Text = lFollowUp[0].assunto;
                // Dates are written to the pickers as text, dd/MM/yyyy and HH:mm, which the
                // pickers parse back in the current culture.
                dtpData.Text = DateTime.Parse(lFollowUp[0].data_hora.ToString()).ToString("dd/MM/yyyy");
                dtpHora.Text = DateTime.Parse(lFollowUp[0].data_hora.ToString()).ToString("HH:mm");
                txtDescricao.Text = lFollowUp[0].descricao;
                txtNomeContato.Text = lFollowUp[0].nome_contato;
                txtDddContato.Text = lFollowUp[0].ddd_contato;
                txtTelefoneContato.Text = lFollowUp[0].telefone_contato;
                txtEmailContato.Text = lFollowUp[0].email_contato;
                // With no stored return date the pickers show the current date and time but stay
                // unchecked, so Salvar leaves the return unset.
                dtpDataRetorno.Text = lFollowUp[0].data_hora_retorno == null ? DateTime.Now.ToString("dd/MM/yyyy") : DateTime.Parse(lFollowUp[0].data_hora_retorno.ToString()).ToString("dd/MM/yyyy");
                dtpHoraRetorno.Text = lFollowUp[0].data_hora_retorno == null ? DateTime.Now.ToString("HH:mm") : DateTime.Parse(lFollowUp[0].data_hora_retorno.ToString()).ToString("HH:mm");
                dtpDataRetorno.Checked = lFollowUp[0].data_hora_retorno == null ? false : true;
                txtAssuntoRetorno.Text = lFollowUp[0].assunto_retorno;
                // A null resultado selects the "..." placeholder; stored values 1 to 3 select the
                // matching item.
                cboResultado.SelectedIndex = lFollowUp[0].resultado == null ? 0 : int.Parse(lFollowUp[0].resultado.ToString());

                // The label text is passed as "de/ate"; for example retorno_de 2 and retorno_ate 3
                // give "2/3".
                this.FormatarItens(AcaoDaTela.EditarItem,
                    lFollowUp[0].retorno_ate,
                    lFollowUp[0].retorno_de.ToString() + "/" + lFollowUp[0].retorno_ate.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order lookup comes first, and on a miss the method warns and returns before the grid is
        /// rebound; callers have already stored the number in _fk_cod_pedido.
        /// </summary>
        private void PesquisarFollowUp()
        {
            try
            {
                //carregar cabecalho - apenas para ter ideia inicial sobre o cliente
                DrasaZa.business.PedidoVendas wherePedido = new DrasaZa.business.PedidoVendas();
                wherePedido.fk_cod_emp = this._CodEmp;
                wherePedido.cod_pedido = this._fk_cod_pedido;
                List<DrasaZa.business.PedidoVendas> lPedido = PedidoVendasFacade.Instance.ListPedidoVenda(wherePedido);
                if (lPedido.Count <= 0)
                {
                    MessageBox.Show("Pedido de Vendas não encontrado", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodPedido.SelectAll();
                    txtCodPedido.Focus();
                    return;
                }

                txtCodPedido.Text = lPedido[0].cod_pedido.ToString();
                // Keeps the order's client for the contact buttons.
                this._fk_cod_clie = lPedido[0].fk_cod_clie;
                lblCliente.Text = "Cliente: " + lPedido[0].nome_fant_clie;

                List<DrasaZa.business.FollowUp> lFollowUp = FollowUpFacade.Instance.ListFollowUp(new DrasaZa.business.FollowUp(this._CodEmp, int.Parse(this._fk_cod_pedido.ToString())));

                // With AutoGenerateColumns off, only the designer columns show, each bound through
                // its DataPropertyName; binding then raises DataBindingComplete, which decorates
                // the rows.
                dtgFollowUp.AutoGenerateColumns = false;
                dtgFollowUp.DataSource = lFollowUp;

                this.FormatarItens(AcaoDaTela.Nenhum, null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar histórico..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the contact by client and contact id and fills the contact boxes, which stay
        /// disabled so they change only through this lookup; zero results raise an error that names
        /// both ids.
        /// </summary>
        private void PesquisarContato()
        {
            try
            {
                List<DrasaZa.business.ClienteContatos> lClienteContatos = ClienteContatosFacade.Instance.ListClienteContatos(new DrasaZa.business.ClienteContatos(this._fk_cod_clie, this._fk_cod_contato));
                if (lClienteContatos.Count == 0)
                    throw new Exception(string.Format("Contato não encontrado. {0} {1}", this._fk_cod_clie.ToString(), this._fk_cod_contato.ToString()));

                txtNomeContato.Text = lClienteContatos[0].nome_contato;
                txtDddContato.Text = lClienteContatos[0].ddd_contato;
                txtTelefoneContato.Text = lClienteContatos[0].telefone_contato;
                txtEmailContato.Text = lClienteContatos[0].email_contato;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the state to new-insert defaults (flags "S"/"N", no keys, empty creator) and puts
        /// the current date and time in the pickers with the return date unchecked.
        /// </summary>
        private void LimparItens()
        {
            try
            {
                this._item_follow_up = null;
                this._retorno_de = null;
                this._fk_cod_contato = null;
                this._fk_retorno_de = null;
                this._retorno_ate = null;
                this._flag_inclusao = "S";
                this._flag_retorno = "N";
                this._criado_por = string.Empty;

                txtAssunto.Text = string.Empty;
                dtpData.Text = DateTime.Now.ToString("dd/MM/yyyy");
                dtpHora.Text = DateTime.Now.ToString("HH:mm");
                txtDescricao.Text = string.Empty;
                txtNomeContato.Text = string.Empty;
                txtDddContato.Text = string.Empty;
                txtTelefoneContato.Text = string.Empty;
                txtEmailContato.Text = string.Empty;
                dtpDataRetorno.Text = DateTime.Now.ToString("dd/MM/yyyy");
                dtpHoraRetorno.Text = DateTime.Now.ToString("HH:mm");
                dtpDataRetorno.Checked = false;
                txtAssuntoRetorno.Text = string.Empty;
                chkAssuntoRetorno.Checked = false;
                lblRetornoDeAte.Text = string.Empty;
                cboResultado.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao limpar tela..." + ex.Message);
            }
        }

        /// <summary>
        /// A control is enabled only when the caller asks for it and the permission is "T"; action
        /// buttons are hidden rather than disabled.
        /// </summary>
        private void HabilitarItens(bool bEnable)
        {
            try
            {
                bool bEnab = bEnable && this._TipoPermissao == "T";
                txtAssunto.Enabled = bEnab;
                dtpData.Enabled = bEnab;
                dtpHora.Enabled = bEnab;
                txtDescricao.Enabled = bEnab;
                btnPesqContato.Visible = bEnab;
                btnIncluirContato.Visible = bEnab;
                dtpDataRetorno.Enabled = bEnab;
                dtpHoraRetorno.Enabled = bEnab;
                txtAssuntoRetorno.Enabled = bEnab;
                chkAssuntoRetorno.Enabled = bEnab;
                btnCriarRetorno.Visible = bEnab;
                cboResultado.Enabled = bEnab;
                btnNovo.Visible = bEnab;
                btnSalvar.Visible = bEnab;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao habilitar/desabilitar campos..." + ex.Message);
            }
        }

        /// <summary>
        /// Return time, return subject and "O mesmo" follow the return date check box;
        /// FormatarItens calls this after HabilitarItens, so these three are locked again when no
        /// return date is checked.
        /// </summary>
        private void FormatarCamposRetorno()
        {
            try
            {
                dtpHoraRetorno.Enabled = dtpDataRetorno.Checked && this._TipoPermissao == "T";
                txtAssuntoRetorno.Enabled = dtpDataRetorno.Checked && this._TipoPermissao == "T";
                chkAssuntoRetorno.Enabled = dtpDataRetorno.Checked && this._TipoPermissao == "T";
            }
            catch 
            {
            }
        }

        /// <summary>
        /// For each mode, visibility settings after HabilitarItens override what it set, because
        /// HabilitarItens shows or hides Novo, Salvar and Criar Retorno itself.
        /// </summary>
        private void FormatarItens(AcaoDaTela _Acao, int? iRetornoAte, string sRetornoDeAte)
        {
            if (_Acao == AcaoDaTela.Nenhum)
            {
                LimparItens();

                HabilitarItens(false);

                FormatarCamposRetorno();

                lblEditarNegado.Visible = false;
                lblRetornoDeAte.Text = string.Empty;
                btnCriarRetorno.Visible = false;
                btnImprimir.Visible = this._fk_cod_pedido != null;
                // Novo appears only when an order is loaded and the permission is "T".
                btnNovo.Visible = this._fk_cod_pedido != null && this._TipoPermissao == "T";
            }
            else if (_Acao == AcaoDaTela.NovoItem)
            {
                LimparItens();

                HabilitarItens(true);

                FormatarCamposRetorno();

                lblEditarNegado.Visible = false;
                lblRetornoDeAte.Text = "Novo Item";
                btnCriarRetorno.Visible = false;
                btnImprimir.Visible = true;

                txtAssunto.Focus();
            }
            else if (_Acao == AcaoDaTela.CriarRetorno)
            {
                // LimparItens is not called here because btnCriarRetorno_Click has already cleared
                // and refilled the form.
                HabilitarItens(true);
                FormatarCamposRetorno();

                lblEditarNegado.Visible = false;
                // The label shows the parent's number plus one twice; for example _fk_retorno_de 2
                // gives "Novo Retorno 3/3".
                lblRetornoDeAte.Text = string.Format("Novo Retorno {0}/{0}", (this._fk_retorno_de == null ? (int?)null : this._fk_retorno_de + 1).ToString());
                btnCriarRetorno.Visible = false;
                btnImprimir.Visible = true;

                txtDescricao.Focus();
            }
            else if (_Acao == AcaoDaTela.EditarItem)
            {
                // Only the entry's creator or a master login may edit it, and HabilitarItens also
                // requires permission "T"; otherwise the denial label is shown.
                bool bEnab = (this._criado_por == this._Login || this._Master == "S");

                HabilitarItens(bEnab);
                FormatarCamposRetorno();

                lblEditarNegado.Visible = !bEnab;
                // retorno_ate 1 gives "Nenhum retorno"; otherwise retorno_de 1 gives "Primeiro
                // Contato 1/3", and later entries give "Retorno 2/3".
                lblRetornoDeAte.Text = iRetornoAte == 1 
                    ? "Nenhum retorno" 
                    : this._retorno_de == 1 
                        ? "Primeiro Contato " + sRetornoDeAte 
                        : "Retorno " + sRetornoDeAte;
                // Criar Retorno is offered only on the last entry of a chain, so returns are
                // always added at the end.
                btnCriarRetorno.Visible = this._retorno_de == iRetornoAte && this._TipoPermissao == "T";
                btnImprimir.Visible = true;
                btnNovo.Visible = this._TipoPermissao == "T";

                txtAssunto.Focus();
            }
        }
        #endregion
    }
}
