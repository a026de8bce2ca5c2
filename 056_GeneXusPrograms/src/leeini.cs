/*
 * Looks up a key in humano.ini in the application base directory and returns its value along with
 * a status code. The file is read line by line, and each line is split at its first "=" into a key
 * and a value. Keys are compared without regard to case. The status is 1 when the file does not
 * exist and 2 when the whole file was read without a match; on a match it holds the result of
 * closing the file.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class leeini : GXProcedure
   {
      public leeini( )
      {
         context = new GxContext(  );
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

      /// <summary>
      /// Returns the status code and passes the value out.
      /// </summary>
      public short executeUdp( string aP0_pclave ,
                               out string aP1_pvalor )
      {
         execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
         return AV8retN ;
      }

      /// <summary>
      /// Returns before the queued worker reads the file, so both outputs come from this instance's
      /// fields as they stand.
      /// </summary>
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
            leeini objleeini;
            objleeini = (leeini)stateInfo;
            objleeini.executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Uses the context-sharing constructor, so getpathapplication's cleanup leaves this
         // context's connections open.
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV11ini = GXt_char1+"\\humano.ini";
         AV8retN = 0;
         // Both the requested key and each file key are lowercased, which makes the match
         // case-insensitive: "Ruta" matches a line that starts with "RUTA=".
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         // FileExists returns 0 when the file is missing, so this branch runs only when the file
         // exists.
         if ( ! ( (0==context.FileExists(AV11ini)) ) )
         {
            // Opened as a delimited file with a line break as the field separator and lines up to 1024
            // characters. Each dfrgtxt below reads a whole line, so text after a comma stays in the
            // value.
            AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
            // dfrnext returns 0 while a line is available; any other value ends the loop.
            AV8retN = context.FileIOInstance.dfrnext();
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, (int)(1024));
               AV8retN = GXt_int2;
               // Finds the 1-based position of the first "=", or 0 when there is none. Example:
               // for "Modo=Test" it is 5, so the key is characters 1 to 4, "modo", and the value
               // starts at character 6, "Test"; any later "=" signs stay in the value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( ! ( AV13primIgual == 0 ) )
               {
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               else
               {
                  // A line with no "=" counts as a key with an empty value, so asking for that key
                  // matches and yields "".
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  // Only the value is trimmed. The key keeps its spaces, so the line "modo = x"
                  // has the key "modo " and does not match "modo".
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // Closes the file and returns at the first match, so later lines with the same
                  // key are never read.
                  AV8retN = context.FileIOInstance.dfrclose();
                  cleanup();
                  if (true) return;
               }
               AV8retN = context.FileIOInstance.dfrnext();
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // Replaces the close result with 2 to report that no line matched.
            AV8retN = 2;
         }
         else
         {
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

      /// <summary>
      /// Leaves AV16pclave as the caller set it and clears only the working and output strings.
      /// </summary>
      public override void initialize( )
      {
         AV17pvalor = "" ;
         AV11ini = "" ;
         GXt_char1 = "" ;
         AV18pclaveAux = "" ;
         AV12Linea = "" ;
         AV10clave = "" ;
         AV15valor = "" ;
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
