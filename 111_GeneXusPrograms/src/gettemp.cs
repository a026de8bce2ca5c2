/*
 * Builds a string from whatever getpathapplication writes, with "PublicTempStorage" appended.
 * Callers can use execute synchronously, executeUdp to get the string as a return value, or
 * executeSubmit to run a separate instance on the thread pool. Each path runs initialize, then
 * executePrivate, which ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Cursor;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.Synchronization;
using GeneXus.Resources;
namespace GeneXus.Programs
{
   public class gettemp : GXProcedure
   {
      public gettemp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context. Because IsMain is false, cleanup leaves that context's
      /// connections open.
      /// </summary>
      public gettemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Tmp )
      {
         this.AV8Tmp = "" ;
         initialize();
         executePrivate();
         aP0_Tmp=this.AV8Tmp;
      }

      public string executeUdp( )
      {
         // The aP0_Tmp field only receives the out value; the result is read back from AV8Tmp.
         execute(out aP0_Tmp);
         return AV8Tmp ;
      }

      public void executeSubmit( out string aP0_Tmp )
      {
         gettemp objgettemp;
         objgettemp = new gettemp();
         objgettemp.AV8Tmp = "" ;
         objgettemp.context.SetSubmitInitialConfig(context);
         objgettemp.initialize();
         // The worker instance has its own context, seeded from this one, and runs asynchronously.
         // The value then written to aP0_Tmp is this instance's AV8Tmp, not the worker's result.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgettemp);
         aP0_Tmp=this.AV8Tmp;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gettemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV8Tmp;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // No separator is inserted, so any separator between the two parts must already end the
         // string getpathapplication writes.
         AV8Tmp = GXt_char1 + "PublicTempStorage";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Tmp = "" ;
         GXt_char1 = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private string AV8Tmp ;
      private string GXt_char1 ;
      private string aP0_Tmp ;
   }

}
