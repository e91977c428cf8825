/*
 * Lists nature records from the database. ListNatureza sends a code and a description as filters
 * to the stored procedure PR_NATUREZA_LISTA, reads the returned rows one by one, and has
 * PopulateObjectReader turn each row into a business.Natureza. Callers reach the class only
 * through the static Instance, because the constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
  public class NaturezaFacade
    {
      #region Singleton
      private static readonly NaturezaFacade objNaturezaFacade = new NaturezaFacade();
      /// <summary>
      /// These fields live on the shared instance; ListNatureza keeps its parameter array and
      /// reader in locals instead.
      /// </summary>
      private SqlParameter[] objSqlParameter;
      private data.NullableDataReader dr;
      private NaturezaFacade()
      {
      }
      public static NaturezaFacade Instance
      {
          get
          {
              return objNaturezaFacade;
          }
      }
      #endregion Singleton

      public List<business.Natureza> ListNatureza(business.Natureza objVO)
      {
          List<business.Natureza> ReturnValue = new List<business.Natureza>();
          data.NullableDataReader dr = null;

          try
          {
              // Both filters are copied from objVO unchanged, with no null check here, unlike the
              // DBNull handling in NcmFacade.ListaNcm.
              SqlParameter[] objSqlParameter = new SqlParameter[2];
              objSqlParameter[0] = new SqlParameter("@cod_natureza", SqlDbType.Char);
              objSqlParameter[0].Value = objVO.cod_natureza;
              objSqlParameter[1] = new SqlParameter("@desc_natureza", SqlDbType.VarChar);
              objSqlParameter[1].Value = objVO.desc_natureza;
              dr = data.DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_NATUREZA_LISTA", objSqlParameter);

              // Each Read moves to the next row before PopulateObjectReader reads it; a result
              // with no rows gives an empty list, never null.
              while (dr.Read())
              {
                  ReturnValue.Add(this.PopulateObjectReader(dr));
              }

              return ReturnValue;

              }
          catch (Exception ex)
          {
              throw ex;
          }
          finally
          {
              // dr is still null if ExecuteReader throws, so this check skips closing a reader
              // that was never opened; the finally block also runs after the return above.
              if (dr != null)
              {
                  dr.Close();
                  dr.Dispose();
              }
          }
      }

      /// <summary>
      /// Reads the reader's current row by column name, so it must be called only after Read has
      /// returned true.
      /// </summary>
      private business.Natureza PopulateObjectReader(data.NullableDataReader dr)
      {
          business.Natureza ReturnValue = new business.Natureza();

          try
          {
              ReturnValue.cod_natureza = UtilitarioDBNull.Instance.DBNullString(dr["cod_natureza"]);
              ReturnValue.desc_natureza = UtilitarioDBNull.Instance.DBNullString(dr["desc_natureza"]);

              return ReturnValue;
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }


    }
}
