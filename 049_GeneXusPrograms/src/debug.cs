/*
 * Appends one timestamped message line to a Debug.txt file in the PublicTempStorage folder under
 * the application path, and creates the file when it is missing. Callers run it inline through
 * execute, which shares the caller's context, or through executeSubmit, which queues a separate
 * instance on the thread pool. On both paths initialize must run before executePrivate, because it
 * creates the file object and captures the date and time written into the line.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Service;
namespace GeneXus.Programs {
   public class debug : GXProcedure
   {
      public debug( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public debug( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Gx_msg )
      {
         this.Gx_msg = aP0_Gx_msg;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_Gx_msg )
      {
         debug objdebug;
         objdebug = new debug();
         objdebug.Gx_msg = aP0_Gx_msg;
         // The queued copy owns a new context made by the parameterless constructor and only takes
         // the submit settings from this one. Because IsMain is true for that copy, its cleanup
         // closes the connections of that context.
         objdebug.context.SetSubmitInitialConfig(context);
         objdebug.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objdebug);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((debug)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is written to the event log under the Design category
            // and then rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "";
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The folder name is joined with no separator of its own, so the result depends on
         // getpathapplication ending its path with one.
         AV8file.Source = GXt_char1+"PublicTempStorage\\Debug.txt";
         if ( AV8file.Exists() )
         {
            // Each entry begins with a newline instead of ending with one, which keeps one entry
            // per line and leaves a new file starting with an empty line. The date comes from DToC
            // in mode 2 with a slash separator.
            AV8file.AppendAllText( StringUtil.NewLine( ) + context.localUtil.DToC( Gx_date, 2, "/")+" "+Gx_time+" "+Gx_msg, "");
         }
         else
         {
            AV8file.WriteAllText( StringUtil.NewLine( ) + context.localUtil.DToC( Gx_date, 2, "/")+" "+Gx_time+" "+Gx_msg, "");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         AV8file = new GxFile(context.GetPhysicalPath());
         GXt_char1 = "" ;
         Gx_date = DateTime.MinValue ;
         Gx_time = "" ;
         // Date and time are taken here and not when the line is written, so a queued call records
         // the moment it was submitted.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0 ;
      }

      private string Gx_msg ;
      private string GXt_char1 ;
      private string Gx_time ;
      private DateTime Gx_date ;
      private GxFile AV8file ;
   }

}
