/*
 * Loads the client form's related lists (products, NotaFiscal and NotaServicos records, contacts,
 * commercial references) into grids through the facades, and flattens grid rows back into
 * pipe-delimited relacao_ strings on a Cliente before it is saved. Products, contacts and
 * references are looked up by _Cod_Clie, and the two note lists by _CodEmp plus the CPF/CNPJ typed
 * in txtCPF. Contacts follow a cycle: PopularGridClienteContatos binds the rows, and
 * DataBindingComplete sets each row's delete and edit icons. A click then either records the
 * contact code in _cod_contatos_excluir and drops the row, or copies the row into the edit fields
 * and _cod_contato, _em_uso and _contatoOrigem and drops it. PopularObjetoClienteContatos
 * serializes the remaining rows plus the recorded deletions. The serializers add a "|" only when a
 * field is already non-null, so they expect the relacao_ fields to be null on entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Xml.Serialization;


namespace VendaBalcao
{
    public partial class frmCliente : Form
    {
        #region Relacionamentos
        #region Produtos Cliente
        /// <summary>
        /// Writes two parallel lists, one entry per grid row: product keys and the client's own
        /// product codes. Entries are joined with "|", and any "|" inside a client code is stripped
        /// so it cannot split an entry. For example, rows (5, "A|1") and (9, "B") give "5|9" and
        /// "A1|B" once the leading separator is cut. The method assumes both fields are null on
        /// entry, because null plus "|5" gives "|5" and Substring(1) then removes exactly one
        /// character.
        /// </summary>
        private void PopularObjetoClienteProdutos(ref Cliente objVO)
        {
            try
            {
                // With no rows, both fields are left as they came in, and the trimming below never
                // runs.
                if (dtgClienteProdutos.RowCount > 0)
                {
                    foreach (DataGridViewRow row in dtgClienteProdutos.Rows)
                    {
                        // Concatenating with "" turns a null cell into an empty entry instead of
                        // throwing.
                        objVO.relacao_fk_seq_cod_produto += "|" + dtgClienteProdutos["fk_seq_cod_produto", row.Index].Value + "";
                        // This cell is read with ToString() directly, so a null client code throws
                        // and is rethrown to the caller.
                        objVO.relacao_cod_produto_clie += "|" + dtgClienteProdutos["cod_produto_clie", row.Index].Value.ToString().Replace("|", "");
                    }
                    // Each entry is written with a leading "|", so the first character is always a
                    // separator and is dropped here.
                    objVO.relacao_fk_seq_cod_produto = objVO.relacao_fk_seq_cod_produto.Substring(1, objVO.relacao_fk_seq_cod_produto.Length - 1);
                    objVO.relacao_cod_produto_clie = objVO.relacao_cod_produto_clie.Substring(1, objVO.relacao_cod_produto_clie.Length - 1);
                }
            }
            catch (Exception ex)
            {
                // Any failure goes back to the save routine that called this method, with no
                // message shown here.
                throw ex;
            }
        }

        /// <summary>
        /// Queries the client's product mappings by _Cod_Clie and binds the first returned table.
        /// </summary>
        private void PopularGridClienteProdutos()
        {
            try
            {
                DataSet ds = ClienteProdutosFacade.Instance.ListaClienteProdutosDS(new ClienteProdutos() { fk_cod_clie = _Cod_Clie });
                // With automatic columns off, only the columns defined on the grid are shown, and
                // they must name the fields of the returned table.
                dtgClienteProdutos.AutoGenerateColumns = false;
                dtgClienteProdutos.DataSource = ds.Tables[0];
            }
            catch (Exception exc)
            {
                // A failed query is reported and the grid keeps whatever it was showing before.
                MessageBox.Show("Erro ao listar Produtos De Para..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion

        #region Notas Fiscais
        /// <summary>
        /// Lists NotaFiscal records for the current company, filtered by the client's CPF/CNPJ and
        /// by completo = "S".
        /// </summary>
        private void CarregarNotasEmitidas()
        {
            try
            {
                NotaFiscal NotaFiscal = new NotaFiscal();
                NotaFiscal.fk_cod_emp = _CodEmp;
                NotaFiscal.completo = "S";
                // Dots, dashes and slashes are removed so the document number is compared as bare
                // digits. For example, "12.345.678/0001-90" becomes "12345678000190".
                NotaFiscal.cpf_cnpj_clie = txtCPF.Text.Trim().Replace(".", "").Replace("-", "").Replace("/","");
                // Any exception in the query or the binding is caught by the empty catch below,
                // and the grid stays unchanged.
                DataSet dsNotaFiscal = NotaFiscalFacade.Instance.ListaNotaFiscalDS(NotaFiscal);

                dgvNFsEmitidas.AutoGenerateColumns = false;
                dgvNFsEmitidas.DataSource = dsNotaFiscal.Tables[0];
            }
            catch {};
        }

        /// <summary>
        /// Same lookup as CarregarNotasEmitidas but for NotaServicos, with no completo filter.
        /// </summary>
        private void CarregarNFSeEmitidas()
        {
            try
            {
                NotaServicos NotaServicos = new NotaServicos();
                NotaServicos.fk_cod_emp = _CodEmp;
                // Uses the same punctuation stripping as the NotaFiscal lookup, so both lists
                // match on the same digits-only value.
                NotaServicos.cpf_cnpj_clie = txtCPF.Text.Trim().Replace(".", "").Replace("-", "").Replace("/", "");
                DataSet dsNotaServicos = NotaServicosFacade.Instance.ListaNotaServicos(NotaServicos);

                dgvNFSeEmitidas.AutoGenerateColumns = false;
                dgvNFSeEmitidas.DataSource = dsNotaServicos.Tables[0];
            }
            catch { };
        }
        #endregion

        #region Contatos
        /// <summary>
        /// Builds an empty table with the exact column names that the edit, serialize and icon code
        /// read by name. cod_contato is an int and perc_capital a double, and every other column is
        /// a string.
        /// </summary>
        private DataTable CriarTabelaClienteContatos()
        {
            DataTable tabela = new DataTable();

            tabela.Columns.Add("cod_contato", typeof(int));
            tabela.Columns.Add("nome_contato", typeof(string));
            tabela.Columns.Add("ddd_contato", typeof(string));
            tabela.Columns.Add("telefone_contato", typeof(string));
            tabela.Columns.Add("email_contato", typeof(string));
            tabela.Columns.Add("ativo", typeof(string));
            tabela.Columns.Add("em_uso", typeof(string));
            tabela.Columns.Add("socio", typeof(string));
            tabela.Columns.Add("cpf_cnpj_contato", typeof(string));
            tabela.Columns.Add("perc_capital", typeof(double));
            tabela.Columns.Add("nome_banco_contato", typeof(string));
            tabela.Columns.Add("agencia_contato", typeof(string));
            tabela.Columns.Add("agencia_digito_contato", typeof(string));
            tabela.Columns.Add("conta_contato", typeof(string));
            tabela.Columns.Add("conta_digito_contato", typeof(string));
            tabela.Columns.Add("complemento_contato", typeof(string));
            tabela.Columns.Add("cod_prospeccao_contato", typeof(string));

            // Commits any cell edit still pending in the contacts grid before the caller replaces
            // its DataSource.
            dtgClienteContatos.EndEdit();
            return tabela;
        }

        /// <summary>
        /// Resets the contact edit fields and private state to the values for a new contact, then
        /// empties the contacts grid.
        /// </summary>
        private void LimparCamposClienteContatos()
        {
            // A null _cod_contato means the next contact is treated as new rather than as an
            // update.
            _cod_contato            = null;
            _em_uso                 = string.Empty;
            txtNomeContato.Text     = string.Empty;
            // New contacts default to active.
            chkAtivo.Checked        = true;
            txtDddContato.Text      = string.Empty;
            txtTelefoneContato.Text = string.Empty;
            txtEmailContato.Text    = string.Empty;
            chkSocio.Checked        = false;
            txtCpfCnpfContato.Text  = string.Empty;
            txtPercCapital.Text     = string.Empty;
            txtNomeBancoContato.Text  = string.Empty;
            txtAgenciaContato.Text    = string.Empty;
            txtAgenciaDigitoContato.Text  = string.Empty;
            txtContaContato.Text          = string.Empty;
            txtContaDigitoContato.Text    = string.Empty;
            // Runs the socio change logic directly, so it runs even when the check box was already
            // unchecked and setting it raised no event.
            chkSocio_CheckedChanged(null, null);
            txtComplementoContato.Text = string.Empty;
            // The new empty table replaces every row, so the grid is cleared along with the
            // fields.
            _contatoOrigem = null;
            // Limpando grid de contatos... Para inserir/editar/excluir
            dtgClienteContatos.DataSource = CriarTabelaClienteContatos();
        }

        /// <summary>
        /// Records the row's contact code as pending deletion, then removes the row. The code must
        /// be read before the row is removed, or it would come from the wrong row.
        /// </summary>
        private void ExcluirClienteContatos(int linhaGrid)
        {
            try
            {
                // Codes are kept as one pipe-delimited string. Deleting contacts 12 and then 15
                // gives "12|15", which PopularObjetoClienteContatos later splits.
                if (_cod_contatos_excluir != string.Empty) _cod_contatos_excluir += "|";
                _cod_contatos_excluir += dtgClienteContatos["cod_contato", linhaGrid].Value.ToString();
                
                // Only the code is recorded. The row's other values are gone once it is removed.
                Utilitario.Instance.RemoverLinha(dtgClienteContatos, linhaGrid);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies one grid row into the contact edit fields and private state, then removes the
        /// row. Until the contact is added again, its data lives only in the fields.
        /// </summary>
        private void EditarClienteContatos(int linhaGrid)
        {
            try
            {
                // carregando informaçãoes para trabalhar em cima delas
                int v = 0;
                // An empty or non-numeric code parses to 0, and 0 becomes null (a new contact).
                // For example, "" gives null and "37" gives 37.
                int.TryParse(dtgClienteContatos["cod_contato", linhaGrid].Value.ToString(), out v);
                _cod_contato            = (v != 0) ? (int?)v : null;
                // em_uso, nome_contato, ativo, cod_prospeccao_contato and socio are read without
                // their own try. A null in any of them jumps to the outer catch before
                // RemoverLinha, so the row stays in the grid.
                _em_uso                 = dtgClienteContatos["em_uso", linhaGrid].Value.ToString();
                txtNomeContato.Text     = dtgClienteContatos["nome_contato", linhaGrid].Value.ToString();
                chkAtivo.Enabled        = true;
                // Only the exact text "S" counts as active.
                chkAtivo.Checked        = (dtgClienteContatos["ativo", linhaGrid].Value.ToString() == "S");
                _contatoOrigem          = dtgClienteContatos["cod_prospeccao_contato", linhaGrid].Value.ToString();
                // Each optional field has its own try. A null cell makes ToString() throw, the
                // field keeps its previous text, and the remaining fields still load.
                try
                {
                    txtDddContato.Text  = dtgClienteContatos["ddd_contato", linhaGrid].Value.ToString();
                }
                catch {}

                try
                {
                    txtTelefoneContato.Text = dtgClienteContatos["telefone_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    txtEmailContato.Text = dtgClienteContatos["email_contato", linhaGrid].Value.ToString();
                }
                catch { }

                chkSocio.Checked = (dtgClienteContatos["socio", linhaGrid].Value.ToString() == "S");
                // Called directly because setting Checked raises no event when the value does not
                // change.
                chkSocio_CheckedChanged(null, null);

                try
                {
                    txtCpfCnpfContato.Text  = dtgClienteContatos["cpf_cnpj_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    // Parses with the current culture and re-formats with two decimals and group
                    // separators, so 12.5 is shown as "12.50" in an en-US culture. A null or
                    // unparsable value leaves the field unchanged.
                    txtPercCapital.Text     = double.Parse(dtgClienteContatos["perc_capital", linhaGrid].Value.ToString()).ToString("#,##0.00");
                }
                catch { }

                try
                {
                    txtNomeBancoContato.Text = dtgClienteContatos["nome_banco_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    txtAgenciaContato.Text = dtgClienteContatos["agencia_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    txtAgenciaDigitoContato.Text = dtgClienteContatos["agencia_digito_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    txtContaContato.Text = dtgClienteContatos["conta_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    txtContaDigitoContato.Text = dtgClienteContatos["conta_digito_contato", linhaGrid].Value.ToString();
                }
                catch { }

                try
                {
                    txtComplementoContato.Text = dtgClienteContatos["complemento_contato", linhaGrid].Value.ToString();
                }
                catch { }               

                // Removal happens last, so any earlier failure that reaches the outer catch leaves
                // the row in place.
                Utilitario.Instance.RemoverLinha(dtgClienteContatos, linhaGrid);
                txtNomeContato.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serializes every contact row into parallel pipe-delimited lists on the Cliente, one
        /// position per row, so that position i of each list describes the same contact. Blank
        /// optional values become "--##--" so that no position is lost. Recorded deletions are then
        /// appended to the flag and code lists only.
        /// </summary>
        private void PopularObjetoClienteContatos(ref Cliente objVO)
        {
            try
            {
                // An empty grid skips row serialization, but the deletion block below still runs.
                if (dtgClienteContatos.RowCount > 0)
                {
                    foreach (DataGridViewRow row in dtgClienteContatos.Rows)
                    {
						// The "|" is added only when the field already has content, so the first
						// entry has no leading separator. If the field is already non-null on
						// entry, the new entries are appended after its existing content.
						if(objVO.relacao_flag_contato != null)
								objVO.relacao_flag_contato += "|";
						// A row with no contact code is a new contact (Incluir). A row with a code
						// already exists and is flagged Alterar for update.
						if(row.Cells["cod_contato"].Value == null)
                            objVO.relacao_flag_contato += (int)Cliente.flag_contato.Incluir;
                        else if(row.Cells["cod_contato"].Value.ToString() == "")
                            objVO.relacao_flag_contato += (int)Cliente.flag_contato.Incluir;
                        else if (row.Cells["cod_contato"].Value.ToString() == System.String.Empty)
                            objVO.relacao_flag_contato += (int)Cliente.flag_contato.Incluir;
                        else
                            objVO.relacao_flag_contato += (int)Cliente.flag_contato.Alterar;

						if(objVO.relacao_nome_contato != null)
								objVO.relacao_nome_contato += "|";
                        // nome_contato, ativo and socio are read without a guard. A null in any of
                        // them throws and is rethrown to the caller.
                        objVO.relacao_nome_contato += row.Cells["nome_contato"].Value.ToString();

						if(objVO.relacao_ativo != null)
								objVO.relacao_ativo += "|";
                        objVO.relacao_ativo += row.Cells["ativo"].Value.ToString();

                        if (objVO.relacao_ddd_contato != null)
                            objVO.relacao_ddd_contato += "|";
                        // A null cell makes ToString() throw, and the catch writes the same
                        // placeholder as an empty cell, so both cases look the same to the
                        // receiver.
                        try
                        {
                            if (row.Cells["ddd_contato"].Value.ToString() == "")
                            {
                                objVO.relacao_ddd_contato += "--##--";
                            }
                            else
                                objVO.relacao_ddd_contato += row.Cells["ddd_contato"].Value.ToString();
                        }
                        catch
                        {
                            objVO.relacao_ddd_contato += "--##--";
                        }

                        if (objVO.relacao_telefone_contato != null)
                            objVO.relacao_telefone_contato += "|";
                        try
                        {
                            if (row.Cells["telefone_contato"].Value.ToString() == "")
                            {
                                objVO.relacao_telefone_contato += "--##--";
                            }
                            else
                                objVO.relacao_telefone_contato += row.Cells["telefone_contato"].Value.ToString();
                        }
                        catch
                        {
                            objVO.relacao_telefone_contato += "--##--";
                        }

                        if (objVO.relacao_email_contato != null)
                            objVO.relacao_email_contato += "|";
                        try
                        {
                            if (row.Cells["email_contato"].Value.ToString() == "")
                            {
                                objVO.relacao_email_contato += "--##--";
                            }
                            else
                                objVO.relacao_email_contato += row.Cells["email_contato"].Value.ToString();
                        }
                        catch
                        {
                            objVO.relacao_email_contato += "--##--";
                        }

                        // New contacts are sent with code "0", which lines up with the Incluir
                        // flag written for the same row.
                        if (objVO.relacao_cod_contato != null)
                            objVO.relacao_cod_contato += "|";
                        try
                        {
                            if (row.Cells["cod_contato"].Value.ToString() == "")
                            {
                                objVO.relacao_cod_contato += "0";
                            }
                            else
                                objVO.relacao_cod_contato += row.Cells["cod_contato"].Value.ToString();
                        }
                        catch
                        {
                            objVO.relacao_cod_contato += "0";
                        }

                        if (objVO.relacao_socio != null)
                            objVO.relacao_socio += "|";
						objVO.relacao_socio += row.Cells["socio"].Value.ToString();

						//Novos campos acrecentados

						if(objVO.relacao_cpf_cnpj_contato != null)
							objVO.relacao_cpf_cnpj_contato += "|";
						try
						{
                            if (row.Cells["cpf_cnpj_contato"].Value.ToString() == "")
							{
								objVO.relacao_cpf_cnpj_contato += "--##--";
							}
							else
                                objVO.relacao_cpf_cnpj_contato += row.Cells["cpf_cnpj_contato"].Value.ToString();

						}
						catch
						{
							objVO.relacao_cpf_cnpj_contato += "--##--";
						}

						if(objVO.relacao_perc_capital != null)
							objVO.relacao_perc_capital += "|";
						try
						{
                            if (row.Cells["perc_capital"].Value.ToString() == "")
							{
								objVO.relacao_perc_capital += "--##--";
							}
							else
                                objVO.relacao_perc_capital += row.Cells["perc_capital"].Value.ToString().Replace(",",".");
						}
						catch
						{
							objVO.relacao_perc_capital += "--##--";
						}

						if(objVO.relacao_nome_banco_contato != null)
							objVO.relacao_nome_banco_contato += "|";
						// These banking and complement fields check for null explicitly instead of
						// catching, with the same result: null or "" becomes the placeholder.
						if(row.Cells["nome_banco_contato"].Value == null)
							objVO.relacao_nome_banco_contato += "--##--";
                        else if (row.Cells["nome_banco_contato"].Value.ToString() == "")
							objVO.relacao_nome_banco_contato += "--##--";
						else
                            objVO.relacao_nome_banco_contato += row.Cells["nome_banco_contato"].Value.ToString();
						
						if(objVO.relacao_agencia_contato != null)
							objVO.relacao_agencia_contato += "|";
						if(row.Cells["agencia_contato"].Value == null)
							objVO.relacao_agencia_contato += "--##--";
                        else if (row.Cells["agencia_contato"].Value.ToString() == "")
							objVO.relacao_agencia_contato += "--##--";
						else
                            objVO.relacao_agencia_contato += row.Cells["agencia_contato"].Value.ToString();
						
						if(objVO.relacao_agencia_digito_contato != null)
							objVO.relacao_agencia_digito_contato += "|";
						if(row.Cells["agencia_digito_contato"].Value == null)
							objVO.relacao_agencia_digito_contato += "--##--";
                        else if (row.Cells["agencia_digito_contato"].Value.ToString() == "")
							objVO.relacao_agencia_digito_contato += "--##--";
						else
                            objVO.relacao_agencia_digito_contato += row.Cells["agencia_digito_contato"].Value.ToString();
						
						if(objVO.relacao_conta_contato != null)
							objVO.relacao_conta_contato += "|";
						if(row.Cells["conta_contato"].Value == null)
							objVO.relacao_conta_contato += "--##--";
                        else if (row.Cells["conta_contato"].Value.ToString() == "")
							objVO.relacao_conta_contato += "--##--";
						else
                            objVO.relacao_conta_contato += row.Cells["conta_contato"].Value.ToString();

						if(objVO.relacao_conta_digito_contato != null)
							objVO.relacao_conta_digito_contato += "|";
						if(row.Cells["conta_digito_contato"].Value == null)
							objVO.relacao_conta_digito_contato += "--##--";
                        else if (row.Cells["conta_digito_contato"].Value.ToString() == "")
							objVO.relacao_conta_digito_contato += "--##--";
						else
                            objVO.relacao_conta_digito_contato += row.Cells["conta_digito_contato"].Value.ToString();

						if(objVO.relacao_complemento_contato != null)
							objVO.relacao_complemento_contato += "|";
						if(row.Cells["complemento_contato"].Value == null)
							objVO.relacao_complemento_contato += "--##--";
                        else if (row.Cells["complemento_contato"].Value.ToString() == "")
							objVO.relacao_complemento_contato += "--##--";
						else
                            objVO.relacao_complemento_contato += row.Cells["complemento_contato"].Value.ToString();

						if(objVO.relacao_cod_prospeccao_contato != null)
							objVO.relacao_cod_prospeccao_contato += "|";
						try
						{
							// A null cell makes ToString() throw, and the catch writes the
							// placeholder. An empty value becomes the placeholder through
							// IsNullOrEmpty.
							objVO.relacao_cod_prospeccao_contato += ((!string.IsNullOrEmpty(row.Cells["cod_prospeccao_contato"].Value.ToString()) ? row.Cells["cod_prospeccao_contato"].Value.ToString() : "--##--"));
						}
						catch
						{
							objVO.relacao_cod_prospeccao_contato += "--##--";
						}
                    }
                }

                // Deletions add positions only to the flag and code lists. With one new row, one
                // existing row with code 7 and a deleted code 3, the flags read
                // Incluir|Alterar|Excluir and the codes read 0|7|3, while the name list holds only
                // two entries.
                if (_cod_contatos_excluir != string.Empty)
                {
                    // Split keeps empty pieces, so each recorded code, in order, becomes one
                    // Excluir entry.
                    string[] v = _cod_contatos_excluir.Split(new char[] { '|' });
                    for (int l = 0; l <= v.Length - 1; l++)
                    {
						if(objVO.relacao_flag_contato != null)
							objVO.relacao_flag_contato += "|";
                        objVO.relacao_flag_contato += (int)Cliente.flag_contato.Excluir;
						if(objVO.relacao_cod_contato != null)
							objVO.relacao_cod_contato += "|";
                        objVO.relacao_cod_contato += v[l];
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures are rethrown, so the caller's save stops with the Cliente only partly
                // filled.
                throw ex;
            }
        }

        /// <summary>
        /// Loads the client's contacts by _Cod_Clie and binds the first table. DataBindingComplete
        /// then sets each row's delete and edit icons.
        /// </summary>
        private void PopularGridClienteContatos()
        {
            try
            {
                DataSet ds = ClienteContatosFacade.Instance.ListaClienteContatos(new ClienteContatos(_Cod_Clie));
                dtgClienteContatos.AutoGenerateColumns = false;
                dtgClienteContatos.DataSource = ds.Tables[0];
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao listar Contatos..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Referências Comerciais
        /// <summary>
        /// Builds the three-column table that the reference grid is loaded into, with the same
        /// column names PopularObjetoClienteReferenciaComercial reads.
        /// </summary>
        private DataTable CriarTabelaClienteReferenciaComercial()
        {
            DataTable tabela = new DataTable();

            tabela.Columns.Add("nome_fant_ref_com", typeof(string));
            tabela.Columns.Add("telefone_ref_com", typeof(string));
            tabela.Columns.Add("nome_contato_ref_com", typeof(string));

            // This commits a pending edit in the contacts grid, not in the reference grid.
            dtgClienteContatos.EndEdit();
            return tabela;
        }

        /// <summary>
        /// Serializes commercial references into three parallel pipe-delimited lists. A null or
        /// empty cell becomes "--##--", so a second row with no phone gives "A|--##--" for
        /// telefone_ref_com.
        /// </summary>
        private void PopularObjetoClienteReferenciaComercial(ref Cliente objVO)
        {
            try
            {
                foreach (DataGridViewRow row in dtgClienteReferenciaComercial.Rows)
                {
					// Skips the grid's blank row for adding entries, which has no data and would
					// otherwise add a placeholder-only reference.
					if (row.IsNewRow) { continue; }
					// There is no RowCount check here. With no rows the fields stay null, because
					// separators are added only after a first value.
					if(objVO.relacao_nome_fant_ref_com != null)
							objVO.relacao_nome_fant_ref_com += "|";
					if(row.Cells["nome_fant_ref_com"].Value == null)
						objVO.relacao_nome_fant_ref_com += "--##--";
                    else if (row.Cells["nome_fant_ref_com"].Value.ToString() == "")
						objVO.relacao_nome_fant_ref_com += "--##--";
					else
                        objVO.relacao_nome_fant_ref_com += row.Cells["nome_fant_ref_com"].Value.ToString();

					if(objVO.relacao_telefone_ref_com != null)
							objVO.relacao_telefone_ref_com += "|";
					if(row.Cells["telefone_ref_com"].Value == null)
						objVO.relacao_telefone_ref_com += "--##--";
                    else if (row.Cells["telefone_ref_com"].Value.ToString() == "")
						objVO.relacao_telefone_ref_com += "--##--";
					else
                        objVO.relacao_telefone_ref_com += row.Cells["telefone_ref_com"].Value.ToString();

					if(objVO.relacao_nome_contato_ref_com != null)
							objVO.relacao_nome_contato_ref_com += "|";
					if(row.Cells["nome_contato_ref_com"].Value == null)
						objVO.relacao_nome_contato_ref_com += "--##--";
                    else if (row.Cells["nome_contato_ref_com"].Value.ToString() == "")
						objVO.relacao_nome_contato_ref_com += "--##--";
					else
                        objVO.relacao_nome_contato_ref_com += row.Cells["nome_contato_ref_com"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the three reference columns from the facade result into a fresh table, so the
        /// grid gets exactly the columns it defines, and loads it through Utilitario.
        /// </summary>
        private void PopularGridClienteRefenciaComercial()
        {
            try
            {
                DataSet ds = ClienteReferenciaComercialFacade.Instance.ListaClienteReferenciaComercial(new ClienteReferenciaComercial(_Cod_Clie));

                DataTable tabela = CriarTabelaClienteReferenciaComercial();

                DataRow linha;

                foreach (DataRow clienteReferenciaComercial in ds.Tables[0].Rows)
                {
                    linha = tabela.NewRow();

                    // A DBNull cell gives "" from ToString(), so a missing value reaches the grid
                    // as an empty string that the save path later turns into the placeholder.
                    if (clienteReferenciaComercial["nome_fant_ref_com"] != null)
                        linha["nome_fant_ref_com"] = clienteReferenciaComercial["nome_fant_ref_com"].ToString();
                    else
                        linha["nome_fant_ref_com"] = DBNull.Value;

                    if (clienteReferenciaComercial["telefone_ref_com"] != null)
                        linha["telefone_ref_com"] = clienteReferenciaComercial["telefone_ref_com"].ToString();
                    else
                        linha["telefone_ref_com"] = DBNull.Value;

                    if (clienteReferenciaComercial["nome_contato_ref_com"] != null)
                        linha["nome_contato_ref_com"] = clienteReferenciaComercial["nome_contato_ref_com"].ToString();
                    else
                        linha["nome_contato_ref_com"] = DBNull.Value;

                    tabela.Rows.Add(linha);
                }

                dtgClienteReferenciaComercial.AutoGenerateColumns = false;
                Utilitario.Instance.CarregarGrid(dtgClienteReferenciaComercial, tabela);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao listar Referências Comerciais..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A linhaGrid of -1 removes every data row without asking. Any other index asks for
        /// confirmation and removes only that row.
        /// </summary>
        private void ExcluirClienteReferenciaComercial(int linhaGrid)
        {
            try
            {
                if (linhaGrid == -1)
                {
                    // Walks backwards so each removal does not shift the indices still to be
                    // visited. The new-row placeholder is skipped because it cannot be removed.
                    for (int i = dtgClienteReferenciaComercial.Rows.Count - 1; i >= 0; i--)
                        if (!dtgClienteReferenciaComercial.Rows[i].IsNewRow)
                            dtgClienteReferenciaComercial.Rows.Remove(dtgClienteReferenciaComercial.Rows[i]);
                }
                else
                {
                    // Finds the row by index. The break right after a match, whether or not the
                    // row was removed, stops the enumeration before the changed collection is read
                    // again.
                    foreach (DataGridViewRow row in dtgClienteReferenciaComercial.Rows)
                    {
                        if (row.Index == linhaGrid)
                        {
                            if (!row.IsNewRow)
                                if (MessageBox.Show("Deseja realmente excluir a Referência Comercial?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    dtgClienteReferenciaComercial.Rows.Remove(row);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion
        #endregion

        #region Eventos

        #region Eventos de troca nas ComboBox
        private void txtContato_TextChanged(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the city combo for the selected state. SelectedValue must be non-null here, or
        /// ToString() throws without a catch.
        /// </summary>
        private void cboUF_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            CarregarCidade(cboCidade, cboUF.SelectedValue.ToString());
        }

        /// <summary>
        /// Same reload for the delivery address combos.
        /// </summary>
        private void cboUfEntr_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarCidade(cboCidadeEntr, cboUfEntr.SelectedValue.ToString());
        }

        /// <summary>
        /// Same reload for the billing address combos.
        /// </summary>
        private void cboUfFatr_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarCidade(cboCidadeFatr, cboUfFatr.SelectedValue.ToString());
        }
        #endregion

        #region Eventos Produtos Cliente
         private void txtCodProduto_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCodProdutoClie_TextChanged(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void txtDescricaoProduto_TextChanged(object sender, EventArgs e)
        {

        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void dtgClienteProdutos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region Eventos de Cliente Contatos
        private void label25_Click(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Routes clicks by column position: column 0 deletes and column 1 edits. The handler
        /// relies on the delete and edit columns staying first in the grid. Header clicks (row -1)
        /// are ignored.
        /// </summary>
        private void dtgClienteContatos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        // A contact marked em_uso "S" cannot be deleted, and the break leaves the
                        // switch silently. If the cell is null, the exception is swallowed and
                        // deletion goes on, matching the enabled icon DataBindingComplete shows
                        // for such rows.
                        if (dtgClienteContatos["em_uso", e.RowIndex].Value.ToString() == "S")
                        {
                            break;
                        }
                    }
                    catch { }

                    // The default button is No, so pressing Enter does not delete.
                    if (MessageBox.Show("Confirma exclusão do contato?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    ExcluirClienteContatos(e.RowIndex);
                    break;
                case 1:
                    // Editing takes the row out of the grid. See EditarClienteContatos.
                    EditarClienteContatos(e.RowIndex);
                    break;
            }
        }

        /// <summary>
        /// Runs after every bind of the contacts grid and sets each row's delete icon and tooltip
        /// from em_uso, plus the fixed edit icon.
        /// </summary>
        private void dtgClienteContatos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dtgClienteContatos.Rows)
                {
                    try
                    {
                        // Only "S" gets the disabled icon. Any other value, or a null that throws
                        // and falls into the catch, gets the normal delete icon.
                        if (row.Cells["em_uso"].Value.ToString() == "S")
                        {
                            row.Cells["excluir_contato"].Value = ResourceImages.Ico_Excluir_des;
                            row.Cells["excluir_contato"].ToolTipText = "Contato está associado a outros registros e não pode ser excluído";
                        }
                        else
                        {
                            row.Cells["excluir_contato"].Value = ResourceImages.Ico_Excluir;
                            row.Cells["excluir_contato"].ToolTipText = "Excluir contato";
                        }
                    }
                    catch
                    {
                        row.Cells["excluir_contato"].Value = ResourceImages.Ico_Excluir;
                        row.Cells["excluir_contato"].ToolTipText = "Excluir contato";
                    }
                    // Every row gets the edit icon, including rows that are in use.
                    row.Cells["editar_contato"].Value = ResourceImages.Ico_Editar;
                    row.Cells["editar_contato"].ToolTipText = "Editar contato";
                }
            }
            catch (Exception ex)
            {
                // Shown as a warning, not an error, because the rows are still bound and only
                // their icons may be missing.
                MessageBox.Show("Erro ao formatar contatos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion  
        
        #endregion  
         

    }
}
