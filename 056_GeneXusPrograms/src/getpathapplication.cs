/*
 * Returns the application's base directory as reported by AppDomain.CurrentDomain.BaseDirectory.
 * leeini calls it through the context-sharing constructor to find humano.ini. It follows the same
 * sequence as the other procedures here: execute sets the output, initialize clears it,
 * executePrivate fills it, and cleanup ends the run. It opens no database cursors.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class getpathapplication : GXProcedure
   {
      /// <summary>
      /// A standalone instance with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public getpathapplication( )
      {
         context = new GxContext(  );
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

      public String executeUdp( )
      {
         execute(out aP0_Path);
         return AV8Path ;
      }

      /// <summary>
      /// Returns before the queued worker runs, so the out value is this instance's AV8Path, which
      /// the worker never changes.
      /// </summary>
      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            getpathapplication objgetpathapplication;
            objgetpathapplication = (getpathapplication)stateInfo;
            objgetpathapplication.executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Takes the directory exactly as the runtime reports it and appends nothing; callers add
         // their own file name.
         AV8Path = AppDomain.CurrentDomain.BaseDirectory;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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

      public override void initialize( )
      {
         AV8Path = "" ;
         context.Gx_err = 0;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
