/*
 * Holds the state of an evaluation analysis as plain GeneXus user types: one root object with
 * three lazily created collections, a block of bool column flags and the Valortipo string, plus
 * item types for evaluations, employees, each employee's objectives and competences. Each type
 * gives its scalar fields defaults in initialize, which both of its constructors call, so a new
 * instance starts with zeros, empty strings, DateTime.MinValue and all flags false. No initialize
 * method sets a collection; each collection is built on the first read of its property, using the
 * instance's context. Setters store values as given, with no checks or conversions.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// An evaluation analysis, kept in the session ("SDTAnalisisEvaluacion") from step to step:
   /// the evaluations listed and chosen (analisisevaluacion1), the employees evaluated in them with
   /// their objectives (analisisevaluacion2), the competences of their positions, and the columns
   /// chosen for the result (analisisevaluacion3: one flag each; Valortipo, how values show).
   /// </summary>
   public class SdtSDTAnalisisEvaluacion : GxUserType
   {
      /// <summary>
      /// Unlike the other constructor, passes no context to the base class; the collection getters
      /// later hand the inherited context, as it stands, to each new collection.
      /// </summary>
      public SdtSDTAnalisisEvaluacion( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      /// <summary>
      /// Hands the context to GxUserType so that the collections created lazily below are built
      /// with it; initialize runs after the base constructor and sets only scalar fields.
      /// </summary>
      public SdtSDTAnalisisEvaluacion( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Never returns null: on the first read, or after null was assigned, it creates an empty
      /// collection labelled "EvaluacionesItem" with "HumanoV2" and keeps it, so later reads return
      /// that same instance. Assigning replaces the stored reference, so a collection obtained
      /// earlier is no longer the one the root holds.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacion_EvaluacionesItem> gxTpr_Evaluaciones
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacion_Evaluaciones == null )
            {
               gxTv_SdtSDTAnalisisEvaluacion_Evaluaciones = new GXBaseCollection<SdtSDTAnalisisEvaluacion_EvaluacionesItem>( context, "EvaluacionesItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacion_Evaluaciones ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacion_Evaluaciones = value; }
      }

      /// <summary>
      /// Same lazy pattern as gxTpr_Evaluaciones, labelled "FuncionariosItem"; each employee item
      /// in turn carries its own lazily created Objetivos collection.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacion_FuncionariosItem> gxTpr_Funcionarios
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacion_Funcionarios == null )
            {
               gxTv_SdtSDTAnalisisEvaluacion_Funcionarios = new GXBaseCollection<SdtSDTAnalisisEvaluacion_FuncionariosItem>( context, "FuncionariosItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacion_Funcionarios ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacion_Funcionarios = value; }
      }

      /// <summary>
      /// Same lazy pattern again, labelled "CompetenciasItem"; unlike employee items, competence
      /// items hold no nested collection.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacion_CompetenciasItem> gxTpr_Competencias
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacion_Competencias == null )
            {
               gxTv_SdtSDTAnalisisEvaluacion_Competencias = new GXBaseCollection<SdtSDTAnalisisEvaluacion_CompetenciasItem>( context, "CompetenciasItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacion_Competencias ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacion_Competencias = value; }
      }

      /// <summary>
      /// First of the bool column flags. Each is a getter and setter over one protected field, and
      /// each starts false, so no column is chosen until a caller sets one.
      /// </summary>
      public bool gxTpr_Califfinal
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califfinal ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califfinal = value; }
      }

      public bool gxTpr_Califcompetencia
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califcompetencia ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califcompetencia = value; }
      }

      /// <summary>
      /// Cargo has a twin, Cargoobj, further down, as do Califfinal, Centrocosto and Evaluador;
      /// each twin is a separate field, and setting one leaves the other unchanged.
      /// </summary>
      public bool gxTpr_Cargo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Cargo ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Cargo = value; }
      }

      public bool gxTpr_Califrequerida
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califrequerida ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califrequerida = value; }
      }

      public bool gxTpr_Califcompetreq
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califcompetreq ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califcompetreq = value; }
      }

      /// <summary>
      /// The only string among the settings; it starts empty, and the setter stores any text,
      /// including null, without checks, so readers of Valortipo must cope with whatever was set.
      /// </summary>
      public string gxTpr_Valortipo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Valortipo ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Valortipo = value; }
      }

      public bool gxTpr_Califdiferencia
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califdiferencia ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califdiferencia = value; }
      }

      public bool gxTpr_Califcompetdif
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califcompetdif ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califcompetdif = value; }
      }

      /// <summary>
      /// Evaluador and Coevaluador are independent flags; choosing one neither sets nor clears the
      /// other.
      /// </summary>
      public bool gxTpr_Evaluador
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Evaluador ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Evaluador = value; }
      }

      public bool gxTpr_Coevaluador
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Coevaluador ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Coevaluador = value; }
      }

      public bool gxTpr_Centrocosto
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Centrocosto ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Centrocosto = value; }
      }

      public bool gxTpr_Aspectosfuertes
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertes ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertes = value; }
      }

      public bool gxTpr_Aspectosamejorar
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorar ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorar = value; }
      }

      public bool gxTpr_Obsevaluador
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Obsevaluador ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Obsevaluador = value; }
      }

      public bool gxTpr_Comenevaluado
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Comenevaluado ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Comenevaluado = value; }
      }

      public bool gxTpr_Fundpostulacion
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Fundpostulacion ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Fundpostulacion = value; }
      }

      public bool gxTpr_Feedback
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Feedback ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Feedback = value; }
      }

      public bool gxTpr_Evaluacionglobal
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Evaluacionglobal ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Evaluacionglobal = value; }
      }

      public bool gxTpr_Postula
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Postula ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Postula = value; }
      }

      public bool gxTpr_Fundexcelente
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Fundexcelente ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Fundexcelente = value; }
      }

      public bool gxTpr_Comentarios
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Comentarios ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Comentarios = value; }
      }

      public bool gxTpr_Juicioglobal
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Juicioglobal ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Juicioglobal = value; }
      }

      public bool gxTpr_Compromisodesarrollo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrollo ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrollo = value; }
      }

      public bool gxTpr_Seguimcompromisodes
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodes ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodes = value; }
      }

      /// <summary>
      /// Evpublicar is the last flag in the block without an "obj" ending; the flags after it
      /// mostly end in "obj", with Califobjetivo as the exception.
      /// </summary>
      public bool gxTpr_Evpublicar
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Evpublicar ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Evpublicar = value; }
      }

      /// <summary>
      /// Several flags from here on share a stem with a flag above (Califfinal, Cargo, Centrocosto,
      /// Evaluador, Obsevaluador, Comenevaluado, Aspectosfuertes, Aspectosamejorar, Juicioglobal,
      /// Compromisodesarrollo, Seguimcompromisodes). Califobjetivo, Observacionesobj,
      /// Descripcionobj and Ponderacionobj have no such counterpart.
      /// </summary>
      public bool gxTpr_Califfinalobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califfinalobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califfinalobj = value; }
      }

      public bool gxTpr_Califobjetivo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Califobjetivo ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Califobjetivo = value; }
      }

      public bool gxTpr_Cargoobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Cargoobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Cargoobj = value; }
      }

      public bool gxTpr_Centrocostoobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Centrocostoobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Centrocostoobj = value; }
      }

      public bool gxTpr_Evaluadorobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Evaluadorobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Evaluadorobj = value; }
      }

      public bool gxTpr_Obsevaluadorobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Obsevaluadorobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Obsevaluadorobj = value; }
      }

      public bool gxTpr_Comenevaluadoobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Comenevaluadoobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Comenevaluadoobj = value; }
      }

      public bool gxTpr_Observacionesobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Observacionesobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Observacionesobj = value; }
      }

      public bool gxTpr_Descripcionobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Descripcionobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Descripcionobj = value; }
      }

      public bool gxTpr_Ponderacionobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Ponderacionobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Ponderacionobj = value; }
      }

      public bool gxTpr_Aspectosfuertesobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertesobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertesobj = value; }
      }

      public bool gxTpr_Aspectosamejorarobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorarobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorarobj = value; }
      }

      public bool gxTpr_Juicioglobalobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Juicioglobalobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Juicioglobalobj = value; }
      }

      public bool gxTpr_Compromisodesarrolloobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrolloobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrolloobj = value; }
      }

      /// <summary>
      /// Last property; initialize below resets exactly the scalar fields these properties expose
      /// and leaves the three collections alone.
      /// </summary>
      public bool gxTpr_Seguimcompromisodesobj
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodesobj ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodesobj = value; }
      }

      /// <summary>
      /// Resets every bool flag to false and Valortipo to an empty string, but leaves the three
      /// collections untouched. Calling it on a used instance therefore clears the settings while
      /// keeping the lists of evaluations, employees and competences and their items. Because it is
      /// public, code other than the constructors can call it.
      /// </summary>
      public void initialize( )
      {
         // Assigning false explicitly matches the C# default for bool fields; these assignments
         // matter when initialize is called again on an instance whose flags were already set.
         gxTv_SdtSDTAnalisisEvaluacion_Califfinal = false;
         gxTv_SdtSDTAnalisisEvaluacion_Califcompetencia = false;
         gxTv_SdtSDTAnalisisEvaluacion_Cargo = false;
         gxTv_SdtSDTAnalisisEvaluacion_Califrequerida = false;
         gxTv_SdtSDTAnalisisEvaluacion_Califcompetreq = false;
         // Valortipo is set to an empty string rather than left null, so a fresh instance reads as
         // a non-null string.
         gxTv_SdtSDTAnalisisEvaluacion_Valortipo = "";
         gxTv_SdtSDTAnalisisEvaluacion_Califdiferencia = false;
         gxTv_SdtSDTAnalisisEvaluacion_Califcompetdif = false;
         gxTv_SdtSDTAnalisisEvaluacion_Evaluador = false;
         gxTv_SdtSDTAnalisisEvaluacion_Coevaluador = false;
         gxTv_SdtSDTAnalisisEvaluacion_Centrocosto = false;
         gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertes = false;
         gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorar = false;
         gxTv_SdtSDTAnalisisEvaluacion_Obsevaluador = false;
         gxTv_SdtSDTAnalisisEvaluacion_Comenevaluado = false;
         gxTv_SdtSDTAnalisisEvaluacion_Fundpostulacion = false;
         gxTv_SdtSDTAnalisisEvaluacion_Feedback = false;
         gxTv_SdtSDTAnalisisEvaluacion_Evaluacionglobal = false;
         gxTv_SdtSDTAnalisisEvaluacion_Postula = false;
         gxTv_SdtSDTAnalisisEvaluacion_Fundexcelente = false;
         gxTv_SdtSDTAnalisisEvaluacion_Comentarios = false;
         gxTv_SdtSDTAnalisisEvaluacion_Juicioglobal = false;
         gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrollo = false;
         gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodes = false;
         gxTv_SdtSDTAnalisisEvaluacion_Evpublicar = false;
         gxTv_SdtSDTAnalisisEvaluacion_Califfinalobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Califobjetivo = false;
         gxTv_SdtSDTAnalisisEvaluacion_Cargoobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Centrocostoobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Evaluadorobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Obsevaluadorobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Comenevaluadoobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Observacionesobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Descripcionobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Ponderacionobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertesobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorarobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Juicioglobalobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrolloobj = false;
         gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodesobj = false;
         return  ;
      }

      /// <summary>
      /// Backing fields for the collections. They stay null until the matching getter runs, so a
      /// subclass that reads them directly, instead of through the properties, has to allow for
      /// null.
      /// </summary>
      protected GXBaseCollection<SdtSDTAnalisisEvaluacion_EvaluacionesItem> gxTv_SdtSDTAnalisisEvaluacion_Evaluaciones ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacion_FuncionariosItem> gxTv_SdtSDTAnalisisEvaluacion_Funcionarios ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacion_CompetenciasItem> gxTv_SdtSDTAnalisisEvaluacion_Competencias ;
      /// <summary>
      /// Flag fields, one per bool property above and in the same order; being protected, they can
      /// be read or written by subclasses without going through the setters.
      /// </summary>
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califfinal ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califcompetencia ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Cargo ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califrequerida ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califcompetreq ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_Valortipo ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califdiferencia ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califcompetdif ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Evaluador ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Coevaluador ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Centrocosto ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertes ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorar ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Obsevaluador ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Comenevaluado ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Fundpostulacion ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Feedback ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Evaluacionglobal ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Postula ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Fundexcelente ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Comentarios ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Juicioglobal ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrollo ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodes ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Evpublicar ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califfinalobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Califobjetivo ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Cargoobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Centrocostoobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Evaluadorobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Obsevaluadorobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Comenevaluadoobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Observacionesobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Descripcionobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Ponderacionobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Aspectosfuertesobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Aspectosamejorarobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Juicioglobalobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Compromisodesarrolloobj ;
      protected bool gxTv_SdtSDTAnalisisEvaluacion_Seguimcompromisodesobj ;
   }

   /// <summary>
   /// An evaluation of the analysis: its id, name, start, period text and sort key (start, end,
   /// name), method (1 by objectives, else by competences) and its text, its group (EEGId), and
   /// whether it is chosen (Selecc 1).
   /// </summary>
   public class SdtSDTAnalisisEvaluacion_EvaluacionesItem : GxUserType
   {
      /// <summary>
      /// As on the root, initialize runs so every field holds a default before use; this item has
      /// no collection, so its field values do not depend on which constructor built it.
      /// </summary>
      public SdtSDTAnalisisEvaluacion_EvaluacionesItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacion_EvaluacionesItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Evid is an int, while Evmetodo, Eegid and Selecc are shorts, so values outside the short
      /// range cannot be stored in those three.
      /// </summary>
      public int gxTpr_Evid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evid = value; }
      }

      public string gxTpr_Evnom
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evnom ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evnom = value; }
      }

      /// <summary>
      /// Holds DateTime.MinValue until a caller sets a start date.
      /// </summary>
      public DateTime gxTpr_Evfecini
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evfecini ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evfecini = value; }
      }

      /// <summary>
      /// Periodo and Orden are free text held apart from Evfecini; nothing here derives them from
      /// the date, so whoever fills the item must keep them consistent.
      /// </summary>
      public string gxTpr_Periodo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Periodo ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Periodo = value; }
      }

      public string gxTpr_Orden
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Orden ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Orden = value; }
      }

      /// <summary>
      /// Evmetodo and Metodoc are stored independently; changing one does not update the other.
      /// </summary>
      public short gxTpr_Evmetodo
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evmetodo ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evmetodo = value; }
      }

      public string gxTpr_Metodoc
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Metodoc ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Metodoc = value; }
      }

      public short gxTpr_Eegid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Eegid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Eegid = value; }
      }

      /// <summary>
      /// Selecc starts at 0, so a newly built item is not chosen; the setter accepts any short, not
      /// just 0 and 1.
      /// </summary>
      public short gxTpr_Selecc
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Selecc ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Selecc = value; }
      }

      /// <summary>
      /// Sets each of the nine fields; being public, it can be called again to clear an item for
      /// reuse.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evnom = "";
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evfecini = DateTime.MinValue;
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Periodo = "";
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Orden = "";
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evmetodo = 0;
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Metodoc = "";
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Eegid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Selecc = 0;
         return  ;
      }

      protected int gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evid ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evnom ;
      protected DateTime gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evfecini ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Periodo ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Orden ;
      protected short gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Evmetodo ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Metodoc ;
      protected short gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Eegid ;
      protected short gxTv_SdtSDTAnalisisEvaluacion_EvaluacionesItem_Selecc ;
   }

   /// <summary>
   /// An employee evaluated: id, name, position and its text, cost centre, the evaluator (EvRFunId,
   /// 0 for any), the sort key (name and position) and the objectives set for the employee.
   /// </summary>
   public class SdtSDTAnalisisEvaluacion_FuncionariosItem : GxUserType
   {
      /// <summary>
      /// Sets scalar defaults only; Objetivos stays null until its first read.
      /// </summary>
      public SdtSDTAnalisisEvaluacion_FuncionariosItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacion_FuncionariosItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Funid is an int, while Funcarid is a short.
      /// </summary>
      public int gxTpr_Funid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funid = value; }
      }

      public string gxTpr_Funapenom
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funapenom ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funapenom = value; }
      }

      public short gxTpr_Funcarid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcarid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcarid = value; }
      }

      /// <summary>
      /// Funcardesc1 holds text beside Funcarid; the two are set separately, and nothing here keeps
      /// them in step.
      /// </summary>
      public string gxTpr_Funcardesc1
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcardesc1 ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcardesc1 = value; }
      }

      /// <summary>
      /// The cost centre is held as a string, not as a number like the ids around it.
      /// </summary>
      public string gxTpr_Funccid100
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funccid100 ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funccid100 = value; }
      }

      /// <summary>
      /// Evrfunid is an int like Funid, so it can hold any id that Funid can.
      /// </summary>
      public int gxTpr_Evrfunid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Evrfunid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Evrfunid = value; }
      }

      /// <summary>
      /// This Orden is the employee's own sort key, separate from the Orden on EvaluacionesItem.
      /// </summary>
      public string gxTpr_Orden
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Orden ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Orden = value; }
      }

      /// <summary>
      /// Lazy like the root collections: the first read makes an empty "ObjetivosItem" collection
      /// under "HumanoV2". Reading it on every employee in a loop therefore creates one collection
      /// per employee, even for employees without objectives.
      /// </summary>
      public GXBaseCollection<SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem> gxTpr_Objetivos
      {
         get {
            if ( gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Objetivos == null )
            {
               gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Objetivos = new GXBaseCollection<SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem>( context, "ObjetivosItem", "HumanoV2");
            }
            return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Objetivos ;
         }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Objetivos = value; }
      }

      /// <summary>
      /// Resets the seven scalar fields but not Objetivos, so an item reused after initialize keeps
      /// its former objectives unless the caller clears or replaces the collection.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funapenom = "";
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcarid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcardesc1 = "";
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funccid100 = "";
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Evrfunid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Orden = "";
         return  ;
      }

      protected int gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funid ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funapenom ;
      protected short gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcarid ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funcardesc1 ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Funccid100 ;
      protected int gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Evrfunid ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Orden ;
      protected GXBaseCollection<SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem> gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_Objetivos ;
   }

   /// <summary>
   /// An objective of an evaluated employee: its id and text.
   /// </summary>
   public class SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem : GxUserType
   {
      /// <summary>
      /// Both constructors end in initialize, so Evobid is 0 and Evobdesc is empty before any
      /// caller sets them.
      /// </summary>
      public SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Evobid is a short, so objective ids above 32767 do not fit.
      /// </summary>
      public short gxTpr_Evobid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobid = value; }
      }

      public string gxTpr_Evobdesc
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobdesc ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobdesc = value; }
      }

      /// <summary>
      /// This type holds no collection; initialize resets both fields and nothing else.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobdesc = "";
         return  ;
      }

      protected short gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobid ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem_Evobdesc ;
   }

   /// <summary>
   /// A competence of the analysis: id, name, its group's name and its order in the position.
   /// </summary>
   public class SdtSDTAnalisisEvaluacion_CompetenciasItem : GxUserType
   {
      /// <summary>
      /// Built like the other items; since it has no collection, either constructor yields the same
      /// field values.
      /// </summary>
      public SdtSDTAnalisisEvaluacion_CompetenciasItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTAnalisisEvaluacion_CompetenciasItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      /// <summary>
      /// Cocid is an int, while Cocaorden is a short.
      /// </summary>
      public int gxTpr_Cocid
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocid ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocid = value; }
      }

      public string gxTpr_Cocnom
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocnom ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocnom = value; }
      }

      /// <summary>
      /// Cognom holds the group's name only as text; the item keeps no group id.
      /// </summary>
      public string gxTpr_Cognom
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cognom ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cognom = value; }
      }

      /// <summary>
      /// Holds the competence's order in the position as stored; the class does not sort the
      /// collection by it.
      /// </summary>
      public short gxTpr_Cocaorden
      {
         get { return gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocaorden ; }
         set { gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocaorden = value; }
      }

      /// <summary>
      /// Resets all four fields to 0 or an empty string.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocid = 0;
         gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocnom = "";
         gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cognom = "";
         gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocaorden = 0;
         return  ;
      }

      protected int gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocid ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocnom ;
      protected string gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cognom ;
      protected short gxTv_SdtSDTAnalisisEvaluacion_CompetenciasItem_Cocaorden ;
   }

}
