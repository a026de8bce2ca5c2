/*
 * Looks up a key in humano.ini under the application path and returns its trimmed value with a
 * status code. executePrivate reads the file line by line, splits each line at its first "=",
 * compares keys without regard to case and stops at the first match. retN is 1 when the file is
 * missing and 2 when the file ends without the key; on a match it is the status from closing the
 * file. execute resets the outputs, runs that lookup and copies the results out.
 */
using GeneXus;
using GeneXus.Application;
using System;
using System.ComponentModel.DataAnnotations;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Programs;
using GeneXus.Programs.actbancoentregas;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Search.Model;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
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
         // Returns retN and passes the found value back through the out parameter.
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
         // These outputs are read from this instance right after queueing, not from the worker, so
         // they hold this instance's values.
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
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // The application path and "\humano.ini" are joined with a backslash.
         AV11ini = GXt_char1+"\\humano.ini";
         AV8retN = 0 ;
         // The wanted key and each line's key are both lowercased, so a line "Servidor=..."
         // matches the key "servidor".
         AV18pclaveAux = StringUtil.Lower( AV16pclave) ;
         AV17pvalor = "" ;
         if ( context.FileExists(AV11ini) != 0 )
         {
            // The file is opened with a line break as delimiter, so each line is read whole as text and
            // commas stay in the value.
            AV8retN = (short)(context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "")) ;
            AV8retN = (short)(context.FileIOInstance.dfrnext()) ;
            // The loop runs while the last file call returned 0; a nonzero result from dfrnext
            // ends it.
            while ( AV8retN == 0 )
            {
               GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024)) ;
               AV8retN = GXt_int2 ;
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1)) ;
               // A line with no "=" is taken whole as the key with an empty value, so a bare line
               // equal to the key is a match with an empty result.
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea) ;
                  AV15valor = "" ;
               }
               else
               {
                  // The split is at the first "=": "usuario=ab=c" gives the key "usuario" and the
                  // value "ab=c".
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1)) ;
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1) ;
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  // The value is trimmed on both sides, and the file is closed here so the early
                  // return skips the not-found path.
                  AV17pvalor = StringUtil.Trim( AV15valor) ;
                  AV8retN = (short)(context.FileIOInstance.dfrclose()) ;
                  cleanup();
                  return;
               }
               AV8retN = (short)(context.FileIOInstance.dfrnext()) ;
            }
            AV8retN = (short)(context.FileIOInstance.dfrclose()) ;
            // Reaching the end without a match always reports 2, whatever dfrclose returned.
            AV8retN = 2 ;
         }
         else
         {
            AV8retN = 1 ;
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
