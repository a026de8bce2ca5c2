/*
 * Looks up a key in the humano.ini file under the application path and returns its value along
 * with a status code. Each line is split at its first '=' into a key and a value, keys match
 * without regard to case, and the first matching line wins, with its value trimmed. retN is 1 when
 * the file is missing and 2 when the whole file is read without a match. On a match, retN holds
 * the result of closing the file.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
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
         // Returns only the status; the value still comes back through aP1_pvalor.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objleeini);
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
         // The path is joined with a backslash, so an application path C:\App gives
         // C:\App\humano.ini.
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0;
         // Lowercasing both the wanted key and each line's key makes the comparison
         // case-insensitive, so Server and SERVER match.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) != 0 )
         {
            // Opens the file for delimited reading with records of up to 1024 characters separated
            // by newlines. The open status is overwritten by the first dfrnext, so only dfrnext
            // decides whether the loop starts.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext( );
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
               // This read status is overwritten later on both paths, by dfrclose on a match or by
               // the next dfrnext.
               AV8retN = GXt_int2;
               // The 1-based position of the first '=', or 0 when the line has none.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  // A line without '=' counts as a key with an empty value, so looking up that key
                  // returns an empty pvalor through the match path.
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // For the line Host=db1, primIgual is 5, the key is characters 1 to 4,
                  // lowercased to host, and the value starts at position 6, giving db1. Only the
                  // first '=' splits the line, so a=b=c gives key a and value b=c.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  // Only the value is trimmed. The first match ends the search, and the file is
                  // closed before returning.
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  AV8retN = context.FileIOInstance.dfrclose( );
                  cleanup();
                  return;
               }
               AV8retN = context.FileIOInstance.dfrnext( );
            }
            AV8retN = context.FileIOInstance.dfrclose( );
            // 2 marks a file read to its end without a matching key, and replaces the close
            // status.
            AV8retN = 2;
         }
         else
         {
            // 1 marks a missing ini file; pvalor stays empty.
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
