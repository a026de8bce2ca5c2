/*
 * Sets up and tears down a web panel and defines the two database reads it uses. initialize gives
 * every screen variable, grid, control and query buffer an empty or default value, builds a data
 * store provider over two cursor definitions, and makes the displayed fields read-only. cleanup
 * flushes output and then closes connections only for the main object. The helper class holds the
 * two SQL Server queries: one reads CoCargo rows joined to CoDiccio for four filter values, and
 * the other reads CoDicci1 rows for one CoCId with their scale data. getResults copies each
 * fetched row into the single-element arrays that initialize handed to the provider, so the panel
 * reads the current row from the H004P2_ and H004P3_ fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The if (true) block always runs, so buffered output is flushed before cursors and
      /// connections are closed; connections close only when IsMain is true, so an instance that is
      /// not main leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         if ( true )
         {
            base.flushBuffer();
         }
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before the panel uses any of these fields, since every string, date, collection
      /// and control here starts out unassigned until this method sets it.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV36modo = "";
         wcpOAV50llamador = "";
         wcpOAV89Puntaje = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV32SDTResEval2 = new GXBaseCollection<SdtSDTResEvalComp_Competencias>( context, "Competencias", "HumanoV2");
         AV16EvNom = "";
         AV8EvDesc = "";
         // DateTime.MinValue serves as the empty value for each date field set in this method.
         AV11EvFecIni = DateTime.MinValue;
         AV10EvFecFin = DateTime.MinValue;
         AV14EvIngIni = DateTime.MinValue;
         AV13EvIngFin = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         AV39EvRecomendaciones = "";
         AV59EvFundExc = "";
         AV61EvPostFund = "";
         AV75EvJuiGlobal = "";
         AV78EvFunPublicar = false;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucGxui_message1 = new GXUserControl();
         GridevresultContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         OldCompnecev = "";
         WebComp_Compnecev_Component = "";
         OldEvsegreu = "";
         WebComp_Evsegreu_Component = "";
         GXDecQS = "";
         AV79EvPermEdicion = "";
         AV19EvOFunApeNom = "";
         AV17EvOCarDesc1 = "";
         AV23EvRFunApeNom = "";
         AV76EVCFunApeNom = "";
         AV9EvFec = DateTime.MinValue;
         AV25EvRObs = "";
         AV37EvPuntFuertes = "";
         AV38EvPuntDebiles = "";
         AV21EvOObs = "";
         AV68EvUltFecModEvaluado = DateTime.MinValue;
         hsh = "";
         AV51SdtGlobal = new SdtsdtGlobal(context);
         AV67EvFecIngDObsEv = DateTime.MinValue;
         AV65EvFecIngHObsEv = DateTime.MinValue;
         AV69EvAutEDFecIng = DateTime.MinValue;
         AV70EvAutEHFecIng = DateTime.MinValue;
         AV85EvCNFecIni = DateTime.MinValue;
         AV86EvCNFecFin = DateTime.MinValue;
         AV87EvSegFecIni = DateTime.MinValue;
         AV83EvSegFecFin = DateTime.MinValue;
         AV95EvObsPostulado = "";
         // The session object comes from the current context rather than being created here.
         AV58webSession = context.GetSession();
         AV88PermisoEdicion = "";
         GridevresultRow = new GXWebRow();
         AV31mal = "";
         AV33SDTResEval2Competencias = new SdtSDTResEvalComp_Competencias(context);
         AV71EvIngComentario = "";
         AV29hayEval = "";
         AV81window = new GXWindow();
         AV35Titulo = "";
         AV5CoCaFecVig = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         scmdbuf = "";
         // Each query buffer is a one-element array, and the provider writes the current row into
         // element 0 through getResults. An array's place in the provider setup below must match
         // its buf index in getResults.
         H004P2_A95CarId = new short[1] ;
         H004P2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H004P2_A1315DCArId = new short[1] ;
         H004P2_A1317DCDepId = new short[1] ;
         H004P2_A1582CoVisuHU = new string[] {""} ;
         // Arrays with an n after the prefix record whether the matching column came back null,
         // not its value.
         H004P2_n1582CoVisuHU = new bool[] {false} ;
         H004P2_A1253CoCId = new int[1] ;
         H004P2_A1254CoCNom = new string[] {""} ;
         H004P2_A1256CoCDes = new string[] {""} ;
         H004P2_A1264CoCaOrden = new short[1] ;
         A1261CoCaFecVig = DateTime.MinValue;
         A1582CoVisuHU = "";
         A1254CoCNom = "";
         A1256CoCDes = "";
         H004P3_A1407CoEId = new short[1] ;
         H004P3_n1407CoEId = new bool[] {false} ;
         H004P3_A1246CoENA = new string[] {""} ;
         H004P3_A1253CoCId = new int[1] ;
         H004P3_A1408CoEId1 = new short[1] ;
         H004P3_A1411CoEGrado = new string[] {""} ;
         H004P3_A1260CoCGDes = new string[] {""} ;
         A1246CoENA = "";
         A1411CoEGrado = "";
         A1260CoCGDes = "";
         GXt_char1 = "";
         AV48rutafotos = "";
         // The directory and file objects are both rooted at the application's physical path.
         AV40directory = new GxDirectory(context.GetPhysicalPath());
         AV44barra = "";
         AV43file = new GxFile(context.GetPhysicalPath());
         AV45ext = "";
         AV49rutaTomcat = "";
         GXt_char3 = "";
         AV46foto = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         subGridevresult_Header = "";
         GridevresultColumn = new GXWebColumn();
         bttBtnenter_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblockevrobs_Jsonclick = "";
         lblTextblockevpuntosfuertes_Jsonclick = "";
         lblTextblockevpuntosdebiles_Jsonclick = "";
         lblTextblockevrecomendaciones_Jsonclick = "";
         lblTextblockevseguimiento_Jsonclick = "";
         lblTextblockevultfecmodevaluado_Jsonclick = "";
         lblTextblockevoobs_Jsonclick = "";
         lblTextblockevnom_Jsonclick = "";
         lblTextblockevnom2_Jsonclick = "";
         lblTextblockevfecini9_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         lblTextblockevfecfin_Jsonclick = "";
         sImgUrl = "";
         lblTextblockevingini2_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         lblTextblockevfecfin4_Jsonclick = "";
         lblTextblockevfecini_Jsonclick = "";
         lblTextblockevingini_Jsonclick = "";
         lblTextblockevfecini2_Jsonclick = "";
         lblTextblockevcfunid_Jsonclick = "";
         lblTextblockpermedicion_Jsonclick = "";
         lblTextblockevfecini3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGridevresult_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         lblTbcomentarios_Jsonclick = "";
         // The outer array order matches the cursor order in getCursors: index 0 feeds H004P2 and
         // index 1 feeds H004P3. The inner order matches the buf indices, so H004P2_A1253CoCId is
         // inner element 6, which case 0 of getResults fills from column 6 with getInt.
         pr_default = new DataStoreProvider(context, new resulevalcomp_u__default(),
            new Object[][] {
                new Object[] {
               H004P2_A95CarId, H004P2_A1261CoCaFecVig, H004P2_A1315DCArId, H004P2_A1317DCDepId, H004P2_A1582CoVisuHU, H004P2_n1582CoVisuHU, H004P2_A1253CoCId, H004P2_A1254CoCNom, H004P2_A1256CoCDes, H004P2_A1264CoCaOrden
               }
               , new Object[] {
               H004P3_A1407CoEId, H004P3_n1407CoEId, H004P3_A1246CoENA, H004P3_A1253CoCId, H004P3_A1408CoEId1, H004P3_A1411CoEGrado, H004P3_A1260CoCGDes
               }
            }
         );
         // Both embedded web components start as null components until other code assigns real
         // ones.
         WebComp_Compnecev = new GeneXus.Http.GXNullWebComponent();
         WebComp_Evsegreu = new GeneXus.Http.GXNullWebComponent();
         // Clears the context error code so the first request starts with no error recorded.
         context.Gx_err = 0;
         // Setting Enabled to 0 makes each of these fields display-only, including all ten grade
         // columns and the combo box.
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         cmbavEvpermedicion.Enabled = 0;
         edtavCtlcocnom_Enabled = 0;
         edtavCtlcocid_Enabled = 0;
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcoegrado_c1_Enabled = 0;
         edtavCtlcoegrado_c2_Enabled = 0;
         edtavCtlcoegrado_c3_Enabled = 0;
         edtavCtlcoegrado_c4_Enabled = 0;
         edtavCtlcoegrado_c5_Enabled = 0;
         edtavCtlcoegrado_c6_Enabled = 0;
         edtavCtlcoegrado_c7_Enabled = 0;
         edtavCtlcoegrado_c8_Enabled = 0;
         edtavCtlcoegrado_c9_Enabled = 0;
         edtavCtlcoegrado_c10_Enabled = 0;
         edtavEvultfecmodevaluado_Enabled = 0;
      }

   }

   /// <summary>
   /// Supplies the cursor definitions and row mapping that the DataStoreProvider created in
   /// initialize calls back into.
   /// </summary>
   public class resulevalcomp_u__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are shared by every instance and built on first use.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the definitions if needed and then wraps each in a ForEachCursor. Index 0 is H004P2
      /// and index 1 is H004P3, matching the cursor numbers that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
         , new ForEachCursor(def[1])};
      }

      private void cursorDefinitions( )
      {
         // The null check means the parameter lists and SQL text are created once and then reused
         // by later calls.
         if ( def == null )
         {
            Object[] prmH004P2;
            // The parameter order follows the @ placeholders in H004P2: job, validity date, area
            // and department. Widths are 4 for the Int16 values and 8 for the date.
            prmH004P2 = new Object[] {
            new ParDef("@AV18EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV5CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV91EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV90EVODcDepId",GXType.Int16,4,0)
            };
            Object[] prmH004P3;
            prmH004P3 = new Object[] {
            new ParDef("@AV6CoCId",GXType.Int32,8,0)
            };
            // Both queries use NOLOCK, so SQL Server reads without shared locks and can return
            // uncommitted rows. H004P2 uses an inner join, so only CoCargo rows with a CoDiccio
            // match appear. In H004P3, rows with no CoEscal1 match have a null CoENA, and the
            // CoENA <> 'S' test drops them.
            def= new CursorDef[] {
                new CursorDef("H004P2", "SELECT T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T2.[CoVisuHU], T1.[CoCId], T2.[CoCNom], T2.[CoCDes], T1.[CoCaOrden] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE (T1.[CarId] = @AV18EvOCarId) AND (T1.[CoCaFecVig] = @AV5CoCaFecVig) AND (T1.[DCArId] = @AV91EVODcArId) AND (T1.[DCDepId] = @AV90EVODcDepId) ORDER BY T1.[CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004P2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H004P3", "SELECT T2.[CoEId], T3.[CoENA], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE (T1.[CoCId] = @AV6CoCId) AND (T3.[CoENA] <> 'S') ORDER BY T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004P3,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Called once per fetched row. It copies columns, numbered from 1, into buf, whose element
      /// types must match the arrays given to the provider for that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1–4 go to buf[0]–buf[3]. Column 5 (CoVisuHU) is read twice, as its value
               // into buf[4] and its null flag into buf[5]. Every later index therefore runs one
               // ahead, so column 9 (CoCaOrden) lands in buf[9]. String lengths 2, 50 and 2000 fix
               // the widths read.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 50);
                  ((string[]) buf[8])[0] = rslt.getString(8, 2000);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  // Without the break, C# would reject the fall-through into case 1.
                  break;
               // Column 1 (CoEId) is read as a value into buf[0] and as a null flag into buf[1].
               // The following columns shift by one, so column 2 (CoENA, length 1) goes to buf[2]
               // and column 6 (CoCGDes, length 2000) to buf[6].
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((string[]) buf[6])[0] = rslt.getString(6, 2000);
                  // Any cursor number other than 0 or 1 matches no case and leaves the buffers
                  // unchanged.
                  break;
         }
      }

   }

}
