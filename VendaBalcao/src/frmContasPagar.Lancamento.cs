/*
 * Drives the entry and search halves of a payables form. ConsultaLancto turns the search controls
 * into a filter object, sends it to ContasPagarFacade.ListContasPagar and binds the result to the
 * search grid. SalvarContasPagar validates the entry controls and collects installment data
 * through ValidarParcelas. It then checks the user's payment limit, saves through the facade,
 * copies the saved keys into the search filters, clears the entry area and re-runs the search.
 * CarregarContasPagar loads a stored title back into the entry controls and installment grid, and
 * GerarParcelas or CarregarGridVenctos build new installments. All of them share form fields such
 * as objContasPagar, lstContasPagar, the _Cod…Lancto lookups, _id_cta_pagar and _CodAcao, whose
 * value "EDITAR" or "INSERIR" decides between updating and inserting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data.SqlClient;

namespace VendaBalcao
{
    public partial class frmContasPagar : Form
    {
        //FILTRO
        private void ConsultaLancto()
        {
            try
            {
                // A new filter object is built on every search, so criteria from an earlier search
                // or save never carry over. The supplier, employee and document-type criteria come
                // from the _Cod…LanctoFiltro fields rather than from controls, and a null there
                // leaves that criterion unset.
                objContasPagar = new DrasaZa.business.ContasPagar();
                lstContasPagar = new List<DrasaZa.business.ContasPagar>();

                // int.Parse needs a numeric SelectedValue; anything else throws and is reported by
                // the outer catch as a search error.
                if (cmbEmpConsulta.SelectedValue != null) objContasPagar.fk_cod_emp = int.Parse(cmbEmpConsulta.SelectedValue.ToString());
                objContasPagar.fk_cod_forn = _CodFornLanctoFiltro;

                // The typed title goes to numr_dupl_com_like rather than numr_dupl, so the search
                // criterion differs from the exact title used when loading a record.
                if (!txtTitConsulta.Text.Equals(string.Empty))
                    objContasPagar.numr_dupl_com_like = txtTitConsulta.Text.ToString();
                if (!txtNfConsulta.Text.Equals(string.Empty))
                    objContasPagar.fk_nf = txtNfConsulta.Text.Trim();
                objContasPagar.fk_cod_func = _CodFuncLanctoFiltro;
                objContasPagar.fk_cod_tipo_doc = _CodTipoDocLanctoFiltro;

                // A blank or non-numeric amount makes double.Parse throw, and the empty catch
                // leaves that bound unset, so a bad entry silently means "no bound" instead of an
                // error. Parsing follows the current culture's decimal separator.
                try
                {
                    objContasPagar.valor_pagar_ini = double.Parse(txtValorPagarIni.Text.Trim());
                }
                catch
                {
                }
                try
                {
                    objContasPagar.valor_pagar_fim = double.Parse(txtValorPagarFim.Text.Trim());
                }
                catch
                {
                }
                try
                {
                    // The same applies to dates: a blank box is skipped and an unparsable date is
                    // silently ignored, which later counts as "no period" in the Baixado check.
                    if (!txtDtVctoFiltroDe.Text.Trim().Equals(string.Empty))
                    {
                        objContasPagar.data_vencto_ini = DateTime.Parse(txtDtVctoFiltroDe.Text.Trim());
                    }
                }
                catch
                {
                }
                try
                {
                    if (!txtDtVctoFiltroAte.Text.Trim().Equals(string.Empty))
                    {
                        objContasPagar.data_vencto_fim = DateTime.Parse(txtDtVctoFiltroAte.Text.Trim());
                    }
                }
                catch
                {
                }
                if (cmbBcoConsulta.SelectedValue != null)
                {
                    objContasPagar.seq_banco = int.Parse(cmbBcoConsulta.SelectedValue.ToString());
                }
                // An unchecked box sends null here, while the save path sends an explicit "N" for
                // the same property.
                objContasPagar.debito_conta = (chkDebitoConta.Checked) ? "S" : null;
                try
                {
                    objContasPagar.ocultar_cancelados = (chkOcultaCancelados.Checked) ? "S" : "N";
                }
                catch
                {
                }


                // A query runs only if a status other than the first combo item is chosen or a
                // title is typed. For example, index 0 with a blank title shows the message and
                // returns, leaving the grid as it was.
                if (cboStatus.SelectedIndex <= 0 && string.IsNullOrEmpty(txtTitConsulta.Text.Trim()))
                {
                    MessageBox.Show("Selecione o 'Status' ou informe o 'Título'", "Contas Receber", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The combo index is used directly as a status code, so the combo items must
                // follow the numbering of ContasPagar.Status. The index equal to Status.Venceu
                // sets listar_vencidas instead of a status value.
                if (cboStatus.SelectedIndex > 0)
                {
                    if (cboStatus.SelectedIndex == (int)DrasaZa.business.ContasPagar.Status.Venceu)
                    {
                        objContasPagar.listar_vencidas = "S";
                    }
                    else
                    {
                        objContasPagar.status = cboStatus.SelectedIndex.ToString();
                    }
                    // The status is recognised by its item text, compared case-insensitively. It
                    // needs at least one due-date bound, and these bounds were parsed above, so an
                    // invalid date counts as missing here.
                    if (cboStatus.SelectedItem.ToString().ToLower().Equals("baixado"))
                    {
                        if (!objContasPagar.data_vencto_ini.HasValue && !objContasPagar.data_vencto_fim.HasValue)
                        {
                            MessageBox.Show("Para status 'Baixado' deve ser informado o período de vencimento.", "Contas Pagar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }

                try
                {
                    // Joins the Name of every checked document-type item with ", ". For example,
                    // checked items named "3" and "7" give "3, 7". The null branch handles the
                    // first item so that no leading separator is added.
                    if (lsvDoctoLancto.CheckedItems.Count > 0)
                    {
                        foreach (ListViewItem lvwItem in lsvDoctoLancto.CheckedItems)
                        {
                            if (objContasPagar.relacao_tipo_documento != null)
                            {
                                objContasPagar.relacao_tipo_documento += (!string.IsNullOrEmpty(objContasPagar.relacao_tipo_documento)) ? ", " + lvwItem.Name : lvwItem.Name;
                            }
                            else
                            {
                                objContasPagar.relacao_tipo_documento = lvwItem.Name;
                            }
                        }
                    }
                }
                catch
                {
                }

                // The current user's code goes along with every search as criado_por.
                objContasPagar.criado_por = _CodUsuario;

                // AutoGenerateColumns is off, so the grid keeps its designed columns and shows the
                // list through their bound property names.
                lstContasPagar = DrasaZa.controller.ContasPagarFacade.Instance.ListContasPagar(objContasPagar);
                if (lstContasPagar.Count > -1)
                {
                    dtGrdPesqLancto.Visible = true;
                    dtGrdPesqLancto.AutoGenerateColumns = false;
                    dtGrdPesqLancto.DataSource = lstContasPagar;
                }
            } catch (Exception ex) {
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message);
            }
        }

        private void SalvarContasPagar()
        {
            try
            {
                // Every validation failure below jumps with goto fim to the end of the method,
                // past the catch. This skips the save and leaves all entry controls untouched so
                // the user can correct them.
                objContasPagar = new DrasaZa.business.ContasPagar();

                // An inactive cost center is recognised only by the "(INATIVO)" marker in the
                // combo's display text.
                if (cmbCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    goto fim;
                }

                // At least one of supplier, employee or document type is required, and the next
                // check forbids a supplier and an employee together. These rules depend on
                // CarregarContasPagar and LimparCamposLancto setting the fields to null when a
                // value is absent.
                if (!(_CodFornLancto.HasValue || _CodFuncLancto.HasValue || _CodTipoDocLancto.HasValue))
                {
                    MessageBox.Show("Deve ser informado o fornecedor e/ou documento, ou o funcionário e/ou documento!", "Atenção.");
                    goto fim;
                }

                if (_CodFornLancto.HasValue && _CodFuncLancto.HasValue)
                {
                    MessageBox.Show("Não pode ser informado fornecedor e funcionário!", "Atenção..");
                    goto fim;
                }

                //preenchendo o vo
                try
                {
                    // When _CodFornLancto is null, its ToString() gives an empty string, int.Parse
                    // throws, and the empty catch leaves fk_cod_forn unset.
                    objContasPagar.fk_cod_forn = int.Parse(_CodFornLancto.ToString());
                }
                catch
                {
                }
                try
                {
                    // Null for a new entry, because LimparCamposLancto resets it. It holds the
                    // stored id after CarregarContasPagar or a save.
                    objContasPagar.id_cta_pagar = _id_cta_pagar;

                }
                catch
                {
                }

                // The due-date box is masked, so underscores and slashes are stripped before
                // testing. An untouched mask then counts as empty, and only the first missing
                // field is reported and focused.
                if (!((txtVlrTitulo.Text.Trim() != string.Empty) && (txtDtPrimVencto.Text.Trim().Replace("_", "").Replace("/", "") != string.Empty) && (txtQtdeParcelas.Text.Trim() != string.Empty)))
                {
                    if (txtVlrTitulo.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("Deve ser informado o Valor da Duplicata!");
                        txtVlrTitulo.Focus();
                        goto fim;
                    }
                    if (txtDtPrimVencto.Text.Trim().Replace("_", "").Replace("/", "") == string.Empty)
                    {
                        MessageBox.Show("Deve ser informada a data de vencimento!");
                        txtDtPrimVencto.Focus();
                        goto fim;
                    }
                    if (txtQtdeParcelas.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("Deve ser informada o número de parcelas!");
                        txtQtdeParcelas.Focus();
                        goto fim;
                    }
                    if (cmbBcoLancto.SelectedValue == null)
                    {
                        MessageBox.Show("Deve ser informado o Banco!");
                        cmbBcoLancto.Focus();
                        goto fim;
                    }
                }

                // ValidarParcelas fills these strings by ref from the installment grid, and its
                // result decides whether the save goes ahead. They are passed unchanged to the
                // relacao_… properties, and strVencimentos is compared again after the save.
                string strVencimentos = string.Empty;
                string strValores = string.Empty;
                string strStatus = string.Empty;
                string strPlano = string.Empty;
                string strCodDupl = string.Empty;
                string strBoletoRecebido = string.Empty;
                string strFormaPgto = string.Empty;

                if (ValidarParcelas(ref strCodDupl, ref strVencimentos, ref strValores, ref strStatus, ref strPlano, ref strBoletoRecebido, ref strFormaPgto))
                {
                    objContasPagar.relacao_cod_dupl = strCodDupl;
                    objContasPagar.vencimentos = strVencimentos;
                    objContasPagar.valores = strValores;
                    objContasPagar.relacao_status = strStatus;
                    objContasPagar.relacao_fk_cod_plano = strPlano;
                    objContasPagar.relacao_boleto_recebido = strBoletoRecebido;
                    objContasPagar.relacao_forma_pagamento = strFormaPgto;

                    try
                    {
                        // With no company selected, SelectedValue is null, ToString throws, and
                        // the catch shows the message and aborts.
                        objContasPagar.fk_cod_emp = int.Parse(cmbEmpLancto.SelectedValue.ToString());
                    }
                    catch
                    {
                        MessageBox.Show("Seleciona a Empresa!");
                        cmbEmpLancto.Focus();
                        goto fim;
                    }

                    if (!txtTitLancto.Text.Trim().Equals(string.Empty))
                    {
                        objContasPagar.numr_dupl = txtTitLancto.Text.Trim();
                    }
                    objContasPagar.fk_nf = txtNotaFiscalLancto.Text.Trim();
                    // The range always starts at 1 and ends at the typed count. A non-numeric
                    // count throws here and surfaces through the outer catch as a save error.
                    objContasPagar.qtde_de = 1;
                    objContasPagar.qtde_ate = int.Parse(txtQtdeParcelas.Text.Trim().ToString());

                    if (cmbCentroCusto.SelectedValue != null)
                    {
                        objContasPagar.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                    }

                    if (cmbSubCentroCusto.SelectedValue != null)
                    {
                        objContasPagar.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                    }

                    try
                    {
                        // A document-type code of 0 is treated the same as none and leaves
                        // fk_cod_tipo_doc unset.
                        if (_CodTipoDocLancto.HasValue && _CodTipoDocLancto != 0)
                        {
                            objContasPagar.fk_cod_tipo_doc = _CodTipoDocLancto;
                        }
                    }
                    catch
                    {
                    }


                    objContasPagar.fk_cod_func = _CodFuncLancto;
                    // flag_inclusao is decided only by _CodAcao. It later chooses how criado_por
                    // and alterado_por are filled, and it tells the facade whether the record is
                    // new.
                    objContasPagar.flag_inclusao = (_CodAcao == "INSERIR") ? "S" : "N";
                    try
                    {
                        // The first bank item counts as "no bank", so seq_banco stays unset when
                        // it is selected.
                        if (cmbBcoLancto.SelectedIndex > 0)
                        {
                            objContasPagar.seq_banco = int.Parse(cmbBcoLancto.SelectedValue.ToString());
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // A blank emission date is allowed. A non-blank date that fails to parse
                        // shows the message and aborts the save.
                        if (!txtDtEmisLancto.Text.Trim().Replace("/", "").Equals(string.Empty))
                        {
                            objContasPagar.data_emissao = DateTime.Parse(txtDtEmisLancto.Text.Trim());
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Data de emissão inválida!");
                        goto fim;
                    }
                    try
                    {
                        if (!txtDtEmisLancto.Text.Trim().Replace("/", "").Equals(string.Empty))
                        {
                            objContasPagar.data_vencimento = DateTime.Parse(txtDtEmisLancto.Text.Trim());
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Data de vencimento inválida!");
                        goto fim;
                    }
                    try
                    {
                        // The value box was already checked as non-blank above; a non-numeric
                        // value aborts with "Informe o Valor".
                        if (txtVlrTitulo.Text != string.Empty)
                        {
                            objContasPagar.valor_pagar = double.Parse(txtVlrTitulo.Text.ToString());
                        }

                    }
                    catch
                    {
                        MessageBox.Show("Informe o Valor");
                        goto fim;
                    }
                    try
                    {
                        objContasPagar.obs = txtObsLancto.Text;
                    }
                    catch
                    {
                    }

                    // Unlike the search filter, the save always sends an explicit "S" or "N" for
                    // both flags.
                    objContasPagar.debito_conta = (!chkDebtoConta.Checked) ? "N" : "S";
                    objContasPagar.boleto_recebido = (!chkBoletoRecebido.Checked) ? "N" : "S";

                    // On insert, the current user becomes the creator. On edit, the creator shown
                    // in lblCadastradoPor (filled by CarregarContasPagar) is kept, "master" is
                    // used if it is blank, and the current user is recorded as editor.
                    if (objContasPagar.flag_inclusao.ToString() == "S")
                    {
                        objContasPagar.criado_por = _CodUsuario;
                    }
                    else
                    {
                        objContasPagar.criado_por = (lblCadastradoPor.Text.Trim() == string.Empty) ? "master" : lblCadastradoPor.Text.Trim();
                        objContasPagar.alterado_por = _CodUsuario;
                    }
                    // Loads the current user's record for company _CodEmp. lstUsu[0] needs at
                    // least one match; an empty list throws, and the outer catch reports it as a
                    // save error.
                    Usuario objUsu = new Usuario();
                    List<Usuario> lstUsu = new List<Usuario>();
                    objUsu.login_user = _CodUsuario;
                    objUsu.fk_cod_emp = _CodEmp;
                    lstUsu = UsuarioFacade.Instance.ListUsuario(objUsu);

                    // Only non-master users with a positive limit are checked. For example, a
                    // limit of 1000 and a value of 1500.50 open the manager-password dialog.
                    // Approval records the authorizer, and refusal throws, so nothing is saved and
                    // the error box shows the message. A limit of 0 or less disables the check.
                    if (lstUsu[0].master.ToString() != "S")
                    {
                        if (lstUsu[0].limite_pagamento > 0)
                        {
                            // The double amount goes through its string form to decimal so that it
                            // can be compared with the decimal limit.
                            if (decimal.Parse(objContasPagar.valor_pagar.ToString()) > lstUsu[0].limite_pagamento)
                            {
                                MessageBox.Show("Para incluir este pagamento é necessário autorização.\r\nMotivo: Limite de pagamento ultrapassado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                frmValidaSenhaGerente formGerente = new frmValidaSenhaGerente(_CodEmp);
                                formGerente.ShowDialog();
                                if (formGerente._TemPermissao)
                                {
                                    objContasPagar.autorizado_por = formGerente._autorizado_por;
                                }
                                else
                                {
                                    throw new Exception(" O pagamento não foi autorizado. ");
                                }
                            }
                        }
                    }
                    try
                    {
                        objContasPagar.fk_nf_serv = _nf_serv;
                    }
                    catch
                    {
                    }
                    objContasPagar.cod_dupl = _CodDupl;
                    // The facade returns either the saved id as text or an error message. Any
                    // non-integer reply becomes an exception whose text, prefixed by ".", is shown
                    // by the outer catch.
                    string msg = ContasPagarFacade.Instance.SalvarContasPagarFixas(objContasPagar);

                    int iIdCtaPagar;

                    if (!int.TryParse(msg, out iIdCtaPagar))
                    {
                        throw new Exception("." + msg);
                    }

                    _id_cta_pagar = iIdCtaPagar;

                    // Only in edit mode, the new due dates are compared with the snapshot taken in
                    // CarregarContasPagar. If they differ, the user can push the change to later
                    // open installments through the same object.
                    if (_CodAcao.Equals("EDITAR") && !strVencimentos.Equals(_strVencimentos_Ant))
                    {
                        DialogResult dlgRes = MessageBox.Show("O vencimento da parcela foi alterado.\r\nDeseja alterar o dia do vencimento das próximas parcelas abertas?", "Alteração Próximas Parcelas", MessageBoxButtons.YesNo);
                        if (dlgRes == DialogResult.Yes)
                        {
                            ContasPagarFacade.Instance.AtualizarVenctoProximosTitulos(objContasPagar);
                        }
                    }

                    // Copies the saved title, supplier or employee and bank into the search
                    // filters. The ConsultaLancto call at the end then lists the saved record, and
                    // a non-blank title satisfies its status-or-title requirement.
                    txtTitConsulta.Text = txtTitLancto.Text.Trim();
                    if (!string.IsNullOrEmpty(txtCnpjFornLancto.Text))
                    {
                        txtCnpjFornConsulta.Text = txtCnpjFornLancto.Text;
                        _CodFornLanctoFiltro = objContasPagar.fk_cod_forn;
                    }
                    if (!string.IsNullOrEmpty(txtCpfFuncLancto.Text))
                    {
                        txtCpfFuncLanctoFiltro.Text = txtCpfFuncLancto.Text;
                        _CodFuncLanctoFiltro = objContasPagar.fk_cod_func;
                    }
                    if (cmbBcoLancto.SelectedIndex > 0)
                    {
                        cmbBcoConsulta.SelectedIndex = cmbBcoLancto.SelectedIndex;
                    }
                    MessageBox.Show("Registro salvo com sucesso!");
                    // Clearing resets _CodAcao to "INSERIR" and _id_cta_pagar to null before the
                    // refresh, so the next save starts a new record.
                    LimparCamposLancto();
                    ConsultaLancto();
                }
                else
                {
                    MessageBox.Show("Parcela(s) inválida(s)!");
                    goto fim;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao salvar..." + e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        fim: ;
        }
        private void CarregarContasPagar(string NumDuplicata, int iCodDupl, int iCodEmp, int iIDCtaPagar)
        {
            // _CodDupl is set before the query because the filter and any later save use it to
            // identify the installment. The id, number and company together select the rows.
            _CodDupl = iCodDupl;
            objContasPagar = new DrasaZa.business.ContasPagar();
            objContasPagar.numr_dupl = NumDuplicata;
            objContasPagar.fk_cod_emp = iCodEmp;
            objContasPagar.cod_dupl = _CodDupl;
            objContasPagar.id_cta_pagar = iIDCtaPagar;
            objContasPagar.criado_por = _CodUsuario;
            // Fields are enabled first and then enabled again only if the first returned row is
            // open. Enum GetHashCode returns the underlying integer, so its string form matches
            // the numeric status text. With no rows, the fields stay enabled and nothing is
            // loaded.
            habilitarCampos(true);
            lstContasPagar = new List<DrasaZa.business.ContasPagar>();
            lstContasPagar = DrasaZa.controller.ContasPagarFacade.Instance.ListContasPagar(objContasPagar);
            if (lstContasPagar.Count > 0)
            {
                habilitarCampos(lstContasPagar[0].status == DrasaZa.business.ContasPagar.Status.Aberto.GetHashCode().ToString());

                try
                {
                    _id_cta_pagar = lstContasPagar[0].id_cta_pagar;
                }
                catch
                {
                }

                cmbEmpLancto.SelectedValue = lstContasPagar[0].fk_cod_emp;
                txtTitLancto.Text = lstContasPagar[0].numr_dupl;
                txtTitLancto.Enabled = false;
                txtNotaFiscalLancto.Text = lstContasPagar[0].fk_nf;
                txtQtdeParcelas.Text = lstContasPagar[0].qtde_ate.ToString();
                txtNomeFornLancto.Text = lstContasPagar[0].nome_fant_forn.ToString();
                // A supplier code of 0 or less is stored as null, which the save's
                // supplier/employee checks rely on.
                _CodFornLancto = lstContasPagar[0].fk_cod_forn > 0 ? lstContasPagar[0].fk_cod_forn : null;
                chkDebtoConta.Checked = (lstContasPagar[0].debito_conta == "S");
                chkBoletoRecebido.Checked = (lstContasPagar[0].boleto_recebido == "S");
                _nf_serv = lstContasPagar[0].fk_nf_serv;
                cmbCentroCusto.SelectedValue = lstContasPagar[0].fk_cod_cc;
                // The sub-cost-center list is reloaded for the chosen cost center before its value
                // is selected; otherwise the selection would find no matching item.
                CarregarSubCentroCusto();

                try
                {
                    cmbSubCentroCusto.SelectedValue = lstContasPagar[0].fk_sub_cod_cc;
                }
                catch
                {
                }

                _CodTipoDocLancto = lstContasPagar[0].fk_cod_tipo_doc;
                txtDscTipoDocLancto.Text = lstContasPagar[0].dsc_tipo_doc;

                try
                {
                    // A null or zero bank selects the first item, which the save treats as "no
                    // bank".
                    if (!(lstContasPagar[0].seq_banco == null || lstContasPagar[0].seq_banco == 0))
                    {
                        cmbBcoLancto.SelectedValue = lstContasPagar[0].seq_banco;
                    }
                    else
                    {
                        cmbBcoLancto.SelectedIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao carregar banco..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // data_emissao may be empty, in which case the emission date box is left blank.
                if (lstContasPagar[0].data_emissao.HasValue)
                    txtDtEmisLancto.Text = DateTime.Parse(lstContasPagar[0].data_emissao.ToString()).ToString("dd/MM/yyyy");
                else
                    txtDtEmisLancto.Text = string.Empty;
                try
                {
                    // A 14-digit value is formatted with dots, slash and dash, and any other
                    // length uses the 11-digit pattern. Convert.ToInt64 drops leading zeros, and
                    // the 0 placeholders restore them. For example, "01234567000189" becomes
                    // "01.234.567/0001-89". An empty or non-numeric value throws and leaves the
                    // box unchanged.
                    if (lstContasPagar[0].cnpj_forn.Length == 14)
                    {
                        txtCnpjFornLancto.Text = String.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(lstContasPagar[0].cnpj_forn));
                    }
                    else
                    {
                        txtCnpjFornLancto.Text = String.Format(@"{0:000\.000\.000\-##}", Convert.ToInt64(lstContasPagar[0].cnpj_forn));
                    }
                }
                catch
                {
                }
                _CodFuncLancto = lstContasPagar[0].fk_cod_func;
                txtCpfFuncLancto.Text = lstContasPagar[0].cpf_cnpj_func;
                txtNomeFuncLancto.Text = lstContasPagar[0].nome_func;
                try
                {
                    _CodPlano = lstContasPagar[0].fk_cod_plano;
                    txtCtaReduzida.Text = lstContasPagar[0].reduzida;
                    txtDescricaoConta.Text = lstContasPagar[0].desc_conta;
                }
                catch
                {
                }
                txtObsLancto.Text = lstContasPagar[0].obs;

                try
                {
                    lblAlteradoPor.Text = lstContasPagar[0].alterado_por;
                    lblCadastradoPor.Text = lstContasPagar[0].criado_por;
                }
                catch
                { }

                try
                {
                    objContasPagar.fk_nf_serv = _nf_serv;
                }
                catch
                {
                }
                try
                {
                    txtVlrTitulo.Text = lstContasPagar[0].valor_pagar.ToString();
                }
                catch
                {
                }
                // The grid is built from every returned row, and each row becomes one installment.
                CarregarGridVenctosEdicao(lstContasPagar);
                // In edit mode the installment count cannot change. The grid's due dates (column
                // 1) are saved as comma-joined yyyyMMdd text, such as "yyyyMMdd,yyyyMMdd" for two
                // rows, for the comparison in SalvarContasPagar. This parses the culture-dependent
                // short date written by CarregarGridVenctosEdicao.
                if (_CodAcao.Equals("EDITAR"))
                {
                    //não pode alterar a quantidade de parcelas em edição
                    txtQtdeParcelas.Enabled = false;
                    btnProcessaParcelas.Enabled = false;
                    _strVencimentos_Ant = "";
                    foreach (DataGridViewRow row in dtGrdVcto.Rows)
                    {
                        if (!_strVencimentos_Ant.Equals(string.Empty))
                        {
                            _strVencimentos_Ant += ",";
                        }
                        _strVencimentos_Ant += DateTime.Parse(row.Cells[1].Value.ToString()).ToString("yyyyMMdd");
                    }
                }
                else
                {
                    txtQtdeParcelas.Enabled = true;
                    btnProcessaParcelas.Enabled = true;
                }
            }
        }

        private void GerarParcelas()
        {
            // When the count box is enabled, the whole grid is regenerated from the count. When it
            // is disabled, because of edit mode or a non-open installment,
            // EditarValoresTitulosemAberto runs instead. Only the first missing field is reported.
            if (txtVlrTitulo.Text.Trim() != string.Empty && txtDtPrimVencto.Text.Trim().Replace("_", "").Replace("/", "") != string.Empty && txtQtdeParcelas.Text.Trim() != string.Empty)
            {

                if (txtQtdeParcelas.Enabled)
                {
                    CarregarGridVenctos(int.Parse(txtQtdeParcelas.Text.ToString()));
                }
                else
                {
                    EditarValoresTitulosemAberto();
                }
            }
            else
            {
                if (txtVlrTitulo.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Deve ser informado o Valor da Duplicata!");
                    txtVlrTitulo.Focus();
                }
                else if (txtDtPrimVencto.Text.Trim().Replace("_", "").Replace("/", "") == string.Empty)
                {
                    MessageBox.Show("Deve ser informada a data de vencimento!");
                    txtDtPrimVencto.Focus();
                }
                else if (txtQtdeParcelas.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Deve ser informada o número de parcelas!");
                    txtQtdeParcelas.Focus();
                }
            }
        }

        private void CarregarGridVenctos(int iNrLinhas)
        {
            try
            {
                // Builds iNrLinhas open installments labelled "i/n". Each one gets the first due
                // date plus i months and the full typed value. For example, 3 rows from due date D
                // give "1/3" at D, "2/3" at D+1 month and "3/3" at D+2 months. AddMonths clamps a
                // 31st to the last day of shorter months.
                lstVencimentos = new List<DrasaZa.business.ContasPagar>();

                for (int i = 0; i < iNrLinhas; i++)
                {
                    DrasaZa.business.ContasPagar objContasPagar = new DrasaZa.business.ContasPagar();
                    // An iNrLinhas of 0 binds an empty list, which LimparCamposLancto uses to
                    // clear the grid.
                    objContasPagar.parcela = (i + 1).ToString() + "/" + iNrLinhas.ToString();
                    try
                    {
                        objContasPagar.data_vencimento = DateTime.Parse(txtDtPrimVencto.Text).AddMonths(i);
                    }
                    catch
                    {
                        try
                        {
                            objContasPagar.data_vencimento = DateTime.Parse(txtDtPrimVencto.Text).AddDays(30 * i);
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        // An invalid value shows the message and returns before binding, so the
                        // grid keeps its previous contents.
                        objContasPagar.valor_pagar = double.Parse(txtVlrTitulo.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Erro ao gerar parcelas!");
                        return;
                    }
                    objContasPagar.status = ((int)DrasaZa.business.ContasPagar.Status.Aberto).ToString();
                    objContasPagar.dsc_status = "Aberto";
                    objContasPagar.fk_cod_plano = 0;
                    // New installments get the sequential codes 1..n and plan 0. The receipt flag
                    // is copied from the current checkbox state.
                    objContasPagar.cod_dupl = i + 1;
                    objContasPagar.boleto_recebido = (chkBoletoRecebido.Checked) ? "S" : "N";
                    lstVencimentos.Add(objContasPagar);
                }
                dtGrdVcto.AutoGenerateColumns = false;
                dtGrdVcto.DataSource = lstVencimentos;

                dtGrdVcto.Visible = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CarregarGridVenctosEdicao(List<DrasaZa.business.ContasPagar> lst)
        {
            try
            {
                // Uses an untyped DataTable, so every column holds text. The column names must
                // match the grid columns' bound property names.
                DataTable objDt = new DataTable();

                objDt.Columns.Add("parcela");
                objDt.Columns.Add("data_vencimento");
                objDt.Columns.Add("valor_pagar");
                objDt.Columns.Add("status");
                objDt.Columns.Add("dsc_status");
                objDt.Columns.Add("fk_cod_plano");
                objDt.Columns.Add("cod_dupl");
                objDt.Columns.Add("boleto_recebido");
                dtGrdVcto.Columns[3].Visible = true;
                dtGrdVcto.Columns["boleto_recebido_parcelas"].Visible = true;
                // Each loaded row gives one grid row. The label is built from qtde_de/qtde_ate,
                // the date is in the current culture's short format, and the value has two
                // decimals. For example, 150.5 becomes "150.50".
                for (int i = 0; i < lst.Count; i++)
                {
                    DataRow dr = objDt.NewRow();
                    dr["parcela"] = lst[i].qtde_de.ToString() + "/" + lst[i].qtde_ate.ToString();
                    dr["data_vencimento"] = DateTime.Parse(lst[i].data_vencimento.ToString()).ToShortDateString();
                    dr["valor_pagar"] = String.Format("{0:0.00}", lst[i].valor_pagar);
                    dr["status"] = lst[i].status;
                    // Status codes "1" to "5" get fixed descriptions, and any other code leaves
                    // dsc_status empty. Every code from 2 to 5 also disables the count box. A null
                    // status would throw and propagate to the caller.
                    if (lst[i].status.Equals("1"))
                    {
                        dr["dsc_status"] = "Aberto";
                    }
                    else
                    {
                        if (lst[i].status.Equals("2"))
                        {
                            dr["dsc_status"] = "Baixado";
                            txtQtdeParcelas.Enabled = false;
                        }
                        else
                        {
                            if (lst[i].status.Equals("3"))
                            {
                                dr["dsc_status"] = "Cancelado";
                                txtQtdeParcelas.Enabled = false;
                            }
                            else
                            {
                                if (lst[i].status.Equals("4"))
                                {
                                    dr["dsc_status"] = "Baixado Parcialmente";
                                    txtQtdeParcelas.Enabled = false;
                                }
                                else
                                {
                                    if (lst[i].status.Equals("5"))
                                    {
                                        dr["dsc_status"] = "Cancelado por estorno";
                                        txtQtdeParcelas.Enabled = false;
                                    }

                                }
                            }
                        }
                    }
                    dr["fk_cod_plano"] = lst[i].fk_cod_plano;
                    dr["cod_dupl"] = lst[i].cod_dupl;
                    dr["boleto_recebido"] = lst[i].boleto_recebido;
                    objDt.Rows.Add(dr);
                }
                dtGrdVcto.AutoGenerateColumns = false;
                dtGrdVcto.DataSource = objDt;
                // The receipt-flag column is shown before binding and hidden again afterwards, so
                // it never appears in this grid.
                dtGrdVcto.Columns["boleto_recebido_parcelas"].Visible = false;

                dtGrdVcto.Visible = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void LimparCamposLancto()
        {
            // Resets every entry control and lookup field so that the next save is an insertion.
            // _CodAcao becomes "INSERIR", and _id_cta_pagar, _CodDupl and the supplier and
            // employee codes become null.
            if (txtTitLancto.Text.Trim() != null)
            {
                txtTitLancto.Text = string.Empty;
            }

            txtCnpjFornLancto.Text = string.Empty;
            txtNomeFornLancto.Text = string.Empty;

            txtNotaFiscalLancto.Text = string.Empty;
            // Index 0 requires the bank combo to have at least one item, which is the same "no
            // bank" entry the save logic expects.
            cmbBcoLancto.SelectedIndex = 0;
            txtVlrTitulo.Text = string.Empty;
            txtQtdeParcelas.Text = string.Empty;
            txtDtPrimVencto.Text = string.Empty;
            chkBoletoRecebido.Checked = false;
            // Clears the installment grid by binding an empty list.
            CarregarGridVenctos(0);
            cmbCentroCusto.SelectedValue = string.Empty;
            cmbSubCentroCusto.SelectedValue = string.Empty;
            _CodTipoDocLancto = null;
            txtDscTipoDocLancto.Text = string.Empty;
            _CodPlano = null;
            txtCtaReduzida.Text = string.Empty;
            txtDescricaoConta.Text = string.Empty;
            txtDtEmisLancto.Text = string.Empty;
            txtObsLancto.Text = string.Empty;

            _CodDupl = null;
            _CodFuncLancto = null;
            txtCpfFuncLancto.Text = string.Empty;
            txtNomeFuncLancto.Text = string.Empty;
            _CodAcao = "INSERIR";

            _CodFornLancto = null;
            chkDebtoConta.Checked = false;

            _nf_serv = null;
            _id_cta_pagar = null;
            lblAlteradoPor.Text = string.Empty;
            lblCadastradoPor.Text = string.Empty;
        }

        private void CancelarLanctoContasPagar()
        {

            objContasPagar = new DrasaZa.business.ContasPagar();
            // The company is parsed from the combo's display Text, not SelectedValue, so the
            // displayed text must be the numeric code or this throws. No try block surrounds it.
            objContasPagar.fk_cod_emp = int.Parse(cmbEmpLancto.Text.ToString());
            // The title is identified only by company and title number, so the facade call applies
            // to every installment under that number. Its boolean result chooses the message.
            objContasPagar.numr_dupl = txtTitLancto.Text.Trim();
            //acao para cancelar a duplicata

            if (ContasPagarFacade.Instance.AlterarStatusContasPagarFixas(objContasPagar))
            {
                MessageBox.Show("Registro cancelado com sucesso!");
            }
            else
            {
                MessageBox.Show("Erro ao cancelar duplicata!");
            }

        }

    }
}
