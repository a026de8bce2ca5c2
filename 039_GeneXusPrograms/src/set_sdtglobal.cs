/*
 * Writes the global structure into the web session as XML under the key "global", the same key
 * get_sdtglobal reads. Each call replaces the whole stored structure. Callers therefore read it
 * with get_sdtglobal, change fields and pass the full object back, as leeservidor does after
 * caching the server credentials.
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
   public class set_sdtglobal : GXProcedure
   {
      public set_sdtglobal( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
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
         // The object is taken by reference before initialize, which only fetches the session and
         // clears the error code, so the caller's data is not reset.
         this.AV8SdtGlobal = aP0_SdtGlobal;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      public SdtsdtGlobal executeUdp( )
      {
         // Called without arguments, this stores a newly created structure, replacing whatever the
         // session held under "global".
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      /// <summary>
      /// Runs on a pool thread with a new instance, so the ref argument comes back unchanged as
      /// the object handed to it, not from the queued run.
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
            set_sdtglobal stateInfoobj = (set_sdtglobal)stateInfo;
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
         // Serialization happens at call time, so later changes to the caller's object do not
         // reach the session until this runs again.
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
         context.Gx_err = 0;
      }

      private SdtsdtGlobal aP0_SdtGlobal ;
      private GeneXus.Http.IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
