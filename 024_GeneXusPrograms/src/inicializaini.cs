/*
 * Creates humano.ini in the application path when it does not exist yet, writing SQL Server
 * server, user and password lines whose user and password values come from the captured time
 * passed through pencryp64. execute runs the work on the caller's thread, while executeSubmit
 * queues a fresh instance on the thread pool. initialize must run before executePrivate, because
 * it captures the time that the written value is built from.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class inicializaini : GXProcedure
   {
      private short AV9retN ;
      private string AV8ini ;
      private string AV10claveEnc ;
      private string Gx_time ;
      private string GXt_char1 ;
      public inicializaini( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and clears
      /// IsMain, so cleanup leaves that context's connections open.
      /// </summary>
      public inicializaini( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         inicializaini objinicializaini;
         objinicializaini = new inicializaini();
         // The new instance has its own context from the parameterless constructor, so the submit
         // configuration is copied from this one before it runs.
         objinicializaini.context.SetSubmitInitialConfig(context);
         objinicializaini.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objinicializaini);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((inicializaini)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are logged and then rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV8ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV8ini = GXt_char1 + "\\humano.ini";
         // The file is written only when FileExists reports 0, so an existing humano.ini is left
         // as it is.
         if ( context.FileExists( AV8ini) == 0 )
         {
            // Each dfw call's status is stored in AV9retN and overwritten by the next, so a
            // failing write does not stop the sequence.
            AV9retN = context.FileIOInstance.dfwopen( AV8ini, "", "", 0, "") ;
            AV9retN = context.FileIOInstance.dfwptxt( "; Microsoft SQL Server", (short)(0)) ;
            AV9retN = context.FileIOInstance.dfwnext( ) ;
            AV9retN = context.FileIOInstance.dfwptxt( "servidor=(local)\\sqlexpress", (short)(0)) ;
            AV9retN = context.FileIOInstance.dfwnext( ) ;
            AV9retN = context.FileIOInstance.dfwptxt( "; Usuario de Microsoft SQL Server", (short)(0)) ;
            AV9retN = context.FileIOInstance.dfwnext( ) ;
            // Two characters of the time string, starting at position 7, plus "sa" form the input,
            // and the one pencryp64 result is written as both usuario and contrasenia.
            AV10claveEnc = StringUtil.Substring( Gx_time, 7, 2) + "sa";
            GXt_char1 = AV10claveEnc;
            new pencryp64(context ).execute(  AV10claveEnc, out  GXt_char1) ;
            AV10claveEnc = GXt_char1;
            AV9retN = context.FileIOInstance.dfwptxt( "usuario="+AV10claveEnc, (short)(0)) ;
            AV9retN = context.FileIOInstance.dfwnext( ) ;
            AV9retN = context.FileIOInstance.dfwptxt( "; Contraseña del usuario de Microsoft SQL Server", (short)(0)) ;
            AV9retN = context.FileIOInstance.dfwnext( ) ;
            AV9retN = context.FileIOInstance.dfwptxt( "contrasenia="+AV10claveEnc, (short)(0)) ;
            AV9retN = context.FileIOInstance.dfwnext( ) ;
            AV9retN = context.FileIOInstance.dfwclose( ) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the top-level instance closes connections, since a nested call shares its caller's
         // context.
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
         AV8ini = "";
         AV10claveEnc = "";
         Gx_time = "";
         GXt_char1 = "";
         // The time is read here, so the value built at the usuario step reflects when initialize
         // ran, not when the file is written.
         Gx_time = context.localUtil.Time( ) ;
         Gx_time = context.localUtil.Time( ) ;
         context.Gx_err = 0;
      }

   }

}
