/*
 * Code-behind for the service order form. It switches the form's editing controls on and off
 * together and recomputes the tax values from quantity times unit price, less an optional
 * deduction. It also sets the CPF/CNPJ input mask and handles choosing and saving the print
 * layout. Leave handlers on the quantity, price, rate and deduction boxes all funnel into
 * CalcularImpostos. Changes in product grid column 6 and the deduct checkbox go through
 * CalcularDeducao, which only rewrites txtVlrDeducao. Each print menu item opens the report for
 * the current order number, then rereads the company record and may save that layout as the
 * default, after which CarregarImprimirContextMenuStrip re-ticks the menu and refreshes
 * _ModeloImpressao and the deduction default.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using DrasaZa.business;
using DrasaZa.controller;
using BarcodeLib;

namespace VendaBalcao
{
	public partial class frmOrdemServico: System.Windows.Forms.Form
	{
		/// <summary>
		/// Enables or disables every editable input, button and grid with one flag, so a caller can
		/// lock the whole order at once. The computed tax value boxes (txtVlrPis, txtVlrISSRet and
		/// the like) are not in this list and keep whatever state they already have.
		/// </summary>
		private void HabilitarObjetosTela(bool habilita){
			this.txtNrOS.Enabled             = habilita;
			this.btnCarregar.Enabled         = habilita;
			this.txtDTEmissao.Enabled        = habilita;
			this.cboTipoCliente.Enabled      = habilita;
			this.txtCliente.Enabled          = habilita;
			this.txtCnpjCpf.Enabled          = habilita;
			this.btnPesqCli.Enabled          = habilita;
			this.btnIncluirCliente.Enabled   = habilita;
			this.cboCondPagto.Enabled        = habilita;
			this.btnIncluirCondPagto.Enabled = habilita;
			this.cboBanco.Enabled            = habilita;
			this.cboCentroCusto.Enabled      = habilita;
			this.cboSubCentroCusto.Enabled   = habilita;
			this.txtCodServico.Enabled       = habilita;
			this.txtDescServico.Enabled      = habilita;
			this.btnPesqServico.Enabled      = habilita;
			this.btnIncluirServico.Enabled   = habilita;
			this.txtQtde.Enabled             = habilita;
			this.txtUnitario.Enabled         = habilita;
			this.txtDtOrcamento.Enabled      = habilita;
			this.txtDtGarantia.Enabled       = habilita;
			this.btnAdicionar.Enabled        = habilita;
			this.cboSitTributPis.Enabled     = habilita;
			this.txtPercPIS.Enabled          = habilita;
			this.cboSitTributCofins.Enabled  = habilita;
			this.txtPercCofins.Enabled       = habilita;
			this.btnAdicionar2.Enabled       = habilita;
			this.txtPercPISRet.Enabled       = habilita;
			this.txtPercCSLLRet.Enabled      = habilita;
			this.txtPercISSRet.Enabled       = habilita;
			this.txtPercCofinsRet.Enabled    = habilita;
			this.txtPercIRPJRet.Enabled      = habilita;
			this.txtPercINSSRet.Enabled      = habilita;
			this.btnAdicionar3.Enabled       = habilita;
			this.txtDefeitoEncontrado.Enabled= habilita;
			this.txtServicoExecutado.Enabled = habilita;
			this.btnAdicionar4.Enabled       = habilita;
			this.dgvProdutos.Enabled         = habilita;
			this.dtgItens.Enabled            = habilita;
			this.txtObservacoes.Enabled      = habilita;
			this.chkDeduzirProdutos.Enabled  = habilita;
			this.txtVlrDeducao.Enabled       = habilita;
		}

		/// <summary>
		/// Works out the taxable base, then writes one amount per rate box. Example: quantity 2 and
		/// unit price 50 give a base of 100. A deduction of 30 brings it to 70. A 3% rate then
		/// yields 2.1, shown as "2.10" with the current culture's decimal separator.
		/// </summary>
		private void CalcularImpostos(){
			// Stays 0 if either quantity or price is blank or fails to parse, so every tax written
			// below becomes 0.00 in that case.
			double Total = 0;  

			if (!string.IsNullOrEmpty(txtQtde.Text.Trim()) && !string.IsNullOrEmpty(txtUnitario.Text.Trim())){
				try {
					// The "0" prefix keeps the parse input non-empty. With a leading minus sign,
					// though, the text becomes "0-…", which throws, and Total stays 0.
					Total = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()));
				}
				catch { }
			}

			if(!string.IsNullOrEmpty(txtVlrDeducao.Text)){
				try {
					// The deduction applies only when it does not exceed the base. A larger
					// deduction is ignored entirely, not capped, so the base stays at quantity
					// times price.
					if(double.Parse("0" + txtVlrDeducao.Text.Trim()) <= Total)
						Total = (Total - double.Parse("0" + txtVlrDeducao.Text.Trim()));
				}
				catch { }
			}


			// Each rate is handled in its own try block, so one bad rate does not stop the others.
			// A blank or unparsable rate leaves its value box holding its previous text instead of
			// clearing it.
			try {
				if (!string.IsNullOrEmpty(txtPercPIS.Text.Trim())){
					txtVlrPis.Text = ((Total * double.Parse("0" + txtPercPIS.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercCofins.Text.Trim())){
					txtVlrCofins.Text = ((Total * double.Parse("0" + txtPercCofins.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercISS.Text.Trim())){
					txtVlrISS.Text = ((Total * double.Parse("0" + txtPercISS.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercPISRet.Text.Trim())){
					txtVlrPISRet.Text = ((Total * double.Parse("0" + txtPercPISRet.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercCofinsRet.Text.Trim())){
					txtVlrCofinsRet.Text = ((Total * double.Parse("0" + txtPercCofinsRet.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercCSLLRet.Text.Trim())){
					txtVlrCSLLRet.Text = ((Total * double.Parse("0" + txtPercCSLLRet.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercINSSRet.Text.Trim())){
					txtVlrINSSRet.Text = ((Total * double.Parse("0" + txtPercINSSRet.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercISSRet.Text.Trim())){
					txtVlrISSRet.Text = ((Total * double.Parse("0" + txtPercISSRet.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }

			try {
				if (!string.IsNullOrEmpty(txtPercIRPJRet.Text.Trim())){
					txtVlrIRPJRet.Text = ((Total * double.Parse("0" + txtPercIRPJRet.Text.Trim())) / 100).ToString("0.00");
				}
			}
			catch { }
		}

		/// <summary>
		/// This and the other Leave handlers below recompute every tax whenever the user tabs out
		/// of an input the calculation reads.
		/// </summary>
		private void txtQtde_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtUnitario_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercPIS_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercCofins_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercISS_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercPISRet_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercCofinsRet_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercCSLLRet_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercIRPJRet_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercISSRet_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void txtPercINSSRet_Leave(object sender, System.EventArgs e){
			CalcularImpostos();
		}

		private void cboTipoCliente_SelectedIndexChanged(object sender, System.EventArgs e){
			// Only the two exact selections change the mask. Any other item leaves the previous
			// mask in place.
			if (cboTipoCliente.SelectedItem == "Físico") {
				// In a MaskedTextBox, 0 demands a digit and ',' shows the current culture's
				// thousands separator. Under a Brazilian culture this displays as 000.000.000-00.
				txtCnpjCpf.Mask = "000,000,000-00";
			}else if (cboTipoCliente.SelectedItem == "Jurídico") {
				// Here '/' is the mask's date-separator placeholder, and ',' is again the
				// culture's thousands separator.
				txtCnpjCpf.Mask = "00,000,000/0000-00";
			}
		}

		private void txtCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			// Pressing Enter in the client box runs the same search as the search button. Null
			// sender and args are passed because the click handler is called directly.
			if (e.KeyCode == Keys.Return) {
				btnPesqCli_Click(null, null);
			}
		}

		private void btnSplitImprimir_ButtonClick(object sender, EventArgs e){
			Imprimir();			
		}

		private void itemImpressaoPadrao_Click(object sender, EventArgs e){
			// int.Parse runs outside any try block, so a non-numeric order number throws before
			// the report opens. ShowDialog blocks until the report form closes, and only then does
			// the code below run.
			frmRelOrdemServicos frmRelOS = new frmRelOrdemServicos(_CodEmp, int.Parse(txtNrOS.Text.Trim()), false, (int)Empresa.TipoRelOS.Modelo_Padrao);
			frmRelOS.ShowDialog();

			//O trecho a seguir executa quando fecha a tela de Relatório Ordem Servico
			try {
				Empresa objEmpresa = new Empresa();
				objEmpresa.cod_emp = this._CodEmp;
				// The company record is read again after the dialog, not cached, so the comparison
				// below uses the stored default. An empty result makes lstEmpresa[0] throw, which
				// the empty catch swallows silently.
				List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

				//Pergunta Apenas se o item escolhido não corresponder ao já cadastrado, como default
				if (lstEmpresa[0].tipo_rel_os != (int)Empresa.TipoRelOS.Modelo_Padrao)
					if (MessageBox.Show("Deseja tornar este modelo de impressão, como o modelo padrão para Ordem de Serviços?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						SalvarImprimirContextMenuStrip(Empresa.TipoRelOS.Modelo_Padrao, lstEmpresa);
			}
			catch { }						
		}

		private void itemImpressaoMod2_Click(object sender, EventArgs e){
			// Same flow as the default layout, using model 2 (Modelo_Cliente).
			frmRelOrdemServicos frmRelOS = new frmRelOrdemServicos(_CodEmp, int.Parse(txtNrOS.Text.Trim()), false, (int)Empresa.TipoRelOS.Modelo_Cliente);
			frmRelOS.ShowDialog();

			//O trecho a seguir executa quando fecha a tela de Relatório Ordem Servico
			try {
				Empresa objEmpresa = new Empresa();
				objEmpresa.cod_emp = this._CodEmp;
				List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

				//Pergunta Apenas se o item escolhido não corresponder ao já cadastrado, como default
				if (lstEmpresa[0].tipo_rel_os != (int)Empresa.TipoRelOS.Modelo_Cliente)
					if (MessageBox.Show("Deseja tornar este modelo de impressão, como o modelo padrão para Ordem de Serviços?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						SalvarImprimirContextMenuStrip(Empresa.TipoRelOS.Modelo_Cliente, lstEmpresa);
			}
			catch { }			
		}

		private void itemImpressaoMod3_Click(object sender, EventArgs e){
			// Same flow as the default layout, using Modelo_Obra.
			frmRelOrdemServicos frmRelOS = new frmRelOrdemServicos(_CodEmp, int.Parse(txtNrOS.Text.Trim()), false, (int)Empresa.TipoRelOS.Modelo_Obra);
			frmRelOS.ShowDialog();

			//O trecho a seguir executa quando fecha a tela de Relatório Ordem Servico
			try {
				Empresa objEmpresa = new Empresa();
				objEmpresa.cod_emp = this._CodEmp;
				List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

				//Pergunta Apenas se o item escolhido não corresponder ao já cadastrado, como default
				if (lstEmpresa[0].tipo_rel_os != (int)Empresa.TipoRelOS.Modelo_Obra)
					if (MessageBox.Show("Deseja tornar este modelo de impressão, como o modelo padrão para Ordem de Serviços?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						SalvarImprimirContextMenuStrip(Empresa.TipoRelOS.Modelo_Obra, lstEmpresa);
			}
			catch { }			
		}

		/// <summary>
		/// Changes the first listed company record in place, persists it, then rebuilds the menu
		/// from a fresh read so the tick follows what was actually stored.
		/// </summary>
		private void SalvarImprimirContextMenuStrip(Empresa.TipoRelOS enumTipoRel, List<Empresa> lstEmpresa){
			try {
				Empresa objEmpresa = lstEmpresa[0];
				objEmpresa.tipo_rel_os = (int)enumTipoRel;
				
				string strRetorno = EmpresaFacade.Instance.SalvarEmpresa(objEmpresa);
				// SalvarEmpresa reports success with null. Any other string is treated as an error
				// message and shown through the catch below.
				if (strRetorno != null) throw new Exception(strRetorno);
				
				CarregarImprimirContextMenuStrip();
			}
			catch (Exception ex) {
				MessageBox.Show("Erro ao salvar configurações do botão imprimir..." + ex.Message);
			}
		}

		/// <summary>
		/// Recomputes the deduction immediately, so unticking the box resets txtVlrDeducao to 0.00.
		/// </summary>
		private void chkDeduzirProdutos_CheckedChanged(object sender, EventArgs e){
			CalcularDeducao();
		}

		/// <summary>
		/// Reads the company's stored print layout and deduction default. Run it at setup and after
		/// each save so the menu tick and _ModeloImpressao stay in step with storage.
		/// </summary>
		private void CarregarImprimirContextMenuStrip(){
			try {
				Empresa objEmpresa = new Empresa();
				objEmpresa.cod_emp = this._CodEmp;
				// Exactly one of the five menu items gets the tick, and _ModeloImpressao follows
				// it. Any stored value not matched below, Modelo_Padrao included, falls back to the
				// default layout.
				List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

				//Troca a imagem
				if (lstEmpresa[0].tipo_rel_os == (int)Empresa.TipoRelOS.Modelo_Obra) {
					this._ModeloImpressao = (int)Empresa.TipoRelOS.Modelo_Obra;
					this.menuImpressao.Items["itemImpressaoPadrao"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod2"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod3"].Image = ResourceImages.Ico_Selecionar;
					this.menuImpressao.Items["itemImpressaoMod4"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod5"].Image = null;
				}else if (lstEmpresa[0].tipo_rel_os == (int)Empresa.TipoRelOS.Modelo_Cliente) {
					this._ModeloImpressao = (int)Empresa.TipoRelOS.Modelo_Cliente;
					this.menuImpressao.Items["itemImpressaoPadrao"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod2"].Image = ResourceImages.Ico_Selecionar;
					this.menuImpressao.Items["itemImpressaoMod3"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod4"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod5"].Image = null;
				}else if (lstEmpresa[0].tipo_rel_os == (int)Empresa.TipoRelOS.Modulo_Produto_Unico) {
					this._ModeloImpressao = (int)Empresa.TipoRelOS.Modulo_Produto_Unico;
					this.menuImpressao.Items["itemImpressaoPadrao"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod2"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod3"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod4"].Image = ResourceImages.Ico_Selecionar;
					this.menuImpressao.Items["itemImpressaoMod5"].Image = null;
				}else if (lstEmpresa[0].tipo_rel_os == (int)Empresa.TipoRelOS.Modulo_Produto_Unico_Obra) {
					this._ModeloImpressao = (int)Empresa.TipoRelOS.Modulo_Produto_Unico_Obra;
					this.menuImpressao.Items["itemImpressaoPadrao"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod2"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod3"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod4"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod5"].Image = ResourceImages.Ico_Selecionar;
				}else {
					this._ModeloImpressao = (int)Empresa.TipoRelOS.Modelo_Padrao;
					this.menuImpressao.Items["itemImpressaoPadrao"].Image = ResourceImages.Ico_Selecionar;
					this.menuImpressao.Items["itemImpressaoMod2"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod3"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod4"].Image = null;
					this.menuImpressao.Items["itemImpressaoMod5"].Image = null;
				}

				// Only the exact value "S" ticks the deduct checkbox. Any other value, null
				// included, leaves it unticked.
				this._DeduzirProdDefault = lstEmpresa[0].deduzir_prod_os;
				chkDeduzirProdutos.Checked = (this._DeduzirProdDefault == "S")? true : false;
			}
			catch (Exception ex) {
				// Any failure, including a missing company record or menu item name, ends up here,
				// and the menu and checkbox keep their previous state.
				MessageBox.Show("Erro ao carregar botão imprimir..." + ex.Message);
			}
		}

		private void HabilitarDeducao(){
			// The deduction label and box are shown only while deduction is ticked. Their contents
			// are not cleared when hidden.
			lblDeducao.Visible = chkDeduzirProdutos.Checked;
			txtVlrDeducao.Visible = chkDeduzirProdutos.Checked;
		}

		private void txtVlrDeducao_Leave(object sender, System.EventArgs e){
			try {
				// The text is normalised to two decimals first, so CalcularImpostos then reads the
				// formatted value. Blank input parses as "0", and unparsable input clears the box.
				txtVlrDeducao.Text = Utilitario.Instance.FormatarValorParaTexto(2,double.Parse("0"+ txtVlrDeducao.Text));
			}
			catch {
				txtVlrDeducao.Text = string.Empty;
			}

			// Recompute after formatting, because the deduction lowers the base of every tax.
			CalcularImpostos();
		}

		private void dgvProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e){
			// Only edits in column 6 feed the deduction. Column 6 is the same column
			// CalcularDeducao sums.
			if(e.ColumnIndex == 6)
				CalcularDeducao();
		}

		/// <summary>
		/// Sums column 6 across all product rows while deduction is ticked; otherwise it writes 0.
		/// It does not call CalcularImpostos, so the taxes pick up the new deduction on the next
		/// Leave that triggers a recalculation.
		/// </summary>
		private void CalcularDeducao() {
			_TotalProdutos = 0;
			if (chkDeduzirProdutos.Checked && dgvProdutos.Rows.Count > 0) {
				foreach (DataGridViewRow linha in dgvProdutos.Rows) {
					// Empty cells, such as the grid's new-row placeholder, are skipped. Cells that
					// fail to parse are skipped silently by the catch.
					if(linha.Cells[6].Value != null) {
						try {
							_TotalProdutos += double.Parse("0" + linha.Cells[6].Value.ToString());
						}
						catch {}
					}
				}
			}

			// Example: rows holding 10 and 25.5 total 35.5, written "35.50" with culture
			// separators. Thousands grouping is included, so 1234.5 shows as "1,234.50" in an
			// invariant-style culture.
			txtVlrDeducao.Text = _TotalProdutos.ToString("#,##0.00");
		}

		/// <summary>
		/// Same flow as the other layout items: open the report for this order, reread the company,
		/// and offer to save this layout as the default.
		/// </summary>
		private void itemImpressaoMod4_Click(object sender, EventArgs e){
			// Same flow as the default layout, using Modulo_Produto_Unico.
			frmRelOrdemServicos frmRelOS = new frmRelOrdemServicos(_CodEmp, int.Parse(txtNrOS.Text.Trim()), false, (int)Empresa.TipoRelOS.Modulo_Produto_Unico);
			frmRelOS.ShowDialog();

			//O trecho a seguir executa quando fecha a tela de Relatório Ordem Servico
			try {
				Empresa objEmpresa = new Empresa();
				objEmpresa.cod_emp = this._CodEmp;
				List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

				//Pergunta Apenas se o item escolhido não corresponder ao já cadastrado, como default
				if (lstEmpresa[0].tipo_rel_os != (int)Empresa.TipoRelOS.Modulo_Produto_Unico)
					if (MessageBox.Show("Deseja tornar este modelo de impressão, como o modelo padrão para Ordem de Serviços?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						SalvarImprimirContextMenuStrip(Empresa.TipoRelOS.Modulo_Produto_Unico, lstEmpresa);
			}
			catch { }
		}
		/// <summary>
		/// Same flow as the other layout items, using the single-product site layout.
		/// </summary>
		private void itemImpressaoMod5_Click(object sender, EventArgs e){
			// Same flow as the default layout, using Modulo_Produto_Unico_Obra.
			frmRelOrdemServicos frmRelOS = new frmRelOrdemServicos(_CodEmp, int.Parse(txtNrOS.Text.Trim()), false, (int)Empresa.TipoRelOS.Modulo_Produto_Unico_Obra);
			frmRelOS.ShowDialog();

			//O trecho a seguir executa quando fecha a tela de Relatório Ordem Servico
			try {
				Empresa objEmpresa = new Empresa();
				objEmpresa.cod_emp = this._CodEmp;
				List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

				//Pergunta Apenas se o item escolhido não corresponder ao já cadastrado, como default
				if (lstEmpresa[0].tipo_rel_os != (int)Empresa.TipoRelOS.Modulo_Produto_Unico_Obra)
					if (MessageBox.Show("Deseja tornar este modelo de impressão, como o modelo padrão para Ordem de Serviços?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						SalvarImprimirContextMenuStrip(Empresa.TipoRelOS.Modulo_Produto_Unico_Obra, lstEmpresa);
			}
			catch { }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing){
			// Managed components are released only on explicit disposal. The finaliser path skips
			// them and goes straight to the base class.
			if (disposing){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
