/*
 * Maintains payment types: lists them in a grid through TipoPagamentoFacade, loads a
 * double-clicked row into the edit fields, and saves or deletes that record. The shared state is
 * _cod_tipo_pagto, which Editar sets and Limpar clears. It decides whether Salvar updates an
 * existing record or creates a new one, and whether Excluir has anything to delete. Every
 * successful save or delete clears the fields and then refreshes the grid, so the list shows the
 * last change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Payment form registration through TipoPagamentoFacade.
    /// </summary>
    public partial class frmTipoPagamento : Form
    {
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_tipo_pagto = null;

        public frmTipoPagamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing before the first search opens the form in create mode, with Ativo checked and
        /// the full list loaded.
        /// </summary>
        private void frmTipoPagamento_Load(object sender, EventArgs e)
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
            // Double-clicking a column header gives row index -1, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The row's bound object is the TipoPagamento the facade list returned, so no
                // extra lookup is needed; if the row is bound to anything else the cast throws,
                // and the catch reports it.
                Editar((TipoPagamento)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // Only descr is filled, and only when the box has non-blank text; every other property
            // keeps its default.
            TipoPagamento filtro = new TipoPagamento();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.descr = txtFiltro.Text.Trim();
            // Turned off so the grid shows only the three designer columns, which match properties
            // by their DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = TipoPagamentoFacade.Instance.ListTipoPagamento(filtro);
        }

        private void Editar(TipoPagamento obj)
        {
            if (obj == null)
                return;
            // From here on, Salvar updates this key and Excluir may delete it.
            _cod_tipo_pagto = obj.cod_tipo_pagto;
            txtDescr.Text = Convert.ToString(obj.descr);
            txtCodigoSefaz.Text = Convert.ToString(obj.codigo_sefaz);
            // Only the exact value "S" checks the box; "N", null or any other value leaves it
            // unchecked.
            chkAtivo.Checked = obj.ativo == "S";
        }

        private void Limpar()
        {
            // Resetting the key puts the form back in create mode, and new records default to
            // active.
            _cod_tipo_pagto = null;
            txtDescr.Text = string.Empty;
            txtCodigoSefaz.Text = string.Empty;
            chkAtivo.Checked = true;
            txtDescr.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only the description is required; a blank Código SEFAZ is sent as an empty string.
            if (txtDescr.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescr.Focus();
                return;
            }
            try
            {
                TipoPagamento obj = new TipoPagamento();
                // A null key asks the facade to create the record; a set key asks it to update.
                obj.cod_tipo_pagto = _cod_tipo_pagto;
                obj.descr = txtDescr.Text.Trim();
                obj.codigo_sefaz = txtCodigoSefaz.Text.Trim();
                obj.ativo = chkAtivo.Checked ? "S" : "N";
                string sRetorno = TipoPagamentoFacade.Instance.SalvarTipoPagamento(obj);
                int iRetorno;
                // The reply counts as success when it parses as an integer, such as "7", or equals
                // the saved key; any other text becomes the error message. On create, the null key
                // converts to an empty string, so an empty reply also passes.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_tipo_pagto)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before the search drops the key, so a second click on Salvar creates a
                // new record instead of updating the same one again.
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
            // A key must first be loaded by a double-click; after Novo or a save there is none.
            if (_cod_tipo_pagto == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                TipoPagamento obj = new TipoPagamento();
                // Only the key is filled; the facade receives no other field for the delete.
                obj.cod_tipo_pagto = _cod_tipo_pagto;
                string sRetorno = TipoPagamentoFacade.Instance.Excluir(obj);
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
