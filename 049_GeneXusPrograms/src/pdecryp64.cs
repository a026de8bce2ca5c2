/*
 * Decrypts one text with Decrypt64, using a key written as a literal in executePrivate, and
 * returns the plain text. leeservidor uses it for the database user and password, whether they
 * come from humano.ini or from the global cache. execute returns the result through an out
 * parameter and executeUdp returns it directly. executeSubmit runs a separate instance on the
 * thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Service;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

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
         // The out target is a private field, so only the return value carries the text.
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
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Changing this literal changes the result for every value decrypted here, including the
         // ones read from humano.ini and from the cache.
         AV8Texto = Decrypt64( AV9textoEnc, "ENCRYPTION_KEY_PLACEHOLDER");
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         // Only the output is reset. The input field is set by execute or executeSubmit before
         // initialize runs, so clearing it here would lose it.
         AV8Texto = "" ;
         context.Gx_err = 0 ;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
