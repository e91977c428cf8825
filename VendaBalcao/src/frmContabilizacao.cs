/*
 * Generates, lists and exports accounting postings for one competence month, which every action
 * derives through InicioMes. Pesquisar lists the month's postings with one search flag and binds
 * them to the grid. Contabilizar builds a single request whose fields are pipe-joined parallel
 * lists, one position per checked movement, saves it through the facade and then refreshes the
 * grid by calling the search handler. Gerar arquivo lists the month with another flag and writes
 * each posting as a semicolon-separated line in ISO-8859-1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Accounting posting: generates the postings of a month's purchases and/or sales, shows the
    /// postings of the month and writes them to a text file for the accountant.
    /// </summary>
    public partial class frmContabilizacao : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Recorded as criado_por on the postings Contabilizar generates.
        /// </summary>
        private string _Login;

        public frmContabilizacao(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            // Only month and year are shown; the day the picker holds is discarded by InicioMes.
            dtpCompetencia.Format = DateTimePickerFormat.Custom;
            dtpCompetencia.CustomFormat = "MM/yyyy";
            // Defaults to the first day of the previous month. AddMonths(-1) moves January back to
            // December of the prior year.
            dtpCompetencia.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            chkCompras.Checked = true;
            chkVendas.Checked = true;
        }

        /// <summary>
        /// Always the first day of the chosen month at midnight, whatever day or time the picker
        /// holds.
        /// </summary>
        private DateTime InicioMes { get { return new DateTime(dtpCompetencia.Value.Year, dtpCompetencia.Value.Month, 1); } }

        private List<Contabilizacao> Listar(Contabilizacao.FlagTipoPesquisa flag)
        {
            Contabilizacao filtro = new Contabilizacao();
            filtro.fk_cod_emp = _CodEmp;
            // The flag is sent as the text of its GetHashCode() result, not as its name.
            filtro.flag_tipo_pesquisa = flag.GetHashCode().ToString();
            filtro.periodo_ini = InicioMes;
            // The last second of the month: for February in a leap year, 29 February 23:59:59,
            // following 1 February 00:00:00.
            filtro.periodo_fim = InicioMes.AddMonths(1).AddSeconds(-1);
            return ContabilizacaoFacade.Instance.ListContabilizacao(filtro);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                dtgLancamentos.DataSource = Listar(Contabilizacao.FlagTipoPesquisa.Desenvolvimento);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contabilização..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnContabilizar_Click(object sender, EventArgs e)
        {
            List<string> movimentos = new List<string>();
            // Movements are sent by their enum names.
            if (chkCompras.Checked) movimentos.Add(Contabilizacao.Movimento.COMPRA.ToString());
            if (chkVendas.Checked) movimentos.Add(Contabilizacao.Movimento.VENDA.ToString());
            if (movimentos.Count == 0)
            {
                MessageBox.Show("Selecione o movimento a contabilizar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a contabilização de " + InicioMes.ToString("MM/yyyy") + "?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Each list grows once per movement, so position i in every pipe list belongs to
                // movement i.
                List<string> datas = new List<string>(), origens = new List<string>(), complementos = new List<string>();
                foreach (string mov in movimentos)
                {
                    datas.Add(InicioMes.ToString("yyyyMMdd"));
                    origens.Add("NF");
                    // The pipe is the list separator, so it is replaced with a space. Complement
                    // "a|b" becomes "a b", keeping all lists the same length.
                    complementos.Add(txtComplemento.Text.Trim().Replace("|", " "));
                }
                Contabilizacao obj = new Contabilizacao();
                obj.fk_cod_emp = _CodEmp;
                obj.criado_por = _Login;
                // With both boxes checked this is "COMPRA|VENDA". The dates are then
                // "yyyyMMdd|yyyyMMdd" for the same first day, and the origins are "NF|NF".
                obj.relacao_movimento = string.Join("|", movimentos.ToArray());
                obj.relacao_data = string.Join("|", datas.ToArray());
                obj.relacao_origem = string.Join("|", origens.ToArray());
                obj.relacao_complemento = string.Join("|", complementos.ToArray());
                // Any non-empty text returned is appended to the success message.
                string retorno = ContabilizacaoFacade.Instance.Salvar(obj);
                MessageBox.Show("Contabilização gerada." + (string.IsNullOrEmpty(retorno) ? "" : " " + retorno), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reuses the search handler with null arguments; that handler catches and reports
                // its own errors.
                btnPesquisar_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao contabilizar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                List<Contabilizacao> lista = Listar(Contabilizacao.FlagTipoPesquisa.GeracaoArquivo);
                // An empty month stops here, before the file dialog opens.
                if (lista.Count == 0)
                {
                    MessageBox.Show("Nenhum lançamento na competência.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Arquivo texto (*.txt)|*.txt";
                    dlg.FileName = "CONTABILIZACAO_" + InicioMes.ToString("yyyyMM") + ".txt";
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    StringBuilder sb = new StringBuilder();
                    foreach (Contabilizacao c in lista)
                        sb.AppendLine(string.Join(";", new string[] { c.data.ToString("dd/MM/yyyy"), c.reduzida_debito, c.reduzida_credito,
                            c.valor.ToString("0.00", CultureInfo.InvariantCulture), c.origem, c.complemento }));
                    // Overwrites any existing file with that name.
                    File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.GetEncoding("ISO-8859-1"));
                    MessageBox.Show("Arquivo gerado: " + dlg.FileName, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar arquivo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
