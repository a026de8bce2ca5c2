/*
 * Rebuilds an SdtsdtGlobal from the XML held under the session key "global" and returns it;
 * set_sdtglobal writes that key. leeservidor uses the pair as a per-session cache of the server
 * name and the encrypted user and password.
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
   public class get_sdtglobal : GXProcedure
   {
      public get_sdtglobal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the object created here with another new SdtsdtGlobal. The object
      /// returned is therefore the one filled in executePrivate.
      /// </summary>
      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      public SdtsdtGlobal executeUdp( )
      {
         this.execute(out aP0_SdtGlobal);
         return AV9SdtGlobal ;
      }

      public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
      {
         get_sdtglobal objget_sdtglobal;
         objget_sdtglobal = new get_sdtglobal();
         objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
         objget_sdtglobal.context.SetSubmitInitialConfig(context);
         objget_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objget_sdtglobal);
         // Returns at once with this instance's object, while the queued instance fills its own
         // object.
         aP0_SdtGlobal=this.AV9SdtGlobal;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((get_sdtglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // No message collection is passed, so parse messages are not collected. The result is
         // whatever set_sdtglobal last stored for this session.
         AV9SdtGlobal.FromXml(AV8Session.Get("global"), (GXBaseCollection<SdtMessages_Message>)null, "", "");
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
         AV9SdtGlobal = new SdtsdtGlobal(context);
         // The session comes from the context, so with the context constructor it is the caller's
         // session.
         AV8Session = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxSession AV8Session ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV9SdtGlobal ;
   }

}
