/*
 * Saves a payable title and its installments, records a history of changed installments, and runs
 * per-installment actions (settle, cancel, reverse, open attachment) on the dtgParcelas grid.
 * Saving validates the form in a fixed order, checks the user's payment limit, and may ask for a
 * manager password. It then flattens the grid rows into delimited strings through
 * ProcessarParcelas and sends one ContasPagar object to ContasPagarFacade. After a successful save
 * of an already loaded title, RegistrarHistorico compares _lstOriginal with _lstVencimentos and
 * stores the previous values. These methods share the form fields _contasPagarId,
 * _codigoDuplicata, _planoContaId, _CodUsuario and _CodEmp, and every grid action reloads the
 * installments from the database after it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Linq;
using System.Diagnostics;
using System.Drawing;


namespace VendaBalcao
{
    public partial class frmContasPagar2 : Form
    {
        #region Botões

        /// <summary>
        /// Runs the checks in order and stops at the first one that fails, showing its message.
        /// Only when all of them pass does it build a ContasPagar, run the limit and authorization
        /// step, flatten the installments, and save.
        /// </summary>
        private void btnSalvaLancamento_Click( object sender, EventArgs e )
        {
            if ( cmbEmpresaLancamento.SelectedValue == null )
            {
                MessageBox.Show( "Selecione a Empresa!", "Atenção" );
                return;
            }
            else if ( String.IsNullOrEmpty( txtDtEmissao.Text.Trim().Replace( "_", "" ).Replace( "/", "" ).Trim() ) )
            {
                MessageBox.Show( "A data de Emissão é obrigatória!" );
                txtDtEmissao.Focus();
                return;
            }
            else if ( cmbCentroDeCusto.Text.Contains( "(INATIVO)" ) )
            {
                MessageBox.Show( "Centro de Custo escolhido esta inativo!", "Atenção" );
                return;
            }
            else if ( !_fornecedorId.HasValue && !_funcionarioId.HasValue && !_documentoId.HasValue )
            {
                MessageBox.Show( "Deve ser informado o fornecedor e/ou documento, ou o funcionário e/ou documento!", "Atenção." );
                return;
            }
            else if ( _fornecedorId.HasValue && _funcionarioId.HasValue )
            {
                MessageBox.Show( "Não pode ser informado fornecedor e funcionário!", "Atenção.." );
                return;
            }
            else if ( string.IsNullOrEmpty( txtTitulo.Text.Trim() ) )
            {
                MessageBox.Show( "Deve ser informado o número do título!", "Atenção." );
                return;
            }
            else if ( string.IsNullOrEmpty( txtValorTitulo.Text.Trim() ) )
            {
                MessageBox.Show( "Deve ser informado o Valor da Duplicata!" );
                txtValorTitulo.Focus();
                return;
            }
            else if ( String.IsNullOrEmpty( txtDtPrimeiroVencto.Text.Trim().Replace( "_", "" ).Replace( "/", "" ).Trim() ) )
            {
                MessageBox.Show( "Deve ser informada a data de vencimento!" );
                txtDtPrimeiroVencto.Focus();
                return;
            }
            else if ( string.IsNullOrEmpty( txtQtdeParcelas.Text.Trim() ) )
            {
                MessageBox.Show( "Deve ser informada o número de parcelas!" );
                txtQtdeParcelas.Focus();
                return;
            }
            else if ( dtgParcelas.DataSource == null )
            {
                MessageBox.Show( "Parcelas inválidas!" );
                return;
            }
            else if ( dtgParcelas.Rows.Count != int.Parse( txtQtdeParcelas.Text ) )
            {
                MessageBox.Show( "Qtde de parcelas não coincide com total de parcelas processadas!" );
                return;
            }
            else
            {
                ContasPagar objPagar = new ContasPagar();
                
                // When the value is over the user's limit, a manager password dialog is shown.
                // Without permission, nothing is saved.
                if ( ExisteLimitePagamento(decimal.Parse(txtValorTitulo.Text)) )
                {                   
                    MessageBox.Show( "Para incluir este pagamento é necessário autorização.\r\nMotivo: Limite de pagamento ultrapassado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning );

                       
                        frmValidaSenhaGerente frmSenhaGerente = new frmValidaSenhaGerente( _CodEmp );
                        frmSenhaGerente.ShowDialog();

                        //VERIFICA SE TEM PERMISSÃO PARA INCLUIR ESTE PAGAMENTO
                        if ( frmSenhaGerente._TemPermissao )
                            objPagar.autorizado_por = frmSenhaGerente._autorizado_por;
                        else
                        {
                            MessageBox.Show( " O pagamento não foi autorizado. ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                            return;
                        }
                    
                }//END IF

                // These start empty because ProcessarParcelas appends to them and only adds a
                // separator once a string is non-empty.
                string strVencimentos = string.Empty;
                string strValores = string.Empty;
                string strStatus = string.Empty;
                string strCodPlano = string.Empty;
                string strBoletoRecebid = string.Empty;
                string strFormaPagamento = string.Empty;
                // If any row fails to convert, the partly built strings are discarded and the save
                // stops.
                if ( ProcessarParcelas( ref strVencimentos, ref strValores, ref strStatus, ref strCodPlano, ref strBoletoRecebid, ref strFormaPagamento ) )
                {
                    objPagar.vencimentos = strVencimentos;
                    objPagar.valores = strValores;
                    objPagar.relacao_status = strStatus;
                    objPagar.relacao_fk_cod_plano = strCodPlano;
                    objPagar.relacao_boleto_recebido = strBoletoRecebid;
                    objPagar.relacao_forma_pagamento = strFormaPagamento;
                }
                else
                {
                    MessageBox.Show( "Dados inválidos nas parcelas!" );
                    return;
                }

                // A null _contasPagarId means a new title. Both flag_inclusao and the
                // creator/editor fields depend on it.
                objPagar.id_cta_pagar = _contasPagarId;
                objPagar.fk_cod_forn = _fornecedorId.HasValue ? _fornecedorId : null;
                objPagar.fk_cod_func = _funcionarioId.HasValue ? _funcionarioId : null;
                // A document type of zero or less is sent as null instead of as a key.
                objPagar.fk_cod_tipo_doc = ( _documentoId.HasValue && _documentoId > 0 ) ? _documentoId : (int?)null;
                objPagar.fk_cod_emp = int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() );
                objPagar.numr_dupl = txtTitulo.Text.Trim();
                objPagar.fk_nf = txtNotaFiscal.Text.Trim();
                // The installment range always starts at 1 and ends at the typed count.
                objPagar.qtde_de = 1;
                objPagar.qtde_ate = int.Parse( txtQtdeParcelas.Text.Trim().ToString() );
                objPagar.fk_cod_cc = cmbCentroDeCusto.SelectedValue != null ? cmbCentroDeCusto.SelectedValue.ToString() : null;
                objPagar.fk_sub_cod_cc = cmbSubCentroDeCusto.SelectedValue != null ? cmbSubCentroDeCusto.SelectedValue.ToString() : null;
                objPagar.flag_inclusao = !_contasPagarId.HasValue ? "S" : "N";
                // Index 0 of the bank combo is treated as no bank, so a bank is sent only for
                // later entries.
                objPagar.seq_banco = cmbBancoLancamento.SelectedIndex > 0 ? int.Parse( cmbBancoLancamento.SelectedValue.ToString() ) : (int?)null;
                objPagar.data_emissao = !String.IsNullOrEmpty( txtDtEmissao.Text.Replace( "/", "" ).Trim() ) ? DateTime.Parse( txtDtEmissao.Text.Trim() ) : (DateTime?)null;
                objPagar.data_vencimento = !String.IsNullOrEmpty( txtDtPrimeiroVencto.Text.Replace( "/", "" ).Trim() ) ? DateTime.Parse( txtDtPrimeiroVencto.Text.Trim() ) : (DateTime?)null;
                objPagar.valor_pagar = !string.IsNullOrEmpty( txtValorTitulo.Text ) ? double.Parse( txtValorTitulo.Text ) : (double?)null;
                objPagar.obs = !string.IsNullOrEmpty( txtObsLancamento.Text ) ? txtObsLancamento.Text : null;
                objPagar.debito_conta = chkDebitoContaLancamento.Checked ? "S" : "N";
                objPagar.boleto_recebido = chkBoletoRecebidoLancamento.Checked ? "S" : "N";
                // A new title takes the current user as creator. An existing one keeps the creator
                // shown in lblCadastradoPor, or "master" when that label is blank.
                objPagar.criado_por = !_contasPagarId.HasValue ? _CodUsuario : !string.IsNullOrEmpty( lblCadastradoPor.Text.Trim() ) ? lblCadastradoPor.Text.Trim() : "master";
                objPagar.alterado_por = _contasPagarId.HasValue ? _CodUsuario : null;

                try
                {
                    // The facade returns the saved title id as text on success. Any other text is
                    // an error message.
                    string retorno = ContasPagarFacade.Instance.SalvarContasPagarFixas( objPagar );

                    int returnCtaPagarId;

                    // Non-numeric text becomes an exception whose message starts with "." and is
                    // shown by the catch below. On success the id is stored so later saves act as
                    // edits.
                    if ( !int.TryParse( retorno, out returnCtaPagarId ) )
                        throw new Exception( "." + retorno );
                    else
                        _contasPagarId = returnCtaPagarId;

                    // History is written only when installments were loaded from an existing
                    // title. A history failure is reported even though the title itself was
                    // already saved.
                    if ( _lstOriginal.Count > 0 )
                    {
                        retorno = RegistrarHistorico();
                        if ( !string.IsNullOrEmpty( retorno ) )
                            throw new Exception( "." + retorno );
                    }

                    // objPagar.id_cta_pagar still holds the value set before the save, so for a
                    // new title 0 is passed here rather than the returned id.
                    CarregarContasPagar( objPagar.numr_dupl, objPagar.fk_cod_emp.HasValue ? objPagar.fk_cod_emp.GetValueOrDefault() : 0, objPagar.id_cta_pagar.HasValue ? objPagar.id_cta_pagar.GetValueOrDefault() : 0 );
                    MessageBox.Show( "Registro salvo com sucesso!" );
                    limparCamposLancamento();
                }
                catch ( Exception exErro )
                {
                    MessageBox.Show( "Erro ao salvar..." + exErro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }


            }//END ELSE IF 
        }

        /// <summary>
        /// Decides whether installments changed and hands the result to the history facade. An
        /// empty return string means success, and the caller treats anything else as an error.
        /// </summary>
        private string RegistrarHistorico()
        {
            ContasPagarHistorico objHist = new ContasPagarHistorico();

            // A different number of installments always counts as a change. With equal counts,
            // rows are compared by position on due date, payment type and value.
            if ( _lstOriginal.Count != _lstVencimentos.Count )
                objHist = ProcessarHistorico();
            else
            {
                for ( int i = 0; i < _lstOriginal.Count; i++ )
                {
                    // ProcessarHistorico reads only _lstOriginal, so repeated calls for several
                    // differing rows build the same object. If no row differs, the empty object
                    // created above is what gets saved.
                    if ( _lstOriginal[i].data_vencimento != _lstVencimentos[i].data_vencimento || _lstOriginal[i].fk_id_tipo_pagto != _lstVencimentos[i].fk_id_tipo_pagto || _lstOriginal[i].valor_pagar != _lstVencimentos[i].valor_pagar )
                    {
                        objHist = ProcessarHistorico();
                    }

                }//END FOR
            }//END IF

            return ContasPagarHistoricoFacade.Instance.SalvarContasPagarHistorico( objHist );
        }

        /// <summary>
        /// Builds one history record holding the previous values of every originally loaded
        /// installment as delimited lists, in the same order as _lstOriginal. It reads
        /// _lstOriginal[0], so it relies on the caller having checked that the list is not empty.
        /// </summary>
        private ContasPagarHistorico ProcessarHistorico()
        {
            ContasPagarHistorico objHist = new ContasPagarHistorico();

            string strDataAnterior = string.Empty;
            string strCodDupl = string.Empty;
            string strTipoPagtoAnte = string.Empty;
            string strIdCtaPagar = string.Empty;
            string strValorAnterior = string.Empty;
            string strParcela = string.Empty;

            // Dates and installment labels are joined with ",", while duplicate codes, payment
            // types, ids and values use "|0". For example, codes 1, 2, 3 become "1|02|03".
            foreach ( ContasPagar item in _lstOriginal )
            {
                objHist.numr_dupl = item.numr_dupl;
                objHist.cod_emp = item.fk_cod_emp.HasValue ? item.fk_cod_emp.Value : 0;

                // A missing due date adds an empty segment, so positions in the list still line up
                // with installments.
                string tmpData = item.data_vencimento.HasValue ? Convert.ToDateTime( item.data_vencimento ).ToString( "yyyyMMdd" ) : string.Empty;
                strDataAnterior = strDataAnterior + ( !string.IsNullOrEmpty( strDataAnterior ) ? "," + tmpData : tmpData );
                strCodDupl = strCodDupl + ( string.IsNullOrEmpty( strCodDupl ) ? item.cod_dupl.ToString() : "|0" + item.cod_dupl.ToString() );

                // A missing payment type is written as "0".
                string tmpCod = item.fk_id_tipo_pagto.HasValue ? item.fk_id_tipo_pagto.ToString() : "0";
                strTipoPagtoAnte = strTipoPagtoAnte + ( !string.IsNullOrEmpty( strTipoPagtoAnte ) ? "|0" + tmpCod : tmpCod );
                strIdCtaPagar = strIdCtaPagar + ( string.IsNullOrEmpty( strIdCtaPagar ) ? item.id_cta_pagar.ToString() : "|0" + item.id_cta_pagar.ToString() );
                // The decimal comma from the value's text is replaced with a dot, e.g. 100 and
                // 50,5 become "100|050.5". Unlike ProcessarParcelas, the first value gets no
                // leading "0".
                strValorAnterior = strValorAnterior + ( !string.IsNullOrEmpty( strValorAnterior ) ? "|0" + item.valor_pagar.ToString().Replace( ",", "." ) : item.valor_pagar.ToString().Replace( ",", "." ) );

                strParcela = strParcela + ( !string.IsNullOrEmpty( strParcela ) ? "," + item.parcela : item.parcela );



            }//END FOREACH

            // Company and title number come from the first original installment; the assignments
            // inside the loop are overwritten here.
            objHist.cod_emp = _lstOriginal[0].fk_cod_emp.HasValue ? _lstOriginal[0].fk_cod_emp.GetValueOrDefault() : 0;
            objHist.numr_dupl = _lstOriginal[0].numr_dupl;
            objHist.relacao_data_anterior = strDataAnterior;
            objHist.relacao_cod_dupl = strCodDupl;
            objHist.relacao_cod_tipo_pagto_anterior = strTipoPagtoAnte;
            objHist.relacao_id_cta_pagar = strIdCtaPagar;
            objHist.relacao_valor_anterior = strValorAnterior;
            objHist.usuario_historico = _CodUsuario;
            objHist.relacao_parcela = strParcela;

            return objHist;
        }

        /// <summary>
        /// Looks up the logged user for the current company and uses the first match. It returns
        /// true only when that user is not master, has a limit above zero, and the value exceeds
        /// it. For example, with a limit of 1000, a value of 1500 returns true and 1000 returns
        /// false.
        /// </summary>
        private bool ExisteLimitePagamento(decimal valorPagar)
        {
            bool temLimite = false;
            Usuario usuarioSist = new Usuario();
            List<Usuario> usuarios = new List<Usuario>();

            usuarioSist.login_user = _CodUsuario;
            usuarioSist.fk_cod_emp = _CodEmp;

            usuarios = UsuarioFacade.Instance.ListUsuario(usuarioSist);

            if ( usuarios[0].master.ToString() != "S" )
            {
                // A limit of zero or less means the user has no limit.
                if ( usuarios[0].limite_pagamento > 0 )
                {
                    if ( valorPagar > usuarios[0].limite_pagamento )
                    {
                        temLimite = true;
                    }                        
                }
            }

            return temLimite;
        }

        /// <summary>
        /// Appends one segment per grid row to each ref string, in grid order, and returns false if
        /// any row threw while being read. The loop still goes on through the rest of the rows
        /// after a failure.
        /// </summary>
        private bool ProcessarParcelas( ref string strVencimentos, ref string strValores, ref string strStatus, ref string strCodPlano, ref string strBoletoRecebid, ref string strFormaPagamento )
        {
            bool result = true;
            foreach ( DataGridViewRow row in dtgParcelas.Rows )
            {
                try
                {
                    // Due dates are written as yyyyMMdd and joined with ",".
                    strVencimentos = strVencimentos + ( !string.IsNullOrEmpty( strVencimentos ) ? "," + DateTime.Parse( row.Cells["data_vencimento_bx"].Value.ToString() ).ToString( "yyyyMMdd" ) : DateTime.Parse( row.Cells["data_vencimento_bx"].Value.ToString() ).ToString( "yyyyMMdd" ) );
                    // Each value is prefixed with "0" and joined with "|0" after a comma-to-dot
                    // swap, e.g. 100 and 50,25 become "0100|050.25".
                    strValores = strValores + ( !string.IsNullOrEmpty( strValores ) ? "|0" + row.Cells["valor_pagar_bx"].Value.ToString().Replace( ",", "." ) : "0" + row.Cells["valor_pagar_bx"].Value.ToString().Replace( ",", "." ) );
                    strStatus = strStatus + ( !string.IsNullOrEmpty( strStatus ) ? "," + row.Cells["status_baixa"].Value.ToString() : row.Cells["status_baixa"].Value.ToString() );
                    // Boleto flags and payment types are joined with "|". A null payment type
                    // becomes "0".
                    strBoletoRecebid = strBoletoRecebid + ( !string.IsNullOrEmpty( strBoletoRecebid ) ? "|" + row.Cells["boleto_recebido_bx"].Value.ToString() : row.Cells["boleto_recebido_bx"].Value.ToString() );
                    var tmpFkPagto = row.Cells["fk_id_tipo_pagto"].Value == null ? "0" : row.Cells["fk_id_tipo_pagto"].Value.ToString();
                    strFormaPagamento = strFormaPagamento + ( !string.IsNullOrEmpty( strFormaPagamento ) ? "|" + tmpFkPagto : tmpFkPagto );

                    // On a new title every installment gets the form's account plan.
                    if ( !_contasPagarId.HasValue )
                    {
                        strCodPlano = strCodPlano + ( !string.IsNullOrEmpty( strCodPlano ) ? "," + _planoContaId.ToString() : _planoContaId.ToString() );
                    }
                    else
                    {
                        string tmpPlanoConta = string.Empty;

                        // When editing, only the installment being edited (matching
                        // _codigoDuplicata) takes the form's plan, or "0" if none. The other rows
                        // keep their own fk_cod_plano, or "0".
                        if ( _codigoDuplicata.ToString() == row.Cells["cod_dupl_bx"].Value.ToString() )
                            tmpPlanoConta = !_planoContaId.HasValue ? "0" : _planoContaId.ToString();
                        else
                            tmpPlanoConta = row.Cells["fk_cod_plano"].Value == null ? "0" : row.Cells["fk_cod_plano"].Value.ToString();


                        strCodPlano = strCodPlano + ( !string.IsNullOrEmpty( strCodPlano ) ? "," + tmpPlanoConta.ToString() : tmpPlanoConta.ToString() );
                    }
                }
                catch ( Exception )
                {
                    result = false;
                }

            }//end foreach

            return result;

        }
        #endregion

        #region Métodos auxiliares

        /// <summary>
        /// Sets the action icons and tooltips for one grid row. "consulta" mode handles the edit
        /// and boleto icons; any other mode handles the settle/cancel/reverse/attach buttons.
        /// Status values are compared with GetHashCode().ToString() of the enum members, which for
        /// an int-based enum is its numeric value as text.
        /// </summary>
        private void tratarBotoesStatusParcelas( DataGridView dtgView, DataGridViewRow row, string status, string tipoTela )
        {
            if ( tipoTela == "consulta" )
            {
                dtgView.Rows[row.Index].Cells[0].ToolTipText = "Editar";
                dtgView.Rows[row.Index].Cells[0].Value = ResourceImages.Ico_Editar;

                // Settled, partially settled, cancelled and reversal-cancelled rows show the
                // disabled edit icon.
                if ( status == ContasPagar.Status.Baixado.GetHashCode().ToString() || status == ContasPagar.Status.Baixado_Parcialmente.GetHashCode().ToString() || status == ContasPagar.Status.Cancelado.GetHashCode().ToString() || status == ContasPagar.Status.Cancelado_por_estorno.GetHashCode().ToString() )
                {
                    dtgView.Rows[row.Index].Cells[0].Value = ResourceImages.Ico_Editar_des;
                }

                ( (DataGridViewImageColumn)dtgView.Columns["boleto_recebido_img"] ).DefaultCellStyle.NullValue = null;

                if ( dtgView.Rows[row.Index].Cells["boleto_recebido"].Value.ToString() == "S" )
                {
                    dtgView.Rows[row.Index].Cells["boleto_recebido_img"].Value = ResourceImages.Ico_boleto;
                    dtgView.Rows[row.Index].Cells["boleto_recebido_img"].ToolTipText = "Boleto Recebido";
                }
            }
            else
            {
                dtgView.Rows[row.Index].Cells["baixar"].ToolTipText = "Baixar título";
                dtgView.Rows[row.Index].Cells["cancelar"].ToolTipText = "Cancelar título";
                dtgView.Rows[row.Index].Cells["estornar"].ToolTipText = "Estornar título baixado";
                dtgView.Rows[row.Index].Cells["anexar"].ToolTipText = "Anexo do título";

                dtgView.Rows[row.Index].Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl;
                dtgView.Rows[row.Index].Cells["cancelar"].Value = ResourceImages.Ico_Cancelar_Dupl;

                // The row is made editable first so that rows with a closed status can be locked
                // again below.
                dtgView.Rows[row.Index].ReadOnly = false;

                // Rows with a closed status get disabled icons and become read-only, including the
                // payment type cell.
                if ( status == ContasPagar.Status.Baixado.GetHashCode().ToString() || status == ContasPagar.Status.Baixado_Parcialmente.GetHashCode().ToString() || status == ContasPagar.Status.Cancelado.GetHashCode().ToString() || status == ContasPagar.Status.Cancelado_por_estorno.GetHashCode().ToString() )
                {
                    dtgView.Rows[row.Index].Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                    dtgView.Rows[row.Index].Cells["cancelar"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                    dtgView.Rows[row.Index].Cells["fk_id_tipo_pagto"].ReadOnly = true;
                    dtgView.Rows[row.Index].ReadOnly = true;
                }
            }

        }

        /// <summary>
        /// Colors a grid row by status. Statuses not matched here keep their existing color.
        /// </summary>
        private void tratarCorStatusParcelas( DataGridView dtgView, DataGridViewRow row, string status, DateTime dataVencimento )
        {
            if ( status == ContasPagar.Status.Venceu.GetHashCode().ToString() )
            {
                // Today's date is rebuilt at midnight, so only installments due before today turn
                // salmon; one due today stays uncolored.
                if ( dataVencimento < DateTime.Parse( DateTime.Now.ToString( "yyyy-MM-dd" ) ) )
                    dtgView.Rows[row.Index].DefaultCellStyle.BackColor = Color.Salmon;

            }
            else if ( status == ContasPagar.Status.Baixado.GetHashCode().ToString() )
            {
                dtgView.Rows[row.Index].DefaultCellStyle.BackColor = Color.YellowGreen;
            }
            else if ( status == ContasPagar.Status.Baixado_Parcialmente.GetHashCode().ToString() )
            {
                dtgView.Rows[row.Index].DefaultCellStyle.BackColor = Color.Gold;
            }
            else if ( status == ContasPagar.Status.Cancelado.GetHashCode().ToString() || status == ContasPagar.Status.Cancelado_por_estorno.GetHashCode().ToString() )
            {
                dtgView.Rows[row.Index].DefaultCellStyle.BackColor = Color.Gray;
            }
        }

        #endregion

        #region EventosParcelas

        /// <summary>
        /// Opens the settlement dialog for the row's installment. Only when that dialog reports it
        /// settled does this reload the title and return true.
        /// </summary>
        private bool EfetuaBaixaParcela( int rowIndex )
        {
            bool result = false;

            int empresaId = int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() );
            string numero_duplicata = dtgParcelas.Rows[rowIndex].Cells["numr_dupl_bx"].Value.ToString();
            int codigo_duplicata = int.Parse( dtgParcelas.Rows[rowIndex].Cells["cod_dupl_bx"].Value.ToString() );
            int id = int.Parse( dtgParcelas.Rows[rowIndex].Cells["id_cta_pagar_bx"].Value.ToString() );
            double valoraPagar = double.Parse( dtgParcelas.Rows[rowIndex].Cells["valor_pagar_bx"].Value.ToString() );
            DateTime dataVencimento = DateTime.Parse( dtgParcelas.Rows[rowIndex].Cells["dt_vencto_bx"].Value.ToString() );

            frmContasPagarBaixa frmContaBaixa = new frmContasPagarBaixa( empresaId, numero_duplicata, codigo_duplicata, _CodUsuario, id, 0, string.Empty, valoraPagar, dataVencimento );
            frmContaBaixa.ShowDialog();

            if ( frmContaBaixa._Baixado )
            {
                CarregarContasPagar( dtgParcelas.Rows[rowIndex].Cells["numr_dupl_bx"].Value.ToString()
                                    , empresaId
                                    , int.Parse( dtgParcelas.Rows[rowIndex].Cells["id_cta_pagar_bx"].Value.ToString() ) );

                result = true;
            }

            return result;
        }

        /// <summary>
        /// Asks for confirmation, then cancels the row's installment through the facade. An empty
        /// return string means success, which clears and reloads the grid. Answering No or getting
        /// an error string returns false without any message.
        /// </summary>
        private bool EfetuaCancelamentoParcela( int rowIndex )
        {
            bool result = false;
            if ( MessageBox.Show( "Confirma o cancelamento do título?", "Contas a Pagar - Cancelamento", MessageBoxButtons.YesNo ) == DialogResult.Yes )
            {
                string numero_duplicata = dtgParcelas.Rows[rowIndex].Cells["numr_dupl_bx"].Value.ToString();

                ContasPagar objPagar = new ContasPagar();
                objPagar.numr_dupl = numero_duplicata;
                objPagar.cod_dupl = int.Parse( dtgParcelas.Rows[rowIndex].Cells["cod_dupl_bx"].Value.ToString() );
                objPagar.id_cta_pagar = int.Parse( dtgParcelas.Rows[rowIndex].Cells["id_cta_pagar_bx"].Value.ToString() );
                objPagar.fk_cod_emp = int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() );

                string strRetorno = ContasPagarFacade.Instance.CancelarContasPagar( objPagar );

                if ( string.IsNullOrEmpty( strRetorno ) )
                {
                    // The DataSource is cleared before the reload so the grid is rebound from
                    // fresh data.
                    dtgParcelas.DataSource = null;
                    CarregarParcelasEdicao( numero_duplicata, int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() ) );
                    result = true;

                }
            }

            return result;
        }

        /// <summary>
        /// Reversal applies only to settled or partially settled installments and always needs a
        /// manager password. Other statuses return false at once.
        /// </summary>
        private bool EfetuaEstornoParcela( int rowIndex )
        {
            bool result = false;

            if ( dtgParcelas.Rows[rowIndex].Cells["status_baixa"].Value.ToString() == ContasPagar.Status.Baixado.GetHashCode().ToString() || dtgParcelas.Rows[rowIndex].Cells["status_baixa"].Value.ToString() == ContasPagar.Status.Baixado_Parcialmente.GetHashCode().ToString() )
            {
                
                MessageBox.Show( "Para estornar este título é necessária aprovação.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                frmValidaSenhaGerente frmSenhaGerente = new frmValidaSenhaGerente( int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() ) );
                frmSenhaGerente.ShowDialog();
                //VERIFICA SE TEM PERMISSÃO PARA ESTORNAR ESTE PAGAMENTO
                if ( frmSenhaGerente._TemPermissao )
                {
                    int empresaId = int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() );
                    string duplicata = dtgParcelas.Rows[rowIndex].Cells["numr_dupl_bx"].Value.ToString();
                    int numero_duplicata = int.Parse( dtgParcelas.Rows[rowIndex].Cells["cod_dupl_bx"].Value.ToString() );
                    int id = int.Parse( dtgParcelas.Rows[rowIndex].Cells["id_cta_pagar_bx"].Value.ToString() );

                    ContasPagar objPagar = new ContasPagar();
                    objPagar.numr_dupl = duplicata;
                    objPagar.fk_cod_emp = empresaId;
                    objPagar.cod_dupl = numero_duplicata;
                    objPagar.id_cta_pagar = id;

                    // An empty return string means the reversal succeeded, after which the grid is
                    // cleared and reloaded.
                    string strRetorno = ContasPagarFacade.Instance.SalvarContasPagarFixasEstorno( objPagar );

                    if ( string.IsNullOrEmpty( strRetorno ) )
                    {
                        dtgParcelas.DataSource = null;
                        CarregarParcelasEdicao( duplicata, int.Parse( cmbEmpresaLancamento.SelectedValue.ToString() ) );
                        result = true;
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// Looks up the files stored for the row's installment and opens only the first one.
        /// </summary>
        private void AbrirAnexoParcela(int rowIndex)
        {
            int empresaId = int.Parse(cmbEmpresaLancamento.SelectedValue.ToString());
            string duplicata = dtgParcelas.Rows[rowIndex].Cells["numr_dupl_bx"].Value.ToString();
            int numero_duplicata = int.Parse(dtgParcelas.Rows[rowIndex].Cells["cod_dupl_bx"].Value.ToString());
            int id = int.Parse(dtgParcelas.Rows[rowIndex].Cells["id_cta_pagar_bx"].Value.ToString());

            ContasPagarArquivo arquivo = new ContasPagarArquivo();
            arquivo.numr_dupl = duplicata;
            arquivo.fk_cod_emp = empresaId;
            arquivo.cod_dupl = numero_duplicata;
            arquivo.id_cta_pagar = id;

            List<ContasPagarArquivo> lstArquivo = ContasPagarArquivosFacade.Instance.ListContasPagarArquivos(arquivo);

            // Warns and stops when no file exists or the first one has no content.
            if (!lstArquivo.Any() || string.IsNullOrEmpty(lstArquivo[0].arquivo))
            {
                MessageBox.Show("Não existe nenhum arquivo associado a este registro", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // DecodeFile turns the stored content into a file and returns its path, which is then
            // launched as a process so the system opens it.
            string strPath = ContasPagarArquivosFacade.Instance.DecodeFile(lstArquivo[0].arquivoNome, lstArquivo[0].arquivo);
            System.Diagnostics.Process nvProcess = new System.Diagnostics.Process();
            nvProcess.EnableRaisingEvents = false;
            nvProcess.StartInfo.FileName = strPath;
            nvProcess.Start();

        }

        #endregion



        /// <summary>
        /// Only matters while editing a saved title. It copies the checkbox state into the boleto
        /// flag of the grid row for the installment being edited, so ProcessarParcelas sends the
        /// new flag on save.
        /// </summary>
        private void chkBoletoRecebidoLancamento_CheckedChanged( object sender, EventArgs e )
        {
            if ( !_contasPagarId.HasValue )
                return;

            try
            {
                foreach ( DataGridViewRow row in dtgParcelas.Rows )
                {
                    if ( row.Cells["cod_dupl_bx"].Value.ToString() == _codigoDuplicata.ToString() )
                    {
                        row.Cells["boleto_recebido_bx"].Value = chkBoletoRecebidoLancamento.Checked ? "S" : "N";
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Erro ao alterar flag Boleto Recebido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }

        /// <summary>
        /// Rejects any key that is not a digit, a control key or a comma. A second comma is also
        /// rejected, e.g. after "12,5" another comma is ignored.
        /// </summary>
        protected virtual void txt_KeyPressDecimal( object sender, KeyPressEventArgs e )
        {
            e.Handled = !( Char.IsDigit( e.KeyChar ) || Char.IsControl( e.KeyChar ) || ( e.KeyChar == ',' ) ) || ( ( e.KeyChar == ',' ) && ( ( sender as TextBox ).Text.IndexOf( ',' ) > -1 ) );
        }

        /// <summary>
        /// Opens the history only when installments were loaded, using company, title number and id
        /// from the first original installment.
        /// </summary>
        private void btnHistorico_Click( object sender, EventArgs e )
        {
            if ( _lstOriginal.Count > 0 )
            {
                frmContasPagarHistorico frmHist = new frmContasPagarHistorico( _lstOriginal[0].fk_cod_emp.HasValue ? _lstOriginal[0].fk_cod_emp.GetValueOrDefault() : 0, _lstOriginal[0].numr_dupl, _lstOriginal[0].id_cta_pagar.HasValue ? _lstOriginal[0].id_cta_pagar.GetValueOrDefault() : 0 );
                frmHist.ShowDialog();
            }
        }



        /// <summary>
        /// Builds the current filter and opens the report grouped by duplicate, as a non-modal
        /// child of the same MDI parent.
        /// </summary>
        private void btnImprimir_Click( object sender, EventArgs e )
        {
            try
            {
                ContasPagar objFiltro = CarregarObjetoFiltro();

                new frmRelContasPagar( objFiltro, ContasPagar.TipoQuebraRelatorio.Duplicata, true, false ) { MdiParent = MdiParent }.Show();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Erro ao exibir relatório" + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }
        #region IDisposable Members
        /// <summary>
        /// Disposes the designer's components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion //IDisposable Members
    }
}
