/*
 * Records service invoices received from suppliers for one company, then lists and cancels them.
 * The list is filled on load and on search from a date range, and a double-click on a row loads
 * that record into the editing fields. Amount boxes recalculate the ISS value and the net value
 * when focus leaves them. Saving and cancelling both go through Gravar, which validates,
 * recalculates, builds the record and sends it with one installment due on the chosen date. The
 * nullable record id tells a new record from an edited one.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Services received (service invoices taken from suppliers): records the invoice with its
    /// ISS and the federal taxes withheld, works out the net value and one due date, lists and
    /// cancels them.
    /// </summary>
    public partial class frmRecebimentoServicos : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        /// <summary>
        /// Null while the fields hold a new record; set when a row is loaded or when a save returns
        /// a numeric id.
        /// </summary>
        private int? _id_recbto_serv = null;

        public frmRecebimentoServicos(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            // The list opens on the last 30 days, ending today.
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void frmRecebimentoServicos_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void Listar()
        {
            try
            {
                RecebimentoServicos filtro = new RecebimentoServicos();
                filtro.fk_cod_emp = _CodEmp;
                filtro.dt_emissao_ini = dtpDataIni.Value.Date;
                // Moves the end to 23:59:59 of the chosen day, so invoices issued at any time that
                // day are included.
                filtro.dt_emissao_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                // The double-click handler casts each bound row back to RecebimentoServicos, so
                // this list must hold that type.
                dtgServicos.DataSource = RecebimentoServicosFacade.Instance.ListNotaServicos(filtro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Recebimentos de Serviços..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private TextBox[] CamposValor()
        {
            // Fields shared by clearing and recalculation; txtVlrIss and txtVlrLiquido are
            // read-only and filled by Calcular.
            return new TextBox[] { txtVlrNota, txtAliqIss, txtVlrIss, txtVlrIssRetido, txtVlrIrrf, txtVlrPis, txtVlrCofins, txtVlrCsll, txtVlrInss, txtVlrLiquido };
        }

        private void LimparTela()
        {
            // Resetting the id here makes the next save create a new record rather than update the
            // old one.
            _id_recbto_serv = null;
            foreach (TextBox txt in new TextBox[] { txtId, txtCodFornecedor, txtDscServico, txtNF, txtSerie, txtCodPgto })
                txt.Text = string.Empty;
            foreach (TextBox txt in CamposValor())
                txt.Text = string.Empty;
            dtpEmissao.Value = DateTime.Today;
            dtpVencimento.Value = DateTime.Today;
            lblStatus.Text = string.Empty;
        }

        private static double Valor(TextBox txt)
        {
            double d;
            // Blank counts as zero, so untouched tax fields add nothing.
            if (txt.Text.Trim() == string.Empty) return 0;
            // Parses with the current culture's default options, which accept the thousands
            // separators that "N2" writes back. Bad text throws with the box name, for callers to
            // catch.
            if (!double.TryParse(txt.Text.Trim(), out d)) throw new FormatException(txt.Name);
            return d;
        }

        private void Calcular()
        {
            try
            {
                double dNota = Valor(txtVlrNota);
                // ISS is the note value times the rate in percent, rounded to cents: 1000 at 5
                // gives 50.00.
                txtVlrIss.Text = Math.Round(dNota * Valor(txtAliqIss) / 100, 2).ToString("N2");
                double dRetencoes = Valor(txtVlrIssRetido) + Valor(txtVlrIrrf) + Valor(txtVlrPis) + Valor(txtVlrCofins) + Valor(txtVlrCsll) + Valor(txtVlrInss);
                // Only withheld amounts reduce the net, and the ISS computed above is not among
                // them: note 1000, ISS withheld 50 and IRRF 15 gives 935.00.
                txtVlrLiquido.Text = (dNota - dRetencoes).ToString("N2");
            }
            catch (FormatException) { }
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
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

        private void Gravar(string sStatus)
        {
            // Each check below stops at the first failure, focusing the faulty field without
            // saving.
            int iCodForn, iCodPgto, iNF;
            if (!int.TryParse(txtCodFornecedor.Text.Trim(), out iCodForn))
            {
                MessageBox.Show("Informe o código do fornecedor.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodFornecedor.Focus();
                return;
            }
            if (!int.TryParse(txtNF.Text.Trim(), out iNF))
            {
                MessageBox.Show("Informe o número da nota de serviço.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNF.Focus();
                return;
            }
            if (txtDscServico.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a descrição do serviço.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscServico.Focus();
                return;
            }
            if (!int.TryParse(txtCodPgto.Text.Trim(), out iCodPgto))
            {
                MessageBox.Show("Informe o código da condição de pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodPgto.Focus();
                return;
            }
            try
            {
                // Valor can throw here and below; the FormatException handler at the end turns
                // that into one warning.
                if (Valor(txtVlrNota) <= 0)
                {
                    MessageBox.Show("Informe o valor da nota.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtVlrNota.Focus();
                    return;
                }
                // Recalculates before reading, so the stored ISS and net match the current inputs
                // even if focus never left a box.
                Calcular();
                RecebimentoServicos rs = new RecebimentoServicos();
                rs.id_recbto_serv = _id_recbto_serv;
                rs.fk_cod_emp = _CodEmp;
                rs.fk_cod_forn = iCodForn;
                rs.dsc_servico = txtDscServico.Text.Trim();
                rs.dt_emissao = dtpEmissao.Value.Date;
                rs.nf = iNF;
                rs.serie = txtSerie.Text.Trim();
                rs.fk_cod_pgto = iCodPgto;
                rs.vlr_nota = Valor(txtVlrNota);
                rs.base_iss = rs.vlr_nota;
                rs.aliq_iss = Valor(txtAliqIss);
                rs.vlr_iss = Valor(txtVlrIss);
                rs.vlr_iss_retido = Valor(txtVlrIssRetido);
                rs.iss_retido = rs.vlr_iss_retido;
                // The withheld rate copies the ISS rate only when some ISS was withheld, otherwise
                // it is zero.
                rs.aliq_iss_retido = rs.vlr_iss_retido > 0 ? rs.aliq_iss : 0;
                rs.vlr_irrf = Valor(txtVlrIrrf);
                rs.vlr_pis = Valor(txtVlrPis);
                rs.vlr_cofins = Valor(txtVlrCofins);
                rs.vlr_csll = Valor(txtVlrCsll);
                rs.vlr_inss = Valor(txtVlrInss);
                rs.inss_retido = rs.vlr_inss;
                rs.vlr_liq_nota = Valor(txtVlrLiquido);
                // "S" whenever any withholding made the net smaller than the note value.
                rs.reter_impostos = rs.vlr_liq_nota < rs.vlr_nota ? "S" : "N";
                rs.status = sStatus;
                rs.criado_por = _Login;
                rs.alterado_por = _Login;
                // Always one installment, due on the picked date in yyyyMMdd form, worth the net
                // value written in invariant culture.
                rs.relacaoDuplicatas = "1";
                rs.relacaoVenctos = dtpVencimento.Value.ToString("yyyyMMdd");
                rs.relacaoValores = rs.vlr_liq_nota.ToString(CultureInfo.InvariantCulture);

                string retorno = RecebimentoServicosFacade.Instance.SalvarNotaServicos(rs);
                int iId;
                // A numeric reply becomes the id. Any other reply is accepted only when editing an
                // existing record; for a new one it is raised as the error text.
                if (retorno != null && int.TryParse(retorno, out iId))
                    _id_recbto_serv = iId;
                else if (_id_recbto_serv == null)
                    throw new Exception(retorno ?? "o recebimento não foi gravado.");
                txtId.Text = _id_recbto_serv.ToString();
                lblStatus.Text = sStatus;
                MessageBox.Show("Recebimento de serviço " + _id_recbto_serv + " salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the list so the saved or cancelled row shows its new values.
                Listar();
            }
            catch (FormatException)
            {
                MessageBox.Show("Verifique os valores informados.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar Recebimento de Serviço..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Gravar(RecebimentoServicos.Status.Instance.Aberto);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling needs a saved or loaded record; with a new one the button does nothing.
            if (_id_recbto_serv == null) return;
            if (MessageBox.Show("Confirma o cancelamento do recebimento?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Gravar(RecebimentoServicos.Status.Instance.Cancelado);
        }

        private void dtgServicos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index is a header click, which has no bound record.
            if (e.RowIndex < 0) return;
            RecebimentoServicos rs = (RecebimentoServicos)dtgServicos.Rows[e.RowIndex].DataBoundItem;
            // Clears first so no field or id from the previous record remains.
            LimparTela();
            _id_recbto_serv = rs.id_recbto_serv;
            txtId.Text = rs.id_recbto_serv.ToString();
            txtCodFornecedor.Text = rs.fk_cod_forn.ToString();
            txtDscServico.Text = rs.dsc_servico;
            txtNF.Text = rs.nf.ToString();
            txtSerie.Text = rs.serie;
            if (rs.dt_emissao > DateTime.MinValue) dtpEmissao.Value = rs.dt_emissao;
            foreach (RecebimentoServicosDupl dupl in RecebimentoServicosDuplFacade.Instance.ListRecebimentoServicosDupl(new RecebimentoServicosDupl { fk_id_recbto_serv = rs.id_recbto_serv }))
                if (dupl.dt_vencto > DateTime.MinValue) dtpVencimento.Value = dupl.dt_vencto;
            txtCodPgto.Text = rs.fk_cod_pgto.ToString();
            txtVlrNota.Text = rs.vlr_nota.ToString();
            txtAliqIss.Text = rs.aliq_iss.ToString();
            txtVlrIssRetido.Text = rs.vlr_iss_retido.ToString();
            txtVlrIrrf.Text = rs.vlr_irrf.ToString();
            txtVlrPis.Text = rs.vlr_pis.ToString();
            txtVlrCofins.Text = rs.vlr_cofins.ToString();
            txtVlrCsll.Text = rs.vlr_csll.ToString();
            txtVlrInss.Text = rs.vlr_inss.ToString();
            lblStatus.Text = rs.status;
            // ISS and net are recalculated from the loaded amounts, not copied from the stored
            // record.
            Calcular();
        }
    }
}
