/*
 * Looks up one key in the humano.ini file in the application folder and returns its value along
 * with a status code. The file is read a line at a time. Each line is split at its first "=" and
 * the part before it is compared, lower-cased, with the lower-cased key. The first matching line
 * ends the read and gives the trimmed value. Code 1 means the file does not exist, and 2 means the
 * file was read to its end without a match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class leeini : GXProcedure
   {
      public leeini( )
      {
         context = new GxContext();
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
      /// The value is an empty string unless a line matches. On a match the code is the one
      /// dfrclose returns; otherwise it is 1 or 2, as set in executePrivate.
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

      /// <summary>
      /// This returns the status code and hands the value back through the out parameter.
      /// </summary>
      public short executeUdp( string aP0_pclave ,
                               out string aP1_pvalor )
      {
         execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
         return AV8retN ;
      }

      /// <summary>
      /// The lookup runs on a thread-pool thread in a fresh instance, so the out values copied here
      /// are this instance's fields rather than the lookup's result.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeini);
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      void executePrivateCatch( object stateInfo )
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
         // The folder path from getpathapplication is joined with a backslash, so the file is
         // always named humano.ini in that folder.
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0;
         // Both sides are lower-cased, which makes key matching case-insensitive while values keep
         // their case.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) )
         {
            // The file is read as delimited records of up to 1024 characters. A line break is the
            // field separator, so the whole line, commas included, reaches dfrgtxt.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext( );
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
               AV8retN = GXt_int2;
               // StringSearch gives the 1-based position of the first "=", or 0 when there is
               // none. Later "=" signs stay inside the value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               // A line with no "=" becomes a key with an empty value. A bare "servidor" line
               // therefore matches and returns "".
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // For "Servidor=abc" the "=" is at 9, so the key is characters 1 to 8,
                  // lower-cased to "servidor". The value starts at 10 and is "abc". The key is not
                  // trimmed, so "servidor =abc" gives "servidor " and does not match.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // The reader is closed before the early return so the file is not left open. The
                  // code returned is dfrclose's result.
                  AV8retN = context.FileIOInstance.dfrclose( );
                  this.cleanup();
                  return;
               }
               AV8retN = context.FileIOInstance.dfrnext( );
            }
            AV8retN = context.FileIOInstance.dfrclose( );
            // This is reached when dfrnext or dfrgtxt returns nonzero before any line matched, so
            // the caller sees 2.
            AV8retN = 2;
         }
         else
         {
            // Code 1 is kept apart from 2 so a caller can tell a missing file from a missing key.
            AV8retN = 1;
         }
         this.cleanup();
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
