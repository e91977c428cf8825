using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the purchase quotations of the company; the chosen one is handed back in _CodCotacao.
    /// </summary>
    public partial class frmCotacaoComprasLista : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Stays null unless a valid row is chosen.
        /// </summary>
        public int? _CodCotacao;

        public frmCotacaoComprasLista(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmCotacaoComprasLista_Load(object sender, EventArgs e)
        {
            cboStatus.Items.Add("Todos");
            foreach (CotacaoCompras.StatusCompra st in Enum.GetValues(typeof(CotacaoCompras.StatusCompra)))
                cboStatus.Items.Add(st.ToString().Replace("_", " "));
            cboStatus.SelectedIndex = 0;
            // The default range runs from 30 days ago to today.
            dtpDtCriacaoIni.Value = DateTime.Today.AddDays(-30);
            dtpDtCriacaoFim.Value = DateTime.Today;
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                CotacaoCompras filtro = new CotacaoCompras();
                filtro.fk_cod_emp = _CodEmp;
                int cod;
                // Empty or non-numeric text leaves cod_cotacao unset, so no code filter is
                // applied.
                if (int.TryParse(txtCodCotacao.Text.Trim(), out cod))
                    filtro.cod_cotacao = cod;
                if (cboStatus.SelectedIndex > 0)
                    filtro.status = ((int)Enum.GetValues(typeof(CotacaoCompras.StatusCompra)).GetValue(cboStatus.SelectedIndex - 1)).ToString();
                // Both dates are sent as dd/MM/yyyy strings.
                filtro.data_criacao_ini = dtpDtCriacaoIni.Value.ToString("dd/MM/yyyy");
                filtro.data_criacao_fim = dtpDtCriacaoFim.Value.ToString("dd/MM/yyyy");
                List<CotacaoCompras> lista = CotacaoComprasFacade.Instance.ListCotacaoCompras(filtro);
                dtgCotacao.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar cotações..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar(int iRow)
        {
            // Rejects row -1, which a double-click on a column header produces.
            if (iRow < 0 || iRow >= dtgCotacao.Rows.Count)
                return;
            // The unboxing cast requires the bound cell to hold an int or null.
            _CodCotacao = (int?)dtgCotacao["cod_cotacao", iRow].Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (dtgCotacao.CurrentRow != null)
                Selecionar(dtgCotacao.CurrentRow.Index);
        }

        private void dtgCotacao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selecionar(e.RowIndex);
        }
    }
}
