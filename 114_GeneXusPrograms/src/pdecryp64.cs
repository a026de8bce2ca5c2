/*
 * Decrypts a Base64 encrypted string with a key fixed in the code and returns the plain text.
 * execute, executeUdp and executeSubmit each set the input, run initialize and then run
 * executePrivate, which decrypts and calls cleanup.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pdecryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts as an empty string, so the caller gets empty text unless the decryption
      /// assigns it.
      /// </summary>
      public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
      {
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      /// <summary>
      /// Function-style form: the out value goes to a scratch field and the decrypted text is
      /// returned.
      /// </summary>
      public string executeUdp( string aP0_textoEnc )
      {
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      /// <summary>
      /// Decrypts on a fresh thread-pool instance and returns without waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
      {
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pdecryp64 stateinfoobj = (pdecryp64)stateInfo;
            stateinfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// Every call uses the same key, so the input must have been encrypted with that key. The
      /// text is set before cleanup, which closes connections only for a standalone instance.
      /// </summary>
      void executePrivate( )
      {
         AV8Texto = Decrypt64(AV9textoEnc, "YOUR_ENCRYPTION_KEY") ;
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
         AV8Texto = "" ;
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
