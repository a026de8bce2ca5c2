/*
 * Turns a search text into a pattern in SQL Server LIKE syntax. Each space becomes "%", and each
 * vowel becomes a bracket class of its plain, acute and grave forms, so matching ignores those
 * accents. The input is upper-cased first, and every other character passes through unchanged.
 * execute clears the output, runs executePrivate and returns the result. executeUdp returns the
 * result directly, and executeSubmit queues the work on the thread pool.
 */
using GeneXus;
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pbusquizar : GXProcedure
   {
      public pbusquizar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public pbusquizar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts as "", and the result is copied to aP1_salida only after executePrivate
      /// has built it.
      /// </summary>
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
         execute(aP0_entrada, out aP1_salida);
         return AV9salida ;
      }

      /// <summary>
      /// The work runs on a new standalone instance on the thread pool, and this method returns
      /// before that instance has built its pattern.
      /// </summary>
      public void executeSubmit( string aP0_entrada ,
                                 out string aP1_salida )
      {
         pbusquizar objpbusquizar;
         objpbusquizar = new pbusquizar();
         objpbusquizar.AV8entrada = aP0_entrada;
         objpbusquizar.AV9salida = "" ;
         objpbusquizar.context.SetSubmitInitialConfig(context);
         objpbusquizar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpbusquizar);
         aP1_salida=this.AV9salida;
      }

      /// <summary>
      /// An exception from the background run is logged under a fixed source name and rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pbusquizar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9salida = "";
         // Upper-casing first means only the upper-case forms of each vowel need testing below.
         AV11entradaMay = StringUtil.Upper( AV8entrada);
         AV12i = 1;
         // Walks 1-based positions from 1 to the length; empty input skips the loop and returns
         // "".
         while ( AV12i <= StringUtil.Len( AV11entradaMay) )
         {
            AV10c = StringUtil.Substring( AV11entradaMay, AV12i, 1);
            // Each space becomes one "%", so "ana lia" also matches text with anything between the
            // two words.
            if ( StringUtil.StrCmp(AV10c, " ") == 0 )
            {
               AV9salida += "%";
            }
            else
            {
               // Example: "jose maria" upper-cases to "JOSE MARIA" and becomes
               // "J[OÓÒ]S[EÉÈ]%M[AÁÀ]R[IÍÌ][AÁÀ]".
               if ( ( StringUtil.StrCmp(AV10c, "A") == 0 ) || ( StringUtil.StrCmp(AV10c, "Á") == 0 ) || ( StringUtil.StrCmp(AV10c, "À") == 0 ) )
               {
                  AV9salida += "[AÁÀ]";
               }
               else
               {
                  if ( ( StringUtil.StrCmp(AV10c, "E") == 0 ) || ( StringUtil.StrCmp(AV10c, "É") == 0 ) || ( StringUtil.StrCmp(AV10c, "È") == 0 ) )
                  {
                     AV9salida += "[EÉÈ]";
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(AV10c, "I") == 0 ) || ( StringUtil.StrCmp(AV10c, "Í") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ì") == 0 ) )
                     {
                        AV9salida += "[IÍÌ]";
                     }
                     else
                     {
                        if ( ( StringUtil.StrCmp(AV10c, "O") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ó") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ò") == 0 ) )
                        {
                           AV9salida += "[OÓÒ]";
                        }
                        else
                        {
                           if ( ( StringUtil.StrCmp(AV10c, "U") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ú") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ù") == 0 ) )
                           {
                              AV9salida += "[UÚÙ]";
                           }
                           else
                           {
                              // Consonants, digits and other symbols are appended exactly as they
                              // appear in the upper-cased input.
                              AV9salida += AV10c;
                           }
                        }
                     }
                  }
               }
            }
            AV12i = (short)(AV12i+1);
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

      /// <summary>
      /// Clears the output and working strings and resets Gx_err before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9salida = "";
         AV11entradaMay = "";
         AV10c = "";
         context.Gx_err = 0;
      }

      private short AV12i ;
      private String AV8entrada ;
      private String aP1_salida ;
      private String AV9salida ;
      private String AV11entradaMay ;
      private String AV10c ;
   }

}
