/*
 * Marks evaluation result rows in the EvResult table as published by setting their EvFunPubli flag
 * to true. A caller passes four identifier filters and two code strings. executePrivate then runs
 * four filtered SELECT passes in a fixed order, and each pass uses a paired UPDATE to set the flag
 * row by row. The helper class builds each SELECT's text per call from those filters and supplies
 * the fixed UPDATE text and parameter lists. It also copies fetched columns into single-element
 * arrays that the procedure reads after each fetch. The passes differ only in their EvCalifAEv
 * condition: at most -2, exactly -1, above 0, and none.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.PRC;
using GeneXus.Data.ADO;
using GeneXus.Data.GDI;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Configuracion;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Data.NTier.ADO;
using GeneXus.Export;
using GeneXus.Files;
using GeneXus.Diagnostics;
using GeneXus.Http.GXServices;
using GeneXus.Data.Encryption;
using GeneXus.Encryption;
using GeneXus.Procedure;
using System;
using System.Data.SqlTypes;
using System.Threading;
namespace GeneXus.Programs
{
   /// <summary>
   /// The AV fields hold the call's filters and error outputs, and the A fields hold the row being
   /// processed. pr_default runs cursors by index, in the layout built by the helper's getCursors
   /// below.
   /// </summary>
   public class pevpublica : GXProcedure
   {
      /// <summary>
      /// Exposes AV5ErrMsg, the same value that executeUdp copies into its out message parameter.
      /// </summary>
      public override string getErrMsg( )
      {
         return AV5ErrMsg ;
      }

      /// <summary>
      /// Exposes AV6ErrCode, which executeUdp returns and also copies into its out code parameter.
      /// </summary>
      public override short getErrCode( )
      {
         return AV6ErrCode ;
      }

      /// <summary>
      /// Runs the procedure on the calling thread. It stores the six inputs, clears the error
      /// outputs, builds the fetch buffers in initialize, runs all four passes, then copies the
      /// error fields out. A zero id or an unrecognized code string widens the selection rather
      /// than failing, as the helper's conditional builders show.
      /// </summary>
      public short executeUdp( short aP0_EvOCarId ,
                               int aP1_EvOFunId ,
                               int aP2_EvRFunId ,
                               int aP3_EvCFunId ,
                               string aP4_postulados ,
                               string aP5_ObsEvaluado ,
                               out string aP6_ErrMsg ,
                               out short aP7_ErrCode )
      {
         this.AV9EvOCarId = aP0_EvOCarId;
         this.AV10EvOFunId = aP1_EvOFunId;
         this.AV11EvRFunId = aP2_EvRFunId;
         this.AV8EvCFunId = aP3_EvCFunId;
         this.AV13postulados = aP4_postulados;
         this.AV12ObsEvaluado = aP5_ObsEvaluado;
         // The error outputs are cleared first so that values left from an earlier call on the
         // same instance are not returned.
         this.AV5ErrMsg = "" ;
         this.AV6ErrCode = 0 ;
         // initialize must run before executePrivate, because the loops read the single-element
         // result arrays that it allocates.
         initialize();
         executePrivate();
         aP6_ErrMsg=this.AV5ErrMsg;
         aP7_ErrCode=this.AV6ErrCode;
         return AV6ErrCode ;
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread using a fresh instance that receives copies of
      /// the inputs. It returns as soon as the work is queued. The out values are read from this
      /// calling instance's fields, not from the queued worker.
      /// </summary>
      public void executeSubmit( short aP0_EvOCarId ,
                                 int aP1_EvOFunId ,
                                 int aP2_EvRFunId ,
                                 int aP3_EvCFunId ,
                                 string aP4_postulados ,
                                 string aP5_ObsEvaluado ,
                                 out string aP6_ErrMsg ,
                                 out short aP7_ErrCode )
      {
         pevpublica objpevpublica;
         objpevpublica = new pevpublica();
         objpevpublica.AV9EvOCarId = aP0_EvOCarId;
         objpevpublica.AV10EvOFunId = aP1_EvOFunId;
         objpevpublica.AV11EvRFunId = aP2_EvRFunId;
         objpevpublica.AV8EvCFunId = aP3_EvCFunId;
         objpevpublica.AV13postulados = aP4_postulados;
         objpevpublica.AV12ObsEvaluado = aP5_ObsEvaluado;
         objpevpublica.AV5ErrMsg = "" ;
         objpevpublica.AV6ErrCode = 0 ;
         // The new instance takes its starting configuration from the caller's context before
         // initialize allocates its buffers.
         objpevpublica.context.SetSubmitInitialConfig(context);
         objpevpublica.initialize();
         // The callback is wrapped by PropagateCulture and receives the new instance as its state
         // object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpevpublica);
         aP6_ErrMsg=this.AV5ErrMsg;
         aP7_ErrCode=this.AV6ErrCode;
      }

      /// <summary>
      /// Thread-pool entry point: it casts the state back to the procedure and runs it. Any
      /// exception is written to the event log under the "Design" source and then rethrown on the
      /// worker thread, so it never reaches the submitter.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pevpublica)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs four select-and-update passes in order: scores at most -2, exactly -1, above 0, then
      /// no score condition. Each pass opens its SELECT with the same six filter values, flags each
      /// fetched row through its paired UPDATE cursor, and closes the SELECT before the next pass
      /// opens. The last pass has no score condition, so it reaches every row matching the filters,
      /// including rows the first three already flagged. Gx_err and Gx_emsg are overwritten on
      /// every row, so afterwards they reflect only the last update attempted.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00CT2 */
         pr_default.execute(0, new Object[] {AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId, AV13postulados, AV12ObsEvaluado});
         // Loops until the cursor's status becomes 101, which is how each loop here detects that
         // no further row remains. With no matching rows, the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the buffers that the helper's getResults fills on each
            // fetch.
            A1265EvId = P00CT2_A1265EvId[0];
            A1280EvOObs = P00CT2_A1280EvOObs[0];
            A1425EvPostulad = P00CT2_A1425EvPostulad[0];
            A1452EVCFunId = P00CT2_A1452EVCFunId[0];
            // n1452EVCFunId records whether EVCFunId was null in the fetched row.
            n1452EVCFunId = P00CT2_n1452EVCFunId[0];
            A1274EvRFunId = P00CT2_A1274EvRFunId[0];
            A1273EvOFunId = P00CT2_A1273EvOFunId[0];
            A1277EvOCarId = P00CT2_A1277EvOCarId[0];
            A1295EvCalifAEv = P00CT2_A1295EvCalifAEv[0];
            A1266EvFunPubli = P00CT2_A1266EvFunPubli[0];
            // The fetched flag is discarded and replaced by true, so every row reached is written
            // as published, whatever its prior value.
            A1266EvFunPubli = true;
            /*
               INSERT RECORD ON TABLE EvResult

            */
            /* Using cursor P00CT3 */
            pr_default.execute(1, new Object[] {A1266EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            // The update cursor is closed before its status is read. A status of 1 is then treated
            // as a failed update and the message for key GXM_noupdate is stored; any other status
            // clears the error.
            pr_default.close(1);
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advances the select cursor; the next loop check sees status 101 once the rows run
            // out.
            pr_default.readNext(0);
         }
         // Closing this select before the next pass opens keeps only one select cursor open at a
         // time.
         pr_default.close(0);
         /* Using cursor P00CT4 */
         pr_default.execute(2, new Object[] {AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId, AV13postulados, AV12ObsEvaluado});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1265EvId = P00CT4_A1265EvId[0];
            A1280EvOObs = P00CT4_A1280EvOObs[0];
            A1425EvPostulad = P00CT4_A1425EvPostulad[0];
            A1452EVCFunId = P00CT4_A1452EVCFunId[0];
            n1452EVCFunId = P00CT4_n1452EVCFunId[0];
            A1274EvRFunId = P00CT4_A1274EvRFunId[0];
            A1273EvOFunId = P00CT4_A1273EvOFunId[0];
            A1277EvOCarId = P00CT4_A1277EvOCarId[0];
            A1295EvCalifAEv = P00CT4_A1295EvCalifAEv[0];
            A1266EvFunPubli = P00CT4_A1266EvFunPubli[0];
            A1266EvFunPubli = true;
            /*
               INSERT RECORD ON TABLE EvResult

            */
            /* Using cursor P00CT5 */
            pr_default.execute(3, new Object[] {A1266EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(3);
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor P00CT6 */
         pr_default.execute(4, new Object[] {AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId, AV13postulados, AV12ObsEvaluado});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1265EvId = P00CT6_A1265EvId[0];
            A1280EvOObs = P00CT6_A1280EvOObs[0];
            A1425EvPostulad = P00CT6_A1425EvPostulad[0];
            A1452EVCFunId = P00CT6_A1452EVCFunId[0];
            n1452EVCFunId = P00CT6_n1452EVCFunId[0];
            A1274EvRFunId = P00CT6_A1274EvRFunId[0];
            A1273EvOFunId = P00CT6_A1273EvOFunId[0];
            A1277EvOCarId = P00CT6_A1277EvOCarId[0];
            A1295EvCalifAEv = P00CT6_A1295EvCalifAEv[0];
            A1266EvFunPubli = P00CT6_A1266EvFunPubli[0];
            A1266EvFunPubli = true;
            /*
               INSERT RECORD ON TABLE EvResult

            */
            /* Using cursor P00CT7 */
            pr_default.execute(5, new Object[] {A1266EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(5);
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00CT8 */
         pr_default.execute(6, new Object[] {AV9EvOCarId, AV10EvOFunId, AV11EvRFunId, AV8EvCFunId, AV13postulados, AV12ObsEvaluado});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1265EvId = P00CT8_A1265EvId[0];
            A1280EvOObs = P00CT8_A1280EvOObs[0];
            A1425EvPostulad = P00CT8_A1425EvPostulad[0];
            A1452EVCFunId = P00CT8_A1452EVCFunId[0];
            n1452EVCFunId = P00CT8_n1452EVCFunId[0];
            A1274EvRFunId = P00CT8_A1274EvRFunId[0];
            A1273EvOFunId = P00CT8_A1273EvOFunId[0];
            A1277EvOCarId = P00CT8_A1277EvOCarId[0];
            // This buffer set has no EvCalifAEv slot, so A1295EvCalifAEv keeps whatever value the
            // third pass last copied into it.
            A1266EvFunPubli = P00CT8_A1266EvFunPubli[0];
            A1266EvFunPubli = true;
            /*
               INSERT RECORD ON TABLE EvResult

            */
            /* Using cursor P00CT9 */
            pr_default.execute(7, new Object[] {A1266EvFunPubli, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            pr_default.close(7);
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // cleanup runs once, after all four passes have finished.
         cleanup();
      }

      /// <summary>
      /// Ends the run: closes cursors, closes connections only when IsMain is set, then calls
      /// ExitApp.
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

      /// <summary>
      /// Has no body; every cursor is closed inside executePrivate right after its loop or update.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element arrays for each select cursor's columns. The helper writes each
      /// fetched row into index 0 of these arrays, and the loops read it back. The CT4 and CT6 sets
      /// mirror CT2, while the CT8 set lacks a score array because that query does not select
      /// EvCalifAEv.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00CT2_A1265EvId = new int[1] ;
         P00CT2_A1280EvOObs = new string[] {""} ;
         P00CT2_A1425EvPostulad = new short[1] ;
         P00CT2_A1452EVCFunId = new int[1] ;
         // Null-flag buffers start as false, which means not null until a fetch sets them.
         P00CT2_n1452EVCFunId = new bool[] {false} ;
         P00CT2_A1274EvRFunId = new int[1] ;
         P00CT2_A1273EvOFunId = new int[1] ;
         P00CT2_A1277EvOCarId = new short[1] ;
         P00CT2_A1295EvCalifAEv = new decimal[1] ;
         P00CT2_A1266EvFunPubli = new bool[] {false} ;
         A1280EvOObs = "";
         P00CT4_A1265EvId = new int[1] ;
         P00CT4_A1280EvOObs = new string[] {""} ;
         P00CT4_A1425EvPostulad = new short[1] ;
         P00CT4_A1452EVCFunId = new int[1] ;
         P00CT4_n1452EVCFunId = new bool[] {false} ;
         P00CT4_A1274EvRFunId = new int[1] ;
         P00CT4_A1273EvOFunId = new int[1] ;
         P00CT4_A1277EvOCarId = new short[1] ;
         P00CT4_A1295EvCalifAEv = new decimal[1] ;
         P00CT4_A1266EvFunPubli = new bool[] {false} ;
         P00CT6_A1265EvId = new int[1] ;
         P00CT6_A1280EvOObs = new string[] {""} ;
         P00CT6_A1425EvPostulad = new short[1] ;
         P00CT6_A1452EVCFunId = new int[1] ;
         P00CT6_n1452EVCFunId = new bool[] {false} ;
         P00CT6_A1274EvRFunId = new int[1] ;
         P00CT6_A1273EvOFunId = new int[1] ;
         P00CT6_A1277EvOCarId = new short[1] ;
         P00CT6_A1295EvCalifAEv = new decimal[1] ;
         P00CT6_A1266EvFunPubli = new bool[] {false} ;
         P00CT8_A1265EvId = new int[1] ;
         P00CT8_A1280EvOObs = new string[] {""} ;
         P00CT8_A1425EvPostulad = new short[1] ;
         P00CT8_A1452EVCFunId = new int[1] ;
         P00CT8_n1452EVCFunId = new bool[] {false} ;
         P00CT8_A1274EvRFunId = new int[1] ;
         P00CT8_A1273EvOFunId = new int[1] ;
         P00CT8_A1277EvOCarId = new short[1] ;
         P00CT8_A1266EvFunPubli = new bool[] {false} ;
         Gx_emsg = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields prefixed AV hold the call's inputs and outputs. Those prefixed A hold the row being
      /// processed, and those prefixed P00CT hold the per-cursor fetch buffers.
      /// </summary>
      private decimal A1295EvCalifAEv ;
      private short AV6ErrCode ;
      private short AV9EvOCarId ;
      private int AV10EvOFunId ;
      private int AV11EvRFunId ;
      private int AV8EvCFunId ;
      private int A1265EvId ;
      private int A1452EVCFunId ;
      private int A1274EvRFunId ;
      private int A1273EvOFunId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string A1280EvOObs ;
      private bool n1452EVCFunId ;
      private bool A1266EvFunPubli ;
      private string AV12ObsEvaluado ;
      private string AV13postulados ;
      private string AV5ErrMsg ;
      private short A1277EvOCarId ;
      private short A1425EvPostulad ;
      /// <summary>
      /// Runs the cursors by index: 0, 2, 4 and 6 are the selects, and 1, 3, 5 and 7 are the
      /// matching updates.
      /// </summary>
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
      private bool[] P00CT2_A1266EvFunPubli ;
      private int[] P00CT4_A1265EvId ;
      private string[] P00CT4_A1280EvOObs ;
      private short[] P00CT4_A1425EvPostulad ;
      private int[] P00CT4_A1452EVCFunId ;
      private bool[] P00CT4_n1452EVCFunId ;
      private int[] P00CT4_A1274EvRFunId ;
      private int[] P00CT4_A1273EvOFunId ;
      private short[] P00CT4_A1277EvOCarId ;
      private decimal[] P00CT4_A1295EvCalifAEv ;
      private bool[] P00CT4_A1266EvFunPubli ;
      private int[] P00CT6_A1265EvId ;
      private string[] P00CT6_A1280EvOObs ;
      private short[] P00CT6_A1425EvPostulad ;
      private int[] P00CT6_A1452EVCFunId ;
      private bool[] P00CT6_n1452EVCFunId ;
      private int[] P00CT6_A1274EvRFunId ;
      private int[] P00CT6_A1273EvOFunId ;
      private short[] P00CT6_A1277EvOCarId ;
      private decimal[] P00CT6_A1295EvCalifAEv ;
      private bool[] P00CT6_A1266EvFunPubli ;
      private int[] P00CT8_A1265EvId ;
      private string[] P00CT8_A1280EvOObs ;
      private short[] P00CT8_A1425EvPostulad ;
      private int[] P00CT8_A1452EVCFunId ;
      private bool[] P00CT8_n1452EVCFunId ;
      private int[] P00CT8_A1274EvRFunId ;
      private int[] P00CT8_A1273EvOFunId ;
      private short[] P00CT8_A1277EvOCarId ;
      private bool[] P00CT8_A1266EvFunPubli ;
   }

   /// <summary>
   /// Describes the eight cursors that pevpublica uses. There are four selects whose WHERE text is
   /// assembled per call from the filter values, each followed by an UPDATE with fixed text. It
   /// also maps result columns into the procedure's buffers.
   /// </summary>
   public class pevpublica__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once by cursorDefinitions and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the first pass's SELECT and returns a two-element array: the SQL text and a
      /// four-entry skip array. Only the first six arguments affect the result; the row-value
      /// arguments are accepted but not read. Example: car id 5, the other ids 0, postulados "P"
      /// and an unmatched observation code give conditions on score at most -2, on EvOCarId and on
      /// EvPostulad = 1, with skip flags 0, 1, 1, 1.
      /// </summary>
      protected Object[] conditional_P00CT2( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             decimal A1295EvCalifAEv ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int6 = new short[4];
         Object[] GXv_Object7 = new Object[2];
         // UPDLOCK makes SQL Server take update locks on the rows read and hold them until the
         // transaction ends. Other writers therefore cannot change those rows between this read
         // and the UPDATE that follows.
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvCalifAEv], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         // The score condition is the only fixed filter, and it is what separates this pass from
         // the other three.
         AddWhere(sWhereString, "([EvCalifAEv] <= -2)");
         // A zero filter argument adds no condition and sets the skip flag for its parameter,
         // index 0 to 3 in parameter order.
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int6[0] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int6[1] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int6[2] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int6[3] = 1;
         }
         // Postulados code: "P" keeps rows with EvPostulad 1 and "N" keeps those with 0. Any other
         // value, including empty, adds no condition.
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         // Observation code: "N" keeps rows with an empty EvOObs and "S" keeps rows with a
         // non-empty one; other values add no condition. A NULL EvOObs satisfies neither
         // comparison in SQL, so either code excludes it.
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         // The accumulated conditions follow the FROM clause. Rows are then ordered by EvId, so
         // each pass updates rows in ascending id order.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         // The caller gets the text at slot 0 and the skip flags at slot 1.
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7;
      }

      /// <summary>
      /// The same builder as the first pass, except that the fixed condition keeps only rows whose
      /// score is exactly -1.
      /// </summary>
      protected Object[] conditional_P00CT4( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             decimal A1295EvCalifAEv ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int8 = new short[4];
         Object[] GXv_Object9 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvCalifAEv], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([EvCalifAEv] = -1)");
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int8[0] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int8[1] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int8[2] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int8[3] = 1;
         }
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object9[0] = scmdbuf;
         GXv_Object9[1] = GXv_int8;
         return GXv_Object9;
      }

      /// <summary>
      /// The same builder with the fixed condition score above 0, so rows scoring exactly 0 are not
      /// selected here.
      /// </summary>
      protected Object[] conditional_P00CT6( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             decimal A1295EvCalifAEv ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int10 = new short[4];
         Object[] GXv_Object11 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvCalifAEv], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([EvCalifAEv] > 0)");
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int10[0] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int10[1] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int10[2] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int10[3] = 1;
         }
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object11[0] = scmdbuf;
         GXv_Object11[1] = GXv_int10;
         return GXv_Object11;
      }

      /// <summary>
      /// Builder for the fourth pass. It has no score condition, no EvCalifAEv in the select list
      /// and no score argument. If every id filter is zero and both codes are unmatched, no
      /// condition is added and the query covers the whole table.
      /// </summary>
      protected Object[] conditional_P00CT8( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int12 = new short[4];
         Object[] GXv_Object13 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int12[0] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int12[1] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int12[2] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int12[3] = 1;
         }
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object13[0] = scmdbuf;
         GXv_Object13[1] = GXv_int12;
         return GXv_Object13;
      }

      /// <summary>
      /// Routes the even select cursors to their text builders, casting the constraint array
      /// element by element, so the array's order must match each builder's parameter list. Any
      /// other cursor number, including the odd update cursors, falls through to the base
      /// implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CT2(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (decimal)dynConstraints[12] , (int)dynConstraints[13] );
               case 2 :
                     return conditional_P00CT4(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (decimal)dynConstraints[12] , (int)dynConstraints[13] );
               case 4 :
                     return conditional_P00CT6(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (decimal)dynConstraints[12] , (int)dynConstraints[13] );
               case 6 :
                     // Here index 12 is cast to int, because this builder has no decimal score
                     // argument and takes EvId in that slot.
                     return conditional_P00CT8(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Creates the cursors in the order executePrivate uses them: a select at each even index,
      /// followed by its update at the next odd index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[8];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         return cursors;
      }

      /// <summary>
      /// Builds the static definitions on first use only; later calls find def already set and do
      /// nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CT2;
            // Parameter order must match the @names used in the generated WHERE text and the
            // skip-flag indexes 0 to 3.
            prmP00CT2 = new Object[] {
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT3;
            // Update parameters follow the order of the @ names in the UPDATE text and match the
            // value array that executePrivate passes: flag, EvId, EvOFunId, EvOCarId, EvRFunId.
            prmP00CT3 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT4;
            prmP00CT4 = new Object[] {
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT5;
            prmP00CT5 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT6;
            prmP00CT6 = new Object[] {
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT7;
            prmP00CT7 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT8;
            prmP00CT8 = new Object[] {
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT9;
            prmP00CT9 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            // The selects are registered with the placeholder text "scmdbuf" and with this helper,
            // so their text comes from getDynamicStatement. The updates carry fixed text that sets
            // EvFunPubli on the row matching all four key columns.
            def = new CursorDef[] {
                new CursorDef("P00CT2", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT3", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT3)
               ,new CursorDef("P00CT4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT5", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT5)
               ,new CursorDef("P00CT6", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT7", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT7)
               ,new CursorDef("P00CT8", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT9", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT9)
            };
         }
      }

      /// <summary>
      /// Copies the current row into index 0 of the procedure's buffers, with column positions
      /// starting at 1. The first three selects share one layout, and wasNull on column 4 marks a
      /// null EVCFunId.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  break;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  break;
               // The fourth select lacks EvCalifAEv, so column 8 here is EvFunPubli and lands in
               // buf[8] instead of buf[9].
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((bool[]) buf[8])[0] = rslt.getBool(8);
                  break;
         }
      }

      /// <summary>
      /// Delegates parameter binding to the base helper, with no cursor-specific handling.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
