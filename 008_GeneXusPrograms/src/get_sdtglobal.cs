/*
 * Reads the session entry keyed "global" and rebuilds a SdtsdtGlobal object from its XML,
 * returning that object to the caller. execute prepares the object and the session, then
 * executePrivate fills the object and runs cleanup. executeUdp wraps execute and returns the
 * object instead of using an out parameter. executeSubmit builds a separate instance with its own
 * context and queues its read on a thread-pool thread. The key is the one set_sdtglobal writes, so
 * the two procedures round-trip the object through the session.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class get_sdtglobal : GXProcedure
   {
      GeneXus.Http.IGxSession AV8Session ;
      SdtsdtGlobal aP0_SdtGlobal ;
      SdtsdtGlobal AV9SdtGlobal ;

      public get_sdtglobal( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch) ), objget_sdtglobal);
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            get_sdtglobal stateInfoAsget_sdtglobal = (get_sdtglobal) stateInfo;
            stateInfoAsget_sdtglobal.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // FromXml replaces the contents of the fresh object from initialize with whatever was
         // last stored under this key.
         AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance made with the parameterless constructor owns its context and closes
         // its connections; an instance sharing a caller's context leaves them open for the
         // caller.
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

   }

}
