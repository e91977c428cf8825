/*
 * Collects the filters for a goods-receipt report and opens the report window. The Load handler
 * applies access permissions and fills the family, cost-centre and sub-centre combos. The supplier
 * and product lookups store their results in private fields. CarregarRelatorio reads those fields
 * and the control states into a RecebtoMercadoria, checks both date ranges and shows
 * frmRelCompras. Paired ValueChanged handlers keep each date range's tick boxes in step, the
 * CheckedChanged handlers keep the sort boxes exclusive, and the clear button resets the filters.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

#endregion

namespace VendaBalcao
{
    /// <summary>
    /// Search form for the goods-receipt report. Filters are gathered into a RecebtoMercadoria and
    /// handed to frmRelCompras, which opens non-modally.
    /// </summary>
    public class frmConsultaRelCompras : Form
    {
        /// <summary>
        /// The company code is used twice: in the permission check and as the report's fk_cod_emp.
        /// The login is only passed to the permission check.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Supplier and product filters come from these fields, which only the lookup dialogs set.
        /// Text typed into the boxes is not sent to the report.
        /// </summary>
        private int? _CodForn = null;
        private int? _SeqCodProduto = null;

        private Button btnPesqForn;
        private TextBox txtFornecedor;
        private Label lblFornecedor;
        private Label label5;
        private DateTimePicker dtpEmissaoFim;
        private DateTimePicker dtpEmissaoIni;
        private Label lblPeriodo;
        private Button gerarRelatorioButton;
        private Label lblSubCentroCusto;
        private ComboBox cmbSubCentroCusto;
        private Label lblCentroCusto;
        private ComboBox cmbCentroCusto;
        private Label label1;
        private ComboBox cboFamiliaProd;
        private TextBox txtProduto;
        private Button btnPesqProduto;
        private Label label2;
        private Label label35;
        private TextBox txtCodProduto;
        private Button limparButton;
        private Label label3;
        private DateTimePicker dtpEntradaFim;
        private DateTimePicker dtpEntradaIni;
        private Label label4;
        private GroupBox grpTipoRelatorio;
        private CheckBox chkEntrada;
        private CheckBox chkEmissao;
        private IContainer components = null;

        /// <summary>
        /// The controls are built before the company and login are stored. Both are first read in
        /// the Load handler, which runs after construction.
        /// </summary>
        public frmConsultaRelCompras(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            this._Login = sLogin;
        }

        private void frmConsultaRelCompras_Load(object sender, EventArgs e)
        {
            // Access permissions are applied before any combo is loaded.
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            CarregarFamilia();
            // The cost-centre combo has to be filled first, because the sub-centre list is loaded
            // for its selected value.
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            // The supplier box gets focus once the combos are filled.
            this.txtFornecedor.Focus();
        }

        /// <summary>
        /// Builds the filter object from the form and opens the report. Any exception is caught at
        /// the end and shown in a message box, so nothing leaves this method. Validation failures
        /// and errors while opening the report reach the user the same way.
        /// </summary>
        private void CarregarRelatorio()
        {
            try {
                var recebimento = new RecebtoMercadoria();
                recebimento.fk_cod_emp = this._CodEmp;

                if ((this._CodForn != null) || (this._CodForn != 0))
                    recebimento.fk_cod_forn = this._CodForn;

                // Index 0 is the "..." placeholder added by CarregarFamilia. Only a real family
                // (index above 0) becomes a filter, and -1 after a reset is ignored too.
                if (cboFamiliaProd.SelectedIndex > 0)
                    recebimento.fk_cod_grupo = cboFamiliaProd.SelectedValue.ToString();

                // This is assigned without a check, so null is passed through when no product was
                // picked or after a clear.
                recebimento.fk_seq_cod_produto = this._SeqCodProduto;

                // Only the start picker's tick is tested. The ValueChanged handlers keep both ends
                // ticked or unticked together, so the end value can be read with it.
                if (dtpEntradaIni.Checked) {
                    // Value holds the picker's full date and time, not only the short date it
                    // shows.
                    recebimento.dt_entrada_ini = dtpEntradaIni.Value;
                    recebimento.dt_entrada_fim = dtpEntradaFim.Value;

                    // Example: a start on day 10 and an end on day 5 of the same month gives start
                    // > end, so the report is not built.
                    if (
                        (recebimento.dt_entrada_ini != null)
                        && (recebimento.dt_entrada_fim != null)
                        && (recebimento.dt_entrada_ini > recebimento.dt_entrada_fim)) {
                        // This is thrown inside the try, so the user sees it in the error box and
                        // no report opens.
                        throw new Exception(
                            "Data de Entrada Inicial não pode ser maior que Data de Entrada Final");
                    }
                }

                // The same check applies to the issue-date range. Its two pickers are kept ticked
                // together by dtpPeriodoIni_ValueChanged and dtpPeriodoFim_ValueChanged.
                if (dtpEmissaoIni.Checked) {
                    recebimento.dtEmissaoIni = dtpEmissaoIni.Value;
                    recebimento.dtEmissaoFim = dtpEmissaoFim.Value;

                    if (
                        (recebimento.dtEmissaoIni != null)
                        && (recebimento.dtEmissaoFim != null)
                        && (recebimento.dtEmissaoIni > recebimento.dtEmissaoFim)) {
                        throw new Exception(
                            "Data de Emissão Inicial não pode ser mais que Data de Emissão Final");
                    }
                }

                // After a clear sets SelectedIndex to -1, SelectedValue is null, so the
                // cost-centre filters are skipped. Otherwise the value is sent as text.
                if (cmbCentroCusto.SelectedValue != null)
                    recebimento.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();

                if (cmbSubCentroCusto.SelectedValue != null)
                    recebimento.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();

                // Sorting is by receipt date ("ENT") whenever issue date is not ticked, and that
                // includes when neither box is ticked.
                if (chkEmissao.Checked)
                    recebimento.ordena_dt_rel = "NF";
                else
                    recebimento.ordena_dt_rel = "ENT";

                // Each click opens a new report window under the same MDI parent.
                var formRelatorio = new frmRelCompras(recebimento);
                // The report is placed under this form's own MDI parent rather than under this
                // form.
                formRelatorio.MdiParent = this.MdiParent;
                formRelatorio.Show();
            }
            catch (Exception ex) {
                MessageBox.Show("Erro ao carregar o relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void gerarRelatorioButton_Click(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            try {
                // The text now in the supplier box is passed to the lookup, and the second
                // argument is passed empty.
                var formBusca = new frmBuscaFornecedor(this.txtFornecedor.Text, "");
               // ShowDialog blocks until the lookup closes, so its _CodForn and _NomeFantasia are
               // read only after the user has finished there.
               formBusca.ShowDialog();


                // Closing the lookup without a choice, or getting code 0 back, keeps the previous
                // supplier.
                if ((formBusca._CodForn != null) && (formBusca._CodForn != 0)) {
                    this._CodForn = formBusca._CodForn;
                    this.txtFornecedor.Text = formBusca._NomeFantasia;
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Erro ao buscar fornecedor..." + ex.Message, "Atenção...", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to dtpEmissaoIni. Ticking or clearing a picker's box raises ValueChanged, and this
        /// copies the start's tick state to the end.
        /// </summary>
        private void dtpPeriodoIni_ValueChanged(object sender, EventArgs e)
        {
            // Comparing first means Checked is written only when the two states differ. If that
            // write raises the end picker's ValueChanged, that handler finds both states equal and
            // does nothing, so the pair cannot loop.
            if (dtpEmissaoFim.Checked != dtpEmissaoIni.Checked)
                dtpEmissaoFim.Checked = dtpEmissaoIni.Checked;
        }

        private void dtpPeriodoFim_ValueChanged(object sender, EventArgs e)
        {
            if (dtpEmissaoIni.Checked != dtpEmissaoFim.Checked)
                dtpEmissaoIni.Checked = dtpEmissaoFim.Checked;
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sub-centre list is reloaded for every new cost-centre selection. That includes
            // the change to -1 made by the clear button, where a null SelectedValue is passed.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        /// <summary>
        /// Binds the family combo to a list with "..." first, followed by every group from the
        /// facade. Items show nome_grupo and use cod_grupo as their value. Example: with 3 groups
        /// the combo holds 4 items, and the first real group is at index 1.
        /// </summary>
        private void CarregarFamilia()
        {
            try {
                List<GrupoProduto> lstFamilia = new List<GrupoProduto>();
                // If loading fails, the error is swallowed and the family combo stays unbound.
                lstFamilia = new List<GrupoProduto>(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
                List<GrupoProduto> lstFaml = new List<GrupoProduto>();
                var objpCombobox = new GrupoProduto();
                // This placeholder has no cod_grupo and must stay first, because the SelectedIndex
                // > 0 checks depend on it.
                objpCombobox.nome_grupo = "...";
                lstFaml.Add(objpCombobox);
                foreach (GrupoProduto familia in lstFamilia) {
                    lstFaml.Add(familia);
                }
                this.cboFamiliaProd.DisplayMember = "nome_grupo";
                this.cboFamiliaProd.ValueMember = "cod_grupo";
                // DataSource is set after DisplayMember and ValueMember, so the binding uses those
                // members from the start. With a non-empty list it selects index 0, the
                // placeholder.
                this.cboFamiliaProd.DataSource = lstFaml;
            }
            catch {
            }
        }
        /// <summary>
        /// Opens the product lookup with the family code, the trimmed product code and the
        /// description text. When the lookup returns a product, its result is copied into the
        /// product fields and _SeqCodProduto.
        /// </summary>
        private void AbrirPesquisaProduto()
        {
            try
            {
                string sCodGrupo = string.Empty;
                // The lookup is limited to the chosen family. An empty code is passed while the
                // placeholder is selected.
                if (cboFamiliaProd.SelectedIndex > 0)
                    sCodGrupo = cboFamiliaProd.SelectedValue.ToString();
                var frm = new frmBuscarProduto(sCodGrupo, txtCodProduto.Text.Trim(), txtProduto.Text);

                frm.ShowDialog();

                // The product is replaced only when the lookup returns both a code and a sequence.
                if (frm.CodProd != null && frm.SeqProd != null)
                {
                    this._SeqCodProduto = frm.SeqProd;
                    this.txtProduto.Text = frm.NomeProd;
                    this.txtCodProduto.Text = frm.CodProd;
                }
            }
            catch (Exception ex)
            {
                // Lookup errors are reported here and leave the current product fields unchanged.
                MessageBox.Show("Erro ao pesquisar produto! Detalhe do erro: " + ex.Message);
            }
        }
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            AbrirPesquisaProduto();
        }

        /// <summary>
        /// Resets the supplier, product, family, cost-centre and date filters. The sort check boxes
        /// are left as they are. The -1 indexes sit below the placeholder, so the SelectedIndex
        /// &gt; 0 and null SelectedValue checks in CarregarRelatorio skip these filters.
        /// </summary>
        private void limparButton_Click(object sender, EventArgs e)
        {
            this.txtFornecedor.Text = string.Empty;
            this._CodForn = null;
            this.cboFamiliaProd.SelectedIndex = -1;
            this.txtCodProduto.Text = string.Empty;
            this.txtProduto.Text = string.Empty;
            this._SeqCodProduto = null;
            // Setting -1 raises SelectedIndexChanged, which reloads the sub-centres for a null
            // value. The next line then clears the selection in that reloaded list, so the order
            // of these two lines matters.
            this.cmbCentroCusto.SelectedIndex = -1;
            this.cmbSubCentroCusto.SelectedIndex = -1;
            // The issue-date pickers go back to the current moment before they are unticked. The
            // entry-date pickers keep their last values.
            this.dtpEmissaoIni.Value = System.DateTime.Now;
            this.dtpEmissaoFim.Value = System.DateTime.Now;
            // Unticking a start picker may already untick its partner through the sync handlers.
            // Setting both explicitly leaves the pair equal either way.
            this.dtpEmissaoIni.Checked = false;
            this.dtpEmissaoFim.Checked = false;
            this.dtpEntradaIni.Checked = false;
            this.dtpEntradaFim.Checked = false;
        }

        /// <summary>
        /// Despite the name, this is wired to dtpEntradaIni. It keeps dtpEntradaFim's tick in step
        /// with it.
        /// </summary>
        private void dtpEmissaoIni_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtpEntradaFim.Checked != this.dtpEntradaIni.Checked)
                this.dtpEntradaFim.Checked = this.dtpEntradaIni.Checked;
        }

        /// <summary>
        /// Wired to dtpEntradaFim. It mirrors that picker's tick onto dtpEntradaIni.
        /// </summary>
        private void dtpEmissaoFim_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtpEntradaIni.Checked != this.dtpEntradaFim.Checked)
                this.dtpEntradaIni.Checked = this.dtpEntradaFim.Checked;
        }

        /// <summary>
        /// With this and chkEntrada_CheckedChanged, at most one sort box is ticked, but both may be
        /// cleared.
        /// </summary>
        private void chkEmissao_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the other box raises its CheckedChanged. That handler does nothing,
            // because its own box is now unticked.
            if (this.chkEmissao.Checked)
                this.chkEntrada.Checked = false;
        }

        private void chkEntrada_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEntrada.Checked)
                this.chkEmissao.Checked = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base disposal runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires all the handlers above. All four date
        /// pickers start unticked with their check boxes shown, so neither date range filters the
        /// report until the user ticks it. All three combos use DropDownList, so only listed items
        /// can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaRelCompras));
            this.btnPesqForn = new Button();
            this.txtFornecedor = new TextBox();
            this.lblFornecedor = new Label();
            this.label5 = new Label();
            this.dtpEmissaoFim = new DateTimePicker();
            this.dtpEmissaoIni = new DateTimePicker();
            this.lblPeriodo = new Label();
            this.gerarRelatorioButton = new Button();
            this.lblSubCentroCusto = new Label();
            this.cmbSubCentroCusto = new ComboBox();
            this.lblCentroCusto = new Label();
            this.cmbCentroCusto = new ComboBox();
            this.label1 = new Label();
            this.cboFamiliaProd = new ComboBox();
            this.txtProduto = new TextBox();
            this.btnPesqProduto = new Button();
            this.label2 = new Label();
            this.label35 = new Label();
            this.txtCodProduto = new TextBox();
            this.limparButton = new Button();
            this.label3 = new Label();
            this.dtpEntradaFim = new DateTimePicker();
            this.dtpEntradaIni = new DateTimePicker();
            this.label4 = new Label();
            this.grpTipoRelatorio = new GroupBox();
            this.chkEntrada = new CheckBox();
            this.chkEmissao = new CheckBox();
            this.grpTipoRelatorio.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPesqForn
            // 
            this.btnPesqForn.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqForn.Location = new Point(349, 40);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new Size(27, 25);
            this.btnPesqForn.TabIndex = 903;
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new EventHandler(this.btnPesqForn_Click);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.BackColor = Color.FromArgb(216, 228, 248);
            this.txtFornecedor.Location = new Point(10, 43);
            this.txtFornecedor.MaxLength = 30;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new Size(339, 20);
            this.txtFornecedor.TabIndex = 902;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.BackColor = Color.Transparent;
            this.lblFornecedor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.ForeColor = Color.AliceBlue;
            this.lblFornecedor.Location = new Point(10, 24);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new Size(64, 13);
            this.lblFornecedor.TabIndex = 901;
            this.lblFornecedor.Text = "Fornecedor:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.AliceBlue;
            this.label5.Location = new Point(113, 231);
            this.label5.Name = "label5";
            this.label5.Size = new Size(13, 13);
            this.label5.TabIndex = 910;
            this.label5.Text = "à";
            // 
            // dtpEmissaoFim
            // 
            this.dtpEmissaoFim.Checked = false;
            this.dtpEmissaoFim.Format = DateTimePickerFormat.Short;
            this.dtpEmissaoFim.Location = new Point(130, 225);
            this.dtpEmissaoFim.Name = "dtpEmissaoFim";
            this.dtpEmissaoFim.ShowCheckBox = true;
            this.dtpEmissaoFim.Size = new Size(100, 20);
            this.dtpEmissaoFim.TabIndex = 909;
            this.dtpEmissaoFim.ValueChanged += new EventHandler(this.dtpPeriodoFim_ValueChanged);
            // 
            // dtpEmissaoIni
            // 
            this.dtpEmissaoIni.Checked = false;
            this.dtpEmissaoIni.Format = DateTimePickerFormat.Short;
            this.dtpEmissaoIni.Location = new Point(10, 225);
            this.dtpEmissaoIni.Name = "dtpEmissaoIni";
            this.dtpEmissaoIni.ShowCheckBox = true;
            this.dtpEmissaoIni.Size = new Size(100, 20);
            this.dtpEmissaoIni.TabIndex = 908;
            this.dtpEmissaoIni.ValueChanged += new EventHandler(this.dtpPeriodoIni_ValueChanged);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = Color.Transparent;
            this.lblPeriodo.ForeColor = Color.White;
            this.lblPeriodo.Location = new Point(10, 207);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new Size(63, 13);
            this.lblPeriodo.TabIndex = 907;
            this.lblPeriodo.Text = "Emissão NF";
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new Point(211, 315);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new Size(165, 30);
            this.gerarRelatorioButton.TabIndex = 911;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new EventHandler(this.gerarRelatorioButton_Click);
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = Color.Transparent;
            this.lblSubCentroCusto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = Color.AliceBlue;
            this.lblSubCentroCusto.Location = new Point(201, 162);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new Size(105, 13);
            this.lblSubCentroCusto.TabIndex = 915;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // cmbSubCentroCusto
            // 
            this.cmbSubCentroCusto.BackColor = Color.FromArgb(216, 228, 248);
            this.cmbSubCentroCusto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.FormattingEnabled = true;
            this.cmbSubCentroCusto.Location = new Point(201, 178);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new Size(175, 21);
            this.cmbSubCentroCusto.TabIndex = 913;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = Color.Transparent;
            this.lblCentroCusto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = Color.AliceBlue;
            this.lblCentroCusto.Location = new Point(10, 162);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new Size(83, 13);
            this.lblCentroCusto.TabIndex = 914;
            this.lblCentroCusto.Text = "Centro de Custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.BackColor = Color.FromArgb(216, 228, 248);
            this.cmbCentroCusto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new Point(10, 178);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new Size(175, 21);
            this.cmbCentroCusto.TabIndex = 912;
            this.cmbCentroCusto.SelectedIndexChanged += new EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(10, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 13);
            this.label1.TabIndex = 1035;
            this.label1.Text = "Família Produto";
            // 
            // cboFamiliaProd
            // 
            this.cboFamiliaProd.BackColor = Color.FromArgb(216, 228, 248);
            this.cboFamiliaProd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFamiliaProd.FormattingEnabled = true;
            this.cboFamiliaProd.Location = new Point(10, 88);
            this.cboFamiliaProd.Name = "cboFamiliaProd";
            this.cboFamiliaProd.Size = new Size(199, 21);
            this.cboFamiliaProd.TabIndex = 1034;
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = Color.FromArgb(216, 228, 248);
            this.txtProduto.Location = new Point(90, 133);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new Size(259, 20);
            this.txtProduto.TabIndex = 1030;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqProduto.Location = new Point(349, 130);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new Size(27, 25);
            this.btnPesqProduto.TabIndex = 1031;
            this.btnPesqProduto.UseVisualStyleBackColor = true;
            this.btnPesqProduto.Click += new EventHandler(this.btnPesqProduto_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.AliceBlue;
            this.label2.Location = new Point(90, 117);
            this.label2.Name = "label2";
            this.label2.Size = new Size(78, 13);
            this.label2.TabIndex = 1032;
            this.label2.Text = "Desc. Produto:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = Color.AliceBlue;
            this.label35.Location = new Point(10, 117);
            this.label35.Name = "label35";
            this.label35.Size = new Size(72, 13);
            this.label35.TabIndex = 1033;
            this.label35.Text = "Cód. Produto:";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCodProduto.Location = new Point(10, 133);
            this.txtCodProduto.MaxLength = 13;
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new Size(76, 20);
            this.txtCodProduto.TabIndex = 1029;
            // 
            // limparButton
            // 
            this.limparButton.BackColor = Color.White;
            this.limparButton.BackgroundImage = ((Image)(resources.GetObject("limparButton.BackgroundImage")));
            this.limparButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.limparButton.Location = new Point(350, 4);
            this.limparButton.Name = "limparButton";
            this.limparButton.Size = new Size(26, 26);
            this.limparButton.TabIndex = 1036;
            this.limparButton.UseVisualStyleBackColor = false;
            this.limparButton.Click += new EventHandler(this.limparButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(113, 278);
            this.label3.Name = "label3";
            this.label3.Size = new Size(13, 13);
            this.label3.TabIndex = 1040;
            this.label3.Text = "à";
            // 
            // dtpEntradaFim
            // 
            this.dtpEntradaFim.Checked = false;
            this.dtpEntradaFim.Format = DateTimePickerFormat.Short;
            this.dtpEntradaFim.Location = new Point(130, 272);
            this.dtpEntradaFim.Name = "dtpEntradaFim";
            this.dtpEntradaFim.ShowCheckBox = true;
            this.dtpEntradaFim.Size = new Size(100, 20);
            this.dtpEntradaFim.TabIndex = 1039;
            this.dtpEntradaFim.ValueChanged += new EventHandler(this.dtpEmissaoFim_ValueChanged);
            // 
            // dtpEntradaIni
            // 
            this.dtpEntradaIni.Checked = false;
            this.dtpEntradaIni.Format = DateTimePickerFormat.Short;
            this.dtpEntradaIni.Location = new Point(10, 272);
            this.dtpEntradaIni.Name = "dtpEntradaIni";
            this.dtpEntradaIni.ShowCheckBox = true;
            this.dtpEntradaIni.Size = new Size(100, 20);
            this.dtpEntradaIni.TabIndex = 1038;
            this.dtpEntradaIni.ValueChanged += new EventHandler(this.dtpEmissaoIni_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(10, 254);
            this.label4.Name = "label4";
            this.label4.Size = new Size(85, 13);
            this.label4.TabIndex = 1037;
            this.label4.Text = "Data de Entrada";
            // 
            // grpTipoRelatorio
            // 
            this.grpTipoRelatorio.BackColor = Color.Transparent;
            this.grpTipoRelatorio.Controls.Add(this.chkEntrada);
            this.grpTipoRelatorio.Controls.Add(this.chkEmissao);
            this.grpTipoRelatorio.ForeColor = Color.White;
            this.grpTipoRelatorio.Location = new Point(249, 215);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new Size(127, 77);
            this.grpTipoRelatorio.TabIndex = 1041;
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Ordenar por";
            // 
            // chkEntrada
            // 
            this.chkEntrada.AutoSize = true;
            this.chkEntrada.BackColor = Color.Transparent;
            this.chkEntrada.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkEntrada.ForeColor = Color.White;
            this.chkEntrada.Location = new Point(15, 49);
            this.chkEntrada.Name = "chkEntrada";
            this.chkEntrada.Size = new Size(89, 17);
            this.chkEntrada.TabIndex = 153;
            this.chkEntrada.Text = "Data Entrada";
            this.chkEntrada.UseVisualStyleBackColor = false;
            this.chkEntrada.CheckedChanged += new EventHandler(this.chkEntrada_CheckedChanged);
            // 
            // chkEmissao
            // 
            this.chkEmissao.AutoSize = true;
            this.chkEmissao.BackColor = Color.Transparent;
            this.chkEmissao.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkEmissao.ForeColor = Color.White;
            this.chkEmissao.Location = new Point(15, 19);
            this.chkEmissao.Name = "chkEmissao";
            this.chkEmissao.Size = new Size(82, 17);
            this.chkEmissao.TabIndex = 152;
            this.chkEmissao.Text = "Emissão NF";
            this.chkEmissao.UseVisualStyleBackColor = false;
            this.chkEmissao.CheckedChanged += new EventHandler(this.chkEmissao_CheckedChanged);
            // 
            // frmConsultaRelCompras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(387, 362);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpEntradaFim);
            this.Controls.Add(this.dtpEntradaIni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.limparButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamiliaProd);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnPesqProduto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.btnPesqForn);
            this.Controls.Add(this.txtFornecedor);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpEmissaoFim);
            this.Controls.Add(this.dtpEmissaoIni);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.gerarRelatorioButton);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConsultaRelCompras";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Recebimento de Mercadorias";
            this.Load += new EventHandler(this.frmConsultaRelCompras_Load);
            this.grpTipoRelatorio.ResumeLayout(false);
            this.grpTipoRelatorio.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
