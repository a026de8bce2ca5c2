/*
 * Returns a database server name, user and password, preferring values cached in a global
 * structure and otherwise reading them from an ini file. executePrivate first asks get_sdtglobal
 * for the cache. An empty Servidor there means nothing is cached yet, so the values are read with
 * leeini and decrypted with pdecryp64. When every read succeeds, the values go back into the
 * cache, with the user and password re-encrypted through pencryp64, so later calls take the cached
 * branch. AV9retN reports the outcome: 0 when values were produced, 1 when a read failed.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.CDataStore;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class leeservidor : GXProcedure
   {
      public leeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Clears the outputs, runs initialize and then executePrivate on this instance, and copies
      /// the resulting fields to the out parameters. Callers should check retN, because the strings
      /// may be empty or partial when it is 1.
      /// </summary>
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
      /// Runs execute and returns retN. The fourth out parameter is written into the aP3_retN
      /// field.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Queues executePrivate on a new instance on the thread pool and returns without waiting for
      /// it. The out parameters are taken from this instance's fields, not from the queued
      /// instance.
      /// </summary>
      public void executeSubmit( out string aP0_servidor ,
                                 out string aP1_UsuarioBD ,
                                 out string aP2_contraseniaBD ,
                                 out short aP3_retN )
      {
         leeservidor executePrivateObject;
         executePrivateObject = new leeservidor();
         executePrivateObject.AV11servidor = "" ;
         executePrivateObject.AV12UsuarioBD = "" ;
         executePrivateObject.AV8contraseniaBD = "" ;
         executePrivateObject.AV9retN = 0 ;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)executePrivateObject);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it on the pool
      /// thread.
      /// </summary>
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

      void executePrivate( )
      {
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         // An empty cached server string is the only sign that the cache has not been filled yet.
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            new GeneXus.Programs.leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
            // The servidor read is checked here; failures reading usuario or contrasenia are
            // checked below, where they cache nothing and set retN to 1.
            if ( AV9retN == 0 )
            {
               new GeneXus.Programs.leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
               // retN is overwritten by the "contrasenia" read a few lines below, so the "usuario"
               // result is kept here for the check that follows.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // Substring is 1-based with a length of 100, so the first two characters of the
               // decrypted text are dropped. For example, "xyuser" becomes "user".
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               new GeneXus.Programs.leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               // Every colon in the server string becomes a comma, so "host:1433" is returned as
               // "host,1433".
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The cache holds the server in plain text and the user and password encrypted.
                  // The stored user and password are the versions already stripped of their two
                  // leading characters, so the cached branch decrypts them without stripping
                  // again.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new GeneXus.Programs.pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new GeneXus.Programs.pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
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
               // When the server entry cannot be read, all three strings stay empty and this
               // message is queued for the user.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // Cached branch: the colon replacement is applied again, and the user and password are
            // decrypted straight from the cache. retN is always 0 on this branch.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
            GXt_char1 = AV12UsuarioBD;
            new GeneXus.Programs.pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new GeneXus.Programs.pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain). Instances
      /// given a caller's context leave the caller's connections open.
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
      /// Resets all working fields and creates an empty global structure before each run, so
      /// nothing carries over from an earlier call on the same instance.
      /// </summary>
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

      private short AV9retN ;
      /// <summary>
      /// Holds the "usuario" read result, because AV9retN is reused by the next read.
      /// </summary>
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
