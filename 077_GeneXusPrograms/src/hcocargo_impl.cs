/*
 * Holds three pieces of program logic. The hcocargo page part resets its state in initialize: it
 * allocates the one-slot buffers that its data store provider fills from five cursors, and it
 * disables several grid and edit controls. leeini looks up a key in a humano.ini file in the
 * application path and returns the key's value along with a status code. beforeconnect fills in
 * the user, password and connection text of a given data store. It gets the server and credentials
 * through leeservidor and picks the database from the data store's id.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Data.SqlTypes;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Net.Security;
using System.Threading;
using GeneXus.WebStream;
using GeneXus.WebComponents;
using Jayrock.Json;
namespace GeneXus.Programs {
   public partial class hcocargo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts every field back to an empty or minimum value and allocates the fetch buffers. It
      /// must run before the page's cursors are used, because the provider built below binds these
      /// exact arrays.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV16modo = "";
         wcpOAV17pCoCaFecVig = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV19SDTCoCargo = new GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem>( context, "SDTCoCargoItem", "HumanoV2");
         AV8CarDesc1 = "";
         AV12CoCNom = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         A1261CoCaFecVig = DateTime.MinValue;
         A1254CoCNom = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridgradosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each H0047x array is a one-element buffer. Each fetch of its cursor writes the current
         // row's column into slot 0, so readers see one row at a time.
         H00472_A1315DCArId = new short[1] ;
         H00472_A1316DCArDesc = new string[] {""} ;
         H00473_A1317DCDepId = new short[1] ;
         H00473_A1318DCDepDesc = new string[] {""} ;
         H00473_A1315DCArId = new short[1] ;
         AV10CoCaFecVig = DateTime.MinValue;
         hsh = "";
         H00474_A1253CoCId = new int[1] ;
         H00474_A1416CoCCompTip = new short[1] ;
         AV23httpRequest = new GxHttpRequest( context);
         AV22sdtGlobal = new SdtsdtGlobal(context);
         AV20SDTCoCargoItem = new SdtSDTCoCargo_SDTCoCargoItem(context);
         GXt_char1 = "";
         AV15mal = "";
         H00475_A1259CoCActiva = new bool[] {false} ;
         H00475_A1253CoCId = new int[1] ;
         H00476_A1317DCDepId = new short[1] ;
         H00476_A1315DCArId = new short[1] ;
         H00476_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H00476_A1253CoCId = new int[1] ;
         H00476_A95CarId = new short[1] ;
         H00476_A1254CoCNom = new string[] {""} ;
         AV25AudDescripcion = "";
         GridgradosRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         subGridgrados_Linesclass = "";
         GridgradosColumn = new GXWebColumn();
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblockcarid_Jsonclick = "";
         lblTextblockarea_Jsonclick = "";
         lblTextblockdepto_Jsonclick = "";
         lblTextblockcocid_Jsonclick = "";
         lblTextblockcocafecvig_Jsonclick = "";
         lblTextblockcocapondera_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         ROClassString = "";
         GXCCtl = "";
         // The provider pairs each inner group with a cursor of the hcocargo__default helper by
         // position, first through fifth. The order of the buffers inside each group must match
         // that cursor's column order, or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new hcocargo__default(),
            new Object[][] {
                new Object[] {
               H00472_A1315DCArId, H00472_A1316DCArDesc
               }
               , new Object[] {
               H00473_A1317DCDepId, H00473_A1318DCDepDesc, H00473_A1315DCArId
               }
               , new Object[] {
               H00474_A1253CoCId, H00474_A1416CoCCompTip
               }
               , new Object[] {
               H00475_A1259CoCActiva, H00475_A1253CoCId
               }
               , new Object[] {
               H00476_A1317DCDepId, H00476_A1315DCArId, H00476_A1261CoCaFecVig, H00476_A1253CoCId, H00476_A95CarId, H00476_A1254CoCNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // These controls start with Enabled set to 0, so the fields they show cannot be edited
         // unless later code enables them.
         edtavCarid_Enabled = 0;
         edtavCardesc1_Enabled = 0;
         dynavPdcarid.Enabled = 0;
         dynavPdcdepid.Enabled = 0;
         edtavCocnom_Enabled = 0;
         edtavCtlcoeid1_Enabled = 0;
         edtavCtlcoegrado_Enabled = 0;
         edtavCtlcocgdes_Enabled = 0;
      }
   }

   public class leeini : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a new context and loads its data stores. IsMain then
      /// makes cleanup close the connections.
      /// </summary>
      public leeini( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used from another program: shares the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public leeini( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Returns the value for aP0_pclave in aP1_pvalor, with a status in aP2_retN. The status is 1
      /// when the ini file is absent and 2 when no line matched; on a match it is whatever closing
      /// the file returned. The value is empty unless a line matched.
      /// </summary>
      public void execute( String aP0_pclave ,
                           out String aP1_pvalor ,
                           out short aP2_retN )
      {
         this.AV16pclave = aP0_pclave;
         this.AV17pvalor = "" ;
         this.AV8retN = 0 ;
         initialize();
         executePrivate();
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      /// <summary>
      /// Runs the same lookup and returns the status as the result. The status also goes to the
      /// aP2_retN field.
      /// </summary>
      public short executeUdp( String aP0_pclave ,
                               out String aP1_pvalor )
      {
         execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
         return AV8retN ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a fresh instance that takes this context's
      /// submit configuration. The call returns without waiting for that work.
      /// </summary>
      public void executeSubmit( String aP0_pclave ,
                                 out String aP1_pvalor ,
                                 out short aP2_retN )
      {
         leeini objleeini;
         objleeini = new leeini();
         objleeini.AV16pclave = aP0_pclave;
         objleeini.AV17pvalor = "" ;
         objleeini.AV8retN = 0 ;
         objleeini.context.SetSubmitInitialConfig(context);
         objleeini.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objleeini);
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      /// <summary>
      /// A failure on the background thread is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((leeini)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The ini file is looked for directly under the folder reported by getpathapplication,
         // joined with a backslash.
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0;
         // Both the wanted key and each line's key are lowered, so matching ignores case. The
         // value keeps its case and is only trimmed.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) != 0 )
         {
            // Reads newline-delimited records of up to 1024 characters. dfrnext returns 0 while
            // another line is available, which keeps the loop going.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext( );
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
               AV8retN = GXt_int2;
               // Gives the 1-based position of the first '=' in the line, or 0 when there is none.
               // Example: for "Servidor=abc" it is 9, so the key is chars 1 to 8, "servidor", and
               // the value starts at char 10, "abc". Any later '=' stays inside the value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  // A line with no '=' is taken whole as a key whose value is empty.
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               // The first matching line wins. The file is closed and cleanup runs before
               // returning early, so a later duplicate key is never read.
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  AV8retN = context.FileIOInstance.dfrclose( );
                  cleanup();
                  return;
               }
               AV8retN = context.FileIOInstance.dfrnext( );
            }
            AV8retN = context.FileIOInstance.dfrclose( );
            // Reaching the end of the file without a match leaves the value empty and marks the
            // result with status 2.
            AV8retN = 2;
         }
         else
         {
            // 1 means the ini file does not exist; the file is never opened in that case.
            AV8retN = 1;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), then ExitApp
      /// ends the procedure.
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
         AV17pvalor = "";
         AV11ini = "";
         GXt_char1 = "";
         AV18pclaveAux = "";
         AV12Linea = "";
         AV10clave = "";
         AV15valor = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8retN ;
      private short GXt_int2 ;
      private short AV13primIgual ;
      private String AV16pclave ;
      private String AV17pvalor ;
      private String AV11ini ;
      private String GXt_char1 ;
      private String AV18pclaveAux ;
      private String AV12Linea ;
      private String AV10clave ;
      private String AV15valor ;
      private String aP1_pvalor ;
      private short aP2_retN ;
   }

   public class beforeconnect : GXProcedure
   {
      public beforeconnect( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Changes the data store passed by reference and hands the same reference back after setting
      /// its connection fields.
      /// </summary>
      public void execute( ref GxDataStore aP0_DBConnection )
      {
         this.AV9DBConnection = aP0_DBConnection;
         initialize();
         executePrivate();
         aP0_DBConnection=this.AV9DBConnection;
      }

      /// <summary>
      /// Runs execute on the aP0_DBConnection field and returns the resulting data store.
      /// </summary>
      public GxDataStore executeUdp( )
      {
         execute( ref aP0_DBConnection);
         return AV9DBConnection ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance that receives the data store
      /// and this context's submit configuration.
      /// </summary>
      public void executeSubmit( ref GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objbeforeconnect);
         aP0_DBConnection=this.AV9DBConnection;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((beforeconnect)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // leeservidor supplies the server name, the database user and the password that are
         // written onto the connection below.
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // Ids are compared upper-cased, so their case does not matter. DEFAULT takes the database
         // name from the global SDT, and MASTER uses "master". An id not handled here leaves
         // AV8base empty, since initialize set it that way.
         if ( ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 ) )
         {
            AV8base = AV16SdtGlobal.gxTpr_Base;
         }
         else
         {
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 ) )
            {
               AV8base = "master";
            }
            else
            {
               if ( ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 ) )
               {
                  AV8base = "TELLAVIO_MASTER";
               }
            }
         }
         AV9DBConnection.Connection.UserId = AV19usuarioBD;
         AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
         // Builds connection text of the form "Database=<base>;Server=<server>;"; with base
         // "master" and server "srv1" it becomes "Database=master;Server=srv1;".
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // RTrim makes a base of only spaces count as blank. The error message is added after the
         // user, password and connection text have already been written.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then exits the
      /// procedure.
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
      /// Resets the strings to empty and creates a new global SDT before executePrivate fills them.
      /// </summary>
      public override void initialize( )
      {
         AV18servidor = "";
         AV19usuarioBD = "";
         AV17contraseniaBD = "";
         AV16SdtGlobal = new SdtsdtGlobal(context);
         AV8base = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV14retN ;
      private String AV18servidor ;
      private String AV19usuarioBD ;
      private String AV17contraseniaBD ;
      private String AV8base ;
      private GxDataStore aP0_DBConnection ;
      private GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
