/*
 * Looks up a key in the humano.ini file in the application folder and returns its value with a
 * status code. executePrivate gets the folder from getpathapplication and reads the file line by
 * line through the context's delimited-file reader. It splits each line at its first '=' and
 * compares the lower-cased part before it with the lower-cased key. execute returns the value and
 * code through out parameters, executeUdp returns the code, and executeSubmit queues the lookup on
 * a pooled thread.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class leeini : GXProcedure
   {
      public leeini( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public leeini( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Status codes from executePrivate: 1 when the file does not exist, 2 when no line matches,
      /// and on a match whatever dfrclose returns.
      /// </summary>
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
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objleeini));
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((leeini)stateInfo).executePrivate();
         }
         catch ( System.Exception exc )
         {
            GXUtil.SaveToEventLog("Design", exc);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The file name is appended after a backslash to the folder returned by
         // getpathapplication.
         AV11ini = GXt_char1+"\\humano.ini";
         AV8retN = 0;
         // Both the wanted key and each line's key are lower-cased, so the match ignores case:
         // 'Base' finds 'BASE=x'.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         // A nonzero return value from FileExists leads into the read branch.
         if ( context.FileExists( AV11ini) != 0 )
         {
            // The file is opened with newline as the field delimiter, so each line is read as one
            // field of up to 1024 characters. dfrnext returning 0 means another record is
            // available, and that keeps the loop going.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "") ;
            AV8retN = context.FileIOInstance.dfrnext() ;
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV12Linea, 1024) ;
               AV8retN = GXt_int2 ;
               // StringSearch is 1-based and returns 0 when the line has no '='; such a line
               // becomes a key with an empty value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // Example: in 'Base=db1' the '=' is at position 5, so the key is 'base' and the
                  // value starts at position 6, giving 'db1'. Only the first '=' splits the line.
                  // The key is not trimmed, so 'base = db1' gives the key 'base ' and does not
                  // match 'base'.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  // The first matching line wins: its value is trimmed, the file is closed, and
                  // the method returns early after cleanup.
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  AV8retN = context.FileIOInstance.dfrclose() ;
                  cleanup();
                  if (true) return;
               }
               AV8retN = context.FileIOInstance.dfrnext() ;
            }
            AV8retN = context.FileIOInstance.dfrclose() ;
            // End of file without a match: after closing, the code is set to 2, replacing
            // dfrclose's return value.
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
         // Connections are closed only when this instance built its own context.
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
      private short aP2_retN ;
      private string aP1_pvalor ;
   }

}
