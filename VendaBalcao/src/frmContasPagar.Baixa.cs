/*
 * Serves the accounts-payable settlement tab of the form. ConsultaBaixa turns the filter controls
 * into a ContasPagar filter, asks ContasPagarFacade for matching titles, binds them to dtGrdPesqBx
 * and shows the summed totals. ValidarParcelas turns the instalment grid dtGrdVcto into delimited
 * strings returned through ref parameters, and EditarValoresTitulosemAberto writes a typed value
 * into open rows of that grid and into lstVencimentos. EstornarTituloBaixado reverses a settled
 * title and then re-runs ConsultaBaixa, and AbrirAnexo opens a title's first stored file. The rest
 * are lookup, tooltip and dispose helpers.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmContasPagar : Form
    {
        /// <summary>
        /// Rebuilds lstContasPagar on every call and reselects the grid row at index retomarPosicao
        /// when one is given. Any error that the inner catches do not swallow ends the search with
        /// an error message box.
        /// </summary>
        private void ConsultaBaixa(int? retomarPosicao)
        {
            try
            {
                ContasPagar objContasPagarFiltro = new ContasPagar();

                lstContasPagar = new List<ContasPagar>();

                // Only the selected company is parsed; a SelectedValue that is not an integer
                // throws and ends the search through the outer catch.
                if (cmbEmpBaixa.SelectedValue != null) objContasPagarFiltro.fk_cod_emp = int.Parse(cmbEmpBaixa.SelectedValue.ToString());
                objContasPagarFiltro.fk_cod_forn = _CodFornBaixaFiltro;
                if (!txtTitBx.Text.Trim().Equals(string.Empty)) objContasPagarFiltro.numr_dupl_com_like = txtTitBx.Text.ToString();
                if (!txtNotaFiscalBx.Text.Trim().Equals(string.Empty)) objContasPagarFiltro.fk_nf = txtNotaFiscalBx.Text.ToString();
                objContasPagarFiltro.fk_cod_func = _CodFuncBaixaFiltro;
                objContasPagarFiltro.fk_cod_tipo_doc = _CodTipoDocBaixaFiltro;
                // Numeric and date bounds are parsed with the current culture, and text that fails
                // to parse is ignored, so that bound is left off the filter and the search widens
                // instead of failing.
                try { objContasPagarFiltro.valor_pagar_ini = double.Parse(txtValorPagarIniBx.Text.Trim()); } catch { }
                try { objContasPagarFiltro.valor_pagar_fim = double.Parse(txtValorPagarFimBx.Text.Trim()); } catch { }
                try { if (!txtDtVctoFiltroDeBx.Text.Trim().Equals(string.Empty)) objContasPagarFiltro.data_vencto_ini = DateTime.Parse(txtDtVctoFiltroDeBx.Text.Trim()); } catch { }
                try { if (!txtDtVctoFiltroAteBx.Text.Trim().Equals(string.Empty)) objContasPagarFiltro.data_vencto_fim = DateTime.Parse(txtDtVctoFiltroAteBx.Text.Trim()); } catch { }
                try { if (!txtDtPgtoFiltroDeBx.Text.Trim().Equals(string.Empty)) objContasPagarFiltro.data_pagto_ini = DateTime.Parse(txtDtPgtoFiltroDeBx.Text.Trim()); } catch { }
                try { if (!txtDtPgtoFiltroAteBx.Text.Trim().Equals(string.Empty)) objContasPagarFiltro.data_pagto_fim = DateTime.Parse(txtDtPgtoFiltroAteBx.Text.Trim()); } catch { }
                if (cmbBcoBaixa.SelectedValue != null) objContasPagarFiltro.seq_banco = int.Parse(cmbBcoBaixa.SelectedValue.ToString());
                try
                {
                    // Index 0 and -1 mean no status filter. The Venceu entry sets the overdue flag
                    // instead of a status, and any other index is sent as the status code itself,
                    // so the combo order must match the ContasPagar.Status values.
                    if (cmbStatus.SelectedIndex != -1 && cmbStatus.SelectedIndex != 0)
                    {
                        if (cmbStatus.SelectedIndex == (int)ContasPagar.Status.Venceu)
                            objContasPagarFiltro.listar_vencidas = "S";
                        else
                            objContasPagarFiltro.status = cmbStatus.SelectedIndex.ToString();
                    }
                }
                catch
                {

                }
                objContasPagarFiltro.ocultar_cancelados = chkOcultarCanceladosBaixa.Checked ? "S" : "N";

                try
                {
                    if (lsvDoctoBaixa.CheckedItems.Count > 0)
                    {
                        foreach (ListViewItem item in lsvDoctoBaixa.CheckedItems)
                        {
                            // Joins the Name of each checked document type with ", ", so checked
                            // items "1" and "3" give "1, 3"; with nothing checked the field is
                            // left unset.
                            objContasPagarFiltro.relacao_tipo_documento += !string.IsNullOrEmpty(objContasPagarFiltro.relacao_tipo_documento) ? ", " + item.Name : item.Name;
                        }
                    }
                }
                catch
                {
                }
                // The current user's code is sent with the filter as criado_por.
                objContasPagarFiltro.criado_por = _CodUsuario;
                lstContasPagar = ContasPagarFacade.Instance.ListContasPagar(objContasPagarFiltro);

                dtGrdPesqBx.AutoGenerateColumns = false;
                dtGrdPesqBx.DataSource = lstContasPagar;

                // Resets the grid's sort-tracking fields along with the new data source.
                orderFieldNamedtGrdPesqBx = "asc";
                orderdtGrdPesqBx = string.Empty;

                try
                {
                    // An index that is no longer in range, for example after the list shrank, is
                    // ignored and no row is selected.
                    if (retomarPosicao != null) dtGrdPesqBx.Rows[int.Parse(retomarPosicao.ToString())].Selected = true;
                }
                catch
                {

                }

                // Sum over double? skips null entries and gives 0 for an empty list, so the totals
                // always have a value to format.
                double? totalPagar = lstContasPagar.Sum(P => P.total_valor_pagar);
                double? totalPago = lstContasPagar.Sum(P => P.total_valor_pago);
                double? totalCancelado = lstContasPagar.Sum(P => P.total_valor_cancelado);

                // In the custom format the group and decimal separators follow the current
                // culture, so 1234.5 shows as "R$ 1.234,50" under pt-BR.
                txtTotalPagar.Text = double.Parse(totalPagar.ToString()).ToString("R$ #,##0.00");
                txtTotalPago.Text = double.Parse(totalPago.ToString()).ToString("R$ #,##0.00");
                txtTotalCancelado.Text = double.Parse(totalCancelado.ToString()).ToString("R$ #,##0.00");
            }
            catch (Exception x)
            {
                MessageBox.Show("Erro ao pesquisar..." + x.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a new objContasPagar and requires a supplier. When _CodFornLancto does not parse
        /// as an integer, a message is shown, focus moves to the supplier CNPJ box and nothing else
        /// is set.
        /// </summary>
        private void SalvarBaixa()
        {
            objContasPagar = new ContasPagar();

            try
            {
                objContasPagar.fk_cod_forn = int.Parse(_CodFornLancto.ToString());
            }
            catch
            {
                MessageBox.Show("Deve ser informado o fornecedor!");

                txtCNPJFornBx.Focus();

                return;
            }

            // The company is taken from the combo's displayed text, which must therefore parse as
            // an integer.
            objContasPagar.fk_cod_emp = int.Parse(cmbEmpLancto.Text.ToString());
            objContasPagar.numr_dupl = txtTitLancto.Text.Trim();
        }

        private void LimparCamposBaixa()
        {
            if (txtTitBx.Text.Trim() == null) txtTitLancto.Text = string.Empty;
        }

        /// <summary>
        /// Turns the title number and company launch fields on or off together.
        /// </summary>
        private void habilitarCampos(bool habilita)
        {
            txtTitLancto.Enabled = habilita;
            cmbEmpLancto.Enabled = habilita;
        }

        /// <summary>
        /// Appends one entry per grid row to each ref string, with a separator before every entry
        /// after the first. The strings must not be null, and they are normally empty, because
        /// .Equals is called on them and the values are added to what they already hold. Returns
        /// false after showing a message on a count mismatch or on bad row data.
        /// </summary>
        private bool ValidarParcelas(ref string strCodDupl,
                                      ref string strVencimentos,
                                      ref string strValores,
                                      ref string strStatus,
                                      ref string strCodPlano,
                                      ref string strBoletoRecebido,
                                      ref string strFormaPagamento)
        {
            try
            {
                try
                {
                    // A count that does not match the typed quantity is allowed only when _CodAcao
                    // is "EDITAR"; a quantity that is not a number is rejected in every mode.
                    if (dtGrdVcto.Rows.Count != int.Parse(txtQtdeParcelas.Text))
                    {
                        if (_CodAcao != "EDITAR")
                        {
                            MessageBox.Show("Qtde de parcelas não coincide com total de parcelas processadas!");
                            return false;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Qtde de parcelas inválida!");
                    return false;
                }

                foreach (DataGridViewRow row in dtGrdVcto.Rows)
                {
                    try
                    {
                        if (!strCodDupl.Equals(string.Empty)) { strCodDupl = strCodDupl + "|"; }
                        strCodDupl = strCodDupl + row.Cells[6].Value.ToString();

                        if (!strVencimentos.Equals(string.Empty)) { strVencimentos = strVencimentos + ","; }
                        // Due dates are sent as yyyyMMdd and joined with ",", while the codes,
                        // values, bank-slip flags and payment forms are joined with "|".
                        strVencimentos = strVencimentos + DateTime.Parse(row.Cells[1].Value.ToString()).ToString("yyyyMMdd");

                        if (!strValores.Equals(string.Empty)) { strValores = strValores + "|"; }
                        // The comma becomes a point and a "0" is prefixed, so values "12,50" and
                        // "3" give "012.50|03".
                        strValores = strValores + "0" + row.Cells[2].Value.ToString().Replace(",", ".");

                        if (!strStatus.Equals(string.Empty)) { strStatus = strStatus + ","; }
                        strStatus = strStatus + row.Cells[4].Value.ToString();

                        if (!strCodPlano.Equals(string.Empty)) { strCodPlano = strCodPlano + ","; }
                        try
                        {
                            // When inserting, every row gets the form's _CodPlano. Otherwise only
                            // the row whose cod_dupl matches _CodDupl gets it, other rows keep
                            // their own fk_cod_plano, and a missing value or any failure writes
                            // "0".
                            if (_CodAcao== "INSERIR")
                            {
                                strCodPlano = strCodPlano + _CodPlano.ToString();
                            }
                            else
                            {
                                if (_CodDupl.ToString() == row.Cells["cod_dupl"].Value.ToString())
                                {
                                    strCodPlano = strCodPlano + (_CodPlano==null ? "0" : _CodPlano.ToString());
                                }
                                else
                                {
                                    strCodPlano = strCodPlano + (
                                                                    (row.Cells["fk_cod_plano"].Value)==null ? 
                                                                    "0" : 
                                                                    row.Cells["fk_cod_plano"].Value.ToString()
                                                                );
                                }
                            }
                        }
                        catch 
                        {
                            strCodPlano = strCodPlano + "0";
                        }

                        if (!strBoletoRecebido.Equals(string.Empty)) { strBoletoRecebido = strBoletoRecebido + "|"; }
                        strBoletoRecebido = strBoletoRecebido + row.Cells["boleto_recebido_parcelas"].Value.ToString();

                        // Each row adds a fixed "0", so three rows give "0|0|0".
                        strFormaPagamento = strFormaPagamento + (
                            !string.IsNullOrEmpty(strFormaPagamento) ? "|0" : "0"
                        ); 
                    }
                    catch
                    {
                        // A row that fails shows a message and the instalments are rejected.
                        MessageBox.Show("Dados inválidos nas parcelas!");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Opens the employee lookup as a modal dialog, seeded with the current CPF and name. Only
        /// when an employee was chosen are the ref code and both text boxes updated; closing the
        /// dialog without a choice leaves them as they were.
        /// </summary>
        private void PesquisarFunc(ref int? iCodFunc, TextBox txtCnpfFunc, TextBox txtNomeFunc)//por CPF
        {
            try
            {
                frmConsultaFuncionario frmConsFonc = new frmConsultaFuncionario(_CodEmp, txtCnpfFunc.Text, txtNomeFunc.Text);
                frmConsFonc.ShowDialog();

                if (frmConsFonc._cod_func != null)
                {
                    iCodFunc = frmConsFonc._cod_func;
                    txtCnpfFunc.Text = frmConsFonc._cpf_cnpj_func;
                    txtNomeFunc.Text = frmConsFonc._nome_func;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Erro ao pesquisar funcionário...." + x.Message);
            }
        }

        private void EstornarTituloBaixado(ContasPagar objVO)
        {
            try
            {
                // A null return means success; any other string is shown as the error text.
                string strRet = ContasPagarFacade.Instance.SalvarContasPagarFixasEstorno(objVO);

                if (strRet == null)
                {
                    MessageBox.Show("Estorno realizado com sucesso");

                    // On success the launch grid is cleared and hidden, the launch fields are
                    // reset, and the settlement search runs again without restoring the selection.
                    dtGrdPesqLancto.DataSource = null;
                    dtGrdPesqLancto.Visible = false;

                    LimparCamposLancto();
                    ConsultaBaixa(null);
                }
                else
                {
                    MessageBox.Show(strRet);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Rows whose status cell holds the Aberto code or is empty get the typed title value both
        /// in the grid and in lstVencimentos at the same index, so the two must stay in the same
        /// order. A row whose parse or index fails is skipped silently.
        /// </summary>
        private void EditarValoresTitulosemAberto()
        {
            foreach (DataGridViewRow row in dtGrdVcto.Rows)
            {
                try
                {
                    if (row.Cells[4].Value.ToString() == ((int)ContasPagar.Status.Aberto).GetHashCode().ToString() ||
                                string.IsNullOrEmpty(row.Cells[4].Value.ToString()))
                    {
                        // The "0" prefix makes empty text parse as 0: "" shows as "0.00" and "150"
                        // shows as "150.00".
                        row.Cells[2].Value = double.Parse("0" + txtVlrTitulo.Text.Trim()).ToString("0.00");
                        lstVencimentos[row.Index].valor_pagar = double.Parse("0" + txtVlrTitulo.Text.Trim());
                    }
                }
                catch 
                {
                }
            }
        }

        /// <summary>
        /// Only the first record returned is opened. DecodeFile turns its stored content and name
        /// into a path, which is then started as a process. Errors here are not caught and reach
        /// the caller.
        /// </summary>
        private void AbrirAnexo(ContasPagarArquivo contasPagarArquivo)
        {
            // Segurando lista de arquivos pra abrir!
            List<ContasPagarArquivo> lstPgtoFixaArq = DrasaZa.controller.ContasPagarArquivosFacade.Instance.ListContasPagarArquivos(contasPagarArquivo);

            if (!lstPgtoFixaArq.Any() || string.IsNullOrEmpty(lstPgtoFixaArq[0].arquivo))
            {
                MessageBox.Show("Não existe nenhum arquivo associado a este registro", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string strPathTemp = DrasaZa.controller.ContasPagarArquivosFacade.Instance.DecodeFile(lstPgtoFixaArq[0].arquivoNome, lstPgtoFixaArq[0].arquivo);

                Process process = new Process();
                process.EnableRaisingEvents = false;
                process.StartInfo.FileName = strPathTemp;
                process.Start();
            }
        }

        #region Pesquisar Fornecedor
        /// <summary>
        /// Each focus creates a new ToolTip that shows the hint over the box for 2000 ms; the three
        /// handlers below work the same way.
        /// </summary>
        private void txtNomeFornConsulta_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            int visibleTime = 2000;  //1000 = 1sec, 2000 = 2sec and so on

            ToolTip tt = new ToolTip();
            tt.Show("Utilize o botão de pesquisa à direita!", txtBox, 0, 0, visibleTime);
        }

        private void txtCnpjFornConsulta_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            int visibleTime = 2000;  //1000 = 1sec, 2000 = 2sec and so on

            ToolTip tt = new ToolTip();
            tt.Show("Utilize o botão de pesquisa à direita!", txtBox, 0, 0, visibleTime);
        }
        #endregion

        #region Pesquisar Funcionario
        private void txtCpfFuncLanctoFiltro_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            int visibleTime = 2000;  //1000 = 1sec, 2000 = 2sec and so on

            ToolTip tt = new ToolTip();
            tt.Show("Utilize o botão de pesquisa à direita!", txtBox, 0, 0, visibleTime);
        }

        private void txtNomeFuncLanctoFiltro_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            int visibleTime = 2000;  //1000 = 1sec, 2000 = 2sec and so on

            ToolTip tt = new ToolTip();
            tt.Show("Utilize o botão de pesquisa à direita!", txtBox, 0, 0, visibleTime);
        }
        #endregion

        /// <summary>
        /// The designer components are disposed only on an explicit Dispose, not from a finalizer,
        /// and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
