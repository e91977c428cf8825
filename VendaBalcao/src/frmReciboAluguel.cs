/*
 * Keeps a rent receipt form for one company and login, with _id tracking which receipt is open.
 * Leaving the value or rate box, or toggling withholding, reruns Calcular, which writes the tax
 * and net amounts into read-only boxes. Gravar validates the inputs, reruns Calcular, then reads
 * those boxes back to build the record it sends. Save and cancel share Gravar and differ only in
 * the status passed. Double-clicking a grid row loads that receipt, plus its first due date from
 * the payable or receivable entries linked to it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Rent receipts: a receipt received from a customer (CR) or paid to a supplier (CP), with
    /// optional income tax withholding and one due date; lists, saves, cancels and prints them.
    /// </summary>
    public partial class frmReciboAluguel : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        /// <summary>
        /// Id of the receipt on screen; null means a new one, which Gravar sends without an id and
        /// which cancel and print refuse.
        /// </summary>
        private int? _id = null;

        public frmReciboAluguel(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            // Item order matters: index 0 is read as CR and index 1 as CP both in Gravar and when
            // a grid row is loaded.
            cboMovimentacao.Items.AddRange(new object[] { "CR - Recebemos de (cliente)", "CP - Pagamos à (fornecedor)" });
            cboMovimentacao.SelectedIndex = 0;
            // The default search window covers the last 30 days through today.
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void frmReciboAluguel_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void Listar()
        {
            try
            {
                ReciboAluguel filtro = new ReciboAluguel();
                filtro.fk_cod_emp = _CodEmp;
                filtro.dt_criacao_ini = dtpDataIni.Value.Date;
                // The end bound is the last second of the chosen day, so an end date of the 10th
                // gives the 10th at 23:59:59 and includes receipts created any time that day.
                filtro.dt_criacao_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                dtgRecibos.DataSource = ReciboAluguelFacade.Instance.ListReciboAluguel(filtro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Recibos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimparTela()
        {
            // Clearing the id first makes the next save go out without an id, as a new receipt.
            _id = null;
            foreach (TextBox txt in new TextBox[] { txtId, txtCodClieForn, txtDescricao, txtCodPgto, txtValor, txtAliqIrrf, txtVlrIrrf, txtVlrLiquido })
                txt.Text = string.Empty;
            // If the box was checked, unchecking it raises CheckedChanged, which disables the rate
            // box and reruns Calcular on the cleared fields.
            chkReterImpostos.Checked = false;
            dtpCompetencia.Value = DateTime.Today;
            dtpVencimento.Value = DateTime.Today;
            cboMovimentacao.SelectedIndex = 0;
            lblStatus.Text = string.Empty;
        }

        /// <summary>
        /// A value or rate that fails to parse counts as zero, since TryParse leaves 0. The tax is
        /// value times rate over 100, rounded to two places, and applies only while withholding is
        /// checked: 1500 at 1.5 gives 22.50 and a net of 1477.50.
        /// </summary>
        private void Calcular()
        {
            double dValor, dAliq;
            double.TryParse(txtValor.Text.Trim(), out dValor);
            double.TryParse(txtAliqIrrf.Text.Trim(), out dAliq);
            double dIrrf = chkReterImpostos.Checked ? Math.Round(dValor * dAliq / 100, 2) : 0;
            // Both results are written with N2 in the current culture, and Gravar reads them back
            // with double.Parse in that same culture.
            txtVlrIrrf.Text = dIrrf.ToString("N2");
            txtVlrLiquido.Text = (dValor - dIrrf).ToString("N2");
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
            Calcular();
        }

        private void txtAliqIrrf_Leave(object sender, EventArgs e)
        {
            Calcular();
        }

        private void chkReterImpostos_CheckedChanged(object sender, EventArgs e)
        {
            // The rate box is editable only while withholding is on, and recalculating here makes
            // the totals follow the checkbox at once.
            txtAliqIrrf.Enabled = chkReterImpostos.Checked;
            Calcular();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparTela();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Listar();
        }

        private void Gravar(ReciboAluguel.StatusRecibo status)
        {
            double dValor, dAliq = 0;
            int iCodClieForn, iCodPgto;
            // Checks run in order and stop at the first failure, focusing that field: the
            // client/supplier and payment codes must be integers, the description non-blank, the
            // value positive, and the rate numeric only when withholding is on.
            if (!int.TryParse(txtCodClieForn.Text.Trim(), out iCodClieForn))
            {
                MessageBox.Show("Informe o código do cliente/fornecedor.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodClieForn.Focus();
                return;
            }
            if (txtDescricao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a descrição do recibo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescricao.Focus();
                return;
            }
            if (!int.TryParse(txtCodPgto.Text.Trim(), out iCodPgto))
            {
                MessageBox.Show("Informe o código da condição de pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodPgto.Focus();
                return;
            }
            if (!double.TryParse(txtValor.Text.Trim(), out dValor) || dValor <= 0)
            {
                MessageBox.Show("Informe o valor do recibo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }
            if (chkReterImpostos.Checked && !double.TryParse(txtAliqIrrf.Text.Trim(), out dAliq))
            {
                MessageBox.Show("Informe a alíquota do IRRF.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAliqIrrf.Focus();
                return;
            }
            // Recalculating here makes the saved tax and net match the validated inputs even if
            // the user never left the value or rate box.
            Calcular();
            try
            {
                ReciboAluguel recibo = new ReciboAluguel();
                recibo.id = _id;
                recibo.fk_cod_emp = _CodEmp;
                recibo.movimentacao = cboMovimentacao.SelectedIndex == 0 ? "CR" : "CP";
                // Only one of the client or supplier keys is filled, chosen by the movement type.
                if (recibo.movimentacao == "CR") recibo.fk_cod_clie = iCodClieForn;
                else recibo.fk_cod_forn = iCodClieForn;
                recibo.descricao = txtDescricao.Text.Trim();
                recibo.fk_cod_pgto = iCodPgto;
                recibo.vlr_recibo = dValor;
                recibo.reter_impostos = chkReterImpostos.Checked ? "S" : "N";
                recibo.aliq_irrf = chkReterImpostos.Checked ? dAliq : 0;
                recibo.vlr_irrf = double.Parse(txtVlrIrrf.Text);
                recibo.vlr_liq_recibo = double.Parse(txtVlrLiquido.Text);
                recibo.status = ((int)status).ToString();
                recibo.dt_criacao = DateTime.Now;
                recibo.criado_por = _Login;
                recibo.dt_alteracao = DateTime.Now;
                recibo.alterado_por = _Login;
                recibo.competencia = dtpCompetencia.Value.Date;
                // The receipt goes out as a single installment: a count of "1", the due date as
                // yyyyMMdd, and the net amount in the invariant culture so its decimal separator
                // is a period.
                recibo.relacaoDuplicatas = "1";
                recibo.relacaoVenctos = dtpVencimento.Value.ToString("yyyyMMdd");
                recibo.relacaoValores = recibo.vlr_liq_recibo.ToString(CultureInfo.InvariantCulture);

                // A numeric reply is taken as the receipt id. For an existing receipt, any other
                // reply keeps the current id. For a new one, the reply is thrown so the error box
                // shows it, or a default message shows if the reply is null.
                string retorno = ReciboAluguelFacade.Instance.SalvarReciboAluguel(recibo);
                int iId;
                if (retorno != null && int.TryParse(retorno, out iId))
                    _id = iId;
                else if (_id == null)
                    throw new Exception(retorno ?? "o recibo não foi gravado.");
                txtId.Text = _id.ToString();
                lblStatus.Text = status.ToString();
                MessageBox.Show("Recibo " + _id + " salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Listar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar Recibo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Gravar(ReciboAluguel.StatusRecibo.Cadastrado);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Does nothing for an unsaved receipt. After confirmation it resaves the on-screen
            // fields with the cancelled status, so they must still pass validation.
            if (_id == null) return;
            if (MessageBox.Show("Confirma o cancelamento do recibo?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Gravar(ReciboAluguel.StatusRecibo.Cancelado);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_id == null)
            {
                MessageBox.Show("Abra ou salve um recibo para imprimir.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The report opens as another child of the same MDI parent, for the current company
            // and receipt.
            new frmRelReciboAluguel(_CodEmp, _id, "Recibo de Aluguel", _Login) { MdiParent = this.MdiParent }.Show();
        }

        private void dtgRecibos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0) return;
            ReciboAluguel r = (ReciboAluguel)dtgRecibos.Rows[e.RowIndex].DataBoundItem;
            // LimparTela runs before anything is filled, so that fields the receipt lacks start
            // empty. _id is set after it because LimparTela nulls it.
            LimparTela();
            _id = r.id;
            txtId.Text = r.id.ToString();
            cboMovimentacao.SelectedIndex = r.movimentacao == "CP" ? 1 : 0;
            txtCodClieForn.Text = (r.movimentacao == "CP" ? r.fk_cod_forn : r.fk_cod_clie).ToString();
            txtDescricao.Text = r.descricao;
            txtCodPgto.Text = r.fk_cod_pgto.ToString();
            txtValor.Text = r.vlr_recibo.ToString();
            chkReterImpostos.Checked = r.reter_impostos == "S";
            txtAliqIrrf.Text = r.aliq_irrf.ToString();
            // The guard keeps an unset date out of the picker, which rejects values below its
            // MinDate.
            if (r.competencia > DateTime.MinValue) dtpCompetencia.Value = r.competencia;
            // The due date is not held on the receipt. It is read from the payable (CP) or
            // receivable entries linked by receipt id, and only the first one is shown.
            List<DateTime?> venctos = r.movimentacao == "CP"
                ? ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { fk_cod_emp = _CodEmp, fk_id_recibo_aluguel = r.id }).ConvertAll(c => c.data_vencimento)
                : ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = _CodEmp, fk_id_recibo_aluguel = r.id }).ConvertAll(c => c.data_vencimento);
            if (venctos.Count > 0 && venctos[0] > DateTime.MinValue) dtpVencimento.Value = venctos[0].Value;
            int iStatus;
            // A numeric status is shown as its enum name; any other text is shown as it is.
            lblStatus.Text = int.TryParse(r.status, out iStatus) ? ((ReciboAluguel.StatusRecibo)iStatus).ToString() : r.status;
            // The tax and net shown are recomputed from the loaded value and rate, not taken from
            // the stored amounts.
            Calcular();
        }
    }
}
