/*
 * Stores an SdtsdtGlobal in the web session as XML under the key "global", where get_sdtglobal
 * reads it back. The object passed by ref is serialized as it stands and handed back as the same
 * reference. initialize fetches the session before executePrivate writes to it. executeSubmit does
 * the write on a pool thread, in a new instance that holds the same object.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class set_sdtglobal : GXProcedure
   {
      public set_sdtglobal( )
      {
         // A stand-alone instance owns its context and closes that context's connections in
         // cleanup.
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
         // Builds a new SdtsdtGlobal in the aP0 field and runs execute on it, so the object that
         // gets stored is this newly built one.
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         this.execute( ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      /// <summary>
      /// Runs the copy on a pool thread and returns at once. The ref value written back is the
      /// object handed to the queued copy.
      /// </summary>
      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objset_sdtglobal);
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
            // A failure on the pool thread is logged under "Design" and then rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Set overwrites whatever was stored under "global" before.
         AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
         /*Exit App*/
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
      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
