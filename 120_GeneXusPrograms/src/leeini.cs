/*
 * Looks up one key in the humano.ini text file in the application path and returns its trimmed
 * value plus a status code. executePrivate opens the file with the context's delimited-file reader
 * and walks it line by line. It splits each line at its first '=' and compares the lower-cased key
 * with the lower-cased requested key. Status is 1 when the file does not exist and 2 when no line
 * matches; on a match it holds what dfrclose returns. The first matching line wins, so a repeated
 * key further down is never read.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class leeini : GXProcedure
   {
      public leeini( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public leeini( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_pclave ,
                           out string aP1_pvalor ,
                           out short aP2_retN )
      {
         this.AV16pclave = aP0_pclave;
         this.AV17pvalor = "" ;
         this.AV8retN = 0 ;
         initialize();
         executePrivate();
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      public short executeUdp( string aP0_pclave ,
                               out string aP1_pvalor )
      {
         execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
         return AV8retN ;
      }

      public void executeSubmit( string aP0_pclave ,
                                 out string aP1_pvalor ,
                                 out short aP2_retN )
      {
         leeini objleeini;
         objleeini = new leeini();
         objleeini.AV16pclave = aP0_pclave;
         objleeini.AV17pvalor = "" ;
         objleeini.AV8retN = 0 ;
         objleeini.context.SetSubmitInitialConfig(context);
         objleeini.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeini);
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeini)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The file name is appended, after a backslash, to the path that getpathapplication
         // returns.
         AV11ini = GXt_char1+"\\humano.ini";
         AV8retN = 0;
         // Lower-casing both sides makes the match case-insensitive: asking for "Servidor" finds a
         // line "servidor=...".
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) != 0 )
         {
            // The loop continues only while dfrnext reports 0, meaning another line is available.
            // Each line is read with a 1024-character limit.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext();
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
               AV8retN = GXt_int2;
               // StringSearch gives the 1-based position of the first '=', or 0 when there is
               // none. For "abc=def" it returns 4, so the key is characters 1 to 3, "abc", and the
               // value starts at position 5, "def". A line with no '=' becomes a key with an empty
               // value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // The key is lower-cased but not trimmed, so spaces before the '=' stay part of
                  // it: "servidor =x" yields the key "servidor " and does not match "servidor".
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  // The requested length Len-1 is never shorter than what follows the '=', so the
                  // value runs to the end of the line.
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // On a match the file is closed and the method returns at once, skipping the
                  // remaining lines.
                  AV8retN = context.FileIOInstance.dfrclose();
                  cleanup();
                  return;
               }
               AV8retN = context.FileIOInstance.dfrnext();
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // Reaching the end without a match sets 2, replacing the close result.
            AV8retN = 2;
         }
         else
         {
            // A missing file gives 1, and the value stays empty.
            AV8retN = 1;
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
         AV17pvalor = "";
         AV11ini = "";
         GXt_char1 = "";
         AV18pclaveAux = "";
         AV12Linea = "";
         AV10clave = "";
         AV15valor = "";
         context.Gx_err = 0;
      }

      private short AV8retN ;
      private short GXt_int2 ;
      private short AV13primIgual ;
      private string AV16pclave ;
      private string AV17pvalor ;
      private string AV11ini ;
      private string GXt_char1 ;
      private string AV18pclaveAux ;
      private string AV12Linea ;
      private string AV10clave ;
      private string AV15valor ;
      private string aP1_pvalor ;
      private short aP2_retN ;
   }

}
