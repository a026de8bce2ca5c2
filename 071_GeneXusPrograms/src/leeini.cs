/*
 * Looks up a key in the file humano.ini in the application path and returns its value. The key
 * comparison ignores case, each line is split at its first '=', and the value is trimmed. retN
 * reports the outcome: 1 when the file does not exist, 2 when it was read without a match, and
 * dfrclose's result when the key is found. execute clears the outputs, runs initialize and then
 * executePrivate, and copies the outputs out.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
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

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((leeini)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // getpathapplication supplies the folder. A backslash separator is appended before the
         // file name.
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0;
         // Lowercased once here; each line's key is lowercased too, so "Server" matches "SERVER".
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         // FileExists returning nonzero is the branch that opens and reads the file.
         if ( context.FileExists( AV11ini) != 0 )
         {
            // The line-break delimiter only feeds the reader; each line is read whole as text and split
            // on '=' below.
            AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
            // Moves to the first line. Any nonzero status, whether end of file or an error, ends
            // the loop.
            AV8retN = context.FileIOInstance.dfrnext();
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV12Linea, 1024) ;
               AV8retN = GXt_int2;
               // StringSearch returns the 1-based position of the first '=', or 0 when none. For
               // "Server=abc" it gives 7, so the key is "server" (characters 1–6) and the value
               // starts at character 8.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               // A line without '=' becomes a key with an empty value, so a bare matching line
               // returns "".
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // Keys are not trimmed: in "server = x" the key is "server " and it does not
                  // match "server".
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               // The first matching line wins, and later duplicates are never read.
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // On a match the file is closed and the procedure ends here, so retN carries
                  // dfrclose's status.
                  AV8retN = context.FileIOInstance.dfrclose();
                  cleanup();
                  return;
               }
               AV8retN = context.FileIOInstance.dfrnext();
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // Set to 2 after the loop, whether the loop stopped at end of file or on a read error.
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
      /// Clears every working string so that each run starts empty.
      /// </summary>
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
      private String AV16pclave ;
      private String AV17pvalor ;
      private String AV11ini ;
      private String GXt_char1 ;
      private String AV18pclaveAux ;
      private String AV12Linea ;
      private String AV10clave ;
      private String AV15valor ;
      private String aP1_pvalor ;
      private short aP2_retN ;
   }

}
