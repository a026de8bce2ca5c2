/*
 * Returns the base directory of the running application domain as a string, with no database
 * access. executePrivate reads AppDomain.CurrentDomain.BaseDirectory into AV8Path and then runs
 * cleanup. execute copies that field to the out parameter afterward.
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
   public class getpathapplication : GXProcedure
   {
      public getpathapplication( )
      {
         context = new GxContext( ) ;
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
      /// Synchronous path: the directory is in aP0_Path when the call returns.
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
         execute(out aP0_Path);
         return AV8Path ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread through a separate instance. aP0_Path therefore
      /// receives this instance's AV8Path, not the path found by the queued copy.
      /// </summary>
      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ) , objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      /// <summary>
      /// Logs the failure to the event log under "PlanCapacitacion" and rethrows, so the error
      /// still propagates on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getpathapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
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
