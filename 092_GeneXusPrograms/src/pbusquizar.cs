/*
 * Rewrites a text into a search pattern. The input is upper-cased, then copied one character at a
 * time: a space becomes "%", and each vowel A, E, I, O or U, plain or with an acute or grave
 * accent, becomes a bracketed set of its three forms. These are the wildcard forms that SQL
 * Server's LIKE operator reads. Callers run it inline through execute or executeUdp, or on a pool
 * thread through executeSubmit. Each path calls initialize before executePrivate, which ends in
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pbusquizar : GXProcedure
   {
      public pbusquizar( )
      {
         // The parameterless constructor owns a fresh context, so IsMain is true and cleanup
         // closes that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pbusquizar( IGxContext context )
      {
         // Sharing the caller's context sets IsMain to false, so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_entrada ,
                           out string aP1_salida )
      {
         this.AV8entrada = aP0_entrada;
         this.AV9salida = "" ;
         initialize();
         executePrivate();
         aP1_salida=this.AV9salida;
      }

      public String executeUdp( string aP0_entrada )
      {
         // aP1_salida is a field that only takes the out value; the result is returned from
         // AV9salida.
         execute(aP0_entrada, out aP1_salida);
         return AV9salida ;
      }

      public void executeSubmit( string aP0_entrada ,
                                 out string aP1_salida )
      {
         pbusquizar objpbusquizar;
         // The work runs on a separate instance queued to the thread pool, so this call returns at
         // once. The out value is read from this instance's AV9salida, not from the queued one.
         objpbusquizar = new pbusquizar();
         objpbusquizar.AV8entrada = aP0_entrada;
         objpbusquizar.AV9salida = "" ;
         objpbusquizar.context.SetSubmitInitialConfig(context);
         objpbusquizar.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpbusquizar);
         aP1_salida=this.AV9salida;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbusquizar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            /* In case of stand alone application, save the exception to the exception log file. */
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            // The exception is logged and then rethrown on the pool thread.
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV9salida = "";
         // Upper-casing first lets the comparisons below list only capital letters. For example,
         // "ana lopez" becomes "ANA LOPEZ" and then "[AÁÀ]N[AÁÀ]%L[OÓÒ]P[EÉÈ]Z".
         AV11entradaMay = StringUtil.Upper( AV8entrada);
         AV12i = 1;
         // The index runs from 1 to the length, taking one character per step; an empty input
         // skips the loop and returns "".
         while ( AV12i <= StringUtil.Len( AV11entradaMay) )
         {
            AV10c = StringUtil.Substring( AV11entradaMay, AV12i, 1);
            if ( StringUtil.StrCmp(AV10c, " ") == 0 )
            {
               AV9salida = AV9salida + "%";
            }
            else if ( ( StringUtil.StrCmp(AV10c, "A") == 0 ) || ( StringUtil.StrCmp(AV10c, "Á") == 0 ) || ( StringUtil.StrCmp(AV10c, "À") == 0 ) )
            {
               AV9salida = AV9salida + "[AÁÀ]";
            }
            else if ( ( StringUtil.StrCmp(AV10c, "E") == 0 ) || ( StringUtil.StrCmp(AV10c, "É") == 0 ) || ( StringUtil.StrCmp(AV10c, "È") == 0 ) )
            {
               AV9salida = AV9salida + "[EÉÈ]";
            }
            else if ( ( StringUtil.StrCmp(AV10c, "I") == 0 ) || ( StringUtil.StrCmp(AV10c, "Í") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ì") == 0 ) )
            {
               AV9salida = AV9salida + "[IÍÌ]";
            }
            else if ( ( StringUtil.StrCmp(AV10c, "O") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ó") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ò") == 0 ) )
            {
               AV9salida = AV9salida + "[OÓÒ]";
            }
            else if ( ( StringUtil.StrCmp(AV10c, "U") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ú") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ù") == 0 ) )
            {
               AV9salida = AV9salida + "[UÚÙ]";
            }
            else
            {
               // Any other character, including consonants, digits and a "%" or "[" already in the
               // input, is copied unchanged.
               AV9salida = AV9salida + AV10c;
            }
            AV12i = (short)(AV12i+1);
         }
         // cleanup runs at the end of every executePrivate call, including the pool-thread path.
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
         AV9salida = "";
         AV11entradaMay = "";
         AV10c = "";
         // Resetting Gx_err clears any error code left on a shared context.
         context.Gx_err = 0;
      }

      private short AV12i ;
      private String AV8entrada ;
      private String AV9salida ;
      private String AV11entradaMay ;
      private String AV10c ;
      private String aP1_salida ;
   }

}
