/*
 * Reads, writes or removes one evaluation result and its comment, chosen by a one-letter mode. "L"
 * loads the result id and the trimmed comment for the given keys into the two ref parameters. "G"
 * pushes both values through database cursors and records an audit entry. "E" runs one cursor on
 * the six keys and records an audit entry describing a removal, and any other mode only cleans up.
 * Each run calls initialize to build the cursor provider and then executePrivate, which always
 * ends in cleanup to commit and, for a stand-alone instance, close connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class lgeevrescnd : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it creates its own context and loads its data stores, and IsMain
      /// = true makes cleanup close the connections at the end.
      /// </summary>
      public lgeevrescnd( )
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
      /// Nested constructor: it shares the caller's context, so the commit in cleanup applies to
      /// that context, and IsMain = false leaves the connections open for the caller.
      /// </summary>
      public lgeevrescnd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All nine arguments are copied into fields before initialize runs. Only the result id and
      /// the comment come back, read from the fields after executePrivate, so in mode "L" they
      /// carry the loaded values and in modes "G" and "E" they come back unchanged.
      /// </summary>
      public void execute( string aP0_modo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           int aP5_CoCId1 ,
                           short aP6_EvRCId ,
                           ref short aP7_EvConEId1 ,
                           ref string aP8_EvIngComentario )
      {
         this.AV9modo = aP0_modo;
         this.A1265EvId = aP1_EvId;
         this.A1273EvOFunId = aP2_EvOFunId;
         this.A1277EvOCarId = aP3_EvOCarId;
         this.A1274EvRFunId = aP4_EvRFunId;
         this.A1417CoCId1 = aP5_CoCId1;
         this.A1419EvRCId = aP6_EvRCId;
         this.AV11EvConEId1 = aP7_EvConEId1;
         this.AV12EvIngComentario = aP8_EvIngComentario;
         initialize();
         executePrivate();
         aP7_EvConEId1=this.AV11EvConEId1;
         aP8_EvIngComentario=this.AV12EvIngComentario;
      }

      /// <summary>
      /// Passes this instance's own aP8_EvIngComentario field as the comment argument, so the
      /// comment fed in is whatever that field holds, and the field is overwritten with the result;
      /// the return value is that same comment.
      /// </summary>
      public string executeUdp( string aP0_modo ,
                                int aP1_EvId ,
                                int aP2_EvOFunId ,
                                short aP3_EvOCarId ,
                                int aP4_EvRFunId ,
                                int aP5_CoCId1 ,
                                short aP6_EvRCId ,
                                ref short aP7_EvConEId1 )
      {
         execute(aP0_modo, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvRFunId, aP5_CoCId1, aP6_EvRCId, ref aP7_EvConEId1, ref aP8_EvIngComentario);
         return AV12EvIngComentario ;
      }

      /// <summary>
      /// Builds a fresh stand-alone instance, copies the arguments into it, carries over the submit
      /// settings from this context and queues its executePrivate on the thread pool with the
      /// current culture; the method returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_modo ,
                                 int aP1_EvId ,
                                 int aP2_EvOFunId ,
                                 short aP3_EvOCarId ,
                                 int aP4_EvRFunId ,
                                 int aP5_CoCId1 ,
                                 short aP6_EvRCId ,
                                 ref short aP7_EvConEId1 ,
                                 ref string aP8_EvIngComentario )
      {
         lgeevrescnd objlgeevrescnd;
         objlgeevrescnd = new lgeevrescnd();
         objlgeevrescnd.AV9modo = aP0_modo;
         objlgeevrescnd.A1265EvId = aP1_EvId;
         objlgeevrescnd.A1273EvOFunId = aP2_EvOFunId;
         objlgeevrescnd.A1277EvOCarId = aP3_EvOCarId;
         objlgeevrescnd.A1274EvRFunId = aP4_EvRFunId;
         objlgeevrescnd.A1417CoCId1 = aP5_CoCId1;
         objlgeevrescnd.A1419EvRCId = aP6_EvRCId;
         objlgeevrescnd.AV11EvConEId1 = aP7_EvConEId1;
         objlgeevrescnd.AV12EvIngComentario = aP8_EvIngComentario;
         objlgeevrescnd.context.SetSubmitInitialConfig(context);
         objlgeevrescnd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objlgeevrescnd));
         // The ref parameters are set from this instance's fields, not from the queued copy, so
         // they do not hold the results of the background run.
         aP7_EvConEId1=this.AV11EvConEId1;
         aP8_EvIngComentario=this.AV12EvIngComentario;
      }

      /// <summary>
      /// Runs on a pool thread; any exception is written to the event log under "PlanCapacitacion"
      /// and then rethrown on that thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((lgeevrescnd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV9modo, "L") == 0 )
         {
            // Reset first so that when cursor 0 finds no row the caller gets 0 rather than the
            // value passed in.
            AV11EvConEId1 = 0;
            /* Using cursor P00BZ2 */
            pr_default.execute(0, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1, A1419EvRCId});
            // Status 101 marks the end of data; the loop reads only the first row and breaks, so
            // if several rows match, only the first one's id is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1418EvConEId1 = P00BZ2_A1418EvConEId1[0];
               AV11EvConEId1 = A1418EvConEId1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The comment cursor that follows is keyed by the first five keys only, leaving out
            // A1419EvRCId; if it finds no row, AV12EvIngComentario keeps the caller's value.
            pr_default.close(0);
            /* Using cursor P00BZ3 */
            pr_default.execute(1, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1253CoCId = P00BZ3_A1253CoCId[0];
               A1444EvIngComen = P00BZ3_A1444EvIngComen[0];
               // Trim removes surrounding blanks, so a stored "  ok " reaches the caller as "ok".
               AV12EvIngComentario = StringUtil.Trim( A1444EvIngComen);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
         }
         else if ( StringUtil.StrCmp(AV9modo, "G") == 0 )
         {
            // The flag starts at 0 and becomes 1 only when cursor 2, given the new result id
            // followed by the six keys, does not end with status 101; only a 0 leads to cursor 3.
            AV19GXLvl18 = 0;
            /* Using cursor P00BZ4 */
            pr_default.execute(2, new Object[] {AV11EvConEId1, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1, A1419EvRCId});
            if ( (pr_default.getStatus(2) != 101) )
            {
               AV19GXLvl18 = 1;
            }
            pr_default.close(2);
            // Marks EvResCnd as changed in the Default store's smart cache; the same call is made
            // again after cursor 3.
            dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
            if ( AV19GXLvl18 == 0 )
            {
               GXt_int1 = A1419EvRCId;
               // On this path the criterion id is not taken from the caller but fetched by
               // pgetevrcid from the five other keys, and that value, with the new result id, goes
               // into cursor 3.
               new pgetevrcid(context ).execute( A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1, out  GXt_int1) ;
               A1419EvRCId = GXt_int1;
               A1418EvConEId1 = AV11EvConEId1;
               /* Using cursor P00BZ5 */
               pr_default.execute(3, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1, A1419EvRCId, A1418EvConEId1});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
               // Status 1 from cursor 3 sets Gx_err to 1 with the GXM_noupdate message, and any
               // other status clears both; neither outcome stops the steps below.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Same pattern for the comment: cursor 4 gets the new comment and five keys, and only
            // when it ends with 101 does cursor 5 run with the comment and the caller's CoCId1
            // copied into A1253CoCId.
            AV20GXLvl28 = 0;
            /* Using cursor P00BZ6 */
            pr_default.execute(4, new Object[] {AV12EvIngComentario, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1});
            if ( (pr_default.getStatus(4) != 101) )
            {
               AV20GXLvl28 = 1;
            }
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
            if ( AV20GXLvl28 == 0 )
            {
               A1253CoCId = A1417CoCId1;
               A1444EvIngComen = AV12EvIngComentario;
               /* Using cursor P00BZ7 */
               pr_default.execute(5, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1253CoCId, A1444EvIngComen});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Each name lookup writes through an out parameter, so the value preloaded into the
            // temporary is always replaced by the looked-up name.
            GXt_char2 = AV10AudDescripcion;
            new pgetevnom(context ).execute( A1265EvId, out  GXt_char2) ;
            AV10AudDescripcion = "Modifica resultado Evaluación = " + GXt_char2;
            GXt_char2 = AV10AudDescripcion;
            new pgetfunapenom(context ).execute( A1274EvRFunId, out  GXt_char2) ;
            GXt_char3 = AV10AudDescripcion;
            new pgetfunapenom(context ).execute( AV13EVCFunId, out  GXt_char3) ;
            GXt_char4 = AV10AudDescripcion;
            new pgetfunapenom(context ).execute( A1273EvOFunId, out  GXt_char4) ;
            // The three names are read from GXt_char2, GXt_char3 and GXt_char4 here, which is why
            // those temporaries can be reused for the next two lookups only after this line.
            AV10AudDescripcion = AV10AudDescripcion + ", Evaluador = " + GXt_char2 + ", CoEvaluador = " + GXt_char3 + ", Evaluado = " + GXt_char4;
            GXt_char4 = AV10AudDescripcion;
            new pgetcocnom(context ).execute( A1417CoCId1, out  GXt_char4) ;
            GXt_char3 = AV10AudDescripcion;
            new pgetconenom(context ).execute( A1243ConEId, out  GXt_char3) ;
            AV10AudDescripcion = AV10AudDescripcion + ", Competencia = " + GXt_char4 + ", Escala = " + GXt_char3;
            // Str with length 2 and no decimals formats the result id, for example 5 becomes " 5".
            AV10AudDescripcion = AV10AudDescripcion + ", Resultado = " + StringUtil.Str( (decimal)(AV11EvConEId1), 2, 0);
            // Audit code 103 is passed by ref together with the built text; the "E" branch uses
            // the same code.
            GXt_int1 = 103;
            new auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
         }
         else if ( StringUtil.StrCmp(AV9modo, "E") == 0 )
         {
            /* Using cursor P00BZ8 */
            pr_default.execute(6, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1, A1419EvRCId});
            // Cursor 6 runs with the six keys and is closed at once; no status is checked, so this
            // branch does not set Gx_err.
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
            GXt_char4 = AV10AudDescripcion;
            new pgetevnom(context ).execute( A1265EvId, out  GXt_char4) ;
            // Same audit layout as mode "G" but with an "Elimina" prefix and no trailing result
            // id.
            AV10AudDescripcion = "Elimina resultado Evaluación = " + GXt_char4;
            GXt_char4 = AV10AudDescripcion;
            new pgetfunapenom(context ).execute( A1274EvRFunId, out  GXt_char4) ;
            GXt_char3 = AV10AudDescripcion;
            new pgetfunapenom(context ).execute( AV13EVCFunId, out  GXt_char3) ;
            GXt_char2 = AV10AudDescripcion;
            new pgetfunapenom(context ).execute( A1273EvOFunId, out  GXt_char2) ;
            AV10AudDescripcion = AV10AudDescripcion + ", Evaluador = " + GXt_char4 + ", CoEvaluador = " + GXt_char3 + ", Evaluado = " + GXt_char2;
            GXt_char4 = AV10AudDescripcion;
            new pgetcocnom(context ).execute( A1417CoCId1, out  GXt_char4) ;
            GXt_char3 = AV10AudDescripcion;
            new pgetconenom(context ).execute( A1243ConEId, out  GXt_char3) ;
            AV10AudDescripcion = AV10AudDescripcion + ", Competencia = " + GXt_char4 + ", Escala = " + GXt_char3;
            GXt_int1 = 103;
            new auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
         }
         // Every mode, including an unrecognized one, reaches cleanup, so the commit runs even
         // when nothing was written.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits pending work on this context's data stores under the program name before the
         // cursors are closed.
         context.CommitDataStores( "lgeevrescnd", pr_default);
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
      /// Must run before executePrivate: it recreates the one-element buffers that cursors 0 and 1
      /// fill on each fetch and builds a new provider, so every run starts fresh.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00BZ2_A1265EvId = new int[1] ;
         P00BZ2_A1273EvOFunId = new int[1] ;
         P00BZ2_A1277EvOCarId = new short[1] ;
         P00BZ2_A1274EvRFunId = new int[1] ;
         P00BZ2_A1417CoCId1 = new int[1] ;
         P00BZ2_A1419EvRCId = new short[1] ;
         P00BZ2_A1418EvConEId1 = new short[1] ;
         P00BZ3_A1265EvId = new int[1] ;
         P00BZ3_A1273EvOFunId = new int[1] ;
         P00BZ3_A1277EvOCarId = new short[1] ;
         P00BZ3_A1274EvRFunId = new int[1] ;
         P00BZ3_A1253CoCId = new int[1] ;
         P00BZ3_A1444EvIngComen = new string[] {""} ;
         A1444EvIngComen = "";
         Gx_emsg = "";
         AV10AudDescripcion = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         // Seven groups, one per cursor index 0 to 6 used above; only the two reading cursors have
         // buffers, listed in the order their columns are filled, and the other five take
         // parameters only.
         pr_default = new DataStoreProvider(context, new lgeevrescnd__default(),
            new Object[][] {
                new Object[] {
               P00BZ2_A1265EvId, P00BZ2_A1273EvOFunId, P00BZ2_A1277EvOCarId, P00BZ2_A1274EvRFunId, P00BZ2_A1417CoCId1, P00BZ2_A1419EvRCId, P00BZ2_A1418EvConEId1
               }
               , new Object[] {
               P00BZ3_A1265EvId, P00BZ3_A1273EvOFunId, P00BZ3_A1277EvOCarId, P00BZ3_A1274EvRFunId, P00BZ3_A1253CoCId, P00BZ3_A1444EvIngComen
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP7_EvConEId1 ;
      private short A1277EvOCarId ;
      private short A1419EvRCId ;
      private short AV11EvConEId1 ;
      private short A1418EvConEId1 ;
      private short AV19GXLvl18 ;
      private short AV20GXLvl28 ;
      private short A1243ConEId ;
      private short GXt_int1 ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1417CoCId1 ;
      private int A1253CoCId ;
      private int GX_INS155 ;
      private int GX_INS129 ;
      private int AV13EVCFunId ;
      private string AV9modo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV10AudDescripcion ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string AV12EvIngComentario ;
      private string A1444EvIngComen ;
      private string aP8_EvIngComentario ;
      private IDataStoreProvider pr_default ;
      private int[] P00BZ2_A1265EvId ;
      private int[] P00BZ2_A1273EvOFunId ;
      private short[] P00BZ2_A1277EvOCarId ;
      private int[] P00BZ2_A1274EvRFunId ;
      private int[] P00BZ2_A1417CoCId1 ;
      private short[] P00BZ2_A1419EvRCId ;
      private short[] P00BZ2_A1418EvConEId1 ;
      private int[] P00BZ3_A1265EvId ;
      private int[] P00BZ3_A1273EvOFunId ;
      private short[] P00BZ3_A1277EvOCarId ;
      private int[] P00BZ3_A1274EvRFunId ;
      private int[] P00BZ3_A1253CoCId ;
      private string[] P00BZ3_A1444EvIngComen ;
   }

}
