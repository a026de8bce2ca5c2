/*
 * Looks up one key in the humano.ini file in the application directory and returns its value with
 * a status code. Lines are read one at a time, and each is split at its first "=" into a
 * lower-cased key and a value. The first key equal to the lower-cased argument ends the search.
 * Status is 1 when the file is missing and 2 when no line matches; on a match it is the code
 * returned by closing the file.
 */
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
    using System.Threading;
   public class leeini : GXProcedure
   {
      public leeini( )
      {
         context = new GeneXus.Application.GxContext();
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
      /// pvalor and retN are out parameters: they are cleared first, then filled from the fields
      /// after executePrivate.
      /// </summary>
      public void execute( string aP0_pclave ,
                           out string aP1_pvalor ,
                           out short aP2_retN )
      {
         this.AV16pclave = aP0_pclave;
         this.AV17pvalor = "";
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
         objleeini.AV17pvalor = "";
         objleeini.AV8retN = 0 ;
         objleeini.context.SetSubmitInitialConfig(context);
         objleeini.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objleeini));
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      private void executePrivateCatch(Object stateInfo)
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
         // The ini path is the application path plus a backslash and the file name.
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0 ;
         // Lower-casing both the argument and each line's key makes the match case-insensitive.
         // Keys are not trimmed, so "Base = x" gives the key "base ", which does not equal "base".
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         // FileExists returns nonzero when the file is present; otherwise retN becomes 1.
         if ( context.FileExists( AV11ini) != 0 )
         {
            // Opens the file for delimited reading with records of up to 1024 characters; dfrnext
            // returns 0 while another record is available, so the loop runs until the end or an
            // error.
            AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext();
            while ( AV8retN == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
               AV8retN = GXt_int2;
               // This is the 1-based position of the first "=", or 0 when there is none; a line
               // without "=" becomes a key with an empty value.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  // Example: "Servidor=a=b" has its first "=" at 9, giving key "servidor" and
                  // value "a=b"; later "=" signs stay in the value.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  // The first matching line wins: the value is trimmed, the file is closed and the
                  // procedure ends here, so retN holds the close result.
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  AV8retN = context.FileIOInstance.dfrclose();
                  cleanup();
                  if (true) return;
               }
               AV8retN = context.FileIOInstance.dfrnext();
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // End of file without a match overwrites the close result with 2.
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
