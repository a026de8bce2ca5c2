/*
 * Looks up a key in humano.ini in the application path and returns its value together with a
 * status code. executePrivate reads the file line by line through the context's delimited-file
 * functions and splits each line at its first "=". It compares the key part with the requested
 * key, ignoring case. retN ends as 1 when the file is missing, 2 when no line matches, and
 * otherwise as the result of closing the file after the first match.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security.NTier;
using GeneXus.Security.NTier.HttpHandlerFactory;
using GeneXus.Security.NTier.Manager.STI;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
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

      /// <summary>
      /// Returns the status code and passes the value out, while the aP2_retN field receives the
      /// status only as a by-product.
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
         // The values copied out on the next lines are this instance's fields, not those of the
         // queued lookup.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeini);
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
            throw ;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV11ini;
         new getpathapplication(context ).execute( out  GXt_char1);
         // The path from getpathapplication is joined with a backslash, giving a Windows-style
         // path ending in \humano.ini.
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0;
         // Lowering both sides makes the key match case-insensitive.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists(AV11ini) != 0 )
         {
            // Opens the file with a record length of 1024 and newline as the record delimiter. The
            // loop runs only while the read calls return 0.
            AV8retN = (short)(context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", ""));
            AV8retN = (short)(context.FileIOInstance.dfrnext());
            while ( AV8retN == 0 )
            {
               GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024));
               AV8retN = (short)(GXt_int2);
               // StringSearch gives the 1-based position of the first "=", or 0 when there is
               // none.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  // A line without "=" is taken as a key with an empty value, so a bare line can
                  // still match.
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // For "Servidor=abc " with key "SERVIDOR", the "=" is at 9, so the key part is
                  // positions 1 to 8, "Servidor", lowered to "servidor". The value starts at 10
                  // and is trimmed to "abc". The key part is not trimmed, so "Servidor = abc"
                  // gives "servidor " and does not match.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               // The first matching line wins, and later lines with the same key are never read.
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // On a match retN takes the close result instead of staying 0.
                  AV8retN = (short)(context.FileIOInstance.dfrclose());
                  cleanup();
                  return  ;
               }
               AV8retN = (short)(context.FileIOInstance.dfrnext());
            }
            AV8retN = (short)(context.FileIOInstance.dfrclose());
            // Status 2 means the file was read to the end without a match.
            AV8retN = 2;
         }
         else
         {
            // Status 1 means the file does not exist.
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
