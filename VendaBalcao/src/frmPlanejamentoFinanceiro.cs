/*
 * Maintains a company's financial plans. Pesquisar binds the plan list, and a double-click loads
 * one plan into _cod_plan_fin and the name box, then CarregarItens shows its monthly values and
 * records which document types it held. On save, ItensDaTela first turns the grid into one item
 * per document type and aborts on any bad row before anything is written. Then the plan header is
 * saved to obtain its code, each item is saved under that code, and the form returns to an empty
 * new-plan state. _cod_plan_fin is the shared state: null means a new plan, and Excluir needs it
 * set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Registration of financial plans: lists the company's plans, creates, renames and deletes them, and edits a plan's
    /// items (the value planned for a document type in a month), which frmDemonstrativoFinanceiro sets against the
    /// realised titles and frmPlanejamentoFinanceiroDetalhar shows month by month.
    /// </summary>
    public partial class frmPlanejamentoFinanceiro : Form
    {
        /// <summary>
        /// Every query, save and delete is scoped to this company.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Stamped as criado_por and alterado_por on the plan and as alterado_por on each item.
        /// </summary>
        private string _Login;
        /// <summary>
        /// The loaded plan's code, or null when no plan is selected; saving with null creates a
        /// plan.
        /// </summary>
        private int? _cod_plan_fin = null;
        // The document types the plan held when it was loaded: a type no longer in the grid is saved with no months.
        private List<int> _tipos_carregados = new List<int>();

        public frmPlanejamentoFinanceiro(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmPlanejamentoFinanceiro_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer sets both DisplayMember and ValueMember to dsc_tipo_doc, so the
                // combo cells hold descriptions and the code is looked up from this list later.
                colItemTipoDoc.DataSource = TipoDocumentoFacade.Instance.ListTipoDocumento(new TipoDocumento());
                // the row for a new item is made once the types are there (a row made before keeps no list of them)
                dtgItens.AllowUserToAddRows = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os tipos de documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even if the types failed to load, so the plan list still appears.
            Pesquisar();
        }

        /// <summary>Fills the item grid with the months the selected plan holds.</summary>
        private void CarregarItens()
        {
            // Clearing comes before the null check, so loading with no plan leaves an empty grid
            // and no remembered types.
            dtgItens.Rows.Clear();
            _tipos_carregados = new List<int>();
            if (_cod_plan_fin == null) return;
            try
            {
                List<PlanejamentoFinanceiroMesAMes> lst = PlanejamentoFinanceiroMesAMesFacade.Instance.ListPlanejamentoFinanceiroMesAMes(
                    new PlanejamentoFinanceiroMesAMes(_CodEmp, _cod_plan_fin));
                // Ordering by type and then month keeps each type's months together in the grid.
                foreach (PlanejamentoFinanceiroMesAMes item in lst.OrderBy(p => p.cod_tipo_doc).ThenBy(p => p.periodo))
                {
                    // If the types never loaded, DataSource is null, and the row gets an empty
                    // type that ItensDaTela will reject on save.
                    TipoDocumento objTipo = ((List<TipoDocumento>)colItemTipoDoc.DataSource ?? new List<TipoDocumento>()).FirstOrDefault(t => t.cod_tipo_doc == item.cod_tipo_doc);
                    // Values are written with the current culture's separators (1234.5 as 1,234.50
                    // or 1.234,50), and double.TryParse in ItensDaTela reads them back in that
                    // same culture, since it allows thousands separators.
                    dtgItens.Rows.Add(objTipo == null ? null : objTipo.dsc_tipo_doc, item.periodo == null ? string.Empty : item.periodo.Value.ToString("MM/yyyy"),
                        (item.valor_por_mes ?? 0).ToString("#,##0.00"));
                    // Each type is recorded once, however many months it has.
                    if (item.cod_tipo_doc != null && !_tipos_carregados.Contains(item.cod_tipo_doc.Value))
                        _tipos_carregados.Add(item.cod_tipo_doc.Value);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar os itens do planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The grid's items, one per document type with its months and values; null (after a message) when a
        /// row lacks its type, a month as MM/aaaa or a value.</summary>
        private List<PlanejamentoFinanceiroItens> ItensDaTela()
        {
            // One entry per valid row: the type code, the first day of its month and the value.
            var meses = new List<Tuple<int, DateTime, double>>();
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                // Skips the empty placeholder row that AllowUserToAddRows adds.
                if (row.IsNewRow) continue;
                object tipo = row.Cells[colItemTipoDoc.Index].Value;
                // Convert.ToString turns an empty cell's null into an empty string, so a blank
                // month or value fails the parse below.
                string periodo = Convert.ToString(row.Cells[colItemPeriodo.Index].Value).Trim();
                string valor = Convert.ToString(row.Cells[colItemValor.Index].Value).Trim();
                DateTime dtPeriodo;
                double dValor;
                int iTipo;
                // the cell holds the type's description (what Mono's grid shows and keeps); its code is looked up
                TipoDocumento objTipo = ((List<TipoDocumento>)colItemTipoDoc.DataSource ?? new List<TipoDocumento>())
                    .FirstOrDefault(t => t.dsc_tipo_doc == Convert.ToString(tipo));
                // The month text "03" + "/" + year becomes "01/03/" + year and parses as day 1 of
                // that month. "3/" + year fails because MM needs two digits. A null cod_tipo_doc
                // gives an empty string and fails int.TryParse.
                if (objTipo == null || !int.TryParse(Convert.ToString(objTipo.cod_tipo_doc), out iTipo) || !DateTime.TryParseExact("01/" + periodo, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtPeriodo)
                    || !double.TryParse(valor, out dValor))
                {
                    MessageBox.Show("Informe o tipo de documento, o mês (MM/aaaa) e o valor de cada item.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A single bad row rejects the whole grid before anything is saved.
                    return null;
                }
                meses.Add(Tuple.Create(iTipo, dtPeriodo, dValor));
            }
            var itens = new List<PlanejamentoFinanceiroItens>();
            // Two rows of type 5 worth 100 and 50 give valor 150, two yyyyMMdd first-of-month
            // entries joined by "|" in relacao_periodo, and "100.00|50.00" in
            // relacao_valor_por_mes. Invariant culture keeps the decimal point whatever the UI
            // culture. Repeated months of one type are kept as separate entries.
            foreach (var grupo in meses.GroupBy(m => m.Item1))
            {
                // cod_plan_fin is left null here; btnSalvar_Click fills it in once the header has
                // been saved.
                var item = new PlanejamentoFinanceiroItens(_CodEmp, null, grupo.Key);
                item.tipo_frequencia = (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Mes_a_Mes;
                item.valor = grupo.Sum(m => m.Item3);
                item.relacao_periodo = string.Join("|", grupo.Select(m => m.Item2.ToString("yyyyMMdd")));
                item.relacao_valor_por_mes = string.Join("|", grupo.Select(m => m.Item3.ToString("0.00", CultureInfo.InvariantCulture)));
                item.relacao_valor = item.relacao_valor_por_mes;
                item.alterado_por = _Login;
                itens.Add(item);
            }
            // a type the plan held and the grid no longer has: saved with no months, so the plan drops it
            foreach (int iTipo in _tipos_carregados.Where(t => !itens.Any(i => i.cod_tipo_doc == t)))
                itens.Add(new PlanejamentoFinanceiroItens(_CodEmp, null, iTipo) { tipo_frequencia = (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Mes_a_Mes, alterado_por = _Login });
            return itens;
        }

        private void Pesquisar()
        {
            try
            {
                PlanejamentoFinanceiro planFin = new PlanejamentoFinanceiro(_CodEmp);
                // The name filter applies only when no plan is loaded; with a plan loaded, the
                // name box holds that plan's name, and every company plan is listed instead.
                if (!txtNomePlanFin.Text.Trim().Equals(string.Empty) && _cod_plan_fin == null)
                    planFin.nome_plan_fin = txtNomePlanFin.Text.Trim();
                List<PlanejamentoFinanceiro> lista = PlanejamentoFinanceiroFacade.Instance.ListPlanejamentoFinanceiro(planFin);
                // The bound objects are what dtgPlanejamento_CellDoubleClick reads back through
                // DataBoundItem.
                dtgPlanejamento.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the form to the new-plan state, including forgetting the loaded types so a later
        /// save drops none.
        /// </summary>
        private void LimparTela()
        {
            _cod_plan_fin = null;
            txtCodPlanFin.Text = string.Empty;
            txtNomePlanFin.Text = string.Empty;
            dtgItens.Rows.Clear();
            _tipos_carregados = new List<int>();
            txtNomePlanFin.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparTela();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNomePlanFin.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Informe o nome do planejamento financeiro.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomePlanFin.Focus();
                return;
            }
            // Built before the header is saved, so an invalid grid writes nothing at all.
            List<PlanejamentoFinanceiroItens> itens = ItensDaTela();
            if (itens == null) return;
            try
            {
                PlanejamentoFinanceiro planFin = new PlanejamentoFinanceiro(_CodEmp, _cod_plan_fin);
                planFin.nome_plan_fin = txtNomePlanFin.Text.Trim();
                planFin.criado_por = _Login;
                planFin.alterado_por = _Login;
                // A numeric reply becomes the plan code, any other non-null reply is treated as an
                // error message, and null keeps the current _cod_plan_fin.
                string retorno = PlanejamentoFinanceiroFacade.Instance.SalvarPlanejamentoFinanceiro(planFin);
                int iCod;
                if (retorno != null && int.TryParse(retorno, out iCod))
                    _cod_plan_fin = iCod;
                else if (retorno != null)
                    throw new Exception(retorno);
                txtCodPlanFin.Text = _cod_plan_fin.ToString();
                // Saves one item at a time and stops at the first error message, so the items
                // after it are not sent.
                foreach (PlanejamentoFinanceiroItens item in itens)
                {
                    item.cod_plan_fin = _cod_plan_fin;
                    string erro = PlanejamentoFinanceiroItensFacade.Instance.SalvarPlanejamentoFinanceiroItens(item);
                    if (erro != null)
                        throw new Exception(erro);
                }
                MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is reset and the list is reloaded without a
                // name filter, because the name box is cleared first.
                txtNomePlanFin.Text = string.Empty;
                _cod_plan_fin = null;
                txtCodPlanFin.Text = string.Empty;
                dtgItens.Rows.Clear();
                _tipos_carregados = new List<int>();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion works only on a plan that was loaded by double-click.
            if (_cod_plan_fin == null)
            {
                MessageBox.Show("Selecione um planejamento na lista.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma exclusão do Planejamento Financeiro?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // A non-null reply is an error message and is shown through the catch.
                string retorno = PlanejamentoFinanceiroFacade.Instance.ExcluirPlanejamentoFinanceiro(new PlanejamentoFinanceiro(_CodEmp, _cod_plan_fin));
                if (retorno != null)
                    throw new Exception(retorno);
                MessageBox.Show("Registro excluído com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LimparTela();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgPlanejamento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the header is double-clicked.
            if (e.RowIndex < 0) return;
            PlanejamentoFinanceiro planFin = (PlanejamentoFinanceiro)dtgPlanejamento.Rows[e.RowIndex].DataBoundItem;
            _cod_plan_fin = planFin.cod_plan_fin;
            txtCodPlanFin.Text = planFin.cod_plan_fin.ToString();
            txtNomePlanFin.Text = planFin.nome_plan_fin;
            // Must come after _cod_plan_fin is set, because CarregarItens reads it to choose which
            // plan's months to load.
            CarregarItens();
        }
    }
}
