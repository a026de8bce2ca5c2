/*
 * Stores an SdtsdtGlobal object in the web session under the key "global", as the XML that ToXml
 * produces. execute takes the object by ref and passes the same reference back. executeUdp passes
 * in a newly built SdtsdtGlobal from the context, so it stores that new object. initialize gets
 * the session from the context and must run before executePrivate uses it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs {
   public class set_sdtglobal : GXProcedure
   {
      /// <summary>
      /// Holder for executeUdp's ref argument.
      /// </summary>
      private SdtsdtGlobal aP0_SdtGlobal ;
      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
      public set_sdtglobal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls in with its context; the session then comes from that
      /// caller's context.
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

      /// <summary>
      /// Stores the object from a new instance on a thread-pool thread and returns without waiting
      /// for it; the ref argument gets back the reference it came in with.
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

      /// <summary>
      /// Writes a worker exception to the event log under PlanCapacitacion, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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

      private void executePrivate( )
      {
         // Any value already stored under "global" is replaced by this XML.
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
      /// The session must be fetched here because executePrivate writes to it.
      /// </summary>
      public override void initialize( )
      {
         AV9WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
