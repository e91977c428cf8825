/*
 * Records a transfer of one value between two bank accounts, which may belong to different
 * companies, as a pair of daily entries. Load fills the company, bank and cost-center combos,
 * formats the value box and applies the user's permission type to the Save and Clear buttons. The
 * two event combos are kept opposite: picking Entrada on one side sets Saída on the other, and any
 * event change drops both chosen document types. Document types come from a lookup dialog and wait
 * in per-side fields until saving. Saving validates the inputs, builds one LancamentosDiarios per
 * side and hands both to the facade, outgoing side first.
 */
using System;
using System.Windows.Forms;

using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
	public partial class frmContaCorrenteTransferencia : Form
	{
		private int _CodEmp;
		private int _CasasDecimais;
		private string _Login;
		private string _TipoPermissao;

		private string _DescTipoDocIni;
		private string _DescTipoDocFim;

		/// <summary>
		/// Both start at the constructor's company and are read only in Load, to preselect the two
		/// company combos.
		/// </summary>
		private int? _CodEmpresaIni;
		private int? _CodEmpresaFim;

		/// <summary>
		/// Null means no document type is chosen for that side. Set by the lookup buttons and
		/// nulled by any event change.
		/// </summary>
		private int? _CodTipoDocIni;
		private int? _CodTipoDocFim;


		/// <summary>
		/// iCasasDecimais is the number of decimal places used to format the value box.
		/// </summary>
		public frmContaCorrenteTransferencia(int iCodEmp, string sLogin, int iCasasDecimais)
		{
			InitializeComponent();

			_CodEmp = iCodEmp;
			_Login = sLogin;
			_CasasDecimais = iCasasDecimais;
			_CodEmpresaIni = iCodEmp;
			_CodEmpresaFim = iCodEmp;

		}

		private void frmContaCorrenteTransferencia_Load(object sender, EventArgs e)
		{
			//Empresa inicial e final
			Utilitario.Instance.CarregaComboBoxEmpresa(cboEmpresaIni);
			// The combo is loaded first so that the preselected company code can match one of its
			// items.
			if (_CodEmpresaIni != null) cboEmpresaIni.SelectedValue = _CodEmpresaIni;

			Utilitario.Instance.CarregaComboBoxEmpresa(cboEmpresaFim);
			if (_CodEmpresaFim != null) cboEmpresaFim.SelectedValue = _CodEmpresaFim;


			//Banco inicial e final
			Utilitario.Instance.CarregaComboBoxBancoComCaixa(cboBancoIni, _CodEmp);
			// Both bank lists are loaded once for _CodEmp and reloaded when the user changes the
			// matching company combo.
			Utilitario.Instance.CarregaComboBoxBancoComCaixa(cboBancoFim, _CodEmp);
			// SelectionChangeCommitted fires on user choices, not on the SelectedValue assignments
			// above, so the preselection does not reload banks. Index 0 is skipped, which leaves
			// the previous bank list in place.
			cboEmpresaIni.SelectionChangeCommitted += (s, ev) => { if (cboEmpresaIni.SelectedIndex > 0) Utilitario.Instance.CarregaComboBoxBancoComCaixa(cboBancoIni, Int32.Parse(cboEmpresaIni.SelectedValue.ToString())); };
			cboEmpresaFim.SelectionChangeCommitted += (s, ev) => { if (cboEmpresaFim.SelectedIndex > 0) Utilitario.Instance.CarregaComboBoxBancoComCaixa(cboBancoFim, Int32.Parse(cboEmpresaFim.SelectedValue.ToString())); };

			//Centro de custo inicial e final
			Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCustoIni);
			Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCustoFim);


			//Informações quanto formatação
			Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtValor);
			// The permission type is looked up by this form's Name for the current company and
			// login.
			_TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _Login, this.Name);

			Button[] b = new Button[2];
			b[0] = btnSalvarTransferencia;
			b[1] = btnLimpar;

			// The permission helper receives Save and Clear as the buttons to act on. No grid is
			// involved, hence the typed null.
			Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, (DataGridView)null, b);

		}

		/// <summary>
		/// Opens the lookup modally. The ref arguments are overwritten only when the dialog returns
		/// a non-null code, so cancelling keeps the earlier choice. Errors are shown in a message
		/// box, not rethrown.
		/// </summary>
		private void PesquisaTipoDocumento(TipoDocumento.ReceitaDespesa _ReceitaDespesa, ref int? iCodTipoDocumento, ref string sDescTipoDocumento)
		{
			try
			{
				frmConsultaTipoDocumento oFrmConsultaTipoDocumento = new frmConsultaTipoDocumento(_ReceitaDespesa, false);
				oFrmConsultaTipoDocumento.ShowDialog();

				if (oFrmConsultaTipoDocumento._cod_tipo_doc != null)
				{
					iCodTipoDocumento = oFrmConsultaTipoDocumento._cod_tipo_doc;
					sDescTipoDocumento = oFrmConsultaTipoDocumento._dsc_tipo_doc;
				}

			}
			catch (Exception err)
			{
				MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Checks run in order: empty value, then a value that fails to parse or parses to 0, then
		/// events, then companies, then banks. The first failure shows its message and returns.
		/// Nothing is saved until the user answers Yes.
		/// </summary>
		private void SalvarTransferencia()
		{
			try
			{
				if (String.IsNullOrEmpty(txtValor.Text.ToString()))
				{
					MessageBox.Show("Informe o valor", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				try
				{
					var val = Double.Parse(txtValor.Text.ToString());
					if (val == 0)
					{
						MessageBox.Show("Valor inválido", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				catch
				{
					MessageBox.Show("Valor inválido", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;

				}


				// SelectedIndex <= 0 rejects both "no selection" (-1) and the "..." placeholder at
				// index 0.
				if (cboEventoIni.SelectedIndex <= 0 || cboEventoFim.SelectedIndex <= 0)
				{
					MessageBox.Show("Informe o(s) evento(s)", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (cboEmpresaIni.SelectedIndex <= 0 || cboEmpresaFim.SelectedIndex <= 0)
				{
					MessageBox.Show("Informe a(s) empresa(s)", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (cboBancoIni.SelectedIndex <= 0 || cboBancoFim.SelectedIndex <= 0)
				{
					MessageBox.Show("Informe o(s) banco(s)", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				DialogResult dr = MessageBox.Show("Confirma a transferência do valor?", "Transferência", MessageBoxButtons.YesNo);

				if (dr == DialogResult.Yes)
				{


					// The event is the first letter of the item text, so "Entrada" gives "E" and
					// "Saída" gives "S". Both entries share the date, the value and the
					// description. For example, an observation "aluguel" gives "TRANSF aluguel",
					// and an empty one gives "TRANSF". Cost center fields stay null when the
					// placeholder is selected.
					LancamentosDiarios oLdIni = new LancamentosDiarios
					{
						fk_cod_emp = Int32.Parse(cboEmpresaIni.SelectedValue.ToString()),
						data_entrada = dtpData.Value,
						evento = cboEventoIni.SelectedItem.ToString().Substring(0, 1),
						valor = Double.Parse(txtValor.Text.ToString()),
						fk_seq_banco = Int32.Parse(cboBancoIni.SelectedValue.ToString()),
						dsc_lancamento = txtObservacao.Text.ToString() == String.Empty ? "TRANSF" : "TRANSF " + txtObservacao.Text.ToString(),
						caixa = "N",
						fk_cod_tipo_doc = _CodTipoDocIni == null ? (int?)null : _CodTipoDocIni,
						fk_cod_cc = cboCentroCustoIni.SelectedIndex <= 0 ? null : cboCentroCustoIni.SelectedValue.ToString(),
						fk_sub_cod_cc = cboSubCentroCustoIni.SelectedIndex <= 0 ? null : cboSubCentroCustoIni.SelectedValue.ToString()
					};


					LancamentosDiarios oLdFim = new LancamentosDiarios
					{
						fk_cod_emp = Int32.Parse(cboEmpresaFim.SelectedValue.ToString()),
						data_entrada = dtpData.Value,
						evento = cboEventoFim.SelectedItem.ToString().Substring(0, 1),
						valor = Double.Parse(txtValor.Text.ToString()),
						fk_seq_banco = Int32.Parse(cboBancoFim.SelectedValue.ToString()),
						dsc_lancamento = txtObservacao.Text.ToString() == String.Empty ? "TRANSF" : "TRANSF " + txtObservacao.Text.ToString(),
						caixa = "N",
						fk_cod_tipo_doc = _CodTipoDocFim == null ? (int?)null : _CodTipoDocFim,
						fk_cod_cc = cboCentroCustoFim.SelectedIndex <= 0 ? null : cboCentroCustoFim.SelectedValue.ToString(),
						fk_sub_cod_cc = cboSubCentroCustoFim.SelectedIndex <= 0 ? null : cboSubCentroCustoFim.SelectedValue.ToString()
					};


					// The facade gets the "S" entry as its first argument. The event handlers keep
					// the sides opposite, so if Ini is not "S", Fim is, and the arguments are
					// swapped.
					string strMsg = string.Empty;

					//Ver qual evento foi definido como entrada ou saida
					if (oLdIni.evento == "S")
						strMsg = LancamentosDiariosFacade.Instance.TransferirLancamentosDiarios(oLdIni, oLdFim);
					else
						strMsg = LancamentosDiariosFacade.Instance.TransferirLancamentosDiarios(oLdFim, oLdIni);

					// A non-empty message from the facade counts as failure and is thrown so the
					// outer catch shows it.
					if (!String.IsNullOrEmpty(strMsg))
						throw new Exception("." + strMsg);

					MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

					Limpar();
					dtpData.Focus();

				}
			}
			catch (Exception e)
			{
				MessageBox.Show("Erro ao realizar a transferência..." + e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}


		}

		/// <summary>
		/// Setting the event combos to index 0 does not cross-sync them, because their handlers
		/// ignore index 0. The date is left unchanged.
		/// </summary>
		private void Limpar()
		{
			txtValor.Text = String.Empty;
			Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtValor);
			txtObservacao.Text = String.Empty;

			//Inicial
			cboEventoIni.SelectedIndex = 0;
			cboEmpresaIni.SelectedIndex = 0;
			cboBancoIni.SelectedIndex = 0;

			txtDescTipoDocIni.Text = String.Empty;
			cboCentroCustoIni.SelectedIndex = 0;
			cboSubCentroCustoIni.SelectedIndex = 0;

			//Final
			cboEventoFim.SelectedIndex = 0;
			cboEmpresaFim.SelectedIndex = 0;
			cboBancoFim.SelectedIndex = 0;
			txtDescTipoDocFim.Text = String.Empty;
			cboCentroCustoFim.SelectedIndex = 0;
			cboSubCentroCustoFim.SelectedIndex = 0;

			txtValor.Focus();
		}

		#region CentroCusto

		/// <summary>
		/// Reloads the sub cost centers for the newly selected center. This also runs when Load
		/// fills the combo and when Limpar resets it.
		/// </summary>
		private void cboCentroCustoIni_SelectedIndexChanged(object sender, EventArgs e)
		{
			Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCustoIni, cboCentroCustoIni.SelectedValue);
		}

		private void cboCentroCustoFim_SelectedIndexChanged(object sender, EventArgs e)
		{
			Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCustoFim, cboCentroCustoFim.SelectedValue);
		}

		#endregion

		#region Documento

		/// <summary>
		/// The lookup searches Receita or Despesa types depending on this side's event, and stores
		/// the result in the Ini fields.
		/// </summary>
		private void btnPesqDocIni_Click(object sender, EventArgs e)
		{
			if (cboEventoIni.SelectedIndex < 0)
			{
				MessageBox.Show("Selecione o evento referente a esse documento", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			TipoDocumento.ReceitaDespesa oReceitaDespesa;
			// "Entrada" looks up Receita document types and anything else looks up Despesa. The
			// "..." placeholder starts with ".", so it also gets Despesa.
			oReceitaDespesa = cboEventoIni.SelectedItem.ToString().Substring(0, 1) == "E" ? TipoDocumento.ReceitaDespesa.Receita : TipoDocumento.ReceitaDespesa.Despesa;

			PesquisaTipoDocumento(oReceitaDespesa, ref _CodTipoDocIni, ref _DescTipoDocIni);

			// The box is refreshed only while a code is held. If the first lookup is cancelled,
			// the box stays empty.
			if (_CodTipoDocIni != null)
				txtDescTipoDocIni.Text = _DescTipoDocIni;
		}

		private void btnPesqDocFim_Click(object sender, EventArgs e)
		{
			if (cboEventoFim.SelectedIndex < 0)
			{
				MessageBox.Show("Selecione o evento referente a esse documento", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			TipoDocumento.ReceitaDespesa oReceitaDespesa;
			oReceitaDespesa = cboEventoFim.SelectedItem.ToString().Substring(0, 1) == "E" ? TipoDocumento.ReceitaDespesa.Receita : TipoDocumento.ReceitaDespesa.Despesa;

			PesquisaTipoDocumento(oReceitaDespesa, ref _CodTipoDocFim, ref _DescTipoDocFim);

			if (_CodTipoDocFim != null)
				txtDescTipoDocFim.Text = _DescTipoDocFim;
		}

		#endregion

		#region Eventos
		/// <summary>
		/// Document types depend on Receita/Despesa, so both sides are cleared before the other
		/// side is flipped. Example: picking Entrada (index 1) sets Fim to 2 (Saída). Fim's handler
		/// then sets Ini to 1, which is unchanged, so no further event fires and the chain stops.
		/// </summary>
		private void cboEventoIni_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboEventoIni.SelectedIndex != 0)
			{
				txtDescTipoDocIni.Text = string.Empty;
				_DescTipoDocIni = String.Empty;
				_CodTipoDocIni = null;

				txtDescTipoDocFim.Text = string.Empty;
				_DescTipoDocFim = String.Empty;
				_CodTipoDocFim = null;


				if (cboEventoIni.SelectedItem.ToString().Substring(0, 1) == "E")
					cboEventoFim.SelectedIndex = 2;
				else
					cboEventoFim.SelectedIndex = 1;
			}
		}

		/// <summary>
		/// Mirror of the Ini handler. Index 2 is "Saída" and 1 is "Entrada", so the Ini side always
		/// ends opposite to Fim.
		/// </summary>
		private void cboEventoFim_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboEventoFim.SelectedIndex != 0)
			{
				txtDescTipoDocIni.Text = string.Empty;
				_DescTipoDocIni = String.Empty;
				_CodTipoDocIni = null;

				txtDescTipoDocFim.Text = string.Empty;
				_DescTipoDocFim = String.Empty;
				_CodTipoDocFim = null;

				if (cboEventoFim.SelectedItem.ToString().Substring(0, 1) == "E")
					cboEventoIni.SelectedIndex = 2;
				else
					cboEventoIni.SelectedIndex = 1;
			}
		}
		#endregion

		private void btnSalvarTransferencia_Click(object sender, EventArgs e)
		{
			SalvarTransferencia();
		}

		private void btnSair_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnLimpar_Click(object sender, EventArgs e)
		{
			Limpar();
		}


	}
}
