// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmContasPagar
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbEmpConsulta = new System.Windows.Forms.ComboBox();
            this.txtTitConsulta = new System.Windows.Forms.TextBox();
            this.txtNfConsulta = new System.Windows.Forms.TextBox();
            this.txtValorPagarIni = new System.Windows.Forms.TextBox();
            this.txtValorPagarFim = new System.Windows.Forms.TextBox();
            this.txtDtVctoFiltroDe = new System.Windows.Forms.MaskedTextBox();
            this.txtDtVctoFiltroAte = new System.Windows.Forms.MaskedTextBox();
            this.cmbBcoConsulta = new System.Windows.Forms.ComboBox();
            this.chkDebitoConta = new System.Windows.Forms.CheckBox();
            this.chkOcultaCancelados = new System.Windows.Forms.CheckBox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lsvDoctoLancto = new System.Windows.Forms.ListView();
            this.txtVlrTitulo = new System.Windows.Forms.TextBox();
            this.txtDtPrimVencto = new System.Windows.Forms.MaskedTextBox();
            this.txtQtdeParcelas = new System.Windows.Forms.TextBox();
            this.cmbBcoLancto = new System.Windows.Forms.ComboBox();
            this.cmbEmpLancto = new System.Windows.Forms.ComboBox();
            this.txtTitLancto = new System.Windows.Forms.TextBox();
            this.txtNotaFiscalLancto = new System.Windows.Forms.TextBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.txtDtEmisLancto = new System.Windows.Forms.MaskedTextBox();
            this.txtObsLancto = new System.Windows.Forms.TextBox();
            this.chkDebtoConta = new System.Windows.Forms.CheckBox();
            this.lblCadastradoPor = new System.Windows.Forms.Label();
            this.txtCnpjFornLancto = new System.Windows.Forms.TextBox();
            this.txtNomeFornLancto = new System.Windows.Forms.TextBox();
            this.txtDscTipoDocLancto = new System.Windows.Forms.TextBox();
            this.txtNomeFuncLancto = new System.Windows.Forms.TextBox();
            this.txtCtaReduzida = new System.Windows.Forms.TextBox();
            this.txtDescricaoConta = new System.Windows.Forms.TextBox();
            this.lblAlteradoPor = new System.Windows.Forms.Label();
            this.cmbEmpBaixa = new System.Windows.Forms.ComboBox();
            this.txtTitBx = new System.Windows.Forms.TextBox();
            this.txtNotaFiscalBx = new System.Windows.Forms.TextBox();
            this.txtValorPagarIniBx = new System.Windows.Forms.TextBox();
            this.txtValorPagarFimBx = new System.Windows.Forms.TextBox();
            this.txtDtVctoFiltroDeBx = new System.Windows.Forms.MaskedTextBox();
            this.txtDtVctoFiltroAteBx = new System.Windows.Forms.MaskedTextBox();
            this.txtDtPgtoFiltroDeBx = new System.Windows.Forms.MaskedTextBox();
            this.txtDtPgtoFiltroAteBx = new System.Windows.Forms.MaskedTextBox();
            this.cmbBcoBaixa = new System.Windows.Forms.ComboBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.chkOcultarCanceladosBaixa = new System.Windows.Forms.CheckBox();
            this.lsvDoctoBaixa = new System.Windows.Forms.ListView();
            this.txtTotalPagar = new System.Windows.Forms.TextBox();
            this.txtTotalPago = new System.Windows.Forms.TextBox();
            this.txtTotalCancelado = new System.Windows.Forms.TextBox();
            this.txtCNPJFornBx = new System.Windows.Forms.TextBox();
            this.txtNomeFuncBaixaFiltro = new System.Windows.Forms.TextBox();
            this.txtDscTipoDocLanctoFiltro = new System.Windows.Forms.TextBox();
            this.txtNomeFornBx = new System.Windows.Forms.TextBox();
            this.txtDscTipoDocBaixaFiltro = new System.Windows.Forms.TextBox();
            this.btnPlanoLancto = new System.Windows.Forms.Button();
            this.tbcContasPagar = new System.Windows.Forms.TabControl();
            this.tabLanctos = new System.Windows.Forms.TabPage();
            this.tabBaixas = new System.Windows.Forms.TabPage();
            this.btnPesquisaLancto = new System.Windows.Forms.Button();
            this.btnCancelarLancto = new System.Windows.Forms.Button();
            this.btnPesquisaBx = new System.Windows.Forms.Button();
            this.btnSalvaLancto = new System.Windows.Forms.Button();
            this.btnNovoLcto = new System.Windows.Forms.Button();
            this.btnLimparLancto = new System.Windows.Forms.Button();
            this.btnProcessaParcelas = new System.Windows.Forms.Button();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.dtGrdPesqLancto = new System.Windows.Forms.DataGridView();
            this.txtNomeFornConsulta = new System.Windows.Forms.TextBox();
            this.txtCnpjFornConsulta = new System.Windows.Forms.TextBox();
            this.txtCpfFuncLanctoFiltro = new System.Windows.Forms.TextBox();
            this.txtNomeFuncLanctoFiltro = new System.Windows.Forms.TextBox();
            this.dtGrdPesqBx = new System.Windows.Forms.DataGridView();
            this.dtGrdVcto = new System.Windows.Forms.DataGridView();
            this.btnPesqFuncLancto = new System.Windows.Forms.Button();
            this.btnPesqFuncLanctoFiltro = new System.Windows.Forms.Button();
            this.btnPesqFuncBaixaFiltro = new System.Windows.Forms.Button();
            this.txtCpfFuncBaixaFiltro = new System.Windows.Forms.TextBox();
            this.btnLimparLanctoConsulta = new System.Windows.Forms.Button();
            this.btnLimparBaixaConsulta = new System.Windows.Forms.Button();
            this.btnPesqTipoDocLancto = new System.Windows.Forms.Button();
            this.btnPesqTipoDocLanctoFiltro = new System.Windows.Forms.Button();
            this.btnPesqTipoDocBaixaFiltro = new System.Windows.Forms.Button();
            this.chkBoletoRecebido = new System.Windows.Forms.CheckBox();
            this.btnFornLancto = new System.Windows.Forms.Button();
            this.btnFornConsulta = new System.Windows.Forms.Button();
            this.btnFornBx = new System.Windows.Forms.Button();
            this.btnIncluirFornecedor = new System.Windows.Forms.Button();
            this.btnIncluirDocumento = new System.Windows.Forms.Button();
            this.btnIncluirFuncLancto = new System.Windows.Forms.Button();
            this.txtCpfFuncLancto = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqLancto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqBx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVcto)).BeginInit();
            this.SuspendLayout();
            // cmbEmpConsulta
            this.cmbEmpConsulta.Name = "cmbEmpConsulta";
            this.cmbEmpConsulta.Location = new System.Drawing.Point(110, 8);
            this.cmbEmpConsulta.Size = new System.Drawing.Size(150, 21);
            // txtTitConsulta
            this.txtTitConsulta.Name = "txtTitConsulta";
            this.txtTitConsulta.Location = new System.Drawing.Point(368, 8);
            this.txtTitConsulta.Size = new System.Drawing.Size(150, 20);
            // txtNfConsulta
            this.txtNfConsulta.Name = "txtNfConsulta";
            this.txtNfConsulta.Location = new System.Drawing.Point(619, 8);
            this.txtNfConsulta.Size = new System.Drawing.Size(150, 20);
            // txtValorPagarIni
            this.txtValorPagarIni.Name = "txtValorPagarIni";
            this.txtValorPagarIni.Location = new System.Drawing.Point(131, 35);
            this.txtValorPagarIni.Size = new System.Drawing.Size(150, 20);
            // txtValorPagarFim
            this.txtValorPagarFim.Name = "txtValorPagarFim";
            this.txtValorPagarFim.Location = new System.Drawing.Point(410, 35);
            this.txtValorPagarFim.Size = new System.Drawing.Size(150, 20);
            // txtDtVctoFiltroDe
            this.txtDtVctoFiltroDe.Name = "txtDtVctoFiltroDe";
            this.txtDtVctoFiltroDe.Location = new System.Drawing.Point(682, 35);
            this.txtDtVctoFiltroDe.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoFiltroDe.Mask = "00/00/0000";
            this.txtDtVctoFiltroDe.ValidatingType = typeof(System.DateTime);
            // txtDtVctoFiltroAte
            this.txtDtVctoFiltroAte.Name = "txtDtVctoFiltroAte";
            this.txtDtVctoFiltroAte.Location = new System.Drawing.Point(131, 61);
            this.txtDtVctoFiltroAte.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoFiltroAte.Mask = "00/00/0000";
            this.txtDtVctoFiltroAte.ValidatingType = typeof(System.DateTime);
            // cmbBcoConsulta
            this.cmbBcoConsulta.Name = "cmbBcoConsulta";
            this.cmbBcoConsulta.Location = new System.Drawing.Point(329, 61);
            this.cmbBcoConsulta.Size = new System.Drawing.Size(150, 21);
            // chkDebitoConta
            this.chkDebitoConta.Name = "chkDebitoConta";
            this.chkDebitoConta.Location = new System.Drawing.Point(485, 61);
            this.chkDebitoConta.Size = new System.Drawing.Size(114, 20);
            this.chkDebitoConta.Text = "Débito em conta";
            // chkOcultaCancelados
            this.chkOcultaCancelados.Name = "chkOcultaCancelados";
            this.chkOcultaCancelados.Location = new System.Drawing.Point(605, 61);
            this.chkOcultaCancelados.Size = new System.Drawing.Size(149, 20);
            this.chkOcultaCancelados.Text = "Ocultar cancelados";
            // cboStatus
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Location = new System.Drawing.Point(820, 61);
            this.cboStatus.Size = new System.Drawing.Size(150, 21);
            this.cboStatus.Items.AddRange(new object[] { "...", "Aberto", "Baixado", "Cancelado", "Baixado Parcialmente", "Cancelado por estorno", "Vencidas" });
            // lsvDoctoLancto
            this.lsvDoctoLancto.Name = "lsvDoctoLancto";
            this.lsvDoctoLancto.Location = new System.Drawing.Point(110, 88);
            this.lsvDoctoLancto.Size = new System.Drawing.Size(200, 80);
            this.lsvDoctoLancto.View = System.Windows.Forms.View.List;
            this.lsvDoctoLancto.CheckBoxes = true;
            // txtVlrTitulo
            this.txtVlrTitulo.Name = "txtVlrTitulo";
            this.txtVlrTitulo.Location = new System.Drawing.Point(404, 88);
            this.txtVlrTitulo.Size = new System.Drawing.Size(150, 20);
            // txtDtPrimVencto
            this.txtDtPrimVencto.Name = "txtDtPrimVencto";
            this.txtDtPrimVencto.Location = new System.Drawing.Point(655, 88);
            this.txtDtPrimVencto.Size = new System.Drawing.Size(90, 20);
            this.txtDtPrimVencto.Mask = "00/00/0000";
            this.txtDtPrimVencto.ValidatingType = typeof(System.DateTime);
            // txtQtdeParcelas
            this.txtQtdeParcelas.Name = "txtQtdeParcelas";
            this.txtQtdeParcelas.Location = new System.Drawing.Point(117, 174);
            this.txtQtdeParcelas.Size = new System.Drawing.Size(150, 20);
            // cmbBcoLancto
            this.cmbBcoLancto.Name = "cmbBcoLancto";
            this.cmbBcoLancto.Location = new System.Drawing.Point(361, 174);
            this.cmbBcoLancto.Size = new System.Drawing.Size(150, 21);
            // cmbEmpLancto
            this.cmbEmpLancto.Name = "cmbEmpLancto";
            this.cmbEmpLancto.Location = new System.Drawing.Point(605, 174);
            this.cmbEmpLancto.Size = new System.Drawing.Size(150, 21);
            // txtTitLancto
            this.txtTitLancto.Name = "txtTitLancto";
            this.txtTitLancto.Location = new System.Drawing.Point(96, 201);
            this.txtTitLancto.Size = new System.Drawing.Size(150, 20);
            // txtNotaFiscalLancto
            this.txtNotaFiscalLancto.Name = "txtNotaFiscalLancto";
            this.txtNotaFiscalLancto.Location = new System.Drawing.Point(396, 201);
            this.txtNotaFiscalLancto.Size = new System.Drawing.Size(150, 20);
            // cmbSubCentroCusto
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(682, 201);
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(150, 21);
            // txtDtEmisLancto
            this.txtDtEmisLancto.Name = "txtDtEmisLancto";
            this.txtDtEmisLancto.Location = new System.Drawing.Point(103, 228);
            this.txtDtEmisLancto.Size = new System.Drawing.Size(90, 20);
            this.txtDtEmisLancto.Mask = "00/00/0000";
            this.txtDtEmisLancto.ValidatingType = typeof(System.DateTime);
            // txtObsLancto
            this.txtObsLancto.Name = "txtObsLancto";
            this.txtObsLancto.Location = new System.Drawing.Point(287, 228);
            this.txtObsLancto.Size = new System.Drawing.Size(150, 20);
            // chkDebtoConta
            this.chkDebtoConta.Name = "chkDebtoConta";
            this.chkDebtoConta.Location = new System.Drawing.Point(443, 228);
            this.chkDebtoConta.Size = new System.Drawing.Size(107, 20);
            this.chkDebtoConta.Text = "Débito em conta";
            // lblCadastradoPor
            this.lblCadastradoPor.Name = "lblCadastradoPor";
            this.lblCadastradoPor.Location = new System.Drawing.Point(556, 228);
            this.lblCadastradoPor.Size = new System.Drawing.Size(110, 15);
            this.lblCadastradoPor.Text = "Cadastrado por";
            // txtCnpjFornLancto
            this.txtCnpjFornLancto.Name = "txtCnpjFornLancto";
            this.txtCnpjFornLancto.Location = new System.Drawing.Point(802, 228);
            this.txtCnpjFornLancto.Size = new System.Drawing.Size(150, 20);
            // txtNomeFornLancto
            this.txtNomeFornLancto.Name = "txtNomeFornLancto";
            this.txtNomeFornLancto.Location = new System.Drawing.Point(138, 254);
            this.txtNomeFornLancto.Size = new System.Drawing.Size(150, 20);
            // txtDscTipoDocLancto
            this.txtDscTipoDocLancto.Name = "txtDscTipoDocLancto";
            this.txtDscTipoDocLancto.Location = new System.Drawing.Point(445, 254);
            this.txtDscTipoDocLancto.Size = new System.Drawing.Size(150, 20);
            // txtNomeFuncLancto
            this.txtNomeFuncLancto.Name = "txtNomeFuncLancto";
            this.txtNomeFuncLancto.Location = new System.Drawing.Point(731, 254);
            this.txtNomeFuncLancto.Size = new System.Drawing.Size(150, 20);
            // txtCtaReduzida
            this.txtCtaReduzida.Name = "txtCtaReduzida";
            this.txtCtaReduzida.Location = new System.Drawing.Point(110, 280);
            this.txtCtaReduzida.Size = new System.Drawing.Size(150, 20);
            // txtDescricaoConta
            this.txtDescricaoConta.Name = "txtDescricaoConta";
            this.txtDescricaoConta.Location = new System.Drawing.Point(389, 280);
            this.txtDescricaoConta.Size = new System.Drawing.Size(150, 20);
            // lblAlteradoPor
            this.lblAlteradoPor.Name = "lblAlteradoPor";
            this.lblAlteradoPor.Location = new System.Drawing.Point(545, 280);
            this.lblAlteradoPor.Size = new System.Drawing.Size(96, 15);
            this.lblAlteradoPor.Text = "Alterado por";
            // cmbEmpBaixa
            this.cmbEmpBaixa.Name = "cmbEmpBaixa";
            this.cmbEmpBaixa.Location = new System.Drawing.Point(89, 8);
            this.cmbEmpBaixa.Size = new System.Drawing.Size(150, 21);
            // txtTitBx
            this.txtTitBx.Name = "txtTitBx";
            this.txtTitBx.Location = new System.Drawing.Point(305, 8);
            this.txtTitBx.Size = new System.Drawing.Size(150, 20);
            // txtNotaFiscalBx
            this.txtNotaFiscalBx.Name = "txtNotaFiscalBx";
            this.txtNotaFiscalBx.Location = new System.Drawing.Point(577, 8);
            this.txtNotaFiscalBx.Size = new System.Drawing.Size(150, 20);
            // txtValorPagarIniBx
            this.txtValorPagarIniBx.Name = "txtValorPagarIniBx";
            this.txtValorPagarIniBx.Location = new System.Drawing.Point(152, 35);
            this.txtValorPagarIniBx.Size = new System.Drawing.Size(150, 20);
            // txtValorPagarFimBx
            this.txtValorPagarFimBx.Name = "txtValorPagarFimBx";
            this.txtValorPagarFimBx.Location = new System.Drawing.Point(452, 35);
            this.txtValorPagarFimBx.Size = new System.Drawing.Size(150, 20);
            // txtDtVctoFiltroDeBx
            this.txtDtVctoFiltroDeBx.Name = "txtDtVctoFiltroDeBx";
            this.txtDtVctoFiltroDeBx.Location = new System.Drawing.Point(745, 35);
            this.txtDtVctoFiltroDeBx.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoFiltroDeBx.Mask = "00/00/0000";
            this.txtDtVctoFiltroDeBx.ValidatingType = typeof(System.DateTime);
            // txtDtVctoFiltroAteBx
            this.txtDtVctoFiltroAteBx.Name = "txtDtVctoFiltroAteBx";
            this.txtDtVctoFiltroAteBx.Location = new System.Drawing.Point(152, 61);
            this.txtDtVctoFiltroAteBx.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoFiltroAteBx.Mask = "00/00/0000";
            this.txtDtVctoFiltroAteBx.ValidatingType = typeof(System.DateTime);
            // txtDtPgtoFiltroDeBx
            this.txtDtPgtoFiltroDeBx.Name = "txtDtPgtoFiltroDeBx";
            this.txtDtPgtoFiltroDeBx.Location = new System.Drawing.Point(385, 61);
            this.txtDtPgtoFiltroDeBx.Size = new System.Drawing.Size(90, 20);
            this.txtDtPgtoFiltroDeBx.Mask = "00/00/0000";
            this.txtDtPgtoFiltroDeBx.ValidatingType = typeof(System.DateTime);
            // txtDtPgtoFiltroAteBx
            this.txtDtPgtoFiltroAteBx.Name = "txtDtPgtoFiltroAteBx";
            this.txtDtPgtoFiltroAteBx.Location = new System.Drawing.Point(625, 61);
            this.txtDtPgtoFiltroAteBx.Size = new System.Drawing.Size(90, 20);
            this.txtDtPgtoFiltroAteBx.Mask = "00/00/0000";
            this.txtDtPgtoFiltroAteBx.ValidatingType = typeof(System.DateTime);
            // cmbBcoBaixa
            this.cmbBcoBaixa.Name = "cmbBcoBaixa";
            this.cmbBcoBaixa.Location = new System.Drawing.Point(802, 61);
            this.cmbBcoBaixa.Size = new System.Drawing.Size(150, 21);
            // cmbStatus
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Location = new System.Drawing.Point(68, 88);
            this.cmbStatus.Size = new System.Drawing.Size(150, 21);
            this.cmbStatus.Items.AddRange(new object[] { "...", "Aberto", "Baixado", "Cancelado", "Baixado Parcialmente", "Cancelado por estorno", "Vencidas" });
            // chkOcultarCanceladosBaixa
            this.chkOcultarCanceladosBaixa.Name = "chkOcultarCanceladosBaixa";
            this.chkOcultarCanceladosBaixa.Location = new System.Drawing.Point(224, 88);
            this.chkOcultarCanceladosBaixa.Size = new System.Drawing.Size(198, 20);
            this.chkOcultarCanceladosBaixa.Text = "Ocultar cancelados";
            // lsvDoctoBaixa
            this.lsvDoctoBaixa.Name = "lsvDoctoBaixa";
            this.lsvDoctoBaixa.Location = new System.Drawing.Point(523, 88);
            this.lsvDoctoBaixa.Size = new System.Drawing.Size(200, 80);
            this.lsvDoctoBaixa.View = System.Windows.Forms.View.List;
            this.lsvDoctoBaixa.CheckBoxes = true;
            // txtTotalPagar
            this.txtTotalPagar.Name = "txtTotalPagar";
            this.txtTotalPagar.Location = new System.Drawing.Point(824, 88);
            this.txtTotalPagar.Size = new System.Drawing.Size(150, 20);
            // txtTotalPago
            this.txtTotalPago.Name = "txtTotalPago";
            this.txtTotalPago.Location = new System.Drawing.Point(96, 174);
            this.txtTotalPago.Size = new System.Drawing.Size(150, 20);
            // txtTotalCancelado
            this.txtTotalCancelado.Name = "txtTotalCancelado";
            this.txtTotalCancelado.Location = new System.Drawing.Point(375, 174);
            this.txtTotalCancelado.Size = new System.Drawing.Size(150, 20);
            // txtCNPJFornBx
            this.txtCNPJFornBx.Name = "txtCNPJFornBx";
            this.txtCNPJFornBx.Location = new System.Drawing.Point(626, 174);
            this.txtCNPJFornBx.Size = new System.Drawing.Size(150, 20);
            // txtNomeFuncBaixaFiltro
            this.txtNomeFuncBaixaFiltro.Name = "txtNomeFuncBaixaFiltro";
            this.txtNomeFuncBaixaFiltro.Location = new System.Drawing.Point(180, 200);
            this.txtNomeFuncBaixaFiltro.Size = new System.Drawing.Size(150, 20);
            // txtDscTipoDocLanctoFiltro
            this.txtDscTipoDocLanctoFiltro.Name = "txtDscTipoDocLanctoFiltro";
            this.txtDscTipoDocLanctoFiltro.Location = new System.Drawing.Point(208, 306);
            this.txtDscTipoDocLanctoFiltro.Size = new System.Drawing.Size(150, 20);
            // txtNomeFornBx
            this.txtNomeFornBx.Name = "txtNomeFornBx";
            this.txtNomeFornBx.Location = new System.Drawing.Point(438, 200);
            this.txtNomeFornBx.Size = new System.Drawing.Size(150, 20);
            // txtDscTipoDocBaixaFiltro
            this.txtDscTipoDocBaixaFiltro.Name = "txtDscTipoDocBaixaFiltro";
            this.txtDscTipoDocBaixaFiltro.Location = new System.Drawing.Point(787, 200);
            this.txtDscTipoDocBaixaFiltro.Size = new System.Drawing.Size(150, 20);
            // btnPlanoLancto
            this.btnPlanoLancto.Name = "btnPlanoLancto";
            this.btnPlanoLancto.Location = new System.Drawing.Point(364, 306);
            this.btnPlanoLancto.Size = new System.Drawing.Size(110, 25);
            this.btnPlanoLancto.Text = "Plano de contas";
            // tbcContasPagar
            this.tbcContasPagar.Name = "tbcContasPagar";
            this.tbcContasPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabLanctos
            this.tabLanctos.Name = "tabLanctos";
            this.tabLanctos.Text = "Lanctos";
            this.tabLanctos.AutoScroll = true;
            this.tabLanctos.UseVisualStyleBackColor = true;
            // tabBaixas
            this.tabBaixas.Name = "tabBaixas";
            this.tabBaixas.Text = "Baixas";
            this.tabBaixas.AutoScroll = true;
            this.tabBaixas.UseVisualStyleBackColor = true;
            // btnPesquisaLancto
            this.btnPesquisaLancto.Name = "btnPesquisaLancto";
            this.btnPesquisaLancto.Location = new System.Drawing.Point(480, 306);
            this.btnPesquisaLancto.Size = new System.Drawing.Size(117, 25);
            this.btnPesquisaLancto.Text = "Pesquisar";
            // btnCancelarLancto
            this.btnCancelarLancto.Name = "btnCancelarLancto";
            this.btnCancelarLancto.Location = new System.Drawing.Point(603, 306);
            this.btnCancelarLancto.Size = new System.Drawing.Size(117, 25);
            this.btnCancelarLancto.Text = "Cancelar";
            // btnPesquisaBx
            this.btnPesquisaBx.Name = "btnPesquisaBx";
            this.btnPesquisaBx.Location = new System.Drawing.Point(8, 226);
            this.btnPesquisaBx.Size = new System.Drawing.Size(110, 25);
            this.btnPesquisaBx.Text = "Pesquisar";
            // btnSalvaLancto
            this.btnSalvaLancto.Name = "btnSalvaLancto";
            this.btnSalvaLancto.Location = new System.Drawing.Point(726, 306);
            this.btnSalvaLancto.Size = new System.Drawing.Size(110, 25);
            this.btnSalvaLancto.Text = "Salvar";
            // btnNovoLcto
            this.btnNovoLcto.Name = "btnNovoLcto";
            this.btnNovoLcto.Location = new System.Drawing.Point(842, 306);
            this.btnNovoLcto.Size = new System.Drawing.Size(110, 25);
            this.btnNovoLcto.Text = "Novo";
            // btnLimparLancto
            this.btnLimparLancto.Name = "btnLimparLancto";
            this.btnLimparLancto.Location = new System.Drawing.Point(8, 337);
            this.btnLimparLancto.Size = new System.Drawing.Size(110, 25);
            this.btnLimparLancto.Text = "Limpar";
            // btnProcessaParcelas
            this.btnProcessaParcelas.Name = "btnProcessaParcelas";
            this.btnProcessaParcelas.Location = new System.Drawing.Point(124, 337);
            this.btnProcessaParcelas.Size = new System.Drawing.Size(131, 25);
            this.btnProcessaParcelas.Text = "Gerar parcelas";
            // cmbCentroCusto
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Location = new System.Drawing.Point(363, 337);
            this.cmbCentroCusto.Size = new System.Drawing.Size(150, 21);
            // dtGrdPesqLancto
            this.dtGrdPesqLancto.Name = "dtGrdPesqLancto";
            this.dtGrdPesqLancto.Location = new System.Drawing.Point(8, 368);
            this.dtGrdPesqLancto.Size = new System.Drawing.Size(950, 200);
            this.dtGrdPesqLancto.AllowUserToAddRows = false;
            this.dtGrdPesqLancto.AllowUserToDeleteRows = false;
            this.dtGrdPesqLancto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtGrdPesqLancto_numr_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_numr_dupl.Name = "numr_dupl";
            col_dtGrdPesqLancto_numr_dupl.DataPropertyName = "numr_dupl";
            col_dtGrdPesqLancto_numr_dupl.HeaderText = "Duplicata";
            var col_dtGrdPesqLancto_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_parcela.Name = "parcela";
            col_dtGrdPesqLancto_parcela.DataPropertyName = "parcela";
            col_dtGrdPesqLancto_parcela.HeaderText = "Parcela";
            var col_dtGrdPesqLancto_nome_forn_doc_func = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_nome_forn_doc_func.Name = "nome_forn_doc_func";
            col_dtGrdPesqLancto_nome_forn_doc_func.DataPropertyName = "nome_forn_doc_func";
            col_dtGrdPesqLancto_nome_forn_doc_func.HeaderText = "Fornecedor/funcionário";
            var col_dtGrdPesqLancto_fk_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_fk_nf.Name = "fk_nf";
            col_dtGrdPesqLancto_fk_nf.DataPropertyName = "fk_nf";
            col_dtGrdPesqLancto_fk_nf.HeaderText = "NF";
            var col_dtGrdPesqLancto_data_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_data_emissao.Name = "data_emissao";
            col_dtGrdPesqLancto_data_emissao.DataPropertyName = "data_emissao";
            col_dtGrdPesqLancto_data_emissao.HeaderText = "Emissão";
            var col_dtGrdPesqLancto_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_data_vencimento.Name = "data_vencimento";
            col_dtGrdPesqLancto_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtGrdPesqLancto_data_vencimento.HeaderText = "Vencimento";
            var col_dtGrdPesqLancto_valor_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_valor_pagar.Name = "valor_pagar";
            col_dtGrdPesqLancto_valor_pagar.DataPropertyName = "valor_pagar";
            col_dtGrdPesqLancto_valor_pagar.HeaderText = "Valor a pagar";
            var col_dtGrdPesqLancto_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_dsc_status.Name = "dsc_status";
            col_dtGrdPesqLancto_dsc_status.DataPropertyName = "dsc_status";
            col_dtGrdPesqLancto_dsc_status.HeaderText = "Status";
            var col_dtGrdPesqLancto_nome_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_nome_emp.Name = "nome_emp";
            col_dtGrdPesqLancto_nome_emp.DataPropertyName = "nome_emp";
            col_dtGrdPesqLancto_nome_emp.HeaderText = "Empresa";
            var col_dtGrdPesqLancto_cod_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_cod_dupl.Name = "cod_dupl";
            col_dtGrdPesqLancto_cod_dupl.DataPropertyName = "cod_dupl";
            col_dtGrdPesqLancto_cod_dupl.HeaderText = "Duplicata";
            var col_dtGrdPesqLancto_fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_fk_cod_emp.Name = "fk_cod_emp";
            col_dtGrdPesqLancto_fk_cod_emp.DataPropertyName = "fk_cod_emp";
            col_dtGrdPesqLancto_fk_cod_emp.HeaderText = "Empresa";
            var col_dtGrdPesqLancto_id_cta_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_id_cta_pagar.Name = "id_cta_pagar";
            col_dtGrdPesqLancto_id_cta_pagar.DataPropertyName = "id_cta_pagar";
            col_dtGrdPesqLancto_id_cta_pagar.HeaderText = "Conta a pagar";
            var col_dtGrdPesqLancto_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_status.Name = "status";
            col_dtGrdPesqLancto_status.DataPropertyName = "status";
            col_dtGrdPesqLancto_status.HeaderText = "Status";
            this.dtGrdPesqLancto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtGrdPesqLancto_numr_dupl,
                col_dtGrdPesqLancto_parcela,
                col_dtGrdPesqLancto_nome_forn_doc_func,
                col_dtGrdPesqLancto_fk_nf,
                col_dtGrdPesqLancto_data_emissao,
                col_dtGrdPesqLancto_data_vencimento,
                col_dtGrdPesqLancto_valor_pagar,
                col_dtGrdPesqLancto_dsc_status,
                col_dtGrdPesqLancto_nome_emp,
                col_dtGrdPesqLancto_cod_dupl,
                col_dtGrdPesqLancto_fk_cod_emp,
                col_dtGrdPesqLancto_id_cta_pagar,
                col_dtGrdPesqLancto_status});
            // txtNomeFornConsulta
            this.txtNomeFornConsulta.Name = "txtNomeFornConsulta";
            this.txtNomeFornConsulta.Location = new System.Drawing.Point(152, 574);
            this.txtNomeFornConsulta.Size = new System.Drawing.Size(150, 20);
            // txtCnpjFornConsulta
            this.txtCnpjFornConsulta.Name = "txtCnpjFornConsulta";
            this.txtCnpjFornConsulta.Location = new System.Drawing.Point(452, 574);
            this.txtCnpjFornConsulta.Size = new System.Drawing.Size(150, 20);
            // txtCpfFuncLanctoFiltro
            this.txtCpfFuncLanctoFiltro.Name = "txtCpfFuncLanctoFiltro";
            this.txtCpfFuncLanctoFiltro.Location = new System.Drawing.Point(780, 574);
            this.txtCpfFuncLanctoFiltro.Size = new System.Drawing.Size(150, 20);
            // txtNomeFuncLanctoFiltro
            this.txtNomeFuncLanctoFiltro.Name = "txtNomeFuncLanctoFiltro";
            this.txtNomeFuncLanctoFiltro.Location = new System.Drawing.Point(187, 600);
            this.txtNomeFuncLanctoFiltro.Size = new System.Drawing.Size(150, 20);
            // dtGrdPesqBx
            this.dtGrdPesqBx.Name = "dtGrdPesqBx";
            this.dtGrdPesqBx.Location = new System.Drawing.Point(8, 257);
            this.dtGrdPesqBx.Size = new System.Drawing.Size(950, 200);
            this.dtGrdPesqBx.AllowUserToAddRows = false;
            this.dtGrdPesqBx.AllowUserToDeleteRows = false;
            this.dtGrdPesqBx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtGrdPesqBx_nro_titulo_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_nro_titulo_bx.Name = "nro_titulo_bx";
            col_dtGrdPesqBx_nro_titulo_bx.DataPropertyName = "numr_dupl";
            col_dtGrdPesqBx_nro_titulo_bx.HeaderText = "Duplicata";
            var col_dtGrdPesqBx_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_parcela.Name = "parcela";
            col_dtGrdPesqBx_parcela.DataPropertyName = "parcela";
            col_dtGrdPesqBx_parcela.HeaderText = "Parcela";
            var col_dtGrdPesqBx_nome_forn_doc_func = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_nome_forn_doc_func.Name = "nome_forn_doc_func";
            col_dtGrdPesqBx_nome_forn_doc_func.DataPropertyName = "nome_forn_doc_func";
            col_dtGrdPesqBx_nome_forn_doc_func.HeaderText = "Fornecedor/funcionário";
            var col_dtGrdPesqBx_fk_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_fk_nf.Name = "fk_nf";
            col_dtGrdPesqBx_fk_nf.DataPropertyName = "fk_nf";
            col_dtGrdPesqBx_fk_nf.HeaderText = "NF";
            var col_dtGrdPesqBx_dt_vencto_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_dt_vencto_bx.Name = "dt_vencto_bx";
            col_dtGrdPesqBx_dt_vencto_bx.DataPropertyName = "data_vencimento";
            col_dtGrdPesqBx_dt_vencto_bx.HeaderText = "Vencimento";
            var col_dtGrdPesqBx_vlr_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_vlr_pagar.Name = "vlr_pagar";
            col_dtGrdPesqBx_vlr_pagar.DataPropertyName = "valor_pagar";
            col_dtGrdPesqBx_vlr_pagar.HeaderText = "Valor a pagar";
            var col_dtGrdPesqBx_data_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_data_pagamento.Name = "data_pagamento";
            col_dtGrdPesqBx_data_pagamento.DataPropertyName = "data_pagamento";
            col_dtGrdPesqBx_data_pagamento.HeaderText = "Pagamento";
            var col_dtGrdPesqBx_valor_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_valor_pago.Name = "valor_pago";
            col_dtGrdPesqBx_valor_pago.DataPropertyName = "valor_pago";
            col_dtGrdPesqBx_valor_pago.HeaderText = "Valor pago";
            var col_dtGrdPesqBx_descr_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_descr_banco.Name = "descr_banco";
            col_dtGrdPesqBx_descr_banco.DataPropertyName = "descr_banco";
            col_dtGrdPesqBx_descr_banco.HeaderText = "Descr Banco";
            var col_dtGrdPesqBx_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_dsc_status.Name = "dsc_status";
            col_dtGrdPesqBx_dsc_status.DataPropertyName = "dsc_status";
            col_dtGrdPesqBx_dsc_status.HeaderText = "Status";
            var col_dtGrdPesqBx_dsc_forma_pagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_dsc_forma_pagto.Name = "dsc_forma_pagto";
            col_dtGrdPesqBx_dsc_forma_pagto.DataPropertyName = "dsc_forma_pagto";
            col_dtGrdPesqBx_dsc_forma_pagto.HeaderText = "Forma de pagamento";
            var col_dtGrdPesqBx_baixar_bx = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtGrdPesqBx_baixar_bx.Name = "baixar_bx";
            col_dtGrdPesqBx_baixar_bx.DataPropertyName = "baixar";
            col_dtGrdPesqBx_baixar_bx.HeaderText = "Baixar";
            col_dtGrdPesqBx_baixar_bx.Width = 30;
            var col_dtGrdPesqBx_cancelar_bx = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtGrdPesqBx_cancelar_bx.Name = "cancelar_bx";
            col_dtGrdPesqBx_cancelar_bx.DataPropertyName = "cancelar";
            col_dtGrdPesqBx_cancelar_bx.HeaderText = "Cancelar";
            col_dtGrdPesqBx_cancelar_bx.Width = 30;
            var col_dtGrdPesqBx_estornar_bx = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtGrdPesqBx_estornar_bx.Name = "estornar_bx";
            col_dtGrdPesqBx_estornar_bx.DataPropertyName = "estornar";
            col_dtGrdPesqBx_estornar_bx.HeaderText = "Estornar";
            col_dtGrdPesqBx_estornar_bx.Width = 30;
            var col_dtGrdPesqBx_anexo_bx = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtGrdPesqBx_anexo_bx.Name = "anexo_bx";
            col_dtGrdPesqBx_anexo_bx.DataPropertyName = "anexo";
            col_dtGrdPesqBx_anexo_bx.HeaderText = "Anexo";
            col_dtGrdPesqBx_anexo_bx.Width = 30;
            var col_dtGrdPesqBx_status_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_status_baixa.Name = "status_baixa";
            col_dtGrdPesqBx_status_baixa.DataPropertyName = "status";
            col_dtGrdPesqBx_status_baixa.HeaderText = "Status";
            var col_dtGrdPesqBx_cod_dupl_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_cod_dupl_bx.Name = "cod_dupl_bx";
            col_dtGrdPesqBx_cod_dupl_bx.DataPropertyName = "cod_dupl";
            col_dtGrdPesqBx_cod_dupl_bx.HeaderText = "Duplicata";
            var col_dtGrdPesqBx_id_cta_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_id_cta_pagar.Name = "id_cta_pagar";
            col_dtGrdPesqBx_id_cta_pagar.DataPropertyName = "id_cta_pagar";
            col_dtGrdPesqBx_id_cta_pagar.HeaderText = "Conta a pagar";
            var col_dtGrdPesqBx_fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_fk_cheque_grupo.Name = "fk_cheque_grupo";
            col_dtGrdPesqBx_fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            col_dtGrdPesqBx_fk_cheque_grupo.HeaderText = "Grupo de cheques";
            var col_dtGrdPesqBx_fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqBx_fk_cod_emp.Name = "fk_cod_emp";
            col_dtGrdPesqBx_fk_cod_emp.DataPropertyName = "fk_cod_emp";
            col_dtGrdPesqBx_fk_cod_emp.HeaderText = "Empresa";
            this.dtGrdPesqBx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtGrdPesqBx_nro_titulo_bx,
                col_dtGrdPesqBx_parcela,
                col_dtGrdPesqBx_nome_forn_doc_func,
                col_dtGrdPesqBx_fk_nf,
                col_dtGrdPesqBx_dt_vencto_bx,
                col_dtGrdPesqBx_vlr_pagar,
                col_dtGrdPesqBx_data_pagamento,
                col_dtGrdPesqBx_valor_pago,
                col_dtGrdPesqBx_descr_banco,
                col_dtGrdPesqBx_dsc_status,
                col_dtGrdPesqBx_dsc_forma_pagto,
                col_dtGrdPesqBx_baixar_bx,
                col_dtGrdPesqBx_cancelar_bx,
                col_dtGrdPesqBx_estornar_bx,
                col_dtGrdPesqBx_anexo_bx,
                col_dtGrdPesqBx_status_baixa,
                col_dtGrdPesqBx_cod_dupl_bx,
                col_dtGrdPesqBx_id_cta_pagar,
                col_dtGrdPesqBx_fk_cheque_grupo,
                col_dtGrdPesqBx_fk_cod_emp});
            // dtGrdVcto
            this.dtGrdVcto.Name = "dtGrdVcto";
            this.dtGrdVcto.Location = new System.Drawing.Point(8, 626);
            this.dtGrdVcto.Size = new System.Drawing.Size(950, 200);
            this.dtGrdVcto.AllowUserToAddRows = false;
            this.dtGrdVcto.AllowUserToDeleteRows = false;
            this.dtGrdVcto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtGrdVcto_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_parcela.Name = "parcela";
            col_dtGrdVcto_parcela.DataPropertyName = "parcela";
            col_dtGrdVcto_parcela.HeaderText = "Parcela";
            var col_dtGrdVcto_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_data_vencimento.Name = "data_vencimento";
            col_dtGrdVcto_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtGrdVcto_data_vencimento.HeaderText = "Vencimento";
            var col_dtGrdVcto_valor_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_valor_pagar.Name = "valor_pagar";
            col_dtGrdVcto_valor_pagar.DataPropertyName = "valor_pagar";
            col_dtGrdVcto_valor_pagar.HeaderText = "Valor a pagar";
            var col_dtGrdVcto_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_dsc_status.Name = "dsc_status";
            col_dtGrdVcto_dsc_status.DataPropertyName = "dsc_status";
            col_dtGrdVcto_dsc_status.HeaderText = "Status";
            var col_dtGrdVcto_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_status.Name = "status";
            col_dtGrdVcto_status.DataPropertyName = "status";
            col_dtGrdVcto_status.HeaderText = "Status";
            var col_dtGrdVcto_data_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_data_pagamento.Name = "data_pagamento";
            col_dtGrdVcto_data_pagamento.DataPropertyName = "data_pagamento";
            col_dtGrdVcto_data_pagamento.HeaderText = "Pagamento";
            var col_dtGrdVcto_cod_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_cod_dupl.Name = "cod_dupl";
            col_dtGrdVcto_cod_dupl.DataPropertyName = "cod_dupl";
            col_dtGrdVcto_cod_dupl.HeaderText = "Duplicata";
            var col_dtGrdVcto_fk_cod_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdVcto_fk_cod_plano.Name = "fk_cod_plano";
            col_dtGrdVcto_fk_cod_plano.DataPropertyName = "fk_cod_plano";
            col_dtGrdVcto_fk_cod_plano.HeaderText = "Plano de contas";
            var col_dtGrdVcto_boleto_recebido_parcelas = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtGrdVcto_boleto_recebido_parcelas.Name = "boleto_recebido_parcelas";
            col_dtGrdVcto_boleto_recebido_parcelas.DataPropertyName = "boleto_recebido";
            col_dtGrdVcto_boleto_recebido_parcelas.HeaderText = "Boleto recebido";
            this.dtGrdVcto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtGrdVcto_parcela,
                col_dtGrdVcto_data_vencimento,
                col_dtGrdVcto_valor_pagar,
                col_dtGrdVcto_dsc_status,
                col_dtGrdVcto_status,
                col_dtGrdVcto_data_pagamento,
                col_dtGrdVcto_cod_dupl,
                col_dtGrdVcto_fk_cod_plano,
                col_dtGrdVcto_boleto_recebido_parcelas});
            // btnPesqFuncLancto
            this.btnPesqFuncLancto.Name = "btnPesqFuncLancto";
            this.btnPesqFuncLancto.Location = new System.Drawing.Point(8, 832);
            this.btnPesqFuncLancto.Size = new System.Drawing.Size(124, 25);
            this.btnPesqFuncLancto.Text = "...";
            // btnPesqFuncLanctoFiltro
            this.btnPesqFuncLanctoFiltro.Name = "btnPesqFuncLanctoFiltro";
            this.btnPesqFuncLanctoFiltro.Location = new System.Drawing.Point(138, 832);
            this.btnPesqFuncLanctoFiltro.Size = new System.Drawing.Size(173, 25);
            this.btnPesqFuncLanctoFiltro.Text = "...";
            // btnPesqFuncBaixaFiltro
            this.btnPesqFuncBaixaFiltro.Name = "btnPesqFuncBaixaFiltro";
            this.btnPesqFuncBaixaFiltro.Location = new System.Drawing.Point(8, 463);
            this.btnPesqFuncBaixaFiltro.Size = new System.Drawing.Size(166, 25);
            this.btnPesqFuncBaixaFiltro.Text = "...";
            // txtCpfFuncBaixaFiltro
            this.txtCpfFuncBaixaFiltro.Name = "txtCpfFuncBaixaFiltro";
            this.txtCpfFuncBaixaFiltro.Location = new System.Drawing.Point(345, 463);
            this.txtCpfFuncBaixaFiltro.Size = new System.Drawing.Size(150, 20);
            // btnLimparLanctoConsulta
            this.btnLimparLanctoConsulta.Name = "btnLimparLanctoConsulta";
            this.btnLimparLanctoConsulta.Location = new System.Drawing.Point(317, 832);
            this.btnLimparLanctoConsulta.Size = new System.Drawing.Size(166, 25);
            this.btnLimparLanctoConsulta.Text = "Limpar";
            // btnLimparBaixaConsulta
            this.btnLimparBaixaConsulta.Name = "btnLimparBaixaConsulta";
            this.btnLimparBaixaConsulta.Location = new System.Drawing.Point(501, 463);
            this.btnLimparBaixaConsulta.Size = new System.Drawing.Size(159, 25);
            this.btnLimparBaixaConsulta.Text = "Limpar";
            // btnPesqTipoDocLancto
            this.btnPesqTipoDocLancto.Name = "btnPesqTipoDocLancto";
            this.btnPesqTipoDocLancto.Location = new System.Drawing.Point(489, 832);
            this.btnPesqTipoDocLancto.Size = new System.Drawing.Size(152, 25);
            this.btnPesqTipoDocLancto.Text = "...";
            // btnPesqTipoDocLanctoFiltro
            this.btnPesqTipoDocLanctoFiltro.Name = "btnPesqTipoDocLanctoFiltro";
            this.btnPesqTipoDocLanctoFiltro.Location = new System.Drawing.Point(647, 832);
            this.btnPesqTipoDocLanctoFiltro.Size = new System.Drawing.Size(201, 25);
            this.btnPesqTipoDocLanctoFiltro.Text = "...";
            // btnPesqTipoDocBaixaFiltro
            this.btnPesqTipoDocBaixaFiltro.Name = "btnPesqTipoDocBaixaFiltro";
            this.btnPesqTipoDocBaixaFiltro.Location = new System.Drawing.Point(666, 463);
            this.btnPesqTipoDocBaixaFiltro.Size = new System.Drawing.Size(194, 25);
            this.btnPesqTipoDocBaixaFiltro.Text = "...";
            // chkBoletoRecebido
            this.chkBoletoRecebido.Name = "chkBoletoRecebido";
            this.chkBoletoRecebido.Location = new System.Drawing.Point(8, 863);
            this.chkBoletoRecebido.Size = new System.Drawing.Size(135, 20);
            this.chkBoletoRecebido.Text = "Boleto recebido";
            // btnFornLancto
            this.btnFornLancto.Name = "btnFornLancto";
            this.btnFornLancto.Location = new System.Drawing.Point(149, 863);
            this.btnFornLancto.Size = new System.Drawing.Size(110, 25);
            this.btnFornLancto.Text = "...";
            // btnFornConsulta
            this.btnFornConsulta.Name = "btnFornConsulta";
            this.btnFornConsulta.Location = new System.Drawing.Point(265, 863);
            this.btnFornConsulta.Size = new System.Drawing.Size(110, 25);
            this.btnFornConsulta.Text = "...";
            // btnFornBx
            this.btnFornBx.Name = "btnFornBx";
            this.btnFornBx.Location = new System.Drawing.Point(866, 463);
            this.btnFornBx.Size = new System.Drawing.Size(110, 25);
            this.btnFornBx.Text = "...";
            // btnIncluirFornecedor
            this.btnIncluirFornecedor.Name = "btnIncluirFornecedor";
            this.btnIncluirFornecedor.Location = new System.Drawing.Point(381, 863);
            this.btnIncluirFornecedor.Size = new System.Drawing.Size(138, 25);
            this.btnIncluirFornecedor.Text = "+";
            // btnIncluirDocumento
            this.btnIncluirDocumento.Name = "btnIncluirDocumento";
            this.btnIncluirDocumento.Location = new System.Drawing.Point(525, 863);
            this.btnIncluirDocumento.Size = new System.Drawing.Size(131, 25);
            this.btnIncluirDocumento.Text = "+";
            // btnIncluirFuncLancto
            this.btnIncluirFuncLancto.Name = "btnIncluirFuncLancto";
            this.btnIncluirFuncLancto.Location = new System.Drawing.Point(662, 863);
            this.btnIncluirFuncLancto.Size = new System.Drawing.Size(145, 25);
            this.btnIncluirFuncLancto.Text = "+";
            // txtCpfFuncLancto
            this.txtCpfFuncLancto.Name = "txtCpfFuncLancto";
            this.txtCpfFuncLancto.Location = new System.Drawing.Point(131, 894);
            this.txtCpfFuncLancto.Size = new System.Drawing.Size(150, 20);
            var cap_cmbEmpConsulta = new System.Windows.Forms.Label();
            cap_cmbEmpConsulta.Location = new System.Drawing.Point(8, 11);
            cap_cmbEmpConsulta.Size = new System.Drawing.Size(96, 15);
            cap_cmbEmpConsulta.Text = "Empresa:";
            var cap_txtTitConsulta = new System.Windows.Forms.Label();
            cap_txtTitConsulta.Location = new System.Drawing.Point(266, 11);
            cap_txtTitConsulta.Size = new System.Drawing.Size(96, 15);
            cap_txtTitConsulta.Text = "Título:";
            var cap_txtNfConsulta = new System.Windows.Forms.Label();
            cap_txtNfConsulta.Location = new System.Drawing.Point(524, 11);
            cap_txtNfConsulta.Size = new System.Drawing.Size(89, 15);
            cap_txtNfConsulta.Text = "NF:";
            var cap_txtValorPagarIni = new System.Windows.Forms.Label();
            cap_txtValorPagarIni.Location = new System.Drawing.Point(8, 38);
            cap_txtValorPagarIni.Size = new System.Drawing.Size(117, 15);
            cap_txtValorPagarIni.Text = "Valor de:";
            var cap_txtValorPagarFim = new System.Windows.Forms.Label();
            cap_txtValorPagarFim.Location = new System.Drawing.Point(287, 38);
            cap_txtValorPagarFim.Size = new System.Drawing.Size(117, 15);
            cap_txtValorPagarFim.Text = "Valor até:";
            var cap_txtDtVctoFiltroDe = new System.Windows.Forms.Label();
            cap_txtDtVctoFiltroDe.Location = new System.Drawing.Point(566, 38);
            cap_txtDtVctoFiltroDe.Size = new System.Drawing.Size(110, 15);
            cap_txtDtVctoFiltroDe.Text = "Vencimento de:";
            var cap_txtDtVctoFiltroAte = new System.Windows.Forms.Label();
            cap_txtDtVctoFiltroAte.Location = new System.Drawing.Point(8, 64);
            cap_txtDtVctoFiltroAte.Size = new System.Drawing.Size(117, 15);
            cap_txtDtVctoFiltroAte.Text = "Vencimento até:";
            var cap_cmbBcoConsulta = new System.Windows.Forms.Label();
            cap_cmbBcoConsulta.Location = new System.Drawing.Point(227, 64);
            cap_cmbBcoConsulta.Size = new System.Drawing.Size(96, 15);
            cap_cmbBcoConsulta.Text = "Banco:";
            var cap_cboStatus = new System.Windows.Forms.Label();
            cap_cboStatus.Location = new System.Drawing.Point(760, 64);
            cap_cboStatus.Size = new System.Drawing.Size(54, 15);
            cap_cboStatus.Text = "Status:";
            var cap_lsvDoctoLancto = new System.Windows.Forms.Label();
            cap_lsvDoctoLancto.Location = new System.Drawing.Point(8, 91);
            cap_lsvDoctoLancto.Size = new System.Drawing.Size(96, 15);
            cap_lsvDoctoLancto.Text = "Documentos:";
            var cap_txtVlrTitulo = new System.Windows.Forms.Label();
            cap_txtVlrTitulo.Location = new System.Drawing.Point(316, 91);
            cap_txtVlrTitulo.Size = new System.Drawing.Size(82, 15);
            cap_txtVlrTitulo.Text = "Valor:";
            var cap_txtDtPrimVencto = new System.Windows.Forms.Label();
            cap_txtDtPrimVencto.Location = new System.Drawing.Point(560, 91);
            cap_txtDtPrimVencto.Size = new System.Drawing.Size(89, 15);
            cap_txtDtPrimVencto.Text = "1º vencimento:";
            var cap_txtQtdeParcelas = new System.Windows.Forms.Label();
            cap_txtQtdeParcelas.Location = new System.Drawing.Point(8, 177);
            cap_txtQtdeParcelas.Size = new System.Drawing.Size(103, 15);
            cap_txtQtdeParcelas.Text = "Parcelas:";
            var cap_cmbBcoLancto = new System.Windows.Forms.Label();
            cap_cmbBcoLancto.Location = new System.Drawing.Point(273, 177);
            cap_cmbBcoLancto.Size = new System.Drawing.Size(82, 15);
            cap_cmbBcoLancto.Text = "Banco:";
            var cap_cmbEmpLancto = new System.Windows.Forms.Label();
            cap_cmbEmpLancto.Location = new System.Drawing.Point(517, 177);
            cap_cmbEmpLancto.Size = new System.Drawing.Size(82, 15);
            cap_cmbEmpLancto.Text = "Empresa:";
            var cap_txtTitLancto = new System.Windows.Forms.Label();
            cap_txtTitLancto.Location = new System.Drawing.Point(8, 204);
            cap_txtTitLancto.Size = new System.Drawing.Size(82, 15);
            cap_txtTitLancto.Text = "Título:";
            var cap_txtNotaFiscalLancto = new System.Windows.Forms.Label();
            cap_txtNotaFiscalLancto.Location = new System.Drawing.Point(252, 204);
            cap_txtNotaFiscalLancto.Size = new System.Drawing.Size(138, 15);
            cap_txtNotaFiscalLancto.Text = "Nota fiscal:";
            var cap_cmbSubCentroCusto = new System.Windows.Forms.Label();
            cap_cmbSubCentroCusto.Location = new System.Drawing.Point(552, 204);
            cap_cmbSubCentroCusto.Size = new System.Drawing.Size(124, 15);
            cap_cmbSubCentroCusto.Text = "Subcentro de custo:";
            var cap_txtDtEmisLancto = new System.Windows.Forms.Label();
            cap_txtDtEmisLancto.Location = new System.Drawing.Point(8, 231);
            cap_txtDtEmisLancto.Size = new System.Drawing.Size(89, 15);
            cap_txtDtEmisLancto.Text = "Emissão:";
            var cap_txtObsLancto = new System.Windows.Forms.Label();
            cap_txtObsLancto.Location = new System.Drawing.Point(199, 231);
            cap_txtObsLancto.Size = new System.Drawing.Size(82, 15);
            cap_txtObsLancto.Text = "Observação:";
            var cap_txtCnpjFornLancto = new System.Windows.Forms.Label();
            cap_txtCnpjFornLancto.Location = new System.Drawing.Point(672, 231);
            cap_txtCnpjFornLancto.Size = new System.Drawing.Size(124, 15);
            cap_txtCnpjFornLancto.Text = "CNPJ/CPF:";
            var cap_txtNomeFornLancto = new System.Windows.Forms.Label();
            cap_txtNomeFornLancto.Location = new System.Drawing.Point(8, 257);
            cap_txtNomeFornLancto.Size = new System.Drawing.Size(124, 15);
            cap_txtNomeFornLancto.Text = "Fornecedor:";
            var cap_txtDscTipoDocLancto = new System.Windows.Forms.Label();
            cap_txtDscTipoDocLancto.Location = new System.Drawing.Point(294, 257);
            cap_txtDscTipoDocLancto.Size = new System.Drawing.Size(145, 15);
            cap_txtDscTipoDocLancto.Text = "Tipo de documento:";
            var cap_txtNomeFuncLancto = new System.Windows.Forms.Label();
            cap_txtNomeFuncLancto.Location = new System.Drawing.Point(601, 257);
            cap_txtNomeFuncLancto.Size = new System.Drawing.Size(124, 15);
            cap_txtNomeFuncLancto.Text = "Funcionário:";
            var cap_txtCtaReduzida = new System.Windows.Forms.Label();
            cap_txtCtaReduzida.Location = new System.Drawing.Point(8, 283);
            cap_txtCtaReduzida.Size = new System.Drawing.Size(96, 15);
            cap_txtCtaReduzida.Text = "Conta reduzida:";
            var cap_txtDescricaoConta = new System.Windows.Forms.Label();
            cap_txtDescricaoConta.Location = new System.Drawing.Point(266, 283);
            cap_txtDescricaoConta.Size = new System.Drawing.Size(117, 15);
            cap_txtDescricaoConta.Text = "Descrição da conta:";
            var cap_txtDscTipoDocLanctoFiltro = new System.Windows.Forms.Label();
            cap_txtDscTipoDocLanctoFiltro.Location = new System.Drawing.Point(8, 309);
            cap_txtDscTipoDocLanctoFiltro.Size = new System.Drawing.Size(194, 15);
            cap_txtDscTipoDocLanctoFiltro.Text = "Tipo de documento:";
            var cap_cmbCentroCusto = new System.Windows.Forms.Label();
            cap_cmbCentroCusto.Location = new System.Drawing.Point(258, 340);
            cap_cmbCentroCusto.Size = new System.Drawing.Size(99, 15);
            cap_cmbCentroCusto.Text = "Centro de custo:";
            var cap_txtNomeFornConsulta = new System.Windows.Forms.Label();
            cap_txtNomeFornConsulta.Location = new System.Drawing.Point(8, 577);
            cap_txtNomeFornConsulta.Size = new System.Drawing.Size(138, 15);
            cap_txtNomeFornConsulta.Text = "Fornecedor:";
            var cap_txtCnpjFornConsulta = new System.Windows.Forms.Label();
            cap_txtCnpjFornConsulta.Location = new System.Drawing.Point(308, 577);
            cap_txtCnpjFornConsulta.Size = new System.Drawing.Size(138, 15);
            cap_txtCnpjFornConsulta.Text = "CNPJ/CPF:";
            var cap_txtCpfFuncLanctoFiltro = new System.Windows.Forms.Label();
            cap_txtCpfFuncLanctoFiltro.Location = new System.Drawing.Point(608, 577);
            cap_txtCpfFuncLanctoFiltro.Size = new System.Drawing.Size(166, 15);
            cap_txtCpfFuncLanctoFiltro.Text = "CPF:";
            var cap_txtNomeFuncLanctoFiltro = new System.Windows.Forms.Label();
            cap_txtNomeFuncLanctoFiltro.Location = new System.Drawing.Point(8, 603);
            cap_txtNomeFuncLanctoFiltro.Size = new System.Drawing.Size(173, 15);
            cap_txtNomeFuncLanctoFiltro.Text = "Funcionário:";
            var cap_txtCpfFuncLancto = new System.Windows.Forms.Label();
            cap_txtCpfFuncLancto.Location = new System.Drawing.Point(8, 897);
            cap_txtCpfFuncLancto.Size = new System.Drawing.Size(117, 15);
            cap_txtCpfFuncLancto.Text = "CPF:";
            var cap_cmbEmpBaixa = new System.Windows.Forms.Label();
            cap_cmbEmpBaixa.Location = new System.Drawing.Point(8, 11);
            cap_cmbEmpBaixa.Size = new System.Drawing.Size(75, 15);
            cap_cmbEmpBaixa.Text = "Empresa:";
            var cap_txtTitBx = new System.Windows.Forms.Label();
            cap_txtTitBx.Location = new System.Drawing.Point(245, 11);
            cap_txtTitBx.Size = new System.Drawing.Size(54, 15);
            cap_txtTitBx.Text = "Título:";
            var cap_txtNotaFiscalBx = new System.Windows.Forms.Label();
            cap_txtNotaFiscalBx.Location = new System.Drawing.Point(461, 11);
            cap_txtNotaFiscalBx.Size = new System.Drawing.Size(110, 15);
            cap_txtNotaFiscalBx.Text = "Nota fiscal:";
            var cap_txtValorPagarIniBx = new System.Windows.Forms.Label();
            cap_txtValorPagarIniBx.Location = new System.Drawing.Point(8, 38);
            cap_txtValorPagarIniBx.Size = new System.Drawing.Size(138, 15);
            cap_txtValorPagarIniBx.Text = "Valor de:";
            var cap_txtValorPagarFimBx = new System.Windows.Forms.Label();
            cap_txtValorPagarFimBx.Location = new System.Drawing.Point(308, 38);
            cap_txtValorPagarFimBx.Size = new System.Drawing.Size(138, 15);
            cap_txtValorPagarFimBx.Text = "Valor até:";
            var cap_txtDtVctoFiltroDeBx = new System.Windows.Forms.Label();
            cap_txtDtVctoFiltroDeBx.Location = new System.Drawing.Point(608, 38);
            cap_txtDtVctoFiltroDeBx.Size = new System.Drawing.Size(131, 15);
            cap_txtDtVctoFiltroDeBx.Text = "Vencimento de:";
            var cap_txtDtVctoFiltroAteBx = new System.Windows.Forms.Label();
            cap_txtDtVctoFiltroAteBx.Location = new System.Drawing.Point(8, 64);
            cap_txtDtVctoFiltroAteBx.Size = new System.Drawing.Size(138, 15);
            cap_txtDtVctoFiltroAteBx.Text = "Vencimento até:";
            var cap_txtDtPgtoFiltroDeBx = new System.Windows.Forms.Label();
            cap_txtDtPgtoFiltroDeBx.Location = new System.Drawing.Point(248, 64);
            cap_txtDtPgtoFiltroDeBx.Size = new System.Drawing.Size(131, 15);
            cap_txtDtPgtoFiltroDeBx.Text = "Pagamento de:";
            var cap_txtDtPgtoFiltroAteBx = new System.Windows.Forms.Label();
            cap_txtDtPgtoFiltroAteBx.Location = new System.Drawing.Point(481, 64);
            cap_txtDtPgtoFiltroAteBx.Size = new System.Drawing.Size(138, 15);
            cap_txtDtPgtoFiltroAteBx.Text = "Pagamento até:";
            var cap_cmbBcoBaixa = new System.Windows.Forms.Label();
            cap_cmbBcoBaixa.Location = new System.Drawing.Point(721, 64);
            cap_cmbBcoBaixa.Size = new System.Drawing.Size(75, 15);
            cap_cmbBcoBaixa.Text = "Banco:";
            var cap_cmbStatus = new System.Windows.Forms.Label();
            cap_cmbStatus.Location = new System.Drawing.Point(8, 91);
            cap_cmbStatus.Size = new System.Drawing.Size(54, 15);
            cap_cmbStatus.Text = "Status:";
            var cap_lsvDoctoBaixa = new System.Windows.Forms.Label();
            cap_lsvDoctoBaixa.Location = new System.Drawing.Point(428, 91);
            cap_lsvDoctoBaixa.Size = new System.Drawing.Size(89, 15);
            cap_lsvDoctoBaixa.Text = "Documentos:";
            var cap_txtTotalPagar = new System.Windows.Forms.Label();
            cap_txtTotalPagar.Location = new System.Drawing.Point(729, 91);
            cap_txtTotalPagar.Size = new System.Drawing.Size(89, 15);
            cap_txtTotalPagar.Text = "Total a pagar:";
            var cap_txtTotalPago = new System.Windows.Forms.Label();
            cap_txtTotalPago.Location = new System.Drawing.Point(8, 177);
            cap_txtTotalPago.Size = new System.Drawing.Size(82, 15);
            cap_txtTotalPago.Text = "Total pago:";
            var cap_txtTotalCancelado = new System.Windows.Forms.Label();
            cap_txtTotalCancelado.Location = new System.Drawing.Point(252, 177);
            cap_txtTotalCancelado.Size = new System.Drawing.Size(117, 15);
            cap_txtTotalCancelado.Text = "Total cancelado:";
            var cap_txtCNPJFornBx = new System.Windows.Forms.Label();
            cap_txtCNPJFornBx.Location = new System.Drawing.Point(531, 177);
            cap_txtCNPJFornBx.Size = new System.Drawing.Size(89, 15);
            cap_txtCNPJFornBx.Text = "CNPJ/CPF:";
            var cap_txtNomeFuncBaixaFiltro = new System.Windows.Forms.Label();
            cap_txtNomeFuncBaixaFiltro.Location = new System.Drawing.Point(8, 203);
            cap_txtNomeFuncBaixaFiltro.Size = new System.Drawing.Size(166, 15);
            cap_txtNomeFuncBaixaFiltro.Text = "Funcionário:";
            var cap_txtNomeFornBx = new System.Windows.Forms.Label();
            cap_txtNomeFornBx.Location = new System.Drawing.Point(336, 203);
            cap_txtNomeFornBx.Size = new System.Drawing.Size(96, 15);
            cap_txtNomeFornBx.Text = "Fornecedor:";
            var cap_txtDscTipoDocBaixaFiltro = new System.Windows.Forms.Label();
            cap_txtDscTipoDocBaixaFiltro.Location = new System.Drawing.Point(594, 203);
            cap_txtDscTipoDocBaixaFiltro.Size = new System.Drawing.Size(187, 15);
            cap_txtDscTipoDocBaixaFiltro.Text = "Tipo de documento:";
            var cap_txtCpfFuncBaixaFiltro = new System.Windows.Forms.Label();
            cap_txtCpfFuncBaixaFiltro.Location = new System.Drawing.Point(180, 466);
            cap_txtCpfFuncBaixaFiltro.Size = new System.Drawing.Size(159, 15);
            cap_txtCpfFuncBaixaFiltro.Text = "CPF:";
            this.tabLanctos.Controls.Add(cap_cmbEmpConsulta);
            this.tabLanctos.Controls.Add(this.cmbEmpConsulta);
            this.tabLanctos.Controls.Add(cap_txtTitConsulta);
            this.tabLanctos.Controls.Add(this.txtTitConsulta);
            this.tabLanctos.Controls.Add(cap_txtNfConsulta);
            this.tabLanctos.Controls.Add(this.txtNfConsulta);
            this.tabLanctos.Controls.Add(cap_txtValorPagarIni);
            this.tabLanctos.Controls.Add(this.txtValorPagarIni);
            this.tabLanctos.Controls.Add(cap_txtValorPagarFim);
            this.tabLanctos.Controls.Add(this.txtValorPagarFim);
            this.tabLanctos.Controls.Add(cap_txtDtVctoFiltroDe);
            this.tabLanctos.Controls.Add(this.txtDtVctoFiltroDe);
            this.tabLanctos.Controls.Add(cap_txtDtVctoFiltroAte);
            this.tabLanctos.Controls.Add(this.txtDtVctoFiltroAte);
            this.tabLanctos.Controls.Add(cap_cmbBcoConsulta);
            this.tabLanctos.Controls.Add(this.cmbBcoConsulta);
            this.tabLanctos.Controls.Add(this.chkDebitoConta);
            this.tabLanctos.Controls.Add(this.chkOcultaCancelados);
            this.tabLanctos.Controls.Add(cap_cboStatus);
            this.tabLanctos.Controls.Add(this.cboStatus);
            this.tabLanctos.Controls.Add(cap_lsvDoctoLancto);
            this.tabLanctos.Controls.Add(this.lsvDoctoLancto);
            this.tabLanctos.Controls.Add(cap_txtVlrTitulo);
            this.tabLanctos.Controls.Add(this.txtVlrTitulo);
            this.tabLanctos.Controls.Add(cap_txtDtPrimVencto);
            this.tabLanctos.Controls.Add(this.txtDtPrimVencto);
            this.tabLanctos.Controls.Add(cap_txtQtdeParcelas);
            this.tabLanctos.Controls.Add(this.txtQtdeParcelas);
            this.tabLanctos.Controls.Add(cap_cmbBcoLancto);
            this.tabLanctos.Controls.Add(this.cmbBcoLancto);
            this.tabLanctos.Controls.Add(cap_cmbEmpLancto);
            this.tabLanctos.Controls.Add(this.cmbEmpLancto);
            this.tabLanctos.Controls.Add(cap_txtTitLancto);
            this.tabLanctos.Controls.Add(this.txtTitLancto);
            this.tabLanctos.Controls.Add(cap_txtNotaFiscalLancto);
            this.tabLanctos.Controls.Add(this.txtNotaFiscalLancto);
            this.tabLanctos.Controls.Add(cap_cmbSubCentroCusto);
            this.tabLanctos.Controls.Add(this.cmbSubCentroCusto);
            this.tabLanctos.Controls.Add(cap_txtDtEmisLancto);
            this.tabLanctos.Controls.Add(this.txtDtEmisLancto);
            this.tabLanctos.Controls.Add(cap_txtObsLancto);
            this.tabLanctos.Controls.Add(this.txtObsLancto);
            this.tabLanctos.Controls.Add(this.chkDebtoConta);
            this.tabLanctos.Controls.Add(this.lblCadastradoPor);
            this.tabLanctos.Controls.Add(cap_txtCnpjFornLancto);
            this.tabLanctos.Controls.Add(this.txtCnpjFornLancto);
            this.tabLanctos.Controls.Add(cap_txtNomeFornLancto);
            this.tabLanctos.Controls.Add(this.txtNomeFornLancto);
            this.tabLanctos.Controls.Add(cap_txtDscTipoDocLancto);
            this.tabLanctos.Controls.Add(this.txtDscTipoDocLancto);
            this.tabLanctos.Controls.Add(cap_txtNomeFuncLancto);
            this.tabLanctos.Controls.Add(this.txtNomeFuncLancto);
            this.tabLanctos.Controls.Add(cap_txtCtaReduzida);
            this.tabLanctos.Controls.Add(this.txtCtaReduzida);
            this.tabLanctos.Controls.Add(cap_txtDescricaoConta);
            this.tabLanctos.Controls.Add(this.txtDescricaoConta);
            this.tabLanctos.Controls.Add(this.lblAlteradoPor);
            this.tabLanctos.Controls.Add(cap_txtDscTipoDocLanctoFiltro);
            this.tabLanctos.Controls.Add(this.txtDscTipoDocLanctoFiltro);
            this.tabLanctos.Controls.Add(this.btnPlanoLancto);
            this.tabLanctos.Controls.Add(this.btnPesquisaLancto);
            this.tabLanctos.Controls.Add(this.btnCancelarLancto);
            this.tabLanctos.Controls.Add(this.btnSalvaLancto);
            this.tabLanctos.Controls.Add(this.btnNovoLcto);
            this.tabLanctos.Controls.Add(this.btnLimparLancto);
            this.tabLanctos.Controls.Add(this.btnProcessaParcelas);
            this.tabLanctos.Controls.Add(cap_cmbCentroCusto);
            this.tabLanctos.Controls.Add(this.cmbCentroCusto);
            this.tabLanctos.Controls.Add(this.dtGrdPesqLancto);
            this.tabLanctos.Controls.Add(cap_txtNomeFornConsulta);
            this.tabLanctos.Controls.Add(this.txtNomeFornConsulta);
            this.tabLanctos.Controls.Add(cap_txtCnpjFornConsulta);
            this.tabLanctos.Controls.Add(this.txtCnpjFornConsulta);
            this.tabLanctos.Controls.Add(cap_txtCpfFuncLanctoFiltro);
            this.tabLanctos.Controls.Add(this.txtCpfFuncLanctoFiltro);
            this.tabLanctos.Controls.Add(cap_txtNomeFuncLanctoFiltro);
            this.tabLanctos.Controls.Add(this.txtNomeFuncLanctoFiltro);
            this.tabLanctos.Controls.Add(this.dtGrdVcto);
            this.tabLanctos.Controls.Add(this.btnPesqFuncLancto);
            this.tabLanctos.Controls.Add(this.btnPesqFuncLanctoFiltro);
            this.tabLanctos.Controls.Add(this.btnLimparLanctoConsulta);
            this.tabLanctos.Controls.Add(this.btnPesqTipoDocLancto);
            this.tabLanctos.Controls.Add(this.btnPesqTipoDocLanctoFiltro);
            this.tabLanctos.Controls.Add(this.chkBoletoRecebido);
            this.tabLanctos.Controls.Add(this.btnFornLancto);
            this.tabLanctos.Controls.Add(this.btnFornConsulta);
            this.tabLanctos.Controls.Add(this.btnIncluirFornecedor);
            this.tabLanctos.Controls.Add(this.btnIncluirDocumento);
            this.tabLanctos.Controls.Add(this.btnIncluirFuncLancto);
            this.tabLanctos.Controls.Add(cap_txtCpfFuncLancto);
            this.tabLanctos.Controls.Add(this.txtCpfFuncLancto);
            this.tabBaixas.Controls.Add(cap_cmbEmpBaixa);
            this.tabBaixas.Controls.Add(this.cmbEmpBaixa);
            this.tabBaixas.Controls.Add(cap_txtTitBx);
            this.tabBaixas.Controls.Add(this.txtTitBx);
            this.tabBaixas.Controls.Add(cap_txtNotaFiscalBx);
            this.tabBaixas.Controls.Add(this.txtNotaFiscalBx);
            this.tabBaixas.Controls.Add(cap_txtValorPagarIniBx);
            this.tabBaixas.Controls.Add(this.txtValorPagarIniBx);
            this.tabBaixas.Controls.Add(cap_txtValorPagarFimBx);
            this.tabBaixas.Controls.Add(this.txtValorPagarFimBx);
            this.tabBaixas.Controls.Add(cap_txtDtVctoFiltroDeBx);
            this.tabBaixas.Controls.Add(this.txtDtVctoFiltroDeBx);
            this.tabBaixas.Controls.Add(cap_txtDtVctoFiltroAteBx);
            this.tabBaixas.Controls.Add(this.txtDtVctoFiltroAteBx);
            this.tabBaixas.Controls.Add(cap_txtDtPgtoFiltroDeBx);
            this.tabBaixas.Controls.Add(this.txtDtPgtoFiltroDeBx);
            this.tabBaixas.Controls.Add(cap_txtDtPgtoFiltroAteBx);
            this.tabBaixas.Controls.Add(this.txtDtPgtoFiltroAteBx);
            this.tabBaixas.Controls.Add(cap_cmbBcoBaixa);
            this.tabBaixas.Controls.Add(this.cmbBcoBaixa);
            this.tabBaixas.Controls.Add(cap_cmbStatus);
            this.tabBaixas.Controls.Add(this.cmbStatus);
            this.tabBaixas.Controls.Add(this.chkOcultarCanceladosBaixa);
            this.tabBaixas.Controls.Add(cap_lsvDoctoBaixa);
            this.tabBaixas.Controls.Add(this.lsvDoctoBaixa);
            this.tabBaixas.Controls.Add(cap_txtTotalPagar);
            this.tabBaixas.Controls.Add(this.txtTotalPagar);
            this.tabBaixas.Controls.Add(cap_txtTotalPago);
            this.tabBaixas.Controls.Add(this.txtTotalPago);
            this.tabBaixas.Controls.Add(cap_txtTotalCancelado);
            this.tabBaixas.Controls.Add(this.txtTotalCancelado);
            this.tabBaixas.Controls.Add(cap_txtCNPJFornBx);
            this.tabBaixas.Controls.Add(this.txtCNPJFornBx);
            this.tabBaixas.Controls.Add(cap_txtNomeFuncBaixaFiltro);
            this.tabBaixas.Controls.Add(this.txtNomeFuncBaixaFiltro);
            this.tabBaixas.Controls.Add(cap_txtNomeFornBx);
            this.tabBaixas.Controls.Add(this.txtNomeFornBx);
            this.tabBaixas.Controls.Add(cap_txtDscTipoDocBaixaFiltro);
            this.tabBaixas.Controls.Add(this.txtDscTipoDocBaixaFiltro);
            this.tabBaixas.Controls.Add(this.btnPesquisaBx);
            this.tabBaixas.Controls.Add(this.dtGrdPesqBx);
            this.tabBaixas.Controls.Add(this.btnPesqFuncBaixaFiltro);
            this.tabBaixas.Controls.Add(cap_txtCpfFuncBaixaFiltro);
            this.tabBaixas.Controls.Add(this.txtCpfFuncBaixaFiltro);
            this.tabBaixas.Controls.Add(this.btnLimparBaixaConsulta);
            this.tabBaixas.Controls.Add(this.btnPesqTipoDocBaixaFiltro);
            this.tabBaixas.Controls.Add(this.btnFornBx);
            this.Controls.Add(this.tbcContasPagar);
            this.tbcContasPagar.Controls.Add(this.tabLanctos);
            this.tbcContasPagar.Controls.Add(this.tabBaixas);
            this.btnPesquisaLancto.Click += new System.EventHandler(this.btnPesquisaLancto_Click);
            this.btnSalvaLancto.Click += new System.EventHandler(this.btnSalvaLancto_Click);
            this.btnNovoLcto.Click += new System.EventHandler(this.btnNovoLcto_Click);
            this.btnLimparLancto.Click += new System.EventHandler(this.btnLimparLancto_Click);
            this.btnCancelarLancto.Click += new System.EventHandler(this.btnCancelarLancto_Click);
            this.btnProcessaParcelas.Click += new System.EventHandler(this.btnProcessaParcelas_Click);
            this.btnPesquisaBx.Click += new System.EventHandler(this.btnPesquisaBx_Click);
            this.cmbCentroCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbCentroCusto_SelectionChangeCommitted);
            this.dtGrdPesqLancto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdPesqLancto_CellDoubleClick);
            this.txtNomeFornConsulta.Enter += new System.EventHandler(this.txtNomeFornConsulta_Enter);
            this.txtCnpjFornConsulta.Enter += new System.EventHandler(this.txtCnpjFornConsulta_Enter);
            this.txtCpfFuncLanctoFiltro.Enter += new System.EventHandler(this.txtCpfFuncLanctoFiltro_Enter);
            this.txtNomeFuncLanctoFiltro.Enter += new System.EventHandler(this.txtNomeFuncLanctoFiltro_Enter);
            this.dtGrdPesqBx.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdPesqBx_DataBindingComplete);
            this.dtGrdPesqBx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdPesqBx_CellClick);
            this.dtGrdVcto.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdVcto_DataBindingComplete);
            this.btnPesqFuncLancto.Click += new System.EventHandler(this.btnPesqFuncLancto_Click);
            this.txtCpfFuncLanctoFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCpfFuncLanctoFiltro_KeyDown);
            this.btnPesqFuncLanctoFiltro.Click += new System.EventHandler(this.btnPesqFuncLanctoFiltro_Click);
            this.btnPesqFuncBaixaFiltro.Click += new System.EventHandler(this.btnPesqFuncBaixaFiltro_Click);
            this.txtCpfFuncBaixaFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCpfFuncBaixaFiltro_KeyDown);
            this.btnLimparLanctoConsulta.Click += new System.EventHandler(this.btnLimparLanctoConsulta_Click);
            this.btnLimparBaixaConsulta.Click += new System.EventHandler(this.btnLimparBaixaConsulta_Click);
            this.btnPesqTipoDocLancto.Click += new System.EventHandler(this.btnPesqTipoDocLancto_Click);
            this.btnPesqTipoDocLanctoFiltro.Click += new System.EventHandler(this.btnPesqTipoDocLanctoFiltro_Click);
            this.btnPesqTipoDocBaixaFiltro.Click += new System.EventHandler(this.btnPesqTipoDocBaixaFiltro_Click);
            this.chkBoletoRecebido.CheckedChanged += new System.EventHandler(this.chkBoletoRecebido_CheckedChanged);
            this.btnFornLancto.Click += new System.EventHandler(this.btnFornLancto_Click);
            this.btnFornConsulta.Click += new System.EventHandler(this.btnFornConsulta_Click_1);
            this.btnFornBx.Click += new System.EventHandler(this.btnFornBx_Click);
            this.btnIncluirFornecedor.Click += new System.EventHandler(this.btnIncluirFornecedor_Click);
            this.btnIncluirDocumento.Click += new System.EventHandler(this.btnIncluirDocumento_Click);
            this.btnIncluirFuncLancto.Click += new System.EventHandler(this.btnIncluirFuncLancto_Click);
            this.txtCpfFuncLancto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCpfFuncLancto_KeyDown);
            // frmContasPagar
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmContasPagar";
            this.Text = "Contas a Pagar";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqLancto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqBx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVcto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbEmpConsulta;
        private System.Windows.Forms.TextBox txtTitConsulta;
        private System.Windows.Forms.TextBox txtNfConsulta;
        private System.Windows.Forms.TextBox txtValorPagarIni;
        private System.Windows.Forms.TextBox txtValorPagarFim;
        private System.Windows.Forms.MaskedTextBox txtDtVctoFiltroDe;
        private System.Windows.Forms.MaskedTextBox txtDtVctoFiltroAte;
        private System.Windows.Forms.ComboBox cmbBcoConsulta;
        private System.Windows.Forms.CheckBox chkDebitoConta;
        private System.Windows.Forms.CheckBox chkOcultaCancelados;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.ListView lsvDoctoLancto;
        private System.Windows.Forms.TextBox txtVlrTitulo;
        private System.Windows.Forms.MaskedTextBox txtDtPrimVencto;
        private System.Windows.Forms.TextBox txtQtdeParcelas;
        private System.Windows.Forms.ComboBox cmbBcoLancto;
        private System.Windows.Forms.ComboBox cmbEmpLancto;
        private System.Windows.Forms.TextBox txtTitLancto;
        private System.Windows.Forms.TextBox txtNotaFiscalLancto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.MaskedTextBox txtDtEmisLancto;
        private System.Windows.Forms.TextBox txtObsLancto;
        private System.Windows.Forms.CheckBox chkDebtoConta;
        private System.Windows.Forms.Label lblCadastradoPor;
        private System.Windows.Forms.TextBox txtCnpjFornLancto;
        private System.Windows.Forms.TextBox txtNomeFornLancto;
        private System.Windows.Forms.TextBox txtDscTipoDocLancto;
        private System.Windows.Forms.TextBox txtNomeFuncLancto;
        private System.Windows.Forms.TextBox txtCtaReduzida;
        private System.Windows.Forms.TextBox txtDescricaoConta;
        private System.Windows.Forms.Label lblAlteradoPor;
        private System.Windows.Forms.ComboBox cmbEmpBaixa;
        private System.Windows.Forms.TextBox txtTitBx;
        private System.Windows.Forms.TextBox txtNotaFiscalBx;
        private System.Windows.Forms.TextBox txtValorPagarIniBx;
        private System.Windows.Forms.TextBox txtValorPagarFimBx;
        private System.Windows.Forms.MaskedTextBox txtDtVctoFiltroDeBx;
        private System.Windows.Forms.MaskedTextBox txtDtVctoFiltroAteBx;
        private System.Windows.Forms.MaskedTextBox txtDtPgtoFiltroDeBx;
        private System.Windows.Forms.MaskedTextBox txtDtPgtoFiltroAteBx;
        private System.Windows.Forms.ComboBox cmbBcoBaixa;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.CheckBox chkOcultarCanceladosBaixa;
        private System.Windows.Forms.ListView lsvDoctoBaixa;
        private System.Windows.Forms.TextBox txtTotalPagar;
        private System.Windows.Forms.TextBox txtTotalPago;
        private System.Windows.Forms.TextBox txtTotalCancelado;
        private System.Windows.Forms.TextBox txtCNPJFornBx;
        private System.Windows.Forms.TextBox txtNomeFuncBaixaFiltro;
        private System.Windows.Forms.TextBox txtDscTipoDocLanctoFiltro;
        private System.Windows.Forms.TextBox txtNomeFornBx;
        private System.Windows.Forms.TextBox txtDscTipoDocBaixaFiltro;
        private System.Windows.Forms.Button btnPlanoLancto;
        private System.Windows.Forms.TabControl tbcContasPagar;
        private System.Windows.Forms.TabPage tabLanctos;
        private System.Windows.Forms.TabPage tabBaixas;
        private System.Windows.Forms.Button btnPesquisaLancto;
        private System.Windows.Forms.Button btnCancelarLancto;
        private System.Windows.Forms.Button btnPesquisaBx;
        private System.Windows.Forms.Button btnSalvaLancto;
        private System.Windows.Forms.Button btnNovoLcto;
        private System.Windows.Forms.Button btnLimparLancto;
        private System.Windows.Forms.Button btnProcessaParcelas;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.DataGridView dtGrdPesqLancto;
        private System.Windows.Forms.TextBox txtNomeFornConsulta;
        private System.Windows.Forms.TextBox txtCnpjFornConsulta;
        private System.Windows.Forms.TextBox txtCpfFuncLanctoFiltro;
        private System.Windows.Forms.TextBox txtNomeFuncLanctoFiltro;
        private System.Windows.Forms.DataGridView dtGrdPesqBx;
        private System.Windows.Forms.DataGridView dtGrdVcto;
        private System.Windows.Forms.Button btnPesqFuncLancto;
        private System.Windows.Forms.Button btnPesqFuncLanctoFiltro;
        private System.Windows.Forms.Button btnPesqFuncBaixaFiltro;
        private System.Windows.Forms.TextBox txtCpfFuncBaixaFiltro;
        private System.Windows.Forms.Button btnLimparLanctoConsulta;
        private System.Windows.Forms.Button btnLimparBaixaConsulta;
        private System.Windows.Forms.Button btnPesqTipoDocLancto;
        private System.Windows.Forms.Button btnPesqTipoDocLanctoFiltro;
        private System.Windows.Forms.Button btnPesqTipoDocBaixaFiltro;
        private System.Windows.Forms.CheckBox chkBoletoRecebido;
        private System.Windows.Forms.Button btnFornLancto;
        private System.Windows.Forms.Button btnFornConsulta;
        private System.Windows.Forms.Button btnFornBx;
        private System.Windows.Forms.Button btnIncluirFornecedor;
        private System.Windows.Forms.Button btnIncluirDocumento;
        private System.Windows.Forms.Button btnIncluirFuncLancto;
        private System.Windows.Forms.TextBox txtCpfFuncLancto;
    }
}
