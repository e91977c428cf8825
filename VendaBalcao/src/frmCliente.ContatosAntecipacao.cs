/*
 * Event handlers for a client registration form. Contacts are kept only in the grid: each addition
 * copies the current rows into a fresh table, appends the new contact and rebinds the grid. The
 * handlers also refresh the area and subarea combos after their maintenance dialogs, look up a
 * responsible client by code or CPF/CNPJ, and import contact data from a prospect. Advance
 * payments are saved, listed with a balance, deleted or opened through ClienteAntecipacaoFacade,
 * and most of these actions require a saved client (_Cod_Clie not 0). Shared fields carry state
 * between handlers, for example _contatoOrigem from the prospect import into the next contact
 * added.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmCliente : Form
    {
        /// <summary>
        /// Adds a contact by rebuilding the grid's whole data source: every existing grid row is
        /// copied into a new table from CriarTabelaClienteContatos, then the new row is appended
        /// and the table is rebound. Any exception before the final Rows.Add, such as an invalid
        /// CPF or percentage, jumps to the catch, so the grid and input fields stay as they were.
        /// </summary>
        private void btnNovoContato_Click(object sender, EventArgs e)
        {
            try
            {
                // A name made only of spaces counts as empty, so the user is sent back to the name
                // field and nothing is added.
                if (txtNomeContato.Text.Trim().Equals(string.Empty))
                {
                    MessageBox.Show("Informe o nome do contato", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtNomeContato.Focus();
                    return;
                }
                // The grid column names read below must match the column names of this table,
                // because each cell is read by the same name it is stored under.
                DataTable tabela = CriarTabelaClienteContatos();

                //Adicionar dados já existentes na grid
                foreach (DataGridViewRow row in dtgClienteContatos.Rows)
                {
                    // Cell values are copied unchanged, including DBNull, so earlier contacts keep
                    // their codes, em_uso flag and prospect link after the rebind.
                    DataRow linha = tabela.NewRow();
                    linha["nome_contato"] = dtgClienteContatos["nome_contato", row.Index].Value;
                    linha["ativo"] = dtgClienteContatos["ativo", row.Index].Value;
                    linha["ddd_contato"] = dtgClienteContatos["ddd_contato", row.Index].Value;
                    linha["telefone_contato"] = dtgClienteContatos["telefone_contato", row.Index].Value;
                    linha["email_contato"] = dtgClienteContatos["email_contato", row.Index].Value;
                    linha["cod_contato"] = dtgClienteContatos["cod_contato", row.Index].Value;
                    linha["em_uso"] = dtgClienteContatos["em_uso", row.Index].Value;
                    linha["socio"] = dtgClienteContatos["socio", row.Index].Value;
                    linha["cpf_cnpj_contato"] = dtgClienteContatos["cpf_cnpj_contato", row.Index].Value;
                    linha["perc_capital"] = dtgClienteContatos["perc_capital", row.Index].Value;
                    linha["nome_banco_contato"] = dtgClienteContatos["nome_banco_contato", row.Index].Value;
                    linha["agencia_contato"] = dtgClienteContatos["agencia_contato", row.Index].Value;
                    linha["agencia_digito_contato"] = dtgClienteContatos["agencia_digito_contato", row.Index].Value;
                    linha["conta_contato"] = dtgClienteContatos["conta_contato", row.Index].Value;
                    linha["conta_digito_contato"] = dtgClienteContatos["conta_digito_contato", row.Index].Value;
                    linha["complemento_contato"] = dtgClienteContatos["complemento_contato", row.Index].Value;
                    linha["cod_prospeccao_contato"] = dtgClienteContatos["cod_prospeccao_contato", row.Index].Value;

                    tabela.Rows.Add(linha);
                }

                //Adicionar novo registro         
                DataRow dr = tabela.NewRow();
                // Pipe characters are stripped from every free-text value stored in the row.
                dr["nome_contato"] = txtNomeContato.Text.Trim().Replace("|", "");
                dr["ativo"] = chkAtivo.Checked ? "S" : "N";

                // The mask's parentheses and underscores are removed before the test. For example
                // "(11)" is stored as "11", while an untouched "(__)" reduces to "" and is stored
                // as DBNull.
                if (!txtDddContato.Text.Replace("(", "").Replace(")", "").Replace("_", "").Replace("|", "").Trim().Equals(string.Empty))
                {
                    dr["ddd_contato"] = txtDddContato.Text.Replace("(", "").Replace(")", "").Replace("_", "").Replace("|", "").Trim();
                }
                else
                {
                    dr["ddd_contato"] = DBNull.Value;
                }

                if (!txtTelefoneContato.Text.Trim().Replace("|", "").Equals(string.Empty))
                {
                    dr["telefone_contato"] = txtTelefoneContato.Text.Trim().Replace("|", "");
                }
                else
                {
                    dr["telefone_contato"] = DBNull.Value;
                }

                if (!txtEmailContato.Text.Trim().Replace("|", "").Equals(string.Empty))
                {
                    dr["email_contato"] = txtEmailContato.Text.Trim().Replace("|", "");
                }
                else
                {
                    dr["email_contato"] = DBNull.Value;
                }

                if (!txtComplementoContato.Text.Trim().Replace("|", "").Equals(string.Empty))
                {
                    dr["complemento_contato"] = txtComplementoContato.Text.Trim().Replace("|", "");
                }
                else
                {
                    dr["complemento_contato"] = DBNull.Value;
                }

                // _contatoOrigem is filled by PesquisarContato when a prospect is imported, which
                // links the new contact to that prospect's code.
                if (_contatoOrigem != null)
                {
                    dr["cod_prospeccao_contato"] = _contatoOrigem;
                }
                else
                {
                    dr["cod_prospeccao_contato"] = DBNull.Value;
                }
                // A null _cod_contato stores DBNull here.
                if (_cod_contato != null)
                {
                    dr["cod_contato"] = _cod_contato;
                }
                else
                {
                    dr["cod_contato"] = DBNull.Value;
                }
                // An empty _em_uso stores "N" instead.
                if (_em_uso != string.Empty)
                {
                    dr["em_uso"] = _em_uso;
                }
                else
                {
                    dr["em_uso"] = "N";
                }

                dr["socio"] = chkSocio.Checked ? "S" : "N";
                Double percCapital;

                // The CPF, capital share and bank columns are filled only for partners. When
                // chkSocio is unchecked they keep the new row's default values.
                if (chkSocio.Checked)
                {
                    // Dots, dashes and mask underscores are removed, so a formatted
                    // "123.456.789-09" is checked and stored as "12345678909". A blank field
                    // stores DBNull and skips validation.
                    if (!txtCpfCnpfContato.Text.Replace("-", "").Replace(".", "").Replace("_", "").Trim().Equals(string.Empty))
                    {
                        // The digits are checked with FuncoesGerais.ValidaCPF. On failure the
                        // exception message is shown by the catch below and no row is added.
                        if (!FuncoesGerais.Instance.ValidaCPF(txtCpfCnpfContato.Text.Replace("-", "").Replace(".", "").Replace("_", "").Trim()))
                            throw new Exception("Cpf Inválido!");

                        dr["cpf_cnpj_contato"] = this.txtCpfCnpfContato.Text.Replace("-", "").Replace(".", "").Replace("_", "").Trim();
                    }
                    else
                    {
                        dr["cpf_cnpj_contato"] = DBNull.Value;
                    }

                    if (!txtPercCapital.Text.Trim().Equals(string.Empty))
                    {
                        // The percentage is parsed in the current culture and stored as the
                        // double's string form, not the raw text typed.
                        if (!double.TryParse(txtPercCapital.Text.Trim(), out percCapital))
                            throw new Exception("Valor Percentual inválido!");

                        dr["perc_capital"] = percCapital.ToString();
                    }
                    else
                    {
                        dr["perc_capital"] = DBNull.Value;
                    }

                    if (!txtNomeBancoContato.Text.Trim().Equals(string.Empty))
                    {
                        dr["nome_banco_contato"] = txtNomeBancoContato.Text.Trim().Replace("|", "");
                    }
                    else
                    {
                        dr["nome_banco_contato"] = DBNull.Value;
                    }

                    if (!txtAgenciaContato.Text.Trim().Equals(string.Empty))
                    {
                        dr["agencia_contato"] = txtAgenciaContato.Text.Trim().Replace("|", "");
                    }
                    else
                    {
                        dr["agencia_contato"] = DBNull.Value;
                    }

                    if (!txtAgenciaDigitoContato.Text.Trim().Equals(string.Empty))
                    {
                        dr["agencia_digito_contato"] = txtAgenciaDigitoContato.Text.Trim().Replace("|", "");
                    }
                    else
                    {
                        dr["agencia_digito_contato"] = DBNull.Value;
                    }

                    if (!txtContaContato.Text.Trim().Equals(string.Empty))
                    {
                        dr["conta_contato"] = txtContaContato.Text.Trim().Replace("|", "");
                    }
                    else
                    {
                        dr["conta_contato"] = DBNull.Value;
                    }

                    if (!txtContaDigitoContato.Text.Trim().Equals(string.Empty))
                    {
                        dr["conta_digito_contato"] = txtContaDigitoContato.Text.Trim().Replace("|", "");
                    }
                    else
                    {
                        dr["conta_digito_contato"] = DBNull.Value;
                    }
                }

                tabela.Rows.Add(dr);

                // The input fields are cleared before rebinding. AutoGenerateColumns is turned off
                // so the grid keeps its own column set instead of building columns from the table.
                LimparCamposClienteContatos();

                dtgClienteContatos.AutoGenerateColumns = false;
                dtgClienteContatos.DataSource = tabela;
                // After each addition the active box is checked and locked, so the next contact
                // starts as active.
                chkAtivo.Enabled = false;
                chkAtivo.Checked = true;
                txtNomeContato.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The partner-only fields are editable only while the partner box is checked, matching the
        /// branch in btnNovoContato_Click that reads them.
        /// </summary>
        private void chkSocio_CheckedChanged(object sender, EventArgs e)
        {
            txtCpfCnpfContato.Enabled = chkSocio.Checked;
            txtPercCapital.Enabled = chkSocio.Checked;
            txtNomeBancoContato.Enabled = chkSocio.Checked;
            txtAgenciaContato.Enabled = chkSocio.Checked;
            txtAgenciaDigitoContato.Enabled = chkSocio.Checked;
            txtContaContato.Enabled = chkSocio.Checked;
            txtContaDigitoContato.Enabled = chkSocio.Checked;
        }

        private void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the subarea combo with the subareas of the newly selected area.
            Utilitario.Instance.CarregaComboBoxSubArea(this.cboSubArea, this.cboArea.SelectedValue);
        }

        private void area_Click(object sender, EventArgs e)
        {
            // The current area is saved so it can be selected again after the combo is reloaded.
            // The reload happens only if the modal area dialog reports a change through
            // _houveAlteracao.
            object oldValue = this.cboArea.SelectedValue; //Pega o valor
            frmArea frm = new frmArea(this._CodEmp, this._Login);
            frm.ShowDialog();

            //Houve alteração de dados na tabela
            if (!frm._houveAlteracao)
                return;

            Utilitario.Instance.CarregaComboBoxArea(this.cboArea);
            try
            {
                // Any exception while restoring the old value is ignored, leaving the combo with
                // whatever selection the reload set.
                this.cboArea.SelectedValue = oldValue; //seta o valor
            }
            catch
            {
            }
        }

        private void subArea_Click(object sender, EventArgs e)
        {
            // Same pattern as area_Click, but the subarea list is reloaded for the area selected
            // now, and the earlier subarea is then reselected.
            object oldValue = this.cboSubArea.SelectedValue; //Pega o valor
            frmSubArea frm = new frmSubArea(this._CodEmp, this._Login);
            frm.ShowDialog();

            //Houve alteração de dados na tabela
            if (!frm._houveAlteracao)
                return;

            Utilitario.Instance.CarregaComboBoxSubArea(this.cboSubArea, this.cboArea.SelectedValue);
            try
            {
                this.cboSubArea.SelectedValue = oldValue; //seta o valor                                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every row is given the delete icon on each call, not only the rows just added, so the
        /// arguments are never read.
        /// </summary>
        private void dtgClienteReferenciaComercial_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            foreach (DataGridViewRow row in dtgClienteReferenciaComercial.Rows)
            {
                row.Cells["excluir_ref_com"].Value = ResourceImages.Ico_Excluir;
            }
        }

        private void dtgClienteReferenciaComercial_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex below 0 is the header row. Only column 0, the delete column, removes a
                // commercial reference.
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex != 0)
                    return;

                ExcluirClienteReferenciaComercial(e.RowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dtgClienteReferenciaComercial_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // Reuses the RowsAdded handler to set the delete icon on all rows after binding; the
            // null arguments are never read.
            dtgClienteReferenciaComercial_RowsAdded(null, null);

        }

        private void btnClienteHistLimiteCredito_Click(object sender, EventArgs e)
        {
            try
            {
                // Ignored while _EstaCarregandoCliente is set. A client code of 0 means no client
                // is loaded, so the history dialog is not opened.
                if (_EstaCarregandoCliente)
                    return;

                if (_Cod_Clie == 0)
                    throw new Exception("Cliente não selecionado");

                frmClienteHistLimiteCredito frm = new frmClienteHistLimiteCredito(_Cod_Clie);
                frm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Saves the whole form through Salvar, which also stores the deactivation reason.
        /// </summary>
        private void btnSalvarMotivo_Click(object sender, EventArgs e)
        {
            //Salvar o formulario
            Salvar();
        }

        private void chkClienteAtivo_CheckedChanged(object sender, EventArgs e)
        {
            // The reason label and field are shown only while the client is marked inactive.
            lblDesativadoMotivo.Visible = !chkClienteAtivo.Checked;
            txtDesativadoMotivo.Visible = !chkClienteAtivo.Checked;
        }

        private void txtTelefone_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change so the phone mask is reapplied through
            // Utilitario.SetMaskTelByDig9 as the number is typed.
            Utilitario.Instance.SetMaskTelByDig9(this.txtTelefone);
        }

        #region "CLIENTE"

        /// <summary>
        /// The typed name is passed to the search dialog. CPF/CNPJ is cleared so PesquisarCliente
        /// searches by the returned code alone.
        /// </summary>
        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente frm = new frmConsultaCliente();
                frm._ret_nome_fant_clie = this.txtCliente.Text.Trim();
                frm.ShowDialog();
                this.txtCnpjCpf.Text = String.Empty;

                // If the dialog returns a value that does not parse as an integer, or anything
                // else throws, the empty catch ends the handler without a message.
                this._fk_cod_clie_resp = int.Parse(frm._ret_cod_clie.ToString());
                PesquisarCliente();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a filter from _fk_cod_clie_resp. A CPF/CNPJ typed in txtCnpjCpf takes precedence:
        /// the code is cleared and the cleaned document number is used instead. Only the first
        /// result is used, and an empty result changes nothing on screen.
        /// </summary>
        private void PesquisarCliente()
        {
            Cliente cliePesq = new Cliente();
            if (_fk_cod_clie_resp != null)
                cliePesq.cod_clie = int.Parse(this._fk_cod_clie_resp.ToString());

            if (this.txtCnpjCpf.Text.Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim() != string.Empty)
            {
                cliePesq.cod_clie = null;
                cliePesq.cpf_cnpj_clie = this.txtCnpjCpf.Text.Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim();
            }

            List<Cliente> obj = ClienteFacade.Instance.ListCliente(cliePesq);


            if (obj.Count > 0)
            {
                //Se cliente desativado, não associar ao usuário
                if (obj[0].desativado == "S")
                {
                    String strDesativadoMotivo = (string.IsNullOrEmpty(obj[0].desativado_motivo) ? "" : "\r\nMotivo: " + obj[0].desativado_motivo);
                    MessageBox.Show("O cliente encontra-se desativado no cadastro." + strDesativadoMotivo, "Não é possível associar o cliente...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _fk_cod_clie_resp = 0;
                }
                else
                {
                    // The mask is picked from the stored number: more than 11 digits after
                    // removing dots and dashes, such as the 14 of a CNPJ, gets the CNPJ mask;
                    // exactly 11 gets the CPF mask; a value starting with "EXP" gets no mask. In a
                    // MaskedTextBox the commas are the culture's thousands separators.
                    if (obj[0].cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                    else if (obj[0].cpf_cnpj_clie.ToString().Trim().Length == 11)
                        txtCnpjCpf.Mask = "000,000,000-00";
                    else if (obj[0].cpf_cnpj_clie.ToString().Trim().Substring(0, 3).ToUpper() == "EXP")
                        txtCnpjCpf.Mask = string.Empty;

                    this.txtCnpjCpf.Text.Replace(",", ".");

                    // The mask is set before the text, so the stored number is shown in its
                    // matching layout.
                    this.txtCliente.Text = obj[0].nome_fant_clie.ToString();
                    this.txtCnpjCpf.Text = obj[0].cpf_cnpj_clie.ToString();
                }
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the client name box searches with the current code or CPF/CNPJ,
            // not with the name typed.
            if (e.KeyCode == Keys.Return)
            {
                PesquisarCliente();
            }
        }

        #endregion

        #region "CONTATO"
        private void btnImpProspeccao_Click(object sender, EventArgs e)
        {
            try
            {
                // If the prospect dialog closes without a selection, CodProspeccao has no value
                // and the contact fields are left unchanged.
                frmConsultaProspeccao obForm = new frmConsultaProspeccao(0);
                obForm.ShowDialog();

                if (!obForm.CodProspeccao.HasValue)
                    return;

                _codProspeccao = obForm.CodProspeccao;
                PesquisarContato();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void PesquisarContato()
        {
            try
            {
                // Loads the prospect whose code is in _codProspeccao and copies its name, first
                // DDD and phone, and e-mail into the contact inputs. Its code goes into
                // _contatoOrigem, which btnNovoContato_Click later stores as
                // cod_prospeccao_contato. No match raises an error that is shown with the code.
                List<Prospeccao> obj = ProspeccaoFacade.Instance.ListProspeccao(new Prospeccao(_codProspeccao));
                if (obj.Count == 0)
                    throw new Exception(string.Format("Contato não encontrado. {0}", _codProspeccao.ToString()));

                txtNomeContato.Text = obj[0].NomeProspeccao;
                txtDddContato.Text = obj[0].Ddd1;
                txtTelefoneContato.Text = obj[0].Telefone1;
                txtEmailContato.Text = obj[0].Email;
                _contatoOrigem = obj[0].CodProspeccao.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion

        private void btnCarregarInfNotas_Click(object sender, EventArgs e)
        {
            // Notes can be loaded only for a client already saved, that is, one with a nonzero
            // code.
            if (_Cod_Clie != 0)
            {
                CarregarNotasCliente();
            }
            else
            {
                MessageBox.Show("Não existe notas a serem carregadas!");
            }
        }

        private void cboIndIE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        #region "ANTECIPAÇÂO PARCEIROS"

        private void btnAdicionarAntecipacao_Click(object sender, EventArgs e)
        {
            // Checks run in order: the client must be saved, a value must be typed, and the date
            // must contain digits once the mask's "_" and "/" are removed.
            if (_Cod_Clie == 0)
            {
                MessageBox.Show("É necessário salvar o cadastro do cliente", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (string.IsNullOrEmpty(txtValorAntecipacao.Text.Trim()))
            {
                MessageBox.Show("Informe o valor de antecipação", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCodProdutoClie.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtDataAntecipacao.Text.Trim().Replace("_", "").Replace("/", "").Trim()))
            {
                MessageBox.Show("Informe a data de lançamento da antecipação", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCodProdutoClie.Focus();
                return;
            }

            ClienteAntecipacao obj = new ClienteAntecipacao();
            obj.fk_cod_clie = _Cod_Clie;
            // double.Parse uses the current culture. The decimal key filter allows only digits and
            // one comma, e.g. "150,75". A lone comma or a partly filled date does not parse and is
            // reported to the user.
            try
            {
                obj.valor_antecipacao = double.Parse(txtValorAntecipacao.Text);
                obj.data_antecipacao = DateTime.Parse(txtDataAntecipacao.Text.Trim());
            }
            catch
            {
                MessageBox.Show("Valor ou data da antecipação inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            obj.usuario_lancamento = _Login;

            // Salvar returns a string: an integer means the row was saved and is its key, while
            // any other text is an error message, shown after "Erro ao incluir antecipação...". On
            // success the grid is reloaded and the fields are cleared before the confirmation.
            try
            {
                string pk;
                pk = ClienteAntecipacaoFacade.Instance.Salvar(obj);
                int number;
                if (!int.TryParse(pk, out number))
                    throw new Exception("." + pk);

                CarregarListaAntecipacao();
                LimparCamposAntecipacao();
                MessageBox.Show("Registro salvo com sucesso!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir antecipação..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads every advance of the current client from the facade, sets each entry's saldo and
        /// binds the list to the grid, keeping the grid's own columns.
        /// </summary>
        private void CarregarListaAntecipacao()
        {
            //Carregar Lista de antecipacao do cliente
            listAntecipacao = new List<ClienteAntecipacao>();
            listAntecipacao = ClienteAntecipacaoFacade.Instance.ListClienteAntecipacao(_Cod_Clie);

            double debitos;
            double creditos;
            for (int i = 0; i < listAntecipacao.Count; i++)
            {
                // Both sums run over the whole list, so every row gets the same balance. Credits
                // are stored negative, so they are added: for entries 100, 50 and -30, debitos =
                // 150, creditos = -30, and saldo = 150 + (-30) = 120.
                debitos = listAntecipacao.Where(x => x.valor_antecipacao >= 0).Sum(x => x.valor_antecipacao);
                creditos = listAntecipacao.Where(x => x.valor_antecipacao < 0).Sum(x => x.valor_antecipacao);

                listAntecipacao[i].saldo = debitos + creditos;
            }
            dtgItensAntecipacao.AutoGenerateColumns = false;
            dtgItensAntecipacao.DataSource = listAntecipacao;
        }

        private void LimparCamposAntecipacao()
        {
            // Clears only the value and date fields; the grid and list are left as they are.
            txtValorAntecipacao.Text = string.Empty;
            txtDataAntecipacao.Text = string.Empty;

        }

        protected virtual void txt_KeyPressDecimal(object sender, KeyPressEventArgs e)
        {
            //Se for número, vírgula ou tecla de controle aceita a entrada do valor.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == ',') || (e.KeyChar == ',' && ((TextBox)sender).Text.IndexOf(',') > -1);
        }

        /// <summary>
        /// Rows with a numr_dupl value get Ico_Excluir_des and Ico_Editar, while other rows get
        /// Ico_Excluir and Ico_Editar_des. This matches dtgItensAntecipacao_CellClick, which
        /// ignores delete clicks on rows with numr_dupl and edit clicks on rows without it.
        /// </summary>
        private void dtgItensAntecipacao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtgItensAntecipacao.Rows)
            {
                dtgItensAntecipacao.Rows[row.Index].Cells[0].Value = ResourceImages.Ico_Excluir;
                dtgItensAntecipacao.Rows[row.Index].Cells[1].Value = ResourceImages.Ico_Editar_des;
                if (!string.IsNullOrEmpty(dtgItensAntecipacao.Rows[row.Index].Cells["numr_dupl"].Value.ToString()))
                {
                    dtgItensAntecipacao.Rows[row.Index].Cells[0].Value = ResourceImages.Ico_Excluir_des;
                    dtgItensAntecipacao.Rows[row.Index].Cells[1].Value = ResourceImages.Ico_Editar;
                }
            }
        }

        private void dtgItensAntecipacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is delete and column 1 is edit. Header clicks (RowIndex -1) and other
            // columns do nothing.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    if (!string.IsNullOrEmpty(dtgItensAntecipacao.Rows[e.RowIndex].Cells["numr_dupl"].Value.ToString()))
                        return;

                    if (MessageBox.Show("Confirma a exclusão do lançamento?", "Remover", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The row's id_antecipacao is parsed and sent for deletion only after the
                        // user answers Yes.
                        if (ExcluirClienteAntecipacao(int.Parse(dtgItensAntecipacao.Rows[e.RowIndex].Cells["id_antecipacao"].Value.ToString())))
                        {
                            MessageBox.Show("Removido com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            CarregarListaAntecipacao();
                        }
                        else
                        {
                            MessageBox.Show("Exclusão não efetuada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                else if (e.ColumnIndex == 1)
                {
                    if (string.IsNullOrEmpty(dtgItensAntecipacao.Rows[e.RowIndex].Cells["numr_dupl"].Value.ToString()))
                        return;
                    else
                    {
                        // Opens the receivable for this row, passing id_cta_receber and the
                        // duplicate number from the row's cells, as a modal dialog.
                        frmContasReceber2 frm = new frmContasReceber2(_CodEmp, _Login, _CasasDecimais, int.Parse(dtgItensAntecipacao.Rows[e.RowIndex].Cells["id_cta_receber"].Value.ToString()), dtgItensAntecipacao.Rows[e.RowIndex].Cells["numr_dupl"].Value.ToString());
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Deletion is recorded with the current login as usuario_exclusao. Excluir returns null or
        /// empty on success, and only then is the list reloaded and true returned; any other text
        /// means failure and returns false.
        /// </summary>
        private bool ExcluirClienteAntecipacao(int idAntecipacao)
        {
            ClienteAntecipacao obj = new ClienteAntecipacao();
            obj.id_antecipacao = idAntecipacao;
            obj.usuario_exclusao = _Login;

            string retorno;
            retorno = ClienteAntecipacaoFacade.Instance.Excluir(obj);
            if (string.IsNullOrEmpty(retorno))
            {
                CarregarListaAntecipacao();
                return true;
            }
            return false;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

            // At least one of the two date pickers must be checked. An unchecked picker is passed
            // as null, so the report range is open on that side.
            if (!dtpDtAntecipacaoInicial.Checked && !dtpDtAntecipacaoFinal.Checked)
            {
                MessageBox.Show("Informe o intervalo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    ClienteAntecipacao obj = new ClienteAntecipacao();
                    obj.fk_cod_clie = _Cod_Clie;
                    obj.data_filtro_inicial = (dtpDtAntecipacaoInicial.Checked == false ? (DateTime?)null : DateTime.Parse(dtpDtAntecipacaoInicial.Text));
                    obj.data_filtro_final = (dtpDtAntecipacaoFinal.Checked == false ? (DateTime?)null : DateTime.Parse(dtpDtAntecipacaoFinal.Text));

                    // The report is shown without blocking, as a child of the same MDI parent as
                    // this form.
                    frmRelClienteAntecipacao obForm = new frmRelClienteAntecipacao(_CodEmp, obj);
                    obForm.MdiParent = this.MdiParent;
                    obForm.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao exibir relatório" + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        private void cboTipoEntr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Física" switches the delivery document to the CPF mask and clears and disables
            // RG/IE. Any other type uses the CNPJ mask and enables RG/IE.
            if (cboTipoEntr.SelectedItem.ToString() == "Física")
            {
                txtCnpjEntr.Mask = "000,000,000-00";
                txtRg_IEEntr.Clear();
                txtRg_IEEntr.Enabled = false;
            }
            else
            {
                txtCnpjEntr.Mask = "00,000,000/0000-00";
                txtRg_IEEntr.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when called from Dispose(true) and it exists,
            // then lets the base Form release its resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
