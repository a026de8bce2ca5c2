/*
 * Reads the value stored under the session key "global" and returns it as an SdtsdtGlobal built
 * from that XML. A caller can run it inline through execute or executeUdp, or queue it on the
 * thread pool through executeSubmit. Every path calls initialize before executePrivate, because
 * initialize binds the session and creates the result object that executePrivate fills.
 * executePrivate ends by calling cleanup, which closes connections only when this instance created
 * its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class get_sdtglobal : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores, so IsMain is true and
      /// cleanup will close this context's connections.
      /// </summary>
      public get_sdtglobal( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so IsMain is
      /// false and the caller keeps its connections open.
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
         // aP0_SdtGlobal is a field only so that execute has a target for its out parameter; the
         // value returned is AV9SdtGlobal, which execute has just filled.
         execute(out aP0_SdtGlobal);
         return AV9SdtGlobal ;
      }

      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal objget_sdtglobal;
         objget_sdtglobal = new get_sdtglobal();
         objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         objget_sdtglobal.context.SetSubmitInitialConfig(context);
         objget_sdtglobal.initialize();
         // The worker instance, not this one, is passed as state, so executePrivate runs on a pool
         // thread with that instance's own session and result; the out value below is assigned at
         // once, without waiting for the worker.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objget_sdtglobal);
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((get_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            // The exception is logged to the event log and then rethrown, so the failure is not
            // swallowed on the worker thread.
            throw;
         }
      }

      void executePrivate( )
      {
         // FromXml fills the object created in initialize from the session value; the last three
         // arguments are passed as null and empty strings.
         AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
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
         AV9SdtGlobal = new SdtsdtGlobal(context);
         AV8Session = context.GetSession();
         /* GeneXus formulas. */
         Gx_err = 0;
      }

      private IGxSession AV8Session ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV9SdtGlobal ;
   }

}
