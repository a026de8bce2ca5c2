/*
 * Returns the base directory of the current application domain as a string. execute runs
 * initialize, then executePrivate, then copies AV8Path to the out parameter, and executeUdp wraps
 * that to return the path directly. executeSubmit does the same work on a thread pool thread,
 * using a separate instance that has its own context. executePrivate always ends in cleanup, which
 * closes connections only for an instance that built its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class getpathapplication : GXProcedure
   {
      public getpathapplication( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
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
         // The queued instance computes its own path, but this method's out value is read from
         // this instance's AV8Path straight away, without waiting for the worker.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      private void executePrivateCatch( Object stateInfo )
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
         // AppDomain.CurrentDomain.BaseDirectory is the directory the application's assemblies are
         // resolved from; it needs no database access.
         AV8Path = AppDomain.CurrentDomain.BaseDirectory;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs on every call, embedded or standalone, after the connections have been
         // handled.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Path = "";
         /* GeneXus formulas. */
         Gx_err = 0;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
