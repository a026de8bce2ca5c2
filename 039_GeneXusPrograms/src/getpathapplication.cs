/*
 * Returns the running application domain's base directory as a string. Like the other procedures,
 * execute runs synchronously through initialize and executePrivate, while executeSubmit queues a
 * separate instance on the thread pool.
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
   public class getpathapplication : GXProcedure
   {
      public getpathapplication( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Path )
      {
         this.AV8Path = "" ;
         initialize();
         executePrivate();
         aP0_Path=this.AV8Path;
      }

      public string executeUdp( )
      {
         execute(out aP0_Path);
         return AV8Path ;
      }

      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         // The queued copy owns a new context configured from this one, and its result is not
         // copied back; the out value is this instance's AV8Path.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            getpathapplication stateInfoobj = (getpathapplication)stateInfo;
            stateInfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log and then rethrown, since no
            // caller is waiting to receive them.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Read afresh on every run; nothing is kept in the context or the session.
         AV8Path = System.AppDomain.CurrentDomain.BaseDirectory ;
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
         AV8Path = "";
         context.Gx_err = 0;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
