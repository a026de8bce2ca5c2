/*
 * Holds three pieces of the data layer. The first is the field reset for the resulevalobj page,
 * which also registers the result buffers for its two database cursors and makes its display
 * fields read-only. The second is pparlc, which looks up one value in the Parametr table by table,
 * parameter and index. The third is pgetevnom, which looks up an evaluation name in Evaluaci by
 * EvId. Both procedures follow the same order: copy the inputs into fields, call initialize to
 * build the data store provider, run one cursor that reads at most one row, then clean up. Each
 * has a __default helper that defines its SQL and copies result columns into the procedure's
 * buffer arrays.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every page field to an empty value and builds the grids, the form and the data store
      /// provider, so the page starts from a known state before any event or load logic reads these
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV50modo = "";
         wcpOAV83Puntaje = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV61guion = "";
         AV21EvNom = "";
         AV10EvDesc = "";
         // DateTime.MinValue is the empty date for these fields, in the same way that "" is the
         // empty string for the text fields above.
         AV13EvFecIni = DateTime.MinValue;
         AV12EvFecFin = DateTime.MinValue;
         AV19EvIngIni = DateTime.MinValue;
         AV18EvIngFin = DateTime.MinValue;
         AV72EvAutEDFecIng = DateTime.MinValue;
         AV73EvAutEHFecIng = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         // The collection is created with its item type name and the "HumanoV2" namespace string,
         // so it can be serialized under those names.
         AV57SDTEvObjRes = new GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem>( context, "SDTEvObjResItem", "HumanoV2");
         AV42EvRecomendaciones = "";
         AV62EvFundExc = "";
         AV64EvPostFund = "";
         AV71EvUltFecModEvaluado = DateTime.MinValue;
         AV80EvFunPublicar = false;
         AV81EvPermEdicion = "";
         AV88EvObsPostulado = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         GridescalasContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         OldCompnecev = "";
         WebComp_Compnecev_Component = "";
         GXDecQS = "";
         GXCCtl = "";
         AV24EvOFunApeNom = "";
         AV22EvOCarDesc1 = "";
         AV28EvRFunApeNom = "";
         AV78EVCFunApeNom = "";
         AV11EvFec = DateTime.MinValue;
         AV30EvRObs = "";
         AV26EvOObs = "";
         AV41EvPuntFuertes = "";
         AV40EvPuntDebiles = "";
         AV77EvJuiGlobal = "";
         hsh = "";
         AV33SdtGlobal = new SdtsdtGlobal(context);
         AV70EvFecIngDObsEv = DateTime.MinValue;
         AV68EvFecIngHObsEv = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         GXt_date4 = DateTime.MinValue;
         GXt_date5 = DateTime.MinValue;
         AV48llamador = "";
         AV49mal = "";
         AV58SDTEvObjResItem = new SdtSDTEvObjRes_SDTEvObjResItem(context);
         GXt_char7 = "";
         scmdbuf = "";
         // One-element arrays act as row buffers: the data store writes each fetched column into
         // slot 0, and the page reads the current row from there.
         H008Q2_A1274EvRFunId = new int[1] ;
         H008Q2_A1277EvOCarId = new short[1] ;
         H008Q2_A1273EvOFunId = new int[1] ;
         H008Q2_A1265EvId = new int[1] ;
         H008Q2_A1396EvObId = new short[1] ;
         H008Q2_A1476EvObNom = new string[] {""} ;
         // Each n-prefixed bool array is the null flag for the column buffer just before it, set
         // when the database column was NULL.
         H008Q2_n1476EvObNom = new bool[] {false} ;
         H008Q2_A1402EvObDesc = new string[] {""} ;
         H008Q2_A1394EsCOId = new short[1] ;
         H008Q2_A1397EsCONom = new string[] {""} ;
         H008Q2_A1403EvObPond = new short[1] ;
         H008Q2_n1403EvObPond = new bool[] {false} ;
         H008Q2_A1404EvObCump = new short[1] ;
         H008Q2_n1404EvObCump = new bool[] {false} ;
         H008Q2_A1405EvObRes = new short[1] ;
         H008Q2_n1405EvObRes = new bool[] {false} ;
         H008Q2_A1406EvObObs = new string[] {""} ;
         H008Q2_n1406EvObObs = new bool[] {false} ;
         H008Q2_A1295EvCalifAEv = new decimal[1] ;
         A1476EvObNom = "";
         A1402EvObDesc = "";
         A1397EsCONom = "";
         A1406EvObObs = "";
         H008Q3_A1394EsCOId = new short[1] ;
         H008Q3_A1399EsCoVAcl = new string[] {""} ;
         H008Q3_A1401EsCoVPorD = new short[1] ;
         H008Q3_n1401EsCoVPorD = new bool[] {false} ;
         H008Q3_A1400EsCoVPorH = new short[1] ;
         H008Q3_n1400EsCoVPorH = new bool[] {false} ;
         H008Q3_A1395EsCoVId = new short[1] ;
         A1399EsCoVAcl = "";
         AV60EscalaItem = new SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem(context);
         GXt_char8 = "";
         AV51rutafotos = "";
         // The directory and file helpers are rooted at the application's physical path, so
         // relative names resolve against it.
         AV7directory = new GxDirectory(context.GetPhysicalPath());
         AV34barra = "";
         AV31file = new GxFile(context.GetPhysicalPath());
         AV43ext = "";
         AV52rutaImagen = "";
         GXt_char12 = "";
         AV44foto = "";
         sImgUrl = "";
         GridRow = new GXWebRow();
         GridescalasRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTxttitulo_Jsonclick = "";
         subGrid_Header = "";
         GridColumn = new GXWebColumn();
         lblTextblockevrecomendaciones_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblockevrobs_Jsonclick = "";
         lblTextblockevoobs_Jsonclick = "";
         lblTextblockevpuntosfuertes_Jsonclick = "";
         lblTextblockevpuntosdebiles_Jsonclick = "";
         lblTextblockevjuiglobal_Jsonclick = "";
         lblTextblockevfecini3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblockevfecini_Jsonclick = "";
         lblTextblockevingini_Jsonclick = "";
         lblTextblockevfecini2_Jsonclick = "";
         lblTextblockevcfunid_Jsonclick = "";
         lblTextblockevfecini9_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         lblTextblockevfecfin_Jsonclick = "";
         lblTextblockevingini2_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         lblTextblockevfecfin4_Jsonclick = "";
         lblTextblockevingini3_Jsonclick = "";
         lblTextblockevfecfin5_Jsonclick = "";
         lblTextblockevfecfin6_Jsonclick = "";
         lblTextblockevnom2_Jsonclick = "";
         lblTextblockevnom_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGridescalas_Linesclass = "";
         ROClassString = "";
         subGrid_Linesclass = "";
         lblTextblockevnomobj_Jsonclick = "";
         lblTextblockevrescla_Jsonclick = "";
         lblTextblockevobcump_Jsonclick = "";
         lblTextblockevobpond4_Jsonclick = "";
         GridescalasColumn = new GXWebColumn();
         lblTextblockevobpond2_Jsonclick = "";
         // The outer array has one entry per cursor, in cursor order. The position of each buffer
         // inside an inner array is the buf index that the cursor helper's getResults writes to,
         // so reordering any entry here misplaces columns.
         pr_default = new DataStoreProvider(context, new resulevalobj__default(),
            new Object[][] {
                new Object[] {
               H008Q2_A1274EvRFunId, H008Q2_A1277EvOCarId, H008Q2_A1273EvOFunId, H008Q2_A1265EvId, H008Q2_A1396EvObId, H008Q2_A1476EvObNom, H008Q2_n1476EvObNom, H008Q2_A1402EvObDesc, H008Q2_A1394EsCOId, H008Q2_A1397EsCONom,
               H008Q2_A1403EvObPond, H008Q2_n1403EvObPond, H008Q2_A1404EvObCump, H008Q2_n1404EvObCump, H008Q2_A1405EvObRes, H008Q2_n1405EvObRes, H008Q2_A1406EvObObs, H008Q2_n1406EvObObs, H008Q2_A1295EvCalifAEv
               }
               , new Object[] {
               H008Q3_A1394EsCOId, H008Q3_A1399EsCoVAcl, H008Q3_A1401EsCoVPorD, H008Q3_n1401EsCoVPorD, H008Q3_A1400EsCoVPorH, H008Q3_n1400EsCoVPorH, H008Q3_A1395EsCoVId
               }
            }
         );
         // The web component starts as a GXNullWebComponent instead of null.
         WebComp_Compnecev = new GeneXus.Http.GXNullWebComponent();
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // An Enabled value of 0 makes each of these edit controls read-only, so the evaluation
         // data is shown but cannot be typed into.
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvautedfecing_Enabled = 0;
         edtavEvautehfecing_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         edtavPuntaje_Enabled = 0;
         edtavCtlevobdesc1_Enabled = 0;
         edtavCtlevobdesc_Enabled = 0;
         edtavCtlescovid_Enabled = 0;
         edtavCtlescovpord_Enabled = 0;
         edtavGuion_Enabled = 0;
         edtavCtlescovporh_Enabled = 0;
         edtavCtlescovacl_Enabled = 0;
      }
   }

   /// <summary>
   /// Reads the ParValorCa value of the Parametr row that matches a table, parameter and index, and
   /// hands it back through the last ref argument.
   /// </summary>
   public class pparlc : GXProcedure
   {
      /// <summary>
      /// The standalone constructor makes its own context and loads the data stores. It sets
      /// IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public pparlc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Sets "Humano" as the default theme, and only when the procedure runs as its own main
         // program.
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// This constructor reuses the caller's context. IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pparlc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The inputs are copied into fields before initialize runs, because initialize does not
      /// touch them, and executePrivate reads them to bind the query. The fields are copied back
      /// afterwards, so all four ref arguments receive the values the procedure ends with.
      /// </summary>
      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref string aP3_ParValorCa )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValorCa = aP3_ParValorCa;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers that the cursor fills.
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      /// <summary>
      /// Passes the class field aP3_ParValorCa as the starting value. When no row matches, that
      /// starting value is what the method returns, because executePrivate only overwrites
      /// AV8ParValorCa when a row is found.
      /// </summary>
      public string executeUdp( ref string aP0_ParTabla ,
                                ref string aP1_ParParamet ,
                                ref short aP2_ParIndice )
      {
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
         return AV8ParValorCa ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread, using a fresh instance with its own context.
      /// </summary>
      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref string aP3_ParValorCa )
      {
         pparlc objpparlc;
         objpparlc = new pparlc();
         objpparlc.A309ParTabla = aP0_ParTabla;
         objpparlc.A310ParParamet = aP1_ParParamet;
         objpparlc.A311ParIndice = aP2_ParIndice;
         objpparlc.AV8ParValorCa = aP3_ParValorCa;
         // The new instance takes its submit configuration from the caller's context before its
         // own initialize builds the provider.
         objpparlc.context.SetSubmitInitialConfig(context);
         objpparlc.initialize();
         // PropagateCulture wraps the callback, and the worker runs executePrivateCatch with the
         // new instance as its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparlc);
         // These ref arguments are written from this instance's fields, not from the queued
         // instance. They hold whatever this instance already had when the method was called.
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "PlanCapacitacion", then
      /// rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparlc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Binds the three key values to cursor 0 in the order given by the cursor's parameter
      /// definitions. It takes the first row if there is one, then closes the cursor and cleans up.
      /// </summary>
      void executePrivate( )
      {
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // The body runs while the cursor status is not 101. The break leaves after the first row,
         // so at most one row is ever read, even though the loop is written as a while.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300ParValorCa = P000L2_A300ParValorCa[0];
            // The null flag is stored, but AV8ParValorCa receives A300ParValorCa whether the
            // column was NULL or not.
            n300ParValorCa = P000L2_n300ParValorCa[0];
            // Example: for the call ("T1", "P1", 3, "x"), a matching row with ParValorCa "abc"
            // sets the result to "abc". With no matching row the loop body never runs, and the
            // caller gets "x" back.
            AV8ParValorCa = A300ParValorCa;
            break;
         }
         // The cursor is closed before cleanup so that no reader is left open when connections are
         // closed.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Closes the connections only when IsMain is set, that is, when this instance created its
      /// own context. Otherwise it leaves them for the caller.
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
      /// Creates empty buffers and the provider that fills them. executePrivate needs pr_default,
      /// so initialize has to run first.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000L2_A309ParTabla = new string[] {""} ;
         P000L2_A310ParParamet = new string[] {""} ;
         P000L2_A311ParIndice = new short[1] ;
         P000L2_A300ParValorCa = new string[] {""} ;
         P000L2_n300ParValorCa = new bool[] {false} ;
         A300ParValorCa = "";
         // The single inner array lists the buffers in the same order that the helper's getResults
         // indexes them, buf[0] through buf[4].
         pr_default = new DataStoreProvider(context, new pparlc__default(),
            new Object[][] {
                new Object[] {
               P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa, P000L2_n300ParValorCa
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string AV8ParValorCa ;
      private string scmdbuf ;
      private string A300ParValorCa ;
      private bool n300ParValorCa ;
      private IDataStoreProvider pr_default ;
      private string[] P000L2_A309ParTabla ;
      private string[] P000L2_A310ParParamet ;
      private short[] P000L2_A311ParIndice ;
      private string[] P000L2_A300ParValorCa ;
      private bool[] P000L2_n300ParValorCa ;
      /// <summary>
      /// These fields share their names with the method parameters. executeUdp passes
      /// aP3_ParValorCa from here.
      /// </summary>
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private string aP3_ParValorCa ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Defines pparlc's single cursor and maps its result columns into the procedure's buffers.
   /// </summary>
   public class pparlc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The returned array index is the cursor number that pparlc uses in execute, getStatus and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static, so they are built on the first call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000L2;
            // The parameter order here must match the order of the values pparlc passes to
            // execute: table, parameter, index.
            prmP000L2 = new Object[] {
            new ParDef("@ParTabla",GXType.Char,10,0) ,
            new ParDef("@ParParamet",GXType.Char,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            } ;
            // The query reads Parametr WITH (NOLOCK), so it can return rows that are not yet
            // committed. The filter matches all three keys, and executePrivate reads only the
            // first row it returns.
            def= new CursorDef[] {
                new CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each buffer. Result columns are numbered from 1 and
      /// buf positions from 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Delegates parameter binding to the base class, which uses the ParDef list of the cursor.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Looks up EvNom in Evaluaci for a given EvId and returns it through an out parameter.
   /// </summary>
   public class pgetevnom : GXProcedure
   {
      public pgetevnom( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetevnom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The output is cleared before the query, so a caller always gets a defined string, which is
      /// empty when no row matches.
      /// </summary>
      public void execute( int aP0_EvId ,
                           out string aP1_EvNom )
      {
         this.A1265EvId = aP0_EvId;
         this.AV8EvNom = "" ;
         initialize();
         executePrivate();
         aP1_EvNom=this.AV8EvNom;
      }

      /// <summary>
      /// Returns the same name that execute writes to the out parameter.
      /// </summary>
      public string executeUdp( int aP0_EvId )
      {
         execute(aP0_EvId, out aP1_EvNom);
         return AV8EvNom ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread with a new instance. The out parameter is filled
      /// from this instance's AV8EvNom, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 out string aP1_EvNom )
      {
         pgetevnom objpgetevnom;
         objpgetevnom = new pgetevnom();
         objpgetevnom.A1265EvId = aP0_EvId;
         objpgetevnom.AV8EvNom = "" ;
         objpgetevnom.context.SetSubmitInitialConfig(context);
         objpgetevnom.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetevnom);
         aP1_EvNom=this.AV8EvNom;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetevnom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Clearing the result here means that a missing EvId yields "" rather than a value left
         // over from an earlier call.
         AV8EvNom = "";
         // Example: for EvId 42, a row with EvNom "Anual" sets the result to "Anual". With no row
         // for 42 the result stays "".
         pr_default.execute(0, new Object[] {A1265EvId});
         // The break stops after the first row, so only one name is taken even if several rows
         // match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1266EvNom = P00732_A1266EvNom[0];
            AV8EvNom = A1266EvNom;
            break;
         }
         pr_default.close(0);
         this.cleanup();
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
      /// Builds the buffers and the provider. It must run before executePrivate, which uses
      /// pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV8EvNom = "";
         scmdbuf = "";
         P00732_A1265EvId = new int[1] ;
         P00732_A1266EvNom = new string[] {""} ;
         A1266EvNom = "";
         pr_default = new DataStoreProvider(context, new pgetevnom__default(),
            new Object[][] {
                new Object[] {
               P00732_A1265EvId, P00732_A1266EvNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// A1265EvId holds the input key, and AV8EvNom holds the result that is returned to callers.
      /// </summary>
      private int A1265EvId ;
      private string AV8EvNom ;
      private string scmdbuf ;
      private string A1266EvNom ;
      private IDataStoreProvider pr_default ;
      private int[] P00732_A1265EvId ;
      private string[] P00732_A1266EvNom ;
      private string aP1_EvNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Defines pgetevnom's single cursor and copies its two columns into the procedure's buffers.
   /// </summary>
   public class pgetevnom__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are built lazily on first use and reused by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00732;
            // The single parameter is bound from the EvId value that pgetevnom passes to execute.
            prmP00732 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            } ;
            // The query reads Evaluaci WITH (NOLOCK) and filters on EvId.
            def= new CursorDef[] {
                new CursorDef("P00732", "SELECT [EvId], [EvNom] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ORDER BY [EvId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Writes EvId into buf[0] and EvNom into buf[1], matching the buffer order set up in
      /// pgetevnom.initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      /// <summary>
      /// Binding is left to the base class, which uses the ParDef list of the cursor.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }
}
