/*
 * Publishes or unpublishes the results of one evaluation and, when publishing with notifications
 * on, emails each evaluated person. execute runs the work synchronously, while executeSubmit runs
 * it on a thread-pool worker; both copy the arguments into fields and call initialize before
 * executePrivate. executePrivate loads global data, mail preferences, the notification flag and a
 * message template, then picks one of four row-walking routines by the Estado code. Each routine
 * writes the publish flag back row by row and may call S122 to send mail. A status message is then
 * left in the web session, and cleanup commits and closes.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using System.Threading;
   /// <summary>
   /// Holds every argument, cursor buffer and intermediate value as instance fields, so the
   /// routines S111 to S161 share state through fields rather than through parameters; one instance
   /// serves one run.
   /// </summary>
   public class pevpublica : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own GxContext and loads the data stores into it, and
      /// marks IsMain true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public pevpublica( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and connections,
      /// and IsMain false keeps cleanup from closing connections the caller still needs, although
      /// the commit still runs.
      /// </summary>
      public pevpublica( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
       }

      /// <summary>
      /// Runs synchronously on the caller's thread. The publish flag is applied to every row the
      /// selected routine reads, and aP8_Estado chooses the routine: "3", "2" and "1" each map to a
      /// routine, and any other value, including an empty one, falls to S151. The filter arguments
      /// are passed both to dynParam and as cursor parameters.
      /// </summary>
      public void execute( int aP0_EvId ,
                           short aP1_EvOCarId ,
                           int aP2_EvOFunId ,
                           int aP3_EvRFunId ,
                           int aP4_EvCFunId ,
                           string aP5_postulados ,
                           string aP6_ObsEvaluado ,
                           bool aP7_EvFunPublicar ,
                           string aP8_Estado )
      {
         this.A1265EvId = aP0_EvId;
         this.AV9EvOCarId = aP1_EvOCarId;
         this.AV10EvOFunId = aP2_EvOFunId;
         this.AV11EvRFunId = aP3_EvRFunId;
         this.AV8EvCFunId = aP4_EvCFunId;
         this.AV13postulados = aP5_postulados;
         this.AV12ObsEvaluado = aP6_ObsEvaluado;
         this.AV14EvFunPublicar = aP7_EvFunPublicar;
         this.AV15Estado = aP8_Estado;
         // initialize must come before executePrivate because it creates the cursor buffers, the
         // session handle and the data store provider that the routines use.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget variant: returns as soon as the work is queued, so the caller sees no
      /// result and no exception. The work runs on a fresh instance built with the default
      /// constructor, so it has its own context and IsMain is true.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 short aP1_EvOCarId ,
                                 int aP2_EvOFunId ,
                                 int aP3_EvRFunId ,
                                 int aP4_EvCFunId ,
                                 string aP5_postulados ,
                                 string aP6_ObsEvaluado ,
                                 bool aP7_EvFunPublicar ,
                                 string aP8_Estado )
      {
         pevpublica objpevpublica;
         objpevpublica = new pevpublica();
         objpevpublica.A1265EvId = aP0_EvId;
         objpevpublica.AV9EvOCarId = aP1_EvOCarId;
         objpevpublica.AV10EvOFunId = aP2_EvOFunId;
         objpevpublica.AV11EvRFunId = aP3_EvRFunId;
         objpevpublica.AV8EvCFunId = aP4_EvCFunId;
         objpevpublica.AV13postulados = aP5_postulados;
         objpevpublica.AV12ObsEvaluado = aP6_ObsEvaluado;
         objpevpublica.AV14EvFunPublicar = aP7_EvFunPublicar;
         objpevpublica.AV15Estado = aP8_Estado;
         // Gives the new context the caller's initial configuration, because the default
         // constructor started it from a blank GxContext.
         objpevpublica.context.SetSubmitInitialConfig(context);
         objpevpublica.initialize();
         // PropagateCulture wraps the callback so the worker runs with the current culture; the
         // queued object, not this instance, is the state the callback receives.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpevpublica);
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state, writes any
      /// exception to the event log under "PlanCapacitacion", then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pevpublica)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Order of steps: global data, then mail preferences and subject (S161), then the
      /// notification flag, then the body template, and only then the row routine. S122 reads all
      /// four of these, so moving the routine call earlier would send mail with empty values.
      /// </summary>
      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV17SdtGlobal) ;
         /* Execute user subroutine: 'PREF.CORREO' */
         S161 ();
         // Each subroutine resets returnInSub to false on entry; if one leaves it true, the run
         // stops here, but cleanup still commits whatever was written.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         GXt_char1 = "GENTEAG";
         GXt_char2 = "NOTIEVA";
         GXt_int3 = 0;
         // The constants go in by ref and the value that comes back is stored in
         // AV35NotificacionesEvaluaciones; only the exact value 1 enables emails and the "emails
         // may be delayed" message.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV35NotificacionesEvaluaciones) ;
         AV29AuxCuerpoMsgEvldo = "";
         // Loads the message body template into AV29AuxCuerpoMsgEvldo, which S122 copies and fills
         // in for each recipient.
         new pparlclargo(context ).execute(  "PlanCoEvdo",  "PlanEvldo", ref  AV29AuxCuerpoMsgEvldo) ;
         // A template that is empty or holds only spaces is replaced by the default body fetched
         // with code 5, so S122 never starts from a blank template because of trailing padding.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29AuxCuerpoMsgEvldo)) )
         {
            GXt_char2 = AV29AuxCuerpoMsgEvldo;
            new vencdocprefcuerpodefault(context ).execute(  5, out  GXt_char2) ;
            AV29AuxCuerpoMsgEvldo = GXt_char2;
         }
         // The routines are exclusive: exactly one runs per call. For example, Estado "2" runs
         // only S131, while "4" or "" runs S151.
         if ( StringUtil.StrCmp(AV15Estado, "3") == 0 )
         {
            /* Execute user subroutine: 'ENVIA.CORREOS.AUTOEVALUA' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV15Estado, "2") == 0 )
            {
               /* Execute user subroutine: 'ENVIA.CORREOS.EVALUADOR' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV15Estado, "1") == 0 )
               {
                  /* Execute user subroutine: 'ENVIA.CORREOS.EVALUADO' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'EVALUADORES' */
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         // The session message is decided in two steps. With notifications equal to 1 the
         // delayed-email text is set whatever the publish flag is; otherwise the short text is set
         // only when publishing. The unpublish check at 175 then overwrites either one.
         if ( AV35NotificacionesEvaluaciones == 1 )
         {
            AV43webSession.Set("MSGPUBLICANOTIFICA", "Publicaciones realizadas. Tenga en cuenta que el envío de correos electrónicos podría demorar unos minutos.");
         }
         else
         {
            if ( AV14EvFunPublicar )
            {
               AV43webSession.Set("MSGPUBLICANOTIFICA", "Publicaciones realizadas.");
            }
         }
         // When unpublishing, this text always wins. For example, notifications 1 with publishing
         // false first sets the delayed-email text, which this line then replaces.
         if ( ! AV14EvFunPublicar )
         {
            AV43webSession.Set("MSGPUBLICANOTIFICA", "Las evaluaciones han dejado de estar publicadas.");
         }
         cleanup();
      }

      /// <summary>
      /// Routine for Estado "1": walks cursor 0, filtered by the evaluation id and the owner,
      /// reviewer and other filter arguments, and for each row sets its publish flag through cursor
      /// 1.
      /// </summary>
      protected void S111( )
      {
         /* 'ENVIA.CORREOS.EVALUADO' Routine */
         returnInSub = false;
         // Passes the filter arguments together with the current row field values and the int
         // array to dynParam for cursor 0, ahead of the execute that opens it.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9EvOCarId ,
                                              AV10EvOFunId ,
                                              AV11EvRFunId ,
                                              AV8EvCFunId ,
                                              AV13postulados ,
                                              AV12ObsEvaluado ,
                                              A1277EvOCarId ,
                                              A1273EvOFunId ,
                                              A1274EvRFunId ,
                                              A1452EVCFunId ,
                                              A1425EvPostulad ,
                                              A1280EvOObs ,
                                              A1295EvCalifAEv ,
                                              A1265EvId } ,
                                              new int[]{
                                              2, 3, 3, 3, 2, 3, 3, 3, 10, 2, 9, 3
                                              }
         });
         /* Using cursor P00CT2 */
         pr_default.execute(0, new Object[] {A1265EvId, AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId});
         // Each pass copies the current row out of the single-element P00CT2 buffers into the A
         // fields, and readNext at the end of the pass refills them. The loop stops when the
         // cursor status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1280EvOObs = P00CT2_A1280EvOObs[0];
            A1425EvPostulad = P00CT2_A1425EvPostulad[0];
            A1452EVCFunId = P00CT2_A1452EVCFunId[0];
            n1452EVCFunId = P00CT2_n1452EVCFunId[0];
            A1274EvRFunId = P00CT2_A1274EvRFunId[0];
            A1273EvOFunId = P00CT2_A1273EvOFunId[0];
            A1277EvOCarId = P00CT2_A1277EvOCarId[0];
            A1295EvCalifAEv = P00CT2_A1295EvCalifAEv[0];
            A1459EvFunPubli = P00CT2_A1459EvFunPubli[0];
            // The fetched publish value is discarded in favour of the requested one, so every row
            // read is rewritten, including when unpublishing, where no mail is sent.
            A1459EvFunPubli = AV14EvFunPublicar;
            // Mail goes out only when both conditions hold. For example, publishing with
            // AV35NotificacionesEvaluaciones 0 updates the rows but sends nothing.
            if ( AV14EvFunPublicar && ( AV35NotificacionesEvaluaciones == 1 ) )
            {
               GXt_char2 = AV27FunApeNom;
               // The name and the address list are both looked up for the person in A1273EvOFunId;
               // the name is trimmed so S122 inserts it without padding.
               new pgetfunapenom(context ).execute(  A1273EvOFunId, out  GXt_char2) ;
               AV27FunApeNom = StringUtil.Trim( GXt_char2);
               GXt_objcol_svchar4 = AV44col_FunEmail;
               new pgetfunemail(context ).execute(  A1273EvOFunId, out  GXt_objcol_svchar4) ;
               AV44col_FunEmail = GXt_objcol_svchar4;
               // S122 takes no parameters, so the two row ids are handed over in these Aux fields
               // and then passed on to the mail call.
               AV32EvOFunIdAux = A1273EvOFunId;
               AV33EvRFunIdAux = A1274EvRFunId;
               /* Execute user subroutine: 'ENVIO.EMAIL' */
               S122 ();
               if ( returnInSub )
               {
                  // Leaving mid-loop: cursor 0 is closed before returning, and returnInSub stays
                  // true so executePrivate also stops.
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
            }
            /* Using cursor P00CT3 */
            pr_default.execute(1, new Object[] {A1459EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(1);
            // Marks EvResult as changed in the smart cache after each write, so cached reads of
            // that table are not served the old publish flag.
            dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Routine for Estado "2". It follows the same pattern as S111, but reads through cursor 2
      /// and writes through cursor 3. Mail here is also sent to A1273EvOFunId.
      /// </summary>
      protected void S131( )
      {
         /* 'ENVIA.CORREOS.EVALUADOR' Routine */
         returnInSub = false;
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV9EvOCarId ,
                                              AV10EvOFunId ,
                                              AV11EvRFunId ,
                                              AV8EvCFunId ,
                                              AV13postulados ,
                                              AV12ObsEvaluado ,
                                              A1277EvOCarId ,
                                              A1273EvOFunId ,
                                              A1274EvRFunId ,
                                              A1452EVCFunId ,
                                              A1425EvPostulad ,
                                              A1280EvOObs ,
                                              A1295EvCalifAEv ,
                                              A1265EvId } ,
                                              new int[]{
                                              2, 3, 3, 3, 2, 3, 3, 3, 10, 2, 9, 3
                                              }
         });
         /* Using cursor P00CT4 */
         pr_default.execute(2, new Object[] {A1265EvId, AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId});
         // The row is copied out of the P00CT4 buffers, and the loop runs until cursor 2 reports
         // status 101.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1280EvOObs = P00CT4_A1280EvOObs[0];
            A1425EvPostulad = P00CT4_A1425EvPostulad[0];
            A1452EVCFunId = P00CT4_A1452EVCFunId[0];
            n1452EVCFunId = P00CT4_n1452EVCFunId[0];
            A1274EvRFunId = P00CT4_A1274EvRFunId[0];
            A1273EvOFunId = P00CT4_A1273EvOFunId[0];
            A1277EvOCarId = P00CT4_A1277EvOCarId[0];
            A1295EvCalifAEv = P00CT4_A1295EvCalifAEv[0];
            A1459EvFunPubli = P00CT4_A1459EvFunPubli[0];
            // The requested flag overrides the fetched value, so each row read is rewritten with
            // AV14EvFunPublicar.
            A1459EvFunPubli = AV14EvFunPublicar;
            if ( AV14EvFunPublicar && ( AV35NotificacionesEvaluaciones == 1 ) )
            {
               GXt_char2 = AV27FunApeNom;
               new pgetfunapenom(context ).execute(  A1273EvOFunId, out  GXt_char2) ;
               AV27FunApeNom = StringUtil.Trim( GXt_char2);
               GXt_objcol_svchar4 = AV44col_FunEmail;
               new pgetfunemail(context ).execute(  A1273EvOFunId, out  GXt_objcol_svchar4) ;
               AV44col_FunEmail = GXt_objcol_svchar4;
               AV32EvOFunIdAux = A1273EvOFunId;
               AV33EvRFunIdAux = A1274EvRFunId;
               /* Execute user subroutine: 'ENVIO.EMAIL' */
               S122 ();
               if ( returnInSub )
               {
                  // Closes cursor 2 before the early return, so no reader stays open when cleanup
                  // commits.
                  pr_default.close(2);
                  returnInSub = true;
                  return;
               }
            }
            /* Using cursor P00CT5 */
            pr_default.execute(3, new Object[] {A1459EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Routine for Estado "3". It reads through cursor 4 and writes through cursor 5, with the
      /// same per-row steps as S111.
      /// </summary>
      protected void S141( )
      {
         /* 'ENVIA.CORREOS.AUTOEVALUA' Routine */
         returnInSub = false;
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              AV9EvOCarId ,
                                              AV10EvOFunId ,
                                              AV11EvRFunId ,
                                              AV8EvCFunId ,
                                              AV13postulados ,
                                              AV12ObsEvaluado ,
                                              A1277EvOCarId ,
                                              A1273EvOFunId ,
                                              A1274EvRFunId ,
                                              A1452EVCFunId ,
                                              A1425EvPostulad ,
                                              A1280EvOObs ,
                                              A1295EvCalifAEv ,
                                              A1265EvId } ,
                                              new int[]{
                                              2, 3, 3, 3, 2, 3, 3, 3, 10, 2, 9, 3
                                              }
         });
         /* Using cursor P00CT6 */
         pr_default.execute(4, new Object[] {A1265EvId, AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId});
         // Rows come through the P00CT6 buffers, and the loop ends when cursor 4 reports status
         // 101.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1280EvOObs = P00CT6_A1280EvOObs[0];
            A1425EvPostulad = P00CT6_A1425EvPostulad[0];
            A1452EVCFunId = P00CT6_A1452EVCFunId[0];
            n1452EVCFunId = P00CT6_n1452EVCFunId[0];
            A1274EvRFunId = P00CT6_A1274EvRFunId[0];
            A1273EvOFunId = P00CT6_A1273EvOFunId[0];
            A1277EvOCarId = P00CT6_A1277EvOCarId[0];
            A1295EvCalifAEv = P00CT6_A1295EvCalifAEv[0];
            A1459EvFunPubli = P00CT6_A1459EvFunPubli[0];
            // Overwrites the fetched publish value with the requested one before the write at
            // cursor 5.
            A1459EvFunPubli = AV14EvFunPublicar;
            if ( AV14EvFunPublicar && ( AV35NotificacionesEvaluaciones == 1 ) )
            {
               GXt_char2 = AV27FunApeNom;
               new pgetfunapenom(context ).execute(  A1273EvOFunId, out  GXt_char2) ;
               AV27FunApeNom = StringUtil.Trim( GXt_char2);
               GXt_objcol_svchar4 = AV44col_FunEmail;
               new pgetfunemail(context ).execute(  A1273EvOFunId, out  GXt_objcol_svchar4) ;
               AV44col_FunEmail = GXt_objcol_svchar4;
               AV32EvOFunIdAux = A1273EvOFunId;
               AV33EvRFunIdAux = A1274EvRFunId;
               /* Execute user subroutine: 'ENVIO.EMAIL' */
               S122 ();
               if ( returnInSub )
               {
                  // Early exit closes cursor 4 and keeps returnInSub true for the caller.
                  pr_default.close(4);
                  returnInSub = true;
                  return;
               }
            }
            /* Using cursor P00CT7 */
            pr_default.execute(5, new Object[] {A1459EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Fallback routine for any Estado other than "1", "2" and "3". It reads through cursor 6 and
      /// writes through cursor 7. Its rows carry no A1295EvCalifAEv, so dynParam gets one field
      /// fewer and a shorter int array.
      /// </summary>
      protected void S151( )
      {
         /* 'EVALUADORES' Routine */
         returnInSub = false;
         pr_default.dynParam(6, new Object[]{ new Object[]{
                                              AV9EvOCarId ,
                                              AV10EvOFunId ,
                                              AV11EvRFunId ,
                                              AV8EvCFunId ,
                                              AV13postulados ,
                                              AV12ObsEvaluado ,
                                              A1277EvOCarId ,
                                              A1273EvOFunId ,
                                              A1274EvRFunId ,
                                              A1452EVCFunId ,
                                              A1425EvPostulad ,
                                              A1280EvOObs ,
                                              A1265EvId } ,
                                              new int[]{
                                              2, 3, 3, 3, 2, 3, 3, 3, 10, 2, 3
                                              }
         });
         /* Using cursor P00CT8 */
         pr_default.execute(6, new Object[] {A1265EvId, AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId});
         // Rows come through the P00CT8 buffers, which have no EvCalifAEv slot, so A1295EvCalifAEv
         // is not refreshed here.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1280EvOObs = P00CT8_A1280EvOObs[0];
            A1425EvPostulad = P00CT8_A1425EvPostulad[0];
            A1452EVCFunId = P00CT8_A1452EVCFunId[0];
            n1452EVCFunId = P00CT8_n1452EVCFunId[0];
            A1274EvRFunId = P00CT8_A1274EvRFunId[0];
            A1273EvOFunId = P00CT8_A1273EvOFunId[0];
            A1277EvOCarId = P00CT8_A1277EvOCarId[0];
            A1459EvFunPubli = P00CT8_A1459EvFunPubli[0];
            // As in the other routines, the requested flag replaces the stored one for each row
            // read.
            A1459EvFunPubli = AV14EvFunPublicar;
            if ( AV14EvFunPublicar && ( AV35NotificacionesEvaluaciones == 1 ) )
            {
               GXt_char2 = AV27FunApeNom;
               new pgetfunapenom(context ).execute(  A1273EvOFunId, out  GXt_char2) ;
               AV27FunApeNom = StringUtil.Trim( GXt_char2);
               GXt_objcol_svchar4 = AV44col_FunEmail;
               new pgetfunemail(context ).execute(  A1273EvOFunId, out  GXt_objcol_svchar4) ;
               AV44col_FunEmail = GXt_objcol_svchar4;
               AV32EvOFunIdAux = A1273EvOFunId;
               AV33EvRFunIdAux = A1274EvRFunId;
               /* Execute user subroutine: 'ENVIO.EMAIL' */
               S122 ();
               if ( returnInSub )
               {
                  // Closes cursor 6 before returning early.
                  pr_default.close(6);
                  returnInSub = true;
                  return;
               }
            }
            /* Using cursor P00CT9 */
            pr_default.execute(7, new Object[] {A1459EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Runs once before any row routine. It loads the mail server preferences and sets a fixed
      /// subject and an empty HTML body, which S122 sends with every message.
      /// </summary>
      protected void S161( )
      {
         /* 'PREF.CORREO' Routine */
         returnInSub = false;
         new pgetpreferenciascorreo(context ).execute( out  AV42SDTPreferenciasCorreo) ;
         AV18asunto = "Evaluación Pendiente";
         AV16cuerpoHTML = "";
      }

      /// <summary>
      /// Builds one message for the current person and sends it to every address in
      /// AV44col_FunEmail. A fresh copy of the template is taken for each call, so placeholders
      /// replaced for one person never carry over to the next.
      /// </summary>
      protected void S122( )
      {
         /* 'ENVIO.EMAIL' Routine */
         returnInSub = false;
         AV19CuerpoMsgEvldo = AV29AuxCuerpoMsgEvldo;
         // Fills in %NOMFUN% with the trimmed name and %EMP% with the trimmed company name from
         // the global data. A template without these markers is sent unchanged.
         AV19CuerpoMsgEvldo = StringUtil.StringReplace( AV19CuerpoMsgEvldo, "%NOMFUN%", AV27FunApeNom);
         AV19CuerpoMsgEvldo = StringUtil.StringReplace( AV19CuerpoMsgEvldo, "%EMP%", StringUtil.Trim( AV17SdtGlobal.gxTpr_Empresa));
         AV51GXV1 = 1;
         // The collection is 1-based. With two addresses, AV51GXV1 takes 1 and 2, and the loop
         // stops at 3; an empty list sends nothing.
         while ( AV51GXV1 <= AV44col_FunEmail.Count )
         {
            AV21FunEmail = ((string)AV44col_FunEmail.Item(AV51GXV1));
            // Each address gets its own call with the same server settings, subject and bodies,
            // plus the two row ids. AV31error is overwritten on each call and is not read
            // afterwards.
            new enviarcorreonotificar(context ).execute(  AV21FunEmail,  AV42SDTPreferenciasCorreo.gxTpr_Servidorcorreoremitente,  AV42SDTPreferenciasCorreo.gxTpr_Servidornombreremitente,  AV42SDTPreferenciasCorreo.gxTpr_Servidorusuario,  AV42SDTPreferenciasCorreo.gxTpr_Servidorcontrasenia,  AV42SDTPreferenciasCorreo.gxTpr_Servidorsmtp,  AV42SDTPreferenciasCorreo.gxTpr_Servidorpuertosmtp,  AV42SDTPreferenciasCorreo.gxTpr_Servidorreqaut,  AV42SDTPreferenciasCorreo.gxTpr_Ssl_tls,  AV18asunto,  AV19CuerpoMsgEvldo,  AV16cuerpoHTML,  0,  AV32EvOFunIdAux,  AV33EvRFunIdAux, out  AV31error) ;
            AV51GXV1 = (int)(AV51GXV1+1);
         }
      }

      /// <summary>
      /// Runs on every exit path of executePrivate. It commits first, so the rows already updated
      /// are kept even after an early return, and closes connections only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pevpublica",pr_default);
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
      /// Must run before executePrivate: creates the global and preferences objects, the session
      /// handle and one-element buffers for each read cursor, then builds pr_default over them.
      /// </summary>
      public override void initialize( )
      {
         AV17SdtGlobal = new SdtsdtGlobal(context);
         GXt_char1 = "";
         AV29AuxCuerpoMsgEvldo = "";
         // The session handle is where executePrivate leaves the status message for the caller's
         // page.
         AV43webSession = context.GetSession();
         scmdbuf = "";
         A1280EvOObs = "";
         P00CT2_A1265EvId = new int[1] ;
         P00CT2_A1280EvOObs = new string[] {""} ;
         P00CT2_A1425EvPostulad = new short[1] ;
         P00CT2_A1452EVCFunId = new int[1] ;
         P00CT2_n1452EVCFunId = new bool[] {false} ;
         P00CT2_A1274EvRFunId = new int[1] ;
         P00CT2_A1273EvOFunId = new int[1] ;
         P00CT2_A1277EvOCarId = new short[1] ;
         P00CT2_A1295EvCalifAEv = new decimal[1] ;
         P00CT2_A1459EvFunPubli = new bool[] {false} ;
         AV27FunApeNom = "";
         AV44col_FunEmail = new GxSimpleCollection<string>();
         P00CT4_A1265EvId = new int[1] ;
         P00CT4_A1280EvOObs = new string[] {""} ;
         P00CT4_A1425EvPostulad = new short[1] ;
         P00CT4_A1452EVCFunId = new int[1] ;
         P00CT4_n1452EVCFunId = new bool[] {false} ;
         P00CT4_A1274EvRFunId = new int[1] ;
         P00CT4_A1273EvOFunId = new int[1] ;
         P00CT4_A1277EvOCarId = new short[1] ;
         P00CT4_A1295EvCalifAEv = new decimal[1] ;
         P00CT4_A1459EvFunPubli = new bool[] {false} ;
         P00CT6_A1265EvId = new int[1] ;
         P00CT6_A1280EvOObs = new string[] {""} ;
         P00CT6_A1425EvPostulad = new short[1] ;
         P00CT6_A1452EVCFunId = new int[1] ;
         P00CT6_n1452EVCFunId = new bool[] {false} ;
         P00CT6_A1274EvRFunId = new int[1] ;
         P00CT6_A1273EvOFunId = new int[1] ;
         P00CT6_A1277EvOCarId = new short[1] ;
         P00CT6_A1295EvCalifAEv = new decimal[1] ;
         P00CT6_A1459EvFunPubli = new bool[] {false} ;
         P00CT8_A1265EvId = new int[1] ;
         P00CT8_A1280EvOObs = new string[] {""} ;
         P00CT8_A1425EvPostulad = new short[1] ;
         P00CT8_A1452EVCFunId = new int[1] ;
         P00CT8_n1452EVCFunId = new bool[] {false} ;
         P00CT8_A1274EvRFunId = new int[1] ;
         P00CT8_A1273EvOFunId = new int[1] ;
         P00CT8_A1277EvOCarId = new short[1] ;
         P00CT8_A1459EvFunPubli = new bool[] {false} ;
         GXt_char2 = "";
         GXt_objcol_svchar4 = new GxSimpleCollection<string>();
         AV42SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context);
         AV18asunto = "";
         AV16cuerpoHTML = "";
         AV19CuerpoMsgEvldo = "";
         AV21FunEmail = "";
         // The buffer sets are indexed by cursor number: 0, 2, 4 and 6 hold the read buffers for
         // P00CT2, P00CT4, P00CT6 and P00CT8. The empty sets at 1, 3, 5 and 7 belong to the update
         // cursors, which return no rows.
         pr_default = new DataStoreProvider(context, new pevpublica__default(),
            new Object[][] {
                new Object[] {
               P00CT2_A1265EvId, P00CT2_A1280EvOObs, P00CT2_A1425EvPostulad, P00CT2_A1452EVCFunId, P00CT2_n1452EVCFunId, P00CT2_A1274EvRFunId, P00CT2_A1273EvOFunId, P00CT2_A1277EvOCarId, P00CT2_A1295EvCalifAEv, P00CT2_A1459EvFunPubli
               }
               , new Object[] {
               }
               , new Object[] {
               P00CT4_A1265EvId, P00CT4_A1280EvOObs, P00CT4_A1425EvPostulad, P00CT4_A1452EVCFunId, P00CT4_n1452EVCFunId, P00CT4_A1274EvRFunId, P00CT4_A1273EvOFunId, P00CT4_A1277EvOCarId, P00CT4_A1295EvCalifAEv, P00CT4_A1459EvFunPubli
               }
               , new Object[] {
               }
               , new Object[] {
               P00CT6_A1265EvId, P00CT6_A1280EvOObs, P00CT6_A1425EvPostulad, P00CT6_A1452EVCFunId, P00CT6_n1452EVCFunId, P00CT6_A1274EvRFunId, P00CT6_A1273EvOFunId, P00CT6_A1277EvOCarId, P00CT6_A1295EvCalifAEv, P00CT6_A1459EvFunPubli
               }
               , new Object[] {
               }
               , new Object[] {
               P00CT8_A1265EvId, P00CT8_A1280EvOObs, P00CT8_A1425EvPostulad, P00CT8_A1452EVCFunId, P00CT8_n1452EVCFunId, P00CT8_A1274EvRFunId, P00CT8_A1273EvOFunId, P00CT8_A1277EvOCarId, P00CT8_A1459EvFunPubli
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      private short AV9EvOCarId ;
      private short GXt_int3 ;
      /// <summary>
      /// Notification setting read at startup; only the value 1 turns on emails and the
      /// delayed-email message.
      /// </summary>
      private short AV35NotificacionesEvaluaciones ;
      private short A1277EvOCarId ;
      private short A1425EvPostulad ;
      private short AV31error ;
      private int A1265EvId ;
      private int AV10EvOFunId ;
      private int AV11EvRFunId ;
      private int AV8EvCFunId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1452EVCFunId ;
      private int AV32EvOFunIdAux ;
      private int AV33EvRFunIdAux ;
      private int AV51GXV1 ;
      private decimal A1295EvCalifAEv ;
      private string AV13postulados ;
      private string AV12ObsEvaluado ;
      private string AV15Estado ;
      private string GXt_char1 ;
      private string AV29AuxCuerpoMsgEvldo ;
      private string scmdbuf ;
      private string AV27FunApeNom ;
      private string GXt_char2 ;
      private string AV18asunto ;
      private string AV19CuerpoMsgEvldo ;
      private bool AV14EvFunPublicar ;
      /// <summary>
      /// Flag checked after each subroutine call to decide whether to stop early; each subroutine
      /// resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n1452EVCFunId ;
      /// <summary>
      /// Publish value written back for the current row; it always ends up equal to
      /// AV14EvFunPublicar before the write.
      /// </summary>
      private bool A1459EvFunPubli ;
      private string A1280EvOObs ;
      private string AV16cuerpoHTML ;
      private string AV21FunEmail ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00CT2_A1265EvId ;
      private string[] P00CT2_A1280EvOObs ;
      private short[] P00CT2_A1425EvPostulad ;
      private int[] P00CT2_A1452EVCFunId ;
      private bool[] P00CT2_n1452EVCFunId ;
      private int[] P00CT2_A1274EvRFunId ;
      private int[] P00CT2_A1273EvOFunId ;
      private short[] P00CT2_A1277EvOCarId ;
      private decimal[] P00CT2_A1295EvCalifAEv ;
      private bool[] P00CT2_A1459EvFunPubli ;
      private int[] P00CT4_A1265EvId ;
      private string[] P00CT4_A1280EvOObs ;
      private short[] P00CT4_A1425EvPostulad ;
      private int[] P00CT4_A1452EVCFunId ;
      private bool[] P00CT4_n1452EVCFunId ;
      private int[] P00CT4_A1274EvRFunId ;
      private int[] P00CT4_A1273EvOFunId ;
      private short[] P00CT4_A1277EvOCarId ;
      private decimal[] P00CT4_A1295EvCalifAEv ;
      private bool[] P00CT4_A1459EvFunPubli ;
      private int[] P00CT6_A1265EvId ;
      private string[] P00CT6_A1280EvOObs ;
      private short[] P00CT6_A1425EvPostulad ;
      private int[] P00CT6_A1452EVCFunId ;
      private bool[] P00CT6_n1452EVCFunId ;
      private int[] P00CT6_A1274EvRFunId ;
      private int[] P00CT6_A1273EvOFunId ;
      private short[] P00CT6_A1277EvOCarId ;
      private decimal[] P00CT6_A1295EvCalifAEv ;
      private bool[] P00CT6_A1459EvFunPubli ;
      private int[] P00CT8_A1265EvId ;
      private string[] P00CT8_A1280EvOObs ;
      private short[] P00CT8_A1425EvPostulad ;
      private int[] P00CT8_A1452EVCFunId ;
      private bool[] P00CT8_n1452EVCFunId ;
      private int[] P00CT8_A1274EvRFunId ;
      private int[] P00CT8_A1273EvOFunId ;
      private short[] P00CT8_A1277EvOCarId ;
      private bool[] P00CT8_A1459EvFunPubli ;
      /// <summary>
      /// Addresses for the current person, replaced on each row where mail is sent and walked by
      /// S122.
      /// </summary>
      private GxSimpleCollection<string> AV44col_FunEmail ;
      /// <summary>
      /// Temporary that receives the out result of pgetfunemail before it is copied into
      /// AV44col_FunEmail.
      /// </summary>
      private GxSimpleCollection<string> GXt_objcol_svchar4 ;
      private SdtsdtGlobal AV17SdtGlobal ;
      private SdtSDTPreferenciasCorreo AV42SDTPreferenciasCorreo ;
      private IGxSession AV43webSession ;
   }

}
