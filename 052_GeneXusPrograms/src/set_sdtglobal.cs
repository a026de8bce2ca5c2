/*
 * Serializes an SdtsdtGlobal to XML and stores it in the session under "global", replacing any
 * earlier value, so get_sdtglobal can rebuild it later in the same session. leeservidor calls it
 * after it has read and encrypted the connection settings.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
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

      /// <summary>
      /// The object comes in by ref and the same reference goes back out; only the session is
      /// written.
      /// </summary>
      public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV8SdtGlobal = aP0_SdtGlobal;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      /// <summary>
      /// Stores a newly constructed SdtsdtGlobal, so "global" is overwritten with an object that
      /// holds only its initial values.
      /// </summary>
      public SdtsdtGlobal executeUdp( )
      {
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         this.execute(ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objset_sdtglobal);
         aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((set_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The whole object is rewritten on every call, with no merge into what the session
         // already holds.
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
         // The session is taken from the context, so the context constructor writes to the
         // caller's session.
         AV9WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private SdtsdtGlobal aP0_SdtGlobal ;
      private IGxSession AV9WebSession ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
