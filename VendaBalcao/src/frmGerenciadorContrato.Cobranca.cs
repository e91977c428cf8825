/*
 * Keeps the receivable instalments of this contract manager form. ProcessarParcelas gathers one
 * instalment per call into parallel pipe-separated strings on one ContasReceber object.
 * CarregarContasReceber loads a contract's instalments by a document number built from the
 * contract code. The two grid handlers colour rows by instalment status. The slip button picks one
 * open instalment per selected contract and type, then issues the slips, and only then stores the
 * due dates as each contract's last-issued date. The NFSe button saves a note per contract and
 * stores the current time as its last-note date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmGerenciadorContrato : Form
    {
        /// <summary>
        /// Appends one instalment's values to every relacao_* string of contasReceber and returns
        /// the same object. Calling it repeatedly on one object builds parallel lists, where the
        /// k-th "|"-separated entry of each field belongs to the k-th call. A missing value becomes
        /// the "--##--" placeholder, so positions stay aligned even when a value is absent.
        /// Separators are added only when a field is already non-null, so the first call writes no
        /// leading "|".
        /// </summary>
        public DrasaZa.business.ContasReceber ProcessarParcelas(DrasaZa.business.ContasReceber contasReceber, 
            int? codigoDuplicata, DateTime? dataVencimento, double valor, string status, DateTime? dataPagamento, DateTime? dataCancelamento, string canceladoPor, double? valorBaixa, String carteira, String convenio, String variacao,
            int? modalidade, int seqArquivoRemessa, DateTime? dataBoleto, String emailBoleto, DateTime? dataRemessa, long? numeroControleBanco, String nossoNumero, DateTime? dataBordero, String numeroDocumento, int? formaPagamento, String numeroCheque)
        {
            try
            {
                /*Novas colunas para o processamento das parcelas*/

                if (contasReceber.relacao_cod_dupl != null) contasReceber.relacao_cod_dupl += "|";
                // codigoDuplicata must have a value: .Value throws InvalidOperationException on
                // null, and the catch below rethrows it to the caller.
                contasReceber.relacao_cod_dupl += String.Format("{0}", codigoDuplicata.Value.ToString().Replace("|", ""));

                if (contasReceber.relacao_data_vencimento != null) contasReceber.relacao_data_vencimento += "|";
                // dataVencimento is also read through .Value, so it is required as well. It is
                // stored as a bare day, yyyyMMdd, with no time part.
                contasReceber.relacao_data_vencimento += String.Format("{0:yyyyMMdd}", dataVencimento.Value);

                if (contasReceber.relacao_valor_receber != null) contasReceber.relacao_valor_receber += "|";
                // The amount is written with a dot as decimal mark whatever the culture: under a
                // comma culture 150.5 prints as "150,5" and is stored as "150.5", so a second call
                // turns the field into "150.5|200".
                contasReceber.relacao_valor_receber += String.Format("{0}", valor.ToString().Replace(",", "."));

                if (contasReceber.relacao_status != null) contasReceber.relacao_status += "|";
                // status is required too, since ToString on a null string throws.
                contasReceber.relacao_status += String.Format("{0}", status.ToString());

                if (contasReceber.relacao_data_pagamento != null) contasReceber.relacao_data_pagamento += "|";
                // The payment date keeps only the day (yyyyMMdd), unlike the cancellation, slip,
                // remittance and bordero dates below, which carry the time as well.
                if (!dataPagamento.HasValue) contasReceber.relacao_data_pagamento += "--##--";
                else if (dataPagamento.ToString() == "") contasReceber.relacao_data_pagamento += "--##--";
                else contasReceber.relacao_data_pagamento += String.Format("{0:yyyyMMdd}", dataPagamento);

                if (contasReceber.relacao_dt_cancelamento != null) contasReceber.relacao_dt_cancelamento += "|";
                if (!dataCancelamento.HasValue) contasReceber.relacao_dt_cancelamento += "--##--";
                else if (dataCancelamento.ToString() == "") contasReceber.relacao_dt_cancelamento += "--##--";
                else contasReceber.relacao_dt_cancelamento += String.Format("{0:yyyyMMdd HH:mm:ss}", dataCancelamento);

                if (contasReceber.relacao_cancelado_por != null) contasReceber.relacao_cancelado_por += "|";
                // Text fields use string.IsNullOrEmpty, so both null and "" become the
                // placeholder.
                if (string.IsNullOrEmpty(canceladoPor)) contasReceber.relacao_cancelado_por += "--##--";
                else contasReceber.relacao_cancelado_por += canceladoPor.Replace("|", "");

                if (contasReceber.relacao_valor_baixa != null) contasReceber.relacao_valor_baixa += "|";
                if (!valorBaixa.HasValue) contasReceber.relacao_valor_baixa += "--##--";
                else if (valorBaixa.ToString() == "") contasReceber.relacao_valor_baixa += "--##--";
                else contasReceber.relacao_valor_baixa += String.Format("{0}", valorBaixa.ToString().Replace(",", "."));

                if (contasReceber.relacao_fk_cod_dupl != null) contasReceber.relacao_fk_cod_dupl += "|";
                // This entry comes from the receiving object's own cod_dupl, not from a parameter,
                // so every call on one object appends the same value.
                if (!contasReceber.cod_dupl.HasValue) contasReceber.relacao_fk_cod_dupl += "--##--";
                else if (contasReceber.cod_dupl.ToString() == "") contasReceber.relacao_fk_cod_dupl += "--##--";
                else contasReceber.relacao_fk_cod_dupl += String.Format("{0}", contasReceber.cod_dupl.ToString());

                if (contasReceber.relacao_fk_cod_plano != null) contasReceber.relacao_fk_cod_plano += "|";
                // This field never gets a real value here: every call appends only the
                // placeholder.
                contasReceber.relacao_fk_cod_plano += "--##--";

                if (contasReceber.relacao_carteira != null) contasReceber.relacao_carteira += "|";
                if (string.IsNullOrEmpty(carteira)) contasReceber.relacao_carteira += "--##--";
                else contasReceber.relacao_carteira += carteira.Replace("|", "");

                if (contasReceber.relacao_convenio != null) contasReceber.relacao_convenio += "|";
                if (string.IsNullOrEmpty(convenio)) contasReceber.relacao_convenio += "--##--";
                else contasReceber.relacao_convenio += convenio.ToString().Replace("|", "");

                if (contasReceber.relacao_variacao != null) contasReceber.relacao_variacao += "|";
                if (string.IsNullOrEmpty(variacao)) contasReceber.relacao_variacao += "--##--";
                else contasReceber.relacao_variacao += variacao.Replace("|", "");

                if (contasReceber.relacao_modalidade != null) contasReceber.relacao_modalidade += "|";
                if (!modalidade.HasValue) contasReceber.relacao_modalidade += "--##--";
                else if (modalidade.ToString() == "") contasReceber.relacao_modalidade += "--##--";
                else contasReceber.relacao_modalidade += String.Format("{0}", modalidade.Value.ToString().Replace("|", ""));

                if (contasReceber.relacao_seq_arquivo_rem != null) contasReceber.relacao_seq_arquivo_rem += "|";
                // seqArquivoRemessa is a plain int whose text is never empty, so its number is
                // always appended, 0 included.
                if (seqArquivoRemessa.ToString() == "") contasReceber.relacao_seq_arquivo_rem += "--##--";
                else contasReceber.relacao_seq_arquivo_rem += String.Format("{0}", seqArquivoRemessa.ToString());

                if (contasReceber.relacao_data_boleto != null) contasReceber.relacao_data_boleto += "|";
                if (!dataBoleto.HasValue) contasReceber.relacao_data_boleto += "--##--";
                else if (dataBoleto.Value.ToString() == "") contasReceber.relacao_data_boleto += "--##--";
                else contasReceber.relacao_data_boleto += String.Format("{0:yyyyMMdd HH:mm:ss}", dataBoleto);

                if (contasReceber.relacao_emails_boleto != null) contasReceber.relacao_emails_boleto += "|";
                if (string.IsNullOrEmpty(emailBoleto)) contasReceber.relacao_emails_boleto += "--##--";
                else contasReceber.relacao_emails_boleto += emailBoleto.Replace("|", "");

                if (contasReceber.relacao_data_remessa != null) contasReceber.relacao_data_remessa += "|";
                if (!dataRemessa.HasValue) contasReceber.relacao_data_remessa += "--##--";
                else if (dataRemessa.Value.ToString() == "") contasReceber.relacao_data_remessa += "--##--";
                else contasReceber.relacao_data_remessa += String.Format("{0:yyyyMMdd HH:mm:ss}", dataRemessa);

                if (contasReceber.relacao_numr_controle_banco != null) contasReceber.relacao_numr_controle_banco += "|";
                if (numeroCheque == null) contasReceber.relacao_numr_controle_banco += "--##--";
                else if (numeroCheque.ToString() == "") contasReceber.relacao_numr_controle_banco += "--##--";
                else contasReceber.relacao_numr_controle_banco += (!numeroControleBanco.HasValue ? "" : numeroControleBanco.ToString().Replace("|", ""));

                if (contasReceber.relacao_nosso_numero != null) contasReceber.relacao_nosso_numero += "|";
                if (string.IsNullOrEmpty(nossoNumero)) contasReceber.relacao_nosso_numero += "--##--";
                else contasReceber.relacao_nosso_numero += nossoNumero.Replace("|", "");

                if (contasReceber.relacao_data_bordero != null) contasReceber.relacao_data_bordero += "|";
                if (!dataBordero.HasValue) contasReceber.relacao_data_bordero += "--##--";
                else if (dataBordero.ToString() == "") contasReceber.relacao_data_bordero += "--##--";
                else contasReceber.relacao_data_bordero += String.Format("{0:yyyyMMdd HH:mm:ss}", dataBordero);

                if (contasReceber.relacao_numero_documento != null) contasReceber.relacao_numero_documento += "|";
                if (string.IsNullOrEmpty(numeroDocumento)) contasReceber.relacao_numero_documento += "--##--";
                else contasReceber.relacao_numero_documento += numeroDocumento.Replace("|", "");

                if (contasReceber.relacao_forma_pagto != null) contasReceber.relacao_forma_pagto += "|";
                // The payment form and, below, the cheque number use "0" as their empty marker,
                // not "--##--".
                if (!formaPagamento.HasValue) contasReceber.relacao_forma_pagto += "0";
                else if (formaPagamento.ToString() == "") contasReceber.relacao_forma_pagto += "0";
                else contasReceber.relacao_forma_pagto += String.Format("{0}", formaPagamento.ToString().Replace("|", ""));

                if (contasReceber.relacao_numero_cheque != null) contasReceber.relacao_numero_cheque += "|";
                if (string.IsNullOrEmpty(numeroCheque)) contasReceber.relacao_numero_cheque += "0";
                else contasReceber.relacao_numero_cheque += numeroCheque.Replace("|", "");

                /*Fim de Novas colunas para o processamento das parcelas*/

                return contasReceber;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter of company, client and a document number made of the contract code,
        /// "/CTR" and the type letter. With code 123 and type "S" the number is "123/CTRS".
        /// </summary>
        List<ContasReceber> CarregarContasReceber(int clienteId, string codigoContrato, string produto_ou_servico = "S")
        {
            ContasReceber filtro = new ContasReceber();
            filtro.fk_cod_emp = _empresaCodigo;
            filtro.fk_cod_clie = clienteId;
            filtro.numr_dupl = string.Concat(codigoContrato, "/CTR", produto_ou_servico);

            List<ContasReceber> duplicatas = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(filtro);

            // When a service search finds nothing, it retries with "123/CTR", without the type
            // letter. A "P" search gets no such retry and may return an empty list.
            if (duplicatas.Count == 0 && produto_ou_servico.Equals("S"))
            {
                filtro.numr_dupl = string.Concat(codigoContrato, "/CTR");
                duplicatas = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(filtro);
            }

            return duplicatas;
        }

        /// <summary>
        /// Runs after each bind of the payment history grid, colouring every row by status and due
        /// date. It also swaps the observation icon for its dimmed version when the row has no
        /// observation text.
        /// </summary>
        private void dtgHistoricoPagamento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.dtgHistoricoPagamento.Rows)
            {
                FormatarGridStatus(row, "historico_status", "historico_data_vencimento");

                // The observation text cell must hold a non-null value, since ToString on null
                // throws here and nothing in this handler catches it.
                if (String.IsNullOrEmpty(row.Cells["historico_observacao_texto"].Value.ToString()))
                    row.Cells["historico_observacao"].Value = ResourceImages.Ico_Visualizar_des;
                else
                    row.Cells["historico_observacao"].Value = ResourceImages.Ico_Visualizar;
            }
        }

        /// <summary>
        /// Sets a row's back colour from its status cell, compared as text with each status's
        /// GetHashCode. For an int-based enum this is the number of the member. A status matching
        /// none of the four branches leaves the row's colour as it was.
        /// </summary>
        private void FormatarGridStatus(DataGridViewRow row, string nomeColunaStatus, string nomeColunaDataVencimento)
        {
            try
            {
                if (row.Cells[nomeColunaStatus].Value.ToString() == ContasReceber.StatusDuplicata.Cancelado.GetHashCode().ToString()
                            || row.Cells[nomeColunaStatus].Value.ToString() == ContasReceber.StatusDuplicata.Acordada.GetHashCode().ToString())
                {
                    //cinza
                    row.DefaultCellStyle.BackColor = Color.Gray;
                }
                else if (row.Cells[nomeColunaStatus].Value.ToString() == ContasReceber.StatusDuplicata.Baixado_Parcialmente.GetHashCode().ToString())
                {
                    row.DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else if (row.Cells[nomeColunaStatus].Value.ToString() == ContasReceber.StatusDuplicata.Postergada.GetHashCode().ToString())
                {
                    row.DefaultCellStyle.BackColor = Color.Gold;
                }
                else if (row.Cells[nomeColunaStatus].Value.ToString() == ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                {
                    // A due date that cannot be parsed is swallowed here, so that row keeps its
                    // previous colour and no message is shown.
                    try
                    {
                        //vermelho (atrasada)
                        if (DateTime.Parse(row.Cells[nomeColunaDataVencimento].Value.ToString()) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
                        {
                            row.DefaultCellStyle.BackColor = Color.Salmon;
                        }
                        else
                        {
                            //branco
                            row.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing column or a null status cell, is shown with
                // the caption "status" rather than thrown.
                MessageBox.Show(ex.Message, "status");
            }
        }

        /// <summary>
        /// Collects one open instalment per selected contract for each type, service and then
        /// product, and issues each slip with its own bank and portfolio. It then stores each
        /// contract's next last-issued date.
        /// </summary>
        private void btnGerarBoleto_Click(object sender, EventArgs e)
        {
            // ids, contasReceber and carteiras grow together, one entry per chosen instalment. ids
            // holds the contract id and the due date as text for the date update at the end.
            List<Dictionary<string, string>> ids = new List<Dictionary<string, string>>();
            List<ContasReceber> contasReceber = new List<ContasReceber>();
            List<BancoCarteira> bancoCarteiraList = new List<BancoCarteira>();
            List<BancoCarteira> carteiras = new List<BancoCarteira>();
            try
            {
                // Stays true only when no row is ticked. It is checked after the loop, so an empty
                // selection issues nothing.
                bool flagNenhum = true;
                foreach (DataGridViewRow row in this.dtgFiltro.Rows)
                {
                    if(row.Cells["selecionar"].Value != null && (bool)row.Cells["selecionar"].Value)
                    {
                        flagNenhum = false;
                        // Every check that returns inside this loop exits before any slip is
                        // issued, because BoletoRemessa runs only after the loop. So one bad
                        // contract cancels the slips of all selected contracts.
                        if (!IsExisteServico(int.Parse(row.Cells["id"].Value.ToString())) && !IsExisteProduto(int.Parse(row.Cells["id"].Value.ToString())))
                        {
                            MessageBox.Show(String.Format("O Contrato {0} não possui serviço ou produto associado.\nNão será gerado boleto para este contrato e o processo será abortado.", row.Cells["codigo"].Value.ToString()), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        string tipoPesquisa = "";
                        // The first pass searches type "S" and the second type "P". A pass with no
                        // open instalment is skipped; any other failure aborts the whole run.
                        for (int i = 1; i <= 2; i++)
                        {
                            try
                            {
                                if (i == 1)
                                    tipoPesquisa = "S";
                                else
                                    tipoPesquisa = "P";

                                List<ContasReceber> lista = CarregarContasReceber(int.Parse(row.Cells["fk_cod_clie"].Value.ToString()), row.Cells["codigo"].Value.ToString(), tipoPesquisa);

                                ContasReceber cr;

                                // With no last-issued date, the earliest open instalment of this
                                // type is taken.
                                if (row.Cells["data_geracao_ultimo_boleto"].Value == null || string.IsNullOrEmpty(row.Cells["data_geracao_ultimo_boleto"].Value.ToString()))
                                {
                                    // No open instalment leaves cr null, and the pass is skipped below.
                                    cr = lista.Where(x => x.status == ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString()).OrderBy(x => x.data_vencimento).FirstOrDefault();
                                }
                                else
                                {
                                    //como já é o plano de pagamento, verificar as parcelas que são posteriores a data
                                    DateTime? dataUltimo = DateTime.Parse(row.Cells["data_geracao_ultimo_boleto"].Value.ToString()).Date;
                                    // Only instalments due strictly after the stored day count.
                                    // With a last-issued day 10 and open instalments due on days
                                    // 10 and 40, the one due on day 10 is passed over and the one
                                    // due on day 40 is chosen.
                                    cr = lista.Where(x => x.status == ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString()).Where(x => x.data_vencimento > dataUltimo).OrderBy(x => x.data_vencimento).FirstOrDefault();
                                }

                                if (cr == null)
                                    continue;

                                // The chosen instalment must name a bank with a non-zero number
                                // and a portfolio, or the whole run stops.
                                if (!cr.seq_banco.HasValue || cr.seq_banco == 0 || string.IsNullOrEmpty(cr.carteira))
                                {
                                    MessageBox.Show("Banco não informado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // The bank is looked up by company and bank number. Only its first
                                // match is used below, for the instalment's additional
                                // information.
                                List<Banco> banco = DrasaZa.controller.BancoFacade.Instance.ListBanco(new Banco { fk_cod_emp = _empresaCodigo, seq_banco = cr.seq_banco });
                                if (banco.Count == 0)
                                {
                                    MessageBox.Show("Banco não encontrado.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // The list is replaced on every pass. Its first entry is kept in
                                // carteiras, in step with the instalment added below.
                                bancoCarteiraList = DrasaZa.controller.BancoCarteiraFacade.Instance.ListBancoCarteira(new BancoCarteira { fk_seq_banco = cr.seq_banco, carteira = cr.carteira });
                                if (bancoCarteiraList.Count == 0)
                                {
                                    MessageBox.Show("Carteira não encontrada.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }


                                // From the matching active payment types, only the first is used.
                                // Its code and description are copied onto the instalment below.
                                List<TipoPagamento> tipoPagamento = DrasaZa.controller.TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento { ativo = "S", codigo_sefaz = "15" });
                                if (tipoPagamento.Count == 0)
                                {
                                    MessageBox.Show("Forma de Pagamento 'Boleto' não encontrada.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // These assignments change the in-memory instalment objects that
                                // are later passed to BoletoRemessa.
                                cr.inf_complementar = banco[0].informacao_adicional;
                                cr.fk_id_tipo_pagto = tipoPagamento[0].cod_tipo_pagto;
                                cr.tipo_pagto = tipoPagamento[0].descr;

                                // The instalment, its portfolio and its contract id are added
                                // together, so the three lists grow in step.
                                contasReceber.Add(cr);
                                carteiras.Add(bancoCarteiraList[0]);

                                // The due date is stored as text and parsed back with
                                // DateTime.Parse before the date update, in the same process and
                                // culture.
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("id", row.Cells["id"].Value.ToString());
                                dic.Add("data", cr.data_vencimento.ToString());
                                ids.Add(dic);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao preparar o boleto..." + ex.Message);
                                return;
                            }
                        }  
                    }
                }

                // When contracts were ticked but no open instalment qualified, this check is
                // passed, nothing is issued, no dates change and no message is shown.
                if (flagNenhum)
                {
                    MessageBox.Show("Nenhum contrato selecionado!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Each instalment goes into its own call, with its own bank and the portfolio
                // found for it.
                for (int i = 0; i < contasReceber.Count; i++)
                    Utilitario.Instance.BoletoRemessa(BoletoOuRemessa.Boleto, _empresaCodigo, (int)contasReceber[i].seq_banco, new List<ContasReceber> { contasReceber[i] }, carteiras[i], _login, null, false, 0);

                // Dates are recorded only after BoletoRemessa returns. A contract that gets both
                // an "S" and a "P" instalment is updated in due-date order, so it keeps the later
                // due date: the next run's cutoff passes over both slips issued now.
                foreach (Dictionary<string, string> d in ids.OrderBy(x => DateTime.Parse(x["data"])))
                {
                    DrasaZa.controller.GerenciadorContratoFacade.Instance.AtualziarDataGeracaoUltimoBoleto(int.Parse(d["id"]), _empresaCodigo, DateTime.Parse(d["data"]));
                }

                // CarregarContratos is called only after every slip was issued and every date
                // stored.
                CarregarContratos();
            }
            catch (Exception ex)
            {
                // If BoletoRemessa throws partway through, the slips already issued remain, and no
                // last-issued date is stored for any contract, because the date loop has not yet
                // run.
                MessageBox.Show("Erro ao gerar o boleto..." + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Saves a service note for each ticked contract and stamps it with the current time as its
        /// last-note date. This happens row by row inside the loop, unlike the slip button.
        /// </summary>
        private void btnGerarNFSe_Click(object sender, EventArgs e)
        {
            try
            {
                bool flagNenhum = true;
                foreach (DataGridViewRow row in this.dtgFiltro.Rows)
                {
                    if (row.Cells["selecionar"].Value != null && (bool)row.Cells["selecionar"].Value)
                    {
                        flagNenhum = false;

                        // Because notes are saved as the loop goes, stopping here on a contract
                        // without a service leaves the notes of the contracts above it saved and
                        // dated.
                        if (!IsExisteServico(int.Parse(row.Cells["id"].Value.ToString())))
                        {
                            MessageBox.Show(String.Format("O Contrato {0} não possui serviço associado.\nNão será gerado nota para este contrato e o processo será abortado.", row.Cells["codigo"].Value.ToString()), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The note is saved before the date is stored. If SalvarNotaFiscal throws,
                        // that contract's date is not updated and the remaining rows are skipped.
                        SalvarNotaFiscal(int.Parse(row.Cells["id"].Value.ToString()));
                        DrasaZa.controller.GerenciadorContratoFacade.Instance.AtualziarDataGeracaoUltimaNota(int.Parse(row.Cells["id"].Value.ToString()), _empresaCodigo, DateTime.Now);
                    }
                }

                if (flagNenhum)
                {
                    MessageBox.Show("Nenhum contrato selecionado!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The success message is shown only when at least one contract was ticked and
                // every ticked contract was handled without an exception.
                MessageBox.Show("Nota de serviço cadastrada com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CarregarContratos();
            }
            catch (Exception ex)
            {
                // An exception from any row lands here after the earlier rows were already
                // handled. The message is shown and the contracts are not reloaded.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
