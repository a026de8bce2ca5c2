/*
 * Looks up the CarDesc1 description of one Cargos row by its CarId and returns it through an out
 * parameter or as executeUdp's return value. executePrivate opens cursor P006O2, defined in
 * pgetcardesc1__default, with the id. It copies the description from the first row returned and
 * stops. When no row matches, the result stays an empty string.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgetcardesc1 : GXProcedure
   {
      private short A95CarId ;
      private String AV8CarDesc1 ;
      private String scmdbuf ;
      private String A116CarDesc1 ;
      /// <summary>
      /// Null flag for CarDesc1 filled by the cursor; it is read but does not change the result.
      /// </summary>
      private bool n116CarDesc1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills at positions 0, 1 and 2.
      /// </summary>
      private short[] P006O2_A95CarId ;
      private String[] P006O2_A116CarDesc1 ;
      private bool[] P006O2_n116CarDesc1 ;
      private String aP1_CarDesc1 ;
      /// <summary>
      /// Stand-alone constructor: creates its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public pgetcardesc1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls in with its context; cleanup then leaves that context's
      /// connections open.
      /// </summary>
      public pgetcardesc1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_CarId ,
                           out String aP1_CarDesc1 )
      {
         this.A95CarId = aP0_CarId;
         this.AV8CarDesc1 = "" ;
         initialize();
         executePrivate();
         aP1_CarDesc1=this.AV8CarDesc1;
      }

      public String executeUdp( short aP0_CarId )
      {
         execute(aP0_CarId, out aP1_CarDesc1);
         return AV8CarDesc1 ;
      }

      /// <summary>
      /// Runs the lookup on a new instance on a thread-pool thread and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( short aP0_CarId ,
                                 out String aP1_CarDesc1 )
      {
         pgetcardesc1 objpgetcardesc1;
         objpgetcardesc1 = new pgetcardesc1();
         objpgetcardesc1.A95CarId = aP0_CarId;
         objpgetcardesc1.AV8CarDesc1 = "" ;
         objpgetcardesc1.context.SetSubmitInitialConfig(context);
         objpgetcardesc1.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetcardesc1);
         aP1_CarDesc1=this.AV8CarDesc1;
      }

      /// <summary>
      /// Writes a worker exception to the event log under PlanCapacitacion, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgetcardesc1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Starts empty so that a missing row yields an empty description.
         AV8CarDesc1 = "";
         /* Using cursor P006O2 */
         pr_default.execute(0, new Object[] {A95CarId});
         // Status 101 means no row; the unconditional break means at most one row is read, even if
         // several match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A116CarDesc1 = P006O2_A116CarDesc1[0];
            n116CarDesc1 = P006O2_n116CarDesc1[0];
            AV8CarDesc1 = A116CarDesc1;
            if (true) break;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(0);
         cleanup();
      }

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
      /// The buffers are registered in the same order in which getResults fills buf[0], buf[1] and
      /// buf[2].
      /// </summary>
      public override void initialize( )
      {
         AV8CarDesc1 = "" ;
         scmdbuf = "" ;
         P006O2_A95CarId = new short[1] ;
         P006O2_A116CarDesc1 = new String[] {""} ;
         P006O2_n116CarDesc1 = new bool[] {false} ;
         A116CarDesc1 = "" ;
         pr_default = new DataStoreProvider(context, new pgetcardesc1__default(),
            new Object[][] {
                new Object[] {
               P006O2_A95CarId, P006O2_A116CarDesc1, P006O2_n116CarDesc1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
