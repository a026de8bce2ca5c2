/*
 * Decrypts the given text with Decrypt64 and a fixed key, and hands the plain text back to the
 * caller. execute runs it directly, executeUdp returns the text as a value, and executeSubmit
 * queues a separate instance on the thread pool. Every path ends in executePrivate, which stores
 * the result and then calls cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Xml.Serialization;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http;
   public class pdecryp64 : GXProcedure
   {
      /// <summary>
      /// Used when run on its own: it builds its own context and data stores and marks itself main,
      /// so cleanup will close the connections.
      /// </summary>
      public pdecryp64( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and IsMain false
      /// leaves those connections open at cleanup.
      /// </summary>
      public pdecryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
      {
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public string executeUdp( string aP0_textoEnc )
      {
         // aP1_Texto is a field here only so it can serve as the out argument; the same text is
         // returned as the value.
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
      {
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         // The new instance takes its submit settings from this context before it is queued.
         // aP1_Texto is then copied from this instance's own field without waiting for the pool
         // thread to run.
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception exception )
         {
            // Logs the failure under a fixed source name and rethrows it.
            GXUtil.SaveToEventLog( "PlanCapacitacion", exception);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8Texto = Decrypt64( AV9textoEnc, "<DECRYPT64_KEY>");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only an instance that created its own context closes the connections.
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Texto = "";
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
