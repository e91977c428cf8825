/*
 * Searches the company's goods receipts by invoice number, status and emission period, and returns
 * the one the user picks. The grid is bound to the list from RecebtoMercadoriaFacade, so a row's
 * DataBoundItem is the receipt itself. Picking a receipt by button or double-click copies its
 * fields into the public members and closes the form with DialogResult.OK, which the caller checks
 * before reading them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the goods receipts of the company (RecebtoMercadoriaFacade.ListRecebtoMercadoria). The
    /// chosen receipt is handed back in _fk_id_receb, with its supplier, invoice, emission date and
    /// status; _Tela says which receipt screen shows it.
    /// </summary>
    public partial class frmRecebimentoMercadoriaPMELista : Form
    {
        private int _CodEmp;
        private int _CasasDecimais;
        /// <summary>
        /// These are set only when a receipt is chosen. They keep their defaults when the form
        /// closes any other way.
        /// </summary>
        public int? _fk_id_receb;
        public int? _CodForn;
        public string _Nota;
        public DateTime? _dtEmissao;
        public string _status;
        public frmRecebimentoMercadoriaPME_NewFinal.TelaRecebtoMerc _Tela;

        public frmRecebimentoMercadoriaPMELista(int iCodEmp, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CasasDecimais = iCasasDecimais;
        }

        private void frmRecebimentoMercadoriaPMELista_Load(object sender, EventArgs e)
        {
            cboStatus.Items.AddRange(new object[] { "Todos", "Aberto", "Finalizado", "Cancelado" });
            cboStatus.SelectedIndex = 0;
            // Opens on all statuses over the last 30 days and searches once, so results show
            // without pressing Pesquisar.
            dtpEmissaoIni.Value = DateTime.Today.AddDays(-30);
            dtpEmissaoFim.Value = DateTime.Today;
            dtgRecebimentos.Columns["vlr_tot_nf"].DefaultCellStyle.Format = "N2";
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                RecebtoMercadoria filtro = new RecebtoMercadoria();
                filtro.fk_cod_emp = _CodEmp;
                int nf;
                // Text that is not a whole number leaves the invoice filter unset instead of
                // failing the search.
                if (int.TryParse(txtNF.Text.Trim(), out nf))
                    filtro.nf = nf;
                // The combo order follows status_recebto_merc: A, F, C.
                if (cboStatus.SelectedIndex > 0)
                    filtro.status = cboStatus.SelectedIndex.ToString();
                // Time of day is dropped from both pickers, so the period is given as whole days.
                filtro.dtEmissaoIni = dtpEmissaoIni.Value.Date;
                filtro.dtEmissaoFim = dtpEmissaoFim.Value.Date;
                List<RecebtoMercadoria> lista = RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(filtro);
                dtgRecebimentos.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar recebimentos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar(int iRow)
        {
            // Double-clicking a header gives row index -1. That index, and any index past the last
            // row, are ignored.
            if (iRow < 0 || iRow >= dtgRecebimentos.Rows.Count)
                return;
            RecebtoMercadoria receb = (RecebtoMercadoria)dtgRecebimentos.Rows[iRow].DataBoundItem;
            _fk_id_receb = receb.id;
            _CodForn = receb.fk_cod_forn;
            // An invoice with no number is returned as null rather than as empty text.
            _Nota = receb.nf.HasValue ? receb.nf.ToString() : null;
            _dtEmissao = receb.emissao_nf;
            _status = receb.status;
            // The chosen receipt is always handed on for the Nova screen.
            _Tela = frmRecebimentoMercadoriaPME_NewFinal.TelaRecebtoMerc.Nova;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the search returned nothing.
            if (dtgRecebimentos.CurrentRow != null)
                Selecionar(dtgRecebimentos.CurrentRow.Index);
        }

        private void dtgRecebimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selecionar(e.RowIndex);
        }
    }
}
