/*
 * Resolves the database connection values once per session and serves them from the session cache
 * afterwards. It asks get_sdtglobal for the cached object, and if its server is empty it reads the
 * ini keys through leeini and decrypts them with pdecryp64. It then stores the results back with
 * set_sdtglobal, re-encrypted with pencryp64. Later calls in the same session take the cached
 * branch and only decrypt. AV9retN is reused for every ini read, so its final value reflects only
 * the last step taken.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that returns the database server, user and password, taken either from the session
   /// cache or from the ini file. retN is 0 on success and 1 when the ini server, user or password
   /// entry cannot be read.
   /// </summary>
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      private void executePrivateCatch( Object stateInfo )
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
         // The cached object must be fetched first, because the empty-server test below chooses
         // between the ini path and the cache path.
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            new leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
            // The retN of the "servidor" read is checked here. The retN values from the later
            // "usuario" and "contrasenia" reads are checked below, where a failure caches nothing
            // and sets retN to 1.
            if ( AV9retN == 0 )
            {
               new leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
               // The retN of the "usuario" read is saved here because the "contrasenia" read below
               // overwrites AV9retN before both results are checked together.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new pdecryp64(context).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // Keeps up to 100 characters starting at position 3 of the decrypted text, then
               // trims it; the password at the next step gets the same treatment.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               new leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
               // Colons become commas, so "srv:1433" becomes "srv,1433". This happens before
               // caching, so the cached server already holds commas.
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The cache holds the server in plain form but the user and password
                  // re-encrypted with pencryp64; the cached branch below decrypts them again with
                  // pdecryp64.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor) ;
                  GXt_char1 = "";
                  new pencryp64(context).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  // After this write the session server is no longer empty, so later calls in the
                  // same session skip the ini file.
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
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // The cached path makes no ini reads and always reports retN 0. Replacing colons again
            // has no effect on a value that was already converted before it was cached.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0 ;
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
         AV11servidor = "" ;
         AV12UsuarioBD = "" ;
         AV8contraseniaBD = "" ;
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "" ;
         GXt_char1 = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds each leeini result in turn and is the value returned as retN.
      /// </summary>
      private short AV9retN ;
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      private string AV13valor ;
      /// <summary>
      /// Scratch variable passed as the out argument to the encryption and decryption procedures
      /// and then copied into the target field.
      /// </summary>
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
