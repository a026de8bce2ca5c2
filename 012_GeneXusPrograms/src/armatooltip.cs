/*
 * Builds the help text that shows how to type a search condition for a field of a given data type.
 * The type code picks the examples: "N" numbers, "C" characters, "F" dates. The text always begins
 * with "Ejemplos:" and a line break.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class armatooltip : GXProcedure {
      public armatooltip( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public armatooltip( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tipoDato ,
                           out string aP1_tooltip )
      {
         this.AV8tipoDato = aP0_tipoDato;
         this.AV9tooltip = "" ;
         initialize();
         executePrivate();
         aP1_tooltip=this.AV9tooltip;
      }

      /// <summary>
      /// Same as execute, but returns the text instead of giving it through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_tipoDato )
      {
         execute(aP0_tipoDato, out aP1_tooltip);
         return AV9tooltip ;
      }

      public void executeSubmit( string aP0_tipoDato ,
                                 out string aP1_tooltip )
      {
         // The worker gets its own context, set up from the caller's; the call returns before the
         // text is built.
         armatooltip worker = new armatooltip();
         worker.AV8tipoDato = aP0_tipoDato;
         worker.AV9tooltip = "" ;
         worker.context.SetSubmitInitialConfig(context);
         worker.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), worker);
         aP1_tooltip=this.AV9tooltip;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((armatooltip)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9tooltip = "Ejemplos:" + StringUtil.NewLine();
         /* GeneXus formulas. */
         if ( GeneXus.Utils.StringUtil.StrCmp(AV8tipoDato, "N") == 0 )
         {
            // Commas separate values, a colon joins the two ends of a range, and NULL asks for
            // missing values; each example has its own line, with no break after the last.
            AV9tooltip = AV9tooltip + "un valor:  10" + StringUtil.NewLine() + "varios valores:  10,15,31" + StringUtil.NewLine() + "rango de valores:  100:300" + StringUtil.NewLine() + "varios rangos:  100:300,500:600" + StringUtil.NewLine() + "valor c/decimales:  10.50" + StringUtil.NewLine() + "inexistente:  NULL";
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(AV8tipoDato, "C") == 0 )
         {
            AV9tooltip = AV9tooltip + "un valor:  J" + StringUtil.NewLine() + "varios valores:  J,M,Z" + StringUtil.NewLine() + "rango de valores:  A:F" + StringUtil.NewLine() + "varios rangos:  A:F,M:R" + StringUtil.NewLine() + "inexistente:  NULL";
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(AV8tipoDato, "F") == 0 )
         {
            // Dates take one value or one range, with no NULL example; this text ends with a line
            // break, unlike the other two.
            AV9tooltip = AV9tooltip + "una fecha:  31/10/00" + StringUtil.NewLine() + "rango de fechas:  1/10/00:31/10/00" + StringUtil.NewLine();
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
         AV9tooltip = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8tipoDato ;
      private string AV9tooltip ;
      private string aP1_tooltip ;
   }

}
