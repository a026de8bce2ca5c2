/*
 * Reports the application base directory of the current AppDomain as a string. It follows the same
 * procedure pattern: own context when standalone, synchronous execute, a function-style
 * executeUdp, and an executeSubmit that runs the work on a thread-pool instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class getpathapplication : GXProcedure
   {
      public getpathapplication( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }
      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      /// <summary>
      /// The path starts empty and is filled by executePrivate before it is copied to the out
      /// parameter.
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

      /// <summary>
      /// The work runs on a separate queued instance, so the value returned here comes from this
      /// instance's own field.
      /// </summary>
      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetpathapplication);;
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
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The base directory of the running AppDomain, the folder the application was loaded
         // from.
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
         context.Gx_err = 0;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
