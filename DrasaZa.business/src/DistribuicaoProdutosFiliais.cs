/*
 * Carries one row of product distribution data as a serializable object of plain properties, each
 * backed by its own private field and passing values through without validation or conversion. No
 * property depends on another, so they can be set in any order, and unset ones keep their
 * defaults: null for the nullable integers and strings, zero for the quantity.
 */
using System;

namespace DrasaZa.business
{
   /// <summary>
   /// Serializable marks the object for field-based serializers, which record the private field
   /// names, so renaming a field can break reading data written before the rename.
   /// </summary>
   [Serializable()]
   public class DistribuicaoProdutosFiliais
      {
      #region Atributos

      /// <summary>
      /// These identifiers are nullable, so null marks a value that was never supplied, unlike
      /// qtde.
      /// </summary>
      private Int32? _fk_cod_cotacao;
      private Int32? _item;
      private Int32? _fk_cod_emp;
      private Int32? _fk_cod_filial;
      private Int32? _fk_seq_cod_produto;
      /// <summary>
      /// Not nullable: an unassigned quantity reads as 0, indistinguishable from an explicit zero.
      /// </summary>
      private Int32 _qtde;
      private String _status;
      private String _flag_inclusao;
      private String _cod_produto;
      private String _nome_produto;

      public String nome_produto
         {
         get
            {
            return _nome_produto;
            }
         set
            {
            _nome_produto = value;
            }
         }


      public Int32? fk_cod_cotacao
         {
         get
            {
            return _fk_cod_cotacao;
            }
         set
            {
            _fk_cod_cotacao = value;
            }
         }

      public Int32? item
         {
         get
            {
            return _item;
            }
         set
            {
            _item = value;
            }
         }


      public Int32? fk_cod_emp
         {
         get
            {
            return _fk_cod_emp;
            }
         set
            {
            _fk_cod_emp = value;
            }
         }

      public Int32? fk_cod_filial
         {
         get
            {
            return _fk_cod_filial;
            }
         set
            {
            _fk_cod_filial = value;
            }
         }

      public Int32? fk_seq_cod_produto
         {
         get
            {
            return _fk_seq_cod_produto;
            }
         set
            {
            _fk_seq_cod_produto = value;
            }
         }

      

      public Int32 qtde
         {
         get
            {
            return _qtde;
            }
         set
            {
            _qtde = value;
            }
         }

      

      public String status
         {
         get
            {
            return _status;
            }
         set
            {
            _status = value;
            }
         }

      public String flag_inclusao
         {
         get
            {
            return _flag_inclusao;
            }
         set
            {
            _flag_inclusao = value;
            }
         }

      public String cod_produto
         {
         get
            {
            return _cod_produto;
            }
         set
            {
            _cod_produto = value;
            }
         }
      }

      #endregion   // Fim dos Atributos      
   }
