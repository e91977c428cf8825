/*
 * Maintains one company's commission-by-profit-range records in a list-and-editor form. Pesquisar
 * loads the grid through ComissaoLucroFacade. A double-click copies a row into the edit boxes
 * through Editar and keeps its key in _cod_comissao, while Limpar clears the boxes and forgets the
 * key. Salvar and Excluir use that key to choose between insert, update and delete. Both end with
 * Limpar then Pesquisar, so the grid shows the stored state and the editor returns to insert mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Commission by profit range: each record gives the commission percentage paid
    /// when the sale profit lies between the initial and the final percentage (ComissaoLucroFacade).
    /// </summary>
    public partial class frmComissaoLucro : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_comissao = null;

        public frmComissaoLucro(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
        }

        /// <summary>
        /// Runs once when the form opens; a failure is shown in a message, but the form still opens
        /// with an empty grid.
        /// </summary>
        private void frmComissaoLucro_Load(object sender, EventArgs e)
        {
            try
            {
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
            // Row index -1 is the column header row, which has no bound item.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is the ComissaoLucro the facade returned for that row, so the cast
                // relies on Pesquisar binding the facade's list directly.
                Editar((ComissaoLucro)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            ComissaoLucro filtro = new ComissaoLucro();
            filtro.fk_cod_emp = _CodEmp;
            int iFiltro;
            // Only a whole number filters by code: "12" lists record 12, while text such as "abc"
            // or a blank box is ignored and every record of the company is listed.
            if (int.TryParse(txtFiltro.Text.Trim(), out iFiltro))
                filtro.cod_comissao = iFiltro;
            // With auto generation off, the grid shows only the four designer columns, which are
            // matched to the object's properties by DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ComissaoLucroFacade.Instance.ListComissaoLucro(filtro);
        }

        private void Editar(ComissaoLucro obj)
        {
            if (obj == null)
                return;
            // Keeping the key turns the next Salvar into an update and makes Excluir target this
            // record.
            _cod_comissao = obj.cod_comissao;
            // A null percentage shows as an empty box, because Convert.ToString of a null boxed
            // value returns an empty string.
            txtPercLucroIni.Text = Convert.ToString(obj.perc_lucro_ini);
            txtPercLucroFim.Text = Convert.ToString(obj.perc_lucro_fim);
            txtPercComissao.Text = Convert.ToString(obj.perc_comissao);
        }

        private void Limpar()
        {
            // Clearing the key puts the form back in insert mode, so Excluir refuses until a row
            // is double-clicked again.
            _cod_comissao = null;
            txtPercLucroIni.Text = string.Empty;
            txtPercLucroFim.Text = string.Empty;
            txtPercComissao.Text = string.Empty;
            txtPercLucroIni.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtPercLucroIni.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe lucro inicial (%)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPercLucroIni.Focus();
                return;
            }
            if (txtPercLucroFim.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe lucro final (%)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPercLucroFim.Focus();
                return;
            }
            if (txtPercComissao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe comissão (%)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPercComissao.Focus();
                return;
            }
            try
            {
                ComissaoLucro obj = new ComissaoLucro();
                obj.cod_comissao = _cod_comissao;
                // Blank boxes were rejected above, so each value is parsed. Text that is not a
                // number in the current culture, such as "1x", throws a FormatException that the
                // catch shows as a divergence.
                obj.perc_lucro_ini = txtPercLucroIni.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtPercLucroIni.Text.Trim());
                obj.perc_lucro_fim = txtPercLucroFim.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtPercLucroFim.Text.Trim());
                obj.perc_comissao = txtPercComissao.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtPercComissao.Text.Trim());
                obj.fk_cod_emp = _CodEmp;
                // "S" marks an insert when no row was loaded, and "N" marks an update of the
                // loaded key.
                obj.flag_inclusao = _cod_comissao == null ? "S" : "N";
                string sRetorno = ComissaoLucroFacade.Instance.SalvarComissaoLucro(obj);
                int iRetorno;
                // The facade answers with text, and an integer such as "15" counts as success. So
                // does a reply equal to the key sent, which on an insert with a null key is an
                // empty string. Null or any other text is raised as the error message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_comissao)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before searching drops the key, so saving again creates a new record
                // rather than updating this one.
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
            // Deletion needs a key loaded by a double-click, and Novo or a successful save clears
            // that key.
            if (_cod_comissao == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ComissaoLucro obj = new ComissaoLucro();
                // Only the key and the company are sent; the edit boxes play no part in deletion.
                obj.cod_comissao = _cod_comissao;
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = ComissaoLucroFacade.Instance.ExcluirComissaoLucro(obj);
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
    }
}
