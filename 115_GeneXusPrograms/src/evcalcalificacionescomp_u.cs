/*
 * Recomputes and stores the absolute and relative scores of the evaluation result rows found for
 * one evaluation id, using three filter values from the caller. Cursor 0 reads the matching rows.
 * For each row, obtcocafecvig derives a validity date. calpuntajemaxmineval uses that date to
 * produce the score range and a new absolute score, and convpuntabsrel turns the absolute score
 * into a relative one. Cursor 1 then writes both scores back. Callers must set the input fields
 * and call initialize before executePrivate runs, which both execute and executeSubmit do;
 * executePrivate ends by committing and cleaning up.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class evcalcalificacionescomp_u : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores itself, so IsMain is true and cleanup
      /// will close the connections afterwards.
      /// </summary>
      public evcalcalificacionescomp_u( )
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
      /// Runs inside the caller's context; IsMain is false, so cleanup commits but leaves the
      /// shared connections open for the caller.
      /// </summary>
      public evcalcalificacionescomp_u( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously on this instance: it stores the key and filters, builds the cursor
      /// buffers in initialize, then does the work. executePrivate already commits and cleans up,
      /// so the caller has nothing left to close.
      /// </summary>
      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           int aP3_EvRFunId )
      {
         this.A1265EvId = aP0_EvId;
         this.AV11EvOFunId = aP1_EvOFunId;
         this.AV12EvOCarId = aP2_EvOCarId;
         this.AV13EvRFunId = aP3_EvRFunId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own context, copies the submit configuration from this
      /// context, and initializes it before queueing. The work then runs on a thread-pool thread,
      /// and this method returns before any row is updated.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 int aP3_EvRFunId )
      {
         evcalcalificacionescomp_u objevcalcalificacionescomp_u;
         objevcalcalificacionescomp_u = new evcalcalificacionescomp_u();
         objevcalcalificacionescomp_u.A1265EvId = aP0_EvId;
         objevcalcalificacionescomp_u.AV11EvOFunId = aP1_EvOFunId;
         objevcalcalificacionescomp_u.AV12EvOCarId = aP2_EvOCarId;
         objevcalcalificacionescomp_u.AV13EvRFunId = aP3_EvRFunId;
         objevcalcalificacionescomp_u.context.SetSubmitInitialConfig(context);
         objevcalcalificacionescomp_u.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objevcalcalificacionescomp_u.executePrivateCatch)), objevcalcalificacionescomp_u);
      }

      /// <summary>
      /// Exceptions raised on the background thread are written to the event log under
      /// "PlanCapacitacion" and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((evcalcalificacionescomp_u)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Before cursor 0 runs, the provider is given the three filters together with the row
         // attributes and the evaluation id, each paired with a number from the int array.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11EvOFunId ,
                                              AV12EvOCarId ,
                                              AV13EvRFunId ,
                                              A1273EvOFunId ,
                                              A1277EvOCarId ,
                                              A1274EvRFunId ,
                                              A1265EvId } ,
                                              new int[]{
                                              3, 2, 3, 3, 2, 3, 3
                                              }
         });
         /* Using cursor P007F2 */
         pr_default.execute(0, new Object[] {A1265EvId, AV11EvOFunId, AV12EvOCarId, AV13EvRFunId});
         // The loop keeps going until getStatus(0) returns 101, the status it treats as having no
         // more rows; a query with no matches skips the loop and goes straight to commit.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1274EvRFunId = P007F2_A1274EvRFunId[0] ;
            A1277EvOCarId = P007F2_A1277EvOCarId[0] ;
            A1273EvOFunId = P007F2_A1273EvOFunId[0] ;
            A1267EvFecIni = P007F2_A1267EvFecIni[0] ;
            A1490EVODcArId = P007F2_A1490EVODcArId[0] ;
            n1490EVODcArId = P007F2_n1490EVODcArId[0] ;
            A1497EVODcDepId = P007F2_A1497EVODcDepId[0] ;
            n1497EVODcDepId = P007F2_n1497EVODcDepId[0] ;
            A1295EvCalifAEv = P007F2_A1295EvCalifAEv[0] ;
            A1294EvCalifREv = P007F2_A1294EvCalifREv[0] ;
            A1267EvFecIni = P007F2_A1267EvFecIni[0];
            // GXt_date1 only carries the out argument. Whatever it held before is replaced by the
            // date obtcocafecvig derives from the row's position, start date and the two companion
            // ids.
            GXt_date1 = AV10CoCaFecVig;
            new obtcocafecvig(context ).execute(  A1277EvOCarId,  A1267EvFecIni,  A1490EVODcArId,  A1497EVODcDepId, out  GXt_date1) ;
            AV10CoCaFecVig = GXt_date1;
            // GXt_decimal2 starts out as the row's current absolute score, but
            // calpuntajemaxmineval overwrites it through its out argument. The same call also sets
            // AV8califMax and AV9califMin, which the conversion below depends on.
            GXt_decimal2 = A1295EvCalifAEv;
            new calpuntajemaxmineval(context ).execute(  A1277EvOCarId,  AV10CoCaFecVig,  A1265EvId,  A1273EvOFunId,  A1274EvRFunId,  0,  A1490EVODcArId,  A1497EVODcDepId, out  AV8califMax, out  AV9califMin, out  GXt_decimal2) ;
            A1295EvCalifAEv = GXt_decimal2;
            GXt_int3 = A1294EvCalifREv;
            // The relative score is computed from the range and the newly computed absolute score,
            // so it must come after the call above.
            new convpuntabsrel(context ).execute(  AV8califMax,  AV9califMin,  A1295EvCalifAEv, out  GXt_int3) ;
            A1294EvCalifREv = GXt_int3;
            // Cursor 1 writes the new absolute and relative scores, with the evaluation id and the
            // row's three key values passed after them. It is closed after each row so it can run
            // again on the next one.
            pr_default.execute(1, new Object[] {A1295EvCalifAEv, A1294EvCalifREv, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(1);
            // Marks cached "EvResult" data as updated so that later cached reads do not return the
            // old scores.
            dsDefault.SmartCacheProvider.SetUpdated("EvResult");
            // Moves cursor 0 to the next row; its values are copied out of the one-element buffers
            // at the top of the next pass.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commit happens inside cleanup, so every update in the loop is committed together at the
         // end.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name before the cursors and connections are closed.
         context.CommitDataStores( "evcalcalificacionescomp_u",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working values and builds the provider with one-element buffers that cursor 0 fills
      /// for each row it reads. The second, empty buffer list belongs to the update cursor, which
      /// returns no columns. This must run before executePrivate, because pr_default is created
      /// only here.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P007F2_A1265EvId = new int[1] ;
         P007F2_A1274EvRFunId = new int[1] ;
         P007F2_A1277EvOCarId = new short[1] ;
         P007F2_A1273EvOFunId = new int[1] ;
         P007F2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         P007F2_A1490EVODcArId = new short[1] ;
         P007F2_n1490EVODcArId = new bool[] {false} ;
         P007F2_A1497EVODcDepId = new short[1] ;
         P007F2_n1497EVODcDepId = new bool[] {false} ;
         P007F2_A1295EvCalifAEv = new decimal[1] ;
         P007F2_A1294EvCalifREv = new short[1] ;
         A1267EvFecIni = DateTime.MinValue;
         AV10CoCaFecVig = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new evcalcalificacionescomp_u__default(),
            new Object[][] {
                new Object[] {
               P007F2_A1265EvId, P007F2_A1274EvRFunId, P007F2_A1277EvOCarId, P007F2_A1273EvOFunId, P007F2_A1267EvFecIni, P007F2_A1490EVODcArId, P007F2_n1490EVODcArId, P007F2_A1497EVODcDepId, P007F2_n1497EVODcDepId, P007F2_A1295EvCalifAEv,
               P007F2_A1294EvCalifREv
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12EvOCarId ;
      private short A1277EvOCarId ;
      private short A1490EVODcArId ;
      private short A1497EVODcDepId ;
      private short A1294EvCalifREv ;
      private short GXt_int3 ;
      private int A1265EvId ;
      private int AV11EvOFunId ;
      private int AV13EvRFunId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private decimal A1295EvCalifAEv ;
      private decimal GXt_decimal2 ;
      private decimal AV8califMax ;
      private decimal AV9califMin ;
      private string scmdbuf ;
      private DateTime A1267EvFecIni ;
      private DateTime AV10CoCaFecVig ;
      private DateTime GXt_date1 ;
      private bool n1490EVODcArId ;
      private bool n1497EVODcDepId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P007F2_A1265EvId ;
      private int[] P007F2_A1274EvRFunId ;
      private short[] P007F2_A1277EvOCarId ;
      private int[] P007F2_A1273EvOFunId ;
      private DateTime[] P007F2_A1267EvFecIni ;
      private short[] P007F2_A1490EVODcArId ;
      private bool[] P007F2_n1490EVODcArId ;
      private short[] P007F2_A1497EVODcDepId ;
      private bool[] P007F2_n1497EVODcDepId ;
      private decimal[] P007F2_A1295EvCalifAEv ;
      private short[] P007F2_A1294EvCalifREv ;
   }

}
