/*
 * Looks up one key in humano.ini in the application folder and returns its value together with a
 * status code. The code is the file close's result when the key is found, 1 when the file does not
 * exist, and 2 when the whole file was read without a match. Keys are matched case-insensitively
 * by lowering both the requested key and each line's key. The file goes through the context's
 * delimited-file reader: it is opened, advanced with dfrnext before each read, and closed on both
 * the found and the not-found paths.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Text;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Xml;
using GeneXus.Data.Internal;
using GeneXus.Data.Extensions;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data.Reports;
using GeneXus.Reports;
using System.Security;
using System.Web.Services;
using System.Threading;
using ExifLibrary;
using NNK.GeneXus;
using jsoncwmk;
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

      /// <summary>
      /// The out values are copied from the fields after executePrivate, so they reflect whichever
      /// exit path it took.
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
      /// Returns the status code and passes the value through the out parameter; the status out
      /// copy lands in the private field aP2_retN.
      /// </summary>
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

      private void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char1) ;
         // A backslash is appended before the file name, so a folder C:\app gives
         // C:\app\humano.ini.
         AV11ini = GXt_char1+"\\humano.ini";
         AV8retN = 0;
         // The requested key is lowered once here and each line's key is lowered below, so "Base"
         // matches a line "BASE=x".
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) != 0 )
         {
            // Records are up to 1024 characters and split on newlines. The first dfrnext moves to
            // the first line, and its status controls the loop, which stops as soon as a reader
            // call returns non-zero.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext( );
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024) ;
               AV8retN = GXt_int2;
               // StringSearch is 1-based and returns 0 when there is no '='. A line with no '='
               // becomes a key with an empty value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // Example: for the line "Servidor= abc " the first '=' is at position 9. The key
                  // is "servidor" from positions 1 to 8, and the value starts at position 10 as "
                  // abc ", which is trimmed to "abc". Only the value is trimmed, so spaces before
                  // the '=' stay part of the key.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               // The first matching line wins, and later lines with the same key are never read.
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // The file is closed and cleanup is run before the early return, so the found
                  // path leaves the reader closed.
                  AV8retN = context.FileIOInstance.dfrclose( );
                  cleanup();
                  if (true) return;
               }
               else
               {
                  AV8retN = context.FileIOInstance.dfrnext( );
               }
            }
            AV8retN = context.FileIOInstance.dfrclose( );
            // Getting here means every line was read without a match, and status 2 replaces the
            // close's result.
            AV8retN = 2;
         }
         else
         {
            // When the file is missing the reader is never opened and pvalor stays empty.
            AV8retN = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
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
