/*
 * Supplies the database server name, user and password, plus a status that is 0 on success and 1
 * on failure. executePrivate first loads the session's sdtGlobal through get_sdtglobal. If its
 * server is set, the values come from that cached copy. Otherwise each value is read by key
 * through leeini and the user and password are passed through pdecryp64. When every read succeeds,
 * the values are stored back through pencryp64 and set_sdtglobal, so later calls in the session
 * reuse the cache.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
   public class leeservidor : GXProcedure
   {
      public leeservidor( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public leeservidor( IGxContext context )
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
      /// Returns the status and hands the three strings out through out parameters.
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
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ) , objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty Servidor means nothing has been cached for this session yet, so the values
         // must come from leeini.
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
            // The status of the "servidor" read is checked here. The later reads of "usuario" and
            // "contrasenia" are checked below, where a failure caches nothing and sets retN to 1.
            if ( AV9retN == 0 )
            {
               new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
               // Saved because the "contrasenia" read below overwrites AV9retN, and both statuses
               // decide whether to cache.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // The result of pdecryp64 is kept from position 3 onward, at most 100 characters,
               // and trimmed. The cache holds this stripped form, so the cached branch needs no
               // Substring.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // Colons become commas, so a server value such as "srv:1433" is returned as
               // "srv,1433", the host,port form that SQL Server clients accept.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               // The outputs are filled before this test, so after a failed read callers still
               // receive whatever was decoded; only retN marks the failure.
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The server is cached in its comma form, while user and password are cached
                  // only after pencryp64; the output variables keep the plain values.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  // The non-empty Servidor written above is what sends later calls into the cached
                  // branch.
                  new set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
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
               // Reached when the "servidor" read returns non-zero. A message is queued, nothing
               // is cached, and the user and password outputs stay empty.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cached branch: the stored server is normalised the same way, which leaves a value
            // cached by this procedure unchanged. The stored user and password go back through
            // pdecryp64 without the Substring step.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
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
      /// Resets every working variable and creates a fresh SdtsdtGlobal, which executePrivate then
      /// replaces through the out parameter of get_sdtglobal.
      /// </summary>
      public override void initialize( )
      {
         AV11servidor = "";
         AV12UsuarioBD = "";
         AV8contraseniaBD = "";
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      private string AV13valor ;
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
