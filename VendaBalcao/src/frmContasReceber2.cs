/*
 * Handles entry of a receivable bill and its instalments on a Windows Forms screen. GerarParcelas
 * fills the instalment grid: it keeps settled or partly settled instalments and adds monthly open
 * ones. On save, Salvar has ProcessarParcelas turn every grid row into pipe-separated parallel
 * strings on one ContasReceber object, adds the header fields and hands it to ContasReceberFacade.
 * The shared field _acaoCodigo decides between insert and update. Clearing and "new" reset it to
 * Insert, and HabilitarCamposLancamento switches the entry controls on or off as one group. The
 * consult grid's binding handler colours rows by status and swaps in disabled action icons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
  public partial class frmContasReceber2 : Form
  {
    /// <summary>
    /// Builds the bill to save from the grid and the header controls and sends it to the facade. It
    /// returns true only when the facade call completes. It returns false after showing a message
    /// when a discount, interest or fine value is refused or the save throws. Exceptions from the
    /// parses that run before the try block are not caught here and reach the caller.
    /// </summary>
    private bool Salvar()
    {
      ContasReceber contasReceber = new ContasReceber();
      // Insert mode sends no id and flag "S". Any other action code, including no value at all, is
      // treated as an update of _contasReceberId with flag "N".
      if (this._acaoCodigo.GetValueOrDefault() == ((int) frmContasReceber2.CodAcao.Insert).GetHashCode() && this._acaoCodigo.HasValue)
      {
        contasReceber.flag_inclusao = "S";
        contasReceber.id_cta_receber = new int?();
      }
      else
      {
        contasReceber.flag_inclusao = "N";
        contasReceber.id_cta_receber = this._contasReceberId;
      }
      // The instalment strings are built first. The header values below are then set on the same
      // returned object, so they are not overwritten by the grid pass.
      ContasReceber contasReceberSalvar = this.ProcessarParcelas(contasReceber);
      // int.Parse needs a selected company. With no selection SelectedValue has no text to parse
      // and this line throws.
      contasReceberSalvar.fk_cod_emp = new int?(int.Parse(this.cmbEmpresaLancamento.SelectedValue.ToString()));
      contasReceberSalvar.fk_cod_clie = this._clienteCodigo;
      contasReceberSalvar.fk_cod_tipo_doc = this._tipoDocumentoCodigo;
      contasReceberSalvar.numr_dupl = this.txtTitulo.Text;
      contasReceberSalvar.numr_nfe = this.txtNotaFiscal.Text;
      contasReceberSalvar.fk_nf = this.txtNotaFiscal.Text;
      // The emission date must parse in the current culture. A blank or partly filled date box
      // throws here, outside the try block.
      contasReceberSalvar.data_emissao = new DateTime?(DateTime.Parse(this.txtDtEmissao.Text));
      // Index 0 is skipped, so selecting the first entry of the bank or cost-centre lists sends no
      // value. A sub-centre is only read when a cost centre is chosen.
      if (this.cmbBancoLancamento.SelectedIndex > 0)
        contasReceberSalvar.seq_banco = new int?(int.Parse(this.cmbBancoLancamento.SelectedValue.ToString()));
      if (this.cmbCentroDeCusto.SelectedIndex > 0)
      {
        contasReceberSalvar.fk_cod_cc = this.cmbCentroDeCusto.SelectedValue.ToString();
        if (this.cmbSubCentroDeCusto.SelectedIndex > 0)
          contasReceberSalvar.fk_sub_cod_cc = this.cmbSubCentroDeCusto.SelectedValue.ToString();
      }
      // The type is "P" when the percentage button is checked and "V" when the value button is. It
      // is null when neither is checked, even if an amount is typed.
      contasReceberSalvar.t_desconto = this.rdbDescontoPercentual.Checked ? "P" : (this.rdbDescontoValor.Checked ? "V" : null);
      if (!string.IsNullOrEmpty(this.txtValorDesconto.Text))
      {
        double result;
        // The TryParse result is ignored, so text that is not a number saves a discount of 0
        // instead of being refused. Only a parsed negative number stops the save. Interest below
        // follows the same pattern.
        double.TryParse(this.txtValorDesconto.Text, out result);
        if (result < 0.0)
        {
          MessageBox.Show("Valor de desconto inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return false;
        }
        contasReceberSalvar.valor_desconto = new double?(result);
      }
      contasReceberSalvar.t_juros = this.rdbJurosPercentual.Checked ? "P" : (this.rdbJurosValor.Checked ? "V" : null);
      if (!string.IsNullOrEmpty(this.txtValorJuros.Text.Trim()))
      {
        double result;
        double.TryParse(this.txtValorJuros.Text, out result);
        if (result < 0.0)
        {
          MessageBox.Show("Valor de juros inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return false;
        }
        contasReceberSalvar.valor_juros = new double?(result);
      }
      contasReceberSalvar.t_multa = this.rdbMultaPercentual.Checked ? "P" : (this.rdbMultaValor.Checked ? "V" : null);
      if (!string.IsNullOrEmpty(this.txtValorMulta.Text.Trim()))
      {
        double result;
        // Text that is not a number leaves no value and is refused as a negative value is.
        contasReceberSalvar.valor_multa = double.TryParse(this.txtValorMulta.Text, out result) ? new double?(result) : new double?();
        double? valorMulta = contasReceberSalvar.valor_multa;
        if (valorMulta.GetValueOrDefault() < 0.0 | !valorMulta.HasValue)
        {
          MessageBox.Show("Valor de multa inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return false;
        }
      }
      if (!string.IsNullOrEmpty(this.txtDiasDesconto.Text))
      {
        int result;
        // Unparsable day text is stored as 0 days rather than being refused.
        int.TryParse(this.txtDiasDesconto.Text, out result);
        contasReceberSalvar.dias_desconto = new int?(result);
      }
      // An empty "registered by" label marks a record never saved, so the current user becomes its
      // creator. Otherwise the label keeps the original creator and the current user is recorded
      // as the one who changed it.
      if (string.IsNullOrEmpty(this.lblCadastradoPor.Text))
      {
        contasReceberSalvar.criado_por = this._codUsuario;
      }
      else
      {
        contasReceberSalvar.criado_por = !string.IsNullOrEmpty(this.lblCadastradoPor.Text) ? this.lblCadastradoPor.Text : "master";
        contasReceberSalvar.alterado_por = this._codUsuario;
      }
      // Only the facade call is guarded. Its exception message is shown and the method reports
      // failure, which keeps the fields on screen for another try.
      try
      {
        ContasReceberFacade.Instance.SalvarContasReceberFixas(contasReceberSalvar);
        MessageBox.Show("Registro salvo com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show("Erro ao salvar... " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }

    /// <summary>
    /// Checks the three inputs in order: value, first due date, then count. Only the first empty
    /// one is reported, and focus moves to it. The due date box strips the underscores and slashes
    /// of its mask, so an untouched masked box counts as empty. The count must be an integer,
    /// because int.Parse throws on other text.
    /// </summary>
    private void btnGeraParcelas_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.txtValorTitulo.Text.Trim()))
      {
        MessageBox.Show("Deve ser informado o Valor do Titulo!");
        this.txtValorTitulo.Focus();
      }
      else if (string.IsNullOrEmpty(this.txtDtPrimeiroVencto.Text.Trim().Replace("_", "").Replace("/", "").Trim()))
      {
        MessageBox.Show("Deve ser informada a data do primeiro vencimento!");
        this.txtDtPrimeiroVencto.Focus();
      }
      else if (string.IsNullOrEmpty(this.txtQtdeParcelas.Text.Trim()))
      {
        MessageBox.Show("Deve ser informada o número de parcelas!");
        this.txtQtdeParcelas.Focus();
      }
      else
        this.GerarParcelas(int.Parse(this.txtQtdeParcelas.Text.ToString()));
    }

    /// <summary>
    /// Rebuilds the instalment grid for the given number of new instalments. It needs a selected
    /// company, a title value and a first due date in the text boxes. A "No" on the confirmation
    /// leaves the grid and totals as they were apart from the reformatted value boxes. Exceptions
    /// outside the inner try are rethrown to the click handler.
    /// </summary>
    private void GerarParcelas(int quantidade)
    {
        try
        {
            // Prefixing "0" lets an empty box parse as zero. The value is then rewritten with
            // thousands separators and two decimals, so the later parses read this formatted text
            // back.
            this.txtValorTitulo.Text = double.Parse(("0" + this.txtValorTitulo.Text)).ToString("#,##0.00");
            // This provisional total is instalment value times requested count, for example 150.00
            // × 4 = 600.00. It is overwritten once the grid has been built.
            this.txtVlrTotalTitulo.Text = Convert.ToDouble((object)(double.Parse("0" + this.txtValorTitulo.Text) * double.Parse("0" + this.txtQtdeParcelas.Text))).ToString("#,##0.00");

            // This object serves only as the query filter for the instalments already stored under
            // this title.
            ContasReceber contasReceber = new ContasReceber();
            List<ContasReceber> parcelasExistentes = new List<ContasReceber>();
            contasReceber.numr_dupl = this.txtTitulo.Text;
            contasReceber.fk_cod_emp = new int?(int.Parse(this.cmbEmpresaLancamento.SelectedValue.ToString()));
            contasReceber.id_cta_receber = this._contasReceberId;
            // Existing instalments are only fetched when title number, company and bill id are all
            // set. Otherwise parcelasExistentes stays empty, nothing is kept and no confirmation is asked.
            if (!string.IsNullOrEmpty(contasReceber.numr_dupl) && contasReceber.fk_cod_emp.HasValue && contasReceber.id_cta_receber.HasValue)
                parcelasExistentes = ContasReceberFacade.Instance.ListContasReceber(contasReceber);
            // The confirmation only appears when stored instalments exist. A brand-new title is
            // filled in without asking.
            if (parcelasExistentes.Count > 0)
            {
                if (MessageBox.Show("Confirma a geração das parcelas? \n\nCaso este título já tenha parcelas, as que constam como Aberta serão excluídas.", "Gerar Parcelas?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            // The grid is unbound before the new list is built, so it never shows a half-built
            // list.
            this.dtgParcelas.DataSource = null;
            List<ContasReceber> parcelas = new List<ContasReceber>();
            // Status is compared as text against the enum's numeric value. For an int, GetHashCode
            // returns the value itself, so this is the enum number as a string. Only settled and
            // partly settled instalments are counted as kept. Open, cancelled or other rows are
            // left out and disappear from the grid.
            int qtdeMantidas = 0;
            foreach (ContasReceber parcelaExistente in parcelasExistentes)
            {
                if (parcelaExistente.status.ToString() == ((int) ContasReceber.StatusDuplicata.Baixado).GetHashCode().ToString() || parcelaExistente.status.ToString() == ((int) ContasReceber.StatusDuplicata.Baixado_Parcialmente).GetHashCode().ToString())
                    ++qtdeMantidas;
            }
            // The total count stamped on every row includes the kept ones. For example, two kept
            // and four requested give qtdeTotal 6, and the new rows are numbered 3 to 6.
            int qtdeTotal = quantidade + qtdeMantidas;
            // Kept instalments go first, in stored order, with only their total count updated.
            // Their amounts and dates are left unchanged.
            foreach (ContasReceber parcelaExistente in parcelasExistentes)
            {
                if (parcelaExistente.status.ToString() == ((int) ContasReceber.StatusDuplicata.Baixado).GetHashCode().ToString() || parcelaExistente.status.ToString() == ((int) ContasReceber.StatusDuplicata.Baixado_Parcialmente).GetHashCode().ToString())
                {
                    parcelaExistente.qtde_parcelas = new int?(qtdeTotal);
                    parcelas.Add(parcelaExistente);
                }
            }
            try
            {
                // A due date that does not parse is caught by the inner handler. The user sees the
                // error and the grid stays unbound.
                DateTime vencimento = DateTime.Parse(this.txtDtPrimeiroVencto.Text.Trim());
                // New instalment numbers continue right after the kept count. This assumes the
                // kept instalments hold numbers 1..qtdeMantidas.
                for (int index = qtdeMantidas + 1; index <= qtdeTotal; ++index)
                {
                    ContasReceber parcela = new ContasReceber();
                    parcela.cod_dupl = new int?(index);
                    parcela.data_vencimento = new DateTime?(vencimento);
                    // Each month is added to the previous due date, not to the first. A first date
                    // on the 31st therefore becomes the 28th or 29th in February and stays on that
                    // day afterwards, because AddMonths clamps to the shorter month.
                    vencimento = vencimento.AddMonths(1);
                    // Every new instalment gets the same amount, parsed back from the value box
                    // formatted above. The box holds one instalment's value, not the title total.
                    parcela.valor_receber = new double?(double.Parse(this.txtValorTitulo.Text));
                    parcela.qtde_parcelas = new int?(qtdeTotal);
                    parcela.dsc_status = ContasReceber.StatusDuplicata.Aberto.ToString();
                    parcela.status = ((int) ContasReceber.StatusDuplicata.Aberto).GetHashCode().ToString();
                    parcelas.Add(parcela);
                }
                // The final total counts rows whose status text is "1" at valor_receber and every
                // other row at valor_baixa. For example, a kept row with 100.00 in valor_baixa
                // plus four new rows of 150.00 shows 700.00. A null valor_receber adds nothing,
                // because Sum over double? skips nulls.
                this.txtVlrTotalTitulo.Text = Convert.ToDouble((object) parcelas.Sum<ContasReceber>((Func<ContasReceber, double?>)(P => P.status == "1" ? P.valor_receber : new double?(P.valor_baixa)))).ToString("#,##0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // With automatic columns off, only the designed grid columns show. Their property
            // bindings must match the ContasReceber members for values to appear.
            this.dtgParcelas.AutoGenerateColumns = false;
            this.dtgParcelas.DataSource = parcelas;
            this.dtgParcelas.Visible = true;
            // The count box keeps the requested number of new instalments, so pressing generate
            // again gives the same result.
            this.txtQtdeParcelas.Text = quantidade.ToString();
        }
        catch (Exception ex)
        {
        throw ex;
        }
    }

    /// <summary>
    /// Turns the instalment grid into one pipe-separated string per column, stored on the given
    /// object, so the facade receives all instalments in a single call. Entry n of every string
    /// belongs to row n. Each column must therefore add exactly one entry per row, or the strings
    /// fall out of step. Any failure is rethrown to Salvar's caller.
    /// </summary>
    private ContasReceber ProcessarParcelas(ContasReceber contasReceber)
    {
      try
      {
        // An empty grid leaves every relacao field untouched and returns the object as it came in.
        foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.dtgParcelas.Rows)
        {
          // A separator is added only once the field holds text. With fields that start null, the
          // first row gets no leading "|". For example, three rows with codes 1, 2 and 3 give
          // "1|2|3".
          if (contasReceber.relacao_cod_dupl != null)
            contasReceber.relacao_cod_dupl += "|";
          // The instalment number and the status have no null check. Every row must carry both, or
          // ToString throws and the whole save stops.
          contasReceber.relacao_cod_dupl += dataGridViewRow.Cells["cod_dupl_parcelas"].Value.ToString();
          if (contasReceber.relacao_data_vencimento != null)
            contasReceber.relacao_data_vencimento += "|";
          // Due dates go out as yyyyMMdd. Any "|" is removed before parsing so it cannot create an
          // extra entry.
          contasReceber.relacao_data_vencimento += DateTime.Parse(dataGridViewRow.Cells["data_vencimento_parcelas"].Value.ToString().Replace("|", "")).ToString("yyyyMMdd");
          if (contasReceber.relacao_valor_receber != null)
            contasReceber.relacao_valor_receber += "|";
          // Decimal commas become points, so "150,5" is sent as "150.5" whatever the screen's
          // culture.
          contasReceber.relacao_valor_receber += dataGridViewRow.Cells["valor_receber_parcelas"].Value.ToString().Replace("|", "").Replace(",", ".");
          if (contasReceber.relacao_status != null)
            contasReceber.relacao_status += "|";
          contasReceber.relacao_status += dataGridViewRow.Cells["status_parcelas"].Value.ToString();
          if (contasReceber.relacao_data_pagamento != null)
            contasReceber.relacao_data_pagamento += "|";
          // An empty optional cell is sent as the placeholder "--##--" instead of being skipped,
          // which keeps every string the same length as the row count. Free-text cells below also
          // lose any "|". Date cells use either yyyyMMdd or yyyyMMdd HH:mm:ss as shown.
          if (dataGridViewRow.Cells["data_pagamento_parcelas"].Value == null)
            contasReceber.relacao_data_pagamento += "--##--";
          else if (dataGridViewRow.Cells["data_pagamento_parcelas"].Value.ToString() == "")
            contasReceber.relacao_data_pagamento += "--##--";
          else
            contasReceber.relacao_data_pagamento += DateTime.Parse(dataGridViewRow.Cells["data_pagamento_parcelas"].Value.ToString()).ToString("yyyyMMdd");
          if (contasReceber.relacao_dt_cancelamento != null)
            contasReceber.relacao_dt_cancelamento += "|";
          if (dataGridViewRow.Cells["dt_cancelamento_parcelas"].Value == null)
            contasReceber.relacao_dt_cancelamento += "--##--";
          else if (dataGridViewRow.Cells["dt_cancelamento_parcelas"].Value.ToString() == "")
            contasReceber.relacao_dt_cancelamento += "--##--";
          else
            contasReceber.relacao_dt_cancelamento += DateTime.Parse(dataGridViewRow.Cells["dt_cancelamento_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");
          if (contasReceber.relacao_cancelado_por != null)
            contasReceber.relacao_cancelado_por += "|";
          if (dataGridViewRow.Cells["cancelado_por_parcelas"].Value == null)
            contasReceber.relacao_cancelado_por += "--##--";
          else if (dataGridViewRow.Cells["cancelado_por_parcelas"].Value.ToString() == "")
            contasReceber.relacao_cancelado_por += "--##--";
          else
            contasReceber.relacao_cancelado_por += dataGridViewRow.Cells["cancelado_por_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_valor_baixa != null)
            contasReceber.relacao_valor_baixa += "|";
          if (dataGridViewRow.Cells["valor_baixa_parcelas"].Value == null)
            contasReceber.relacao_valor_baixa += "--##--";
          else if (dataGridViewRow.Cells["valor_baixa_parcelas"].Value.ToString() == "")
            contasReceber.relacao_valor_baixa += "--##--";
          else
            contasReceber.relacao_valor_baixa += dataGridViewRow.Cells["valor_baixa_parcelas"].Value.ToString().Replace(",", ".");
          if (contasReceber.relacao_fk_cod_dupl != null)
            contasReceber.relacao_fk_cod_dupl += "|";
          if (dataGridViewRow.Cells["fk_cod_dupl_parcelas"].Value == null)
            contasReceber.relacao_fk_cod_dupl += "--##--";
          else if (dataGridViewRow.Cells["fk_cod_dupl_parcelas"].Value.ToString() == "")
            contasReceber.relacao_fk_cod_dupl += "--##--";
          else
            contasReceber.relacao_fk_cod_dupl += dataGridViewRow.Cells["fk_cod_dupl_parcelas"].Value.ToString();
          if (contasReceber.relacao_fk_cod_plano != null)
            contasReceber.relacao_fk_cod_plano += "|";
          // The plan code column differs from the others. On insert, every row gets the form's
          // _planoCodigo, or the placeholder when it is empty or 0. On update, only the row whose
          // number equals _duplicataCodigo takes the form's plan code, and the other rows keep
          // their own cell value. With no _duplicataCodigo, ToString gives an empty string, so no
          // numbered row matches.
          int? actionCode = this._acaoCodigo;
          if (actionCode.GetValueOrDefault() == ((int) frmContasReceber2.CodAcao.Insert).GetHashCode() && actionCode.HasValue)
          {
            if (this._planoCodigo.HasValue && this._planoCodigo.GetValueOrDefault() != 0)
              contasReceber.relacao_fk_cod_plano += this._planoCodigo.ToString();
            else
              contasReceber.relacao_fk_cod_plano += "--##--";
          }
          else if (dataGridViewRow.Cells["cod_dupl_parcelas"].Value.ToString() == this._duplicataCodigo.ToString())
          {
            if (this._planoCodigo.HasValue && this._planoCodigo.GetValueOrDefault() != 0)
              contasReceber.relacao_fk_cod_plano += this._planoCodigo.ToString();
            else
              contasReceber.relacao_fk_cod_plano += "--##--";
          }
          else if (dataGridViewRow.Cells["fk_cod_plano_parcelas"].Value == null)
            contasReceber.relacao_fk_cod_plano += "--##--";
          else if (dataGridViewRow.Cells["fk_cod_plano_parcelas"].Value.ToString() == "")
            contasReceber.relacao_fk_cod_plano += "--##--";
          else
            contasReceber.relacao_fk_cod_plano += dataGridViewRow.Cells["fk_cod_plano_parcelas"].Value.ToString();
          if (contasReceber.relacao_carteira != null)
            contasReceber.relacao_carteira += "|";
          if (dataGridViewRow.Cells["carteira_parcelas"].Value == null)
            contasReceber.relacao_carteira += "--##--";
          else if (dataGridViewRow.Cells["carteira_parcelas"].Value.ToString() == "")
            contasReceber.relacao_carteira += "--##--";
          else
            contasReceber.relacao_carteira += dataGridViewRow.Cells["carteira_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_convenio != null)
            contasReceber.relacao_convenio += "|";
          if (dataGridViewRow.Cells["convenio_parcelas"].Value == null)
            contasReceber.relacao_convenio += "--##--";
          else if (dataGridViewRow.Cells["convenio_parcelas"].Value.ToString() == "")
            contasReceber.relacao_convenio += "--##--";
          else
            contasReceber.relacao_convenio += dataGridViewRow.Cells["convenio_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_variacao != null)
            contasReceber.relacao_variacao += "|";
          if (dataGridViewRow.Cells["variacao_parcelas"].Value == null)
            contasReceber.relacao_variacao += "--##--";
          else if (dataGridViewRow.Cells["variacao_parcelas"].Value.ToString() == "")
            contasReceber.relacao_variacao += "--##--";
          else
            contasReceber.relacao_variacao += dataGridViewRow.Cells["variacao_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_modalidade != null)
            contasReceber.relacao_modalidade += "|";
          if (dataGridViewRow.Cells["modalidade_parcelas"].Value == null)
            contasReceber.relacao_modalidade += "--##--";
          else if (dataGridViewRow.Cells["modalidade_parcelas"].Value.ToString() == "")
            contasReceber.relacao_modalidade += "--##--";
          else
            contasReceber.relacao_modalidade += dataGridViewRow.Cells["modalidade_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_seq_arquivo_rem != null)
            contasReceber.relacao_seq_arquivo_rem += "|";
          if (dataGridViewRow.Cells["seq_arquivo_rem_parcelas"].Value == null)
            contasReceber.relacao_seq_arquivo_rem += "--##--";
          else if (dataGridViewRow.Cells["seq_arquivo_rem_parcelas"].Value.ToString() == "")
            contasReceber.relacao_seq_arquivo_rem += "--##--";
          else
            contasReceber.relacao_seq_arquivo_rem += dataGridViewRow.Cells["seq_arquivo_rem_parcelas"].Value.ToString();
          if (contasReceber.relacao_data_boleto != null)
            contasReceber.relacao_data_boleto += "|";
          if (dataGridViewRow.Cells["data_boleto_parcelas"].Value == null)
            contasReceber.relacao_data_boleto += "--##--";
          else if (dataGridViewRow.Cells["data_boleto_parcelas"].Value.ToString() == "")
            contasReceber.relacao_data_boleto += "--##--";
          else
            contasReceber.relacao_data_boleto += DateTime.Parse(dataGridViewRow.Cells["data_boleto_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");
          if (contasReceber.relacao_emails_boleto != null)
            contasReceber.relacao_emails_boleto += "|";
          if (dataGridViewRow.Cells["emails_boleto_parcelas"].Value == null)
            contasReceber.relacao_emails_boleto += "--##--";
          else if (dataGridViewRow.Cells["emails_boleto_parcelas"].Value.ToString() == "")
            contasReceber.relacao_emails_boleto += "--##--";
          else
            contasReceber.relacao_emails_boleto += dataGridViewRow.Cells["emails_boleto_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_data_remessa != null)
            contasReceber.relacao_data_remessa += "|";
          if (dataGridViewRow.Cells["data_remessa_parcelas"].Value == null)
            contasReceber.relacao_data_remessa += "--##--";
          else if (dataGridViewRow.Cells["data_remessa_parcelas"].Value.ToString() == "")
            contasReceber.relacao_data_remessa += "--##--";
          else
            contasReceber.relacao_data_remessa += DateTime.Parse(dataGridViewRow.Cells["data_remessa_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");
          if (contasReceber.relacao_numr_controle_banco != null)
            contasReceber.relacao_numr_controle_banco += "|";
          if (dataGridViewRow.Cells["numr_controle_banco_parcelas"].Value == null)
            contasReceber.relacao_numr_controle_banco += "--##--";
          else if (dataGridViewRow.Cells["numr_controle_banco_parcelas"].Value.ToString() == "")
            contasReceber.relacao_numr_controle_banco += "--##--";
          else
            contasReceber.relacao_numr_controle_banco += dataGridViewRow.Cells["numr_controle_banco_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_nosso_numero != null)
            contasReceber.relacao_nosso_numero += "|";
          if (dataGridViewRow.Cells["nosso_numero_parcelas"].Value == null)
            contasReceber.relacao_nosso_numero += "--##--";
          else if (dataGridViewRow.Cells["nosso_numero_parcelas"].Value.ToString() == "")
            contasReceber.relacao_nosso_numero += "--##--";
          else
            contasReceber.relacao_nosso_numero += dataGridViewRow.Cells["nosso_numero_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_data_bordero != null)
            contasReceber.relacao_data_bordero += "|";
          if (dataGridViewRow.Cells["data_bordero_parcelas"].Value == null)
            contasReceber.relacao_data_bordero += "--##--";
          else if (dataGridViewRow.Cells["data_bordero_parcelas"].Value.ToString() == "")
            contasReceber.relacao_data_bordero += "--##--";
          else
            contasReceber.relacao_data_bordero += DateTime.Parse(dataGridViewRow.Cells["data_bordero_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");
          if (contasReceber.relacao_numero_documento != null)
            contasReceber.relacao_numero_documento += "|";
          if (dataGridViewRow.Cells["numero_documento_parcelas"].Value == null)
            contasReceber.relacao_numero_documento += "--##--";
          else if (dataGridViewRow.Cells["numero_documento_parcelas"].Value.ToString() == "")
            contasReceber.relacao_numero_documento += "--##--";
          else
            contasReceber.relacao_numero_documento += dataGridViewRow.Cells["numero_documento_parcelas"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_forma_pagto != null)
            contasReceber.relacao_forma_pagto += "|";
          // Payment type and cheque number use "0" for an empty cell instead of the "--##--"
          // placeholder the other columns use.
          if (dataGridViewRow.Cells["fk_id_tipo_pagto"].Value == null)
            contasReceber.relacao_forma_pagto += "0";
          else if (dataGridViewRow.Cells["fk_id_tipo_pagto"].Value.ToString() == "")
            contasReceber.relacao_forma_pagto += "0";
          else
            contasReceber.relacao_forma_pagto += dataGridViewRow.Cells["fk_id_tipo_pagto"].Value.ToString().Replace("|", "");
          if (contasReceber.relacao_numero_cheque != null)
            contasReceber.relacao_numero_cheque += "|";
          if (dataGridViewRow.Cells["num_cheque"].Value == null)
            contasReceber.relacao_numero_cheque += "0";
          else if (dataGridViewRow.Cells["num_cheque"].Value.ToString() == "")
            contasReceber.relacao_numero_cheque += "0";
          else
            contasReceber.relacao_numero_cheque += dataGridViewRow.Cells["num_cheque"].Value.ToString().Replace("|", "");
        }
        // The same object Salvar passed in is returned, now holding the per-column strings.
        return contasReceber;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Salvar only runs once Validar passes, and the fields are cleared only after a successful
    /// save. Clearing also resets the action to Insert and leaves the fields enabled, so the next
    /// save creates a new bill.
    /// </summary>
    private void btnSalvaLancto_Click(object sender, EventArgs e)
    {
      if (!this.Validar() || !this.Salvar())
        return;
      this.LimparCamposLancamento();
    }

    /// <summary>
    /// Switches the whole entry group together. The "new" button always takes the opposite state,
    /// so the user can either edit or start a new entry but not both. The total box stays disabled
    /// in every case, since GerarParcelas fills it.
    /// </summary>
    private void HabilitarCamposLancamento(bool habilitar)
    {
      this.cmbEmpresaLancamento.Enabled = habilitar;
      this.txtCnpjCliente.Enabled = habilitar;
      this.txtNomeCliente.Enabled = habilitar;
      this.txtDocumento.Enabled = habilitar;
      this.txtTitulo.Enabled = habilitar;
      this.txtNotaFiscal.Enabled = habilitar;
      this.txtDtEmissao.Enabled = habilitar;
      this.cmbBancoLancamento.Enabled = habilitar;
      this.txtValorTitulo.Enabled = habilitar;
      this.txtQtdeParcelas.Enabled = habilitar;
      this.txtVlrTotalTitulo.Enabled = false;
      this.txtDtPrimeiroVencto.Enabled = habilitar;
      this.dtgParcelas.Enabled = habilitar;
      this.txtObsLancto.Enabled = habilitar;
      this.cmbCentroDeCusto.Enabled = habilitar;
      this.cmbSubCentroDeCusto.Enabled = habilitar;
      this.txtCtaReduzida.Enabled = habilitar;
      this.txtDescricaoConta.Enabled = habilitar;
      this.rdbJurosValor.Enabled = habilitar;
      this.rdbJurosPercentual.Enabled = habilitar;
      this.txtValorJuros.Enabled = habilitar;
      this.rdbMultaValor.Enabled = habilitar;
      this.rdbMultaPercentual.Enabled = habilitar;
      this.txtValorMulta.Enabled = habilitar;
      this.rdbDescontoValor.Enabled = habilitar;
      this.rdbDescontoPercentual.Enabled = habilitar;
      this.txtValorDesconto.Enabled = habilitar;
      this.txtDiasDesconto.Enabled = habilitar;
      this.btnModalCliente.Enabled = habilitar;
      this.btnAdicionarCliente.Enabled = habilitar;
      this.btnModalDocumento.Enabled = habilitar;
      this.btnAdicionarDocumento.Enabled = habilitar;
      this.btnGeraParcelas.Enabled = habilitar;
      this.btnSalvaLancto.Enabled = habilitar;
      this.btnLimparLancto.Enabled = habilitar;
      this.btnNovoLancto.Enabled = !habilitar;
      // The "no" cursor marks buttons that are currently disabled.
      this.btnSalvaLancto.Cursor = habilitar ? Cursors.Arrow : Cursors.No;
      this.btnLimparLancto.Cursor = habilitar ? Cursors.Arrow : Cursors.No;
      this.btnNovoLancto.Cursor = !habilitar ? Cursors.Arrow : Cursors.No;
    }

    /// <summary>
    /// Empties every entry control, sets the lists to index -1 so nothing is selected, and unbinds
    /// the instalment grid. It also drops the cached client, document type, plan and instalment
    /// codes and sets the action back to Insert. This is why a save after clearing inserts rather
    /// than updates.
    /// </summary>
    private void LimparCamposLancamento()
    {
      this.cmbEmpresaLancamento.SelectedIndex = -1;
      this.txtCnpjCliente.Clear();
      this.txtNomeCliente.Clear();
      this.txtDocumento.Clear();
      this.txtTitulo.Clear();
      this.txtNotaFiscal.Clear();
      this.txtDtEmissao.Clear();
      this.cmbBancoLancamento.SelectedIndex = -1;
      this.txtValorTitulo.Clear();
      this.txtQtdeParcelas.Clear();
      this.txtVlrTotalTitulo.Clear();
      this.txtDtPrimeiroVencto.Clear();
      this.dtgParcelas.DataSource = null;
      this.txtObsLancto.Clear();
      this.cmbCentroDeCusto.SelectedIndex = -1;
      this.cmbSubCentroDeCusto.SelectedIndex = -1;
      this.txtCtaReduzida.Clear();
      this.txtDescricaoConta.Clear();
      this.rdbJurosValor.Checked = false;
      this.rdbJurosPercentual.Checked = false;
      this.txtValorJuros.Clear();
      this.rdbMultaValor.Checked = false;
      this.rdbMultaPercentual.Checked = false;
      this.txtValorMulta.Clear();
      this.rdbDescontoValor.Checked = false;
      this.rdbDescontoPercentual.Checked = false;
      this.txtValorDesconto.Clear();
      this.txtDiasDesconto.Clear();
      this._clienteCodigo = new int?();
      this._tipoDocumentoCodigo = new int?();
      this._planoCodigo = new int?();
      this._acaoCodigo = new int?(((int) frmContasReceber2.CodAcao.Insert).GetHashCode());
      this._duplicataCodigo = new int?();
      this.lblStatus.Text = string.Empty;
      // The emptied "registered by" label is what Salvar later reads as "never saved".
      this.lblCadastradoPor.Text = string.Empty;
      this.lblAlteradoPor.Text = string.Empty;
    }

    /// <summary>
    /// Clearing also disables entry, so the user must press "new" before typing again.
    /// </summary>
    private void btnLimparLancto_Click(object sender, EventArgs e)
    {
      this.LimparCamposLancamento();
      this.HabilitarCamposLancamento(false);
    }

    /// <summary>
    /// Clears the form, then preselects the form's default company, so a new entry starts with that
    /// company already chosen.
    /// </summary>
    private void btnNovoLcto_Click(object sender, EventArgs e)
    {
      this.LimparCamposLancamento();
      this._acaoCodigo = new int?(((int) frmContasReceber2.CodAcao.Insert).GetHashCode());
      this.cmbEmpresaLancamento.SelectedValue = (object) this._empresaCodigo;
      this.HabilitarCamposLancamento(true);
    }

    /// <summary>
    /// Runs after the consult grid is bound and styles every row. The empty catch blocks let a row
    /// with a missing column or a null value keep its defaults instead of stopping the loop.
    /// </summary>
    private void dtGrdPesqLancto_DataBindingComplete(
      object sender,
      DataGridViewBindingCompleteEventArgs e)
    {
      foreach (DataGridViewRow dataGridViewRow in (IEnumerable) this.dtgConsultaLancamento.Rows)
      {
        this.FormatarGridStatus(dataGridViewRow, "status", "data_vencimento");
        try
        {
          // Only open rows keep the active settle and cancel icons. Every other status gets the
          // disabled versions.
          if (dataGridViewRow.Cells["status"].Value.ToString() != ((int) ContasReceber.StatusDuplicata.Aberto).GetHashCode().ToString())
          {
            dataGridViewRow.Cells["baixar_dupl"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
            dataGridViewRow.Cells["cancelar_dupl"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
          }
        }
        catch
        {
        }
        try
        {
          dataGridViewRow.Cells["baixar_dupl"].ToolTipText = "Baixar duplicata";
          dataGridViewRow.Cells["cancelar_dupl"].ToolTipText = "Cancelar duplicata";
          dataGridViewRow.Cells["estornar_dupl"].ToolTipText = "Estornar duplicata baixada";
          dataGridViewRow.Cells["anexo_dupl"].ToolTipText = "Anexo da duplicata";
        }
        catch
        {
        }
        // Users whose permission code is not "T" get disabled settle and cancel icons on every
        // row, whatever its status.
        if (this._TipoPermissao != "T")
        {
          try
          {
            dataGridViewRow.Cells["baixar_dupl"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
            dataGridViewRow.Cells["cancelar_dupl"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
          }
          catch
          {
          }
        }
      }
    }

    /// <summary>
    /// Colours one row from its status and due date columns and decides whether its payment type
    /// and cheque cells can be edited. Errors such as a null status are shown in a message box
    /// titled "status" instead of being thrown.
    /// </summary>
    private void FormatarGridStatus(
      DataGridViewRow row,
      string nomeColunaStatus,
      string nomeColunaDataVencimento)
    {
      try
      {
        try
        {
          // Both cells start read-only. Only the open-status branch below unlocks them, so every
          // other status stays locked.
          row.Cells["fk_id_tipo_pagto"].ReadOnly = true;
          row.Cells["num_cheque"].ReadOnly = true;
        }
        catch
        {
        }
        // Cancelled and reversed rows are grey, settled rows yellow-green and partly settled rows
        // gold. Any status that is neither these nor open returns with no colour change.
        if (row.Cells[nomeColunaStatus].Value.ToString() == ((int) ContasReceber.StatusDuplicata.Cancelado).GetHashCode().ToString() || row.Cells[nomeColunaStatus].Value.ToString() == ((int) ContasReceber.StatusDuplicata.Estornado).GetHashCode().ToString())
          row.DefaultCellStyle.BackColor = Color.Gray;
        else if (row.Cells[nomeColunaStatus].Value.ToString() == ((int) ContasReceber.StatusDuplicata.Baixado).GetHashCode().ToString())
          row.DefaultCellStyle.BackColor = Color.YellowGreen;
        else if (row.Cells[nomeColunaStatus].Value.ToString() == ((int) ContasReceber.StatusDuplicata.Baixado_Parcialmente).GetHashCode().ToString())
        {
          row.DefaultCellStyle.BackColor = Color.Gold;
        }
        else
        {
          if (!(row.Cells[nomeColunaStatus].Value.ToString() == ((int) ContasReceber.StatusDuplicata.Aberto).GetHashCode().ToString()))
            return;
          try
          {
            // Today is cut to its date part by formatting and reparsing, so an open instalment is
            // salmon only when its due date is strictly before today. A row due today stays white.
            if (DateTime.Parse(row.Cells[nomeColunaDataVencimento].Value.ToString()) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
              row.DefaultCellStyle.BackColor = Color.Salmon;
            else
              row.DefaultCellStyle.BackColor = Color.White;
            try
            {
              // These cells are only unlocked after the due date has parsed. An open row with an
              // unreadable due date stays read-only and uncoloured.
              row.Cells["fk_id_tipo_pagto"].ReadOnly = false;
              row.Cells["num_cheque"].ReadOnly = false;
            }
            catch
            {
            }
          }
          catch
          {
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "status");
      }
    }
  }
}
