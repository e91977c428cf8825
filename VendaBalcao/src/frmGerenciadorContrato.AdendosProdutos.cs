/*
 * Turns a contract's data into saved records and manages the contract screen. SalvarNotaFiscal
 * groups a contract's service items by municipal tax code and saves one service invoice per group.
 * The addendum methods store files attached to a contract and open them again. The product region
 * keeps an in-memory product list, which PrepararProdutos writes into pipe-separated fields of a
 * GerenciadorContrato. Form fields carry state from one handler to the next: a product search
 * fills _seq_cod_produto and _saldo_estoque, which btnProdutoAdicionar_Click then reads, and
 * openFileDialog.FileName holds the chosen attachment until SalvarAdendo uses it and
 * LimparCamposAdendo clears it. After each change to a bound list, the grid is refreshed by
 * setting DataSource to null and then assigning it again.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmGerenciadorContrato : Form
    {
        #region ********** GERAR NOTA DOS CONTRATOS RECUPERADOS *************
        /// <summary>
        /// Loads the contract with its items (carregar_itens = "S"), so each row of the returned
        /// table is one service item carrying both item columns and contract header columns.
        /// Nothing happens when the contract has no rows.
        /// </summary>
        private void SalvarNotaFiscal(int contratoId)
        {
            DataTable contrato = GerenciadorContratoFacade.Instance.ListaContratos(new GerenciadorContrato
            {
                fk_cod_emp = _empresaCodigo,
                id = contratoId,
                carregar_itens = "S"
            }).Tables[0];

            if (contrato.Rows.Count == 0)
                return;

            // Groups items by cod_tribut_municip. Items with codes A, A and B give two entries, A
            // with two rows and B with one, and each entry becomes its own invoice.
            Dictionary<string, List<DataRow>> notas_servicos = new Dictionary<string, List<DataRow>>();

            foreach (DataRow itemServico in contrato.Rows)
            {
                string codigoMunicipal = itemServico["cod_tribut_municip"].ToString();
                // A new key is first stored with a null list, which the next lines replace with a
                // fresh list before adding the row, so every stored list holds at least one row
                // once the loop ends.
                if (!notas_servicos.ContainsKey(codigoMunicipal))
                    notas_servicos.Add(codigoMunicipal, null);

                List<DataRow> itemServicoValor = notas_servicos[codigoMunicipal];
                if (itemServicoValor == null)
                    itemServicoValor = new List<DataRow>();

                itemServicoValor.Add(itemServico);

                notas_servicos[codigoMunicipal] = itemServicoValor;
            }

            // An exception in any group shows one message and skips the groups not yet saved;
            // groups saved before it stay saved.
            try
            {
                foreach (KeyValuePair<string, List<DataRow>> notas in notas_servicos)
                {
                    // Header values such as company, client and cost centres are taken from the
                    // first row for every group, so all invoices of one contract share them.
                    DataRow contratoDados = contrato.Rows[0];
                    string codigoMunicipal = contratoDados["codigo"].ToString();

                    NotaServicos notaServicos = new NotaServicos();
                    notaServicos.id = null;
                    notaServicos.fk_cod_emp = int.Parse(contratoDados["fk_cod_emp"].ToString());
                    notaServicos.fk_cod_clie = int.Parse(contratoDados["fk_cod_clie"].ToString());
                    notaServicos.dt_criacao = DateTime.Now;
                    notaServicos.criado_por = _login;
                    notaServicos.alterado_por = _login;
                    // GetHashCode on this enum value gives its underlying number, so the status is
                    // stored as that number in text form.
                    notaServicos.status = StatusOS.Finalizado.GetHashCode().ToString();
                    notaServicos.fk_cod_pgto = 40;
                    // An empty cost-centre column is sent as null rather than as an empty string;
                    // the sub cost centre on the next line is handled the same way.
                    notaServicos.fk_cod_cc = string.IsNullOrEmpty(contratoDados["fk_cod_cc"].ToString()) ? null : contratoDados["fk_cod_cc"].ToString();
                    notaServicos.fk_sub_cod_cc = string.IsNullOrEmpty(contratoDados["fk_sub_cod_cc"].ToString()) ? null : contratoDados["fk_sub_cod_cc"].ToString();
                    notaServicos.observacao = null;
                    notaServicos.vlr_total = 000.00;
                    notaServicos.vlr_produtos = 000.00;
                    notaServicos.reter_impostos = "N";

                    double valorServico = 0.00;
                    // Each item appends one entry to every relacao_* field, so after the loop all
                    // these fields hold the same number of pipe-separated entries, in item order.
                    // The first entry has no leading pipe because the field is still null or empty
                    // at that point.
                    foreach (DataRow item in notas.Value)
                    {
                        // valorServico holds only the current item's value and is the base for
                        // every tax amount computed for that item.
                        valorServico = Double.Parse(item["valor_servico"].ToString());
                        if (string.IsNullOrEmpty(notaServicos.dsc_servicos))
                            notaServicos.dsc_servicos = item["descricao"].ToString();
                        else
                            notaServicos.dsc_servicos += " *** " + item["descricao"].ToString();
                        // With two items whose fk_servico values are 12 and 15, relacao_servico
                        // becomes "12|15", relacao_qtde becomes "1|1" and each date list becomes
                        // "0|0".
                        notaServicos.relacao_servico += (string.IsNullOrEmpty(notaServicos.relacao_servico) ? item["fk_servico"].ToString() : "|" + item["fk_servico"].ToString());
                        notaServicos.relacao_qtde += (string.IsNullOrEmpty(notaServicos.relacao_qtde) ? "1" : "|1");
                        // ToString follows the current culture, so a value printed as "150,5"
                        // under a comma-decimal culture is stored as "150.5"; every numeric entry
                        // below gets the same comma-to-dot replacement.
                        notaServicos.relacao_unitario += (string.IsNullOrEmpty(notaServicos.relacao_unitario) ? valorServico.ToString().Replace(",", ".") : "|" + valorServico.ToString().Replace(",", "."));
                        notaServicos.relacao_dt_orcamento += (string.IsNullOrEmpty(notaServicos.relacao_dt_orcamento) ? "0" : "|0");
                        notaServicos.relacao_dt_garantia += (string.IsNullOrEmpty(notaServicos.relacao_dt_garantia) ? "0" : "|0");

                        // SIT_TRIBUT
                        notaServicos.relacao_sit_tribut_pis += (string.IsNullOrEmpty(notaServicos.relacao_sit_tribut_pis) ? item["sit_tribut_pis"].ToString() : "|" + item["sit_tribut_pis"].ToString());
                        notaServicos.relacao_sit_tribut_cofins += (string.IsNullOrEmpty(notaServicos.relacao_sit_tribut_cofins) ? item["sit_tribut_cofins"].ToString() : "|" + item["sit_tribut_cofins"].ToString());

                        // PIS - Recolhido
                        Double percPis = Double.Parse(item["perc_pis"].ToString()) > 0 ? (Double.Parse(item["perc_pis"].ToString()) / 100) * valorServico : 0;
                        // Each tax amount is the rate divided by 100 times the item value when the
                        // rate is positive, and 0 otherwise: perc_pis 1.65 on a value of 200 gives
                        // 3.3. The rate and the amount go into parallel lists, one entry per item.
                        // The same pattern repeats for COFINS, ISS and the retained PIS, COFINS,
                        // CSLL, IRPJ, ISS and INSS.
                        notaServicos.relacao_perc_pis += (string.IsNullOrEmpty(notaServicos.relacao_perc_pis) ? item["perc_pis"].ToString().Replace(",", ".") : "|" + item["perc_pis"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_pis += (string.IsNullOrEmpty(notaServicos.relacao_vlr_pis) ? percPis.ToString().Replace(",", ".") : "|" + percPis.ToString().Replace(",", "."));

                        // COFINS - Recolhido
                        Double percCofins = Double.Parse(item["perc_cofins"].ToString()) > 0 ? (Double.Parse(item["perc_cofins"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_cofins += (string.IsNullOrEmpty(notaServicos.relacao_perc_cofins) ? item["perc_cofins"].ToString().Replace(",", ".") : "|" + item["perc_cofins"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_cofins += (string.IsNullOrEmpty(notaServicos.relacao_vlr_cofins) ? percCofins.ToString().Replace(",", ".") : "|" + percCofins.ToString().Replace(",", "."));

                        // ISS - Recolhido
                        Double percIss = Double.Parse(item["perc_iss"].ToString()) > 0 ? (Double.Parse(item["perc_iss"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_iss += (string.IsNullOrEmpty(notaServicos.relacao_perc_iss) ? item["perc_iss"].ToString().Replace(",", ".") : "|" + item["perc_iss"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_iss += (string.IsNullOrEmpty(notaServicos.relacao_vlr_iss) ? percIss.ToString().Replace(",", ".") : "|" + percIss.ToString().Replace(",", "."));

                        // PIS - Retido
                        Double percPisRetido = Double.Parse(item["perc_pis_ret"].ToString()) > 0 ? (Double.Parse(item["perc_pis_ret"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_ret_pis += (string.IsNullOrEmpty(notaServicos.relacao_perc_ret_pis) ? item["perc_pis_ret"].ToString().Replace(",", ".") : "|" + item["perc_pis_ret"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_ret_pis += (string.IsNullOrEmpty(notaServicos.relacao_vlr_ret_pis) ? percPisRetido.ToString().Replace(",", ".") : "|" + percPisRetido.ToString().Replace(",", "."));

                        // COFINS - Retido
                        Double percCofinsRetido = Double.Parse(item["perc_cofins_ret"].ToString()) > 0 ? (Double.Parse(item["perc_cofins_ret"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_ret_cofins += (string.IsNullOrEmpty(notaServicos.relacao_perc_ret_cofins) ? item["perc_cofins_ret"].ToString().Replace(",", ".") : "|" + item["perc_cofins_ret"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_ret_cofins += (string.IsNullOrEmpty(notaServicos.relacao_vlr_ret_cofins) ? percCofinsRetido.ToString().Replace(",", ".") : "|" + percCofinsRetido.ToString().Replace(",", "."));

                        // CSLL - Retido
                        Double percCsllRetido = Double.Parse(item["perc_csll_ret"].ToString()) > 0 ? (Double.Parse(item["perc_csll_ret"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_ret_csll += (string.IsNullOrEmpty(notaServicos.relacao_perc_ret_csll) ? item["perc_csll_ret"].ToString().Replace(",", ".") : "|" + item["perc_csll_ret"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_ret_csll += (string.IsNullOrEmpty(notaServicos.relacao_vlr_ret_csll) ? percCsllRetido.ToString().Replace(",", ".") : "|" + percCsllRetido.ToString().Replace(",", "."));

                        // IRPJ - Retido
                        Double percIrpjRetido = Double.Parse(item["perc_irpj_ret"].ToString()) > 0 ? (Double.Parse(item["perc_irpj_ret"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_ret_irpj += (string.IsNullOrEmpty(notaServicos.relacao_perc_ret_irpj) ? item["perc_irpj_ret"].ToString().Replace(",", ".") : "|" + item["perc_irpj_ret"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_ret_irpj += (string.IsNullOrEmpty(notaServicos.relacao_vlr_ret_irpj) ? percIrpjRetido.ToString().Replace(",", ".") : "|" + percIrpjRetido.ToString().Replace(",", "."));

                        // ISS - Retido
                        Double percIssRetido = Double.Parse(item["perc_iss_ret"].ToString()) > 0 ? (Double.Parse(item["perc_iss_ret"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_ret_iss += (string.IsNullOrEmpty(notaServicos.relacao_perc_ret_iss) ? item["perc_iss_ret"].ToString().Replace(",", ".") : "|" + item["perc_iss_ret"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_ret_iss += (string.IsNullOrEmpty(notaServicos.relacao_vlr_ret_iss) ? percIssRetido.ToString().Replace(",", ".") : "|" + percIssRetido.ToString().Replace(",", "."));


                        // INSS - Retido
                        Double percInssRetido = Double.Parse(item["perc_inss_ret"].ToString()) > 0 ? (Double.Parse(item["perc_inss_ret"].ToString()) / 100) * valorServico : 0;
                        notaServicos.relacao_perc_ret_inss += (string.IsNullOrEmpty(notaServicos.relacao_perc_ret_inss) ? item["perc_inss_ret"].ToString().Replace(",", ".") : "|" + item["perc_inss_ret"].ToString().Replace(",", "."));
                        notaServicos.relacao_vlr_ret_inss += (string.IsNullOrEmpty(notaServicos.relacao_vlr_ret_inss) ? percInssRetido.ToString().Replace(",", ".") : "|" + percInssRetido.ToString().Replace(",", "."));
                    }

                    // After the items, the installment, service-order and location fields each get
                    // a single "0" or an empty string, however many items the group had.
                    notaServicos.relacao_duplicatas = "0";
                    notaServicos.relacao_valores_dupl = "0";
                    notaServicos.relacao_venctos_dupl = "0";
                    notaServicos.relacao_id_ord_serv = "0";
                    notaServicos.relacao_item_ord_serv = "0";
                    notaServicos.cod_art = "";
                    notaServicos.cod_obra = "";
                    notaServicos.cod_municipio_local_prestacao = "";

                    // Each group is saved separately through NotaServicosFacade; the returned
                    // string is not read here.
                    string ret = NotaServicosFacade.Instance.SalvarNotaServicos(notaServicos);
                }
            }
            catch (Exception ex) { MessageBox.Show("Erro ao salvar! Detalhe: " + ex.Message); }
        }
        #endregion

        /// <summary>
        /// Builds an addendum from the form fields for the currently loaded contract. _contratoId
        /// must have a value, since .Value is read before the try block.
        /// </summary>
        public void SalvarAdendo()
        {
            GerenciadorContratoAdendo adendo = new GerenciadorContratoAdendo
            {
                fk_contrato = _contratoId.Value,
                numero = txtAdendoNumero.Text,
                observacao = txtAdendoObservacao.Text,
                flag_inclusao = "S"
            };

            // TryParse leaves DateTime.MinValue on failure, so an empty or unreadable date field
            // is saved as a null date instead of raising an error.
            DateTime dataAdendo;
            DateTime.TryParse(txtAdendoData.Text, out dataAdendo);
            adendo.data = (dataAdendo != DateTime.MinValue ? dataAdendo : (DateTime?)null);

            // The file is validated and attached only when one was picked. ValidarArquivo fills
            // anexo and anexo_nome on the adendo, and a failed validation cancels the save.
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
                if (!ValidarArquivo(adendo))
                    return;

            try
            {
                GerenciadorContratoFacade.Instance.SalvarAdendo(adendo);
                MessageBox.Show("Registro salvo com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing the fields also resets openFileDialog.FileName, so the next addendum
                // does not carry over this attachment. The history grid is then reloaded to show
                // the new row.
                LimparCamposAdendo();
                CarregarAdendos(_contratoId.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar... " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Returns true only after the file exists, passes IsBigFile and has been encoded into
        /// adendo.anexo with its bare file name in anexo_nome. Each failure shows its own message
        /// and returns false without touching the adendo.
        /// </summary>
        public bool ValidarArquivo(GerenciadorContratoAdendo adendo)
        {
            if (!File.Exists(openFileDialog.FileName))
            {
                MessageBox.Show("Arquivo não existe, por favor tente novamente com um arquivo válido", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                // The 5 MB figure appears only in the message; the actual size test is whatever
                // IsBigFile applies.
                if (Utilitario.Instance.IsBigFile(openFileDialog.FileName))
                {
                    MessageBox.Show("Arquivo com tamanho maior do que o permitido.\n\nTamanho máximo permitido: 5 MB", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Path.GetFileName keeps only the name and extension, and AbrirAnexo later passes
                // that name back to DecodeFile together with the encoded content.
                string arquivo64File = Utilitario.Instance.EncodeFile(openFileDialog.FileName);
                adendo.anexo_nome = Path.GetFileName(openFileDialog.FileName);
                adendo.anexo = arquivo64File;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao salvar o arquivo: " + e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        private void btnSalvarAdendo_Click(object sender, EventArgs e)
        {
            SalvarAdendo();
        }

        /// <summary>
        /// Only the displayed name is set here; the full path stays in openFileDialog.FileName for
        /// SalvarAdendo to read.
        /// </summary>
        private void btnAdendoBuscarArquivo_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                txtAdendoNomeArquivo.Text = Path.GetFileName(openFileDialog.FileName);
        }

        /// <summary>
        /// Lists the addenda of one contract. AutoGenerateColumns is off so that only the designer
        /// columns show, and DataSource is nulled first so the grid rebinds to the new table.
        /// </summary>
        private void CarregarAdendos(int idContrato)
        {
            GerenciadorContratoAdendo adendo = new GerenciadorContratoAdendo
            {
                fk_contrato = idContrato
            };

            dtgHistoricoAdendo.AutoGenerateColumns = false;
            dtgHistoricoAdendo.DataSource = null;
            dtgHistoricoAdendo.DataSource = GerenciadorContratoFacade.Instance.ListaAdendo(adendo).Tables[0];
        }

        private void LimparCamposAdendo()
        {
            openFileDialog.FileName = null;
            txtAdendoNumero.Text = string.Empty;
            txtAdendoData.Text = string.Empty;
            txtAdendoNomeArquivo.Text = string.Empty;
            txtAdendoObservacao.Text = string.Empty;
        }

        /// <summary>
        /// Clicks on the header row have RowIndex -1 and are ignored. Column index 2 is the
        /// attachment column; the row's adendo_anexo_nome and adendo_anexo_arquivo cells supply the
        /// file name and the encoded content.
        /// </summary>
        private void dtgHistoricoAdendo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 2)
                {
                    AbrirAnexo(
                        dtgHistoricoAdendo.Rows[e.RowIndex].Cells["adendo_anexo_nome"].Value.ToString(),
                        dtgHistoricoAdendo.Rows[e.RowIndex].Cells["adendo_anexo_arquivo"].Value.ToString()
                    );
                }
            }
        }

        /// <summary>
        /// An empty encoded value means there is no attachment, and only a warning is shown.
        /// Otherwise DecodeFile turns the name and content into a file path, and that path is
        /// started as a new process.
        /// </summary>
        private void AbrirAnexo(string arquivoNome, string arquivo)
        {
            if (string.IsNullOrEmpty(arquivo))
            {
                MessageBox.Show("Não existe nenhum arquivo associado a este registro", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string caminhoArq = Utilitario.Instance.DecodeFile(arquivoNome, arquivo);
            Process processo = new Process();
            processo.EnableRaisingEvents = false;
            processo.StartInfo.FileName = caminhoArq;
            processo.Start();
        }

        /// <summary>
        /// Column 3 shows the receivable's observation text in a message box; an empty text shows
        /// nothing.
        /// </summary>
        private void dtgHistoricoPagamento_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 3)
                {
                    if (string.IsNullOrEmpty(dtgHistoricoPagamento.Rows[e.RowIndex].Cells["historico_observacao_texto"].Value.ToString()))
                        return;

                    MessageBox.Show("------- Observação do Contas a Receber -------\n\n" +
                        dtgHistoricoPagamento.Rows[e.RowIndex].Cells["historico_observacao_texto"].Value.ToString() + "\n\n",
                        "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens the addendum report for the current contract as a non-modal child of the same MDI
        /// parent. An empty _contratoId makes .Value throw, which is caught and shown as a message.
        /// </summary>
        private void btnGerarRelatorioAdendo_Click(object sender, EventArgs e)
        {
            try
            {
                frmRelGerenciadorContratoAdendo relatorio = new frmRelGerenciadorContratoAdendo(
                    _empresaCodigo,
                    new GerenciadorContratoAdendo
                    {
                        fk_contrato = _contratoId.Value
                    }
                    );
                relatorio.MdiParent = this.MdiParent;
                relatorio.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Resets every consultation filter, including the stored client and service selections
        /// held in _filtroClienteSelecionado and _filtroServicoSelecionado.
        /// </summary>
        private void btnLimparConsulta_Click(object sender, EventArgs e)
        {
            txtFiltroCodigoContrato.Text = string.Empty;
            txtFiltroCliente.Text = string.Empty;
            txtFiltroServico.Text = string.Empty;
            txtFiltroVencimentoInicio.Text = string.Empty;
            txtFiltroVencimentoFim.Text = string.Empty;
            txtFiltroValorInicio.Text = string.Empty;
            txtFiltroValorFim.Text = string.Empty;
            cmbFiltroVendedor.SelectedIndex = -1;
            cmbFiltroCentroCusto.SelectedIndex = -1;
            cmbFiltroSubCentroCusto.SelectedIndex = -1;
            cmbFiltroArea.SelectedIndex = -1;
            cmbFiltroSubArea.SelectedIndex = -1;
            cmbFiltroBanco.SelectedIndex = -1;
            cmbFiltroCarteira.SelectedIndex = -1;
            ckbExibirAVencer.Checked = false;
            _filtroClienteSelecionado = null;
            _filtroServicoSelecionado = null;
        }

        
        /// <summary>
        /// The code is trimmed in place before the check, so " C1 " and "C1" count as the same
        /// code. The lookup runs only in inclusion mode; a duplicate shows a message and returns
        /// focus to the field, but the entered text is kept.
        /// </summary>
        private void txtContrato_Leave(object sender, EventArgs e)
        {
            txtContrato.Text = txtContrato.Text.Trim();

            if (string.IsNullOrEmpty(txtContrato.Text))
                return;

            if (_inclusao)
            {
                if (IsExisteContrato(txtContrato.Text))
                {
                    MessageBox.Show("O Código de Contrato informado já existe, por favor informe outro código.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtContrato.Focus();
                }
            }
        }

        /// <summary>
        /// Returns true when the company already has any contract with exactly this codigo, judged
        /// by whether ListaContratos returns any rows.
        /// </summary>
        private bool IsExisteContrato(string codigoContrato)
        {
            DataSet ds = GerenciadorContratoFacade.Instance.ListaContratos(new GerenciadorContrato
            {
                fk_cod_emp = _empresaCodigo,
                codigo = codigoContrato
            });

            return (ds.Tables[0].Rows.Count > 0);
        }

        /// <summary>
        /// Reads the total column of the first row of the contract loaded with its items, so the
        /// table must have at least one row. Prefixing "0" makes an empty total parse as 0 and
        /// leaves a number unchanged ("150" becomes "0150", which is 150), so the result is true
        /// for any non-zero total.
        /// </summary>
        private bool IsExisteServico(int idContrato)
        {
            GerenciadorContrato contrato = new GerenciadorContrato
            {
                fk_cod_emp = _empresaCodigo,
                id = idContrato,
                carregar_itens = "S"
            };

            DataTable dt = GerenciadorContratoFacade.Instance.ListaContratos(contrato).Tables[0];

            return !(Double.Parse("0" + dt.Rows[0]["total"].ToString()) == 0);
        }

        /// <summary>
        /// Applies the same test as IsExisteServico to total_produtos: true when the contract's
        /// product total is non-zero.
        /// </summary>
        private bool IsExisteProduto(int idContrato)
        {
            GerenciadorContrato contrato = new GerenciadorContrato
            {
                fk_cod_emp = _empresaCodigo,
                id = idContrato,
                carregar_itens = "S"
            };

            DataTable dt = GerenciadorContratoFacade.Instance.ListaContratos(contrato).Tables[0];

            return !(Double.Parse("0" + dt.Rows[0]["total_produtos"].ToString()) == 0);
        }
        #region Produtos

        /// <summary>
        /// The lookup dialog is modal and returns its choice through public fields; a null
        /// _ret_seq_cod_produto means nothing was chosen, and the fields stay as they were. A
        /// choice fills the product fields, sets the quantity to 1 and stores the stock balance in
        /// _saldo_estoque for the later quantity check.
        /// </summary>
        private void btnPesquisarProduto_Click(object sender, EventArgs e)
        {
            frmConsultaProdutoNome form = new frmConsultaProdutoNome(txtCodProduto.Text, txtDescricaoProduto.Text, _empresaCodigo, true);
            form.ShowDialog();

            if (form._ret_seq_cod_produto != null)
            {
                _seq_cod_produto = int.Parse(form._ret_seq_cod_produto);
                txtCodProduto.Text = form._ret_codigo;
                txtDescricaoProduto.Text = form._ret_descricao.ToString();
                txtValorProduto.Text = (form._ret_preco_venda).ToString();
                txtQtdeProduto.Text = "1";
                _saldo_estoque = form._ret_saldo_estoque;
            }
        }

        /// <summary>
        /// Looks up the typed code directly and runs when Enter is pressed in txtCodProduto. The
        /// fields are filled only when exactly one product matches, so zero or several matches
        /// change nothing.
        /// </summary>
        private void PesquisarProduto()
        {
            if (txtCodProduto.Text.Trim() != string.Empty)
            {

                Produto produto = new Produto();

                try
                {
                    if (txtCodProduto.Text != string.Empty)
                    {
                        produto.cod_produto = txtCodProduto.Text.ToString();
                    }
                }
                catch
                {
                }

                produto.fk_cod_emp = int.Parse(_empresaCodigo.ToString());

                List<Produto> listaProduto = ProdutoFacade.Instance.ListProduto(produto);
                if (listaProduto.Count == 1)
                {
                    _seq_cod_produto = listaProduto[0].seq_cod_produto;
                    txtCodProduto.Text = listaProduto[0].cod_produto;
                    txtDescricaoProduto.Text = listaProduto[0].nome_tecnico;
                    txtValorProduto.Text = listaProduto[0].preco_venda.ToString();
                    txtQtdeProduto.Text = "1";
                    _saldo_estoque = listaProduto[0].saldo_produto_estoque;
                }
            }
        }

        /// <summary>
        /// An empty code only clears the entry fields. Otherwise the quantity must parse and must
        /// not exceed _saldo_estoque from the last product search, and the price must parse; each
        /// failure shows a warning and adds nothing.
        /// </summary>
        private void btnProdutoAdicionar_Click(object sender, EventArgs e)
        {
            if (txtCodProduto.Text.Equals(""))
            {
                LimparCamposProduto(false);
                return;
            }

            GerenciadorContratoProduto produto = new GerenciadorContratoProduto();
            produto.cod_produto = txtCodProduto.Text;
            produto.descricao = txtDescricaoProduto.Text;
            
            if (_produtoLista == null)
                _produtoLista = new List<GerenciadorContratoProduto>();

            try
            {
                produto.quantidade = Double.Parse(txtQtdeProduto.Text);

                if (produto.quantidade > _saldo_estoque)
                {
                    MessageBox.Show("O produto não possui estoque suficiente para a operação!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Quantidade do produto inválida", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The sequence number comes from the last product search, not from the text in
                // txtCodProduto.
                produto.seq_cod_produto = this._seq_cod_produto;
                produto.quantidade_devolvida = 0;
                produto.valor_unitario = Double.Parse(txtValorProduto.Text);
                // valor_compra is the quantity times the unit price: 3 units at 12.5 give 37.5.
                produto.valor_compra = produto.quantidade * produto.valor_unitario;
            }
            catch
            {
                MessageBox.Show("Valor do produto inválido", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // DataSource is nulled before the add and assigned again after it, so the grid rebinds
            // and shows the added item.
            dtgProdutos.DataSource = null;
            _produtoLista.Add(produto);
            dtgProdutos.AutoGenerateColumns = false;
            dtgProdutos.DataSource = _produtoLista;
            // The invoice total is recomputed, then the entry fields are cleared with bTodos
            // false, which keeps that total and the first due date on screen.
            txtValorFatura.Text = calcularValorFaturaProdutos();
            LimparCamposProduto(false);
        }

        /// <summary>
        /// With bTodos true, the invoice total and the first due date are cleared as well.
        /// </summary>
        private void LimparCamposProduto(bool bTodos = true)
        {
            txtCodProduto.Text = "";
            txtDescricaoProduto.Text = "";
            txtQtdeProduto.Text = "";
            txtValorProduto.Text = "";
            txtValorTotal.Text = "";
            if (bTodos)
            {
                txtValorFatura.Text = "";
                txtPrimeiroVencimentoProduto.Text = "";
            }
        }

        /// <summary>
        /// Appends each listed product to the contract's relacao_* fields, separated by "|". A
        /// field gets a separator only when it is already non-null, so the fields should be null on
        /// entry. Two products A (quantity 2) and B (quantity 1.5) give relacao_produto "A|B" and
        /// relacao_quantidade "2|1.5". An empty list leaves the fields untouched.
        /// </summary>
        private GerenciadorContrato PrepararProdutos(GerenciadorContrato contrato)
        {
            // A null list is replaced by an empty one, so the loop runs zero times instead of
            // throwing.
            if (_produtoLista == null)
                _produtoLista = new List<GerenciadorContratoProduto>();

            foreach (GerenciadorContratoProduto item in _produtoLista)
            {
                if (contrato.relacao_produto != null)
                    contrato.relacao_produto += "|";
                contrato.relacao_produto += item.cod_produto;

                if (contrato.relacao_seq_cod_produto != null)
                    contrato.relacao_seq_cod_produto += "|";
                contrato.relacao_seq_cod_produto = contrato.relacao_seq_cod_produto + item.seq_cod_produto;

                if (contrato.relacao_quantidade != null)
                    contrato.relacao_quantidade += "|";
                // Numbers go through the same comma-to-dot replacement as the invoice fields, so
                // the stored text uses a dot as the decimal separator whatever the current
                // culture.
                contrato.relacao_quantidade += item.quantidade.ToString().Replace(",", ".");

                if (contrato.relacao_quantidade_devolvida != null)
                    contrato.relacao_quantidade_devolvida += "|";
                contrato.relacao_quantidade_devolvida += item.quantidade_devolvida.ToString().Replace(",", ".");

                if (contrato.relacao_valor_unitario != null)
                    contrato.relacao_valor_unitario += "|";
                contrato.relacao_valor_unitario += item.valor_unitario.ToString().Replace(",", ".");
            }

            return contrato;
        }

        /// <summary>
        /// Each time the grid is rebound, every bound row gets the delete and edit icons in its
        /// image cells.
        /// </summary>
        private void dtgProdutos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtgProdutos.Rows)
            {
                (row.Cells["produtos_excluir"]).Value = ResourceImages.Ico_Excluir;
                (row.Cells["produtos_editar"]).Value = ResourceImages.Ico_Editar;
            }
        }

        /// <summary>
        /// The grid row index matches the list index because the grid is bound directly to
        /// _produtoLista. Column 6 removes the product after confirmation, and column 7 asks for a
        /// returned quantity.
        /// </summary>
        private void dtgProdutos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 6)
                {
                    if (MessageBox.Show("Deseja remover o produto?",
                        "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _produtoLista.Remove(_produtoLista[e.RowIndex]);
                        dtgProdutos.DataSource = null;
                        dtgProdutos.DataSource = _produtoLista;
                    }
                }
                if (e.ColumnIndex == 7)
                {
                    try
                    {
                        // InputBox returns an empty string when cancelled, so cancelling, like any
                        // non-numeric entry, makes Parse throw and shows the invalid-quantity
                        // warning. Only a positive value is stored; it replaces any earlier
                        // returned quantity for the row, and the total is then recomputed.
                        double valor = Double.Parse(Microsoft.VisualBasic.Interaction.InputBox("Informe a quantidade do produto que deseja devolver ao estoque.", "Devolução de produtos", "", -1, -1));
                        if (valor > 0)
                        {
                            _produtoLista[e.RowIndex].quantidade_devolvida = valor;
                            dtgProdutos.DataSource = null;
                            dtgProdutos.DataSource = _produtoLista;
                            txtValorFatura.Text = calcularValorFaturaProdutos();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Quantidade inválida", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// For each row ticked in the selecionar column of dtgFiltro, loads that contract and opens
        /// the rental invoice report modally, one contract after another. The period runs from one
        /// month before the first due date in txtPrimeiroVencimentoProduto up to that date: a due
        /// date on day 10 gives a start on day 10 of the previous month.
        /// </summary>
        private void btnFaturaLoc_Click(object sender, EventArgs e)
        {
            // Any exception, such as an unreadable due date, ends the loop without a message.
            try
            {
                bool nenhumSelecionado = true;
                foreach (DataGridViewRow row in dtgFiltro.Rows)
                {
                    // An unticked checkbox cell may hold null, so the value is checked for null
                    // before the cast to bool.
                    if (row.Cells["selecionar"].Value != null && (bool)row.Cells["selecionar"].Value)
                    {
                        nenhumSelecionado = false;
                        CarregarContrato(Convert.ToInt32(row.Cells["id"].Value.ToString()));

                        string vencimentoData = txtPrimeiroVencimentoProduto.Text.ToString();
                        string dataDe = DateTime.Parse(vencimentoData).AddMonths(-1).ToString("dd/MM/yyyy");
                        string dataPara = vencimentoData;
                        FrmConsultaRelFaturaLocacao frmFaturaLocacao = new FrmConsultaRelFaturaLocacao(
                            _empresaCodigo,
                            int.Parse(row.Cells["fk_cod_clie"].Value.ToString()),
                            int.Parse(row.Cells["id"].Value.ToString()),
                            row.Cells["codigo"].Value.ToString(),
                            dataDe, dataPara, vencimentoData
                            );
                        frmFaturaLocacao.ShowDialog();
                    }
                }

                if (nenhumSelecionado)
                    MessageBox.Show("Nenhum contrato selecionado!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {

            }
        }

        private void txtCodProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarProduto();
            }
        }

        /// <summary>
        /// After binding, FormatarGridStatus styles each row by its status and due date. Only rows
        /// whose status equals the numeric value of StatusDuplicata.Aberto keep the first column
        /// editable; all other rows are read-only there.
        /// </summary>
        private void dtgHistoricoPagamentoProdutos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtgHistoricoPagamentoProdutos.Rows)
            {
                FormatarGridStatus(row, "historicoP_status", "historicoP_data_vencimento");

                if (row.Cells["historicoP_status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Aberto).GetHashCode().ToString())
                    row.Cells[0].ReadOnly = false;
                else
                    row.Cells[0].ReadOnly = true;
            }
        }

        /// <summary>
        /// Column 3 opens the rental invoice report for the clicked receivable. The grid must be
        /// bound to a List&lt;ContasReceber&gt;, because the row is looked up in that list by
        /// index. The period again runs from one month before the due date up to it.
        /// </summary>
        private void dtgHistoricoPagamentoProdutos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && e.RowIndex > -1)
            {
                string vencimentoData = (dtgHistoricoPagamentoProdutos.DataSource as List<ContasReceber>)[e.RowIndex].data_vencimento.ToString();
                string dataDe = DateTime.Parse(vencimentoData).AddMonths(-1).ToString("dd/MM/yyyy");
                string dataPara = vencimentoData;
                FrmConsultaRelFaturaLocacao frmFaturaLocacao = new FrmConsultaRelFaturaLocacao(
                    _empresaCodigo, _clienteSelecionado, _contratoId, txtContrato.Text,
                    dataDe, dataPara, vencimentoData
                    );
                frmFaturaLocacao.ShowDialog();
            }
        }

        /// <summary>
        /// Sums (quantity minus returned) times the unit price over the list and formats the result
        /// with "n2": 3 units with 1 returned at 12.5 give 25, shown as 25.00 with the current
        /// culture's separators. A null or empty list gives 0, formatted the same way.
        /// </summary>
        private string calcularValorFaturaProdutos()
        {
            if (_produtoLista != null && _produtoLista.Count > 0)
            {
                return _produtoLista.Sum(x => (x.quantidade - x.quantidade_devolvida) * x.valor_unitario).ToString("n2");
            }
            else
                return (0).ToString("n2");
        }

        #endregion

        /// <summary>
        /// Disposes components only when disposing is true, then lets the base Form release its own
        /// resources.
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
