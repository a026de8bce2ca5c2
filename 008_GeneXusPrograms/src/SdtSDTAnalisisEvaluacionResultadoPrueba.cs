/*
 * Holds an analysis result that also reports objectives. Besides the title, series heading, column
 * headings and rows of values, it has a second list of headings for objectives, and each row
 * carries its own objectives as name and text pairs. Objective headings are kept apart from
 * Categorias, so a row's Valores and its Objetivos are filled and read independently. Every type
 * clears its strings in initialize, which both constructors call. Each collection is created on
 * its first read and tagged with its item name and the "HumanoV2" namespace.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The result of an analysis by objectives (armasdtanalisisevaluacionresultadoobj): as
   /// SDTAnalisisEvaluacionResultado, with the objectives' columns (Categoriasobjetivos) and each
   /// row's objectives. Kept in the session ("SDTAnalisisEvaluacionResultadoObj") for the export
   /// (aexportacionanalisisevaluacionobj).
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultadoPrueba : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for deserialization. It and the context constructor both end in
      /// initialize, so the title and series heading start as "".
      /// </summary>
      public SdtSDTAnalisisEvaluacionResultadoPrueba( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultadoPrueba( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public string gxTpr_Titulo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Titulo ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Titulo = value; }
      }

      public string gxTpr_Tituloseries
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Tituloseries ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Tituloseries = value; }
      }

      /// <summary>
      /// Column headings of the values. The list is created empty on first read, and the setter
      /// replaces it as a whole, keeping the caller's collection rather than copying it.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem> gxTpr_Categorias
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categorias == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categorias = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem>( context, "CategoriasItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categorias ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categorias = value; }
      }

      /// <summary>
      /// Headings of the objectives, kept separate from Categorias. Its item type
      /// (CategoriasObjetivosItem) holds only a name, as CategoriasItem does, but because it is a
      /// type of its own, the two lists cannot hold each other's items.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem> gxTpr_Categoriasobjetivos
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categoriasobjetivos == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categoriasobjetivos = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem>( context, "CategoriasObjetivosItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categoriasobjetivos ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categoriasobjetivos = value; }
      }

      /// <summary>
      /// Rows of the result. None of the three collection properties ever returns null, because a
      /// null field is replaced with a new empty collection before it is returned.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem> gxTpr_Series
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Series == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Series = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem>( context, "SeriesItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Series ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Series = value; }
      }

      /// <summary>
      /// Resets the two strings only. Categorias, Categoriasobjetivos and Series keep their
      /// contents, so calling initialize again does not empty a filled result.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Titulo = "";
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Tituloseries = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Titulo ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Tituloseries ;
      /// <summary>
      /// The three collection fields stay null until their property is first read or a collection
      /// is assigned.
      /// </summary>
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem> gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categorias ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem> gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Categoriasobjetivos ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem> gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_Series ;
   }

   /// <summary>
   /// A column of the result: its heading.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Heading text of one value column; "" after initialize.
      /// </summary>
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem_Nombre ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem_Nombre = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem_Nombre = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem_Nombre ;
   }

   /// <summary>
   /// A column of the objectives: its heading.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Heading text of one objective column; "" after initialize.
      /// </summary>
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem_Nombre ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem_Nombre = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem_Nombre = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem_Nombre ;
   }

   /// <summary>
   /// A row of the result: its name, its values (one per column) and its objectives' values.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public string gxTpr_Nombre
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Nombre ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Nombre = value; }
      }

      /// <summary>
      /// Values of the row, created empty on first read. Nothing here checks their count against
      /// Categorias.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem> gxTpr_Valores
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Valores == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Valores = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem>( context, "ValoresItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Valores ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Valores = value; }
      }

      /// <summary>
      /// Objectives of the row, created empty on first read. Each entry carries in Objetivonombre
      /// the name it belongs to, so it can be matched to an objective heading by that name rather
      /// than only by its position.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem> gxTpr_Objetivos
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Objetivos == null )
            {
               gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Objetivos = new GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem>( context, "ObjetivosItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Objetivos ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Objetivos = value; }
      }

      /// <summary>
      /// Resets the name only; Valores and Objetivos keep their contents.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Nombre = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Nombre ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem> gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Valores ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem> gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_Objetivos ;
   }

   /// <summary>
   /// A value of the result: a number (Valor) or a text (Valorc, Tipodato "C").
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Numeric form of the value; 0 until it is set.
      /// </summary>
      public decimal gxTpr_Valor
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valor ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valor = value; }
      }

      public string gxTpr_Valorc
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valorc ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valorc = value; }
      }

      /// <summary>
      /// Type marker; "" after initialize, as is Valorc.
      /// </summary>
      public string gxTpr_Tipodato
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Tipodato ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Tipodato = value; }
      }

      /// <summary>
      /// Sets all three fields, so a new value is a numeric 0 with empty text and an empty type.
      /// Nothing here keeps Valor and Valorc in agreement.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valor = 0;
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valorc = "";
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Tipodato = "";
         return  ;
      }

      protected decimal gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valor ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Valorc ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem_Tipodato ;
   }

   /// <summary>
   /// A value of an objective: which one it is (its column's name) and the text shown.
   /// </summary>
   public class SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem : GxUserType
   {
      public SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Name of the objective this entry belongs to.
      /// </summary>
      public string gxTpr_Objetivonombre
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivonombre ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivonombre = value; }
      }

      /// <summary>
      /// Text given for the objective in this row. It is stored as a string, so the code that fills
      /// it has to format any number itself.
      /// </summary>
      public string gxTpr_Objetivovalor
      {
         get { return gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivovalor ; }
         set { gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivovalor = value; }
      }

      /// <summary>
      /// Clears both strings. This type has no collections, so initialize covers all of its state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivonombre = "";
         gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivovalor = "";
         return  ;
      }

      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivonombre ;
      protected string gxTv_SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem_Objetivovalor ;
   }

}
