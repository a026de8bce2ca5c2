/*
 * Turns a numeric code into a one-character string by decoding a single byte with the runtime's
 * default text encoding. The number comes in through execute, executeUdp or executeSubmit.
 * executePrivate writes the character to AV8c and then runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcharasc : GXProcedure
   {
      public pcharasc( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pcharasc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_numero ,
                           out string aP1_c )
      {
         this.AV9numero = aP0_numero;
         this.AV8c = "" ;
         initialize();
         executePrivate();
         aP1_c=this.AV8c;
      }

      public string executeUdp( short aP0_numero )
      {
         execute(aP0_numero, out aP1_c);
         return AV8c ;
      }

      /// <summary>
      /// The conversion runs on a thread-pool worker that uses a new instance. aP1_c therefore
      /// receives this instance's AV8c, not the converted character.
      /// </summary>
      public void executeSubmit( short aP0_numero ,
                                 out string aP1_c )
      {
         pcharasc objpcharasc;
         objpcharasc = new pcharasc();
         objpcharasc.AV9numero = aP0_numero;
         objpcharasc.AV8c = "" ;
         objpcharasc.context.SetSubmitInitialConfig(context);
         objpcharasc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcharasc);
         aP1_c=this.AV8c;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcharasc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The short is cast to byte without a range check, so only its low 8 bits are used. 65
         // gives "A" in any ASCII-compatible default encoding, and 321 (256 + 65) gives the same
         // result. Bytes above 127 decode according to whatever default encoding the runtime uses.
         AV8c = System.Text.Encoding.Default.GetString(new byte[]{(byte)(AV9numero)});
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context, never by one
         // that shares a caller's context.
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
         AV8c = "" ;
         context.Gx_err = 0;
      }

      private short AV9numero ;
      private string AV8c ;
      private string aP1_c ;
   }

}
