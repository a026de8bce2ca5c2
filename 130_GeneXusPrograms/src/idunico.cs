/*
 * Produces a unique identifier string by taking the text of a new GUID and removing its hyphens,
 * which leaves 32 hexadecimal characters. execute clears the output, runs executePrivate and
 * passes the result back through its out parameter. executeUdp returns the same value instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class idunico : GXProcedure
   {
      public idunico( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public idunico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_IdUnico )
      {
         this.AV8IdUnico = "" ;
         initialize();
         executePrivate();
         aP0_IdUnico=this.AV8IdUnico;
      }

      public string executeUdp( )
      {
         execute(out aP0_IdUnico);
         return AV8IdUnico ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool after copying this context's submit settings
      /// into it and initializing it.
      /// </summary>
      public void executeSubmit( out string aP0_IdUnico )
      {
         idunico objidunico;
         objidunico = new idunico();
         objidunico.AV8IdUnico = "" ;
         objidunico.context.SetSubmitInitialConfig(context);
         objidunico.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objidunico);
         aP0_IdUnico=this.AV8IdUnico;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((idunico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under the PlanCapacitacion source and then rethrows, keeping the
            // original stack.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // For example, 12345678-90ab-cdef-1234-567890abcdef becomes
         // 1234567890abcdef1234567890abcdef, because ToString() with no format produces the
         // hyphenated form.
         AV8IdUnico = System.Guid.NewGuid( ).ToString( );
         AV8IdUnico = StringUtil.StringReplace( AV8IdUnico, "-", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context with the parameterless constructor closes
         // connections; an instance sharing a caller's context leaves them open.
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
         AV8IdUnico = "";
         context.Gx_err = 0;
      }

      private string AV8IdUnico ;
      private string aP0_IdUnico ;
   }
}
