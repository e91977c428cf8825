/*
 * Reads a bank return file in the 400-column layout through BoletoNet, matches each entry to a
 * receivable bill and lists the matches in dtgRetorno, then settles the listed bills fully or
 * partly when btnBaixarRet is pressed. The two steps share state only through the grid rows, which
 * carry ids, amounts, status and the occurrence code by column name, and through the settle
 * controls, which LerRetorno shows once an open bill is found. Reading must come before settling,
 * because the settle handler works only on rows the reader added. The remaining handlers fill the
 * document type pickers, clear the filter panels, load a bank's default interest, fine and
 * discount settings, and pick the wallet and modality for remittance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using JThomas.Controls;
using iTextSharp.text;
using iTextSharp.text.pdf;
using BoletoNet;

namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {
        
        /// <summary>
        /// Checks the company and bank choices, then looks up the chosen bank row to get its
        /// numeric bank code for BoletoNet and its sequence key for the later lookups. Index 0 in
        /// both combos is treated as "nothing chosen".
        /// </summary>
        private void btnLerRet_Click(object sender, EventArgs e)
        {
            try{
                
                if(cboEmpresaRet.SelectedIndex == 0)
                {
                    MessageBox.Show("Selecione a empresa");
                    return;
                }

                if(cboBancoRet.SelectedIndex == 0)
                {
                    MessageBox.Show("Selecione o banco");
                    return;
                }

                if(!openFileDialog.CheckFileExists)
                {
                    MessageBox.Show("Caminho do arquivo de retorno inválido");
                    return;
                }

                // The bank's cod_banco is stored as text and parsed to int here. If it is not
                // numeric, the parse throws and the error shows in the catch below.
                List<DrasaZa.business.Banco> bs = BancoFacade.Instance.ListBanco( new DrasaZa.business.Banco { seq_banco = int.Parse(cboBancoRet.SelectedValue.ToString()) } );
                if(bs.Count == 0)
                {
                    MessageBox.Show("Erro ao localizar o banco "+cboBancoRet.SelectedValue.ToString());
                    return;
                }
                
                // Only the first bank row found is used. Its code picks BoletoNet's layout and its
                // seq_banco narrows some of the bill lookups.
                LerRetorno(int.Parse(bs[0].cod_banco), bs[0].seq_banco);
            
            }catch(Exception ex)
            {
                MessageBox.Show("Erro ao ler arquivo de retorno..."+ ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
          
            }
        }
        /// <summary>
        /// Rebuilds dtgRetorno from the return file. Each detail entry adds at most one row and is
        /// found by trying a chain of lookups, stopping at the first that returns rows.
        /// </summary>
        private void LerRetorno(int codigo, int ? seqBanco)
        {
            try
            {
                // BoletoNet uses this bank object to read the return file in that bank's layout.
                BoletoNet.Banco banco = new BoletoNet.Banco(codigo);

                ArquivoRetornoCNAB400 cnab400 = null;

                if (openFileDialog.CheckFileExists)
                {
                    cnab400 = new ArquivoRetornoCNAB400();
                    cnab400.LinhaDeArquivoLida += new EventHandler<LinhaDeArquivoLidaArgs>(cnab400_LinhaDeArquivoLida);
                    // Reads the file chosen in openFileDialog. The empty handler wired just above
                    // receives one event for each line read.
                    cnab400.LerArquivoRetorno(banco, openFileDialog.OpenFile());
                }
              
                if (cnab400 == null)
                {
                    MessageBox.Show("Arquivo não processado!");
                    return;
                }
                
                // Idx is the index of the last grid row added. It starts at -1 so that the first
                // added row gets 0, which matches because the rows were cleared just below.
                int Idx = -1;
                // mostraBotao turns true once any open bill is listed and never goes back to false
                // inside this call.
                bool mostraBotao = false;
                dtgRetorno.Rows.Clear();
                dtgRetorno.Visible = true;

                string Msg = "";
                
                // For any bank code other than 1, entries with occurrence 2 or 19 are skipped
                // before any lookup. With code 1 they are listed like the rest.
                foreach (var detalhe in cnab400.ListaDetalhe)
                {
                     // Demais bancos
                    if (!(banco.Codigo == 1))
                        if ((detalhe.CodigoOcorrencia == 2) || (detalhe.CodigoOcorrencia == 19))
                            continue;
                    
                    List<ContasReceberBoletos> lstCRB = null;
                    
                    try
                    {
                        // Keeps the part before the first hyphen, so " 1234-5 " becomes "1234".
                        detalhe.NumeroDocumento = detalhe.NumeroDocumento.Trim();
                        if (detalhe.NumeroDocumento.Contains("-"))
                            detalhe.NumeroDocumento = detalhe.NumeroDocumento.Split('-')[0];

                        // First try: a boleto record by company and numeric document number. The
                        // two fallbacks in the catch run only when this throws, for example when
                        // the document is not numeric. An empty result does not trigger them.
                        lstCRB = ContasReceberBoletosFacade.Instance.ListContasReceberBoletos(
                            new ContasReceberBoletos
                                {
                                    fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString()),
                                    numr_documento = int.Parse(detalhe.NumeroDocumento)
                                }
                            );
                    }
                    catch
                    {
                        // Second try: a receivable by nosso numero and company, whose id then
                        // selects the boleto records. An empty receivable list makes [0] throw,
                        // which moves on to the third try.
                        try
                        {
                            lstCRB = ContasReceberBoletosFacade.Instance.ListContasReceberBoletos(
                                new ContasReceberBoletos
                                {
                                    fk_id_cta_receber = ContasReceberFacade.Instance.ListContasReceber(
                                        new ContasReceber
                                        {
                                            nosso_numero = detalhe.NossoNumero,
                                            fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString())
                                        }
                                    )[0].id_cta_receber
                                }
                            );
                        }
                        catch { 
                            try
                            {
                                // Third try: a receivable by the control number, parsed as int and
                                // widened to long. If this also fails, lstCRB stays null.
                                lstCRB = ContasReceberBoletosFacade.Instance.ListContasReceberBoletos(
                                    new ContasReceberBoletos
                                {
                                    fk_id_cta_receber = ContasReceberFacade.Instance.ListContasReceber
                                    (
                                        new ContasReceber
                                        {
                                            numr_controle_banco = (long)int.Parse(detalhe.NumeroControle),
                                            fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString())
                                        }
                                    )[0].id_cta_receber
                                }
                            );
                           } catch { }
                        }
                    }
                    
                    // lstCR stays null whenever the boleto lookup found rows, and that null later
                    // chooses the boleto path for the final lookup.
                    List<ContasReceber> lstCR = null;
                    
                    // Turns null into an empty list so that the count check below covers both "not
                    // found" and "every try threw".
                    if (lstCRB == null)
                        lstCRB = new List<ContasReceberBoletos>();
                    
                    if (lstCRB.Count <= 0)
                    {
                        // Parsing and printing the document number drops leading zeros, so
                        // "000456" is searched as nosso numero "456".
                        try
                        {
                            // This lookup uses the company picked in cboEmpresaRet, like every
                            // later lookup.
                            lstCR = ContasReceberFacade.Instance.ListContasReceber(
                                new ContasReceber
                                {
                                    nosso_numero = (int.Parse(detalhe.NumeroDocumento)).ToString(),
                                    fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString())
                                }
                            );
                        }
                        catch { }

                        // Next, the raw nosso numero, limited to the chosen bank.
                        if (lstCR == null || lstCR.Count <= 0)
                        {
                            try
                            {
                                lstCR = ContasReceberFacade.Instance.ListContasReceber(
                                    new ContasReceber
                                    {
                                        nosso_numero = detalhe.NossoNumero,
                                        fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString()),
                                        seq_banco = seqBanco
                                    }
                                );
                            }
                            catch { }
                        }
                        
                        if (lstCR == null || lstCR.Count <= 0)
                        {
                            // TryParse leaves num at 0 when the control number is not numeric, so
                            // that case searches for control number 0.
                            long num;
                            try
                            {
                                
                                num = 0;
                                long.TryParse(detalhe.NumeroControle, out num);

                                lstCR = ContasReceberFacade.Instance.ListContasReceber(
                                    new ContasReceber
                                    {
                                        numr_controle_banco = num,
                                        fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString()),
                                        seq_banco = seqBanco
                                    }
                                );
                            }
                            catch { }

                            // Drops the last character of the nosso numero before parsing, so
                            // "123457" searches control number 12345. An empty nosso numero makes
                            // Substring throw outside any inner try, and the outer catch then ends
                            // the whole loop.
                            if (lstCR.Count <= 0)
                            {
                                num = 0;
                                long.TryParse(detalhe.NossoNumero.Substring(0, detalhe.NossoNumero.Length - 1), out num);

                                try
                                {
                                    lstCR = ContasReceberFacade.Instance.ListContasReceber(
                                        new ContasReceber
                                        {
                                            numr_controle_banco = num,
                                            fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString()),
                                            numero_documento = detalhe.NumeroDocumento
                                        }
                                    );
                                }
                                catch { }
                            }

                            // This lookup and the next are not wrapped in a try, so any exception
                            // from them stops processing of all later entries.
                            if (lstCR.Count <= 0)
                            {
                                lstCR = ContasReceberFacade.Instance.ListContasReceber(
                                    new ContasReceber
                                    {
                                        nosso_numero = detalhe.NossoNumero.Substring(0, detalhe.NossoNumero.Length - 1),
                                        fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString()),
                                        numero_documento = detalhe.NumeroDocumento
                                    }
                                );
                            }

                            // Last try: a like-match on the bill number, together with the
                            // document number.
                            if (lstCR.Count <= 0)
                            {
                                lstCR = ContasReceberFacade.Instance.ListContasReceber(
                                   new ContasReceber
                                   {
                                       numr_dupl_com_like = detalhe.NumeroDocumento.ToString().Trim(),
                                       fk_cod_emp = int.Parse(cboEmpresaRet.SelectedValue.ToString()),
                                       numero_documento = detalhe.NumeroDocumento 
                                   }
                                );
                            }

                            // When no lookup finds the bill, the settle controls follow the earlier
                            // entries and the entry is skipped. A later entry can show them again, because
                            // the end of each found entry sets them from mostraBotao, which only ever turns true.
                            if (lstCR.Count <= 0)
                            {
                                btnBaixarRet.Visible = mostraBotao;
                                lblFormaPagamento.Visible = mostraBotao;
                                cboFormaPagamento.Visible = mostraBotao;
                                MessageBox.Show("Título não encontrado. NumrDocumento: " + detalhe.NumeroDocumento);
                                continue;
                            }
                        }
                    }
                                     
                    // Only the first row of whichever list was found is used from here on.
                    ContasReceber cr = null;
                    List<ContasReceber> lstLocCR = null;
                    // Boleto path: the receivable is fetched by the first boleto's bill number,
                    // company and bill code.
                    if (lstCR == null)
                    {
                        cr = new ContasReceber();

                        cr.numr_dupl = lstCRB[0].numr_dupl;
                        cr.fk_cod_emp = lstCRB[0].fk_cod_emp;
                        cr.cod_dupl = lstCRB[0].cod_dupl;
                        
                        lstLocCR = ContasReceberFacade.Instance.ListContasReceber(cr);
                    }
                    else
                    {
                        lstLocCR = lstCR;
                    }

                    String Status = "";

                    // Status is stored as text holding the enum's integer value, so the comparison
                    // is made against that text.
                    if (lstLocCR[0].status == ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                    {
                        mostraBotao = true;
                        // A zero paid amount with a positive principal is read as full payment.
                        // For example, paid 0 and principal 150 gives paid 150.
                        if(detalhe.ValorPago == 0 && detalhe.ValorPrincipal > 0)
                            detalhe.ValorPago = detalhe.ValorPrincipal;
                        
                        // For example, a balance of 200 with 150 paid gives the partial status,
                        // and the row then needs a new due date.
                        Status = (detalhe.ValorPago >= lstLocCR[0].valor_receber) ? "Pronto para ser baixado" : "Baixa Parcial - Informe Data Novo Venc.";
                    }
                    else if (lstLocCR[0].status == ((int)ContasReceber.StatusDuplicata.Baixado).ToString() ||
                             lstLocCR[0].status == ((int)ContasReceber.StatusDuplicata.Renegociado).ToString())
                        Status = "Título já baixado";
                    else
                        Status = "Título cancelado";

                    Idx++;
                    // The values fill the grid columns in this order, so their positions must
                    // match the column layout. btnBaixarRet_Click reads them back by column name.
                    dtgRetorno.Rows.Add(new object[]
                    { 
                        lstLocCR[0].numr_dupl,
                        lstLocCR[0].parcela,
                        lstLocCR[0].nome_fant_clie,
                        lstLocCR[0].data_vencimento,
                        lstLocCR[0].valor_receber,
                        detalhe.ValorPago,
                        null,
                        detalhe.CodigoOcorrencia.ToString(),
                        Status,
                        lstLocCR[0].status,
                        lstLocCR[0].cod_dupl,
                        lstLocCR[0].fk_cod_emp,
                        detalhe.DataCredito,
                        lstLocCR[0].id_cta_receber,
                        lstLocCR[0].seq_arquivo_rem
                    });

                    // Only an open bill that is partly paid gets an editable, gold new-due-date
                    // cell. Every other row's cell is read-only and white.
                    if (detalhe.ValorPago < lstLocCR[0].valor_receber && lstLocCR[0].status == ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                    {
                        dtgRetorno["data_vencimento_novo_ret", Idx].ReadOnly = false;
                        dtgRetorno["data_vencimento_novo_ret", Idx].Style.BackColor = System.Drawing.Color.Gold;
                    }
                    else
                    {
                        dtgRetorno["data_vencimento_novo_ret", Idx].ReadOnly = true;
                        dtgRetorno["data_vencimento_novo_ret", Idx].Style.BackColor = System.Drawing.Color.White;
                    }

                    // Runs after every listed entry, so the controls appear as soon as one open
                    // bill has been seen.
                    btnBaixarRet.Visible = mostraBotao;
                    lblFormaPagamento.Visible = mostraBotao;
                    cboFormaPagamento.Visible = mostraBotao;
                }
            }
            catch (Exception ex)
            {
                // Any exception that reaches here ends the loop. Rows already added stay in the
                // grid.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Subscribed to line-read events while reading the return file. It does nothing.
        /// </summary>
        private void cnab400_LinhaDeArquivoLida(object sender, LinhaDeArquivoLidaArgs e)
        {
            
        }

        /// <summary>
        /// Works in two passes: the first checks the new due dates of partial payments and stops
        /// before any write, and the second settles row by row.
        /// </summary>
        private void btnBaixarRet_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rowRetorno in dtgRetorno.Rows)
            {
                // An unticked checkbox cell can hold null. Storing false lets bool.Parse succeed
                // here and again in the second pass.
                if (rowRetorno.Cells["retorno_liquidar_titulo"].Value == null)
                    rowRetorno.Cells["retorno_liquidar_titulo"].Value = false;

                bool pagarTodoTitulo = bool.Parse(rowRetorno.Cells["retorno_liquidar_titulo"].Value.ToString());

                // Only open rows with occurrence "6" are checked here. Rows with 7 or 17 are
                // settled in the second pass without this check.
                if (rowRetorno.Cells["codigo_ocorrencia"].Value.ToString() == "6" && 
                    rowRetorno.Cells["status_ret"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                {
                    
                    if (!pagarTodoTitulo &&
                        double.Parse(rowRetorno.Cells["valor_pago_ret"].Value.ToString()) < double.Parse(rowRetorno.Cells["valor_receber_ret"].Value.ToString()))
                    {
                        if (rowRetorno.Cells["data_vencimento_novo_ret"].Value == null)
                        {
                            MessageBox.Show("Data do Novo Vencimento deve ser informada quando a baixa do título for parcial","Atenção...");
                            return;
                        }

                        try
                        {
                            // The date is parsed only to check it and then thrown away. The second
                            // pass parses the same cell again.
                            DateTime dtNovoVcto = DateTime.Parse(rowRetorno.Cells["data_vencimento_novo_ret"].Value.ToString());
                        }
                        catch
                        {
                            MessageBox.Show("Data do Novo Vencimento inválida", "Atenção...");
                            return;
                        }
                    
                    }
                }
            }


            // Set when any row fails, which picks the closing message.
            bool erroRetorno = false;

            // Each row gets a 750 ms pause with a layout refresh, so 20 rows take at least 15
            // seconds.
            for (int cont = 0; cont < dtgRetorno.Rows.Count; cont++)
            {
                DataGridViewRow rowRetorno = dtgRetorno.Rows[cont];
                //Assim não trava o programa
                Application.DoEvents();
                SuspendLayout();

                //Após gravar uns 3 títulos, trava a tela e não dá mais pra acompanhar o processo
                System.Threading.Thread.Sleep(750);//750
                ResumeLayout();

                // Any status other than open, including cancelled, gets the "já baixado" text.
                if (rowRetorno.Cells["status_ret"].Value.ToString() != ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                    rowRetorno.Cells["desc_status_retorno"].Value = "Título já baixado";
                else
                {
                    // Only occurrences 6, 7 and 17 are settled. Open rows with any other code are
                    // marked as not paid.
                    if (!(rowRetorno.Cells["codigo_ocorrencia"].Value.ToString() == "6" ||
                          rowRetorno.Cells["codigo_ocorrencia"].Value.ToString() == "7" ||
                          rowRetorno.Cells["codigo_ocorrencia"].Value.ToString() == "17"))
                    {
                        rowRetorno.Cells["desc_status_retorno"].Value = "Título não pago";
                    }
                    else
                    {
                        try
                        {
                            ContasReceber NewContasReceber = new ContasReceber();
                            NewContasReceber.numr_dupl      = rowRetorno.Cells["numr_dupl_ret"].Value.ToString();
                            NewContasReceber.fk_cod_emp     = int.Parse(rowRetorno.Cells["fk_cod_emp_ret"].Value.ToString());
                            NewContasReceber.cod_dupl       = int.Parse(rowRetorno.Cells["cod_dupl_ret"].Value.ToString());
                            NewContasReceber.id_cta_receber = int.Parse(rowRetorno.Cells["id_cta_receber_retorn"].Value.ToString());
                            // The leading "0" lets an empty value parse as 0, while "5" becomes
                            // "05" and still parses as 5.
                            NewContasReceber.seq_banco      = int.Parse("0"+cboBancoRet.SelectedValue.ToString());
                            NewContasReceber.fk_id_tipo_pagto      = int.Parse("0"+cboFormaPagamento.SelectedValue.ToString());
                            NewContasReceber.seq_arquivo_rem = int.Parse(rowRetorno.Cells["seq_arquivo_rem"].Value.ToString());

                            bool pagarTodoTitulo = bool.Parse(rowRetorno.Cells["retorno_liquidar_titulo"].Value.ToString());

                            // Partial payment: paid is less than the balance and "settle whole
                            // bill" is not ticked. The partial save also sets the new due date.
                            if (!pagarTodoTitulo &&
                                double.Parse(rowRetorno.Cells["valor_pago_ret"].Value.ToString()) < double.Parse(rowRetorno.Cells["valor_receber_ret"].Value.ToString()))
                            {
                                NewContasReceber.valor_baixa = double.Parse(rowRetorno.Cells["valor_pago_ret"].Value.ToString());
                                NewContasReceber.data_pagamento = DateTime.Parse(rowRetorno.Cells["data_pagamento_ret"].Value.ToString());
                                NewContasReceber.data_venc = DateTime.Parse(rowRetorno.Cells["data_vencimento_novo_ret"].Value.ToString());
                                NewContasReceber.alterado_por = _Login;

                                // Both facade calls return null on success or an error text. A
                                // non-null text is thrown so that the catch marks this row.
                                string retorno = ContasReceberFacade.Instance.SalvarContasReceberParcial(NewContasReceber);
                                if (retorno != null) throw new Exception(retorno);
                            }
                            else
                            {
                                NewContasReceber.valor_baixa = double.Parse(rowRetorno.Cells["valor_pago_ret"].Value.ToString());
                                NewContasReceber.data_pagamento = DateTime.Parse(rowRetorno.Cells["data_pagamento_ret"].Value.ToString());
                                NewContasReceber.alterado_por = _Login;

                                string retorno = ContasReceberFacade.Instance.BaixarContasReceber(NewContasReceber);
                                if (retorno != null) throw new Exception(retorno);
                            }

                            rowRetorno.Cells["desc_status_retorno"].Value = "Sucesso!";
                        }
                        catch (Exception ex)
                        {
                            // One failing row shows its own message and marks its status. The loop
                            // then continues with the next row.
                            MessageBox.Show("Erro ao dar baixa no título..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            erroRetorno = true;
                            rowRetorno.Cells["desc_status_retorno"].Value = "Erro ao baixar título";
                        }
                    }
                }
            }

            Application.DoEvents();
            SuspendLayout();

            //Após gravar uns 3 títulos, trava a tela e não dá mais pra acompanhar o processo
            System.Threading.Thread.Sleep(750);//750
            ResumeLayout();

            // The grid, holding each row's result text, stays visible while this modal message is
            // open. Closing it reaches the reset below.
            if (erroRetorno)
                MessageBox.Show("Alguns títulos não foram baixados", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Títulos baixados com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);


            // Hides the settle controls and clears the grid. The next settle needs a new read.
            btnBaixarRet.Visible = false;
            lblFormaPagamento.Visible = false;
            cboFormaPagamento.Visible = false;
            dtgRetorno.Rows.Clear();
            dtgRetorno.Visible = false;

            // Resets only the bank and the path. The company choice is kept.
            cboBancoRet.SelectedIndex = 0;
            txtCaminhoRet.Text = string.Empty;
        }

        private void btnPesqTipoDocLancto_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker opens only when OrigemTipoDoctoNF returns false.
                if (!OrigemTipoDoctoNF())
                {
                    // The picker lists Receita document types.
                    frmConsultaTipoDocumento frmConsultaTipoDocumento = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Receita, false);
                    frmConsultaTipoDocumento.ShowDialog();

                    // A cancelled picker returns a null code, which keeps the previous choice.
                    if (frmConsultaTipoDocumento._cod_tipo_doc != null)
                    {
                        _CodTipoDocLancto = frmConsultaTipoDocumento._cod_tipo_doc;
                        txtDscTipoDocLancto.Text = frmConsultaTipoDocumento._dsc_tipo_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIncluirDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                if (!OrigemTipoDoctoNF())
                {
                    // The current company code is passed by converting its string form to int.
                    frmTipoDocumento frmTipoDocumento = new frmTipoDocumento(int.Parse(_CodEmp.ToString()), _Login);
                    frmTipoDocumento.ShowDialog();

                    // A newly made type is used only if it is a Receita type. Any other new type
                    // is ignored.
                    if (frmTipoDocumento._ret_cod_tipo_doc != null &&
                        frmTipoDocumento._ret_receita_despesa == ((int)TipoDocumento.ReceitaDespesa.Receita).ToString())
                    {
                        _CodTipoDocLancto = frmTipoDocumento._ret_cod_tipo_doc;
                        txtDscTipoDocLancto.Text = frmTipoDocumento._ret_dsc_tipo_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir Tipo de Documento...." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same picker as for the entry form, but it fills the filter fields instead.
        /// </summary>
        private void btnPesqTipoDocLanctoFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmConsultaTipoDocumento = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Receita, false);
                frmConsultaTipoDocumento.ShowDialog();

                // A cancelled picker returns a null code, which keeps the previous filter.
                if (frmConsultaTipoDocumento._cod_tipo_doc != null)
                {
                    _CodTipoDocLanctoFiltro = frmConsultaTipoDocumento._cod_tipo_doc;
                    txtDscTipoDocLanctoFiltro.Text = frmConsultaTipoDocumento._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLimparLanctoConsulta_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedValue can throw, for example before the combo is bound. The
                // catch ignores that so the rest of the reset still runs.
                cmbEmpConsulta.SelectedValue = _CodEmp;
            }
            catch { }
            
            txtTitConsulta.Text = string.Empty;
            txtNotaFiscalConsulta.Text = string.Empty;
            txtPedidoConsulta.Text = string.Empty;
            // Client and document type filters are held in fields as well as text boxes, so both
            // are cleared.
            _CodClieLanctoFiltro = null;
            txtCnpjFornConsulta.Text = string.Empty;
            txtNomeFornConsulta.Text = string.Empty;
            txtDtVctoFiltroDe.Text = string.Empty;
            txtDtVctoFiltroAte.Text = string.Empty;
            _CodTipoDocLanctoFiltro = null;
            txtDscTipoDocLanctoFiltro.Text = string.Empty;
            try
            {
                // Index 0 is the "all banks" placeholder. An empty combo makes this throw, and the
                // error is ignored.
                cmbBcoConsulta.SelectedIndex = 0;
            }
            catch 
            {

            }
            txtValorReceberIni.Text = string.Empty;
            txtValorReceberFim.Text = string.Empty;
        }
       
        private void btnPesqTipoDocBaixaFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmConsultaTipoDocumento = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Receita, false);
                frmConsultaTipoDocumento.ShowDialog();

                if (frmConsultaTipoDocumento._cod_tipo_doc != null)
                {
                    // Fills the settled-bill filter. A null code keeps the previous filter.
                    _CodTipoDocBaixaFiltro = frmConsultaTipoDocumento._cod_tipo_doc;
                    txtDscTipoDocBaixaFiltro.Text = frmConsultaTipoDocumento._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLimparBaixaConsulta_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from setting the company are ignored, as in the entry filter reset.
                EmpresaFiltroBaixaComboBox.SelectedValue = _CodEmp;
            }
            catch { }
            
            TituloFiltroBaixaTextBox.Text = string.Empty;
            NotaFiscalFiltroBaixaTextBox.Text = string.Empty;
            PedidoFiltroBaixaTextBox.Text = string.Empty;
            _CodClieBaixaFiltro = null;
            CNPJFiltroBaixaTextBox.Text = string.Empty;
            ClienteFiltroBaixaTextBox.Text = string.Empty;
            PgtoDeFiltroBaixaTextBox.Text = string.Empty;
            PgtoAteFiltroBaixaTextBox.Text = string.Empty;
            VenctoDeFiltroBaixaTextBox.Text = string.Empty;
            VenctoAteFiltroBaixaTextBox.Text = string.Empty;
            _CodTipoDocBaixaFiltro = null;
            txtDscTipoDocBaixaFiltro.Text = string.Empty;
            // These two resets are not wrapped in a try, so an exception from either one leaves
            // the caller to deal with it.
            BancoFiltroBaixaComboBox.SelectedIndex = 0;
            StatusFiltroBaixaComboBox.SelectedIndex = 0;
            
            txtValorReceberIniBx.Text = string.Empty;
            txtValorReceberFimBx.Text = string.Empty;
        }

        /// <summary>
        /// Loads the chosen bank's default interest, fine, discount and protest settings into the
        /// entry form.
        /// </summary>
        private void cmbBcoLancto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the placeholder and the null value that appears while the combo is being
            // bound.
            if (cmbBcoLancto.SelectedIndex == 0 || cmbBcoLancto.SelectedValue == null)
            {
                return;
            }
            try
            {
                DrasaZa.business.Banco _Banco = new DrasaZa.business.Banco();
                _Banco.seq_banco = int.Parse(cmbBcoLancto.SelectedValue.ToString());
                List<DrasaZa.business.Banco> lstBanco = BancoFacade.Instance.ListBanco(_Banco);

                if (lstBanco.Count <= 0)
                    return;

                // Each type code picks the value radio for "V" and the percentage radio for "P",
                // in any case. Any other code unchecks both.
                rdbJurosValor.Checked = (lstBanco[0].t_juros.ToUpper() == "V");
                rdbJurosPercentual.Checked = (lstBanco[0].t_juros.ToUpper() == "P");
                rdbMultaValor.Checked = (lstBanco[0].t_multa.ToUpper() == "V");
                rdbMultaPercentual.Checked = (lstBanco[0].t_multa.ToUpper() == "P");
                rdbDescontoValor.Checked = (lstBanco[0].t_desconto.ToUpper() == "V");
                rdbDescontoPercentual.Checked = (lstBanco[0].t_desconto.ToUpper() == "P");

                txtValorJuros.Text = lstBanco[0].juros.ToString();
                txtValorMulta.Text = lstBanco[0].multa.ToString();
                txtValorDesconto.Text = lstBanco[0].desconto.ToString();

                // A null day count leaves the box with whatever it held before, such as the value
                // from a bank chosen earlier.
                if (lstBanco[0].dias_desconto != null)
                    txtDiasDesconto.Text = lstBanco[0].dias_desconto.ToString();

                if (lstBanco[0].dias_protesto != null)
                    txtDiasProtesto.Text = lstBanco[0].dias_protesto.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Dados Boleto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the wallet picker for the chosen remittance bank, then fills the modality combo
        /// for that bank and wallet.
        /// </summary>
        private void btnCarteiraVariacaoConvenioRem_Click(object sender, EventArgs e)
        {
            try
            {
                // A value of <= 0 covers both the placeholder and no selection (-1).
                if (cboBancoRem.SelectedIndex <= 0)
                {
                    MessageBox.Show("Informe o banco");
                    return;
                }

                int seqBanco = int.Parse(cboBancoRem.SelectedValue.ToString());

                frmConsultaBancoCarteira consNewBanCart = new frmConsultaBancoCarteira(seqBanco, _CodClieLancto, 0);
                    
                consNewBanCart.ShowDialog();

                // An empty or null wallet means nothing was picked, and the earlier choice is
                // kept.
                if (consNewBanCart._bancoCarteira.carteira != string.Empty && consNewBanCart._bancoCarteira.carteira != null)
                {
                    _BancoCarteiraRem = consNewBanCart._bancoCarteira;

                    // Shows the pick as wallet/variation/agreement, for example "A/B/C".
                    txtCarteiraVariacaoConvenioRem.Text = _BancoCarteiraRem.carteira +"/"+ _BancoCarteiraRem.variacao +"/"+ _BancoCarteiraRem.convenio;

                    List<DrasaZa.business.Banco> lstBanco = BancoFacade.Instance.ListBanco(new DrasaZa.business.Banco { seq_banco = seqBanco });

                    // The modality list depends on both the bank code and the wallet, so the bank
                    // row is fetched again here to get its code.
                    Utilitario.Instance.CarregaComboBoxModalidade(cboModalidadeRem, lstBanco[0].cod_banco, consNewBanCart._bancoCarteira.carteira);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir consulta de carteira..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Changing the bank drops the chosen wallet and empties the modality combo, so a wallet
        /// from the old bank cannot be used with the new one.
        /// </summary>
        private void cboBancoRem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _BancoCarteiraRem = new BancoCarteira();
                txtCarteiraVariacaoConvenioRem.Text = String.Empty;
                Utilitario.Instance.CarregaComboBoxModalidade(cboModalidadeRem, null, null);
            }
            catch
            { }
        }
    }
}
