/*
 * Loads the shared global structure from the web session, where set_sdtglobal stores it as XML
 * under the key "global". Callers such as leeservidor use the returned object as a cache and write
 * changes back through set_sdtglobal; nothing reaches the session unless that setter runs.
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
   public class get_sdtglobal : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and marks the run as main, so cleanup also closes
      /// the connections that context opened.
      /// </summary>
      public get_sdtglobal( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry: borrows the caller's context and leaves its connections open for the caller.
      /// </summary>
      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         // initialize replaces the object created just above with a new one bound to the same
         // context, then takes the session handle that executePrivate reads from.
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
         // The queued run fills a separate instance, so the out value below is this instance's
         // field, not the object that run loads.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objget_sdtglobal);
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            get_sdtglobal stateInfoobj = (get_sdtglobal)stateInfo;
            stateInfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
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
         context.Gx_err = 0;
      }

      private GeneXus.Http.IGxSession AV8Session ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV9SdtGlobal ;
   }

}
