/*
 * Looks up one key in the humano.ini file under the application path and returns its value with a
 * status code. execute copies the key into fields, resets state through initialize and runs
 * executePrivate. executePrivate scans the file line by line and stops at the first line whose
 * lowercased text before '=' equals the lowercased key. Status 1 means the file is missing and 2
 * means every line was read without a match; a match returns the value plus the result of closing
 * the file. executeSubmit queues the same lookup on a pool thread, using a new instance with its
 * own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class leeini : GXProcedure
   {
      /// <summary>
      /// Standalone entry: the instance builds its own context and data stores and sets IsMain, so
      /// cleanup later closes the connections it opened.
      /// </summary>
      public leeini( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used from another procedure: the caller's context is shared and IsMain stays false, so
      /// cleanup leaves those connections open.
      /// </summary>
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
         // Returns the status: 0 or the close result on a match, 1 when the file is missing, 2
         // when the key is absent.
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
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objleeini);
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      /// <summary>
      /// Runs on the pool thread; a failure is written to the event log and then rethrown there,
      /// not to the caller of executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeini)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV11ini = GXt_char1+"\\humano.ini";
         AV8retN = 0;
         // Only the key's case is folded, here and for each file key below, so matching ignores
         // case while the returned value keeps its case.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) != 0 )
         {
            // Reads the file as delimited text with a line break as separator, so whole lines are
            // taken with dfrgtxt and commas inside a value are kept.
            AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext();
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt(out AV12Linea, 1024);
               AV8retN = GXt_int2;
               // StringSearch is 1-based and gives 0 when there is no '='. For Servidor=host:1 it
               // gives 9, so positions 1 to 8 form the key servidor and the value starts at 10.
               // Only the first '=' splits, so a value may contain '='.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  // A line without '=' counts as a key with an empty value, so asking for that
                  // whole line returns an empty value as a match.
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  // Len-1 characters are requested, which is never fewer than the Len-primIgual
                  // characters after the '=', so the value runs to the end of the line.
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // On a match the status is whatever dfrclose returns, not a forced 0.
                  AV8retN = context.FileIOInstance.dfrclose();
                  cleanup();
                  // The first matching line wins; later lines with the same key are never read.
                  if (true) return;
               }
               AV8retN = context.FileIOInstance.dfrnext();
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // Also reached for an empty file, where the first dfrnext already ends the loop.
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
