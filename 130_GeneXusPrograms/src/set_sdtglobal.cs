/*
 * Stores an SdtsdtGlobal object in the web session as XML under the key "global". The
 * parameterless constructor creates its own context and closes its connections in cleanup, while
 * the constructor that takes a context shares the caller's. initialize must run before
 * executePrivate, because it fetches the session that executePrivate writes to.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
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
         // Serializes a freshly constructed SdtsdtGlobal, so the session entry is replaced with a
         // new object's XML, and returns that object.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objset_sdtglobal);
         // Hands back the queued instance's reference, which is the same object the caller passed
         // in, since executePrivate never reassigns it.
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
            throw;
         }
      }

      void executePrivate( )
      {
         // Any value already stored under "global" is replaced. A null object passed to execute
         // throws NullReferenceException on this call.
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
         // The session is obtained here, which is why execute and executeSubmit both call
         // initialize before executePrivate runs.
         AV9WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private GeneXus.Http.IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
      private SdtsdtGlobal aP0_SdtGlobal ;
   }
}
