/*
 * Reads and writes the payment lines of a fiscal coupon through stored procedures.
 * ListCupomFiscalPagamento sends the coupon and company keys and walks the returned reader.
 * PopulateObjectReader turns each row into a CupomFiscalPagamento, and the reader is closed once
 * it exists. SalvarCupomFiscalPagamento sends one payment and returns the procedure's scalar
 * result as text. The class is a singleton reached through Instance, and both public methods build
 * their parameters in locals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

namespace DrasaZa.controller
{
    //****************************************************************
    //Objetivo : Construir a classe responsável para a comunicação do Cliente com a Camada de Dados 
    //e outras rotinas que validam o objeto de transferência CupomFiscalPagamento
    //****************************************************************

    public class CupomFiscalPagamentoFacade
    {

        /// <summary>
        /// Created once when the type is initialised; with the private constructor, Instance is the
        /// only way to reach the facade, so every caller shares this object.
        /// </summary>
        private static readonly CupomFiscalPagamentoFacade objCupomFiscalPagamentoFacade = new CupomFiscalPagamentoFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;



        // Note: a construtora é private
        private CupomFiscalPagamentoFacade()
        {
        }
        //*******************************************************
        //Método responsável para instaciar o objeto já criado
        public static CupomFiscalPagamentoFacade Instance
        {
            get
            {
                return objCupomFiscalPagamentoFacade;
            }
        }

        //*******************************************************
        // Lista os dados sobre os cupomfiscalpagamento
        public List<CupomFiscalPagamento> ListCupomFiscalPagamento(CupomFiscalPagamento objVO)
        {
            List<CupomFiscalPagamento> listCupomFiscalPagamento = new List<CupomFiscalPagamento>();
            // Declared outside the try and set to null so the finally block can see it; it hides
            // the dr field of the same name, which this method never touches.
            NullableDataReader dr = null;
            #region sp_listcupom
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                // Parameter names and SQL types must match those declared by
                // PR_CUPOM_FISCAL_PAGTO_LISTAR; the values come straight from the filter object.
                objSqlParameter[0] = new SqlParameter("@fk_cod_cupom", SqlDbType.Int); objSqlParameter[0].Value = objVO.fk_cod_cupom;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[1].Value = objVO.fk_cod_emp;

                // The reader is kept in a local variable so that the finally block can close and
                // dispose it after the loop.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CUPOM_FISCAL_PAGTO_LISTAR", objSqlParameter);

                // Each row becomes one object in result order; a result with no rows gives an
                // empty list, never null.
                while (dr.Read())
                {                    
                    listCupomFiscalPagamento.Add(PopulateObjectReader(dr));
                }

            }//fim try
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is still null when ExecuteReader throws, so this check keeps the finally
                // block from raising a null reference in place of the original error.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            #endregion

            return listCupomFiscalPagamento;

        }

        //****************** 

        private CupomFiscalPagamento PopulateObjectReader(NullableDataReader dr)
        {
            CupomFiscalPagamento objVO = new CupomFiscalPagamento();

            // Columns are read by name, so the procedure's result set must include all six; a
            // failure on any of them reaches the caller.
            objVO.fk_cod_cupom = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_cupom"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.tipo_pagto = UtilitarioDBNull.Instance.DBNullInt(dr["tipo_pagto"]);
            // valor is read as a double here but sent as SqlDbType.Decimal when saving.
            objVO.valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]);
            // descr is filled on read but is not among the parameters SalvarCupomFiscalPagamento
            // sends.
            objVO.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);
            objVO.fk_cod_operadora = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_operadora"]);
            

            return objVO;
        }


        //*******************************************************
        //Grava os dados da cupomfiscalpagamento
        public string SalvarCupomFiscalPagamento(CupomFiscalPagamento objVO)
        {
            #region sp_SalvarCupomFiscalPagamento
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_cupom", SqlDbType.Int); objSqlParameter[0].Value = objVO.fk_cod_cupom;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@tipo_pagto", SqlDbType.Int); objSqlParameter[2].Value = objVO.tipo_pagto;
                objSqlParameter[3] = new SqlParameter("@valor", SqlDbType.Decimal); objSqlParameter[3].Value = objVO.valor;
                objSqlParameter[4] = new SqlParameter("@fk_cod_operadora", SqlDbType.Int); objSqlParameter[4].Value = objVO.fk_cod_operadora;
                // The first column of the first row the procedure returns is the result; when the
                // call yields null the method returns null, otherwise the value's text, so callers
                // must check for null before using it.
                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUPOM_FISCAL_PAGTO_SALVAR", objSqlParameter);
                if (ret != null)
                    return ret.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }


    }

}
