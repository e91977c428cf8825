/*
 * Serializable record of three values; each property reads and writes its private field directly
 * with no checks, so any value, null included, is kept as given.
 */
using System;

namespace DrasaZa.business
{
   [Serializable()]
   public class Departamento
      {
      #region Atributes
      /// <summary>
      /// Nullable, so id stays null until assigned rather than defaulting to 0.
      /// </summary>
      private Int32? _id;
      private String _lote;
      private String _descricao;

      public Int32? id
         {
         get
            {
            return _id;
            }
         set
            {
            _id = value;
            }
         }
      public String lote
         {
         get
            {
            return _lote;
            }
         set
            {
            _lote = value;
            }
         }
      public String descricao
         {
         get
            {
            return _descricao;
            }
         set
            {
            _descricao = value;
            }
         }
      }

      #endregion   // Fim dos Atributos      
   }
