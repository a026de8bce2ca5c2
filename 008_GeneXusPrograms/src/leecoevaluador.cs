/*
 * Finds the rows that a data-store cursor returns for one EvId, EvOFunId and EvOCarId, and builds
 * a name value for each row with pconcatapenomw. It reports the first value and a later one.
 * execute stores the keys in fields, initialize binds one-element row buffers to the provider, and
 * executePrivate walks the cursor, copying each row out of those buffers before calling
 * pconcatapenomw. The first row's trimmed result goes to valorC. Each later row overwrites valorC2
 * and sets hay2registros, so with three rows valorC2 holds the third row's value. executePrivate
 * ends with cleanup.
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
   public class leecoevaluador : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public leecoevaluador( )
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
      /// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public leecoevaluador( IGxContext context )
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
                           out string aP3_valorC ,
                           out string aP4_valorC2 ,
                           out bool aP5_hay2registros )
      {
         // Keys are copied into fields because executePrivate reads them from there, not from
         // parameters.
         this.AV8EvId = aP0_EvId;
         this.AV10EvOFunId = aP1_EvOFunId;
         this.AV9EvOCarId = aP2_EvOCarId;
         this.AV12valorC = "" ;
         this.AV13valorC2 = "" ;
         this.AV11hay2registros = false ;
         // initialize must run before executePrivate, because it creates pr_default and the row
         // buffers the cursor loop reads.
         initialize();
         executePrivate();
         aP3_valorC=this.AV12valorC;
         aP4_valorC2=this.AV13valorC2;
         aP5_hay2registros=this.AV11hay2registros;
      }

      public bool executeUdp( int aP0_EvId ,
                              int aP1_EvOFunId ,
                              short aP2_EvOCarId ,
                              out string aP3_valorC ,
                              out string aP4_valorC2 )
      {
         // The flag is also written into the aP5_hay2registros field, and the same value is
         // returned from AV11hay2registros.
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, out aP3_valorC, out aP4_valorC2, out aP5_hay2registros);
         return AV11hay2registros ;
      }

      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 out string aP3_valorC ,
                                 out string aP4_valorC2 ,
                                 out bool aP5_hay2registros )
      {
         leecoevaluador objleecoevaluador;
         objleecoevaluador = new leecoevaluador();
         objleecoevaluador.AV8EvId = aP0_EvId;
         objleecoevaluador.AV10EvOFunId = aP1_EvOFunId;
         objleecoevaluador.AV9EvOCarId = aP2_EvOCarId;
         objleecoevaluador.AV12valorC = "" ;
         objleecoevaluador.AV13valorC2 = "" ;
         objleecoevaluador.AV11hay2registros = false ;
         objleecoevaluador.context.SetSubmitInitialConfig(context);
         objleecoevaluador.initialize();
         // The queued copy runs on a thread-pool thread and this method returns at once. The out
         // values below are read from this instance's fields, not from the queued run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleecoevaluador);
         aP3_valorC=this.AV12valorC;
         aP4_valorC2=this.AV13valorC2;
         aP5_hay2registros=this.AV11hay2registros;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leecoevaluador)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "PlanCapacitacion", then rethrows it with its original
            // stack on the worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reset here so that repeated execute calls on the same instance count rows from zero.
         AV16Cont = 0;
         AV11hay2registros = false;
         /* Using cursor P00CW2 */
         pr_default.execute(0, new Object[] {AV8EvId, AV10EvOFunId, AV9EvOCarId});
         // Each pass handles one row, and readNext at the end of the body moves the cursor on; the
         // loop stops once getStatus(0) returns 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the provider's one-element buffers into working
            // fields. Each name part comes with its n-prefixed flag from the same row.
            A1452EVCFunId = P00CW2_A1452EVCFunId[0];
            n1452EVCFunId = P00CW2_n1452EVCFunId[0];
            A1277EvOCarId = P00CW2_A1277EvOCarId[0];
            A1273EvOFunId = P00CW2_A1273EvOFunId[0];
            A1265EvId = P00CW2_A1265EvId[0];
            A1274EvRFunId = P00CW2_A1274EvRFunId[0];
            A1456EVCFunApe2 = P00CW2_A1456EVCFunApe2[0];
            n1456EVCFunApe2 = P00CW2_n1456EVCFunApe2[0];
            A1455EVCFunApe1 = P00CW2_A1455EVCFunApe1[0];
            n1455EVCFunApe1 = P00CW2_n1455EVCFunApe1[0];
            A1454EVCFunNom2 = P00CW2_A1454EVCFunNom2[0];
            n1454EVCFunNom2 = P00CW2_n1454EVCFunNom2[0];
            A1453EVCFunNom1 = P00CW2_A1453EVCFunNom1[0];
            n1453EVCFunNom1 = P00CW2_n1453EVCFunNom1[0];
            A1456EVCFunApe2 = P00CW2_A1456EVCFunApe2[0];
            n1456EVCFunApe2 = P00CW2_n1456EVCFunApe2[0];
            A1455EVCFunApe1 = P00CW2_A1455EVCFunApe1[0];
            n1455EVCFunApe1 = P00CW2_n1455EVCFunApe1[0];
            A1454EVCFunNom2 = P00CW2_A1454EVCFunNom2[0];
            n1454EVCFunNom2 = P00CW2_n1454EVCFunNom2[0];
            A1453EVCFunNom1 = P00CW2_A1453EVCFunNom1[0];
            n1453EVCFunNom1 = P00CW2_n1453EVCFunNom1[0];
            /* Using procedure PCONCATAPENOMW */
            GXt_char1 = A1457EVCFunApeN;
            // pconcatapenomw receives the four name parts by ref. Whatever it leaves in the fifth
            // argument, which starts as the previous A1457EVCFunApeN, becomes the new
            // A1457EVCFunApeN.
            new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
            A1457EVCFunApeN = GXt_char1;
            AV16Cont = (short)(AV16Cont+1);
            // Example: rows A, B, C give valorC = A and valorC2 = C, and hay2registros is true. A
            // single row leaves valorC2 empty and the flag false.
            if ( AV16Cont == 1 )
            {
               AV12valorC = StringUtil.Trim( A1457EVCFunApeN);
            }
            else
            {
               AV13valorC2 = StringUtil.Trim( A1457EVCFunApeN);
               AV11hay2registros = true;
            }
            pr_default.readNext(0);
         }
         // Runs after the loop ends, whether it read zero or many rows.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with the parameterless constructor closes connections.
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
      /// Each buffer array is passed to the provider in the slot order that the cursor's result
      /// reader writes into. Adding or reordering a column means changing this list and the field
      /// copies in executePrivate together.
      /// </summary>
      public override void initialize( )
      {
         AV12valorC = "";
         AV13valorC2 = "";
         scmdbuf = "";
         P00CW2_A1452EVCFunId = new int[1] ;
         // Flag buffers start false and string buffers start empty, so a read before the first
         // fetch sees defaults, not null.
         P00CW2_n1452EVCFunId = new bool[] {false} ;
         P00CW2_A1277EvOCarId = new short[1] ;
         P00CW2_A1273EvOFunId = new int[1] ;
         P00CW2_A1265EvId = new int[1] ;
         P00CW2_A1274EvRFunId = new int[1] ;
         P00CW2_A1456EVCFunApe2 = new string[] {""} ;
         P00CW2_n1456EVCFunApe2 = new bool[] {false} ;
         P00CW2_A1455EVCFunApe1 = new string[] {""} ;
         P00CW2_n1455EVCFunApe1 = new bool[] {false} ;
         P00CW2_A1454EVCFunNom2 = new string[] {""} ;
         P00CW2_n1454EVCFunNom2 = new bool[] {false} ;
         P00CW2_A1453EVCFunNom1 = new string[] {""} ;
         P00CW2_n1453EVCFunNom1 = new bool[] {false} ;
         A1456EVCFunApe2 = "";
         A1455EVCFunApe1 = "";
         A1454EVCFunNom2 = "";
         A1453EVCFunNom1 = "";
         A1457EVCFunApeN = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new leecoevaluador__default(),
            new Object[][] {
                new Object[] {
               P00CW2_A1452EVCFunId, P00CW2_n1452EVCFunId, P00CW2_A1277EvOCarId, P00CW2_A1273EvOFunId, P00CW2_A1265EvId, P00CW2_A1274EvRFunId, P00CW2_A1456EVCFunApe2, P00CW2_n1456EVCFunApe2, P00CW2_A1455EVCFunApe1, P00CW2_n1455EVCFunApe1,
               P00CW2_A1454EVCFunNom2, P00CW2_n1454EVCFunNom2, P00CW2_A1453EVCFunNom1, P00CW2_n1453EVCFunNom1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9EvOCarId ;
      /// <summary>
      /// Counts the rows seen in the current run; only the values 1 and "more than 1" change the
      /// outcome.
      /// </summary>
      private short AV16Cont ;
      private short A1277EvOCarId ;
      private int AV8EvId ;
      private int AV10EvOFunId ;
      private int A1452EVCFunId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private string AV12valorC ;
      private string AV13valorC2 ;
      private string scmdbuf ;
      private string A1456EVCFunApe2 ;
      private string A1455EVCFunApe1 ;
      private string A1454EVCFunNom2 ;
      private string A1453EVCFunNom1 ;
      private string A1457EVCFunApeN ;
      private string GXt_char1 ;
      private bool AV11hay2registros ;
      private bool n1452EVCFunId ;
      private bool n1456EVCFunApe2 ;
      private bool n1455EVCFunApe1 ;
      private bool n1454EVCFunNom2 ;
      private bool n1453EVCFunNom1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00CW2_A1452EVCFunId ;
      private bool[] P00CW2_n1452EVCFunId ;
      private short[] P00CW2_A1277EvOCarId ;
      private int[] P00CW2_A1273EvOFunId ;
      private int[] P00CW2_A1265EvId ;
      private int[] P00CW2_A1274EvRFunId ;
      private string[] P00CW2_A1456EVCFunApe2 ;
      private bool[] P00CW2_n1456EVCFunApe2 ;
      private string[] P00CW2_A1455EVCFunApe1 ;
      private bool[] P00CW2_n1455EVCFunApe1 ;
      private string[] P00CW2_A1454EVCFunNom2 ;
      private bool[] P00CW2_n1454EVCFunNom2 ;
      private string[] P00CW2_A1453EVCFunNom1 ;
      private bool[] P00CW2_n1453EVCFunNom1 ;
      private string aP3_valorC ;
      private string aP4_valorC2 ;
      private bool aP5_hay2registros ;
   }

}
