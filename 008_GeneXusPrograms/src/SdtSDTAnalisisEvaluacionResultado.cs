/*
 * Holds an analysis result as a small tree. It has a title and a series heading, a list of column
 * headings, and a list of rows. Each row carries its name and a list of values, and each value
 * holds a number, a text and a type marker. Every type clears its strings to "" in initialize,
 * which both constructors call, so no string property reads null after construction. The
 * collections are created lazily on first read and tagged with their item name and the "HumanoV2"
 * namespace; until then their fields are null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The result of an analysis by competences (armasdtanalisisevaluacionresultado): a title, the
   /// heading of the series, the columns (Categorias) and one series (row) per employee or
   /// evaluation, each with one value per column. Kept in the session
   /// ("SDTAnalisisEvaluacionResultado") for the page's grid and the export.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultado : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for deserialization. Like the context constructor, it only
      /// clears the two strings.
      /// </summary>
      public SdtSDTAnalisisEvaluacionResultado( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultado( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public string gxTpr_Titulo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_Titulo ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_Titulo = value; }
      }

      public string gxTpr_Tituloseries
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_Tituloseries ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_Tituloseries = value; }
      }

      /// <summary>
      /// Column headings, in list order. Reading the property while the field is null creates and
      /// stores an empty collection, so a caller can Add without a null check. Assigning null
      /// through the setter makes the next read start again with an empty collection.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_CategoriasItem> gxTpr_Categorias
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultado_Categorias == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultado_Categorias = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_CategoriasItem>( context, "CategoriasItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultado_Categorias ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_Categorias = value; }
      }

      /// <summary>
      /// Rows of the result. The setter stores the collection it is given, not a copy, so later
      /// changes made through either reference show in both.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_SeriesItem> gxTpr_Series
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultado_Series == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultado_Series = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_SeriesItem>( context, "SeriesItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultado_Series ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_Series = value; }
      }

      /// <summary>
      /// Only the two strings are reset. The collections are left as they are, so calling
      /// initialize again on a filled object keeps its columns and rows.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultado_Titulo = "";
         gxTv_SdtSDTAnalisisEvaluacionResultado_Tituloseries = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultado_Titulo ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultado_Tituloseries ;
      /// <summary>
      /// These two fields stay null until their property is first read or a collection is assigned.
      /// </summary>
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_CategoriasItem> gxTv_SdtSDTAnalisisEvaluacionResultado_Categorias ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_SeriesItem> gxTv_SdtSDTAnalisisEvaluacionResultado_Series ;
   }

   /// <summary>
   /// A column of the result: its heading.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultado_CategoriasItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultado_CategoriasItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultado_CategoriasItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public string gxTpr_Nombre
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_CategoriasItem_Nombre ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_CategoriasItem_Nombre = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultado_CategoriasItem_Nombre = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultado_CategoriasItem_Nombre ;
   }

   /// <summary>
   /// A row of the result: its name and its values, one per column.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultado_SeriesItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultado_SeriesItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultado_SeriesItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public string gxTpr_Nombre
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Nombre ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Nombre = value; }
      }

      /// <summary>
      /// Values of this row, created empty on first read. Nothing here keeps the number of values
      /// equal to the number of Categorias; that pairing is left to the code that fills them.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem> gxTpr_Valores
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Valores == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Valores = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem>( context, "ValoresItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Valores ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Valores = value; }
      }

      /// <summary>
      /// Resets the name only; Valores keeps whatever it holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Nombre = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Nombre ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem> gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_Valores ;
   }

   /// <summary>
   /// A value of the result: a number (Valor) or a text (Valorc, Tipodato "C").
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Numeric form of the value. Both Valor and Valorc exist on every item, and nothing here
      /// ties the meaningful one to Tipodato.
      /// </summary>
      public decimal gxTpr_Valor
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valor ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valor = value; }
      }

      public string gxTpr_Valorc
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valorc ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valorc = value; }
      }

      public string gxTpr_Tipodato
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Tipodato ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Tipodato = value; }
      }

      /// <summary>
      /// Sets all three fields. A fresh item therefore reads as Valor 0, Valorc "" and Tipodato ""
      /// together, and nothing in the item marks it as not yet filled.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valor = 0;
         gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valorc = "";
         gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Tipodato = "";
         return  ;
      }

      protected decimal gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valor ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Valorc ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem_Tipodato ;
   }

}
