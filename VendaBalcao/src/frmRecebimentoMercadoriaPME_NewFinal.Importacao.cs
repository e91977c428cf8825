/*
 * Holds part of the merchandise receiving form's logic: checking whether any grid item's entry
 * CFOP generates duplicates, recalculating taxes when tax inputs change, and opening the XML
 * import and document-type lookup dialogs. The lookup handler stores the chosen code in
 * _TipoDocto, and CarregarTipoDocumento later reads it to refill txtTipoDoctoFiltro.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;


namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        #region Métodos
        /// <summary>
        /// Returns true at the first item whose CFOP record has gera_dupl "S". It warns and returns
        /// false if an earlier item's CFOP is not found or any step throws. Example: rows A ("N")
        /// then B ("s") give true at B, but if A has no record, false comes before B is checked.
        /// </summary>
        private bool GeraDuplicatas()
        {
            try
            {
                CFOP objCFOP;
                List<CFOP> lstCFOP;
                foreach (DataGridViewRow item in dtgItens.Rows)
                {
                    objCFOP = new CFOP();
                    objCFOP.cod_cfop = item.Cells["cod_cfop_entrada"].Value.ToString();

                    // Only the first record returned by the lookup is consulted.
                    lstCFOP = CFOPFacade.Instance.ListCFOP(objCFOP);

                    if (lstCFOP.Count > 0)
                    {
                        // ToUpper makes "s" count as well; a null gera_dupl throws and ends in the
                        // catch warning.
                        if (lstCFOP[0].gera_dupl.ToUpper() == "S")
                        {
                            return true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Verifique no cadastro de CFOP´s a permissão para geração de duplicatas! Erros podem impedir o salvamento do Recebimento de Mercadorias!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                // Reached when the grid is empty or no item's CFOP has gera_dupl "S".
                return false;
            }
            catch
            {
                MessageBox.Show("Verifique no cadastro de CFOP´s a permissão para geração de duplicatas! Erros podem impedir o salvamento do Recebimento de Mercadorias!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }
        #endregion

        private void btnImportarRecebimento_Click(object sender, EventArgs e)
        {

        }

        private void chkComporBaseImpostos_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these handlers recomputes the taxes, whether the checkbox changes or a rate
            // or base field loses focus.
            CalcularImpostos();
        }

        private void txtp_icms_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtBaseICMS_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtBaseIPI_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtp_ipi_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void btnRecebimentoMercadoriaXml_Click(object sender, EventArgs e)
        {
            frmImportRecebimentoMercadoriaXMLNfe xml = new frmImportRecebimentoMercadoriaXMLNfe(_CodEmp, _Login);
            // The dialog is modal, so the form is disposed only after the user closes it.
            xml.ShowDialog();
            xml.Dispose();
        }

        private void btnPesqTipoDocto_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento consulta = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Despesa, false);
                // The current filter text is handed to the dialog before it opens.
                consulta._dsc_tipo_doc = txtTipoDoctoFiltro.Text;
                consulta.ShowDialog();
                if (consulta._cod_tipo_doc.HasValue)
                {
                    this._TipoDocto = consulta._cod_tipo_doc;
                    this.txtTipoDoctoFiltro.Text = consulta._dsc_tipo_doc;
                }
                else
                {
                    this._TipoDocto = null;
                    this.txtTipoDoctoFiltro.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CarregarTipoDocumento()
        {
            try
            {

                // With no stored code the filter text is left unchanged; the same happens when the
                // lookup finds nothing, and errors are swallowed.
                if (!this._TipoDocto.HasValue) return;

                TipoDocumento objDocumento = new TipoDocumento();
                objDocumento.cod_tipo_doc = _TipoDocto;
                List<TipoDocumento> lstDocto = TipoDocumentoFacade.Instance.ListTipoDocumento(objDocumento);
                if (lstDocto.Count == 0) return;

                this.txtTipoDoctoFiltro.Text = lstDocto[0].dsc_tipo_doc;
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
