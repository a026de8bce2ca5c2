/*
 * Turns a decimal into text with a chosen number of decimal places. It formats the value with a
 * picture that always gives five decimals and then cuts characters off the end. Digits beyond the
 * kept places are dropped rather than rounded, and the leading blanks from the picture's Z
 * positions are trimmed. execute and executeUdp return the text, and executeSubmit runs the same
 * steps on a pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pedfunavaln : GXProcedure
   {
      public pedfunavaln( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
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
         execute( aP0_FunAValN, aP1_FunADecimales, out aP2_FunAValor);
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
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpedfunavaln);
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
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The picture ends in a point and five digits, so the last six characters of the text are
         // ".ddddd", and the leading Z positions become blanks.
         AV9FunAValor = context.localUtil.Format( AV10FunAValN, "ZZZZZZZZZZZZZZZ9.99999");
         if ( AV8FunADecimales == 0 )
         {
            // With zero decimals the point is dropped as well: for 12.5 the text ends in
            // "12.50000", and the length minus six keeps the text only up to "12".
            AV11len = (short)(StringUtil.Len( AV9FunAValor)-6) ;
         }
         else
         {
            // Keeps the point plus the requested digits: with 2 decimals, the length minus 5 plus
            // 2 ends just after "12.50".
            AV11len = (short)(StringUtil.Len( AV9FunAValor)-5+AV8FunADecimales) ;
         }
         // Substring counts from 1 here, and Trim strips the leading blanks, so 12.5 with 2
         // decimals yields "12.50".
         AV9FunAValor = StringUtil.Trim( StringUtil.Substring( AV9FunAValor, 1, AV11len)) ;
         /*Exit App*/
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
         AV9FunAValor = "" ;
         context.Gx_err = 0;
      }

      private short AV8FunADecimales ;
      private short AV11len ;
      private decimal AV10FunAValN ;
      private string AV9FunAValor ;
      private string aP2_FunAValor ;
   }

}
