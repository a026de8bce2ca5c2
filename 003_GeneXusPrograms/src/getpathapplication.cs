/*
 * Returns the base directory of the current application domain, through an out parameter or as
 * executeUdp's return value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs {
   public class getpathapplication : GXProcedure
   {
      private String AV8Path ;
      private String aP0_Path ;
      /// <summary>
      /// Stand-alone constructor; IsMain true makes cleanup close the context's connections.
      /// </summary>
      public getpathapplication( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls in with its context; cleanup then leaves that context's
      /// connections open.
      /// </summary>
      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out String aP0_Path )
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
      /// Runs executePrivate for a new instance on a thread-pool thread and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( out String aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
         aP0_Path=this.AV8Path;
      }

      /// <summary>
      /// Writes a worker exception to the event log under PlanCapacitacion, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getpathapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // BaseDirectory is the folder the application domain loads assemblies from; no data store
         // is read.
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Path = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
