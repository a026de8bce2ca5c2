/*
 * Runs a SQL script file against a database by building an osql command line and launching it
 * through a shell, then can send the output file to the browser as a download. Callers go through
 * execute, executeUdp or executeSubmit, which copy the arguments into fields and call initialize
 * before executePrivate does the work and ends with cleanup. Server, user and password come from a
 * global settings object, with the user and password passed through pdecryp64. An empty decoded
 * user switches the command to integrated login. The three helper classes give empty cursor sets
 * to the three data stores the procedure opens.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs
{
   public class pejecutascript : GXProcedure
   {
      /// <summary>
      /// Builds its own context and sets IsMain, so cleanup closes the connections it opened;
      /// executeSubmit uses this constructor for its worker copy.
      /// </summary>
      public pejecutascript( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pejecutascript( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The return code starts at 0 and executePrivate sets it to 1 at once. It keeps 1 when
      /// osql.exe or the script is missing, and otherwise becomes the shell result.
      /// </summary>
      public void execute( string aP0_base ,
                           string aP1_archivo ,
                           string aP2_mostrarSalida ,
                           string aP3_archSalida ,
                           out short aP4_ret )
      {
         this.AV11base = aP0_base;
         this.AV9archivo = aP1_archivo;
         this.AV14mostrarSalida = aP2_mostrarSalida;
         this.AV10archSalida = aP3_archSalida;
         this.AV15ret = 0 ;
         initialize();
         executePrivate();
         aP4_ret=this.AV15ret;
      }

      /// <summary>
      /// Returns the same code as execute; the out value lands in the field aP4_ret.
      /// </summary>
      public short executeUdp( string aP0_base ,
                               string aP1_archivo ,
                               string aP2_mostrarSalida ,
                               string aP3_archSalida )
      {
         execute(aP0_base, aP1_archivo, aP2_mostrarSalida, aP3_archSalida, out aP4_ret);
         return AV15ret ;
      }

      /// <summary>
      /// Runs a separate instance with its own context on a thread-pool thread. This call returns
      /// this instance's AV15ret straight away, without waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_base ,
                                 string aP1_archivo ,
                                 string aP2_mostrarSalida ,
                                 string aP3_archSalida ,
                                 out short aP4_ret )
      {
         pejecutascript objpejecutascript;
         objpejecutascript = new pejecutascript();
         objpejecutascript.AV11base = aP0_base;
         objpejecutascript.AV9archivo = aP1_archivo;
         objpejecutascript.AV14mostrarSalida = aP2_mostrarSalida;
         objpejecutascript.AV10archSalida = aP3_archSalida;
         objpejecutascript.AV15ret = 0 ;
         // The worker context takes its configuration from the caller's context before initialize
         // builds the data store providers on it.
         objpejecutascript.context.SetSubmitInitialConfig(context);
         objpejecutascript.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpejecutascript);
         aP4_ret=this.AV15ret;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from the queued run is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pejecutascript)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      /// <summary>
      /// Strips every double quote so each value can sit inside the quotes of the command line; for
      /// example ab"c becomes abc, and null becomes an empty string.
      /// </summary>
      private static string SinComillas( string valor )
      {
         return (valor == null) ? "" : valor.Replace("\"", "");
      }

      void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV19SdtGlobal) ;
         // Stays 1 unless the shell actually runs, so both file-missing branches report 1.
         AV15ret = 1;
         GXt_char1 = "";
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The same GxFile object checks for osql.exe in the application folder first, then is
         // pointed at the script path.
         AV8file.Source = GXt_char1+"\\osql.exe";
         if ( AV8file.Exists() )
         {
            AV8file.Source = AV9archivo;
            if ( AV8file.Exists() )
            {
               Gx_msg = "Ejecutando script: '" + AV9archivo + "'";
               GXt_char1 = AV17temporal;
               new gettemp(context ).execute( out  GXt_char1) ;
               AV17temporal = GXt_char1;
               // An empty decoded user selects -E, integrated login; otherwise the decoded user
               // and password go in -U and -P.
               if ( StringUtil.StrCmp(new pdecryp64(context).executeUdp( AV19SdtGlobal.gxTpr_Usuariobd), "") == 0 )
               {
                  // The quote after -i is left open on purpose, because the -o segment added below
                  // starts with the closing quote. With an empty output path this yields osql
                  // -S"srv" -E -d"db" -e -i"x.sql" -o"TEMP\salidaSql.txt".
                  AV12comando = "osql -S\"" + SinComillas( AV19SdtGlobal.gxTpr_Servidor) + "\" -E -d\"" + SinComillas( AV11base) + "\" -e -i\"" + SinComillas( AV9archivo);
               }
               else
               {
                  GXt_char1 = "";
                  new pdecryp64(context ).execute(  AV19SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
                  GXt_char2 = "";
                  new pdecryp64(context ).execute(  AV19SdtGlobal.gxTpr_Contraseniabd, out  GXt_char2) ;
                  AV12comando = "osql -S\"" + SinComillas( AV19SdtGlobal.gxTpr_Servidor) + "\" -U\"" + SinComillas( GXt_char1) + "\" -P\"" + SinComillas( GXt_char2) + "\" -d\"" + SinComillas( AV11base) + "\" -e -i\"" + SinComillas( AV9archivo);
               }
               // A blank or all-space output path falls back to salidaSql.txt in the temp folder.
               // AV10archSalida is updated too, so the download below uses the same file. The temp
               // path is not passed through SinComillas.
               if ( StringUtil.Len( StringUtil.RTrim( AV10archSalida)) <= 0 )
               {
                  AV10archSalida = AV17temporal + "\\salidaSql.txt";
                  AV12comando = AV12comando + "\" -o\"" + AV17temporal + "\\salidaSql.txt\"";
               }
               else
               {
                  AV12comando = AV12comando + "\" -o\"" + SinComillas( AV10archSalida) + "\"";
               }
               // The shell result, cast to short, becomes the procedure's return code.
               AV15ret = (short)(GXUtil.Shell( AV12comando, 1, 0));
               context.CommitDataStores( "pejecutascript", pr_default);
               // Only the exact value "S" offers the output for download.
               if ( StringUtil.StrCmp(AV14mostrarSalida, "S") == 0 )
               {
                  // Makes sure the GX_SESSION_ID cookie holds a key encrypted with the server key.
                  // That key is decrypted and used to encrypt the download link.
                  if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey());
                  // The link carries three URL-encoded values: the file name shown to the user, an
                  // empty value and the real output path. A checksum of length 6 is added before
                  // encryption.
                  GXEncryptionTmp = "download.aspx"+ GXUtil.UrlEncode(StringUtil.RTrim("SalidaSQL.txt")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV10archSalida));
                  CallWebObject(formatLink("download.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
                  context.wjLocDisableFrm = 2;
               }
            }
            else
            {
               GX_msglist.addItem("No se puede ejecutar el archivo \"" + AV9archivo + "\" porque no existe en la carpeta de GENTE.");
            }
         }
         else
         {
            GX_msglist.addItem("No existe el archivo OSQL.EXE en la carpeta de GENTE. No se puede ejecutar el archivo \""+AV9archivo+"\". El archivo es parte de la instalación.");
         }
         // Reached on every path that does not throw.
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Connections close only for a standalone instance, that is when IsMain is set; ExitApp runs
      /// in both cases.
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
      /// Must run before executePrivate, which reads AV8file and AV19SdtGlobal and commits through
      /// pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV19SdtGlobal = new SdtsdtGlobal(context);
         AV8file = new GxFile(context.GetPhysicalPath());
         Gx_msg = "";
         AV17temporal = "";
         AV12comando = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXKey = "";
         GXEncryptionTmp = "";
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pejecutascript__tellavio_master(), new Object[][]{});
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.pejecutascript__master(), new Object[][]{});
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pejecutascript__default(), new Object[][]{});
         context.Gx_err = 0;
      }

      private short AV15ret ;
      private short gxcookieaux ;
      private string AV11base ;
      private string AV9archivo ;
      private string AV14mostrarSalida ;
      private string AV10archSalida ;
      private string Gx_msg ;
      private string AV17temporal ;
      private string AV12comando ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receives the out value from executeUdp's call to execute; nothing else reads it.
      /// </summary>
      private short aP4_ret ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GxFile AV8file ;
      private SdtsdtGlobal AV19SdtGlobal ;
   }

   /// <summary>
   /// Has no cursors: the static def array is created once and shared by all instances, and
   /// getResults has nothing to fill.
   /// </summary>
   public class pejecutascript__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           def = new CursorDef[] {
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

      /// <summary>
      /// Reports the data store name; this returns "TELLAVIO_MASTER".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   public class pejecutascript__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           def = new CursorDef[] {
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>
   /// Like the other helpers but with no getDataStoreName override, so the base class supplies the
   /// name.
   /// </summary>
   public class pejecutascript__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           def = new CursorDef[] {
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

   }

}
