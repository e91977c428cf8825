/*
 * Lists titles paid by cheque, either payables or receivables depending on the revenue/expense
 * flag, and lets a user with full permission reverse a settled title and detach it from its cheque
 * group. The constructor stores the filters and fills one of two grids, either with titles settled
 * in full or in part, or with the titles linked to one cheque group. A click on the second grid
 * column asks for a manager password and then runs the reversal, which calls DesvincularGrupo
 * before the row is removed from its list. Each list is the DataSource of its grid, so the current
 * row index is used as the list index throughout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmDesvincularChequeTitulo : Form
    {
        /// <summary>
        /// Backing list for the payables grid; each search replaces it with a new instance, and row
        /// indexes from dtGrdPesqLancto index into it directly.
        /// </summary>
        List<DrasaZa.business.ContasPagar> lstContasPagar = new List<DrasaZa.business.ContasPagar>();
        /// <summary>
        /// Backing list for the receivables grid, indexed by dtGrdContasReceber row position in the
        /// same way.
        /// </summary>
        List<DrasaZa.business.ContasReceber> lstContasReceber = new List<DrasaZa.business.ContasReceber>();
        /// <summary>
        /// Chooses the whole path of the form: Despesa uses the payables grid and methods, while
        /// any other value, including null, uses the receivables ones.
        /// </summary>
        DrasaZa.business.TipoDocumento.ReceitaDespesa? _ReceitaDespesa = null;
        /// <summary>
        /// Nullable filters default to 0, which the search methods treat as "no filter"; a null
        /// passes the != 0 tests and is copied into the filter as null.
        /// </summary>
        int? _CodEmp = 0;
        int? _CodFunc = 0;
        int? _TipoDocto = 0;
        int? _idCheque = 0;
        int? _CodFornecedor = 0;
        /// <summary>
        /// When greater than zero, searches list the titles linked to this cheque group instead of
        /// running a general filter; a null fails the &gt; 0 test.
        /// </summary>
        int? _idChequeGrupo = 0;
        int? _CodCli = 0;
        /// <summary>
        /// Filled in Load; only the value "T" lets the grid button start a reversal.
        /// </summary>
        string _TipoPermissao = string.Empty;
        string _CodUsuario = string.Empty;
        string _NF;
        string _DataIni;
        string _DataFim;
        string _NumDupl = string.Empty;
        /// <summary>
        /// Set to true only after DesvincularGrupo has written the group adjustment, and reset to
        /// false by each general search that finds titles.
        /// </summary>
        public bool _bEstornado = false;
        /// <summary>
        /// These public fields hold the identifiers of the last reversed title and are written only
        /// after the reversal call returns null.
        /// </summary>
        public int _iQtdeDe = 0;
        public int _iQtdeAte = 0;
        public int _iIDCtaPagar = 0;
        public int _iCodDupl = 0;
        public int _iIDCtaReceber = 0;

        /// <summary>
        /// bInfo is set to false when the chosen search leaves its list empty, so the caller can
        /// tell there was nothing to show; otherwise its value is left as passed in.
        /// </summary>
        public frmDesvincularChequeTitulo(int? iCodEmp, int? iCodFunc, int? iTipoDocto, int? iIDCheque, int? iCodFornecedor, int? iIDChequeGrupo, string sNF, string dDataIni, string dDataFim, string sCodUsuario, ref bool bInfo, DrasaZa.business.TipoDocumento.ReceitaDespesa enumReceitaDespesa, int? iCodCli, string sNumDupl)
        {
            // InitializeComponent must run first because the grids and their event handlers are
            // created there.
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodFunc = iCodFunc;
            _TipoDocto = iTipoDocto;
            _idCheque = iIDCheque;
            _CodFornecedor = iCodFornecedor;
            _idChequeGrupo = iIDChequeGrupo;
            _ReceitaDespesa = enumReceitaDespesa;
            _NF = sNF;
            _DataIni = dDataIni;
            _DataFim = dDataFim;
            _CodUsuario = sCodUsuario;
            _NumDupl = sNumDupl;
            _CodCli = iCodCli;

            // Both grids start hidden so that only the one matching the revenue/expense side is
            // shown.
            dtGrdContasReceber.Visible = false;
            dtGrdPesqLancto.Visible = false;

            if (_ReceitaDespesa == DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa)
            {
                dtGrdPesqLancto.Visible = true;
                dtGrdPesqLancto.Left = 16;
                dtGrdPesqLancto.Top = 59;

                // The linked-titles search wins whenever a cheque group id is given; the other
                // filters are then not used.
                if (_idChequeGrupo > 0)
                    PesquisarTitulosVinculadosCP();
                else
                    PesquisarCP();

                // The list is checked after the search because the search methods report empty
                // results with a message rather than a return value.
                if (lstContasPagar.Count == 0)
                    bInfo = false;
            }
            else
            {
                dtGrdContasReceber.Visible = true;
                dtGrdContasReceber.Left = 16;
                dtGrdContasReceber.Top = 59;

                if (_idChequeGrupo > 0)
                    PesquisarTitulosVinculadosCR();
                else
                    PesquisarCR();

                if (lstContasReceber.Count == 0)
                    bInfo = false;
            }

         }

        private void frmDesvincularChequeTitulo_Load(object sender, EventArgs e)
        {            
            // _CodEmp goes through ToString and int.Parse, so it must hold a value; the
            // parameterless constructor leaves it at 0, which parses to 0.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(int.Parse(_CodEmp.ToString()), _CodUsuario, this.Name);
        }

        #region Eventos

        /// <summary>
        /// Leaves every filter at its default and fills no grid; the search button then uses the
        /// receivables path, since _ReceitaDespesa stays null.
        /// </summary>
        public frmDesvincularChequeTitulo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Repeats the constructor's search for the current side, but places the grid at (4, 4)
        /// instead of (16, 59).
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            if (_ReceitaDespesa == DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa)
            {
                dtGrdPesqLancto.Visible = true;
                dtGrdPesqLancto.Left = 4;
                dtGrdPesqLancto.Top = 4;
                if (_idChequeGrupo > 0)
                    PesquisarTitulosVinculadosCP();
                else
                    PesquisarCP();
            }
            else
            {
                dtGrdContasReceber.Visible = true;
                dtGrdContasReceber.Left = 4;
                dtGrdContasReceber.Top = 4;
                if (_idChequeGrupo > 0)
                    PesquisarTitulosVinculadosCR();
                else
                    PesquisarCR();
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after every bind, including the rebind that follows a reversal, so removing the
        /// last title closes the form.
        /// </summary>
        private void dtGrdPesqLancto_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dtGrdPesqLancto.Rows.Count == 0)
                this.Close();

            //MUDANDO DE COR CONFORME O STATUS
            foreach (DataGridViewRow item in dtGrdPesqLancto.Rows)
            {
                // The cell holds the status code as text; the enum is cast to int, and an int's
                // GetHashCode is the int itself, so the comparison is between two decimal strings
                // of the same code.
                if (dtGrdPesqLancto.Rows[item.Index].Cells["status_lancto"].Value.ToString() == ((int)DrasaZa.business.ContasPagar.Status.Baixado).GetHashCode().ToString())
                {
                    // The colours match the legend boxes: YellowGreen for settled, Gold for partly
                    // settled, Gray for the two cancelled states; other statuses keep the default
                    // row colour.
                    dtGrdPesqLancto.Rows[item.Index].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
                else if (dtGrdPesqLancto.Rows[item.Index].Cells["status_lancto"].Value.ToString() == ((int)DrasaZa.business.ContasPagar.Status.Baixado_Parcialmente).GetHashCode().ToString())
                {
                    dtGrdPesqLancto.Rows[item.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                }
                else if (dtGrdPesqLancto.Rows[item.Index].Cells["status_lancto"].Value.ToString() == ((int)DrasaZa.business.ContasPagar.Status.Cancelado).GetHashCode().ToString()
                    || dtGrdPesqLancto.Rows[item.Index].Cells["status_lancto"].Value.ToString() == ((int)DrasaZa.business.ContasPagar.Status.Cancelado_por_estorno).GetHashCode().ToString())
                {
                    dtGrdPesqLancto.Rows[item.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                }
            }
        }

        /// <summary>
        /// Column 1 is the image column cancelar_bx, the second column in the grid's column list;
        /// clicks on any other column are ignored.
        /// </summary>
        private void dtGrdPesqLancto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1) // Botão para Estornar/Desvincular
            {
                // Users without "T" permission get no message; the click simply does nothing.
                if (_TipoPermissao != "T")
                { 
                    return;
                }

                frmValidaSenhaGerente f;

                // Only settled or partly settled titles can be reversed; a click on a cancelled
                // row does nothing.
                if (dtGrdPesqLancto.Rows[e.RowIndex].Cells["status_lancto"].Value.ToString() == ((int)DrasaZa.business.ContasPagar.Status.Baixado).GetHashCode().ToString()
                   || dtGrdPesqLancto.Rows[e.RowIndex].Cells["status_lancto"].Value.ToString() == ((int)DrasaZa.business.ContasPagar.Status.Baixado_Parcialmente).GetHashCode().ToString())
                {
                    f = new frmValidaSenhaGerente(int.Parse(_CodEmp.ToString()));
                    // ShowDialog blocks until the password form closes, and _TemPermissao is read
                    // from it afterwards to decide whether to go on.
                    f.ShowDialog();
                    if (f._TemPermissao)
                    {
                        EstornarTitPagar();
                    }
                }
            }
        }

        /// <summary>
        /// Same close-on-empty and colouring rules as the payables grid, using the receivables
        /// status enum, where Estornado shares the gray colour with Cancelado.
        /// </summary>
        private void dtGrdContasReceber_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dtGrdContasReceber.Rows.Count == 0)
                this.Close();

            //MUDANDO DE COR CONFORME O STATUS
            foreach (DataGridViewRow item in dtGrdContasReceber.Rows)
            {
                if (dtGrdContasReceber.Rows[item.Index].Cells["status"].Value.ToString() == ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Baixado).GetHashCode().ToString())
                {
                    dtGrdContasReceber.Rows[item.Index].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
                else if (dtGrdContasReceber.Rows[item.Index].Cells["status"].Value.ToString() == ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Baixado_Parcialmente).GetHashCode().ToString())
                {
                    dtGrdContasReceber.Rows[item.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                }
                else if (dtGrdContasReceber.Rows[item.Index].Cells["status"].Value.ToString() == ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Cancelado).GetHashCode().ToString()
                    || dtGrdContasReceber.Rows[item.Index].Cells["status"].Value.ToString() == ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Estornado).GetHashCode().ToString())
                {
                    dtGrdContasReceber.Rows[item.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                }
            }
        }

        /// <summary>
        /// Mirrors the payables handler: column 1, "T" permission, settled or partly settled
        /// status, and manager password before EstornarTitReceber runs.
        /// </summary>
        private void dtGrdContasReceber_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1) // Botão para Estornar/Desvincular
            {
                if (_TipoPermissao != "T")
                {
                    return;
                }

                frmValidaSenhaGerente f;

                if (dtGrdContasReceber.Rows[e.RowIndex].Cells["status"].Value.ToString() == ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Baixado).GetHashCode().ToString()
                   || dtGrdContasReceber.Rows[e.RowIndex].Cells["status"].Value.ToString() == ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Baixado_Parcialmente).GetHashCode().ToString())
                {
                    f = new frmValidaSenhaGerente(int.Parse(_CodEmp.ToString()));
                    f.ShowDialog();
                    if (f._TemPermissao)
                    {
                        EstornarTitReceber();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The target row is the grid's current cell row, which only matches the list while grid
        /// row order equals list order.
        /// </summary>
        private void EstornarTitPagar()
        {
            DrasaZa.business.ContasPagar contasPagar = new DrasaZa.business.ContasPagar();
            contasPagar.numr_dupl = lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].numr_dupl.ToString();
            contasPagar.fk_cod_emp = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].fk_cod_emp.ToString());
            contasPagar.cod_dupl = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].cod_dupl.ToString());
            contasPagar.id_cta_pagar = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].id_cta_pagar.ToString());
            // A null result counts as success; any other value skips the group update and the row
            // removal, and it is not shown to the user.
            string result = DrasaZa.controller.ContasPagarFacade.Instance.SalvarContasPagarFixasEstorno(contasPagar);

            if(result == null)
            {
                // Must run before RemoveAt, because DesvincularGrupo reads the same row through
                // CurrentCellAddress.Y and would read the next title once the list has shifted.
                DesvincularGrupo();

                _iQtdeDe = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].qtde_de.ToString());
                _iQtdeAte = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].qtde_ate.ToString());
                _iIDCtaPagar = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].id_cta_pagar.ToString());

                // Ending the edit before removing the item keeps the grid from committing a
                // pending value into a row that no longer exists.
                dtGrdPesqLancto.EndEdit();
                lstContasPagar.RemoveAt(dtGrdPesqLancto.CurrentCellAddress.Y);
                // Clearing DataSource first forces a full rebind, since a List<T> raises no change
                // notifications and the grid would keep showing the removed row.
                dtGrdPesqLancto.DataSource = null;
                dtGrdPesqLancto.DataSource = lstContasPagar;
            }            
        }

        /// <summary>
        /// Looks up the link between the current title and its cheque group (not yet reversed, same
        /// company and user), marks it reversed, and moves the title's amount out of the group's
        /// value and back into its balance.
        /// </summary>
        private void DesvincularGrupo()
        {
            DrasaZa.business.ChequeGrupoTitulo chequeGrupoTitulo = new DrasaZa.business.ChequeGrupoTitulo();
            List<DrasaZa.business.ChequeGrupoTitulo> listChequesGrupo = new List<DrasaZa.business.ChequeGrupoTitulo>();

            chequeGrupoTitulo.fk_cod_emp = _CodEmp;

            // Payables links are matched by id_cta_pagar plus qtde_de, receivables links by
            // id_cta_receber plus cod_dupl_rec.
            if (_ReceitaDespesa == DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa)
            {
                chequeGrupoTitulo.id_cta_pagar = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].id_cta_pagar.ToString());
                chequeGrupoTitulo.qtde_de = int.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].qtde_de.ToString());
            }
            else
            {
                chequeGrupoTitulo.id_cta_receber = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].id_cta_receber.ToString());
                chequeGrupoTitulo.cod_dupl_rec = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].cod_dupl.ToString());
            }

            chequeGrupoTitulo.flagEstornado = 0;
            chequeGrupoTitulo.criado_por = _CodUsuario;

            listChequesGrupo = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.ListCheque(chequeGrupoTitulo);

            // With no active link the method does nothing, and _bEstornado keeps its earlier
            // value.
            if (listChequesGrupo.Count > 0)
            {
                //ATUALIZAR ESTORNO DO GRUPO
                DrasaZa.controller.ChequeGrupoTituloFacade.Instance.EstornarCheque(chequeGrupoTitulo);

                //RETORNAR VALOR PARA O SALDO DO CHEQUE
                DrasaZa.business.ChequeGrupo chequeGrupo = new DrasaZa.business.ChequeGrupo();
                // Only the first link and the first group found are used, even if more are
                // returned.
                List<DrasaZa.business.ChequeGrupo> listChequeGrupo = new List<DrasaZa.business.ChequeGrupo>();
                double valor = 0;

                // The group is looked up by the link's fk_cheque_grupo, not by _idChequeGrupo, so
                // this also works after a general search.
                chequeGrupo.fk_cod_emp = listChequesGrupo[0].fk_cod_emp;
                chequeGrupo.id = listChequesGrupo[0].fk_cheque_grupo;

                listChequeGrupo = DrasaZa.controller.ChequeGrupoFacade.Instance.ListCheque(chequeGrupo);

                if (listChequeGrupo.Count > 0)
                {
                    //CAPTURA O VALOR ESTORNADO
                    if (_ReceitaDespesa == DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa)
                    {
                        // The amount paid is used when it is positive, otherwise the full amount
                        // due; for example valor_pago 0 and valor_pagar 150.00 give 150.00.
                        valor = double.Parse(lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].valor_pago > 0 ? lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].valor_pago.ToString() : lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].valor_pagar.ToString());
                    }
                    else
                    {
                        valor = double.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].valor_baixa > 0 ? lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].valor_baixa.ToString() : lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].valor_receber.ToString());
                    }                        

                    // For example a group value of 500.00 and balance of 100.00 with 150.00
                    // reversed become 350.00 and 250.00, each rounded to two decimals.
                    listChequeGrupo[0].valorChequeGrupo = Math.Round(Convert.ToDouble(listChequeGrupo[0].valorChequeGrupo - valor), 2);
                    listChequeGrupo[0].saldoChequeGrupo = Math.Round(Convert.ToDouble(listChequeGrupo[0].saldoChequeGrupo + valor), 2);
                    // The saved object is the fresh chequeGrupo carrying only company, id and the
                    // two new amounts, not the loaded list item.
                    chequeGrupo.valorChequeGrupo = listChequeGrupo[0].valorChequeGrupo;
                    chequeGrupo.saldoChequeGrupo = listChequeGrupo[0].saldoChequeGrupo;

                    DrasaZa.controller.ChequeGrupoFacade.Instance.SalvarBanco(chequeGrupo);

                    // The link record is saved again with its own id and the amount reversed,
                    // after EstornarCheque has already been called with the lookup key.
                    chequeGrupoTitulo.id = listChequesGrupo[0].id;
                    chequeGrupoTitulo.valorEstorno = valor;
                    DrasaZa.controller.ChequeGrupoTituloFacade.Instance.SalvarBanco(chequeGrupoTitulo);

                    _bEstornado = true;
                }
            }
        }

        /// <summary>
        /// Runs the same filter twice, first for settled and then for partly settled titles paid by
        /// cheque, and joins the results, settled ones first.
        /// </summary>
        private void PesquisarCP()
        {
            try
            {
                List<DrasaZa.business.ContasPagar> ListaContasPagarAux = new List<DrasaZa.business.ContasPagar>();
                DrasaZa.business.ContasPagar contasPagar = new DrasaZa.business.ContasPagar();
                lstContasPagar = new List<DrasaZa.business.ContasPagar>();

                //MONTAR FILTROS
                contasPagar.fk_cod_emp = Convert.ToInt32(_CodEmp);

                // Zero means "no filter" for supplier, employee and document type; each check
                // leaves the filter property unset.
                if (_CodFornecedor != 0)
                    contasPagar.fk_cod_forn = _CodFornecedor;

                if (_CodFunc != 0)
                    contasPagar.fk_cod_func = _CodFunc;

                if (_TipoDocto != 0)
                    contasPagar.fk_cod_tipo_doc = _TipoDocto;

                if (!string.IsNullOrEmpty(_NF))
                    contasPagar.fk_nf = _NF;

                // A date string that does not convert leaves that bound unset instead of stopping
                // the search, so a blank range searches all due dates.
                try
                {
                    contasPagar.data_vencto_ini = Convert.ToDateTime(_DataIni);
                }
                catch
                {
                }

                try
                {
                    contasPagar.data_vencto_fim = Convert.ToDateTime(_DataFim);
                }
                catch
                {
                } 

                contasPagar.tipo_pagto = "CHEQUE";
                contasPagar.status = ((int)DrasaZa.business.ContasPagar.Status.Baixado).ToString(); //BAIXADO

                contasPagar.criado_por = _CodUsuario;

                ListaContasPagarAux = DrasaZa.controller.ContasPagarFacade.Instance.ListContasPagar(contasPagar);
                lstContasPagar.AddRange(ListaContasPagarAux);

                // Only the status changes between the two queries; every other filter value is
                // reused from the first call.
                contasPagar.status = ((int)DrasaZa.business.ContasPagar.Status.Baixado_Parcialmente).ToString(); //BAIXADO PARCIAL

                contasPagar.criado_por = _CodUsuario;
                
                ListaContasPagarAux = DrasaZa.controller.ContasPagarFacade.Instance.ListContasPagar(contasPagar);
                lstContasPagar.AddRange(ListaContasPagarAux);

                // An empty result shows a message and returns before _bEstornado is reset, and
                // lstContasPagar stays as an empty list.
                if (lstContasPagar.Count > 0)
                {
                    dtGrdPesqLancto.Visible = true;                   
                    dtGrdPesqLancto.AutoGenerateColumns = false;

                    // AutoGenerateColumns is turned off first so that only the designer columns,
                    // bound by DataPropertyName, appear.
                    dtGrdPesqLancto.DataSource = lstContasPagar;
                }
                else
                {
                    MessageBox.Show("Nenhum título encontrado para o fornecedor informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnPesquisar.Focus();
                    return;
                }

                _bEstornado = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists the group's links that are not yet reversed, then loads each title by company,
        /// id_cta_pagar and qtde_de, taking the first match.
        /// </summary>
        private void PesquisarTitulosVinculadosCP()
        {
            try
            {
                DrasaZa.business.ChequeGrupoTitulo chequeGrupoTituloChave = new DrasaZa.business.ChequeGrupoTitulo();
                DrasaZa.business.ContasPagar contasPgt = new DrasaZa.business.ContasPagar();
                List<DrasaZa.business.ChequeGrupoTitulo> listaCheque = new List<DrasaZa.business.ChequeGrupoTitulo>();
                lstContasPagar = new List<DrasaZa.business.ContasPagar>();

                //GET CHEQUES GRUPO - LIST 
                chequeGrupoTituloChave.fk_cod_emp = _CodEmp;
                chequeGrupoTituloChave.fk_cheque_grupo = _idChequeGrupo;
                chequeGrupoTituloChave.flagEstornado = 0;
                chequeGrupoTituloChave.criado_por = _CodUsuario;

                listaCheque = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.ListCheque(chequeGrupoTituloChave);

                foreach (var item in listaCheque)
                {
                    contasPgt = new DrasaZa.business.ContasPagar();
                    contasPgt.fk_cod_emp = item.fk_cod_emp;
                    contasPgt.id_cta_pagar = item.id_cta_pagar;
                    contasPgt.qtde_de = item.qtde_de;
                    contasPgt.criado_por = _CodUsuario;
                    // An empty lookup for any link raises an exception, which the catch below
                    // turns into an error message, and the grid is then not rebound.
                    lstContasPagar.Add(DrasaZa.controller.ContasPagarFacade.Instance.ListContasPagar(contasPgt)[0]);
                }

                // No message is shown when nothing is linked; the constructor reports the empty
                // list through bInfo.
                if (lstContasPagar.Count > 0)
                {
                    dtGrdPesqLancto.Visible = true;
                    dtGrdPesqLancto.AutoGenerateColumns = false;
                    dtGrdPesqLancto.DataSource = lstContasPagar;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same order as EstornarTitPagar: reverse the title, adjust the cheque group while the row
        /// is still current, record the ids, then remove the row and rebind.
        /// </summary>
        private void EstornarTitReceber()
        {
            DrasaZa.business.ContasReceber contasReceber = new DrasaZa.business.ContasReceber();
            contasReceber.numr_dupl = lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].numr_dupl.ToString();
            contasReceber.fk_cod_emp = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].fk_cod_emp.ToString());
            contasReceber.cod_dupl = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].cod_dupl.ToString());
            contasReceber.id_cta_receber = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].id_cta_receber.ToString());
            // Only a null result counts as success; otherwise the list and the cheque group stay
            // as they were.
            string result = DrasaZa.controller.ContasReceberFacade.Instance.SalvarContasReceberEstorno(contasReceber);

            if (result == null)
            {
                DesvincularGrupo();

                _iCodDupl = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].cod_dupl.ToString());
                _iIDCtaReceber = int.Parse(lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].id_cta_receber.ToString());

                dtGrdContasReceber.EndEdit();
                lstContasReceber.RemoveAt(dtGrdContasReceber.CurrentCellAddress.Y);
                dtGrdContasReceber.DataSource = null;
                dtGrdContasReceber.DataSource = lstContasReceber;
            }
        }

        /// <summary>
        /// Filters by client, duplicate number and NF, then queries settled and partly settled
        /// cheque titles in turn and joins the results.
        /// </summary>
        private void PesquisarCR()
        {
            try
            {
                List<DrasaZa.business.ContasReceber> ListaContasReceberAux = new List<DrasaZa.business.ContasReceber>();
                DrasaZa.business.ContasReceber contasReceber = new DrasaZa.business.ContasReceber();
                lstContasReceber = new List<DrasaZa.business.ContasReceber>();

                //MONTAR FILTROS
                contasReceber.fk_cod_emp = Convert.ToInt32(_CodEmp);

                // A null _CodCli passes this test and is copied into the filter as null.
                if (_CodCli != 0)
                    contasReceber.fk_cod_clie = _CodCli;

                if (!string.IsNullOrEmpty(_NumDupl))
                    contasReceber.numr_dupl = _NumDupl;

                if (!string.IsNullOrEmpty(_NF))
                    contasReceber.fk_nf = _NF;
              
                contasReceber.tipo_pagto = "CHEQUE";
                contasReceber.status = ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Baixado).ToString(); //BAIXADO

                contasReceber.criado_por = _CodUsuario;

                ListaContasReceberAux = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(contasReceber);
                lstContasReceber.AddRange(ListaContasReceberAux);

                contasReceber.status = ((int)DrasaZa.business.ContasReceber.StatusDuplicata.Baixado_Parcialmente).ToString(); //BAIXADO PARCIAL

                contasReceber.criado_por = _CodUsuario;

                ListaContasReceberAux = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(contasReceber);
                lstContasReceber.AddRange(ListaContasReceberAux);

                if (lstContasReceber.Count > 0)
                {
                    dtGrdContasReceber.Visible = true;
                    dtGrdContasReceber.AutoGenerateColumns = false;

                    dtGrdContasReceber.DataSource = lstContasReceber;
                }
                else
                {
                    // Returns early, so _bEstornado keeps its earlier value when nothing is found.
                    MessageBox.Show("Nenhum título encontrado para o cliente informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnPesquisar.Focus();
                    return;
                }

                _bEstornado = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the group's active links and fetches each receivable by company, id_cta_receber
        /// and the link's cod_dupl_rec, taking the first match.
        /// </summary>
        private void PesquisarTitulosVinculadosCR()
        {
            try
            {
                DrasaZa.business.ChequeGrupoTitulo chequeGrupoTituloChave = new DrasaZa.business.ChequeGrupoTitulo();
                DrasaZa.business.ContasReceber contasReceber = new DrasaZa.business.ContasReceber();
                List<DrasaZa.business.ChequeGrupoTitulo> listaCheque = new List<DrasaZa.business.ChequeGrupoTitulo>();
                lstContasReceber = new List<DrasaZa.business.ContasReceber>();

                //GET CHEQUES GRUPO - LIST 
                chequeGrupoTituloChave.fk_cod_emp = _CodEmp;
                chequeGrupoTituloChave.fk_cheque_grupo = _idChequeGrupo;
                chequeGrupoTituloChave.flagEstornado = 0;
                chequeGrupoTituloChave.criado_por = _CodUsuario;

                listaCheque = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.ListCheque(chequeGrupoTituloChave);

                foreach (var item in listaCheque)
                {
                    contasReceber = new DrasaZa.business.ContasReceber();
                    contasReceber.fk_cod_emp = item.fk_cod_emp;
                    contasReceber.id_cta_receber = item.id_cta_receber;
                    contasReceber.cod_dupl = item.cod_dupl_rec;
                    contasReceber.criado_por = _CodUsuario;
                    // An empty lookup raises an exception here, which is reported by the catch
                    // below without binding the grid.
                    lstContasReceber.Add(DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(contasReceber)[0]);
                }

                if (lstContasReceber.Count > 0)
                {
                    dtGrdContasReceber.Visible = true;
                    dtGrdContasReceber.AutoGenerateColumns = false;
                    dtGrdContasReceber.DataSource = lstContasReceber;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
