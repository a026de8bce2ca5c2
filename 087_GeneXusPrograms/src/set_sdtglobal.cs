/*
 * Serialises a SdtsdtGlobal to XML and stores it under the "global" session key, which is the key
 * get_sdtglobal reads. leeservidor calls it to cache the database settings for the rest of the
 * session. Each call replaces the whole entry rather than merging fields. initialize gets the
 * session handle, so it must run before executePrivate.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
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
      /// The object passed by ref is returned unchanged; only the session entry is written.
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
         // A newly constructed object is stored, so this overwrites the session entry with a
         // default SdtsdtGlobal.
         aP0_SdtGlobal = new SdtsdtGlobal(context);
         execute( ref aP0_SdtGlobal);
         return AV8SdtGlobal ;
      }

      public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
      {
         set_sdtglobal objset_sdtglobal;
         objset_sdtglobal = new set_sdtglobal();
         objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
         objset_sdtglobal.context.SetSubmitInitialConfig(context);
         objset_sdtglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objset_sdtglobal);
         // Returns the same object reference the caller passed in, before or while the queued
         // write runs.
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
         /* Object Property */
         AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         // Obtained on every initialize, so the write goes to the session of the current context.
         AV9WebSession = context.GetSession();
         /*GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxSession AV9WebSession ;
      private SdtsdtGlobal aP0_SdtGlobal ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
