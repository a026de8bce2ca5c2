/*
 * Returns a text value, rewriting it only when the type flag is "N" and the text is a whole number
 * written with a ".0" fraction; any other text is returned unchanged. execute copies the inputs
 * into fields, runs initialize and then executePrivate, and hands back the result field.
 * executeUdp wraps execute to return the text directly. executeSubmit queues the same work on the
 * thread pool, using a fresh instance.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class edportype : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public edportype( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open when
      /// cleanup runs.
      /// </summary>
      public edportype( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_texto ,
                           string aP1_type ,
                           out string aP2_textoEditado )
      {
         this.AV8texto = aP0_texto;
         this.AV9type = aP1_type;
         this.AV10textoEditado = "" ;
         initialize();
         executePrivate();
         aP2_textoEditado=this.AV10textoEditado;
      }

      public string executeUdp( string aP0_texto ,
                                string aP1_type )
      {
         execute(aP0_texto, aP1_type, out aP2_textoEditado);
         return AV10textoEditado ;
      }

      public void executeSubmit( string aP0_texto ,
                                 string aP1_type ,
                                 out string aP2_textoEditado )
      {
         edportype objedportype;
         objedportype = new edportype();
         objedportype.AV8texto = aP0_texto;
         objedportype.AV9type = aP1_type;
         objedportype.AV10textoEditado = "" ;
         objedportype.context.SetSubmitInitialConfig(context);
         objedportype.initialize();
         // The queued instance gets its own context, configured from this one, so the worker does
         // not share state with the caller.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objedportype);
         aP2_textoEditado=this.AV10textoEditado;
      }

      /// <summary>
      /// Runs on a pool thread with the queued instance as its state; a failure is written to the
      /// event log under "Design" and rethrown, so it still leaves the worker.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((edportype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Only type "N" text that contains ".0" somewhere and whose value has no fractional part
         // is changed; all other input is returned as is, so "1.05" stays "1.05".
         if ( ( StringUtil.StrCmp(AV9type, "N") == 0 ) && ( StringUtil.StringSearch( AV8texto, ".0", 1) > 0 ) && ( NumberUtil.Val( AV8texto, ".") == (long)(NumberUtil.Val( AV8texto, ".")) ) )
         {
            // Converts with "." as the decimal point and casts to long; the fractional part is
            // zero here: "12.0" gives 12.
            AV11num = (long)(NumberUtil.Val( AV8texto, "."));
            // Str formats the number to width 18 with no decimals and Trim strips the padding, so
            // "300.00" passes every test above and becomes "300".
            AV10textoEditado = StringUtil.Trim( StringUtil.Str( (decimal)(AV11num), 18, 0));
         }
         else
         {
            AV10textoEditado = AV8texto;
         }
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
         AV10textoEditado = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV11num ;
      private string AV8texto ;
      private string AV9type ;
      private string AV10textoEditado ;
      private string aP2_textoEditado ;
   }

}
