/*
 * Handlers for the product form's fields: they show or hide and enable or disable controls from
 * checkbox states, reload the CEST combo from the NCM, pick and open a folder path, fill the
 * production-scale combo, copy a product's composition into the grid, and filter keystrokes in the
 * GLP percentage box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Diagnostics;
using Newtonsoft.Json;

namespace VendaBalcao
{
    public partial class FrmProduto : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created when the form has designer components, so it is checked
            // before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fetches the composition rows whose prod_pai is the given product code and adds them to
        /// the composition grid; if the fetch throws, a message box shows the error and the grid is
        /// left unchanged.
        /// </summary>
        private void CopiarComposicao(int iSeqCodProduto)
        {
            try
            {
                List<ProdutoComposicao> lst = ProdutoComposicaoFacade.Instance.ListProdutoComposicao(new ProdutoComposicao() { prod_pai = iSeqCodProduto });
                NovosItensNoGridProdutoComposicao(lst);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao copiar composicao..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void chkProdutoAtivo_CheckedChanged(object sender, EventArgs e)
        {

            // The deactivation reason label and box are shown only while the product is unchecked
            // as active.
            lblDesativadoMotivo.Visible = !chkProdutoAtivo.Checked;
            txtDesativadoMotivo.Visible = !chkProdutoAtivo.Checked;
        }
 
        private void txtNCM_Leave(object sender, EventArgs e)
        {
            //carregar cest
            Utilitario.Instance.CarregarComboBoxCest(cboCest, txtNCM.Text.Trim());
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Pauta value and ST base reduction can be edited only while the ICMS pauta box is
            // checked.
            txtVlrPauta.Enabled = chkICMSPauta.Checked;
            txtPercRedBCSt.Enabled = chkICMSPauta.Checked;
        }
 
        private void btnDiretorio_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtCaminho.Text = dialog.SelectedPath.Trim();
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only path returns without starting any process.
            if (String.IsNullOrEmpty(txtCaminho.Text.Trim()))
                return;

            Process.Start(txtCaminho.Text);
        }

        private void CarregarComboIndicadorProducaoEscala()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The empty key comes first, so "..." stands for no choice and SelectedValue is then
            // "".
            dic.Add("", "...");
            dic.Add("S", "SIM - Produzido em escala relevante");
            dic.Add("N", "NÃO - Produzido em escala NÃO relevante");

            // The binding source lists KeyValuePair items, hence DisplayMember "Value" and
            // ValueMember "Key", giving SelectedValue "S", "N" or "".
            cboProducaoEscala.DataSource = new BindingSource(dic, null);
            cboProducaoEscala.DisplayMember = "Value"; 
            cboProducaoEscala.ValueMember = "Key"; 
        }

        /// <summary>
        /// Percentetual do GLP na composição.
        /// Somente numerico e virgula noevento de digitacao
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPercentualGLP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // && binds before ||, so a key is blocked if it is not a digit, control or comma, or
            // if it is a comma and the text already has one: with "12,5", ',' and 'a' are blocked
            // but '3' and Backspace pass.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ','
                ||
            (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1);
        } 


    }
}
