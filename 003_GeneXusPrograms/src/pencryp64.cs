/*
 * Encodes a text with the Encrypt64 routine, using the key string given in executePrivate, and
 * returns the result through an out parameter or as executeUdp's return value. It mirrors
 * pdecryp64, which passes the same key string to Decrypt64.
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
   public class pencryp64 : GXProcedure
   {
      private String AV8Texto ;
      private String AV9textoEnc ;
      private String aP1_textoEnc ;
      /// <summary>
      /// Stand-alone constructor; IsMain true makes cleanup close the context's connections.
      /// </summary>
      public pencryp64( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public pencryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the output, then runs initialize and executePrivate in that order.
      /// </summary>
      public void execute( String aP0_Texto ,
                           out String aP1_textoEnc )
      {
         this.AV8Texto = aP0_Texto;
         this.AV9textoEnc = "" ;
         initialize();
         executePrivate();
         aP1_textoEnc=this.AV9textoEnc;
      }

      public String executeUdp( String aP0_Texto )
      {
         execute(aP0_Texto, out aP1_textoEnc);
         return AV9textoEnc ;
      }

      /// <summary>
      /// Encodes on a new instance on a thread-pool thread and returns without waiting for it.
      /// </summary>
      public void executeSubmit( String aP0_Texto ,
                                 out String aP1_textoEnc )
      {
         pencryp64 objpencryp64;
         objpencryp64 = new pencryp64();
         objpencryp64.AV8Texto = aP0_Texto;
         objpencryp64.AV9textoEnc = "" ;
         objpencryp64.context.SetSubmitInitialConfig(context);
         objpencryp64.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpencryp64);
         aP1_textoEnc=this.AV9textoEnc;
      }

      /// <summary>
      /// Writes a worker exception to the event log under PlanCapacitacion, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pencryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The key literal here equals the one in pdecryp64; the two must stay equal for the
         // output of one to be the input of the other.
         AV9textoEnc = Encrypt64( AV8Texto, "ENCRYPTION_KEY_PLACEHOLDER") ;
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
         AV9textoEnc = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
