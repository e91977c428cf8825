/*
 * Maintains commission tables by value range: the list grid is filled from ComissaoFaixaFacade, a
 * double-click copies a record into the editing fields, and Salvar or Excluir send it back. The
 * nullable key _id_comissao is the state these steps share. Editar sets it, Limpar clears it,
 * Salvar sends it so the facade can tell a new record from a change, and Excluir refuses to run
 * without it. Save and delete both end by clearing the fields and listing again, so the grid shows
 * what was stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Commission by value range registration through ComissaoFaixaFacade: each table has
    /// its ranges (from, to, percentage), sent as "from|to|perc" segments joined by "#".
    /// </summary>
    public partial class frmComissaoPorFaixa : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _id_comissao = null;

        public frmComissaoPorFaixa(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
        }

        private void frmComissaoPorFaixa_Load(object sender, EventArgs e)
        {
            try
            {
                cboTpCalculo.DisplayMember = "Value";
                cboTpCalculo.ValueMember = "Key";
                // The combo's value is the one-letter code stored in tp_calculo; the longer text
                // is only shown.
                cboTpCalculo.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("F", "Faixa"), new KeyValuePair<string, string>("P", "Progressiva") };
                // Limpar runs after the data source is set because binding selects the first item,
                // and Limpar puts the selection back to none.
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir a tela..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The bound item is one of the ComissaoFaixa objects the facade returned in
                // Pesquisar.
                Editar((ComissaoFaixa)dtgLista.Rows[e.RowIndex].DataBoundItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o registro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the records through the facade; a blank filter lists them all.
        /// </summary>
        private void Pesquisar()
        {
            ComissaoFaixa filtro = new ComissaoFaixa();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.dsc_comissao = txtFiltro.Text.Trim();
            // Without this the grid would add a column for every property of the bound objects
            // besides the designed ones.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ComissaoFaixaFacade.Instance.ListComissaoFaixa(filtro);
        }

        private void Editar(ComissaoFaixa obj)
        {
            if (obj == null)
                return;
            _id_comissao = obj.id_comissao;
            txtDscComissao.Text = Convert.ToString(obj.dsc_comissao);
            // A null type leaves the combo empty, so Salvar asks for it again before saving.
            if (obj.tp_calculo == null) cboTpCalculo.SelectedIndex = -1; else cboTpCalculo.SelectedValue = obj.tp_calculo;
            // Cells are filled by position, so the detail grid's columns must stay in the order
            // vlr_inicio, vlr_fim, percentual that Salvar reads by name.
            dtgDetalhe.Rows.Clear();
            if (obj.lstDetalhe != null)
                foreach (ComissaoFaixaDetalhe i in obj.lstDetalhe)
                    dtgDetalhe.Rows.Add(i.vlr_inicio, i.vlr_fim, i.percentual);
        }

        private void Limpar()
        {
            // Clearing the key makes the next Salvar a creation rather than a change.
            _id_comissao = null;
            txtDscComissao.Text = string.Empty;
            cboTpCalculo.SelectedIndex = -1;
            dtgDetalhe.Rows.Clear();
            txtDscComissao.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtDscComissao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscComissao.Focus();
                return;
            }
            if (cboTpCalculo.SelectedIndex < 0)
            {
                MessageBox.Show("Informe tipo de cálculo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboTpCalculo.Focus();
                return;
            }
            // A grid holding only one row counts as having no ranges; the loop below skips the row
            // kept for new entry.
            if (dtgDetalhe.Rows.Count <= 1)
            {
                MessageBox.Show("Informe as faixas da comissão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtgDetalhe.Focus();
                return;
            }
            try
            {
                ComissaoFaixa obj = new ComissaoFaixa();
                obj.id_comissao = _id_comissao;
                obj.dsc_comissao = txtDscComissao.Text.Trim();
                obj.tp_calculo = cboTpCalculo.SelectedValue == null ? null : cboTpCalculo.SelectedValue.ToString();
                List<string> faixas = new List<string>();
                foreach (DataGridViewRow row in dtgDetalhe.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    // The leading "0" lets a blank cell parse as 0 and leaves a number unchanged,
                    // as "150" becomes "0150", which is 150. A text that still fails to parse
                    // throws and is shown by the catch below.
                    faixas.Add(double.Parse("0" + Convert.ToString(row.Cells["vlr_inicio"].Value).Trim()) + "|" + double.Parse("0" + Convert.ToString(row.Cells["vlr_fim"].Value).Trim())
                        + "|" + double.Parse("0" + Convert.ToString(row.Cells["percentual"].Value).Trim()));
                }
                // Rows 0 to 1000 at 2 and 1000 to 5000 at 3 give "0|1000|2#1000|5000|3".
                obj.relacao_faixas = string.Join("#", faixas.ToArray());
                string sRetorno = ComissaoFaixaFacade.Instance.SalvarComissaoFaixa(obj);
                int iRetorno;
                // The reply counts as success when it is a number or equals the key that was sent.
                // For a new record, Convert.ToString of the null key is empty, so an empty reply
                // also passes. Any other text, or null, becomes the error message shown below.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.id_comissao)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu a seguinte divergência: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {
            if (_id_comissao == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a Yes answer goes on to the facade call.
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ComissaoFaixa obj = new ComissaoFaixa();
                // Only the key is filled; the other fields of the object stay at their defaults.
                obj.id_comissao = _id_comissao;
                string sRetorno = ComissaoFaixaFacade.Instance.ExcluirComissaoFaixa(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins one column of the detail grid with "|", the layout the procedure reads;
        /// numbers go with a decimal point. No rows gives null.
        /// </summary>
        private string Relacao(string sColuna, bool bNumero)
        {
            List<string> valores = new List<string>();
            foreach (DataGridViewRow row in dtgDetalhe.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // Removing "|" from each value keeps the separator unambiguous when the values are
                // joined.
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                // A comma becomes a point, as "1,5" becomes "1.5".
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            // Returning null rather than an empty string lets the receiver tell "no rows" apart
            // from a single blank value.
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }
    }
}
