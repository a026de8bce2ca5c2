/*
 * Holds the setup and teardown of the consolidadoevaluaciones2 web page, plus three small
 * procedures that can be called from page code. The page's initialize gives the string fields it
 * lists empty values and allocates the grid, session and record objects. It also binds one-element
 * row buffers to two cursors in a data store provider. get_sdtglobal rebuilds an SdtsdtGlobal from
 * the XML kept under session key "global", getpathapplication returns the application's base
 * directory, and pgetcocnom reads one CoDiccio row's CoCNom through the single cursor that
 * pgetcocnom__default defines. Each procedure follows the same order: execute stores its inputs,
 * calls initialize and then executePrivate, which ends in cleanup before the output is copied out.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class consolidadoevaluaciones2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Flushes buffered page output before anything is closed. Connections are closed only when
      /// IsMain is true, so a page running on a context owned by someone else leaves those
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Empty body, so calling it closes nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets page state before a request is handled: strings start empty rather than null, and
      /// the objects that later code fills are allocated up front.
      /// </summary>
      public override void initialize( )
      {
         AV26SdtConsolidarFormularios = new SdtSDTConsolidarFormularios(context);
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV47postulados = "";
         A1275EvOFunApeN = "";
         A1278EvOCarDesc = "";
         A1276EvRFunApeN = "";
         A1457EVCFunApeN = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV6mal = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridformulariosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV38EvOFunApeNomFiltro = "";
         AV40EvRFunApeNomFiltro = "";
         AV34EVCFunApeNomFiltro = "";
         // The session is bound once here from the current context, so it belongs to the request
         // that ran initialize.
         AV7WebSession = context.GetSession();
         AV10EvaluacionItem = new SdtSDTConsolidarFormularios_EvaluacionesItem(context);
         scmdbuf = "";
         // Each cursor column gets a one-element array, and the data store writes the current
         // row's value into index 0, as getResults does for pgetcocnom below. These arrays
         // therefore hold only one row at a time.
         H00912_A1273EvOFunId = new int[1] ;
         H00912_A1274EvRFunId = new int[1] ;
         H00912_A1265EvId = new int[1] ;
         H00912_A1277EvOCarId = new short[1] ;
         H00912_A1278EvOCarDesc = new string[] {""} ;
         H00912_n1278EvOCarDesc = new bool[] {false} ;
         AV36EvOCarDesc1Aux = "";
         GridformulariosRow = new GXWebRow();
         AV28FormularioItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         GXEncryptionTmp = "";
         AV29FormulariosItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         AV27SdtConsolidarFormulariosAux = new SdtSDTConsolidarFormularios(context);
         H00913_A1265EvId = new int[1] ;
         H00913_A1272EvMetodo = new short[1] ;
         H00913_A1273EvOFunId = new int[1] ;
         H00913_A1295EvCalifAEv = new decimal[1] ;
         H00913_A1277EvOCarId = new short[1] ;
         H00913_A1274EvRFunId = new int[1] ;
         H00913_A1452EVCFunId = new int[1] ;
         H00913_n1452EVCFunId = new bool[] {false} ;
         H00913_A1425EvPostulad = new short[1] ;
         H00913_A1278EvOCarDesc = new string[] {""} ;
         H00913_n1278EvOCarDesc = new bool[] {false} ;
         H00913_A1456EVCFunApe2 = new string[] {""} ;
         H00913_n1456EVCFunApe2 = new bool[] {false} ;
         H00913_A1455EVCFunApe1 = new string[] {""} ;
         H00913_n1455EVCFunApe1 = new bool[] {false} ;
         H00913_A1454EVCFunNom2 = new string[] {""} ;
         H00913_n1454EVCFunNom2 = new bool[] {false} ;
         H00913_A1453EVCFunNom1 = new string[] {""} ;
         H00913_n1453EVCFunNom1 = new bool[] {false} ;
         H00913_A1288EvRFunApe2 = new string[] {""} ;
         H00913_n1288EvRFunApe2 = new bool[] {false} ;
         H00913_A1287EvRFunApe1 = new string[] {""} ;
         H00913_n1287EvRFunApe1 = new bool[] {false} ;
         H00913_A1286EvRFunNom2 = new string[] {""} ;
         H00913_n1286EvRFunNom2 = new bool[] {false} ;
         H00913_A1285EvRFunNom1 = new string[] {""} ;
         H00913_n1285EvRFunNom1 = new bool[] {false} ;
         H00913_A1284EvOFunApe2 = new string[] {""} ;
         H00913_n1284EvOFunApe2 = new bool[] {false} ;
         H00913_A1283EvOFunApe1 = new string[] {""} ;
         H00913_n1283EvOFunApe1 = new bool[] {false} ;
         H00913_A1282EvOFunNom2 = new string[] {""} ;
         H00913_n1282EvOFunNom2 = new bool[] {false} ;
         H00913_A1281EvOFunNom1 = new string[] {""} ;
         H00913_n1281EvOFunNom1 = new bool[] {false} ;
         A1456EVCFunApe2 = "";
         A1455EVCFunApe1 = "";
         A1454EVCFunNom2 = "";
         A1453EVCFunNom1 = "";
         A1288EvRFunApe2 = "";
         A1287EvRFunApe1 = "";
         A1286EvRFunNom2 = "";
         A1285EvRFunNom1 = "";
         A1284EvOFunApe2 = "";
         A1283EvOFunApe1 = "";
         A1282EvOFunNom2 = "";
         A1281EvOFunNom1 = "";
         GXt_char1 = "";
         AV42FormularioItemAux = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         // Fixed capacity of 500 short entries, all zero after allocation.
         AV50VEvOCarId = new short [500] ;
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnevaluaciones_Jsonclick = "";
         bttBtnformularios_Jsonclick = "";
         bttBtndatos_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         subGridformularios_Linesclass = "";
         GridformulariosColumn = new GXWebColumn();
         sImgUrl = "";
         imgImgmarcadesmarca_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         imgImgbusevofunid2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         imgImgbusevcfunid_Jsonclick = "";
         lblTextblockpostulados_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         imgImgbusevofunid_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GXCCtl = "";
         ROClassString = "";
         // Binding is positional. The first inner array serves cursor 0 (H00912, six buffers) and
         // the second serves cursor 1 (H00913, 35 buffers). Reordering or dropping an entry shifts
         // every column after it into the wrong buffer.
         pr_default = new DataStoreProvider(context, new consolidadoevaluaciones2__default(),
            new Object[][] {
                new Object[] {
               H00912_A1273EvOFunId, H00912_A1274EvRFunId, H00912_A1265EvId, H00912_A1277EvOCarId, H00912_A1278EvOCarDesc, H00912_n1278EvOCarDesc
               }
               , new Object[] {
               H00913_A1265EvId, H00913_A1272EvMetodo, H00913_A1273EvOFunId, H00913_A1295EvCalifAEv, H00913_A1277EvOCarId, H00913_A1274EvRFunId, H00913_A1452EVCFunId, H00913_n1452EVCFunId, H00913_A1425EvPostulad, H00913_A1278EvOCarDesc,
               H00913_n1278EvOCarDesc, H00913_A1456EVCFunApe2, H00913_n1456EVCFunApe2, H00913_A1455EVCFunApe1, H00913_n1455EVCFunApe1, H00913_A1454EVCFunNom2, H00913_n1454EVCFunNom2, H00913_A1453EVCFunNom1, H00913_n1453EVCFunNom1, H00913_A1288EvRFunApe2,
               H00913_n1288EvRFunApe2, H00913_A1287EvRFunApe1, H00913_n1287EvRFunApe1, H00913_A1286EvRFunNom2, H00913_n1286EvRFunNom2, H00913_A1285EvRFunNom1, H00913_n1285EvRFunNom1, H00913_A1284EvOFunApe2, H00913_n1284EvOFunApe2, H00913_A1283EvOFunApe1,
               H00913_n1283EvOFunApe1, H00913_A1282EvOFunNom2, H00913_n1282EvOFunNom2, H00913_A1281EvOFunNom1, H00913_n1281EvOFunNom1
               }
            }
         );
         // Clears the context error code. Then sets the Enabled value to 0 for the three filter
         // edits and the nine grid column edits that follow.
         context.Gx_err = 0;
         edtavEvofunapenomfiltro_Enabled = 0;
         edtavEvrfunapenomfiltro_Enabled = 0;
         edtavEvcfunapenomfiltro_Enabled = 0;
         edtavCtlevid_Enabled = 0;
         edtavCtlevocarid_Enabled = 0;
         edtavCtlevofunapenom_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0;
         edtavCtlevrfunapenom_Enabled = 0;
         edtavCtlevrfunid_Enabled = 0;
         edtavCtlevcfunapenom_Enabled = 0;
         edtavCtlevcfunid_Enabled = 0;
      }

   }

   /// <summary>
   /// Returns the SdtsdtGlobal kept in the session. It reads the session value and writes nothing
   /// back.
   /// </summary>
   public class get_sdtglobal : GXProcedure
   {
      IGxSession AV8Session ;
      SdtsdtGlobal aP0_SdtGlobal ;
      SdtsdtGlobal AV9SdtGlobal ;

      /// <summary>
      /// Standalone use: creates and owns a new context, loads the data stores into it and sets
      /// IsMain, so cleanup will close that context's connections.
      /// </summary>
      public get_sdtglobal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context and clears IsMain, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous path. initialize must run before executePrivate, because initialize binds
      /// AV8Session, which executePrivate reads.
      /// </summary>
      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      /// <summary>
      /// Calls execute with the field aP0_SdtGlobal as the out target. It then returns
      /// AV9SdtGlobal, the same object execute handed out.
      /// </summary>
      public SdtsdtGlobal executeUdp( )
      {
         execute(out aP0_SdtGlobal);
         return AV9SdtGlobal ;
      }

      /// <summary>
      /// Builds a separate instance with the parameterless constructor and gives its context the
      /// submit configuration of this instance's context. It then queues that instance's
      /// executePrivate on a thread-pool thread, with the callback wrapped by PropagateCulture.
      /// </summary>
      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal objget_sdtglobal;
         objget_sdtglobal = new get_sdtglobal();
         objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         objget_sdtglobal.context.SetSubmitInitialConfig(context);
         objget_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objget_sdtglobal);
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      /// <summary>
      /// Thread-pool entry point: casts the state back to the queued instance and runs it. On
      /// failure it writes the exception to the event log under the name "PlanCapacitacion", then
      /// rethrows it with its original stack.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((get_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Parses the XML text held under session key "global" into AV9SdtGlobal, replacing the
         // empty object that initialize created.
         AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this procedure owns its context. ExitApp
      /// is always the last step.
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

      public override void initialize( )
      {
         AV9SdtGlobal = new SdtsdtGlobal(context);
         AV8Session = context.GetSession();
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Returns AppDomain.CurrentDomain.BaseDirectory, the base directory of the running application
   /// domain. It opens no database cursor.
   /// </summary>
   public class getpathapplication : GXProcedure
   {
      string AV8Path ;
      string aP0_Path ;

      public getpathapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is reset to empty, filled in executePrivate, and copied to the caller only
      /// after cleanup has run.
      /// </summary>
      public void execute( out string aP0_Path )
      {
         this.AV8Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV8Path;
      }

      public string executeUdp( )
      {
         execute(out aP0_Path);
         return AV8Path ;
      }

      /// <summary>
      /// Same queued pattern as the other procedures: a fresh instance with submit configuration
      /// runs executePrivate on the thread pool.
      /// </summary>
      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getpathapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8Path = AppDomain.CurrentDomain.BaseDirectory ;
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

      public override void initialize( )
      {
         AV8Path = "";
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Maps a CoCId to its CoCNom by reading the CoDiccio table. An id with no matching row yields
   /// an empty string.
   /// </summary>
   public class pgetcocnom : GXProcedure
   {
      int A1253CoCId ;
      string AV8CoCNom ;
      string scmdbuf ;
      string A1254CoCNom ;
      /// <summary>
      /// Named data stores fetched from the context in both constructors. The lookup itself goes
      /// through pr_default.
      /// </summary>
      IGxDataStore dsTELLAVIO_MASTER ;
      IGxDataStore dsMaster ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor P006P2. Index 0 receives the current row's CoCId and CoCNom, as
      /// filled by getResults.
      /// </summary>
      int[] P006P2_A1253CoCId ;
      string[] P006P2_A1254CoCNom ;
      string aP1_CoCNom ;

      public pgetcocnom( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public pgetcocnom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_CoCId ,
                           out string aP1_CoCNom )
      {
         this.A1253CoCId = aP0_CoCId;
         this.AV8CoCNom = "" ;
         initialize();
         executePrivate();
         aP1_CoCNom=this.AV8CoCNom;
      }

      public string executeUdp( int aP0_CoCId )
      {
         execute(aP0_CoCId, out aP1_CoCNom);
         return AV8CoCNom ;
      }

      /// <summary>
      /// The id is copied onto the fresh instance before it is queued, because that instance's
      /// executePrivate reads A1253CoCId.
      /// </summary>
      public void executeSubmit( int aP0_CoCId ,
                                 out string aP1_CoCNom )
      {
         pgetcocnom objpgetcocnom;
         objpgetcocnom = new pgetcocnom();
         objpgetcocnom.A1253CoCId = aP0_CoCId;
         objpgetcocnom.AV8CoCNom = "" ;
         objpgetcocnom.context.SetSubmitInitialConfig(context);
         objpgetcocnom.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgetcocnom);
         aP1_CoCNom=this.AV8CoCNom;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgetcocnom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Opens cursor 0 with the id. The loop body runs only while getStatus(0) is not 101. If it
      /// is 101 straight away, AV8CoCNom keeps the empty value set here. The break stops after the
      /// first row even if more rows match.
      /// </summary>
      void executePrivate( )
      {
         AV8CoCNom = "" ;
         /* Using cursor P006P2 */
         pr_default.execute(0, new Object[] {A1253CoCId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1254CoCNom = P006P2_A1254CoCNom[0];
            AV8CoCNom = A1254CoCNom;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // Cursor 0 is closed before cleanup whether or not a row was read.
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
      /// Creates the row buffers and binds them in the order getResults fills them: buf[0] is the
      /// int id and buf[1] is the name string.
      /// </summary>
      public override void initialize( )
      {
         AV8CoCNom = "";
         scmdbuf = "";
         P006P2_A1253CoCId = new int[1] ;
         P006P2_A1254CoCNom = new string[] {""} ;
         A1254CoCNom = "";
         pr_default = new DataStoreProvider(context, new pgetcocnom__default(),
            new Object[][] {
                new Object[] {
               P006P2_A1253CoCId, P006P2_A1254CoCNom
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Defines the one cursor pgetcocnom uses and copies its row into that procedure's buffers.
   /// </summary>
   public class pgetcocnom__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps def[0] in a ForEachCursor. The array index
      /// is the cursor number that pgetcocnom passes to execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find it non-null and reuse it.
         if ( def == null )
         {
            Object[] prmP006P2;
            // One Int32 parameter named @CoCId, declared with 8 and 0 as its size arguments,
            // filled from the value given to pr_default.execute.
            prmP006P2 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // Reads CoCId and CoCNom for one id, ordered by CoCId. WITH (NOLOCK) makes SQL Server
            // read without shared locks, so rows not yet committed can be returned.
            def = new CursorDef[] {
                new CursorDef("P006P2", "SELECT [CoCId], [CoCNom] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006P2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into buf by cursor number: column 1 as an int into buf[0][0], and
      /// column 2 as a string read with length 50 into buf[1][0]. Any other cursor number copies
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
         }
      }

   }

}
