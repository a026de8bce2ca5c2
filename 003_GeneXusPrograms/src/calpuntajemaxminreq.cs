/*
 * Computes three averaged scores (highest, lowest and required) over the rows that cursor P006W2
 * returns for a career id, effective date, area and department. For each such row it runs cursor
 * P006W3 with that row's CoEId. It scans the returned scores for their maximum and minimum, and
 * takes as the required score the one whose CoEId1 matches the row's CoCaEId1. Sums are kept both
 * plain and multiplied by the row's weight. At the end the weighted sums are divided by the total
 * weight, or the plain sums by the row count when the weights add to zero. execute, executeUdp and
 * executeSubmit each set the inputs and zero the outputs, then call initialize before
 * executePrivate, because initialize builds the buffers the cursors fill.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs {
   public class calpuntajemaxminreq : GXProcedure
   {
      /// <summary>
      /// Inputs copied from execute's arguments and passed, with the date, as the parameters of
      /// cursor P006W2.
      /// </summary>
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1407CoEId ;
      private short A1263CoCaEId1 ;
      private short A1262CoCaPonder ;
      /// <summary>
      /// Count of P006W2 rows; it is the divisor when the weights sum to zero.
      /// </summary>
      private short AV12cantCompet ;
      private short AV13CoEPuntajeMin ;
      private short AV14CoEPuntajeMax ;
      private short AV15CoEPuntajeReq ;
      private short A1413CoEPuntaje ;
      private short A1408CoEId1 ;
      /// <summary>
      /// Set to 1 when any outer row has CoCaEId1 equal to zero; califReq then stays 0.
      /// </summary>
      private short AV23flagReqIncompleto ;
      private int A1253CoCId ;
      /// <summary>
      /// Sum of the weights of all outer rows; zero selects the unweighted mean.
      /// </summary>
      private int AV11CoCaPonderaT ;
      private int AV19AcumMax ;
      private int AV17acumMaxPond ;
      private int AV20AcumMin ;
      private int AV16acumMinPond ;
      private int AV21AcumReq ;
      private int AV18AcumReqPond ;
      private decimal AV8califMax ;
      private decimal AV9califMin ;
      private decimal AV10califReq ;
      private String scmdbuf ;
      private String A1246CoENA ;
      private DateTime A1261CoCaFecVig ;
      private bool n1407CoEId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the data store provider fills with the current P006W2 row; values
      /// are copied out before readNext overwrites them.
      /// </summary>
      private int[] P006W2_A1253CoCId ;
      private short[] P006W2_A95CarId ;
      private DateTime[] P006W2_A1261CoCaFecVig ;
      private short[] P006W2_A1315DCArId ;
      private short[] P006W2_A1317DCDepId ;
      private short[] P006W2_A1407CoEId ;
      private bool[] P006W2_n1407CoEId ;
      private short[] P006W2_A1263CoCaEId1 ;
      private short[] P006W2_A1262CoCaPonder ;
      /// <summary>
      /// One-element buffers for the current P006W3 row, refilled on each readNext(1).
      /// </summary>
      private short[] P006W3_A1407CoEId ;
      private bool[] P006W3_n1407CoEId ;
      private String[] P006W3_A1246CoENA ;
      private short[] P006W3_A1413CoEPuntaje ;
      private short[] P006W3_A1408CoEId1 ;
      private decimal aP4_califMax ;
      private decimal aP5_califMin ;
      private decimal aP6_califReq ;
      /// <summary>
      /// Stand-alone constructor: creates its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public calpuntajemaxminreq( )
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
      public calpuntajemaxminreq( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_CarId ,
                           DateTime aP1_CoCaFecVig ,
                           short aP2_DCArId ,
                           short aP3_DCDepId ,
                           out decimal aP4_califMax ,
                           out decimal aP5_califMin ,
                           out decimal aP6_califReq )
      {
         this.A95CarId = aP0_CarId;
         this.A1261CoCaFecVig = aP1_CoCaFecVig;
         this.A1315DCArId = aP2_DCArId;
         this.A1317DCDepId = aP3_DCDepId;
         this.AV8califMax = 0 ;
         this.AV9califMin = 0 ;
         this.AV10califReq = 0 ;
         // initialize must run before executePrivate, since it creates pr_default and the row
         // buffers.
         initialize();
         executePrivate();
         aP4_califMax=this.AV8califMax;
         aP5_califMin=this.AV9califMin;
         aP6_califReq=this.AV10califReq;
      }

      /// <summary>
      /// Function-style entry: the required score is returned, and the other two scores come back
      /// through the out parameters.
      /// </summary>
      public decimal executeUdp( short aP0_CarId ,
                                 DateTime aP1_CoCaFecVig ,
                                 short aP2_DCArId ,
                                 short aP3_DCDepId ,
                                 out decimal aP4_califMax ,
                                 out decimal aP5_califMin )
      {
         execute(aP0_CarId, aP1_CoCaFecVig, aP2_DCArId, aP3_DCDepId, out aP4_califMax, out aP5_califMin, out aP6_califReq);
         return AV10califReq ;
      }

      /// <summary>
      /// Runs the calculation on a new instance on a thread-pool thread and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( short aP0_CarId ,
                                 DateTime aP1_CoCaFecVig ,
                                 short aP2_DCArId ,
                                 short aP3_DCDepId ,
                                 out decimal aP4_califMax ,
                                 out decimal aP5_califMin ,
                                 out decimal aP6_califReq )
      {
         calpuntajemaxminreq objcalpuntajemaxminreq;
         objcalpuntajemaxminreq = new calpuntajemaxminreq();
         objcalpuntajemaxminreq.A95CarId = aP0_CarId;
         objcalpuntajemaxminreq.A1261CoCaFecVig = aP1_CoCaFecVig;
         objcalpuntajemaxminreq.A1315DCArId = aP2_DCArId;
         objcalpuntajemaxminreq.A1317DCDepId = aP3_DCDepId;
         objcalpuntajemaxminreq.AV8califMax = 0 ;
         objcalpuntajemaxminreq.AV9califMin = 0 ;
         objcalpuntajemaxminreq.AV10califReq = 0 ;
         // Copies the caller's submit settings into the new instance's own context.
         objcalpuntajemaxminreq.context.SetSubmitInitialConfig(context);
         objcalpuntajemaxminreq.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalpuntajemaxminreq);
         aP4_califMax=this.AV8califMax;
         aP5_califMin=this.AV9califMin;
         aP6_califReq=this.AV10califReq;
      }

      /// <summary>
      /// Thread-pool entry: writes any exception to the event log under PlanCapacitacion, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((calpuntajemaxminreq)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P006W2 */
         pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         // Status 101 ends the rows; each pass handles one outer row, and readNext(0) moves to the
         // next.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1253CoCId = P006W2_A1253CoCId[0];
            A1407CoEId = P006W2_A1407CoEId[0];
            n1407CoEId = P006W2_n1407CoEId[0];
            A1263CoCaEId1 = P006W2_A1263CoCaEId1[0];
            A1262CoCaPonder = P006W2_A1262CoCaPonder[0];
            A1407CoEId = P006W2_A1407CoEId[0];
            n1407CoEId = P006W2_n1407CoEId[0];
            AV12cantCompet = (short)(AV12cantCompet+1);
            AV11CoCaPonderaT = (int)(AV11CoCaPonderaT+A1262CoCaPonder);
            // Reset for each outer row: min starts at 999 so that the first score read replaces
            // it, while max and required start at 0.
            AV13CoEPuntajeMin = 999;
            AV14CoEPuntajeMax = 0;
            AV15CoEPuntajeReq = 0;
            /* Using cursor P006W3 */
            pr_default.execute(1, new Object[] {n1407CoEId, A1407CoEId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1246CoENA = P006W3_A1246CoENA[0];
               A1413CoEPuntaje = P006W3_A1413CoEPuntaje[0];
               A1408CoEId1 = P006W3_A1408CoEId1[0];
               if ( A1413CoEPuntaje > AV14CoEPuntajeMax )
               {
                  AV14CoEPuntajeMax = A1413CoEPuntaje;
               }
               if ( A1413CoEPuntaje < AV13CoEPuntajeMin )
               {
                  AV13CoEPuntajeMin = A1413CoEPuntaje;
               }
               // The required score is that of the inner row whose CoEId1 equals the outer row's
               // CoCaEId1; with no match it stays 0, and with several matches the last one read
               // wins.
               if ( A1408CoEId1 == A1263CoCaEId1 )
               {
                  AV15CoEPuntajeReq = A1413CoEPuntaje;
               }
               pr_default.readNext(1);
            }
            // The inner cursor is closed so it can be executed again for the next outer row.
            pr_default.close(1);
            AV19AcumMax = (int)(AV19AcumMax+AV14CoEPuntajeMax);
            // Weighted sum of score times weight; for example, maxima 4 and 5 with weights 2 and 3
            // add 8 + 15 = 23.
            AV17acumMaxPond = (int)(AV17acumMaxPond+(AV14CoEPuntajeMax*A1262CoCaPonder));
            AV20AcumMin = (int)(AV20AcumMin+AV13CoEPuntajeMin);
            AV16acumMinPond = (int)(AV16acumMinPond+(AV13CoEPuntajeMin*A1262CoCaPonder));
            AV21AcumReq = (int)(AV21AcumReq+AV15CoEPuntajeReq);
            AV18AcumReqPond = (int)(AV18AcumReqPond+(AV15CoEPuntajeReq*A1262CoCaPonder));
            // An outer row with CoCaEId1 zero has no required level, so the required mean is
            // withheld for the whole set.
            if ( A1263CoCaEId1 == 0 )
            {
               AV23flagReqIncompleto = 1;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // With no outer rows all three results are 0, and no division takes place.
         if ( AV12cantCompet == 0 )
         {
            AV8califMax = 0;
            AV9califMin = 0;
            AV10califReq = 0;
         }
         else
         {
            // Weights summing to zero fall back to the plain mean; for example, maxima 4 and 5
            // give 9 / 2 = 4.5.
            if ( AV11CoCaPonderaT == 0 )
            {
               AV8califMax = (decimal)(AV19AcumMax)/ (decimal)(AV12cantCompet);
               AV9califMin = (decimal)(AV20AcumMin)/ (decimal)(AV12cantCompet);
               if ( AV23flagReqIncompleto == 0 )
               {
                  AV10califReq = (decimal)(AV21AcumReq)/ (decimal)(AV12cantCompet);
               }
            }
            else
            {
               // Weighted mean; with the numbers above, 23 / (2 + 3) = 4.6.
               AV8califMax = (decimal)(AV17acumMaxPond)/ (decimal)(AV11CoCaPonderaT);
               AV9califMin = (decimal)(AV16acumMinPond)/ (decimal)(AV11CoCaPonderaT);
               if ( AV23flagReqIncompleto == 0 )
               {
                  AV10califReq = (decimal)(AV18AcumReqPond)/ (decimal)(AV11CoCaPonderaT);
               }
            }
         }
         // cleanup runs inside executePrivate, so every run ends by closing stand-alone
         // connections and calling ExitApp.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain).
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
      /// Buffers are registered with the provider in groups per cursor, 0 then 1, and the position
      /// of each buffer in its group is the index the cursor helper writes into.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P006W2_A1253CoCId = new int[1] ;
         P006W2_A95CarId = new short[1] ;
         P006W2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P006W2_A1315DCArId = new short[1] ;
         P006W2_A1317DCDepId = new short[1] ;
         P006W2_A1407CoEId = new short[1] ;
         P006W2_n1407CoEId = new bool[] {false} ;
         P006W2_A1263CoCaEId1 = new short[1] ;
         P006W2_A1262CoCaPonder = new short[1] ;
         P006W3_A1407CoEId = new short[1] ;
         P006W3_n1407CoEId = new bool[] {false} ;
         P006W3_A1246CoENA = new String[] {""} ;
         P006W3_A1413CoEPuntaje = new short[1] ;
         P006W3_A1408CoEId1 = new short[1] ;
         A1246CoENA = "" ;
         pr_default = new DataStoreProvider(context, new calpuntajemaxminreq__default(),
            new Object[][] {
                new Object[] {
               P006W2_A1253CoCId, P006W2_A95CarId, P006W2_A1261CoCaFecVig, P006W2_A1315DCArId, P006W2_A1317DCDepId, P006W2_A1407CoEId, P006W2_n1407CoEId, P006W2_A1263CoCaEId1, P006W2_A1262CoCaPonder
               }
               , new Object[] {
               P006W3_A1407CoEId, P006W3_A1246CoENA, P006W3_A1413CoEPuntaje, P006W3_A1408CoEId1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
