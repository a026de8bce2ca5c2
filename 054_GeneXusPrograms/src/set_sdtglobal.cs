/*
 * Saves a global settings object into the web session under the key "global" as XML. The object
 * can be passed by ref through execute, or created empty through executeUdp. Session access is
 * obtained in initialize, so initialize must run before executePrivate.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Expressions;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class set_sdtglobal : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context, so cleanup closes its connections.
      /// </summary>
      public set_sdtglobal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, whose session is the one written to.
      /// </summary>
      public set_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The object passes by ref and is assigned back unchanged after storing, so the caller keeps
      /// the same reference.
      /// </summary>
      public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV8SdtGlobal = aP0_SdtGlobal;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      public SdtsdtGlobal executeUdp( )
      {
         // Passes a new empty object, so the session receives an empty settings object.
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      /// <summary>
      /// The queued instance has its own context, so the session it writes comes from that context,
      /// set up from the caller through SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),
                                                        (Object)(objset_sdtglobal));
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
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Serializes the whole object to XML and stores it, replacing any earlier value under
         // "global".
         AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
         this.cleanup();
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
         // The session handle must be taken before executePrivate runs, because executePrivate
         // writes through it.
         AV9WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
      private SdtsdtGlobal aP0_SdtGlobal ;
   }

}
