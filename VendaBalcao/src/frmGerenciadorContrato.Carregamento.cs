/*
 * Drives the contract form. The constructor reads this form's access permission, fills each lookup
 * combo for both the edit tab and the filter tab, then calls LimparCampos and
 * HabilitarCampos(false). A search builds a GerenciadorContrato filter from the filter controls
 * and binds the first returned table to dtgFiltro. Loading one contract sends the same facade call
 * for a single id, fills the edit fields from row 0, and rebuilds _servicoList and _produtoLista
 * as the grid sources. Texto, Inteiro and Data read DataRow columns so that a missing column or
 * DBNull becomes empty or null instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmGerenciadorContrato : Form
    {
        private int _empresaCodigo;
        private string _login;
        private string _tipoPermissao = string.Empty;
        private bool _inclusao = false;
        /// <summary>
        /// Set by CarregarContrato only after the lookup returns a row. An empty result returns
        /// early, and that method leaves this field unchanged.
        /// </summary>
        private int? _contratoId = null;
        /// <summary>
        /// Comes from fk_cod_clie of the loaded row. It is null when the column is absent, DBNull
        /// or not an integer.
        /// </summary>
        private int? _clienteSelecionado = null;
        /// <summary>
        /// Sent to the search as fk_cod_clie, with null becoming 0.
        /// </summary>
        private int? _filtroClienteSelecionado = null;
        /// <summary>
        /// Passed to the search as fk_servico without change, so null stays null.
        /// </summary>
        private int? _filtroServicoSelecionado = null;
        private int? _seq_cod_produto = null;
        private double _saldo_estoque = 0;
        /// <summary>
        /// The DataSource of dtgServico. CarregarContrato replaces it with a new list, and
        /// PesquisarServico appends to it, creating it first if it is still null.
        /// </summary>
        private List<Servicos> _servicoList = null;
        /// <summary>
        /// Rebuilt from the third result table on each contract load and bound to dtgProdutos.
        /// </summary>
        private List<GerenciadorContratoProduto> _produtoLista = null;

        public frmGerenciadorContrato(int iCodEmp, string sLogin)
        {
            InitializeComponent();

            _empresaCodigo = iCodEmp;
            _login = sLogin;

            // The permission is looked up by this.Name, which InitializeComponent sets, so this
            // call must stay after it. The result is then applied to the form, dtgFiltro and the
            // save/new buttons.
            _tipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_empresaCodigo, _login, this.Name);
            Utilitario.Instance.PermissaoAcesso(this, _tipoPermissao, dtgFiltro, new Button[] { btnSalvar, btnNovo });

            // Each lookup is loaded twice, once for the edit combo and once for its filter twin.
            // Banks are the only lookup loaded per company.
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbFiltroCentroCusto);
            Utilitario.Instance.CarregaComboBoxArea(cmbArea);
            Utilitario.Instance.CarregaComboBoxArea(cmbFiltroArea);
            Utilitario.Instance.CarregaComboBoxVendedor(cmbVendedor);
            Utilitario.Instance.CarregaComboBoxVendedor(cmbFiltroVendedor);
            Utilitario.Instance.CarregaComboBoxBanco(cmbBanco, _empresaCodigo);
            Utilitario.Instance.CarregaComboBoxBanco(cmbFiltroBanco, _empresaCodigo);

            // Runs after every combo is filled, so whatever LimparCampos does to the combos acts
            // on loaded lists.
            LimparCampos();
            HabilitarCampos(false);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when SelectedValue is set in
        /// code. That is why CarregarContrato reloads the sub-combos itself.
        /// </summary>
        private void cmbCentroCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void cmbFiltroCentroCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbFiltroSubCentroCusto, cmbFiltroCentroCusto.SelectedValue);
        }

        private void cmbArea_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubArea(cmbSubArea, cmbArea.SelectedValue);
        }

        private void cmbFiltroArea_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubArea(cmbFiltroSubArea, cmbFiltroArea.SelectedValue);
        }

        /// <summary>
        /// Lists the contracts that match the filter fields into dtgFiltro.
        /// </summary>
        private void CarregarContratos()
        {
            try
            {
                GerenciadorContrato filtro = new GerenciadorContrato();
                filtro.fk_cod_emp = _empresaCodigo;
                // Trimmed, so a blank field sends an empty code.
                filtro.codigo = txtFiltroCodigoContrato.Text.Trim();
                filtro.fk_cod_clie = _filtroClienteSelecionado ?? 0;
                filtro.fk_servico = _filtroServicoSelecionado;

                DateTime data;
                // Blank or unparseable text, such as "abc", leaves that bound unset instead of
                // failing the search. The same holds for the value bounds below.
                if (DateTime.TryParse(txtFiltroVencimentoInicio.Text, out data)) filtro.data_vencimento_ini = data;
                if (DateTime.TryParse(txtFiltroVencimentoFim.Text, out data)) filtro.data_vencimento_fim = data;
                double valor;
                if (double.TryParse(txtFiltroValorInicio.Text, out valor)) filtro.total_ini = valor;
                if (double.TryParse(txtFiltroValorFim.Text, out valor)) filtro.total_fim = valor;

                // SelectedIndex > 0 skips the first entry, so index 0 means no filter on that
                // field. int.Parse throws on a non-numeric value, and the catch below reports that
                // throw.
                if (cmbFiltroVendedor.SelectedIndex > 0 && cmbFiltroVendedor.SelectedValue != null) filtro.fk_cod_vendedor = int.Parse(cmbFiltroVendedor.SelectedValue.ToString());
                if (cmbFiltroCentroCusto.SelectedIndex > 0 && cmbFiltroCentroCusto.SelectedValue != null) filtro.fk_cod_cc = cmbFiltroCentroCusto.SelectedValue.ToString();
                if (cmbFiltroSubCentroCusto.SelectedIndex > 0 && cmbFiltroSubCentroCusto.SelectedValue != null) filtro.fk_sub_cod_cc = cmbFiltroSubCentroCusto.SelectedValue.ToString();
                if (cmbFiltroArea.SelectedIndex > 0 && cmbFiltroArea.SelectedValue != null) filtro.fk_seq_area = int.Parse(cmbFiltroArea.SelectedValue.ToString());
                if (cmbFiltroSubArea.SelectedIndex > 0 && cmbFiltroSubArea.SelectedValue != null) filtro.fk_seq_sub_area = int.Parse(cmbFiltroSubArea.SelectedValue.ToString());
                if (cmbFiltroBanco.SelectedIndex > 0 && cmbFiltroBanco.SelectedValue != null) filtro.fk_seq_banco = int.Parse(cmbFiltroBanco.SelectedValue.ToString());
                if (cmbFiltroCarteira.SelectedIndex > 0 && cmbFiltroCarteira.SelectedValue != null) filtro.fk_carteira = cmbFiltroCarteira.SelectedValue.ToString();
                // "A vencer" lists the contracts due from today on.
                if (ckbExibirAVencer.Checked && !filtro.data_vencimento_ini.HasValue) filtro.data_vencimento_ini = DateTime.Today;

                DataSet ds = GerenciadorContratoFacade.Instance.ListaContratos(filtro);
                // With AutoGenerateColumns off, only the designer columns show, matched to the
                // table by DataPropertyName.
                dtgFiltro.AutoGenerateColumns = false;
                dtgFiltro.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure, including a parse exception above, shows the message and leaves the
                // grid's previous rows in place.
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads contract idContrato with its services and products into the edit fields.
        /// </summary>
        private void CarregarContrato(int idContrato)
        {
            // Runs before the lookup, so an id with no rows leaves the form cleared and _inclusao
            // and _contratoId untouched.
            LimparCampos();

            DataSet ds = GerenciadorContratoFacade.Instance.ListaContratos(new GerenciadorContrato
            {
                fk_cod_emp = _empresaCodigo,
                id = idContrato,
                carregar_itens = "S"
            });
            // Guards both an empty DataSet and an empty header table before row 0 is read.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;

            DataRow row = ds.Tables[0].Rows[0];
            _contratoId = idContrato;
            _clienteSelecionado = Inteiro(row, "fk_cod_clie");
            txtContrato.Text = Texto(row, "codigo");
            txtCliente.Text = Texto(row, "nome_fant_clie");
            txtObservacao.Text = Texto(row, "observacao");
            // Data rewrites any date it can parse as dd/MM/yyyy, and gives empty text for one it
            // cannot.
            txtPrimeiroVencimento.Text = Data(row, "data_vencimento_primeiro");
            txtVencimento.Text = Data(row, "data_vencimento");
            txtPrimeiroVencimentoProduto.Text = Data(row, "data_vencimento_primeiro_produto");
            txtValor.Text = Texto(row, "total");

            // Order matters: set the cost centre, load its sub-list, then pick the sub value.
            // Setting the sub value before the reload would search the old list.
            cmbCentroCusto.SelectedValue = Texto(row, "fk_cod_cc");
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            cmbSubCentroCusto.SelectedValue = Texto(row, "fk_sub_cod_cc");
            // Area, seller and bank are set only when the row has a value. A null leaves the combo
            // as LimparCampos left it.
            if (Inteiro(row, "fk_seq_area").HasValue)
            {
                cmbArea.SelectedValue = Inteiro(row, "fk_seq_area");
                Utilitario.Instance.CarregaComboBoxSubArea(cmbSubArea, cmbArea.SelectedValue);
                if (Inteiro(row, "fk_seq_sub_area").HasValue) cmbSubArea.SelectedValue = Inteiro(row, "fk_seq_sub_area");
            }
            if (Inteiro(row, "fk_cod_vendedor").HasValue) cmbVendedor.SelectedValue = Inteiro(row, "fk_cod_vendedor");
            if (Inteiro(row, "fk_seq_banco").HasValue)
            {
                cmbBanco.SelectedValue = Inteiro(row, "fk_seq_banco");
                // The wallet list is loaded for this bank before the wallet value is chosen, for
                // the same reason as the sub-combos above.
                CarregarComboBoxCarteira(cmbCarteira, Inteiro(row, "fk_seq_banco").Value);
                cmbCarteira.SelectedValue = Texto(row, "fk_carteira");
            }

            // Services and products come in the next tables when carregar_itens is "S".
            _servicoList = new List<Servicos>();
            if (ds.Tables.Count > 1)
            {
                foreach (DataRow item in ds.Tables[1].Rows)
                {
                    double unitario;
                    // A failed parse leaves unitario at 0, so an empty or bad price shows as zero
                    // instead of stopping the load.
                    double.TryParse(Texto(item, "unitario"), out unitario);
                    _servicoList.Add(new Servicos { id = Inteiro(item, "id"), cod_servico = Texto(item, "cod_servico"), descricao = Texto(item, "descricao"), unitario = unitario });
                }
            }
            dtgServico.AutoGenerateColumns = false;
            dtgServico.DataSource = _servicoList;

            _produtoLista = new List<GerenciadorContratoProduto>();
            if (ds.Tables.Count > 2)
            {
                foreach (DataRow item in ds.Tables[2].Rows)
                {
                    double quantidade, devolvida, unitario;
                    double.TryParse(Texto(item, "quantidade"), out quantidade);
                    double.TryParse(Texto(item, "quantidade_devolvida"), out devolvida);
                    double.TryParse(Texto(item, "valor_unitario"), out unitario);
                    // valor_compra is quantity times unit price; for example, 3 × 12.5 gives 37.5.
                    // quantidade_devolvida does not reduce it.
                    _produtoLista.Add(new GerenciadorContratoProduto
                    {
                        seq_cod_produto = Inteiro(item, "seq_cod_produto"),
                        cod_produto = Texto(item, "cod_produto"),
                        descricao = Texto(item, "descricao"),
                        quantidade = quantidade,
                        quantidade_devolvida = devolvida,
                        valor_unitario = unitario,
                        valor_compra = quantidade * unitario
                    });
                }
            }
            dtgProdutos.AutoGenerateColumns = false;
            dtgProdutos.DataSource = _produtoLista;
            // Filled only after _produtoLista is bound, from calcularValorFaturaProdutos.
            txtValorFatura.Text = calcularValorFaturaProdutos();

            HabilitarCampos(true);
            // Marks the loaded record as an edit of an existing contract, not an insert.
            _inclusao = false;
            tabControl.SelectedTab = tabGeral;
        }

        /// <summary>
        /// Finds the service typed in txtServico (code or description) and adds it to the contract.
        /// </summary>
        private void PesquisarServico()
        {
            try
            {
                string texto = txtServico.Text.Trim();
                // Fetches every service of the company on each search and matches in memory.
                List<Servicos> lista = ServicosFacade.Instance.ListServicos(new Servicos { fk_cod_emp = _empresaCodigo });
                // An exact code match, ignoring case, wins; for example, "abc" matches code "ABC".
                // Otherwise the first service whose description contains the text is taken. Empty
                // text never matches by description.
                Servicos servico = lista.Find(s => string.Equals(s.cod_servico, texto, StringComparison.OrdinalIgnoreCase))
                    ?? lista.Find(s => !string.IsNullOrEmpty(texto) && s.descricao != null && s.descricao.IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0);
                if (servico == null)
                {
                    MessageBox.Show("Serviço não encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (_servicoList == null)
                    _servicoList = new List<Servicos>();
                // No duplicate check is made, so the same service can be listed twice.
                _servicoList.Add(servico);
                // Clearing DataSource first makes the grid rebind. Assigning the same List
                // instance again would not show the new row.
                dtgServico.DataSource = null;
                dtgServico.AutoGenerateColumns = false;
                dtgServico.DataSource = _servicoList;
                // The search text is replaced with the chosen service's description.
                txtServico.Text = servico.descricao;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar o serviço: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static string Texto(DataRow row, string coluna)
        {
            // A missing column or DBNull gives an empty string, so callers can read optional
            // columns without checks.
            return row.Table.Columns.Contains(coluna) && row[coluna] != DBNull.Value ? row[coluna].ToString() : string.Empty;
        }

        private static int? Inteiro(DataRow row, string coluna)
        {
            int valor;
            // For example, "42" gives 42, while "" or "4.5" gives null.
            return int.TryParse(Texto(row, coluna), out valor) ? valor : (int?)null;
        }

        private static string Data(DataRow row, string coluna)
        {
            DateTime valor;
            // Parsing uses the current culture, and the output is always formatted as dd/MM/yyyy.
            return DateTime.TryParse(Texto(row, coluna), out valor) ? valor.ToString("dd/MM/yyyy") : string.Empty;
        }
    }
}
