/*
 * Serializes a SdtsdtGlobal object to XML and stores it in the web session under the key "global",
 * the key get_sdtglobal reads back. execute takes the object by reference, fetches the session in
 * initialize, writes it in executePrivate and hands back the same reference. executeUdp passes a
 * newly constructed SdtsdtGlobal, so it stores that fresh object's XML and returns it.
 * executeSubmit does the write on a separate instance queued to the thread pool.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class set_sdtglobal : GXProcedure
   {
      private SdtsdtGlobal aP0_SdtGlobal ;
      GeneXus.Http.IGxSession AV9WebSession ;
      SdtsdtGlobal AV8SdtGlobal ;

      public set_sdtglobal( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public set_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         // The work runs on a pool thread against the copy, so the caller's reference comes back
         // as the object handed to the copy and not from the queued run.
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch) ), objset_sdtglobal);
         aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            set_sdtglobal stateInfoAsSet_sdtglobal = (set_sdtglobal) stateInfo;
            stateInfoAsSet_sdtglobal.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Each call replaces the previous session value for the key, so later reads by
         // get_sdtglobal see the last write.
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
         // The session is fetched here because executePrivate writes to it directly, and
         // initialize always runs before it.
         AV9WebSession = context.GetSession();
         context.Gx_err = 0;
      }

   }

}
