/*
 * Permission handling for the Utilitario forms. A DataGridView binding handler hides the delete
 * column and turns each row's edit icon into a view icon. A lookup asks FuncaoAcessoFacade for the
 * user's permission type on a named form. The handler depends on nothing outside its grid.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace VendaBalcao
{
    public partial class Utilitario
    {


#region Permissoes Autorizacao

        #region formatar DataGridView

        /// <summary>
        /// Runs after every data binding of the grid, so the changes are applied again each time it
        /// is refilled.
        /// </summary>
        private void PermissaoAcessoFormatarDtg(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dtg = sender as DataGridView;
            //oculta coluna excluir
            try { dtg.Columns["excluir"].Visible = false; } catch { }
            // Both column spellings are tried because grids use either name. A missing column
            // throws, and the empty catch swallows it.
            try { dtg.Columns["exclui"].Visible = false; } catch { }
            //muda icone visualizar 

            foreach (DataGridViewRow linha in dtg.Rows)
            {
                try
                {
                    // The cell value is replaced by the image and the tooltip is set. A row
                    // without this column throws, and the catch moves on to the alternate name.
                    linha.Cells["editar"].Value = ResourceImages.Ico_Visualizar;
                    linha.Cells["editar"].ToolTipText = "Visualizar";
                }
                catch { }

                try
                {
                    linha.Cells["edita"].Value = ResourceImages.Ico_Visualizar;
                    linha.Cells["edita"].ToolTipText = "Visualizar";
                }
                catch { }
            }

        }

#endregion

        /// <summary>Busca a permissão de acesso do usuário ao form mencionado</summary>
        /// <param name="iCodEmp">Código da empresa</param>
        /// <param name="sLogin">Login do usuário</param>
        /// <param name="sNomeForm">Nome do formulário</param>
        public string PermissaoAcessoGetTipoPermissao(int iCodEmp, string sLogin, string sNomeForm)
        {
            try
            {
                // preenche objeto para retornar permissão de acesso
                var objFuncaoAcesso = new FuncaoAcesso();
                // The login, company and form name become the filter object for the facade query.
                objFuncaoAcesso.fk_login_user = sLogin;
                objFuncaoAcesso.fk_cod_emp = iCodEmp;
                objFuncaoAcesso.nome_acesso = sNomeForm;
                objFuncaoAcesso.listar_todos_programas = "N";

                // retorna permissão de acesso
                var lstFuncaoAcesso = FuncaoAcessoFacade.Instance.ListFuncaoAcessoUsuario(objFuncaoAcesso);
                // Only one exact match yields its tipo_permissao. Zero or several matches fall
                // back to "T".
                if (lstFuncaoAcesso.Count == 1)
                    return lstFuncaoAcesso[0].tipo_permissao;
                else
                    return "T";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao buscar permissão de acesso do usuário..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure the user sees a warning and gets the same "T" fallback as a missing
                // match, so callers cannot tell the two apart.
                return "T";
            }
        }

#endregion
    }
}
