/*
 * Stores the SdtsdtGlobal structure in the web session as XML under the key "global", which
 * get_sdtglobal reads back. execute takes the structure by ref, initialize gets the session, and
 * executePrivate serializes the structure and stores it before cleanup. Each call replaces
 * whatever was stored under that key before.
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
   public class set_sdtglobal : GXProcedure
   {
      /// <summary>
      /// A standalone instance with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public set_sdtglobal( )
      {
         context = new GxContext(  );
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

      /// <summary>
      /// Writes a newly constructed structure to the session in place of the current one, then
      /// returns it.
      /// </summary>
      public SdtsdtGlobal executeUdp( )
      {
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      /// <summary>
      /// Unlike the other procedures here, the ref argument is set from the worker's field, which
      /// still holds the structure the caller passed in.
      /// </summary>
      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objset_sdtglobal);
         aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            set_sdtglobal objset_sdtglobal;
            objset_sdtglobal = (set_sdtglobal)stateInfo;
            objset_sdtglobal.executePrivate();
         }
         catch (Exception e)
         {
            // Records the failure in the event log under "PlanCapacitacion", then rethrows it.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Overwrites any earlier value stored under "global".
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

      /// <summary>
      /// The session is obtained here, so executePrivate depends on initialize running first.
      /// </summary>
      public override void initialize( )
      {
         AV9WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private SdtsdtGlobal aP0_SdtGlobal ;
      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
