/*
 * Builds a chart-ready result object from an analysis request that lists evaluations and employees
 * and carries boolean flags that pick which columns to include. The result holds a title, a series
 * heading, category headings, objective headings, and series that each carry values and objective
 * entries. The shape depends on the list sizes. With exactly one evaluation, each employee gets
 * one series. Otherwise, with exactly one employee, each evaluation gets a series followed by an
 * employee series. In every other case, each employee gets a series built from the first
 * evaluation. Rows are built in shared fields, and the small S-numbered routines append those
 * fields, so callers must fill the fields before each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier;
using System.Threading;
using System.Threading;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object run through execute, executeUdp or executeSubmit. All work goes through
   /// instance fields, so an instance must not run two calls at once.
   /// </summary>
   public class armasdtanalisisevaluacionresultadoobj : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores. IsMain is
      /// set to true, so cleanup also closes the connections of that context. executeSubmit uses
      /// this constructor for its worker instance.
      /// </summary>
      public armasdtanalisisevaluacionresultadoobj( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores(context) ;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public armasdtanalisisevaluacionresultadoobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields, runs initialize and then
      /// executePrivate, and hands back the result field. initialize assigns a new result object,
      /// so the object returned is the one created there and filled by executePrivate. aP2 must not
      /// be null, because every branch reads its collections and flags.
      /// </summary>
      public void execute( string aP0_Acotado ,
                           short aP1_EvMetodo ,
                           SdtSDTAnalisisEvaluacion aP2_SDTAnalisisEvaluacion ,
                           out SdtSDTAnalisisEvaluacionResultadoPrueba aP3_SDTAnalisisEvaluacionResultadoPrueba )
      {
         // The text "S" turns on the series cap enforced by S171 and S181. Any other value leaves
         // the number of series unlimited.
         this.AV32Acotado = aP0_Acotado;
         this.AV17EvMetodo = aP1_EvMetodo;
         this.AV30SDTAnalisisEvaluacion = aP2_SDTAnalisisEvaluacion;
         this.AV31SDTAnalisisEvaluacionResultadoPrueba = new SdtSDTAnalisisEvaluacionResultadoPrueba(context) ;
         initialize();
         executePrivate();
         aP3_SDTAnalisisEvaluacionResultadoPrueba=this.AV31SDTAnalisisEvaluacionResultadoPrueba;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out argument goes into a private field, and the
      /// method returns AV31 directly. Both refer to the same object after execute finishes.
      /// </summary>
      public SdtSDTAnalisisEvaluacionResultadoPrueba executeUdp( string aP0_Acotado ,
                                                                 short aP1_EvMetodo ,
                                                                 SdtSDTAnalisisEvaluacion aP2_SDTAnalisisEvaluacion )
      {
         execute(aP0_Acotado, aP1_EvMetodo, aP2_SDTAnalisisEvaluacion, out aP3_SDTAnalisisEvaluacionResultadoPrueba);
         return AV31SDTAnalisisEvaluacionResultadoPrueba ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a separate instance that has its own context, copies
      /// the submit configuration from this context, and initializes it. It then queues that
      /// instance's executePrivate on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_Acotado ,
                                 short aP1_EvMetodo ,
                                 SdtSDTAnalisisEvaluacion aP2_SDTAnalisisEvaluacion ,
                                 out SdtSDTAnalisisEvaluacionResultadoPrueba aP3_SDTAnalisisEvaluacionResultadoPrueba )
      {
         armasdtanalisisevaluacionresultadoobj objarmasdtanalisisevaluacionresultadoobj;
         objarmasdtanalisisevaluacionresultadoobj = new armasdtanalisisevaluacionresultadoobj();
         objarmasdtanalisisevaluacionresultadoobj.AV32Acotado = aP0_Acotado;
         objarmasdtanalisisevaluacionresultadoobj.AV17EvMetodo = aP1_EvMetodo;
         objarmasdtanalisisevaluacionresultadoobj.AV30SDTAnalisisEvaluacion = aP2_SDTAnalisisEvaluacion;
         objarmasdtanalisisevaluacionresultadoobj.AV31SDTAnalisisEvaluacionResultadoPrueba = new SdtSDTAnalisisEvaluacionResultadoPrueba(context) ;
         // Copies this context's submit settings into the worker's new context before initialize
         // creates objects bound to that context.
         objarmasdtanalisisevaluacionresultadoobj.context.SetSubmitInitialConfig(context);
         objarmasdtanalisisevaluacionresultadoobj.initialize();
         // The worker instance travels as the callback state. executePrivateCatch casts it back
         // and runs it on a pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objarmasdtanalisisevaluacionresultadoobj);
         aP3_SDTAnalisisEvaluacionResultadoPrueba=this.AV31SDTAnalisisEvaluacionResultadoPrueba;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. An exception is written to the event log under the
      /// source "PlanCapacitacion" and then rethrown, so the failure is both logged and propagated
      /// on the worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((armasdtanalisisevaluacionresultadoobj)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion" , e);
            throw ;
         }
      }

      /// <summary>
      /// Clears the title, the category list and the series list, then picks a layout. The
      /// evaluation count is checked first, so one evaluation with one employee uses the first
      /// branch. Worked cases: 1 evaluation and 3 employees give 3 employee series. 2 evaluations
      /// and 1 employee give the series E1, F, E2, F. 2 evaluations and 3 employees give 3 employee
      /// series based on evaluation 1. Every early exit calls cleanup before it returns.
      /// </summary>
      void executePrivate( )
      {
         AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo = "";
         AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Clear();
         AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Clear();
         // Single-evaluation layout. The title is the evaluation's name, and each employee becomes
         // one series whose values line up with the headings added by S111.
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count == 1 )
         {
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evnom;
            // Series here are named after employees, so the series heading says "Funcionario".
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Tituloseries = "Funcionario";
            // S111 adds the per-row column headings and S121 adds the per-objective headings. The
            // row-building code below appends values in the same order as these headings, so value
            // i of a series belongs under heading i. Adding a value block out of that order would
            // shift every later column.
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            S121( ) ;
            if (returnInSub) { cleanup(); return; }
            // Collections are read with 1-based indexes, so the counter runs from 1 through Count
            // inclusive.
            AV67GXV1 = 1;
            while ( AV67GXV1 <= AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
            {
               AV44FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV67GXV1));
               // A fresh series object for each employee. It becomes the current row that S161 and
               // S191 append to, and S171 stores it at the end of the iteration.
               AV50SerieItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
               AV50SerieItem.gxTpr_Nombre = AV44FuncionarioItem.gxTpr_Funapenom;
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Evaluadorobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  // leeevaluador returns a first text, a second text and a flag. The first text
                  // goes into the current row. The second goes into the separate second series,
                  // and only when the flag is set.
                  new leeevaluador(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV45hay2registros) ;
                  AV60ValorItem.gxTpr_Valorc = AV57ValorC;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
                  // The second value goes into AV51SerieItem2 through S201 rather than into this
                  // row, so the row keeps exactly one value per heading.
                  if ( AV45hay2registros )
                  {
                     AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV61ValorItem2.gxTpr_Tipodato = "C";
                     AV61ValorItem2.gxTpr_Valorc = AV58ValorC2;
                     S201( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Cargoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  // The Cargo column takes the employee's position description exactly as it
                  // appears in the request.
                  AV60ValorItem.gxTpr_Valorc = AV44FuncionarioItem.gxTpr_Funcardesc1;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Centrocostoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV44FuncionarioItem.gxTpr_Funccid100;
                  // The value starts as the raw cost-centre code. When the right-trimmed code is
                  // not empty, pgetdesccosto receives the code and a description by ref. The code
                  // it returns is written back into the employee item, and the value becomes the
                  // code before the call, a dash, and the description. For example, code C1 with
                  // description Admin gives "C1-Admin". A blank code stays as it is, and no lookup
                  // is made.
                  if ( ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV44FuncionarioItem.gxTpr_Funccid100))) )
                  {
                     // GXt_char1 and GXt_char2 are shared scratch strings for ref and out
                     // arguments. They are reset before each call so that no earlier result leaks
                     // into the next lookup.
                     GXt_char1 = "";
                     GXt_char2 = AV44FuncionarioItem.gxTpr_Funccid100;
                     new pgetdesccosto(context ).execute( ref  GXt_char2, ref  GXt_char1) ;
                     AV44FuncionarioItem.gxTpr_Funccid100 = GXt_char2;
                     AV60ValorItem.gxTpr_Valorc = AV60ValorItem.gxTpr_Valorc+"-"+GXt_char1;
                  }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "N";
                  // leecaliffinal takes the evaluation, the employee, the position and the
                  // request's value type. It returns two decimals and a flag. The first decimal is
                  // this row's total rating. The second goes to the second series when the flag is
                  // set.
                  new leecaliffinal(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  AV30SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV53Valor1, out  AV54Valor2, out  AV45hay2registros) ;
                  AV60ValorItem.gxTpr_Valor = AV53Valor1;
                  // S131 turns the numeric rating into the display text in Valorc before S161
                  // appends the item. Both steps work on the same shared AV60ValorItem.
                  S131( ) ;
                  if (returnInSub) { cleanup(); return; }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
                  // This flag is overwritten by the rating call, so it no longer holds the
                  // evaluator result from earlier in the row.
                  if ( AV45hay2registros )
                  {
                     AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV61ValorItem2.gxTpr_Tipodato = "N";
                     AV61ValorItem2.gxTpr_Valor = AV54Valor2;
                     // S141 formats the second rating the same way S131 formats the first. S201
                     // then adds it to the second series and marks that series as pending.
                     S141( ) ;
                     if (returnInSub) { cleanup(); return; }
                     S201( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               // lgeevaluado is called with "L" and 0, and it fills the evaluation record fields
               // by ref. The observation, comment, strengths, improvements, overall-judgement and
               // publish values read by the blocks below come from this call. GXt_int3 and
               // GXt_char2 receive outputs that this procedure does not use.
               GXt_int3 = 0;
               GXt_char2 = "";
               new lgeevaluado(context ).execute(  "L",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, ref  AV63EVODcArId, ref  AV64EVODcDepId, ref  GXt_int3, ref  AV11EvFec, ref  AV27EvRObs, ref  AV20EvOObs, ref  AV25EvPuntFuertes, ref  AV24EvPuntDebiles, ref  AV26EvRecomendaciones, ref  AV13EvFundExc, ref  AV10EvCalifREval, ref  AV9EvCalifAEval, ref  AV23EvPostulado, ref  AV22EvPostFund, ref  AV8EEGId1, ref  AV28EvUltFecModEvaluado, ref  AV16EvJuiGlobal, ref  AV14EvFunPublicar, ref  AV21EvPermEdicion, ref  AV12EvFeedback, ref  GXt_char2) ;
               // Adds this employee's objective count to AV36cantObjetivos, a running total that
               // is not reset between rows.
               AV68GXV2 = 1;
               while ( AV68GXV2 <= AV44FuncionarioItem.gxTpr_Objetivos.Count )
               {
                  AV48ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV44FuncionarioItem.gxTpr_Objetivos.Item(AV68GXV2));
                  AV36cantObjetivos = (short)(AV36cantObjetivos+1);
                  AV68GXV2 = (int)(AV68GXV2+1);
               }
               // The next seven blocks each append one text column in S111's heading order. Each
               // runs only when its flag in the request is set.
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV27EvRObs;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV20EvOObs;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV25EvPuntFuertes;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV24EvPuntDebiles;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV16EvJuiGlobal;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  GXt_char2 = "";
                  // The same procedure is asked for the "compromiso" text here and for the
                  // "seguimiento" text in the next block. Only the first string argument differs
                  // between the two calls.
                  new leecompromisodesarrollo(context ).execute(  "compromiso",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, out  GXt_char2) ;
                  AV60ValorItem.gxTpr_Valorc = GXt_char2;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  GXt_char2 = "";
                  new leecompromisodesarrollo(context ).execute(  "seguimiento",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, out  GXt_char2) ;
                  AV60ValorItem.gxTpr_Valorc = GXt_char2;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               // The publish column shows "Si" or "No" from the boolean that lgeevaluado loaded
               // for this employee.
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Evpublicar )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  if ( AV14EvFunPublicar )
                  {
                     AV60ValorItem.gxTpr_Valorc = "Si";
                  }
                  else
                  {
                     AV60ValorItem.gxTpr_Valorc = "No";
                  }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               // For each objective, a "Nombre Objetivo" entry is always added. The optional
               // entries follow in the same order as S121 adds its headings, so the objective
               // entries repeat in groups that match the objective headings.
               AV69GXV3 = 1;
               while ( AV69GXV3 <= AV44FuncionarioItem.gxTpr_Objetivos.Count )
               {
                  AV48ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV44FuncionarioItem.gxTpr_Objetivos.Item(AV69GXV3));
                  AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                  // Objetivonombre holds the heading label and Objetivovalor holds the looked-up
                  // value. Each entry is a new object, because S191 stores a reference to it.
                  AV49ObjetivosItem.gxTpr_Objetivonombre = "Nombre Objetivo";
                  GXt_char2 = "";
                  new pgetobnom(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid, out  GXt_char2) ;
                  AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                  S191( ) ;
                  if (returnInSub) { cleanup(); return; }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Descripcionobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Resultados Clave";
                     GXt_char2 = "";
                     new pgetevobdesc(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid, out  GXt_char2) ;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Cumplimiento";
                     GXt_decimal4 = AV53Valor1;
                     // leecalifobj with mode 2 and the objective id returns that objective's
                     // rating. Str with length 12 and 2 decimals renders it as fixed-width text,
                     // so 85.5 becomes "85.50" padded on the left. AV53Valor1 is reused here, so
                     // it no longer holds the row's total rating afterwards.
                     new leecalifobj(context ).execute(  2,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                     AV53Valor1 = GXt_decimal4;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = StringUtil.Str( AV53Valor1, 12, 2);
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Ponderacionobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Ponderacion";
                     GXt_decimal4 = AV53Valor1;
                     // leepondobj returns the objective's weighting, which is rendered with the
                     // same 12-character, two-decimal format as the rating.
                     new leepondobj(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                     AV53Valor1 = GXt_decimal4;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = StringUtil.Str( AV53Valor1, 12, 2);
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Observacionesobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Observacion Objetivo";
                     GXt_char2 = "";
                     new pgetevobs(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_char2) ;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  AV69GXV3 = (int)(AV69GXV3+1);
               }
               // Records the evaluation, employee and position keys of the row that S171 is about
               // to store.
               AV15EvId = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid;
               AV19EvOFunId = AV44FuncionarioItem.gxTpr_Funid;
               AV18EvOCarId = AV44FuncionarioItem.gxTpr_Funcarid;
               // S171 appends the finished row. When the "S" cap is reached it sets returnInSub
               // instead of appending, and the run cleans up and stops here.
               S171( ) ;
               if (returnInSub) { cleanup(); return; }
               // When S201 added anything to the second series during this row, that series is
               // stored right after the row. A new empty second series is then created, and the
               // flag is cleared so that the next employee starts clean.
               if ( AV46haySerie2 )
               {
                  S181( ) ;
                  if (returnInSub) { cleanup(); return; }
                  AV51SerieItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
                  AV46haySerie2 = false;
               }
               AV67GXV1 = (int)(AV67GXV1+1);
            }
         }
         else if ( AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count == 1 )
         {
            // Single-employee layout. The title is built from the employee's name, optionally
            // followed by ". Cargo: " and the position description. It is then followed by ".
            // Centro de costo: " with the code, a double dash and the description. For example, a
            // name with position Analista and cost centre C1 (Admin) gives "name. Cargo: Analista.
            // Centro de costo: C1--Admin".
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funapenom;
            // The position is added to the title when either the Cargo flag or the Cargoobj flag
            // is set.
            if ( AV30SDTAnalisisEvaluacion.gxTpr_Cargo || AV30SDTAnalisisEvaluacion.gxTpr_Cargoobj )
            {
               AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo = AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo+". Cargo: "+((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcardesc1;
            }
            if ( AV30SDTAnalisisEvaluacion.gxTpr_Centrocostoobj )
            {
               AV29FunCCId100 = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funccid100;
               GXt_char2 = "";
               // Unlike the per-row lookup, this call runs even for a blank code, and it joins
               // code and description with two dashes.
               new pgetdesccosto(context ).execute( ref  AV29FunCCId100, ref  GXt_char2) ;
               AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo = AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo+". Centro de costo: "+AV29FunCCId100+"--"+GXt_char2;
            }
            // The first series of each pass is named after an evaluation, so the series heading
            // starts as "Evaluación".
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Tituloseries = "Evaluación";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            S121( ) ;
            if (returnInSub) { cleanup(); return; }
            AV70GXV4 = 1;
            // Outer loop over evaluations. Each pass stores one evaluation series and then,
            // through the inner employee loop, an employee series. Two evaluations therefore give
            // four series in the order E1, F, E2, F.
            while ( AV70GXV4 <= AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
            {
               AV40EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV70GXV4));
               // This branch only runs with a single employee, so item 1 is always that employee.
               AV44FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1));
               AV50SerieItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
               AV50SerieItem.gxTpr_Nombre = AV40EvaluacionItem.gxTpr_Evnom;
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Evaluadorobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  new leeevaluador(context ).execute(  AV40EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV45hay2registros) ;
                  AV60ValorItem.gxTpr_Valorc = AV57ValorC;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
                  if ( AV45hay2registros )
                  {
                     AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV61ValorItem2.gxTpr_Tipodato = "C";
                     AV61ValorItem2.gxTpr_Valorc = AV58ValorC2;
                     S201( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "N";
                  GXt_decimal4 = AV53Valor1;
                  // The rating here comes from leecalifobj in mode 1 with objective id 0 for this
                  // evaluation, rather than from leecaliffinal. That call yields a single value,
                  // so no second-series entry is made for the rating in this layout.
                  new leecalifobj(context ).execute(  1,  AV40EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  0,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                  AV53Valor1 = GXt_decimal4;
                  AV60ValorItem.gxTpr_Valor = AV53Valor1;
                  S131( ) ;
                  if (returnInSub) { cleanup(); return; }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               GXt_int3 = 0;
               GXt_char2 = "";
               // Loads the record of the current evaluation for the employee, so the text columns
               // below differ from one evaluation series to the next.
               new lgeevaluado(context ).execute(  "L",  AV40EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  0, ref  AV63EVODcArId, ref  AV64EVODcDepId, ref  GXt_int3, ref  AV11EvFec, ref  AV27EvRObs, ref  AV20EvOObs, ref  AV25EvPuntFuertes, ref  AV24EvPuntDebiles, ref  AV26EvRecomendaciones, ref  AV13EvFundExc, ref  AV10EvCalifREval, ref  AV9EvCalifAEval, ref  AV23EvPostulado, ref  AV22EvPostFund, ref  AV8EEGId1, ref  AV28EvUltFecModEvaluado, ref  AV16EvJuiGlobal, ref  AV14EvFunPublicar, ref  AV21EvPermEdicion, ref  AV12EvFeedback, ref  GXt_char2) ;
               AV71GXV5 = 1;
               while ( AV71GXV5 <= AV44FuncionarioItem.gxTpr_Objetivos.Count )
               {
                  AV48ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV44FuncionarioItem.gxTpr_Objetivos.Item(AV71GXV5));
                  AV36cantObjetivos = (short)(AV36cantObjetivos+1);
                  AV71GXV5 = (int)(AV71GXV5+1);
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV27EvRObs;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV20EvOObs;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV25EvPuntFuertes;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV24EvPuntDebiles;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV16EvJuiGlobal;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  GXt_char2 = "";
                  new leecompromisodesarrollo(context ).execute(  "compromiso",  AV40EvaluacionItem.gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, out  GXt_char2) ;
                  AV60ValorItem.gxTpr_Valorc = GXt_char2;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  GXt_char2 = "";
                  new leecompromisodesarrollo(context ).execute(  "seguimiento",  AV40EvaluacionItem.gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, out  GXt_char2) ;
                  AV60ValorItem.gxTpr_Valorc = GXt_char2;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Evpublicar )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  if ( AV14EvFunPublicar )
                  {
                     AV60ValorItem.gxTpr_Valorc = "Si";
                  }
                  else
                  {
                     AV60ValorItem.gxTpr_Valorc = "No";
                  }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               // The objective entries for this evaluation series are looked up with the first
               // evaluation's id. The current loop evaluation is not used for them.
               AV72GXV6 = 1;
               while ( AV72GXV6 <= AV44FuncionarioItem.gxTpr_Objetivos.Count )
               {
                  AV48ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV44FuncionarioItem.gxTpr_Objetivos.Item(AV72GXV6));
                  AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                  AV49ObjetivosItem.gxTpr_Objetivonombre = "Nombre Objetivo";
                  GXt_char2 = "";
                  new pgetobnom(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid, out  GXt_char2) ;
                  AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                  S191( ) ;
                  if (returnInSub) { cleanup(); return; }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Descripcionobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Resultados Clave";
                     GXt_char2 = "";
                     new pgetevobdesc(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid, out  GXt_char2) ;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Cumplimiento";
                     GXt_decimal4 = AV53Valor1;
                     new leecalifobj(context ).execute(  2,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                     AV53Valor1 = GXt_decimal4;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = StringUtil.Str( AV53Valor1, 12, 2);
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Ponderacionobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Ponderacion";
                     GXt_decimal4 = AV53Valor1;
                     new leepondobj(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                     AV53Valor1 = GXt_decimal4;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = StringUtil.Str( AV53Valor1, 12, 2);
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Observacionesobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Observacion Objetivo";
                     GXt_char2 = "";
                     new pgetevobs(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_char2) ;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  AV72GXV6 = (int)(AV72GXV6+1);
               }
               // Stores the evaluation series, subject to the same "S" cap as every other series.
               S171( ) ;
               if (returnInSub) { cleanup(); return; }
               // From here on, the series heading is "Funcionario". Cargo and Centro de costo
               // headings are added only on the first pass of the appraisal loop.
               AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Tituloseries = "Funcionario";
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Cargoobj && ( AV70GXV4 == 1 ) )
               {
                  AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
                  AV38CategoriaItem.gxTpr_Nombre = "Cargo";
                  AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Centrocostoobj && ( AV70GXV4 == 1 ) )
               {
                  AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
                  AV38CategoriaItem.gxTpr_Nombre = "Centro de costo";
                  AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
               }
               // Inner employee loop, which runs once in this branch. The employee series carries
               // the evaluator, the Cargo and the Centro de costo values once. It then carries one
               // rating per evaluation from the loop below, so with three evaluations it ends with
               // three "N" values.
               AV73GXV7 = 1;
               while ( AV73GXV7 <= AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
               {
                  AV44FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV73GXV7));
                  AV50SerieItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
                  AV50SerieItem.gxTpr_Nombre = AV44FuncionarioItem.gxTpr_Funapenom;
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Evaluadorobj )
                  {
                     AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV60ValorItem.gxTpr_Tipodato = "C";
                     // The evaluator is looked up against the first evaluation, whichever outer
                     // pass is running.
                     new leeevaluador(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV45hay2registros) ;
                     AV60ValorItem.gxTpr_Valorc = AV57ValorC;
                     S161( ) ;
                     if (returnInSub) { cleanup(); return; }
                     if ( AV45hay2registros )
                     {
                        AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                        AV61ValorItem2.gxTpr_Tipodato = "C";
                        AV61ValorItem2.gxTpr_Valorc = AV58ValorC2;
                        S201( ) ;
                        if (returnInSub) { cleanup(); return; }
                     }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Cargoobj )
                  {
                     AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV60ValorItem.gxTpr_Tipodato = "C";
                     AV60ValorItem.gxTpr_Valorc = AV44FuncionarioItem.gxTpr_Funcardesc1;
                     S161( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Centrocostoobj )
                  {
                     AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV60ValorItem.gxTpr_Tipodato = "C";
                     AV60ValorItem.gxTpr_Valorc = AV44FuncionarioItem.gxTpr_Funccid100;
                     if ( ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV44FuncionarioItem.gxTpr_Funccid100))) )
                     {
                        GXt_char2 = "";
                        GXt_char1 = AV44FuncionarioItem.gxTpr_Funccid100;
                        new pgetdesccosto(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
                        AV44FuncionarioItem.gxTpr_Funccid100 = GXt_char1;
                        AV60ValorItem.gxTpr_Valorc = AV60ValorItem.gxTpr_Valorc+"-"+GXt_char2;
                     }
                     S161( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  AV74GXV8 = 1;
                  // One rating value per evaluation, in evaluation order. Each call reloads the
                  // evaluation record and the row keys for that evaluation.
                  while ( AV74GXV8 <= AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
                  {
                     AV40EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV74GXV8));
                     GXt_int3 = 0;
                     GXt_char2 = "";
                     new lgeevaluado(context ).execute(  "L",  AV40EvaluacionItem.gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, ref  AV63EVODcArId, ref  AV64EVODcDepId, ref  GXt_int3, ref  AV11EvFec, ref  AV27EvRObs, ref  AV20EvOObs, ref  AV25EvPuntFuertes, ref  AV24EvPuntDebiles, ref  AV26EvRecomendaciones, ref  AV13EvFundExc, ref  AV10EvCalifREval, ref  AV9EvCalifAEval, ref  AV23EvPostulado, ref  AV22EvPostFund, ref  AV8EEGId1, ref  AV28EvUltFecModEvaluado, ref  AV16EvJuiGlobal, ref  AV14EvFunPublicar, ref  AV21EvPermEdicion, ref  AV12EvFeedback, ref  GXt_char2) ;
                     AV15EvId = AV40EvaluacionItem.gxTpr_Evid;
                     AV19EvOFunId = AV44FuncionarioItem.gxTpr_Funid;
                     AV18EvOCarId = AV44FuncionarioItem.gxTpr_Funcarid;
                     if ( AV30SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
                     {
                        AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                        AV60ValorItem.gxTpr_Tipodato = "N";
                        GXt_decimal4 = AV53Valor1;
                        // Mode 1 with objective id 0 returns the evaluation's overall rating. S131
                        // then turns -1, -2 and 0 into their display texts and formats any other
                        // value.
                        new leecalifobj(context ).execute(  1,  AV40EvaluacionItem.gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  0,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                        AV53Valor1 = GXt_decimal4;
                        AV60ValorItem.gxTpr_Valor = AV53Valor1;
                        S131( ) ;
                        if (returnInSub) { cleanup(); return; }
                        S161( ) ;
                        if (returnInSub) { cleanup(); return; }
                     }
                     AV74GXV8 = (int)(AV74GXV8+1);
                  }
                  // Stores the employee series, which counts toward the "S" cap like every other
                  // series.
                  S171( ) ;
                  if (returnInSub) { cleanup(); return; }
                  AV73GXV7 = (int)(AV73GXV7+1);
               }
               AV70GXV4 = (int)(AV70GXV4+1);
            }
         }
         else
         {
            // Multi-evaluation, multi-employee layout, also reached when both lists are empty. The
            // row building matches the single-evaluation branch and uses the first evaluation for
            // every lookup. It leaves the title empty and does not set the series heading. With
            // both lists empty, the result holds only the headings.
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            S121( ) ;
            if (returnInSub) { cleanup(); return; }
            AV75GXV9 = 1;
            while ( AV75GXV9 <= AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
            {
               AV44FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV30SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV75GXV9));
               AV50SerieItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
               AV50SerieItem.gxTpr_Nombre = AV44FuncionarioItem.gxTpr_Funapenom;
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Evaluadorobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  // Each employee's evaluator, rating, record and objectives all come from
                  // evaluation 1. The other evaluations in the request are not read in this
                  // branch.
                  new leeevaluador(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV45hay2registros) ;
                  AV60ValorItem.gxTpr_Valorc = AV57ValorC;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
                  if ( AV45hay2registros )
                  {
                     AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV61ValorItem2.gxTpr_Tipodato = "C";
                     AV61ValorItem2.gxTpr_Valorc = AV58ValorC2;
                     S201( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Cargoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV44FuncionarioItem.gxTpr_Funcardesc1;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Centrocostoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV44FuncionarioItem.gxTpr_Funccid100;
                  if ( ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV44FuncionarioItem.gxTpr_Funccid100))) )
                  {
                     GXt_char2 = "";
                     GXt_char1 = AV44FuncionarioItem.gxTpr_Funccid100;
                     new pgetdesccosto(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
                     AV44FuncionarioItem.gxTpr_Funccid100 = GXt_char1;
                     AV60ValorItem.gxTpr_Valorc = AV60ValorItem.gxTpr_Valorc+"-"+GXt_char2;
                  }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "N";
                  // Same two-value rating flow as in the single-evaluation branch. The first value
                  // goes to the row, and the second goes to the second series when the flag is
                  // set.
                  new leecaliffinal(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  AV30SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV53Valor1, out  AV54Valor2, out  AV45hay2registros) ;
                  AV60ValorItem.gxTpr_Valor = AV53Valor1;
                  S131( ) ;
                  if (returnInSub) { cleanup(); return; }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
                  if ( AV45hay2registros )
                  {
                     AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                     AV61ValorItem2.gxTpr_Tipodato = "N";
                     AV61ValorItem2.gxTpr_Valor = AV54Valor2;
                     S141( ) ;
                     if (returnInSub) { cleanup(); return; }
                     S201( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               GXt_int3 = 0;
               GXt_char2 = "";
               new lgeevaluado(context ).execute(  "L",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, ref  AV63EVODcArId, ref  AV64EVODcDepId, ref  GXt_int3, ref  AV11EvFec, ref  AV27EvRObs, ref  AV20EvOObs, ref  AV25EvPuntFuertes, ref  AV24EvPuntDebiles, ref  AV26EvRecomendaciones, ref  AV13EvFundExc, ref  AV10EvCalifREval, ref  AV9EvCalifAEval, ref  AV23EvPostulado, ref  AV22EvPostFund, ref  AV8EEGId1, ref  AV28EvUltFecModEvaluado, ref  AV16EvJuiGlobal, ref  AV14EvFunPublicar, ref  AV21EvPermEdicion, ref  AV12EvFeedback, ref  GXt_char2) ;
               AV76GXV10 = 1;
               while ( AV76GXV10 <= AV44FuncionarioItem.gxTpr_Objetivos.Count )
               {
                  AV48ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV44FuncionarioItem.gxTpr_Objetivos.Item(AV76GXV10));
                  AV36cantObjetivos = (short)(AV36cantObjetivos+1);
                  AV76GXV10 = (int)(AV76GXV10+1);
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV27EvRObs;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV20EvOObs;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV25EvPuntFuertes;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV24EvPuntDebiles;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  AV60ValorItem.gxTpr_Valorc = AV16EvJuiGlobal;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  GXt_char2 = "";
                  new leecompromisodesarrollo(context ).execute(  "compromiso",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, out  GXt_char2) ;
                  AV60ValorItem.gxTpr_Valorc = GXt_char2;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  GXt_char2 = "";
                  new leecompromisodesarrollo(context ).execute(  "seguimiento",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV44FuncionarioItem.gxTpr_Funcarid,  0, out  GXt_char2) ;
                  AV60ValorItem.gxTpr_Valorc = GXt_char2;
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV30SDTAnalisisEvaluacion.gxTpr_Evpublicar )
               {
                  AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
                  AV60ValorItem.gxTpr_Tipodato = "C";
                  if ( AV14EvFunPublicar )
                  {
                     AV60ValorItem.gxTpr_Valorc = "Si";
                  }
                  else
                  {
                     AV60ValorItem.gxTpr_Valorc = "No";
                  }
                  S161( ) ;
                  if (returnInSub) { cleanup(); return; }
               }
               AV77GXV11 = 1;
               while ( AV77GXV11 <= AV44FuncionarioItem.gxTpr_Objetivos.Count )
               {
                  AV48ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV44FuncionarioItem.gxTpr_Objetivos.Item(AV77GXV11));
                  AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                  AV49ObjetivosItem.gxTpr_Objetivonombre = "Nombre Objetivo";
                  GXt_char2 = "";
                  new pgetobnom(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid, out  GXt_char2) ;
                  AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                  S191( ) ;
                  if (returnInSub) { cleanup(); return; }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Descripcionobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Resultados Clave";
                     GXt_char2 = "";
                     new pgetevobdesc(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid, out  GXt_char2) ;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Cumplimiento";
                     GXt_decimal4 = AV53Valor1;
                     new leecalifobj(context ).execute(  2,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                     AV53Valor1 = GXt_decimal4;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = StringUtil.Str( AV53Valor1, 12, 2);
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Ponderacionobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Ponderacion";
                     GXt_decimal4 = AV53Valor1;
                     new leepondobj(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal4) ;
                     AV53Valor1 = GXt_decimal4;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = StringUtil.Str( AV53Valor1, 12, 2);
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  if ( AV30SDTAnalisisEvaluacion.gxTpr_Observacionesobj )
                  {
                     AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
                     AV49ObjetivosItem.gxTpr_Objetivonombre = "Observacion Objetivo";
                     GXt_char2 = "";
                     new pgetevobs(context ).execute(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV44FuncionarioItem.gxTpr_Funid,  AV48ObjetivoItem.gxTpr_Evobid,  AV44FuncionarioItem.gxTpr_Funcarid, out  GXt_char2) ;
                     AV49ObjetivosItem.gxTpr_Objetivovalor = GXt_char2;
                     S191( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
                  AV77GXV11 = (int)(AV77GXV11+1);
               }
               AV15EvId = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV30SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid;
               AV19EvOFunId = AV44FuncionarioItem.gxTpr_Funid;
               AV18EvOCarId = AV44FuncionarioItem.gxTpr_Funcarid;
               S171( ) ;
               if (returnInSub) { cleanup(); return; }
               // The second series is flushed after each employee and then replaced, so its values
               // never carry over to the next employee.
               if ( AV46haySerie2 )
               {
                  S181( ) ;
                  if (returnInSub) { cleanup(); return; }
                  AV51SerieItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
                  AV46haySerie2 = false;
               }
               AV75GXV9 = (int)(AV75GXV9+1);
            }
         }
         // Normal completion path. The early exits above also call cleanup before they return, so
         // every path ends through it.
         cleanup();
      }

      /// <summary>
      /// Adds the per-row column headings in a fixed order: evaluator, position, cost centre, total
      /// rating, the five text columns, the two development texts and publication. Each heading is
      /// added only when its flag is set. The row builders append values in this same order, so a
      /// new column has to be added at the matching place in both.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Evaluadorobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Evaluador";
            // Add with position 0 appends at the end of the collection, which keeps the headings
            // in call order.
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Cargoobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Cargo";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Centrocostoobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Centro de costo";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Calificación Total";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Obsevaluadorobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Observaciones del evaluador";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Comenevaluadoobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Comentarios del evaluado";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosfuertesobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Aspectos fuertes";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Aspectosamejorarobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Aspectos a mejorar";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Juicioglobalobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Juicio global";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Compromisodesarrolloobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Compromiso de desarrollo y necesidades de capacitación";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodesobj )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Seguimiento de compromisos de desarrollo";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Evpublicar )
         {
            AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
            AV38CategoriaItem.gxTpr_Nombre = "Publicacion evaluada";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Add(AV38CategoriaItem, 0);
         }
      }

      /// <summary>
      /// Adds the objective headings. "Nombre Objetivo" is always first, followed by the flagged
      /// ones in the same order in which each objective's entries are appended. The
      /// objective-heading list is not cleared by executePrivate, so it starts from whatever
      /// initialize created.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV62CategoriaObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
         AV62CategoriaObjetivosItem.gxTpr_Nombre = "Nombre Objetivo";
         AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Add(AV62CategoriaObjetivosItem, 0);
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Descripcionobj )
         {
            AV62CategoriaObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
            AV62CategoriaObjetivosItem.gxTpr_Nombre = "Resultados Clave";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Add(AV62CategoriaObjetivosItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
         {
            AV62CategoriaObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
            AV62CategoriaObjetivosItem.gxTpr_Nombre = "Cumplimiento";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Add(AV62CategoriaObjetivosItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Ponderacionobj )
         {
            AV62CategoriaObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
            AV62CategoriaObjetivosItem.gxTpr_Nombre = "Ponderacion";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Add(AV62CategoriaObjetivosItem, 0);
         }
         if ( AV30SDTAnalisisEvaluacion.gxTpr_Observacionesobj )
         {
            AV62CategoriaObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
            AV62CategoriaObjetivosItem.gxTpr_Nombre = "Observacion Objetivo";
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Add(AV62CategoriaObjetivosItem, 0);
         }
      }

      /// <summary>
      /// Turns the numeric rating of the current value into its display text. -1 becomes
      /// "Incompleta", and -2 or 0 becomes an empty string. Any other value is formatted with
      /// "ZZZZZZZZ9.99", so 7.5 shows as 7.50 with leading zeros suppressed. The numeric value
      /// itself is left unchanged.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         if ( AV60ValorItem.gxTpr_Valor == Convert.ToDecimal( -1) )
         {
            AV60ValorItem.gxTpr_Valorc = "Incompleta";
         }
         else if ( ( AV60ValorItem.gxTpr_Valor == Convert.ToDecimal( -2) ) || ( AV60ValorItem.gxTpr_Valor == Convert.ToDecimal( 0) ) )
         {
            AV60ValorItem.gxTpr_Valorc = "";
         }
         else
         {
            AV60ValorItem.gxTpr_Valorc = context.localUtil.Format( AV60ValorItem.gxTpr_Valor, "ZZZZZZZZ9.99");
         }
      }

      /// <summary>
      /// Same mapping as S131, applied to the second-series value AV61ValorItem2: -1 becomes
      /// "Incompleta", -2 and 0 become blank, and other values are formatted to two decimals.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         if ( AV61ValorItem2.gxTpr_Valor == Convert.ToDecimal( -1) )
         {
            AV61ValorItem2.gxTpr_Valorc = "Incompleta";
         }
         else if ( ( AV61ValorItem2.gxTpr_Valor == Convert.ToDecimal( -2) ) || ( AV61ValorItem2.gxTpr_Valor == Convert.ToDecimal( 0) ) )
         {
            AV61ValorItem2.gxTpr_Valorc = "";
         }
         else
         {
            AV61ValorItem2.gxTpr_Valorc = context.localUtil.Format( AV61ValorItem2.gxTpr_Valor, "ZZZZZZZZ9.99");
         }
      }

      /// <summary>
      /// Appends AV36cantObjetivos blank text values to the current row, one per counted objective,
      /// through S161. With a count of 0 the loop body never runs.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         AV47i = 1;
         while ( AV47i <= AV36cantObjetivos )
         {
            AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
            AV60ValorItem.gxTpr_Tipodato = "C";
            AV60ValorItem.gxTpr_Valorc = "";
            S161( ) ;
            if (returnInSub) return;
            AV47i = (short)(AV47i+1);
         }
      }

      /// <summary>
      /// Stores the current row series. When Acotado is "S", the counter shared with S181 goes up
      /// by one, and the series is added only while the counter stays below 50. So at most 49
      /// series are stored. On the 50th call the series is dropped, and returnInSub makes the
      /// caller clean up and stop. Any other Acotado value adds the series with no limit.
      /// </summary>
      protected void S171( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV32Acotado, "S") == 0 )
         {
            AV37cantRegistros = (int)(AV37cantRegistros+1);
            if ( AV37cantRegistros < 50 )
            {
               AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Add(AV50SerieItem, 0);
            }
            else
            {
               // Signals the caller to stop; every call site checks returnInSub right after the
               // call and then runs cleanup and returns.
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Add(AV50SerieItem, 0);
         }
      }

      /// <summary>
      /// Stores the second series under the same rule as S171. It shares AV37cantRegistros with
      /// S171, so second series also use up the 49-series allowance.
      /// </summary>
      protected void S181( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV32Acotado, "S") == 0 )
         {
            AV37cantRegistros = (int)(AV37cantRegistros+1);
            if ( AV37cantRegistros < 50 )
            {
               AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Add(AV51SerieItem2, 0);
            }
            else
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            AV31SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Add(AV51SerieItem2, 0);
         }
      }

      /// <summary>
      /// Appends the shared objective entry AV49ObjetivosItem to the current row. The caller must
      /// create and fill a new entry before each call, because the collection keeps a reference to
      /// the object.
      /// </summary>
      protected void S191( )
      {
         returnInSub = false;
         AV50SerieItem.gxTpr_Objetivos.Add(AV49ObjetivosItem, 0);
      }

      /// <summary>
      /// Appends the shared value AV60ValorItem to the current row. Callers create a new value
      /// object each time for the same reason as in S191.
      /// </summary>
      protected void S161( )
      {
         returnInSub = false;
         AV50SerieItem.gxTpr_Valores.Add(AV60ValorItem, 0);
      }

      /// <summary>
      /// Marks that the second series has content, so the callers store it after the row. The
      /// callers start a new second series and set the flag back to false after storing it.
      /// </summary>
      protected void S201( )
      {
         returnInSub = false;
         // The value goes into the second series instead of the current row, so the row keeps one
         // value per category heading.
         AV51SerieItem2.gxTpr_Valores.Add(AV61ValorItem2, 0);
         AV46haySerie2 = true;
      }

      /// <summary>
      /// Ends the procedure. The database connections are closed only when this instance owns its
      /// context, which means it was built by the parameterless constructor. ExitApp then runs on
      /// every path.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every object field a fresh instance bound to the current context, and empties the
      /// text and date fields, so lookups start from known values. Gx_err is reset to 0.
      /// executeSubmit calls this on the worker only after it has copied the submit configuration
      /// into that worker's context.
      /// </summary>
      public override void initialize( )
      {
         AV31SDTAnalisisEvaluacionResultadoPrueba = new SdtSDTAnalisisEvaluacionResultadoPrueba(context);
         AV44FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
         AV50SerieItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
         AV60ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
         AV57ValorC = "";
         AV58ValorC2 = "";
         AV61ValorItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
         AV11EvFec = DateTime.MinValue;
         AV27EvRObs = "";
         AV20EvOObs = "";
         AV25EvPuntFuertes = "";
         AV24EvPuntDebiles = "";
         AV26EvRecomendaciones = "";
         AV13EvFundExc = "";
         AV22EvPostFund = "";
         AV28EvUltFecModEvaluado = (DateTime)(DateTime.MinValue);
         AV16EvJuiGlobal = "";
         AV14EvFunPublicar = false;
         AV21EvPermEdicion = "";
         AV48ObjetivoItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem(context);
         AV49ObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
         AV29FunCCId100 = "";
         AV40EvaluacionItem = new SdtSDTAnalisisEvaluacion_EvaluacionesItem(context);
         AV38CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
         GXt_char1 = "";
         GXt_char2 = "";
         AV62CategoriaObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
         AV51SerieItem2 = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
         context.Gx_err = 0;
      }

      private short AV17EvMetodo ;
      private short AV63EVODcArId ;
      private short AV64EVODcDepId ;
      private short AV10EvCalifREval ;
      private short AV23EvPostulado ;
      private short AV8EEGId1 ;
      private short AV12EvFeedback ;
      private short AV36cantObjetivos ;
      private short AV18EvOCarId ;
      private short AV47i ;
      private int AV67GXV1 ;
      private int AV68GXV2 ;
      private int AV69GXV3 ;
      private int AV15EvId ;
      private int AV19EvOFunId ;
      private int AV70GXV4 ;
      private int AV71GXV5 ;
      private int AV72GXV6 ;
      private int AV73GXV7 ;
      private int AV74GXV8 ;
      private int AV75GXV9 ;
      private int GXt_int3 ;
      private int AV76GXV10 ;
      private int AV77GXV11 ;
      /// <summary>
      /// Number of series that S171 and S181 have tried to store under the "S" cap. The two
      /// routines share it.
      /// </summary>
      private int AV37cantRegistros ;
      private decimal AV53Valor1 ;
      private decimal AV54Valor2 ;
      private decimal AV9EvCalifAEval ;
      private decimal GXt_decimal4 ;
      /// <summary>
      /// Cap switch taken from the first input; only the exact text "S" turns the cap on.
      /// </summary>
      private string AV32Acotado ;
      private string AV57ValorC ;
      private string AV58ValorC2 ;
      private string AV21EvPermEdicion ;
      private string AV29FunCCId100 ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private DateTime AV28EvUltFecModEvaluado ;
      private DateTime AV11EvFec ;
      /// <summary>
      /// Set by S171 or S181 when the cap is hit. Each call site checks it right after the call and
      /// ends the run.
      /// </summary>
      private bool returnInSub ;
      private bool AV45hay2registros ;
      private bool AV14EvFunPublicar ;
      /// <summary>
      /// True once S201 has added a value to the second series for the current employee. It is
      /// cleared after that series is stored.
      /// </summary>
      private bool AV46haySerie2 ;
      private string AV27EvRObs ;
      private string AV20EvOObs ;
      private string AV25EvPuntFuertes ;
      private string AV24EvPuntDebiles ;
      private string AV26EvRecomendaciones ;
      private string AV13EvFundExc ;
      private string AV22EvPostFund ;
      private string AV16EvJuiGlobal ;
      /// <summary>
      /// Input request: the evaluations, the employees with their objectives, and the flags that
      /// select columns.
      /// </summary>
      private SdtSDTAnalisisEvaluacion AV30SDTAnalisisEvaluacion ;
      /// <summary>
      /// Result being filled. execute and executeUdp hand back this object.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultadoPrueba AV31SDTAnalisisEvaluacionResultadoPrueba ;
      private SdtSDTAnalisisEvaluacion_EvaluacionesItem AV40EvaluacionItem ;
      private SdtSDTAnalisisEvaluacion_FuncionariosItem AV44FuncionarioItem ;
      private SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem AV48ObjetivoItem ;
      private SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem AV38CategoriaItem ;
      private SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem AV62CategoriaObjetivosItem ;
      /// <summary>
      /// Current row series. It is replaced at the start of each row and stored by S171.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem AV50SerieItem ;
      /// <summary>
      /// Pending second series, which collects second values from the evaluator and rating lookups.
      /// It is stored by S181 and then replaced.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem AV51SerieItem2 ;
      private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem AV49ObjetivosItem ;
      /// <summary>
      /// Shared value slot that each column block fills before S161 appends it to the row.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem AV60ValorItem ;
      /// <summary>
      /// Shared slot for the second value, which S201 appends to the second series.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem AV61ValorItem2 ;
      /// <summary>
      /// Receives the out argument inside executeUdp, which returns the result field directly
      /// instead.
      /// </summary>
      private SdtSDTAnalisisEvaluacionResultadoPrueba aP3_SDTAnalisisEvaluacionResultadoPrueba ;
   }

}
