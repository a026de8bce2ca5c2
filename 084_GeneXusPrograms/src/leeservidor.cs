/*
 * Returns the database server name, user and password together with a status code of 0 for success
 * or 1 for failure. The first call reads the three values from the ini file through leeini,
 * decrypts the user and password with pdecryp64, and caches them in the global structure obtained
 * from get_sdtglobal, re-encrypted with pencryp64. Later calls find a non-empty cached server name
 * and only decrypt the cached user and password, without reading the file again. In every case the
 * outputs are reset in execute, initialize runs, and only then does executePrivate run.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public class leeservidor : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads its data stores, and IsMain
      /// makes cleanup close that context's connections.
      /// </summary>
      public leeservidor( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out String aP0_servidor ,
                           out String aP1_UsuarioBD ,
                           out String aP2_contraseniaBD ,
                           out short aP3_retN )
      {
         this.AV11servidor = "" ;
         this.AV12UsuarioBD = "" ;
         this.AV8contraseniaBD = "" ;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Same work as execute, with the status returned as the function value: 0 when the three
      /// values were obtained, 1 otherwise.
      /// </summary>
      public short executeUdp( out String aP0_servidor ,
                               out String aP1_UsuarioBD ,
                               out String aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      public void executeSubmit( out String aP0_servidor ,
                                 out String aP1_UsuarioBD ,
                                 out String aP2_contraseniaBD ,
                                 out short aP3_retN )
      {
         leeservidor objleeservidor;
         // The submitted instance has its own context, which takes the caller's submit
         // configuration before initialize runs.
         objleeservidor = new leeservidor();
         objleeservidor.AV11servidor = "" ;
         objleeservidor.AV12UsuarioBD = "" ;
         objleeservidor.AV8contraseniaBD = "" ;
         objleeservidor.AV9retN = 0 ;
         objleeservidor.context.SetSubmitInitialConfig(context);
         objleeservidor.initialize();
         Submit( executePrivateCatch,objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Logs any failure of the submitted run to the event log and rethrows it, so the error is
      /// not lost.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty cached server name means nothing has been cached yet, so the values are read
         // from the ini file.
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            new leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
            // The status of the "servidor" read is checked here; the status values from the user
            // and password reads are checked below, where a failure caches nothing and sets retN to
            // 1.
            if ( AV9retN == 0 )
            {
               new leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
               // Saved here because the next leeini call overwrites AV9retN with the status of the
               // password read.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // Keeps at most 100 characters of the decrypted text, starting at position 3, then
               // trims blanks.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               new leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // Turns a host and port written with a colon into comma form, so "db01:1433"
               // becomes "db01,1433".
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The cache holds the user and password after the substring step, re-encrypted,
                  // so the cached branch below only needs to decrypt them.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor) ;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  new set_sdtglobal(context ).execute(  ref AV10SdtGlobal) ;
                  AV9retN = 0;
               }
               else
               {
                  // When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
                  AV9retN = 1;
               }
            }
            else
            {
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cache hit: the stored server name already uses commas, so the replace changes
            // nothing, and the decrypted user and password are used as they come.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate, so one call of execute opens and releases everything it
      /// uses.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
         AV11servidor = "";
         AV12UsuarioBD = "";
         AV8contraseniaBD = "";
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status returned to callers: 0 on success and 1 when the ini file or one of its values
      /// could not be read.
      /// </summary>
      private short AV9retN ;
      private short AV14retNUsuario ;
      private String AV11servidor ;
      private String AV12UsuarioBD ;
      private String AV8contraseniaBD ;
      private String AV13valor ;
      private String GXt_char1 ;
      private String aP0_servidor ;
      private String aP1_UsuarioBD ;
      private String aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
