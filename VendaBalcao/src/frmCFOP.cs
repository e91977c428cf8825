/*
 * Maintains CFOP records: the filter box and read-only grid on the left list records from
 * CFOPFacade, and the fields on the right edit one record. Double-clicking a row copies it into
 * the editor and keeps its key in _cod_tipo. Novo clears both the fields and that key, so the next
 * Salvar creates a record instead of updating one. After a successful Salvar or Excluir the editor
 * is reset and the search runs again, so the grid shows the last write. Flags go to and from the
 * facade as "S"/"N" strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// CFOP (fiscal operation code) registration through CFOPFacade.
    /// </summary>
    public partial class frmCFOP : Form
    {
        private int _CodEmp;
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_tipo = null;

        public frmCFOP(int iCodEmp, string sLogin)
        {
            // Must run before any field or control is touched, since it creates every control this
            // class uses.
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmCFOP_Load(object sender, EventArgs e)
        {
            try
            {
                // Limpar runs first so the editor opens in create mode with default flags before
                // the grid fills. A facade failure here shows a message instead of ending the
                // load.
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
            // RowIndex is -1 when a column header is double-clicked, so this guard keeps Rows[-1]
            // from throwing.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is the CFOP object from the list bound in Pesquisar. A failed cast
                // lands in the catch below.
                Editar((CFOP)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            CFOP filtro = new CFOP();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.cod_cfop = txtFiltro.Text.Trim();
            // This must be off before DataSource is set. Otherwise the grid would add a column for
            // every CFOP property instead of showing only the two designer columns bound to
            // cod_cfop and dsc_cfop.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CFOPFacade.Instance.ListCFOP(filtro);
        }

        private void Editar(CFOP obj)
        {
            if (obj == null)
                return;
            // Any Salvar after this sends this key, so the facade receives an existing record
            // rather than a new one.
            _cod_tipo = obj.cod_tipo;
            txtCodCfop.Text = Convert.ToString(obj.cod_cfop);
            txtDscCfop.Text = Convert.ToString(obj.dsc_cfop);
            txtDetalheCfop.Text = Convert.ToString(obj.detalhe_cfop);
            txtMsgRodape.Text = Convert.ToString(obj.msg_rodape);
            // Only the exact string "S" checks a box; "N", null, or lowercase "s" all leave it
            // unchecked.
            chkGeraDupl.Checked = obj.gera_dupl == "S";
            chkGeraIcms.Checked = obj.gera_icms == "S";
            chkGeraIpi.Checked = obj.gera_ipi == "S";
            chkNaoSomaEmProdutos.Checked = obj.nao_soma_em_produtos == "S";
            chkExibeLeiTransparencia.Checked = obj.exibe_lei_transparencia == "S";
        }

        private void Limpar()
        {
            _cod_tipo = null;
            txtCodCfop.Text = string.Empty;
            txtDscCfop.Text = string.Empty;
            txtDetalheCfop.Text = string.Empty;
            txtMsgRodape.Text = string.Empty;
            // A new record starts with duplicata, ICMS and IPI on, and with the other two flags
            // off.
            chkGeraDupl.Checked = true;
            chkGeraIcms.Checked = true;
            chkGeraIpi.Checked = true;
            chkNaoSomaEmProdutos.Checked = false;
            chkExibeLeiTransparencia.Checked = false;
            txtCodCfop.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only code and description are required; detail and footer may be saved blank.
            if (txtCodCfop.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe cfop!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodCfop.Focus();
                return;
            }
            if (txtDscCfop.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição (natureza da operação)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscCfop.Focus();
                return;
            }
            try
            {
                CFOP obj = new CFOP();
                // Null when the editor is in create mode, otherwise the key of the row loaded by
                // Editar.
                obj.cod_tipo = _cod_tipo;
                obj.cod_cfop = txtCodCfop.Text.Trim();
                obj.dsc_cfop = txtDscCfop.Text.Trim();
                obj.detalhe_cfop = txtDetalheCfop.Text.Trim();
                obj.msg_rodape = txtMsgRodape.Text.Trim();
                obj.gera_dupl = chkGeraDupl.Checked ? "S" : "N";
                obj.gera_icms = chkGeraIcms.Checked ? "S" : "N";
                obj.gera_ipi = chkGeraIpi.Checked ? "S" : "N";
                obj.nao_soma_em_produtos = chkNaoSomaEmProdutos.Checked ? "S" : "N";
                obj.exibe_lei_transparencia = chkExibeLeiTransparencia.Checked ? "S" : "N";
                string sRetorno = CFOPFacade.Instance.SalvarCFOP(obj);
                int iRetorno;
                // The facade answers with a string. Success means it parses as an integer or
                // equals the edited key as text. For example, "57" passes, while null or message
                // text is thrown and shown by the catch.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_tipo)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing _cod_tipo here keeps the next save from overwriting the record just
                // saved.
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
            // Deletion works only on a record loaded by double-click; create mode has no key to
            // send.
            if (_cod_tipo == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                CFOP obj = new CFOP();
                // Only the key is filled; the facade gets no other field.
                obj.cod_tipo = _cod_tipo;
                // A false result becomes an exception, so every failure is reported by the single
                // catch below.
                if (!CFOPFacade.Instance.ExcluirCFOP(obj))
                    throw new Exception("o registro não foi excluído");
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
