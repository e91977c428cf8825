/*
 * Lists open service-order items that can still be billed, lets the user tick rows and adjust
 * quantity and unit price, and saves one service receipt for the ticked rows. Pesquisar loads the
 * items into the grid. FormatarGrid then rebuilds each row's tick cell after every data bind.
 * Ticking a row rebuilds the cover-service combo from the ticked rows. GerarPreNotaServico walks
 * the ticked rows, packs every per-item value into pipe-joined strings on a single
 * PreNotaServicos, and gets the installments from PrepararDuplicatas. It then saves the receipt
 * and searches again, which clears the ticks and the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{  
    public partial class frmOrdemServicoGerarPreNotaServico : Form
    {
		/// <summary>
		/// Company code, sent with every lookup and with the saved receipt.
		/// </summary>
		private int _CodEmp;
		/// <summary>
		/// User login, used for the permission lookup and saved as the receipt's creator.
		/// </summary>
		private string _Login = string.Empty;
		/// <summary>
		/// Permission type read on load, then handed to Utilitario.PermissaoAcesso together with
		/// the generate button.
		/// </summary>
		private string _TipoPermissao = string.Empty;
        private int _CasasDecimais;
        /// <summary>
        /// Client chosen through the client lookup dialog and passed as a search filter field. It
        /// stays null until a lookup succeeds.
        /// </summary>
        private int? _CodClie = null;
        /// <summary>
        /// Service id chosen through the service lookup dialog and passed as a search filter field.
        /// It stays null until a service is picked.
        /// </summary>
        private int? _IdServico = null;
        /// <summary>
        /// The list bound to the grid. PreencheComboServico reads it by grid row index, so its
        /// order must match the row order.
        /// </summary>
        private List<OrdemItemServicos> lista;
        /// <summary>
        /// Data source of cboServico. Its first entry is a "..." placeholder, so index 0 means no
        /// service chosen.
        /// </summary>
        private List<OrdemItemServicos> listaServicosSelecionados;

        /// <summary>
        /// The payment-term combo is filled here, before Load runs, so that Pesquisar can set its
        /// index to 0.
        /// </summary>
        public frmOrdemServicoGerarPreNotaServico(int iCodEmp, string sLogin, int iCasasDecimais)
		{
			InitializeComponent();
			this._CodEmp = iCodEmp;
			this._Login = sLogin;
            this._CasasDecimais = iCasasDecimais;
            // Pesquisar and GerarPreNotaServico both treat index 0 of this combo as no choice.
            Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
		}

		private void frmOrcamentoVendasGerarPedido_Load(System.Object sender, System.EventArgs e)
		{
			// The permission is read for the "frmOrdemServico" key, not for this form's own name.
			_TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _Login, "frmOrdemServico");
			Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, null, btnGerarPreNotaServ);
            try
            {
                // cboStatus holds only "Aberto" and is disabled, so this only displays the fixed
                // status. The search always filters on open orders anyway. An empty combo would
                // throw, and the empty catch ignores that.
                cboStatus.SelectedIndex = 0;
            }
            catch
            {
            }
			// The first search runs with no order, service or client filter, so it lists every
			// open item that can be billed.
			Pesquisar();
		}

		private void btnSair_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnClieConsulta_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				frmConsultaCliente frmConsulta = new frmConsultaCliente();
                frmConsulta.ShowDialog();
                // If the returned code does not parse, int.Parse throws before the assignment.
                // _CodClie then keeps its earlier value and the catch shows the error.
                _CodClie = int.Parse(frmConsulta._ret_cod_clie.ToString());
                txtNomeFantClie.Text = frmConsulta._ret_nome_fant_clie;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Erro ao pesquisar cliente..." + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnPesquisarServico_Click(object sender, EventArgs e)
		{
			try
			{
				// The current code and description are passed to the list form as its starting
				// filter.
				frmServicosLista frmServico = new frmServicosLista(this._CodEmp, txtCodServico.Text.Trim(), txtDescServico.Text.Trim());
				frmServico.ShowDialog();
				// A null result leaves the earlier service and filter untouched. Any exception is
				// swallowed silently.
				if (frmServico._objServico != null)
				{
					_IdServico = frmServico._objServico.id;
					txtCodServico.Text = frmServico._objServico.cod_servico;
					txtDescServico.Text = frmServico._objServico.descricao;
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// A new search clears every tick and the cover combo, because Pesquisar rebinds the grid.
        /// </summary>
        private void btnPesquisar_Click(System.Object sender, System.EventArgs e)
        {
            Pesquisar();
        }

        private void dtgOrcamentoItensVendas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Each rebind replaces the grid cells' styles and tick cells, so the formatting has to be
        /// reapplied here every time.
        /// </summary>
        private void dtgOrdemItensServico_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            FormatarGrid();
        }

        private void btnGerarPreNotaServ_Click(object sender, EventArgs e)
        {
            GerarPreNotaServico();
        }

        /// <summary>
        /// CellEndEdit fires only once the user leaves the tick cell, so the combo shows the
        /// committed tick state, not each click.
        /// </summary>
        private void dtgOrdemItensServico_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dtgOrdemItensServico.Columns["gerar_pre_nota"].Index)
            {
                PreencheComboServico();
            }
        }

        #region Funções

        /// <summary>
        /// Builds a filter from the form state, queries the items and binds them. It also resets
        /// the cover fields, so it runs both on demand and after each receipt is saved.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                OrdemItemServicos objFiltro = new OrdemItemServicos();
                objFiltro.fk_cod_emp = _CodEmp;
                // The status filter is the hash code of StatusOS.Aberto, sent as text.
                objFiltro.status_OS = StatusOS.Aberto.GetHashCode().ToString();
                if (!txtCodOrdServ.Text.Trim().Equals(string.Empty))
                {
                    try
                    {
                        // A non-numeric order number stops the search before any query. The text
                        // is selected so the user can type over it.
                        objFiltro.fk_id_ord_serv = int.Parse(txtCodOrdServ.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Nº da Ordem de Serviço inválido");
                        txtCodOrdServ.SelectAll();
                        txtCodOrdServ.Focus();
                        return;
                    }
                }
                // Null values here are sent to the facade unchanged.
                objFiltro.fk_id_servico = this._IdServico;
                objFiltro.fk_cod_clie = this._CodClie;
                objFiltro.gerar_pre_nota = "1"; //1 - Disponível Geração de Pré-Nota
                lista = DrasaZa.controller.OrdemItemServicosFacade.Instance.ListOrdemItemServicos(objFiltro);
                // With AutoGenerateColumns off, only the designer columns appear. gerar_pre_nota
                // has no DataPropertyName, so its value comes only from FormatarGrid and from user
                // ticks.
                dtgOrdemItensServico.AutoGenerateColumns = false;
                dtgOrdemItensServico.DataSource = lista;
                // An empty result hides the grid rather than showing empty rows.
                dtgOrdemItensServico.Visible = (lista.Count > 0);
                // If the payment combo were empty, this line would throw, and the catch would
                // report it as a search error.
                cboCondPagto.SelectedIndex = 0;
                LimparGridServico();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces each row's tick cell with a new checkbox cell that maps ticked and unticked to
        /// "S" and "N". It carries over the current value, and null or empty becomes "N". It also
        /// paints the two editable columns yellow.
        /// </summary>
        private void FormatarGrid()
        {
            
            foreach (DataGridViewRow dr in dtgOrdemItensServico.Rows)
            {
                try
                {
                    DataGridViewCheckBoxCell cell = new DataGridViewCheckBoxCell();
                    cell.FalseValue = "N";
                    cell.TrueValue = "S";
                    cell.IndeterminateValue = "N";
                    
                    // In the designer, qtde_disponivel and unitario are the only visible text
                    // columns that are not ReadOnly. The yellow marks them as editable.
                    dr.Cells["qtde_disponivel"].Style.BackColor = Color.Yellow;
                    dr.Cells["unitario"].Style.BackColor = Color.Yellow;

                    // Example: null gives "N", "" gives "N", and "S" stays "S".
                    cell.Value = (dr.Cells["gerar_pre_nota"].Value == null ? "N" : (dr.Cells["gerar_pre_nota"].Value.ToString() == "" ? "N" : dr.Cells["gerar_pre_nota"].Value.ToString()));
                    dr.Cells["gerar_pre_nota"] = cell;
                    dr.Cells["gerar_pre_nota"].ReadOnly = false;
                }
                catch (Exception ex)
                {
                    // A failure shows one message per row, so a bad bind can raise several dialogs
                    // in a row.
                    MessageBox.Show("Erro ao formatar grid..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds the cover-service choices from the ticked rows. The "..." placeholder comes
        /// first, so GerarPreNotaServico can reject index 0.
        /// </summary>
        private void PreencheComboServico()
        {
            try
            {
                // A new list is built each time. Rebinding the same instance would not refresh the
                // combo.
                listaServicosSelecionados = new List<OrdemItemServicos>();
                OrdemItemServicos o = new OrdemItemServicos();
                o.desc_servico = "...";
                listaServicosSelecionados.Add(o);

                foreach (DataGridViewRow dr in dtgOrdemItensServico.Rows)
                {
                    // Mono keeps a ticked cell as the bool true, not the TrueValue "S".
                    if (dr.Cells["gerar_pre_nota"].Value.ToString().Equals("S") || dr.Cells["gerar_pre_nota"].Value.Equals(true))
                    {
                        // The item is taken from lista by grid row index, not read back from the
                        // cells.
                        listaServicosSelecionados.Add(lista[dr.Index]);
                    }
                }
                // ValueMember is fk_id_servico, so SelectedValue later gives the service id
                // written to the receipt cover.
                cboServico.ValueMember = "fk_id_servico";
                cboServico.DisplayMember = "desc_servico";
                cboServico.Text = "desc_servico";
                // If any tick cell is null, ToString throws first. The catch then skips this line,
                // and the combo keeps its previous source.
                cboServico.DataSource = listaServicosSelecionados;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks and totals the ticked rows, packs their values into pipe-separated lists on one
        /// receipt object, and adds the cover service, payment term, bank, cost center and
        /// installments. It then saves and searches again. Any validation failure returns before
        /// anything is saved.
        /// </summary>
        private void GerarPreNotaServico()
        {
            try
            {
                if (MessageBox.Show("Confirma a geração do Recibo de Serviço?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                // total sums quantity times unit price before deductions. vlrProdutos sums the
                // parts linked to each item. intCodOS ends as the order number of the last ticked
                // row.
                double total = 0D;
                double vlrProdutos = 0D;
                int intCodOS = 0;
                //Capa Pre-NF-Serv
                PreNotaServicos objPreNS = new PreNotaServicos();
                objPreNS.fk_cod_emp = this._CodEmp;
                objPreNS.criado_por = this._Login;
                // The status is the hash code of StatusPreNS.Aberta, sent as text.
                objPreNS.status = StatusPreNS.Aberta.GetHashCode().ToString();
                // Marks the receipt as coming from a service order.
                objPreNS.origem_OS = "S";
                foreach (DataGridViewRow dr in dtgOrdemItensServico.Rows)
                {
                    if (dr.Cells["gerar_pre_nota"].Value == null)
                        continue;
                    // The bool check covers cells holding false instead of "N". Rows with any
                    // other value count as ticked.
                    if (dr.Cells["gerar_pre_nota"].Value.ToString() == "N" || dr.Cells["gerar_pre_nota"].Value.Equals(false))
                        continue;
                    try
                    {
                        // If parsing fails, intCodOS keeps the previous row's order number. That
                        // number is also used for the parts lookup below.
                        intCodOS = int.Parse(dr.Cells["fk_id_ord_serv"].Value.ToString());
                    }
                    catch
                    {
                    }
                    // The first ticked row sets the client. Any later row with a different client
                    // stops the whole run with an error before anything is saved.
                    if (objPreNS.fk_cod_clie != null)
                    {
                        if (objPreNS.fk_cod_clie != int.Parse(dr.Cells["fk_cod_clie"].Value.ToString()))
                        {
                            MessageBox.Show("Selecione os itens do mesmo cliente para gerar a Pré-Nota de Serviço.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    objPreNS.fk_cod_clie = int.Parse(dr.Cells["fk_cod_clie"].Value.ToString());

                    double qtdeDisponivel;
                    try
                    {
                        // qtde_disponivel holds the quantity typed for this receipt. A non-numeric
                        // value stops the run.
                        qtdeDisponivel = double.Parse(dr.Cells["qtde_disponivel"].Value.ToString());
                    }
                    catch
                    {
                        MessageBox.Show("Quantidade inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Every relacao_ field follows this pattern. Adding to a null string in C#
                    // gives just the new text, so the first value has no leading pipe. Example:
                    // values 2 and 3 give "2|3".
                    if (objPreNS.relacao_qtde != null)
                        objPreNS.relacao_qtde += "|";
                    // Dots are removed and the comma becomes the decimal point. Example: "12,5"
                    // becomes "12.5".
                    objPreNS.relacao_qtde += qtdeDisponivel.ToString().Replace(".", "").Replace(",", ".").Trim();

                    try
                    {          
                        double qtdePre = double.Parse(dr.Cells["qtde"].Value.ToString());
                        // The receipt quantity may not exceed the order quantity. Example: 3
                        // against 2 stops the run. If qtde does not parse, the check is skipped.
                        if (qtdeDisponivel > qtdePre)
                        {
                            MessageBox.Show("Quantidade digitada é maior que a quantidade disponível na OS", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    catch
                    {
                    }

                    double unitario;
                    try
                    {
                        // A unit price that does not parse stops the run.
                        unitario = double.Parse(dr.Cells["unitario"].Value.ToString());
                    }
                    catch
                    {
                        MessageBox.Show("Valor unitário inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (objPreNS.relacao_unitario != null)
                        objPreNS.relacao_unitario += "|";
                    objPreNS.relacao_unitario += unitario.ToString().Replace(".", "").Replace(",", ".").Trim();

                    // total uses the gross value. Deductions lower only the tax base in subTotal,
                    // not the receipt value.
                    total += qtdeDisponivel * unitario;

                    double subTotal = qtdeDisponivel * unitario;

                    double Vlr_Deducao;
                    try
                    {
                        // A missing or non-numeric deduction counts as 0, and 0 is still written
                        // to the list.
                        Vlr_Deducao = double.Parse(dr.Cells["vlr_deducao"].Value.ToString());
                    }
                    catch
                    {
                        Vlr_Deducao = 0;
                    }
                    if (objPreNS.relacao_vlr_deducao != null)
                        objPreNS.relacao_vlr_deducao += "|";
                    objPreNS.relacao_vlr_deducao += Vlr_Deducao.ToString().Replace(".", "").Replace(",", ".").Trim();

                    // The deduction applies only when it is positive and no larger than the row
                    // value. Example: 2 × 50 = 100 with a deduction of 10 gives a base of 90. A
                    // deduction of 120 is ignored, and the base stays 100.
                    if (Vlr_Deducao > 0 && Vlr_Deducao <= subTotal) //Deduz do total o valor a deduzir informado
                        subTotal -= Vlr_Deducao;

                    if (objPreNS.relacao_fk_id_servico != null)
                        objPreNS.relacao_fk_id_servico += "|";
                    objPreNS.relacao_fk_id_servico += dr.Cells["fk_id_servico"].Value.ToString();

                    if (objPreNS.relacao_desc_servico != null)
                        objPreNS.relacao_desc_servico += "|";
                    objPreNS.relacao_desc_servico += dr.Cells["desc_servico"].Value.ToString();

                    if (objPreNS.relacao_dt_orcamento != null)
                        objPreNS.relacao_dt_orcamento += "|";
                    // Empty or null dates and tax codes are written as "0", so every list keeps
                    // one slot per row.
                    objPreNS.relacao_dt_orcamento += (dr.Cells["dt_orcamento"].Value == null ? "0" : (string.IsNullOrEmpty(dr.Cells["dt_orcamento"].Value.ToString()) ? "0" : dr.Cells["dt_orcamento"].Value.ToString()));

                    if (objPreNS.relacao_dt_garantia != null)
                        objPreNS.relacao_dt_garantia += "|";
                    objPreNS.relacao_dt_garantia += (dr.Cells["dt_garantia"].Value == null ? "0" : (string.IsNullOrEmpty(dr.Cells["dt_garantia"].Value.ToString()) ? "0" : dr.Cells["dt_garantia"].Value.ToString())); ;

                    if (objPreNS.relacao_sit_tribut_pis != null)
                        objPreNS.relacao_sit_tribut_pis += "|";
                    objPreNS.relacao_sit_tribut_pis += (dr.Cells["sit_tribut_pis"].Value == null ? "0" : (string.IsNullOrEmpty(dr.Cells["sit_tribut_pis"].Value.ToString()) ? "0" : dr.Cells["sit_tribut_pis"].Value.ToString())); ;

                    if (objPreNS.relacao_sit_tribut_cofins != null)
                        objPreNS.relacao_sit_tribut_cofins += "|";
                    objPreNS.relacao_sit_tribut_cofins += (dr.Cells["sit_tribut_cofins"].Value == null ? "0" : (string.IsNullOrEmpty(dr.Cells["sit_tribut_cofins"].Value.ToString()) ? "0" : dr.Cells["sit_tribut_cofins"].Value.ToString()));

                    double percPIS;
                    try
                    {
                        // A rate that does not parse counts as 0.
                        percPIS = double.Parse(dr.Cells["perc_pis"].Value.ToString());
                    }
                    catch
                    {
                        percPIS = 0;
                    }
                    if (objPreNS.relacao_perc_pis != null)
                        objPreNS.relacao_perc_pis += "|";
                    objPreNS.relacao_perc_pis += percPIS.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrPis;
                    try
                    {
                        // Each tax value is the base times the rate over 100. Example: base 90 at
                        // 1.65 gives 1.485.
                        VlrPis = (subTotal * percPIS) / 100;
                    }
                    catch
                    {
                        VlrPis = 0;
                    }
                    if (objPreNS.relacao_vlr_pis != null)
                        objPreNS.relacao_vlr_pis += "|";
                    objPreNS.relacao_vlr_pis += VlrPis.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percCOFINS;
                    try
                    {
                        // COFINS, ISS and the withheld PIS, COFINS, CSLL, IRPJ, ISS and INSS below
                        // use the same steps: parse the rate (defaulting to 0), apply it to
                        // subTotal, and add both rate and value to their lists.
                        percCOFINS = double.Parse(dr.Cells["perc_cofins"].Value.ToString());
                    }
                    catch
                    {
                        percCOFINS = 0;
                    }
                    if (objPreNS.relacao_perc_cofins != null)
                        objPreNS.relacao_perc_cofins += "|";
                    objPreNS.relacao_perc_cofins += percCOFINS.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrCOFINS;
                    try
                    {
                        VlrCOFINS = (subTotal * percCOFINS) / 100;
                    }
                    catch
                    {
                        VlrCOFINS = 0;
                    }
                    if (objPreNS.relacao_vlr_cofins != null)
                        objPreNS.relacao_vlr_cofins += "|";
                    objPreNS.relacao_vlr_cofins += VlrCOFINS.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percISS;
                    try
                    {
                        percISS = double.Parse(dr.Cells["perc_iss"].Value.ToString());
                    }
                    catch
                    {
                        percISS = 0;
                    }
                    if (objPreNS.relacao_perc_iss != null)
                        objPreNS.relacao_perc_iss += "|";
                    objPreNS.relacao_perc_iss += percISS.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrISS;
                    try
                    {
                        // Example: base 90 at an ISS rate of 5 gives 4.5.
                        VlrISS = (subTotal * percISS) / 100;
                    }
                    catch
                    {
                        VlrISS = 0;
                    }
                    if (objPreNS.relacao_vlr_iss != null)
                        objPreNS.relacao_vlr_iss += "|";
                    objPreNS.relacao_vlr_iss += VlrISS.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percPisRet;
                    try
                    {
                        percPisRet = double.Parse(dr.Cells["perc_pis_ret"].Value.ToString());
                    }
                    catch
                    {
                        percPisRet = 0;
                    }
                    if (objPreNS.relacao_perc_ret_pis != null)
                        objPreNS.relacao_perc_ret_pis += "|";
                    objPreNS.relacao_perc_ret_pis += percPisRet.ToString().Replace(".", "").Replace(",", ".").Trim();        

                    double VlrPisRet;
                    try
                    {
                        // Withheld amounts also use the deducted base, not the gross row value.
                        VlrPisRet = (subTotal * percPisRet)/100;
                    }
                    catch
                    {
                        VlrPisRet = 0;
                    }
                    if (objPreNS.relacao_vlr_ret_pis != null)
                        objPreNS.relacao_vlr_ret_pis += "|";
                    objPreNS.relacao_vlr_ret_pis += VlrPisRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percCOFINSRet;
                    try
                    {
                        percCOFINSRet = double.Parse(dr.Cells["perc_cofins_ret"].Value.ToString());
                    }
                    catch
                    {
                        percCOFINSRet = 0;
                    }
                    if (objPreNS.relacao_perc_ret_cofins != null)
                        objPreNS.relacao_perc_ret_cofins += "|";
                    objPreNS.relacao_perc_ret_cofins += percCOFINSRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrCOFINSRet;
                    try
                    {
                        VlrCOFINSRet = (subTotal * percCOFINSRet) / 100;
                    }
                    catch
                    {
                        VlrCOFINSRet = 0;
                    }
                    if (objPreNS.relacao_vlr_ret_cofins != null)
                        objPreNS.relacao_vlr_ret_cofins += "|";
                    objPreNS.relacao_vlr_ret_cofins += VlrCOFINSRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percCSLLRet;
                    try
                    {
                        percCSLLRet = double.Parse(dr.Cells["perc_csll_ret"].Value.ToString());
                    }
                    catch
                    {
                        percCSLLRet = 0;
                    }
                    if (objPreNS.relacao_perc_ret_csll != null)
                        objPreNS.relacao_perc_ret_csll += "|";
                    objPreNS.relacao_perc_ret_csll += percCSLLRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrCSLLRet;
                    try
                    {
                        VlrCSLLRet = (subTotal * percCSLLRet) / 100;
                    }
                    catch
                    {
                        VlrCSLLRet = 0;
                    }
                    if (objPreNS.relacao_vlr_ret_csll != null)
                        objPreNS.relacao_vlr_ret_csll += "|";
                    objPreNS.relacao_vlr_ret_csll += VlrCSLLRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percIRPJRet;
                    try
                    {
                        percIRPJRet = double.Parse(dr.Cells["perc_irpj_ret"].Value.ToString());
                    }
                    catch
                    {
                        percIRPJRet = 0;
                    }
                    if (objPreNS.relacao_perc_ret_irpj != null)
                        objPreNS.relacao_perc_ret_irpj += "|";
                    objPreNS.relacao_perc_ret_irpj += percIRPJRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrIRPJRet;
                    try
                    {
                        VlrIRPJRet = (subTotal * percIRPJRet) / 100;
                    }
                    catch
                    {
                        VlrIRPJRet = 0;
                    }
                    if (objPreNS.relacao_vlr_ret_irpj != null)
                        objPreNS.relacao_vlr_ret_irpj += "|";
                    objPreNS.relacao_vlr_ret_irpj += VlrIRPJRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percISSRet;
                    try
                    {
                        percISSRet = double.Parse(dr.Cells["perc_iss_ret"].Value.ToString());
                    }
                    catch
                    {
                        percISSRet = 0;
                    }
                    if (objPreNS.relacao_perc_ret_iss != null)
                        objPreNS.relacao_perc_ret_iss += "|";
                    objPreNS.relacao_perc_ret_iss += percISSRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrISSRet;
                    try
                    {
                        VlrISSRet = (subTotal * percISSRet) / 100;
                    }
                    catch
                    {
                        VlrISSRet = 0;
                    }
                    if (objPreNS.relacao_vlr_ret_iss != null)
                        objPreNS.relacao_vlr_ret_iss += "|";
                    objPreNS.relacao_vlr_ret_iss += VlrISSRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double percINSSRet;
                    try
                    {
                        percINSSRet = double.Parse(dr.Cells["perc_inss_ret"].Value.ToString());
                    }
                    catch
                    {
                        percINSSRet = 0;
                    }
                    if (objPreNS.relacao_perc_ret_inss != null)
                        objPreNS.relacao_perc_ret_inss += "|";
                    objPreNS.relacao_perc_ret_inss += percINSSRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    double VlrINSSRet;
                    try
                    {
                        VlrINSSRet = (subTotal * percINSSRet) / 100;
                    }
                    catch
                    {
                        VlrINSSRet = 0;
                    }
                    if (objPreNS.relacao_vlr_ret_inss != null)
                        objPreNS.relacao_vlr_ret_inss += "|";
                    objPreNS.relacao_vlr_ret_inss += VlrINSSRet.ToString().Replace(".", "").Replace(",", ".").Trim();

                    if (objPreNS.relacao_defeito_encontrado != null)
                        objPreNS.relacao_defeito_encontrado += "|";
                    // Empty or null text is written as "##_##" so the slot is not empty in the
                    // pipe-joined list.
                    objPreNS.relacao_defeito_encontrado += (dr.Cells["defeito_encontrado"].Value == null ? "##_##" : (string.IsNullOrEmpty(dr.Cells["defeito_encontrado"].Value.ToString()) ? "##_##" : dr.Cells["defeito_encontrado"].Value.ToString()));

                    if (objPreNS.relacao_servico_executado != null)
                        objPreNS.relacao_servico_executado += "|";
                    objPreNS.relacao_servico_executado += (dr.Cells["servico_executado"].Value == null ? "##_##" : (string.IsNullOrEmpty(dr.Cells["servico_executado"].Value.ToString()) ? "##_##" : dr.Cells["servico_executado"].Value.ToString()));

                    if (objPreNS.relacao_fk_id_ord_serv != null)
                        objPreNS.relacao_fk_id_ord_serv += "|";
                    // The order number and item number together identify the source item for each
                    // slot.
                    objPreNS.relacao_fk_id_ord_serv += dr.Cells["fk_id_ord_serv"].Value.ToString();

                    if (objPreNS.relacao_fk_item_ord_serv != null)
                        objPreNS.relacao_fk_item_ord_serv += "|";
                    objPreNS.relacao_fk_item_ord_serv += dr.Cells["fk_item_ord_serv"].Value.ToString();

                    double totalProd;
                    try
                    {
                        // Fetches the parts linked to this order item. Their summed vlr_total is
                        // added to the receipt value.
                        List<OrdemItemServicosProdutos> lstProds = DrasaZa.controller.OrdemItemServicosProdutosFacade.Instance.ListOrdemItemServicosProdutos(new OrdemItemServicosProdutos { fk_id_ord_serv = intCodOS, fk_cod_emp = this._CodEmp, item_ord_serv = int.Parse(dr.Cells["fk_item_ord_serv"].Value.ToString()) });
                        totalProd = 0;
                        if (lstProds.Count > 0)
                        {
                            // Example: parts of 30 and 20 give totalProd 50, and 50 is added to
                            // vlrProdutos.
                            totalProd = Convert.ToDouble(lstProds.Select(produto => produto.vlr_total).Sum());
                            vlrProdutos += totalProd;
                        }
                    }
                    catch
                    {
                        // A failed lookup resets vlrProdutos to 0, dropping the parts already
                        // summed for earlier rows, and writes 0 for this row.
                        vlrProdutos = 0;
                        totalProd = 0;
                    }
                    if (objPreNS.relacao_vlr_produtos != null)
                        objPreNS.relacao_vlr_produtos += "|";
                    objPreNS.relacao_vlr_produtos += totalProd.ToString().Replace(".", "").Replace(",", ".").Trim();
                }
                // No ticked row means no value was ever added to this list.
                if (string.IsNullOrEmpty(objPreNS.relacao_fk_id_ord_serv))
                {
                    MessageBox.Show("Nenhum item selecionado", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The row checks run before these cover checks, so row errors are reported first.
                if (cboServico.SelectedIndex <= 0)
                {
                    MessageBox.Show("Selecione o serviço da capa do Recibo!");
                    cboServico.Focus();
                    return;
                }

                if (cboCondPagto.SelectedIndex <= 0)
                {
                    MessageBox.Show("Selecione uma condição de pagamento para a capa do Recibo", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboCondPagto.Focus();
                    return;
                }

                // The cover is a single line of quantity 1 priced at the full value. Example:
                // services 100 plus parts 50 give unitario 150 and vlr_total 150.
                objPreNS.fk_id_servico = int.Parse(cboServico.SelectedValue.ToString());
                objPreNS.desc_servico = cboServico.Text.ToString();
                objPreNS.qtde = 1;
                objPreNS.unitario = total + vlrProdutos;
                objPreNS.fk_cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                objPreNS.vlr_total = total + vlrProdutos;
   
                OrdemServicos objOSFiltro = new OrdemServicos();
                objOSFiltro.fk_cod_emp = _CodEmp;
                objOSFiltro.id = intCodOS;
                // Bank and cost center are copied from the order of the last ticked row.
                List<OrdemServicos> lstOS = DrasaZa.controller.OrdemServicosFacade.Instance.ListOrdemServicos(objOSFiltro);
                if (lstOS.Count > 0)
                {
                    try
                    {
                        // Any value that does not parse leaves the bank null.
                        objPreNS.fk_seq_banco = int.Parse(lstOS[0].fk_seq_banco.ToString());
                    }
                    catch{                        
                        objPreNS.fk_seq_banco = null;
                    }
                    try
                    {                        
                        // Empty strings become null so that no blank cost center is saved.
                        objPreNS.fk_cod_cc = string.IsNullOrEmpty(lstOS[0].fk_cod_cc) ? null : lstOS[0].fk_cod_cc.ToString();                        
                    }
                    catch
                    {
                        objPreNS.fk_cod_cc = null;
                    }
                    try
                    {
                        objPreNS.fk_sub_cod_cc = string.IsNullOrEmpty(lstOS[0].fk_sub_cod_cc) ? null : lstOS[0].fk_sub_cod_cc.ToString();
                    }
                    catch
                    {
                        objPreNS.fk_sub_cod_cc = null;
                    }
                }
                //Preparar as duplicatas
                string relacaoNrDupl = string.Empty;
                string relacaoVlrParcela = string.Empty;
                string relacaoDtVencto = string.Empty;
                // Installments are split from the receipt value, services plus parts. A false
                // result means an error was already shown, or no term was chosen.
                if (!PrepararDuplicatas(total + vlrProdutos, ref relacaoNrDupl, ref relacaoVlrParcela, ref relacaoDtVencto))
                    return;
                
                // With no installment items the lists stay empty, and "0" is written in their
                // place.
                objPreNS.relacao_duplicatas = (string.IsNullOrEmpty(relacaoNrDupl) ? "0" : relacaoNrDupl);
                objPreNS.relacao_valores_dupl = (string.IsNullOrEmpty(relacaoVlrParcela) ? "0" : relacaoVlrParcela);
                objPreNS.relacao_venctos_dupl = (string.IsNullOrEmpty(relacaoDtVencto) ? "0" : relacaoDtVencto);

                // The facade returns the new receipt number as text on success.
                string codigo = DrasaZa.controller.PreNotaServicosFacade.Instance.SalvarPreNotaServicos(objPreNS);

                int id;
                if (int.TryParse(codigo, out id))
                {
                    MessageBox.Show("Recibo de Serviço Nº " + id + " gerado com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Pesquisar();
                }
                else
                {
                    // Any result that is not numeric is raised and shown by the catch below, after
                    // the "." prefix.
                    throw new Exception("." + codigo);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao gerar Recibo de Serviços..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties the cover-service combo, dropping even the "..." placeholder until the next tick
        /// edit.
        /// </summary>
        private void LimparGridServico()
        {
            listaServicosSelecionados = new List<OrdemItemServicos>();
            cboServico.DataSource = listaServicosSelecionados;
        }

        /// <summary>
        /// Splits the total into installments by the payment term's items. It fills three lists
        /// through the ref strings. It returns false without a message when no term is chosen, and
        /// false after a message on error.
        /// </summary>
        private bool PrepararDuplicatas(double dTotalDupl, ref string strRelacaoNrDupl, ref string strRelacaoVlrParcela, ref string strRelacaoDtVencto)
        {            
            try
            {
                if (!(cboCondPagto.SelectedIndex > 0))
                    return false;

                CondicaoPagamentoItem condPGtoItemFiltro = new CondicaoPagamentoItem();
                // SelectedValue is the payment-term code set up by the combo loader.
                condPGtoItemFiltro.cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                List<CondicaoPagamentoItem> lstItens = DrasaZa.controller.CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(condPGtoItemFiltro);
                
                double totalDup = dTotalDupl;
                string strDtVencto;
                double dVlrParcela;

                foreach (CondicaoPagamentoItem item in lstItens)
                {
                    // Each due date counts from today, not from any order date. Example: 30 days
                    // gives today plus 30, as yyyyMMdd.
                    DateTime dtVencto = DateTime.Now;
                    dtVencto = dtVencto.AddDays(item.dias);
                    strDtVencto = dtVencto.ToString("yyyyMMdd");

                    //Valor da parcela
                    dVlrParcela = (totalDup * item.percentual) / 100;
                    
                    //Passando a relação NR_DUP
                    if (!string.IsNullOrEmpty(strRelacaoNrDupl))
                        strRelacaoNrDupl = strRelacaoNrDupl + "|";
                    // Every installment number is the "--##--" placeholder.
                    strRelacaoNrDupl = strRelacaoNrDupl + "--##--";
                    
                    //Passando a relação DT_VCTO
                    if (!string.IsNullOrEmpty(strRelacaoDtVencto))
                        strRelacaoDtVencto = strRelacaoDtVencto + ",";
                    // Due dates are joined by commas, while the other two lists use pipes.
                    strRelacaoDtVencto = strRelacaoDtVencto + strDtVencto;

                    //Passando a relação VLR_PARCELA
                    if (!string.IsNullOrEmpty(strRelacaoVlrParcela))
                        strRelacaoVlrParcela = strRelacaoVlrParcela + "|";
                    // Only the comma is swapped here and dots are kept, unlike the relacao_ lists
                    // in GerarPreNotaServico.
                    strRelacaoVlrParcela = strRelacaoVlrParcela + dVlrParcela.ToString().Replace(',', '.');
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown here, so the caller just returns on false.
                MessageBox.Show("Erro ao gerar duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion
    }
}
