/*
 * Produces the database server name, user and password, with retN 0 on success and 1 on failure.
 * It first checks the session-held global structure through get_sdtglobal. When that structure's
 * server field is empty, it reads the "servidor", "usuario" and "contrasenia" entries through
 * leeini and decodes the last two with pdecryp64. On full success it stores the server and the
 * re-encoded user and password back through set_sdtglobal. Later runs in the same session then
 * take the cached branch and skip the ini reads; all nested procedures share this context, so none
 * of them closes its connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class leeservidor : GXProcedure
   {
      public leeservidor( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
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
      /// Returns the status code and passes the three strings through out parameters.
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

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            leeservidor stateInfoobj = (leeservidor)stateInfo;
            stateInfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty cached server is the only sign that the cache has not been filled; a cached
         // user or password on its own is ignored.
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            new leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
            if ( AV9retN == 0 )
            {
               // The server read result decides the error branch; the later reads are checked at
               // the end, where a failure caches nothing and sets retN to 1.
               new leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               // GXt_char1 carries the result out of pdecryp64 and is copied back into AV13valor,
               // because one temporary is reused for every call.
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // Substring is 1-based, so the first two characters of the decoded value are
               // dropped and up to 100 characters from position 3 are kept before trimming.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               new leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               // Colons become commas, so "host:1433" turns into "host,1433"; the cached branch
               // applies the same replacement again, where it changes nothing further.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The cache keeps the trimmed values with the two leading characters already
                  // removed, re-encoded with pencryp64, which is why the cached branch decodes
                  // them without dropping any characters.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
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
               // Reached when the server entry itself cannot be read; the other two entries are
               // not attempted, user and password stay empty from initialize, and servidor keeps
               // whatever leeini returned.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
            GXt_char1 = AV12UsuarioBD;
            // Decodes the cached fields directly; GXt_char1 is seeded with the current output only
            // because the temporary is shared, and the out argument overwrites it.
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

      /// <summary>
      /// Status shared by every leeini call; each read overwrites it, so the user read's code is
      /// saved in AV14retNUsuario before the password read replaces it.
      /// </summary>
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
