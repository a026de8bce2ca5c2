/*
 * Supplies the database server name, user and password, reading them from an ini source on first
 * use and caching them in a shared global structure afterwards. executePrivate first loads the
 * global with get_sdtglobal. If the cached server is empty, it reads three keys through leeini,
 * passes user and password through pdecryp64, and stores the server plus pencryp64-encoded
 * credentials back with set_sdtglobal. If a server is already cached, it decodes the stored
 * credentials instead. retN is 0 on success and 1 on failure.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class leeservidor : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public leeservidor( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside the caller's context; cleanup leaves those connections open.
      /// </summary>
      public leeservidor( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_servidor ,
                           out string aP1_UsuarioBD ,
                           out string aP2_contraseniaBD ,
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
      /// Returns only the status code; the server, user and password still come back through the
      /// out parameters.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      public void executeSubmit( out string aP0_servidor ,
                                 out string aP1_UsuarioBD ,
                                 out string aP2_contraseniaBD ,
                                 out short aP3_retN )
      {
         leeservidor objleeservidor;
         objleeservidor = new leeservidor();
         objleeservidor.AV11servidor = "" ;
         objleeservidor.AV12UsuarioBD = "" ;
         objleeservidor.AV8contraseniaBD = "" ;
         objleeservidor.AV9retN = 0 ;
         objleeservidor.context.SetSubmitInitialConfig(context);
         objleeservidor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty cached server means nothing has been loaded yet, so the ini path below runs.
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            // The result code from reading "servidor" is checked here. The codes from reading
            // "usuario" and "contrasenia" are checked at the end, where a failure caches nothing
            // and sets retN to 1.
            new GeneXus.Programs.leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
            if ( AV9retN == 0 )
            {
               new GeneXus.Programs.leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
               // The next leeini call reuses retN, so the status of the "usuario" read is saved
               // here for the final check.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new GeneXus.Programs.pdecryp64(context).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // The decoded text is taken from position 3 for up to 100 characters and trimmed,
               // so the characters before position 3 never reach the caller.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               new GeneXus.Programs.leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new GeneXus.Programs.pdecryp64(context).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               // Colons become commas, so "host:1433" becomes "host,1433"; the cached path further
               // down applies the same replacement, so both paths return the server in the same
               // form.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The cache holds the server in plain form but the user and password encoded
                  // with pencryp64; the cached path below reverses this with pdecryp64.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new GeneXus.Programs.pencryp64(context).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new GeneXus.Programs.pencryp64(context).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  new GeneXus.Programs.set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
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
               // Reached when the "servidor" key cannot be read; the message goes to the message
               // list, nothing is cached, and the outputs stay empty.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cached path: no ini read happens. The stored user and password were already cut and
            // trimmed before they were encoded, so only decoding is needed here.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
            GXt_char1 = AV12UsuarioBD;
            new GeneXus.Programs.pdecryp64(context).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new GeneXus.Programs.pdecryp64(context).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends through ExitApp.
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
         AV11servidor = "";
         AV12UsuarioBD = "";
         AV8contraseniaBD = "";
         // This placeholder is replaced by the structure that get_sdtglobal returns through its
         // out parameter.
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      private string AV13valor ;
      /// <summary>
      /// Scratch buffer that receives the out result of each encode or decode call before it is
      /// copied to its target.
      /// </summary>
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
