/*
 * Reads the first row a data-store cursor returns for one EvId, EvOFunId, EvOCarId and EvRFunId,
 * and builds one name value from it with pconcatapenomw. execute stores the four keys, initialize
 * binds the one-element row buffers to the provider, and executePrivate runs the cursor, copies
 * the first row's fields, and stores the trimmed result in valorC. If the cursor returns no rows,
 * valorC stays empty. executePrivate ends with cleanup, which closes connections only when the
 * instance built its own context.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class leecoevaluadoraux : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup will close its connections.
      /// </summary>
      public leecoevaluadoraux( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use: reuses the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public leecoevaluadoraux( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           int aP3_EvRFunId ,
                           out string aP4_valorC )
      {
         // The four keys become fields, because executePrivate passes them to the cursor from
         // there.
         this.AV8EvId = aP0_EvId;
         this.AV10EvOFunId = aP1_EvOFunId;
         this.AV9EvOCarId = aP2_EvOCarId;
         this.AV14EvRFunId = aP3_EvRFunId;
         // Starts empty, so a lookup that finds no row returns an empty string.
         this.AV12valorC = "" ;
         // initialize must come first, because it creates pr_default and the buffers that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP4_valorC=this.AV12valorC;
      }

      public string executeUdp( int aP0_EvId ,
                                int aP1_EvOFunId ,
                                short aP2_EvOCarId ,
                                int aP3_EvRFunId )
      {
         // The out value also lands in the aP4_valorC field, and the same result is returned from
         // AV12valorC.
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, aP3_EvRFunId, out aP4_valorC);
         return AV12valorC ;
      }

      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 int aP3_EvRFunId ,
                                 out string aP4_valorC )
      {
         leecoevaluadoraux objleecoevaluadoraux;
         objleecoevaluadoraux = new leecoevaluadoraux();
         objleecoevaluadoraux.AV8EvId = aP0_EvId;
         objleecoevaluadoraux.AV10EvOFunId = aP1_EvOFunId;
         objleecoevaluadoraux.AV9EvOCarId = aP2_EvOCarId;
         objleecoevaluadoraux.AV14EvRFunId = aP3_EvRFunId;
         objleecoevaluadoraux.AV12valorC = "" ;
         objleecoevaluadoraux.context.SetSubmitInitialConfig(context);
         objleecoevaluadoraux.initialize();
         // The queued copy runs on a thread-pool thread while this call returns immediately.
         // aP4_valorC is taken from this instance's own field, not from the queued run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleecoevaluadoraux);
         aP4_valorC=this.AV12valorC;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leecoevaluadoraux)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception under "PlanCapacitacion" and rethrows it on the worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00DM2 */
         pr_default.execute(0, new Object[] {AV8EvId, AV10EvOFunId, AV9EvOCarId, AV14EvRFunId});
         // Written as a loop, but the break below means at most one row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the shared one-element buffers into working fields.
            // Each name part is paired with its n-prefixed flag from the same row.
            A1452EVCFunId = P00DM2_A1452EVCFunId[0];
            n1452EVCFunId = P00DM2_n1452EVCFunId[0];
            A1274EvRFunId = P00DM2_A1274EvRFunId[0];
            A1277EvOCarId = P00DM2_A1277EvOCarId[0];
            A1273EvOFunId = P00DM2_A1273EvOFunId[0];
            A1265EvId = P00DM2_A1265EvId[0];
            A1456EVCFunApe2 = P00DM2_A1456EVCFunApe2[0];
            n1456EVCFunApe2 = P00DM2_n1456EVCFunApe2[0];
            A1455EVCFunApe1 = P00DM2_A1455EVCFunApe1[0];
            n1455EVCFunApe1 = P00DM2_n1455EVCFunApe1[0];
            A1454EVCFunNom2 = P00DM2_A1454EVCFunNom2[0];
            n1454EVCFunNom2 = P00DM2_n1454EVCFunNom2[0];
            A1453EVCFunNom1 = P00DM2_A1453EVCFunNom1[0];
            n1453EVCFunNom1 = P00DM2_n1453EVCFunNom1[0];
            A1456EVCFunApe2 = P00DM2_A1456EVCFunApe2[0];
            n1456EVCFunApe2 = P00DM2_n1456EVCFunApe2[0];
            A1455EVCFunApe1 = P00DM2_A1455EVCFunApe1[0];
            n1455EVCFunApe1 = P00DM2_n1455EVCFunApe1[0];
            A1454EVCFunNom2 = P00DM2_A1454EVCFunNom2[0];
            n1454EVCFunNom2 = P00DM2_n1454EVCFunNom2[0];
            A1453EVCFunNom1 = P00DM2_A1453EVCFunNom1[0];
            n1453EVCFunNom1 = P00DM2_n1453EVCFunNom1[0];
            /* Using procedure PCONCATAPENOMW */
            GXt_char1 = A1457EVCFunApeN;
            // The four name parts go in by ref. The fifth ref argument starts as the previous
            // A1457EVCFunApeN, and its final content becomes the new value.
            new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
            A1457EVCFunApeN = GXt_char1;
            AV12valorC = StringUtil.Trim( A1457EVCFunApeN);
            // Leaves after the first row, so any further matching rows are never read. Example: if
            // two rows match, only the first one's name is returned.
            break;
         }
         // Reached both after the break and when no row matched.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the owning instance (parameterless constructor) closes the context's connections.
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
      /// Allocates the one-element buffers and hands them to the provider in the slot order its
      /// result reader fills. Reordering this list without changing the field copies in
      /// executePrivate would put values into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         AV12valorC = "";
         scmdbuf = "";
         P00DM2_A1452EVCFunId = new int[1] ;
         // Flags start false and strings start empty, so values read before any fetch are
         // defaults, not null.
         P00DM2_n1452EVCFunId = new bool[] {false} ;
         P00DM2_A1274EvRFunId = new int[1] ;
         P00DM2_A1277EvOCarId = new short[1] ;
         P00DM2_A1273EvOFunId = new int[1] ;
         P00DM2_A1265EvId = new int[1] ;
         P00DM2_A1456EVCFunApe2 = new string[] {""} ;
         P00DM2_n1456EVCFunApe2 = new bool[] {false} ;
         P00DM2_A1455EVCFunApe1 = new string[] {""} ;
         P00DM2_n1455EVCFunApe1 = new bool[] {false} ;
         P00DM2_A1454EVCFunNom2 = new string[] {""} ;
         P00DM2_n1454EVCFunNom2 = new bool[] {false} ;
         P00DM2_A1453EVCFunNom1 = new string[] {""} ;
         P00DM2_n1453EVCFunNom1 = new bool[] {false} ;
         A1456EVCFunApe2 = "";
         A1455EVCFunApe1 = "";
         A1454EVCFunNom2 = "";
         A1453EVCFunNom1 = "";
         A1457EVCFunApeN = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new leecoevaluadoraux__default(),
            new Object[][] {
                new Object[] {
               P00DM2_A1452EVCFunId, P00DM2_n1452EVCFunId, P00DM2_A1274EvRFunId, P00DM2_A1277EvOCarId, P00DM2_A1273EvOFunId, P00DM2_A1265EvId, P00DM2_A1456EVCFunApe2, P00DM2_n1456EVCFunApe2, P00DM2_A1455EVCFunApe1, P00DM2_n1455EVCFunApe1,
               P00DM2_A1454EVCFunNom2, P00DM2_n1454EVCFunNom2, P00DM2_A1453EVCFunNom1, P00DM2_n1453EVCFunNom1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9EvOCarId ;
      private short A1277EvOCarId ;
      private int AV8EvId ;
      private int AV10EvOFunId ;
      /// <summary>
      /// The fourth key, which narrows the lookup to a single EvRFunId.
      /// </summary>
      private int AV14EvRFunId ;
      private int A1452EVCFunId ;
      private int A1274EvRFunId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private string AV12valorC ;
      private string scmdbuf ;
      private string A1456EVCFunApe2 ;
      private string A1455EVCFunApe1 ;
      private string A1454EVCFunNom2 ;
      private string A1453EVCFunNom1 ;
      private string A1457EVCFunApeN ;
      private string GXt_char1 ;
      private bool n1452EVCFunId ;
      private bool n1456EVCFunApe2 ;
      private bool n1455EVCFunApe1 ;
      private bool n1454EVCFunNom2 ;
      private bool n1453EVCFunNom1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DM2_A1452EVCFunId ;
      private bool[] P00DM2_n1452EVCFunId ;
      private int[] P00DM2_A1274EvRFunId ;
      private short[] P00DM2_A1277EvOCarId ;
      private int[] P00DM2_A1273EvOFunId ;
      private int[] P00DM2_A1265EvId ;
      private string[] P00DM2_A1456EVCFunApe2 ;
      private bool[] P00DM2_n1456EVCFunApe2 ;
      private string[] P00DM2_A1455EVCFunApe1 ;
      private bool[] P00DM2_n1455EVCFunApe1 ;
      private string[] P00DM2_A1454EVCFunNom2 ;
      private bool[] P00DM2_n1454EVCFunNom2 ;
      private string[] P00DM2_A1453EVCFunNom1 ;
      private bool[] P00DM2_n1453EVCFunNom1 ;
      private string aP4_valorC ;
   }

}
