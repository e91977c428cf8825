/*
 * Lists, creates, edits and deletes business areas through AreaFacade. Double-clicking a grid row
 * copies its key into _seq_area and its name into the edit box. Salvar and Excluir both send an
 * Area carrying that key, and after a success they clear the edit state and list again. _seq_area
 * therefore decides between creating and changing a record, and it is required before deleting.
 * The facade's string reply decides success: the text of a failed save or delete is shown as the
 * error message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Business area registration through AreaFacade. _houveAlteracao tells the caller
    /// that a record was saved or deleted, so it reloads its combo.
    /// </summary>
    public partial class frmArea : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Only ever set to true here and never reset, so one successful save or delete during the
        /// form's life is enough to report a change.
        /// </summary>
        public bool _houveAlteracao = false;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _seq_area = null;

        public frmArea(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmArea_Load(object sender, EventArgs e)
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
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is an element of the list that Pesquisar bound. The cast depends
                // on DataSource holding Area objects.
                Editar((Area)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Area filtro = new Area();
            // With a blank filter, nome_area is left unset on the filter object.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_area = txtFiltro.Text.Trim();
            // Keeps only the designer columns, which bind through DataPropertyName seq_area and
            // nome_area.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = AreaFacade.Instance.ListArea(filtro);
        }

        private void Editar(Area obj)
        {
            if (obj == null)
                return;
            _seq_area = obj.seq_area;
            // Convert.ToString turns a null name into an empty box.
            txtNomeArea.Text = Convert.ToString(obj.nome_area);
        }

        private void Limpar()
        {
            _seq_area = null;
            txtNomeArea.Text = string.Empty;
            txtNomeArea.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtNomeArea.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome da área!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeArea.Focus();
                return;
            }
            try
            {
                Area obj = new Area();
                // Null here for a new record, or the key taken from the grid for an edit.
                obj.seq_area = _seq_area;
                obj.nome_area = txtNomeArea.Text.Trim();
                string sRetorno = AreaFacade.Instance.SalvarArea(obj);
                int iRetorno;
                // Success means the reply is a number, or the reply equals the key's text. For
                // example, editing key 7 with reply "7" passes, while any other text is thrown and
                // shown as the error. A null reply gets a fixed message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.seq_area)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                _houveAlteracao = true;
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpar runs before Pesquisar, so the key is already cleared and the next save
                // creates a new record.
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
            // Deletion needs a record picked by double-click, because only Editar sets the key.
            if (_seq_area == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Area obj = new Area();
                obj.seq_area = _seq_area;
                string sRetorno = AreaFacade.Instance.ExcluirArea(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                _houveAlteracao = true;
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
