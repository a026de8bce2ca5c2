/*
 * Stores a SdtsdtGlobal object in the web session as XML under the key "global". initialize takes
 * the session from the context, so it must run before executePrivate, which serializes the object
 * with ToXml, sets it and calls cleanup. execute takes the object by ref and hands the same
 * reference back. executeUdp stores a freshly constructed SdtsdtGlobal and returns it, and
 * executeSubmit does the work on a thread pool thread.
 */
using GeneXus.Configuration;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class set_sdtglobal : GXProcedure
   {
      public set_sdtglobal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, and with it the session that initialize takes from it; IsMain
      /// false leaves connections open at cleanup.
      /// </summary>
      public set_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV8SdtGlobal = aP0_SdtGlobal;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      public SdtsdtGlobal executeUdp( )
      {
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         // Does not wait for the queued work; the new instance gets its configuration from this
         // context through SetSubmitInitialConfig before initialize reads its session.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objset_sdtglobal);
         aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((set_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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
         AV9WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
      private SdtsdtGlobal aP0_SdtGlobal ;
   }

}
