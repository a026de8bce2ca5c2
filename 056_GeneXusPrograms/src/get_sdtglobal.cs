/*
 * Loads the shared SdtsdtGlobal structure from the web session, where set_sdtglobal stores it as
 * XML under the key "global". execute creates a fresh structure, initialize gets the session, and
 * executePrivate deserializes the stored XML into the structure and then runs cleanup. Callers
 * receive the loaded structure through the out parameter, or as the return value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class get_sdtglobal : GXProcedure
   {
      public get_sdtglobal( )
      {
         // A standalone instance owns its context, so IsMain tells cleanup to close that context's
         // connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      public SdtsdtGlobal executeUdp( )
      {
         execute(out aP0_SdtGlobal);
         return AV9SdtGlobal ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns at once. The out value is this
      /// instance's own AV9SdtGlobal, not the structure the worker loads later.
      /// </summary>
      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal objget_sdtglobal;
         objget_sdtglobal = new get_sdtglobal();
         objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         objget_sdtglobal.context.SetSubmitInitialConfig(context);
         objget_sdtglobal.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objget_sdtglobal);
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            get_sdtglobal objget_sdtglobal;
            objget_sdtglobal = (get_sdtglobal)stateInfo;
            objget_sdtglobal.executePrivate();
         }
         catch (Exception e)
         {
            // Records the failure in the event log under the source "PlanCapacitacion", then
            // rethrows it from the worker.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Relies on initialize having set AV8Session first.
         AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance and then calls ExitApp; executePrivate
      /// ends with this call.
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
         AV9SdtGlobal = new SdtsdtGlobal(context) ;
         AV8Session = context.GetSession();
         context.Gx_err = 0;
      }

      private IGxSession AV8Session ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV9SdtGlobal ;
   }

}
