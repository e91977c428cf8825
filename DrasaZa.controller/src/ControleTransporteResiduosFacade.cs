/*
 * Lists and saves ControleTransporteResiduos records through two stored procedures, reached
 * through the shared Instance. ListControleTransporteResiduos filters by company and
 * numr_controle, reads rows through DataExecuteNullableReader and maps each one into a full object
 * that also carries supplier and transporter details. ControleTransporteResiduosSalvar sends nine
 * of those fields and returns the procedure's single value as text, or null. The two methods share
 * no state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Single shared instance; its methods keep their parameter arrays and reader in locals, not
    /// in the objSqlParameter and dr fields.
    /// </summary>
    public class ControleTransporteResiduosFacade
    {
        // CLASS VARIABLES:
        private static readonly ControleTransporteResiduosFacade objControleTransporteResiduosFacade = new ControleTransporteResiduosFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        // CLASS PROPERTIES:
        public static ControleTransporteResiduosFacade Instance
        {
            get
            {
                return objControleTransporteResiduosFacade;
            }
        }

        // CLASS CONSTRUCTORS:
        private ControleTransporteResiduosFacade()
        {
        }

        // CLASS METHODS:
        public List<ControleTransporteResiduos> ListControleTransporteResiduos(ControleTransporteResiduos objVO)
        {
            // The list starts empty and is returned empty when the procedure yields no rows.
            List<ControleTransporteResiduos> objControleTransporteResiduos = new List<ControleTransporteResiduos>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@numr_controle", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_controle;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTROLE_TRANSPORTE_RESIDUOS_LISTAR", objSqlParameter);

                while (dr.Read())
                {
                    // Each row is mapped before the next Read(), while the reader still holds it.
                    objControleTransporteResiduos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // A failure while mapping any row ends the whole call, and the rows already mapped
                // are discarded.
                throw ex;
            }
            finally
            {
                // Closes the reader even after a failed read loop; if ExecuteReader itself threw,
                // there is no reader to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objControleTransporteResiduos;
        }
        /// <summary>
        /// Maps one row with an object initializer and, unlike the CFOP mapper, no per-column try
        /// blocks, so a missing column or a failed conversion throws out of
        /// ListControleTransporteResiduos. numr_controle and veiculo use DBNullInt1, both dates use
        /// DBNullDateTime1, the other integer keys use DBNullInt and the rest use DBNullString,
        /// each given the raw column value.
        /// </summary>
        private ControleTransporteResiduos PopulateObjectReader(NullableDataReader dr)
		{
			return new ControleTransporteResiduos
			{
				fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]), 
				fk_cod_transp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_transp"]), 
				numr_controle = UtilitarioDBNull.Instance.DBNullInt1(dr["numr_controle"]), 
				dt_impressao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_impressao"]), 
				impresso_por = UtilitarioDBNull.Instance.DBNullString(dr["impresso_por"]), 
				fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]), 
				nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]), 
				cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]), 
				endereco_forn = UtilitarioDBNull.Instance.DBNullString(dr["endereco_forn"]), 
				cep_forn = UtilitarioDBNull.Instance.DBNullString(dr["cep_forn"]), 
				ddd_forn = UtilitarioDBNull.Instance.DBNullString(dr["ddd_forn"]), 
				telefone_forn = UtilitarioDBNull.Instance.DBNullString(dr["telefone_forn"]), 
				bairro_forn = UtilitarioDBNull.Instance.DBNullString(dr["bairro_forn"]), 
				nome_cida_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_forn"]), 
				uf_forn = UtilitarioDBNull.Instance.DBNullString(dr["uf_forn"]), 
				ie_forn = UtilitarioDBNull.Instance.DBNullString(dr["ie_forn"]), 
				cetesb_forn = UtilitarioDBNull.Instance.DBNullString(dr["cetesb_forn"]), 
				nome_fant_transp = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_transp"]), 
				cnpj_transp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_transp"]), 
				endereco_transp = UtilitarioDBNull.Instance.DBNullString(dr["endereco_transp"]), 
				cep_transp = UtilitarioDBNull.Instance.DBNullString(dr["cep_transp"]), 
				ddd_transp = UtilitarioDBNull.Instance.DBNullString(dr["ddd_transp"]), 
				telefone_transp = UtilitarioDBNull.Instance.DBNullString(dr["telefone_transp"]), 
				bairro_transp = UtilitarioDBNull.Instance.DBNullString(dr["bairro_transp"]), 
				nome_cida_transp = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_transp"]), 
				ie_transp = UtilitarioDBNull.Instance.DBNullString(dr["ie_transp"]), 
				cetesb_transp = UtilitarioDBNull.Instance.DBNullString(dr["cetesb_transp"]), 
				certif_dispensa_licenca_transp = UtilitarioDBNull.Instance.DBNullString(dr["certif_dispensa_licenca_transp"]), 
				veiculo = UtilitarioDBNull.Instance.DBNullInt1(dr["veiculo"]), 
				placa = UtilitarioDBNull.Instance.DBNullString(dr["placa"]), 
				motorista_transp = UtilitarioDBNull.Instance.DBNullString(dr["motorista_transp"]), 
				dt_destinacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_destinacao"]), 
			};
		}
		
		/// <summary>
		/// Sends fk_cod_emp, fk_cod_transp, numr_controle, dt_impressao, impresso_por, fk_cod_forn,
		/// veiculo, motorista_transp and dt_destinacao. The name, address, document and placa
		/// columns that the mapper reads are not part of the save.
		/// </summary>
		public string ControleTransporteResiduosSalvar(ControleTransporteResiduos objVO)
		{
			try
			{
				// There are nine slots, one per value sent; the array length must match the
				// assignments below, because every slot is passed to ExecuteScalar.
				SqlParameter[] objSqlParameter = new SqlParameter[9];

				objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.fk_cod_emp;

				objSqlParameter[1] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
				objSqlParameter[1].Value = objVO.fk_cod_transp;

				objSqlParameter[2] = new SqlParameter("@numr_controle", SqlDbType.Int);
				objSqlParameter[2].Value = objVO.numr_controle;

				objSqlParameter[3] = new SqlParameter("@dt_impressao", SqlDbType.DateTime);
				objSqlParameter[3].Value = objVO.dt_impressao;

				objSqlParameter[4] = new SqlParameter("@impresso_por", SqlDbType.VarChar);
				objSqlParameter[4].Value = objVO.impresso_por;

				objSqlParameter[5] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
				objSqlParameter[5].Value = objVO.fk_cod_forn;

				objSqlParameter[6] = new SqlParameter("@veiculo", SqlDbType.Int);
				objSqlParameter[6].Value = objVO.veiculo;

				objSqlParameter[7] = new SqlParameter("@motorista_transp", SqlDbType.VarChar);
				objSqlParameter[7].Value = objVO.motorista_transp;

				objSqlParameter[8] = new SqlParameter("@dt_destinacao", SqlDbType.DateTime);
				objSqlParameter[8].Value = objVO.dt_destinacao;


				// As in the other save methods, the connection comes from
				// DataConexao.Instance.obterConnection(), and the procedure's single returned
				// value becomes the result.
				object cod_ctr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTROLE_TRANSPORTE_RESIDUOS_SALVAR", objSqlParameter);

				// A non-null result is turned into text, for example 7 becomes "7"; a null result
				// stays null.
				if (cod_ctr != null)
				{
					return cod_ctr.ToString();
				}
				else
				{
					return null;
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
    }
}
