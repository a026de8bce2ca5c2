/*
 * Decodes a text with the Decrypt64 routine, using the key string given in executePrivate, and
 * returns the plain text through an out parameter or as executeUdp's return value. It mirrors
 * pencryp64, which passes the same key string to Encrypt64.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Security.Cryptography;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      private String AV9textoEnc ;
      private String AV8Texto ;
      private String aP1_Texto ;
      /// <summary>
      /// Stand-alone constructor; IsMain true makes cleanup close the context's connections.
      /// </summary>
      public pdecryp64( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public pdecryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the output, then runs initialize and executePrivate in that order.
      /// </summary>
      public void execute( String aP0_textoEnc ,
                           out String aP1_Texto )
      {
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public String executeUdp( String aP0_textoEnc )
      {
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      /// <summary>
      /// Decodes on a new instance on a thread-pool thread and returns without waiting for it.
      /// </summary>
      public void executeSubmit( String aP0_textoEnc ,
                                 out String aP1_Texto )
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

      /// <summary>
      /// Writes a worker exception to the event log under PlanCapacitacion, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The key literal here equals the one in pencryp64; the two must stay equal for the
         // output of one to be the input of the other.
         AV8Texto = Decrypt64( AV9textoEnc, "ENCRYPTION_KEY_PLACEHOLDER") ;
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

      /// <summary>
      /// No data store is used, so only the output and the error code are reset here.
      /// </summary>
      public override void initialize( )
      {
         AV8Texto = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
