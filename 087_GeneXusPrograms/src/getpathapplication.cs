/*
 * Returns the application's base directory taken from the current AppDomain. gettemp builds the
 * temp folder by appending a folder name directly to this value. No database access takes place,
 * but cleanup still follows the usual IsMain rule for closing connections.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getpathapplication : GXProcedure
   {
      public getpathapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The path is cleared before initialize and clears it again, then executePrivate fills it.
      /// </summary>
      public void execute( out string aP0_Path )
      {
         this.AV8Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV8Path;
      }

      public string executeUdp( )
      {
         execute( out aP0_Path);
         return AV8Path ;
      }

      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         // The queued instance computes its own path, and the out value is read from this instance
         // instead.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getpathapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // BaseDirectory normally ends with a directory separator, which callers rely on when they
         // append names without adding one.
         AV8Path = (string)(System.AppDomain.CurrentDomain.BaseDirectory);
         // cleanup closes connections only for a standalone instance.
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
      /// Resets the result and the context error code so that each call starts from a clean state.
      /// </summary>
      public override void initialize( )
      {
         AV8Path = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
