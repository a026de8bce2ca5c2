/*
 * Turns a string holding digits in year-month-day order into a DateTime. execute converts on the
 * caller's thread and returns the date through its out parameter, and executeUdp returns it
 * instead. executeSubmit queues the same conversion on a new instance in the thread pool. Each run
 * ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs
{
   public class pctodaaaammdd : GXProcedure
   {
      public pctodaaaammdd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // IsMain marks that this instance created its own context, so cleanup closes that
         // context's connections.
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pctodaaaammdd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_char ,
                           out System.DateTime aP1_date )
      {
         this.AV9char = aP0_char;
         this.AV8date = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_date=this.AV8date;
      }

      public System.DateTime executeUdp( string aP0_char )
      {
         // aP1_date is a field that only receives the out argument; the result is read from
         // AV8date.
         execute(aP0_char, out aP1_date);
         return AV8date ;
      }

      public void executeSubmit( string aP0_char ,
                                 out System.DateTime aP1_date )
      {
         pctodaaaammdd objpctodaaaammdd;
         objpctodaaaammdd = new pctodaaaammdd();
         objpctodaaaammdd.AV9char = aP0_char;
         objpctodaaaammdd.AV8date = DateTime.MinValue ;
         objpctodaaaammdd.context.SetSubmitInitialConfig(context);
         objpctodaaaammdd.initialize();
         // The call returns before the queued work runs, so aP1_date gets this instance's own
         // AV8date, not the queued instance's result.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpctodaaaammdd);
         aP1_date=this.AV8date;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pctodaaaammdd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            // The exception is written to the event log and then rethrown on the worker thread.
            throw;
         }
      }

      void executePrivate( )
      {
         // Characters 1-4, 5-6 and 7-8 (one-based) are parsed as year, month and day, so
         // "20240315" gives 2024, 3 and 15.
         AV8date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 5, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 7, 2), ".")));
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         AV8date = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private string AV9char ;
      private DateTime AV8date ;
      private DateTime aP1_date ;
   }
}
