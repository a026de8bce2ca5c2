/*
 * Rebuilds a SdtsdtGlobal object from the XML stored in the web session under "global" and hands
 * it to the caller. The instance creates its own context when built standalone and closes
 * connections on cleanup only in that case; executeSubmit runs the same load on a thread-pool
 * instance instead.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class get_sdtglobal : GXProcedure
   {
      public get_sdtglobal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }
      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      /// <summary>
      /// initialize runs before executePrivate and creates the session handle that the XML is read
      /// from.
      /// </summary>
      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      /// <summary>
      /// Function-style wrapper: passes a spare field as the out target and returns the loaded
      /// object.
      /// </summary>
      public SdtsdtGlobal executeUdp( )
      {
         execute( out aP0_SdtGlobal);
         return AV9SdtGlobal ;
      }

      /// <summary>
      /// The queued instance loads into its own object and logs any exception under
      /// "PlanCapacitacion" before rethrowing it.
      /// </summary>
      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal objget_sdtglobal;
         objget_sdtglobal = new get_sdtglobal();
         objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         objget_sdtglobal.context.SetSubmitInitialConfig(context);
         objget_sdtglobal.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objget_sdtglobal);;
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
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Reads the session value under "global" and deserializes it into AV9SdtGlobal.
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
