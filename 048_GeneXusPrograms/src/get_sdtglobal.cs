/*
 * Loads a SdtsdtGlobal object from the XML text kept under the "global" key of the current web
 * session and hands it back to the caller. execute, executeUdp and executeSubmit each prepare the
 * fields and call initialize, which creates the empty object and fetches the session. They then
 * run executePrivate, which fills the object and calls cleanup. executeSubmit does the same on a
 * fresh instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System;
namespace GeneXus.Programs {
   public class get_sdtglobal : GXProcedure
   {
      public get_sdtglobal( )
      {
         // The parameterless constructor builds its own context and marks the instance as main, so
         // cleanup will also close that context's connections.
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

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

      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal objget_sdtglobal;
         objget_sdtglobal = new get_sdtglobal();
         objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         objget_sdtglobal.context.SetSubmitInitialConfig(context);
         objget_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objget_sdtglobal);
         // The out value is set right after queuing, without waiting for the queued instance to
         // finish.
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((get_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Fills the object created in initialize in place, then runs cleanup in the same call, so
         // nothing else may use the session afterwards within this instance.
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
         AV9SdtGlobal = new SdtsdtGlobal(context) ;
         AV8Session = context.GetSession();
         context.Gx_err = 0;
      }

      private IGxSession AV8Session ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV9SdtGlobal ;
   }

}
