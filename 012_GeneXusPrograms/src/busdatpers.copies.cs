/*
 * Sets up the busdatpers web page's fields and connects four query-result buffers to a data-store
 * provider. busdatpers__default defines those queries and copies each fetched row into the
 * buffers: locality, department and country lookups by a name fragment, plus a fixed attribute
 * list. leeini finds a key, ignoring case, in humano.ini under the application path and returns
 * the trimmed value with a status code. beforeconnect writes the server, credentials and database
 * name into a datastore's connection before it opens. Each procedure runs inline through execute,
 * or executeSubmit queues a fresh instance on the thread pool.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class busdatpers : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every field an empty string or a new object, so the page's event code never meets a
      /// null. It also builds pr_default, so it has to run before any cursor is opened.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV35valor = "" ;
         AV34textoCtrl = "" ;
         AV14campo = "" ;
         AV41SDTFunAtrValores = new SdtSDTFunAtrValores(context);
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         AV36Valores = "" ;
         A1118LclNom = "" ;
         A1116DptNom = "" ;
         A1114PaiNom = "" ;
         AV42SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
         AV25item = "" ;
         AV10SDTFunBuscar = new SdtSDTFunBuscar(context);
         AV8PaiId = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         GridatradicContainer = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         AV23FunSexoValores = "" ;
         AV43FunActEgrValores = "" ;
         AV22FunNomApeValores = "" ;
         AV21FunNacionalidadValores = "" ;
         AV27LclDomNomValores = "" ;
         AV16DptDomNomValores = "" ;
         AV31PaiDomNomValores = "" ;
         AV20FunNacimValores = "" ;
         AV29LclNacNomValores = "" ;
         AV18DptNacNomValores = "" ;
         AV33PaiNacNomValores = "" ;
         AV12Websession = context.GetSession();
         AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
         GXt_char1 = "" ;
         GridatradicRow = new GXWebRow();
         AV7mal = "" ;
         AV11SdtValores = new SdtSdtValores(context);
         Gx_msg = "" ;
         AV37CamTipo = "" ;
         AV13window = new GXWindow();
         lV25item = "" ;
         scmdbuf = "" ;
         // Every H003Fn array has one element and acts as an output slot. Each fetch overwrites
         // index 0 with the current row's value for that column.
         H003F2_A1117LclId = new int[1] ;
         H003F2_A1118LclNom = new string[] {""} ;
         H003F3_A1113PaiId = new string[] {""} ;
         H003F3_A1115DptId = new short[1] ;
         H003F3_A1116DptNom = new string[] {""} ;
         H003F4_A1113PaiId = new string[] {""} ;
         H003F4_A1114PaiNom = new string[] {""} ;
         H003F5_A1140FunATabla = new string[] {""} ;
         // The n-prefixed bool arrays hold the wasNull flag for the column whose value sits just
         // before them in the cursor's buffer list.
         H003F5_n1140FunATabla = new bool[] {false} ;
         H003F5_A1135FunADescri = new string[] {""} ;
         H003F5_n1135FunADescri = new bool[] {false} ;
         H003F5_A1143FunAValida = new string[] {""} ;
         H003F5_n1143FunAValida = new bool[] {false} ;
         H003F5_A1132FunAAyuda = new string[] {""} ;
         H003F5_n1132FunAAyuda = new bool[] {false} ;
         H003F5_A1136FunAId = new short[1] ;
         H003F5_A1134FunADecima = new short[1] ;
         H003F5_n1134FunADecima = new bool[] {false} ;
         H003F5_A1137FunALongit = new short[1] ;
         H003F5_n1137FunALongit = new bool[] {false} ;
         H003F5_A1138FunAMayusc = new string[] {""} ;
         H003F5_n1138FunAMayusc = new bool[] {false} ;
         H003F5_A1141FunATipo = new string[] {""} ;
         H003F5_n1141FunATipo = new bool[] {false} ;
         A1140FunATabla = "" ;
         A1135FunADescri = "" ;
         A1143FunAValida = "" ;
         A1132FunAAyuda = "" ;
         A1138FunAMayusc = "" ;
         A1141FunATipo = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton2_Jsonclick = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton3_Jsonclick = "" ;
         lblTextblock12_Jsonclick = "" ;
         ucGxui_panel1 = new GXUserControl();
         subGridatradic_Header = "" ;
         GridatradicColumn = new GXWebColumn();
         lblTextblock1_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         sImgUrl = "" ;
         lblTextblock13_Jsonclick = "" ;
         lblTextblock14_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         imgImage1_Jsonclick = "" ;
         lblTextblock6_Jsonclick = "" ;
         imgImage2_Jsonclick = "" ;
         lblTextblock7_Jsonclick = "" ;
         imgImage3_Jsonclick = "" ;
         lblTextblock8_Jsonclick = "" ;
         lblTextblock9_Jsonclick = "" ;
         imgImage4_Jsonclick = "" ;
         lblTextblock10_Jsonclick = "" ;
         imgImage5_Jsonclick = "" ;
         lblTextblock11_Jsonclick = "" ;
         imgImage6_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGridatradic_Linesclass = "" ;
         lblTbdesc_Jsonclick = "" ;
         ROClassString = "" ;
         lblTbayudaadics_Jsonclick = "" ;
         // The position of each Object[] in this list must match the cursor index in getCursors,
         // and the order inside it must match the buf positions in getResults. Cursor 3's list,
         // for example, has 17 entries, read as buf[0] through buf[16].
         pr_default = new DataStoreProvider(context, new busdatpers__default(),
            new Object[][] {
                new Object[] {
               H003F2_A1117LclId, H003F2_A1118LclNom
               }
               , new Object[] {
               H003F3_A1113PaiId, H003F3_A1115DptId, H003F3_A1116DptNom
               }
               , new Object[] {
               H003F4_A1113PaiId, H003F4_A1114PaiNom
               }
               , new Object[] {
               H003F5_A1140FunATabla, H003F5_n1140FunATabla, H003F5_A1135FunADescri, H003F5_n1135FunADescri, H003F5_A1143FunAValida, H003F5_n1143FunAValida, H003F5_A1132FunAAyuda, H003F5_n1132FunAAyuda, H003F5_A1136FunAId, H003F5_A1134FunADecima,
               H003F5_n1134FunADecima, H003F5_A1137FunALongit, H003F5_n1137FunALongit, H003F5_A1138FunAMayusc, H003F5_n1138FunAMayusc, H003F5_A1141FunATipo, H003F5_n1141FunATipo
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Holds the SQL text and parameter definitions for the page's four cursors and maps each result
   /// row into the typed buffers that busdatpers registers.
   /// </summary>
   public class busdatpers__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled. Cursor n here wraps def[n] and lines
      /// up with the nth buffer list given to the provider.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares it; cursorDefinitions builds it on first use and later
    /// calls reuse it.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The first three queries take lV25item as an NVarChar of up to 200 characters and wrap
          // it in '%', so a row matches when its name contains the text anywhere. TOP 1 with ORDER
          // BY then keeps only the match with the lowest key. NOLOCK lets SQL Server read rows
          // without taking shared locks. The fourth query has no parameters and returns every
          // attribute whose FunATabla is 'F', in FunAId order.
          def =  new CursorDef[] {
             new CursorDef("H003F2", "SELECT TOP 1 [LclId], [LclNom] FROM [Localida] WITH (NOLOCK) WHERE [LclNom] like '%' + @lV25item + '%' ORDER BY [LclId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV25item",GXType.NVarChar,200,0)} ,1 ,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H003F3", "SELECT TOP 1 [PaiId], [DptId], [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] like '%' + @lV25item + '%' ORDER BY [PaiId], [DptId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV25item",GXType.NVarChar,200,0)} ,1 ,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H003F4", "SELECT TOP 1 [PaiId], [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] like '%' + @lV25item + '%' ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV25item",GXType.NVarChar,200,0)} ,1 ,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H003F5", "SELECT [FunATabla], [FunADescri], [FunAValida], [FunAAyuda], [FunAId], [FunADecima], [FunALongit], [FunAMayusc], [FunATipo] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'F' ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{} ,100 ,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Column ordinals start at 1, and the second getString argument is the column's declared
    /// length, such as 50 for LclNom. A cursor index outside 0 to 3 matches no case and writes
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
             // Department rows carry the two-character PaiId as well as DptId, because departments
             // are ordered by country first.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                return;
             // Each nullable column is followed by its null flag. FunAId, column 5, has no flag,
             // so column 6 goes to buf[9] with its flag in buf[10], not at even-odd positions.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 50);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 100);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 200);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((short[]) buf[8])[0] = rslt.getShort(5);
                ((short[]) buf[9])[0] = rslt.getShort(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((short[]) buf[11])[0] = rslt.getShort(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 1);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 2);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                return;
       }
    }

 }

 /// <summary>
 /// Reads one setting from the humano.ini file found under the application path.
 /// </summary>
 public class leeini : GXProcedure
 {
   /// <summary>
   /// Creates and owns a context, so IsMain is true and cleanup closes that context's connections.
   /// </summary>
   public leeini( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Humano");
   }

   /// <summary>
   /// Uses the caller's context; IsMain is false, so cleanup leaves the caller's connections open.
   /// </summary>
   public leeini( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Resets both outputs before the lookup, so a missing key or file yields an empty value.
   /// </summary>
   public void execute( string aP0_pclave ,
                        out string aP1_pvalor ,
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
   /// Exposes the status code as the return value. The unused status out parameter is written to
   /// the aP2_retN field.
   /// </summary>
   public short executeUdp( string aP0_pclave ,
                            out string aP1_pvalor )
   {
      execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
      return AV8retN ;
   }

   /// <summary>
   /// Queues the lookup on a separate instance and returns at once. The out values come from this
   /// instance's fields, while objleeini does the reading on a pool thread.
   /// </summary>
   public void executeSubmit( string aP0_pclave ,
                              out string aP1_pvalor ,
                              out short aP2_retN )
   {
      leeini objleeini;
      objleeini = new leeini();
      objleeini.AV16pclave = aP0_pclave;
      objleeini.AV17pvalor = "" ;
      objleeini.AV8retN = 0 ;
      objleeini.context.SetSubmitInitialConfig(context);
      objleeini.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeini);
      aP1_pvalor=this.AV17pvalor;
      aP2_retN=this.AV8retN;
   }

   /// <summary>
   /// Writes any failure to the event log under "Design" and then rethrows it.
   /// </summary>
   protected void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((leeini)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw ;
      }
   }

   protected void executePrivate( )
   {
      // Builds the file path as the application path followed by "\humano.ini".
      GXt_char1 = AV11ini;
      new getpathapplication(context ).execute( out  GXt_char1) ;
      AV11ini = GXt_char1 + "\\humano.ini";
      AV8retN = 0;
      // Lowers the requested key, and each line's key is lowered too, so "Servidor" and "SERVIDOR"
      // find the same line.
      AV18pclaveAux = StringUtil.Lower( AV16pclave);
      AV17pvalor = "";
      // FileExists is nonzero when the ini file is present; retN then ends as 0 on a match, 2 when
      // no line matches, and 1 when the file is missing.
      if ( context.FileExists( AV11ini) != 0 )
      {
         // Reads the file line by line, splitting records on "\n". The loop keeps going while
         // dfrnext reports 0, meaning another line is available.
         AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "") ;
         AV8retN = context.FileIOInstance.dfrnext( ) ;
         while ( AV8retN == 0 )
         {
            GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024) ;
            AV8retN = GXt_int2;
            // Finds the 1-based position of the first '='. With no '=' the whole line is the key
            // and the value is empty. For "Base=x=y" the position is 5, the key is "base" and the
            // value begins at position 6, so any later '=' stays in the value.
            AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
            if ( AV13primIgual == 0 )
            {
               AV10clave = StringUtil.Lower( AV12Linea);
               AV15valor = "";
            }
            else
            {
               AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
               AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
            }
            // Compares the whole key exactly, after lowering only, and trims the value alone. The
            // first matching line wins, and any later duplicate keys are never read.
            if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
            {
               AV17pvalor = StringUtil.Trim( AV15valor);
               AV8retN = context.FileIOInstance.dfrclose( ) ;
               cleanup();
               if (true) return;
            }
            AV8retN = context.FileIOInstance.dfrnext( ) ;
         }
         AV8retN = context.FileIOInstance.dfrclose( ) ;
         // Forces 2 after the loop, so the status from closing the file is discarded when no key
         // matched.
         AV8retN = 2;
      }
      else
      {
         AV8retN = 1;
      }
      cleanup();
   }

   /// <summary>
   /// Closes connections only when this procedure owns its context.
   /// </summary>
   public override void cleanup( )
   {
      this.CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV17pvalor = "" ;
      AV11ini = "" ;
      GXt_char1 = "" ;
      AV18pclaveAux = "" ;
      AV12Linea = "" ;
      AV10clave = "" ;
      AV15valor = "" ;
      /* GeneXus formulas. */
      context.Gx_err = 0 ;
   }

   /// <summary>
   /// AV8retN holds the status returned to the caller, and AV13primIgual holds the position of '='
   /// in the current line.
   /// </summary>
   private short AV8retN ;
   private short GXt_int2 ;
   private short AV13primIgual ;
   private string AV16pclave ;
   private string AV17pvalor ;
   private string AV11ini ;
   private string GXt_char1 ;
   private string AV18pclaveAux ;
   private string AV12Linea ;
   private string AV10clave ;
   private string AV15valor ;
   private string aP1_pvalor ;
   private short aP2_retN ;
 }

 /// <summary>
 /// Fills in a datastore's connection settings before the connection is opened.
 /// </summary>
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
   /// Takes the datastore by ref and changes its Connection object in place, then assigns it back
   /// to the argument.
   /// </summary>
   public void execute( ref GxDataStore aP0_DBConnection )
   {
      this.AV9DBConnection = aP0_DBConnection;
      initialize();
      executePrivate();
      aP0_DBConnection=this.AV9DBConnection;
   }

   /// <summary>
   /// Runs execute on the aP0_DBConnection field and returns the datastore that execute leaves in
   /// AV9DBConnection.
   /// </summary>
   public GxDataStore executeUdp( )
   {
      execute(ref aP0_DBConnection);
      return AV9DBConnection ;
   }

   /// <summary>
   /// Hands the datastore to a new instance, which runs on a pool thread. The ref argument is set
   /// from this instance's field without waiting for that run to finish.
   /// </summary>
   public void executeSubmit( ref GxDataStore aP0_DBConnection )
   {
      beforeconnect objbeforeconnect;
      objbeforeconnect = new beforeconnect();
      objbeforeconnect.AV9DBConnection = aP0_DBConnection;
      objbeforeconnect.context.SetSubmitInitialConfig(context);
      objbeforeconnect.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
      aP0_DBConnection=this.AV9DBConnection;
   }

   protected void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((beforeconnect)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw ;
      }
   }

   /// <summary>
   /// Fills in the credentials and target database for a datastore before it connects; DEFAULT,
   /// MASTER and TELLAVIO_MASTER are the recognised ids.
   /// </summary>
   protected void executePrivate( )
   {
      // Gets the server, user and password from leeservidor, and the DEFAULT database name from
      // the global settings object.
      new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
      new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
      // Compares ids after upper-casing, so "master" and "Master" both select the database
      // "master". An id matching none of the three leaves AV8base as the empty string set in
      // initialize.
      if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
      {
         AV8base = AV16SdtGlobal.gxTpr_Base;
      }
      else
      {
         if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
         {
            AV8base = "master";
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
            {
               AV8base = "TELLAVIO_MASTER";
            }
         }
      }
      AV9DBConnection.Connection.UserId = AV19usuarioBD;
      AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
      // Builds the connection's data string from the chosen values. A base of "Db1" on server "S1"
      // gives "Database=Db1;Server=S1;".
      AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
      AV9DBConnection.Connection.ShowPrompt = 2;
      // Runs after the connection has already been filled in, so a blank base only adds a message
      // to GX_msglist. The connection keeps an empty Database entry and no exception is raised.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
      {
         GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
      }
      cleanup();
   }

   public override void cleanup( )
   {
      this.CloseOpenCursors();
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
   /// Resets AV8base to empty before every run, so an id that is not recognised cannot inherit a
   /// database name from an earlier call.
   /// </summary>
   public override void initialize( )
   {
      AV18servidor = "";
      AV19usuarioBD = "";
      AV17contraseniaBD = "";
      AV16SdtGlobal = new SdtsdtGlobal(context);
      AV8base = "";
      /* GeneXus formulas. */
      context.Gx_err = 0 ;
   }

   private short AV14retN ;
   private string AV18servidor ;
   private string AV19usuarioBD ;
   private string AV17contraseniaBD ;
   private string AV8base ;
   private GxDataStore aP0_DBConnection ;
   private GxDataStore AV9DBConnection ;
   private SdtsdtGlobal AV16SdtGlobal ;
 }

}
