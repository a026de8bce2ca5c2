/*
 * Restores a SQL Server database from a compressed backup archive. It first checks that 7z.exe and
 * 7z.dll exist in the application's bin folder and reads the server, client and data folders from
 * settings. It then uses DirectoryManager to recreate a time-stamped temporary folder under the
 * client folder and extracts the archive there with 7z. Next it builds a RESTORE DATABASE
 * statement that reads the backup from a folder of the same name under the server folder and moves
 * the data and log files into the data folder. After calling psqlkill and decrypting the stored
 * credentials, it runs the statement through SdtA_VariosSQL and, on success, deletes the extracted
 * files, the temporary folder and the archive.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Threading;
using GeneXus.Meta;
namespace GeneXus.Programs {
   public class pemprestaura : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public pemprestaura( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pemprestaura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Arch ,
                           string aP1_base ,
                           string aP2_newBase ,
                           string aP3_Restaura ,
                           out short aP4_retN ,
                           out string aP5_retMsg )
      {
         this.AV23Arch = aP0_Arch;
         this.AV20base = aP1_base;
         this.AV22newBase = aP2_newBase;
         this.AV26Restaura = aP3_Restaura;
         this.AV8retN = 0 ;
         this.AV17retMsg = "" ;
         // initialize creates the file, directory, settings and SQL helper objects that
         // executePrivate uses.
         initialize();
         executePrivate();
         aP4_retN=this.AV8retN;
         aP5_retMsg=this.AV17retMsg;
      }

      public string executeUdp( string aP0_Arch ,
                                string aP1_base ,
                                string aP2_newBase ,
                                string aP3_Restaura ,
                                out short aP4_retN )
      {
         // Returns the message and passes the status through the out argument.
         execute(aP0_Arch, aP1_base, aP2_newBase, aP3_Restaura, out aP4_retN, out aP5_retMsg);
         return AV17retMsg ;
      }

      public void executeSubmit( string aP0_Arch ,
                                 string aP1_base ,
                                 string aP2_newBase ,
                                 string aP3_Restaura ,
                                 out short aP4_retN ,
                                 out string aP5_retMsg )
      {
         pemprestaura objpemprestaura;
         objpemprestaura = new pemprestaura();
         objpemprestaura.AV23Arch = aP0_Arch;
         objpemprestaura.AV20base = aP1_base;
         objpemprestaura.AV22newBase = aP2_newBase;
         objpemprestaura.AV26Restaura = aP3_Restaura;
         objpemprestaura.AV8retN = 0 ;
         objpemprestaura.AV17retMsg = "" ;
         // The queued instance gets its own context, configured from the caller's context.
         objpemprestaura.context.SetSubmitInitialConfig(context);
         objpemprestaura.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objpemprestaura));
         aP4_retN=this.AV8retN;
         aP5_retMsg=this.AV17retMsg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pemprestaura)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Global settings supply the encrypted database user and password and the server name
         // used when the statement runs.
         new get_sdtglobal(context ).execute( out  AV29sdtGlobal) ;
         AV8retN = 0 ;
         GXt_char1 = "";
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // Both tool files are checked before any folder is created, so a missing file ends with
         // retN 1 and a message, and nothing on disk changes.
         AV19File.Source = GXt_char1+"bin\\7z.exe";
         if ( ! AV19File.Exists() )
         {
            AV17retMsg = "Falta el archivo 7z.exe para poder descomprimir el respaldo";
            AV8retN = 1 ;
            cleanup();
            return  ;
         }
         GXt_char1 = "";
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV19File.Source = GXt_char1+"bin\\7z.dll";
         if ( ! AV19File.Exists() )
         {
            AV17retMsg = "Falta el archivo 7z.dll para poder descomprimir el respaldo";
            AV8retN = 1 ;
            cleanup();
            return  ;
         }
         // Colons are stripped so the time can form a folder name: a time of 14:05:33 gives
         // "Restaurando140533.$$$".
         AV9CarpetaRestaurando = "Restaurando"+StringUtil.StringReplace( context.localUtil.Time( ), ":", "")+".$$$";
         // Each read overwrites retN; the three values are judged below only by whether they are
         // blank.
         new leeini(context ).execute(  "carpetaser", out  AV10CarpetaServidor, out  AV8retN) ;
         new leeini(context ).execute(  "carpetacli", out  AV11CarpetaCliente, out  AV8retN) ;
         new leeini(context ).execute(  "carpetadat", out  AV12CarpetaDatos, out  AV8retN) ;
         // Any blank folder setting ends the run with retN 1 before anything is created.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CarpetaServidor)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11CarpetaCliente)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12CarpetaDatos)) )
         {
            AV8retN = 1 ;
            AV17retMsg = "Faltan configurar las preferencias";
            cleanup();
            return  ;
         }
         // The same folder name is used under both roots: 7z writes through the client path, and
         // the RESTORE statement reads through the server path.
         AV13CarpetaClienteTemp = AV11CarpetaCliente+"\\"+StringUtil.Trim( AV9CarpetaRestaurando);
         AV14CarpetaServidorTemp = AV10CarpetaServidor+"\\"+StringUtil.Trim( AV9CarpetaRestaurando);
         // Action 3 removes any leftover folder of this name, then action 2 creates it; only the
         // create's status is checked.
         new DirectoryManager(context ).execute(  3,  AV13CarpetaClienteTemp, out  AV8retN) ;
         new DirectoryManager(context ).execute(  2,  AV13CarpetaClienteTemp, out  AV8retN) ;
         if ( AV8retN != 0 )
         {
            AV17retMsg = "No puede crear la carpeta "+AV13CarpetaClienteTemp+". Verifique la carpeta de trabajo vista desde el cliente en las Preferencias del mantenimiento de empresas y que tenga permiso de escritura.";
            AV8retN = 1 ;
            cleanup();
            return  ;
         }
         GXt_char1 = AV28comando;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The 7-Zip "e" command extracts the files without their folder structure into the -o
         // target. ShellArg strips double quotes from both paths so each one stays a single quoted
         // argument.
         AV28comando = GXt_char1+"bin\\7z.exe e \""+ShellArg( AV23Arch)+"\" -o\""+ShellArg( AV13CarpetaClienteTemp)+"\" -r";
         AV8retN = (short)(GXUtil.Shell( AV28comando, 1, 0));
         // A non-blank newBase names the target database and its files; otherwise base is reused.
         // In both cases the backup is read from the file named base in the server temporary
         // folder.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22newBase)) )
         {
            AV21Sql = "RESTORE DATABASE "+SqlName( AV22newBase)+" FROM DISK = '"+SqlText( StringUtil.Trim( AV14CarpetaServidorTemp)+"\\"+StringUtil.Trim( AV20base))+"' WITH REPLACE, MOVE '";
         }
         else
         {
            AV21Sql = "RESTORE DATABASE "+SqlName( AV20base)+" FROM DISK = '"+SqlText( StringUtil.Trim( AV14CarpetaServidorTemp)+"\\"+StringUtil.Trim( AV20base))+"' WITH REPLACE, MOVE '";
         }
         // Restaura selects the logical file names for the MOVE clauses: "E" gives GENTE and
         // GENTE_log, and "S" gives TELLAVIO_MASTER and TELLAVIO_MASTER_log. Example with base
         // emp1, no newBase, "E" and data folder D:\Data: RESTORE DATABASE [emp1] FROM DISK =
         // '<server temp>\emp1' WITH REPLACE, MOVE 'GENTE' TO 'D:\Data\emp1.mdf', MOVE 'GENTE_log'
         // TO 'D:\Data\emp1_log.ldf'.
         if ( StringUtil.StrCmp(AV26Restaura, "E") == 0 )
         {
            AV21Sql = AV21Sql+"GENTE";
         }
         else if ( StringUtil.StrCmp(AV26Restaura, "S") == 0 )
         {
            AV21Sql = AV21Sql+"TELLAVIO_MASTER";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22newBase)) )
         {
            AV21Sql = AV21Sql+"' TO '"+SqlText( StringUtil.Trim( AV12CarpetaDatos)+"\\"+StringUtil.Trim( AV22newBase)+".mdf")+"', MOVE '";
         }
         else
         {
            AV21Sql = AV21Sql+"' TO '"+SqlText( StringUtil.Trim( AV12CarpetaDatos)+"\\"+StringUtil.Trim( AV20base)+".mdf")+"', MOVE '";
         }
         if ( StringUtil.StrCmp(AV26Restaura, "E") == 0 )
         {
            AV21Sql = AV21Sql+"GENTE_log";
         }
         else if ( StringUtil.StrCmp(AV26Restaura, "S") == 0 )
         {
            AV21Sql = AV21Sql+"TELLAVIO_MASTER_log";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22newBase)) )
         {
            AV21Sql = AV21Sql+"' TO '"+SqlText( StringUtil.Trim( AV12CarpetaDatos)+"\\"+StringUtil.Trim( AV22newBase)+"_log.ldf")+"'";
         }
         else
         {
            AV21Sql = AV21Sql+"' TO '"+SqlText( StringUtil.Trim( AV12CarpetaDatos)+"\\"+StringUtil.Trim( AV20base)+"_log.ldf")+"'";
         }
         // psqlkill receives the same database name that the RESTORE statement targets.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22newBase)) )
         {
            new psqlkill(context ).execute(  AV22newBase) ;
         }
         else
         {
            new psqlkill(context ).execute(  AV20base) ;
         }
         GXt_char1 = AV31usuarioBD;
         // Credentials are decrypted from the global settings just before the statement runs.
         new pdecryp64(context ).execute(  AV29sdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
         AV31usuarioBD = GXt_char1;
         GXt_char1 = AV32contraseniaBD;
         new pdecryp64(context ).execute(  AV29sdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV32contraseniaBD = GXt_char1;
         // GXt_int2 bridges the short status to the int out parameter of execsql; execsql's result
         // replaces retN and sets retMsg.
         GXt_int2 = (int)(AV8retN);
         AV30A_VariosSQL.execsql(AV31usuarioBD,AV32contraseniaBD,AV29sdtGlobal.gxTpr_Servidor, AV21Sql, out  GXt_int2, out  AV17retMsg) ;
         AV8retN = (short)(Convert.ToInt16(GXt_int2));
         // On failure the temporary folder, the extracted files and the archive stay on disk.
         if ( AV8retN != 0 )
         {
            cleanup();
            return  ;
         }
         AV19File.Source = "pkzipc.exe";
         AV19File.Delete();
         AV19File.Source = AV16ArchivoBatCopia;
         AV19File.Delete();
         // The extracted backup file is deleted before its temporary folder, and the archive at
         // Arch is deleted last.
         AV19File.Source = AV13CarpetaClienteTemp+"\\"+StringUtil.Trim( AV20base);
         AV19File.Delete();
         AV24Directory.Source = AV13CarpetaClienteTemp;
         AV24Directory.Delete();
         AV19File.Source = AV23Arch;
         AV19File.Delete();
         cleanup();
      }

      /// <summary>
      /// Wraps an identifier in brackets and doubles any closing bracket: "my]db" becomes
      /// "[my]]db]".
      /// </summary>
      private static string SqlName( string value )
      {
         string name = StringUtil.Trim( value) ?? "";
         return "["+name.Replace("]", "]]")+"]";
      }

      /// <summary>
      /// Doubles single quotes so the value stays inside a T-SQL string literal: "O'Brien" becomes
      /// "O''Brien"; null gives an empty string.
      /// </summary>
      private static string SqlText( string value )
      {
         return (value ?? "").Replace("'", "''");
      }

      /// <summary>
      /// Removes double quotes so the value cannot close its quoted command-line argument; null
      /// gives an empty string.
      /// </summary>
      private static string ShellArg( string value )
      {
         return (value ?? "").Replace("\"", "");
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
         // Resets every working string and creates fresh helper objects, so each run starts with
         // empty state.
         AV17retMsg = "";
         AV29sdtGlobal = new SdtsdtGlobal(context);
         AV19File = new GxFile(context.GetPhysicalPath());
         AV9CarpetaRestaurando = "";
         AV10CarpetaServidor = "";
         AV11CarpetaCliente = "";
         AV12CarpetaDatos = "";
         AV13CarpetaClienteTemp = "";
         AV14CarpetaServidorTemp = "";
         AV28comando = "";
         AV21Sql = "";
         AV31usuarioBD = "";
         AV32contraseniaBD = "";
         GXt_char1 = "";
         AV30A_VariosSQL = new SdtA_VariosSQL(context);
         AV16ArchivoBatCopia = "";
         AV24Directory = new GxDirectory(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private short AV8retN ;
      private int GXt_int2 ;
      private string AV17retMsg ;
      private string AV9CarpetaRestaurando ;
      private string AV10CarpetaServidor ;
      private string AV11CarpetaCliente ;
      private string AV12CarpetaDatos ;
      private string AV13CarpetaClienteTemp ;
      private string AV14CarpetaServidorTemp ;
      private string AV28comando ;
      private string AV21Sql ;
      private string AV31usuarioBD ;
      private string AV32contraseniaBD ;
      private string GXt_char1 ;
      private string AV16ArchivoBatCopia ;
      private string AV23Arch ;
      private string AV20base ;
      private string AV22newBase ;
      private string AV26Restaura ;
      private short aP4_retN ;
      private string aP5_retMsg ;
      private GxFile AV19File ;
      private GxDirectory AV24Directory ;
      private SdtsdtGlobal AV29sdtGlobal ;
      private SdtA_VariosSQL AV30A_VariosSQL ;
   }

}
