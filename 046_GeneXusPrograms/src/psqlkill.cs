/*
 * Makes one call that ends the sessions of a named database. execute stores the name and calls
 * initialize, which creates the global-settings object and the SQL-helper object. executePrivate
 * then fills the settings through get_sdtglobal, passes the stored user and password through
 * pdecryp64, and hands them, with the server and the name, to killprocessbd. It ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Ends the SQL Server sessions open on a database (pemprestaura calls it before RESTORE ...
   /// WITH REPLACE), through RutinasNET's KillProcessBD with the session's server, user and password.
   /// </summary>
   public class psqlkill : GXProcedure
   {
      /// <summary>
      /// Built as the main program, the object makes and loads its own context, so cleanup later
      /// closes that context's connections.
      /// </summary>
      public psqlkill( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// With a caller's context, IsMain is false and cleanup leaves the caller's connections open.
      /// </summary>
      public psqlkill( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_base )
      {
         this.AV8base = aP0_base;
         // initialize must come first because executePrivate dereferences the sdtGlobal and
         // A_VariosSQL objects that it creates.
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV9sdtGlobal) ;
         // GXt_char1 is a scratch out-slot reused by both pdecryp64 calls, so each result is
         // copied out before the next call overwrites it.
         GXt_char1 = AV10usuarioBD;
         new pdecryp64(context ).execute(  AV9sdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
         AV10usuarioBD = GXt_char1;
         GXt_char1 = AV11contraseniaBD;
         new pdecryp64(context ).execute(  AV9sdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV11contraseniaBD = GXt_char1;
         AV12A_VariosSQL.killprocessbd(AV10usuarioBD,AV11contraseniaBD,AV9sdtGlobal.gxTpr_Servidor, AV8base, out  AV13retN, out  AV14retMsg) ;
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
         AV9sdtGlobal = new SdtsdtGlobal(context);
         AV10usuarioBD = "";
         AV11contraseniaBD = "";
         AV14retMsg = "";
         GXt_char1 = "";
         AV12A_VariosSQL = new SdtA_VariosSQL(context);
         context.Gx_err = 0;
      }

      private int AV13retN ;
      private string AV8base ;
      private string AV10usuarioBD ;
      private string AV11contraseniaBD ;
      private string AV14retMsg ;
      private string GXt_char1 ;
      private SdtsdtGlobal AV9sdtGlobal ;
      private SdtA_VariosSQL AV12A_VariosSQL ;
   }

}
