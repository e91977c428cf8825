/*
 * Resets the sales-order screen and fills its lookup combos. LimparTela returns the header,
 * transport, totals and buttons to a new-order state and then calls LimparItem, which clears the
 * item entry fields. LimparTela also gives the item grid a fresh empty table from CriarTabela. The
 * CFOP overloads each query CFOPFacade with a different filter into the shared dsCFOP, then bind
 * it through CarregarComboCFOP. CarregarAliquotasNCM reads tax rates for the selected CFOP,
 * product and client UF, with a CNAE filter for MT, copies the first match into the item fields,
 * and recalculates taxes when that is enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DrasaZa.controller;
using DrasaZa.business;
using BarcodeLib;
using System.Linq;
using VendaBalcao;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;

using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using System.Resources;
using System.Management;

namespace VendaBalcao
{
	public partial class frmPedidoVendas : Form
    {

        #region [Eventos]

        /// <summary>
        /// Only the Enter key (Keys.Return) starts the transporter lookup; every other key is left
        /// to the control's normal handling.
        /// </summary>
        private void txtCnpjTransp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConsultarTransportadora();
            }
        }

        /// <summary>
        /// Whatever was typed is replaced by the result of FormataCnpjCpf when focus leaves, so the
        /// field keeps the formatted document number.
        /// </summary>
        private void txtCnpjTransp_Leave(object sender, EventArgs e)
        {
            this.txtCnpjTransp.Text = Utilitario.Instance.FormataCnpjCpf(this.txtCnpjTransp.Text);
        }

        private void txtCnpjTransp_TextChanged(object sender, EventArgs e)
        {
            // Strips the mask placeholder '_' and the separators '-', '/' and '.'; if nothing is
            // left, the field holds no digits and the mask is removed. Example:
            // "__.___.___/____-__" reduces to "" and the mask is cleared.
            if (txtCnpjTransp.Text.ToString().Replace("_", "").Replace("-", "").Replace("/", "").Replace(".", "") == string.Empty)
                txtCnpjTransp.Mask = "";
        }

        private void modeloComFotosEComEspecificaçãoDoProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // int.Parse needs txtDocumento to hold a whole number, so an order must be loaded
            // first; the empty text left by LimparTela makes it throw FormatException. The report
            // dialog is modal, so this handler waits until it closes.
            frmRelPedidoVendas Relatorio = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, DrasaZa.business.Empresa.TipoRelPedidoVendas.Modelo_6_ItensComFotoComEspecificProd, _CodUsuario);
            Relatorio.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Clears only the client's UF and corporate name; the CNPJ/CPF, name and phone fields keep
        /// their values.
        /// </summary>
        private void Limpar_Campos_RazaoSocial_UF_Cli()
        {
            this.txtUF_Cli.Text = string.Empty;
            this.txtRazao_Social.Text = string.Empty;
            
        }
        /// <summary>
        /// Returns the form to a new-order state, hiding the buttons that only apply to a saved
        /// order. Item fields are reset at the end through LimparItem.
        /// </summary>
        private void LimparTela()
        {
			this._origem_orcamento = string.Empty;
            chkConsumidorFinal.Checked = false;
            chkCalcularImpostos.Checked = false;
            btnGerarNF.Visible = false;
            btnSplitImprimir.Visible = false;
            btnCancelarPedido.Visible = false;
            btnEfetivarPedido.Visible = false;
            btnCopiarPedido.Visible = false;
            btnEnviarEmail.Visible = false;
            btnContasReceber.Visible = false;
            btnExcluir.Visible = false;
            txtDocumento.Text = string.Empty;
            // The date becomes today's date as day/month/four-digit year.
            txtData.Text = DateTime.Now.ToString("dd/MM/yyyy");
            this.cboTipoComissao.SelectedIndex = -1;
            cboBanco.SelectedIndex = -1; 
            txtCnpjCpf.Text = string.Empty;
            txtCliente.Text = string.Empty;           
            // The total shows zero formatted with _CasasDecimais decimal places, rather than a
            // fixed literal.
            lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais, 0d);
            // Binding a new empty table from CriarTabela drops every item of the previous order
            // from the grid while keeping the column layout the rest of the form reads.
            dtgItens.DataSource = CriarTabela();
            _uf_cliente = string.Empty;
            this.txtDdd.Text = string.Empty;
            this.txtTelefone.Text = string.Empty;
            this.lblCadastradoPor.Text = string.Empty;
            this.lblAlteradoPor.Text = string.Empty;
            // Any exception from clearing the payment combo is ignored, so the remaining fields
            // are still reset.
            try
            {
                cboCondPagto.SelectedIndex = -1;
            }
            catch { }
            // Re-enabling the document field and the load button lets an existing order number be
            // typed and loaded again.
            txtDocumento.Enabled = true;
            btnCarregar.Enabled = true;
            CarregarStatus();
            _tem_informar_numero = 0;

            // Focus and SelectAll leave the cursor in the document field with its text selected,
            // ready for typing.
            txtDocumento.Focus();
            txtDocumento.SelectAll();

            //Cabeçalho
            this.txtIESubTribut.Text = string.Empty;
            // A null transporter key means no transporter is chosen; the name and CNPJ texts are
            // cleared to match.
            _fk_cod_transp = null;
            txtTransportadora.Text = string.Empty;
            txtCnpjTransp.Text = string.Empty;
            // A new empty vehicle list is bound so the combo no longer offers the previous
            // transporter's vehicles.
            lstVeiculosTrans = new List<TransportadoraVeiculo>();
            cboVeiculoTransp.DataSource = lstVeiculosTrans;
            txtMotorista.Text = string.Empty;
            lblNotaFiscal.Text = string.Empty;
            // Besides clearing the text, the invoice label's color is reset to AliceBlue.
            lblNotaFiscal.ForeColor = Color.AliceBlue;
            try
            {
                // Index 0 picks the first entry; setting it on a ComboBox with no items throws
                // ArgumentOutOfRangeException, which the empty catch ignores so the reset
                // continues.
                cmbCentroCusto.SelectedIndex = 0;
            }
            catch { }
            try
            {
                cmbSubCentroCusto.SelectedIndex = 0;
            }
            catch { }
            // Not guarded by try, so cboRespFrete must already be filled, for example by
            // CarregarComboFrete; index 0 is then "0 - Emitente (CIF)".
            cboRespFrete.SelectedIndex = 0;
            txtValorSeguro.Text = string.Empty;
            txtValorFrete.Text = string.Empty;
            txtOutrasDesp.Text = string.Empty;
            txtPesoBruto.Text = string.Empty;
            txtPesoLiquido.Text = string.Empty;
            txtVolume.Text = string.Empty;
            txtObservacoes.Text = string.Empty;
            cboVendedor.SelectedIndex = -1;
            cboGerente.SelectedIndex = -1;
            _fk_cod_contato = null;
            txtNomeContato.Text = string.Empty;
            // Also unguarded, so the price list combo needs at least one item, or the rest of the
            // reset and LimparItem do not run.
            cboListaPreco.SelectedIndex = 0;
            txtNumPedCompra.Text = string.Empty;
            // Uses the literal "0,00" instead of FormatarValorParaTexto, so the number of decimals
            // here does not follow _CasasDecimais.
            lblVlrComissaoVendedor.Text = "0,00";
            _carga_media = false;
            this.txtCNAE.Text = string.Empty;
            this.txtPercCargaMedia.Text = string.Empty;
            chkCalcularImpostos.Checked = false;
            chkComporBaseImpostos.Checked = false;
			
			_estornou = false;

            // Called last, so the item fields are cleared after the header is reset.
            LimparItem();
        }

        /// <summary>
        /// Clears the item entry area and the per-item state fields, so the next product starts
        /// from blank values.
        /// </summary>
        private void LimparItem()
        {
            this._preco_kit = 0;
            _preco_menor_venda = 0;
            _AlteraItem = 0;
            _fk_cod_orcamento = 0;
            // The quote item counter restarts at 1, while the quote key _fk_cod_orcamento restarts
            // at 0.
            _fk_item_orcamento = 1;
            // The CFOP text is cleared and SelecionaDefaultCFOP then picks the default; any error
            // there is ignored so the other item fields are still cleared.
            try
            {
                txtCFOP.Text = string.Empty;
                SelecionaDefaultCFOP();
            }
            catch { }
            txtProduto.Text = string.Empty;
            txtCodigo.Text = string.Empty;
            txtCodProduto.Text = string.Empty;
            txtLote.Text = string.Empty;
            txtQtde.Text = string.Empty;
            txtUnitario.Text = string.Empty;
            txtDescontoPerc.Text = string.Empty;
            txtComissaoGerente.Text = string.Empty;
            txtComissaoVendedor.Text = string.Empty;
            txtDtEntrega.Text = string.Empty;
            txtQtdeCliente.Text = string.Empty;
            txtQtdeFazenda.Text = string.Empty;
            txtp_icms.Text = string.Empty;
            txtp_ipi.Text = string.Empty;
            txtDescontoItem.Text = string.Empty;
            txtICMSST.Text = string.Empty;
            txtvlrICMS.Text = string.Empty;
            txtBaseICMS.Text = string.Empty;
            txtVlrIPI.Text = string.Empty;
            _fk_cod_kit = string.Empty;
            _fk_seq_cod_produto = 0;
            _cod_cest = string.Empty;
            _StatusItem = null;
            txtIVA.Text = string.Empty;
            txtBaseICMS.Text = string.Empty;
            txtBaseIPI.Text = string.Empty;
            txtBasePIS.Text = string.Empty;
            txtBaseCofins.Text = string.Empty;
            txtVlrIPI.Text = string.Empty;
            txtVlrPis.Text = string.Empty;
            txtVlrCofins.Text = string.Empty;
            txtPercPIS.Text = string.Empty;
            txtPercCofins.Text = string.Empty;
            txtvlrICMS.Text = string.Empty;
            txtAliqReaisCofins.Text = string.Empty;
            txtAliqReaisPIS.Text = string.Empty;
            // These four tax situation combos are set to index 0 without a try, so each needs at
            // least one item or the remaining lines are skipped.
            cboSitTributICMS.SelectedIndex = 0;
            cboSitTributIPI.SelectedIndex = 0;
            cboSitTributPis.SelectedIndex = 0;
            cboSitTributCofins.SelectedIndex = 0;
            // -1 leaves the discount type combo with no selection.
            cboDesconto.SelectedIndex = -1;
            txtDescontoPerc.Text = string.Empty;
            txtDescontoValor.Text = string.Empty;
            txtDescontoItem.Text = string.Empty;
        }

        /// <summary>
        /// Each overload replaces the shared dsCFOP and rebinds the combo; this one passes a CFOP
        /// filter with no fields set.
        /// </summary>
        private void CarregarListaCFOP()
        {
            dsCFOP = CFOPFacade.Instance.ListaCFOP(new CFOP());
            CarregarComboCFOP();
        }

        /// <summary>
        /// Filters by company only; a null iCodEmp is passed through as a null fk_cod_emp.
        /// </summary>
        private void CarregarListaCFOP(int? iCodEmp)
        {
            dsCFOP = CFOPFacade.Instance.ListaCFOP(new CFOP() { fk_cod_emp = iCodEmp });
            CarregarComboCFOP();
        }

        /// <summary>
        /// Filters by NCM, destination UF and always the form's own company _CodEmp.
        /// </summary>
        private void CarregarListaCFOP(string sCodNCM, string sUFCliente)
        {
            dsCFOP = CFOPFacade.Instance.ListaCFOP(new CFOP()
            {
                cod_ncm = sCodNCM,
                fk_cod_emp = this._CodEmp,
                ufs_destino = sUFCliente
            });
            CarregarComboCFOP();
        }

        /// <summary>
        /// Binds the first table of dsCFOP. Display and value members are set before DataSource so
        /// the combo uses them as soon as it binds. If dsCFOP is null or has no table, the
        /// exception is ignored and the combo keeps its previous list.
        /// </summary>
        private void CarregarComboCFOP()
        {
            try
            {
                this.cboCfop.DisplayMember = "dsc_visu_cfop";
                this.cboCfop.ValueMember = "cod_cfop";
                this.cboCfop.DataSource = dsCFOP.Tables[0];
            }
            catch { }
        }

        /// <summary>
        /// Builds code/label pairs for the freight responsibility combo. Options 3 and 4 are added
        /// only when the first company in lstEmp has versao_nfe exactly "4.00", so lstEmp must hold
        /// at least one company. BindingSource over the dictionary exposes KeyValuePair items,
        /// hence the "Value" and "Key" member names.
        /// </summary>
        private void CarregarComboFrete()
        {
            // cria a lista com as opções do respFrete
            var lista = new Dictionary<string, string>();
            lista.Add("0", "0 - Emitente (CIF)");
            lista.Add("1", "1 - Destinatário (FOB)");
            lista.Add("2", "2 - Por conta de terceiros");
            if (lstEmp[0].versao_nfe == "4.00")
            {
                lista.Add("3", "3 - Transporte Próprio Remetente");
                lista.Add("4", "4 - Transporte Próprio Destinatário");
            }
            lista.Add("9", "9 - Sem frete");
            // Cria o bind para preencher o combo
            cboRespFrete.DataSource = new BindingSource(lista, null);
            cboRespFrete.DisplayMember = "Value";
            cboRespFrete.ValueMember = "Key";
        }

        /// <summary>
        /// The empty key paired with "..." stands for no choice; "S" and "N" are the two real
        /// answers.
        /// </summary>
        private void CarregarComboIndicadorProducaoEscala()
        {
            // cria a lista com as opções de produção em escala
            var lista = new Dictionary<string, string>();
            lista.Add("", "...");
            lista.Add("S", "SIM - Produzido em escala relevante");
            lista.Add("N", "NÃO - Produzido em escala NÃO relevante");
            // Cria o bind para preencher o combo
            cboProducaoEscala.DataSource = new BindingSource(lista, null);
            cboProducaoEscala.DisplayMember = "Value";
            cboProducaoEscala.ValueMember = "Key";
        }

        /// <summary>
        /// Builds the NcmIva filter from the selected CFOP value, the product, the client UF, the
        /// company and the reference taken from the CFOP text. The whole body is inside one try, so
        /// a null cboCfop.SelectedValue makes ToString throw and leaves every field unchanged.
        /// </summary>
        private void CarregarAliquotasNCM()
        {
            try
            {
                NcmIva NcmIva = new NcmIva();
                NcmIva.cod_cfop = cboCfop.SelectedValue.ToString();
                NcmIva.fk_seq_cod_produto = this._fk_seq_cod_produto;
                NcmIva.uf_iva = this.txtUF_Cli.Text.Trim();
                NcmIva.fk_cod_emp = this._CodEmp;
                NcmIva.referencia = Utilitario.Instance.ObterReferenciaCFOP(this.cboCfop.Text.ToString());
                NcmIva.flagListaTodos = "N";

                List<NcmIva> lstNcmIva = NcmIvaFacade.Instance.ListIva(NcmIva);

                // The MT fields are disabled first and enabled again only when an MT row matching
                // the client's CNAE is found.
                HabilitarCamposMT(false);

                // For an MT client the list is narrowed only if it has MT rows. Those rows are
                // then filtered by the CNAE typed on the form, with '/' and '-' removed and
                // trimmed, so "1234-5/67" is compared as "1234567".
                if (this.txtUF_Cli.Text.Equals("MT"))
                {
                    List<NcmIva> lstMT = new List<NcmIva>();
                    lstMT = lstNcmIva.Where(ncm => ncm.uf_iva.Equals("MT")).ToList();

                    if (lstMT.Count > 0)
                    {
                        lstMT = lstNcmIva.Where(ncm => ncm.uf_iva.Equals("MT") && ncm.cnae == this.txtCNAE.Text.ToString().Replace("/", "").Replace("-", "").Trim()).ToList();
                        if (lstMT.Count > 0)
                        {
                            // On a match only the matching MT rows are kept; otherwise the message
                            // is shown and the full list from ListIva is used as returned.
                            lstNcmIva = lstMT;

                            HabilitarCamposMT(true);
                        }
                        else
                        {
                            MessageBox.Show("CNAE do cliente não encontrado no cadastrado no NCM. Serão utilizadas as regras de cálculo padrão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

                // Only the first row, lstNcmIva[0], is copied; an empty list leaves all tax fields
                // with their previous values.
                if (lstNcmIva.Count > 0)
                {
                    // Each field has its own try, so one failed assignment does not stop the
                    // fields after it.
                    try
                    {
                        this.txtp_icms.Text = lstNcmIva[0].perc_icms.ToString();
                    }
                    catch { }
                    try
                    {
                        this.cboSitTributICMS.SelectedValue = lstNcmIva[0].st_icms;
                    }
                    catch { }
                    try
                    {
                        this.txtICMSST.Text = lstNcmIva[0].perc_icms_st.ToString();
                    }
                    catch
                    { }
                    try
                    {
                        this.txtIVA.Text = lstNcmIva[0].perc_iva.ToString();
                    }
                    catch
                    { }
                    // Runs after txtIVA was filled, so for an MT row with a non-empty CNAE and
                    // perc_carga_media of zero or more, the IVA is overwritten with "0" and the
                    // average load percent is shown with two decimals, e.g. 12.5 becomes "12.50"
                    // in the current culture's separators.
                    if (lstNcmIva[0].uf_iva == "MT" && lstNcmIva[0].cnae != null && !lstNcmIva[0].cnae.ToString().Equals(string.Empty) && lstNcmIva[0].perc_carga_media >= 0)
                    {
                        //Como será utilizado a Carga Média do Mato Grosso, não utilizaremos o MVA
                        // Contudo, devido a forma que o sistema desenvolvido está estruturado ficaria difícil remover esse campo 
                        // então deixo ele aqui com o valor zero.
                        this.txtPercCargaMedia.Text = double.Parse(lstNcmIva[0].perc_carga_media.ToString()).ToString("#,##0.00");
                        txtIVA.Text = "0";
                    }
                    try
                    {
                        this.txtp_ipi.Text = lstNcmIva[0].perc_ipi.ToString();
                    }
                    catch
                    { }
                    try
                    {
                        this.cboSitTributIPI.SelectedValue = lstNcmIva[0].st_ipi;
                    }
                    catch { }
                    try
                    {
                        this.txtPercPIS.Text = lstNcmIva[0].perc_pis.ToString();
                    }
                    catch { }
                    try
                    {
                        this.cboSitTributPis.SelectedValue = lstNcmIva[0].st_pis;
                    }
                    catch { }
                    try
                    {
                        this.txtPercCofins.Text = lstNcmIva[0].perc_cofins.ToString();
                    }
                    catch { }
                    try
                    {
                        this.cboSitTributCofins.SelectedValue = lstNcmIva[0].st_cofins;
                    }
                    catch { }
                    try
                    {
                        this.txtRedICMS.Text = lstNcmIva[0].perc_red_bc.ToString();
                    }
                    catch { }
                    try
                    {
                        // When cenq_ipi is set, the IPI situation handler runs first, with null
                        // sender and args, and only afterwards is cboEnqIPI given the row's value,
                        // so the handler cannot overwrite it.
                        if (lstNcmIva[0].cenq_ipi != null)
                        {
                            this.cboSitTributIPI_SelectedValueChanged(null, null);
                            this.cboEnqIPI.SelectedValue = lstNcmIva[0].cenq_ipi;
                        }

                    }
                    catch { }
                    try
                    {
                        txtPercRedST.Text = lstNcmIva[0].perc_red_bc_st.ToString();
                    }
                    catch { }
                    // Taxes are recalculated once, after all rates are loaded, and only while the
                    // checkbox is checked.
                    if (this.chkCalcularImpostos.Checked)
                        CalcularImpostos();
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the payment-terms list. CondPgto, with cod_pgto null, is the filter passed to the
        /// facade. A "..." entry without a code and a "Contra Apresentação" entry coded
        /// _ContraApresentacao are added before the facade rows.
        /// </summary>
        private void CarregarComboPagamento()
        {
            CondicaoPagamento CondPgto = new CondicaoPagamento();
            CondPgto.cod_pgto = null;           

            var CondPagto = new CondicaoPagamento();
            CondPagto.nome_pgto = "...";
            List<CondicaoPagamento> lstCondPgto = new List<CondicaoPagamento>();
            lstCondPgto.Add(CondPagto);

            CondPagto = new CondicaoPagamento();
            CondPagto.nome_pgto = "Contra Apresentação";
            CondPagto.cod_pgto = _ContraApresentacao;
            lstCondPgto.Add(CondPagto);

            lstCondPgto.AddRange(CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(CondPgto));
            // Sorting by nome_pgto places the two added entries among the facade rows by name
            // instead of fixing them at the top.
            lstCondPgto = lstCondPgto.OrderBy(x => x.nome_pgto).ToList();

            // Display and value members are set before DataSource so binding uses them at once.
            this.cboCondPagto.DisplayMember = "nome_pgto";
            this.cboCondPagto.ValueMember = "cod_pgto";
            this.cboCondPagto.DataSource = lstCondPgto;
        }
        /// <summary>
        /// Creates the empty item table bound to dtgItens. The column order comes from the Add
        /// calls below, not from the variable numbers. Quantities, commissions, costs and profit
        /// percentages use decimal; most prices, bases and tax values use double.
        /// </summary>
        private DataTable CriarTabela()
        {
            //Itens
            DataTable dt = new DataTable();
            DataColumn col1 = new DataColumn("nome_produto", typeof(string));
            DataColumn col2 = new DataColumn("qtde", typeof(decimal));
            DataColumn col3 = new DataColumn("unitario", typeof(double));
            DataColumn col5 = new DataColumn("perc_icems", typeof(double));
            DataColumn col6 = new DataColumn("vlr_icms", typeof(double));
            DataColumn col7 = new DataColumn("total", typeof(double));
            DataColumn col10 = new DataColumn("cod_cfop", typeof(string));
            DataColumn col11 = new DataColumn("cod_cest", typeof(string));
            DataColumn col12 = new DataColumn("fk_seq_cod_produto", typeof(string));
            DataColumn col13 = new DataColumn("fk_cod_kit", typeof(string));
            DataColumn col14 = new DataColumn("cod_barras", typeof(string));
            DataColumn col29 = new DataColumn("perc_desconto", typeof(double));
            DataColumn col30 = new DataColumn("valor_desconto", typeof(double));
            DataColumn col31 = new DataColumn("desconto", typeof(double));
            DataColumn col32 = new DataColumn("base_icms_st", typeof(double));
            DataColumn col33 = new DataColumn("vlr_icms_st", typeof(double));
            DataColumn col34 = new DataColumn("sit_tributaria_ICMS", typeof(string));
            DataColumn col35 = new DataColumn("iva", typeof(double));
            DataColumn col36 = new DataColumn("perc_red_bc", typeof(double));
            DataColumn col37 = new DataColumn("base_icms", typeof(double));
            DataColumn col38 = new DataColumn("perc_icms_st", typeof(double));
            DataColumn col39 = new DataColumn("cod_produto", typeof(string));
            DataColumn col40 = new DataColumn("sit_tributaria_ipi", typeof(string));
            DataColumn col41 = new DataColumn("base_ipi", typeof(double));
            DataColumn col42 = new DataColumn("perc_ipi", typeof(double));
            DataColumn col46 = new DataColumn("item_escala_relevante", typeof(string));
            DataColumn col47 = new DataColumn("item_cnpj_fabricante", typeof(string));
            DataColumn col48 = new DataColumn("item_codigo_beneficio_fiscal", typeof(string));            
            DataColumn col43 = new DataColumn("vlr_ipi", typeof(double));
            DataColumn col49 = new DataColumn("sit_tributaria_pis", typeof(string));
            DataColumn col50 = new DataColumn("vlr_aliq_pis", typeof(double));
            DataColumn col51 = new DataColumn("base_pis", typeof(double));
            DataColumn col52 = new DataColumn("perc_pis", typeof(double));
            DataColumn col53 = new DataColumn("vlr_pis", typeof(double));
            DataColumn col54 = new DataColumn("sit_tributaria_cofins", typeof(string));
            DataColumn col55 = new DataColumn("vlr_aliq_cofins", typeof(double));
            DataColumn col56 = new DataColumn("base_cofins", typeof(double));
            DataColumn col57 = new DataColumn("perc_cofins", typeof(double));
            DataColumn col58 = new DataColumn("vlr_cofins", typeof(double));
            DataColumn col59 = new DataColumn("dt_entrega", typeof(DateTime));
            DataColumn col60 = new DataColumn("qtde_confronto", typeof(decimal));
            DataColumn col61 = new DataColumn("perc_comissao_vendedor", typeof(decimal));
            DataColumn col62 = new DataColumn("perc_comissao_gerente", typeof(decimal));
            DataColumn col63 = new DataColumn("vlr_comissao_vendedor", typeof(decimal));
            DataColumn col64 = new DataColumn("vlr_comissao_gerente", typeof(decimal));
            DataColumn col65 = new DataColumn("lote", typeof(string));
            DataColumn col66 = new DataColumn("fk_id_estoque", typeof(int));
            DataColumn col67 = new DataColumn("status", typeof(int));
            DataColumn col68 = new DataColumn("fk_cod_orcamento", typeof(int));
            DataColumn col69 = new DataColumn("fk_item_orcamento", typeof(int));
            DataColumn col70 = new DataColumn("item_pedido", typeof(int));
            DataColumn col71 = new DataColumn("vlr_custo_produto", typeof(decimal));
            DataColumn col72 = new DataColumn("perc_lucro", typeof(decimal));
            DataColumn col73 = new DataColumn("perc_lucro_ini", typeof(decimal));
            DataColumn col74 = new DataColumn("perc_lucro_fim", typeof(decimal));
            DataColumn col75 = new DataColumn("obs_entrega", typeof(string));
            DataColumn col77 = new DataColumn("perc_comissao_vendedor_3", typeof(decimal));
            DataColumn col78 = new DataColumn("vlr_comissao_vendedor_3", typeof(decimal));
            DataColumn col79 = new DataColumn("perc_comissao_vendedor_4", typeof(decimal));
            DataColumn col80 = new DataColumn("vlr_comissao_vendedor_4", typeof(decimal));
            DataColumn col81 = new DataColumn("cnae", typeof(string));
            DataColumn col82 = new DataColumn("perc_carga_media", typeof(decimal));
            DataColumn col83 = new DataColumn("carga_media", typeof(string));
            DataColumn col84 = new DataColumn("pRedBCST", typeof(decimal));
            DataColumn col85 = new DataColumn("vlr_pauta", typeof(decimal));
            DataColumn col86 = new DataColumn("cenq_ipi", typeof(string));
            DataColumn col87 = new DataColumn("dsc_cfop", typeof(string));
            DataColumn col88 = new DataColumn("ref_cfop", typeof(string));
            // For example, cod_cest is added before cod_cfop, vlr_ipi before base_ipi, and
            // ref_cfop before dsc_cfop, so code that reads columns by position must follow this
            // order.
            dt.Columns.Add(col1);
            dt.Columns.Add(col2);
            dt.Columns.Add(col3);
            dt.Columns.Add(col5);
            dt.Columns.Add(col6);
            dt.Columns.Add(col7);
            dt.Columns.Add(col11);
            dt.Columns.Add(col10);
            dt.Columns.Add(col12);
            dt.Columns.Add(col13);
            dt.Columns.Add(col14);
            dt.Columns.Add(col29);
            dt.Columns.Add(col30);
            dt.Columns.Add(col31);
            dt.Columns.Add(col32);
            dt.Columns.Add(col33);
            dt.Columns.Add(col34);
            dt.Columns.Add(col35);
            dt.Columns.Add(col36);
            dt.Columns.Add(col37);
            dt.Columns.Add(col38);
            dt.Columns.Add(col39);
            dt.Columns.Add(col40);
            dt.Columns.Add(col42);
            dt.Columns.Add(col46);
            dt.Columns.Add(col47);
            dt.Columns.Add(col48);
            dt.Columns.Add(col43);
            dt.Columns.Add(col41);
            dt.Columns.Add(col49);
            dt.Columns.Add(col50);
            dt.Columns.Add(col51);
            dt.Columns.Add(col52);
            dt.Columns.Add(col53);
            dt.Columns.Add(col54);
            dt.Columns.Add(col55);
            dt.Columns.Add(col56);
            dt.Columns.Add(col57);
            dt.Columns.Add(col58);
            dt.Columns.Add(col59);
            dt.Columns.Add(col60);
            dt.Columns.Add(col61);
            dt.Columns.Add(col63);
            dt.Columns.Add(col62);
            dt.Columns.Add(col64);
            dt.Columns.Add(col65);
            dt.Columns.Add(col66);
            dt.Columns.Add(col67);
            dt.Columns.Add(col68);
            dt.Columns.Add(col69);
            dt.Columns.Add(col70);
            dt.Columns.Add(col71);
            dt.Columns.Add(col72);
            dt.Columns.Add(col73);
            dt.Columns.Add(col74);
            dt.Columns.Add(col75);
            dt.Columns.Add(col77);
            dt.Columns.Add(col78);
            dt.Columns.Add(col79);
            dt.Columns.Add(col80);
            dt.Columns.Add(col81);
            dt.Columns.Add(col82);
            dt.Columns.Add(col83);
            dt.Columns.Add(col84);
            dt.Columns.Add(col85);
            dt.Columns.Add(col86);
            dt.Columns.Add(col88);
            dt.Columns.Add(col87);
            // EndEdit commits any pending cell edit on the grid's current data. It runs before the
            // caller binds the returned table.
            dtgItens.EndEdit();
            return dt;
        }
    }
}
