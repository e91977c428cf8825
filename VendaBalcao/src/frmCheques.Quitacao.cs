/*
 * Settles the cheque instalments selected in the payable grid and in the receivable grid. For each
 * selected row it reads the row's values, loads the stored cheques of the same cheque group and
 * sums what they have already paid. It then chooses Pago or PagamentoParcial, saves the cheque
 * with FinalizarCheque, updates the payment date of the matching instalment, and writes the same
 * status to the group. A failing facade call returns at once: rows already handled stay saved, and
 * the grid refresh at the end is skipped. The receivable path reads and rewrites form fields set
 * elsewhere, so values carry from one selected row to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{	
	public partial class frmCheques : Form
	{
    	private void UpdateRegistroCheque() {
			foreach (DataGridViewRow row in dtGrdPesqLancto.SelectedRows) {							
				// Each cell is read through ToString and decimal.Parse, which uses the current
				// culture. A null cell value throws NullReferenceException, and non-numeric text
				// throws FormatException.
				decimal valor_adicional   = decimal.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["valor_adicional"].Value.ToString());
				decimal valor_juro_atual  = decimal.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["valor_juros"].Value.ToString());					
				decimal valor_desconto    = decimal.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["valor_desconto"].Value.ToString());						
				decimal valor_pago        = decimal.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["valor_pago"].Value.ToString());
				decimal valorTotal        = decimal.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["valor_titulo"].Value.ToString());
					
				// An empty text box counts as zero interest.
				decimal valor_jurostotalF = txtJuro == null  || txtJuro.Text == ""     ? 0 : decimal.Parse(txtJuro.Text);
				decimal valor_jurostotalC = txtJuroCred == null || txtJuroCred.Text == ""  ? 0 : decimal.Parse(txtJuroCred.Text);			
				
				Cheque objChequeAtual = new Cheque();
				objChequeAtual.fk_cod_emp = int.Parse(cboEmpContasPagar.SelectedValue.ToString());
				objChequeAtual.fk_cheque_grupo = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString());
				
				// The list is filtered by group again in memory. Later code reads index 0, so a
				// group with no cheques throws ArgumentOutOfRangeException.
				List<Cheque> listChequeAtualGrupo = ChequeFacade.Instance.ListCheque(objChequeAtual).Where(cn => cn.fk_cheque_grupo == int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString())).ToList();
				
				decimal TotalValorPago = 0;
				foreach (Cheque cn in listChequeAtualGrupo)
				{
					TotalValorPago += cn.valor_pago;
				}
				// Holds stored payments plus this row's payment. For example, stored 100 plus row
				// 50 gives 150.
				TotalValorPago = TotalValorPago + decimal.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["valor_pago"].Value.ToString());
				
				//Proporcional a valor total do cheque, houve valor pago parcial?
				decimal valorAPagarAtual = ((decimal) listChequeAtualGrupo[0].valor / listChequeAtualGrupo[0].num_parc) + valor_juros + valor_adicional - valor_desconto;
				
				// If the expected amount fits within the row's title value and the group is not
				// yet fully covered, the row is settled at its full title value with interest
				// cleared. For example, expected 205, title 210 and paid 150 of 600 give
				// valor_pago = 210.
				if (valorAPagarAtual <= valorTotal && TotalValorPago != (decimal)listChequeAtualGrupo[0].valor) {
					valor_juro_atual = (decimal) 0.0;
					valor_pago       = valorTotal;
					valor_jurostotalC = 0;
					valor_jurostotalF = 0;
				}
				
				// Sums stored payments plus this row's payment, so the status below reflects
				// payments including this call and needs exact equality with the group value.
				decimal valorTotalPago = (decimal) 0.0;
				foreach (Cheque cn in listChequeAtualGrupo)
				{
					valorTotalPago = valorTotalPago + cn.valor_pago;
				}
				valorTotalPago = valorTotalPago + valor_pago;
								
				Cheque objChequeAtualizar = new Cheque();
				objChequeAtualizar.id      = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["id_cheque"].Value.ToString());
				objChequeAtualizar.fk_cod_emp        = int.Parse(cboEmpContasPagar.SelectedValue.ToString());
				objChequeAtualizar.cod_pessoa     = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["cod_pessoa"].Value.ToString());
				objChequeAtualizar.situacao       = valorTotalPago == (decimal)listChequeAtualGrupo[0].valor ?  (int) EnumStatus.Pago :  (int) EnumStatus.PagamentoParcial;
				objChequeAtualizar.valor_pago     = valor_pago;
				objChequeAtualizar.observacao     = txtObservacao.Text;
				objChequeAtualizar.valor_juros    = valor_jurostotalF; 
				objChequeAtualizar.valor_desconto = valor_desconto;
				objChequeAtualizar.valor_adicional = valor_adicional;	
				
				UsuarioCurrent userCurrent = UsuarioCurrent.Instance;
				// The current user's collaborator id is recorded as the author of the change.
				objChequeAtualizar.fk_usuario_alteracao = userCurrent.Usuario.Id_Colaborador;
						
				
				// The cheque is saved before the instalment and group are touched. If a later step
				// returns, this cheque is already stored.
				if (!ChequeFacade.Instance.FinalizarCheque(objChequeAtualizar))
				{
					return;
				}
				
				ContasPagar objCP = new ContasPagar()
				{
					fk_cod_emp = objChequeAtualizar.fk_cod_emp,				
					id_cta_pagar = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_id_conta_fin"].Value.ToString()),
					qtde_de = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_qtde_de"].Value.ToString())					
				};
				// The listing is filtered in memory on company, account id and qtde_de. If nothing
				// matches, the method returns without updating the group or refreshing.
				List<ContasPagar> listcp = ContasPagarFacade.Instance.ListContasPagar(objCP).Where(cp => cp.fk_cod_emp == objCP.fk_cod_emp && cp.id_cta_pagar == objCP.id_cta_pagar && cp.qtde_de == objCP.qtde_de).ToList();
				
				ChequeGrupoTitulo obj = new ChequeGrupoTitulo()
				{
					fk_cod_emp = objChequeAtual.fk_cod_emp,				
					id_cta_pagar = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_id_conta_fin"].Value.ToString()),
					qtde_de = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_qtde_de"].Value.ToString())
				};
				if (listcp.Any(c => c.id_cta_pagar == obj.id_cta_pagar && c.qtde_de == obj.qtde_de && c.fk_cod_emp == obj.fk_cod_emp))
				{
					if (!ChequeFacade.Instance.UpdatePaymentDateContasPagarInstallment(objCP))
					{
						return;
					}
				}
				else
					return;
				
				ChequeGrupo objAux = new ChequeGrupo();
								
				objAux.fk_cod_emp  = objChequeAtual.fk_cod_emp;
				objAux.id = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString());
				// The group is read back and only situacao is changed, so its other stored fields
				// are written unchanged. listGroup[0] assumes the group exists.
				List<ChequeGrupo> listGroup = ChequeGrupoFacade.Instance.ListCheque(objAux);
				
				objAux = listGroup[0];				
				objAux.situacao = valorTotalPago == (decimal)listChequeAtualGrupo[0].valor ? (int)EnumStatus.Pago: (int)EnumStatus.PagamentoParcial;
				
				if (!ChequeFacade.Instance.UpdateItemChequeGrupo(objAux)) {
					return;
				}
				
			}
			
			// The payable search runs again only after every selected row succeeded.
			btnPesquisarContasPagar_Click(null,null);			
			
		}
		
		/// <summary>
		/// Settles the selected receivable rows. It reads the form fields total_listagem,
		/// valor_juros, valor_adicional, valor_desconto, total_valor_titulo, parcial,
		/// principalValue and valor_acrescimo. It rewrites total_listagem, valor_juros,
		/// valor_juros_credor, total_valor_titulo and descontoValue, so a later row in the same
		/// call sees the earlier row's values.
		/// </summary>
		private void UpdateRegistroCheque_Receber() {
			
			foreach (DataGridViewRow row in dtGrdContasReceber.SelectedRows)
			{
				Cheque objChequeAtual = new Cheque();
				objChequeAtual.fk_cod_emp = int.Parse(cboEmpContasReceber.SelectedValue.ToString());
				objChequeAtual.fk_cheque_grupo = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["fk_cheque_grupo"].Value.ToString());
				
				List<Cheque> listChequeAtualGrupo = ChequeFacade.Instance.ListCheque(objChequeAtual).Where(cn => cn.fk_cheque_grupo == int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["fk_cheque_grupo"].Value.ToString())).ToList();
				
				decimal TotalValorPago = 0;
				foreach (Cheque cn in listChequeAtualGrupo)
				{
					TotalValorPago += cn.valor_pago;
				}
				// One instalment's share of the group, for example 900/3 = 300.
				decimal total_validacao = (decimal)listChequeAtualGrupo[0].valor / listChequeAtualGrupo[0].num_parc;
			
				// When paid plus listed does not match the share, the listed total becomes the
				// selected row count times this row's valor_parcial, for example 2 × 150 = 300.
				// The direct cast needs the cell to hold a boxed decimal.
				if (TotalValorPago + total_listagem != total_validacao)
				{
					total_listagem = (decimal) dtGrdContasReceber.SelectedRows.Count * (decimal) dtGrdContasReceber.Rows[row.Index].Cells["valor_parcial"].Value;
				}
				
				// The listed total is capped by the stored payments. For example, paid 100 and
				// listed 300 give 100, and nothing paid yet gives 0.
				if (TotalValorPago < total_listagem)
					total_listagem = TotalValorPago;
				
				//Proporcional a valor total do cheque, houve valor pago parcial?
				decimal valorAPagarAtual = ((decimal) listChequeAtualGrupo[0].valor / listChequeAtualGrupo[0].num_parc) + valor_juros + valor_adicional - valor_desconto;
				
				// Clearing valor_juros changes the form field, so later rows in this call also see
				// zero interest.
				if (valorAPagarAtual <= total_listagem) {
					ckJuroCredor.Checked = false;
					ckJuroFornecedor.Checked = false;
					
					valor_juros = 0;
					
				}
				
				decimal valorTotalPago = (decimal) 0.0;
				foreach (Cheque cn in listChequeAtualGrupo)
				{
					valorTotalPago = valorTotalPago + cn.valor_pago;
				}
				
				// Stored payments are capped at one instalment's share.
				if (valorTotalPago > total_validacao)
					valorTotalPago = total_validacao;
				
				// The listed total now also holds what is already paid.
				total_listagem = total_listagem + valorTotalPago;
				
				// The two checkpagamento branches are exclusive, because one needs a positive
				// discount and the other a discount of zero or less.
				if (checkpagamento.Checked && total_listagem != valorAPagarAtual && valor_desconto > 0)
				{
					total_listagem = total_listagem - valor_desconto;
				}
				
				if (checkpagamento.Checked && total_listagem != valorAPagarAtual && valor_desconto <= 0)
				{					
					//Nesse caso significa que: 
					//uma parcela foi quitada, os valores foram atualizados no banco de dados para que ficasse consistente
					//e agora ele quer quitar a próxima parcela, e esse valor esta Errado!!
					//Pois ele esta pegando nos títulos selecionados o valor a ser pago do próximo titulo mais o valor já pago de juros e multas
					//Resolvendo então foi removido próximo totaliza_recebido para que ele pegue o valor correto. Para quitar no caso, sem acréscimo!
					decimal t_totaliza_recebido = 0;
					// total_valor_titulo is recomputed only in this branch. Otherwise it keeps
					// whatever value the field already held.
					total_valor_titulo = 0;
					foreach (DataGridViewRow currentRow in dtGrdContasReceber.SelectedRows)
					{
						t_totaliza_recebido += decimal.Parse(dtGrdContasReceber.Rows[row.Index].Cells["valor_titulo"].Value.ToString());
						total_valor_titulo += decimal.Parse(dtGrdContasReceber.Rows[currentRow.Index].Cells["valor_titulo"].Value.ToString());
					}
					total_listagem = t_totaliza_recebido;
				}
				
				// In this case no cheque is written for the row. Flow goes straight to the
				// instalment date and the group status.
				if (total_listagem <= valorAPagarAtual ) {
					valor_juros_credor = 0;
				}
				else
				{
					decimal total_lancar = 0;
					
					ckJuroCredor.Checked = false;
					ckJuroFornecedor.Checked = false;
					
					// This is the partial branch. The difference between the listed total and the
					// rounded expected amount is added to credit interest. For example, expected
					// 299.995 rounds to 300.00, and listed 310 adds 10.00.
					if (total_valor_titulo == 0 || total_valor_titulo > total_listagem) {
						//Calcula valor Parcial
						decimal valorDevidoArredondado = Math.Round( valorAPagarAtual, 2, MidpointRounding.AwayFromZero);
						
						decimal valorListado = decimal.Parse(total_listagem.ToString());
						
						valor_juros_credor += Math.Round((valorListado - valorDevidoArredondado ), 2, MidpointRounding.AwayFromZero);
						
						// The amount recorded as paid is taken from the field parcial, not from
						// the listed total.
						total_lancar = parcial;
						
						Cheque objChequeAtualizar = new Cheque();
						objChequeAtualizar.id      = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["id_cheque"].Value.ToString());
						objChequeAtualizar.fk_cod_emp        = int.Parse(cboEmpContasReceber.SelectedValue.ToString());
						objChequeAtualizar.cod_pessoa     = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["cod_pessoa"].Value.ToString());
						// valorTotalPago is the stored total capped at the share, yet it is
						// compared with the full group value.
						objChequeAtualizar.situacao       = valorTotalPago == (decimal)listChequeAtualGrupo[0].valor ? (int) EnumStatus.Pago :  (int) EnumStatus.PagamentoParcial;
						objChequeAtualizar.valor_pago     = total_lancar;

						// Without checkpagamento, the observation gets the partial amount in
						// culture "n" format. With it, the discount becomes expected minus
						// parcial, rounded to two places, and no observation is set.
						if (! checkpagamento.Checked) {
							objChequeAtualizar.observacao     = txtObservacao.Text + String.Format(" Título Pago Parcial: {0:n}.", decimal.Parse(total_lancar.ToString())  );
							objChequeAtualizar.valor_pago     = total_lancar;
						}
						else
						{
							objChequeAtualizar.valor_desconto = Math.Round( valorAPagarAtual - decimal.Parse(total_lancar.ToString()), 2, MidpointRounding.AwayFromZero);
						}
						
						UsuarioCurrent userCurrent = UsuarioCurrent.Instance;
						objChequeAtualizar.fk_usuario_alteracao = userCurrent.Usuario.Id_Colaborador;
								
						if (!ChequeFacade.Instance.FinalizarCheque(objChequeAtualizar))
						{
							return;
						}
						
					}
					else
					{
						Cheque objChequeAtualizar = new Cheque();
						objChequeAtualizar.id      = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["id_cheque"].Value.ToString());
						objChequeAtualizar.fk_cod_emp        = int.Parse(cboEmpContasReceber.SelectedValue.ToString());
						objChequeAtualizar.cod_pessoa     = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["cod_pessoa"].Value.ToString());
						objChequeAtualizar.situacao       = valorTotalPago == (decimal)listChequeAtualGrupo[0].valor ?  (int) EnumStatus.Pago :  (int) EnumStatus.PagamentoParcial;
						
						// The whole title total is paid unless that would pass the share; then
						// only the remainder is paid. For example, share 300, paid 100 and titles
						// 250 give 200.
						if (valorTotalPago + total_valor_titulo <= total_validacao) {
							objChequeAtualizar.valor_pago     = total_valor_titulo;
							total_lancar = total_valor_titulo;
						}
						else
						{
							objChequeAtualizar.valor_pago     = total_validacao - valorTotalPago;
							total_lancar = (total_validacao - valorTotalPago);					
						}
						
						// When no discount, principal or addition was entered, the gap between
						// share and payment becomes the discount and is copied to descontoValue.
						// For example, 300 - 200 = 100.
						if (valor_desconto == 0 && principalValue == 0 && valor_acrescimo == 0)
						{
							objChequeAtualizar.valor_desconto = Math.Round(total_validacao - total_lancar, 2, MidpointRounding.AwayFromZero);
							descontoValue = Math.Round(decimal.Parse(objChequeAtualizar.valor_desconto.ToString()) , 2, MidpointRounding.AwayFromZero);
						}

						objChequeAtualizar.observacao     = txtObservacao.Text;
												
						UsuarioCurrent userCurrent = UsuarioCurrent.Instance;
						objChequeAtualizar.fk_usuario_alteracao = userCurrent.Usuario.Id_Colaborador;
								
						if (!ChequeFacade.Instance.FinalizarCheque(objChequeAtualizar))
						{
							return;
						}		
					}
					
				}
				
				ContasReceber objCR = new ContasReceber()
				{
					fk_cod_emp = int.Parse(cboEmpContasReceber.SelectedValue.ToString()),					
					id_cta_receber = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["Id_Bill_Code_Fin"].Value.ToString()),
					cod_dupl = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["cod_dupl"].Value.ToString())					
				};
				List<ContasReceber> listcr = ContasReceberFacade.Instance.ListContasReceber(objCR);
				
				// When no receivable matches, the method continues to the group update, unlike the
				// payable path, which returns.
				if (listcr.Any(cr => cr.fk_cod_emp == objCR.fk_cod_emp && cr.id_cta_receber == objCR.id_cta_receber && cr.cod_dupl == objCR.cod_dupl))
				{
					if (!ChequeFacade.Instance.UpdatePaymentDateContasReceberInstallment(objCR))
					{
						return;
					}
				}
				
				ChequeGrupo objAux = new ChequeGrupo();
				
				objAux.fk_cod_emp  = int.Parse(cboEmpContasReceber.SelectedValue.ToString());
				objAux.id = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["fk_cheque_grupo"].Value.ToString());
				List<ChequeGrupo> listGroup = ChequeGrupoFacade.Instance.ListCheque(objAux);
				
				// Only situacao is changed on the group as read, so its other fields are saved as
				// stored.
				objAux = listGroup[0];
				objAux.situacao = valorTotalPago == (decimal)listChequeAtualGrupo[0].valor ? (int)EnumStatus.Pago: (int)EnumStatus.PagamentoParcial;
				
				if (!ChequeFacade.Instance.UpdateItemChequeGrupo(objAux)) {
					return;
				}
			
							
				
			}
			// The receivable search runs again only when every row finished without a failing
			// call.
			btnPesqRec_Click(null, null);
		}
	}
}
