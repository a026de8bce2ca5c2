/*
 * Turns a decimal into text with a chosen number of decimals. executePrivate formats the value
 * with a fixed picture of sixteen integer digits and five decimals, cuts away the unwanted
 * decimals, and trims the padding. execute and executeUdp run it at once and hand back the text,
 * while executeSubmit queues a fresh instance on the thread pool.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   public class pedfunavaln : GXProcedure
   {
      public pedfunavaln( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pedfunavaln( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_FunAValN ,
                           short aP1_FunADecimales ,
                           out string aP2_FunAValor )
      {
         this.AV10FunAValN = aP0_FunAValN;
         this.AV8FunADecimales = aP1_FunADecimales;
         this.AV9FunAValor = "" ;
         initialize();
         executePrivate();
         aP2_FunAValor=this.AV9FunAValor;
      }

      public string executeUdp( decimal aP0_FunAValN ,
                                short aP1_FunADecimales )
      {
         // Follows the same path as execute, then returns AV9FunAValor; aP2_FunAValor only
         // receives the out value.
         execute(aP0_FunAValN, aP1_FunADecimales, out aP2_FunAValor);
         return AV9FunAValor ;
      }

      public void executeSubmit( decimal aP0_FunAValN ,
                                 short aP1_FunADecimales ,
                                 out string aP2_FunAValor )
      {
         pedfunavaln objpedfunavaln;
         objpedfunavaln = new pedfunavaln();
         objpedfunavaln.AV10FunAValN = aP0_FunAValN;
         objpedfunavaln.AV8FunADecimales = aP1_FunADecimales;
         objpedfunavaln.AV9FunAValor = "" ;
         objpedfunavaln.context.SetSubmitInitialConfig(context);
         objpedfunavaln.initialize();
         // The queued instance runs on its own, and this call does not wait for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpedfunavaln);
         aP2_FunAValor=this.AV9FunAValor;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pedfunavaln)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under "PlanCapacitacion" and then rethrows it.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // For 12.5 the picture gives "12.50000", padded on the left with spaces to 22 characters
         // (16 digits, the point and 5 decimals).
         AV9FunAValor = context.localUtil.Format( AV10FunAValN, "ZZZZZZZZZZZZZZZ9.99999");
         // With 0 decimals, 22 - 6 = 16 keeps only the integer digits and drops the point as well.
         // With 2 decimals, 22 - 5 + 2 = 19 keeps "12.50". Extra decimals are cut, not rounded, so
         // 12.567 with 2 gives "12.56".
         if ( AV8FunADecimales == 0 )
         {
            AV11len = (short)(StringUtil.Len( AV9FunAValor)-6);
         }
         else
         {
            AV11len = (short)(StringUtil.Len( AV9FunAValor)-5+AV8FunADecimales);
         }
         // Trim removes the picture's leading spaces, so the results above become "12" and
         // "12.50".
         AV9FunAValor = StringUtil.Trim( StringUtil.Substring( AV9FunAValor, 1, AV11len));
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV9FunAValor = "";
         context.Gx_err = 0;
      }

      private short AV8FunADecimales ;
      private short AV11len ;
      private decimal AV10FunAValN ;
      private string AV9FunAValor ;
      private string aP2_FunAValor ;
   }

}
