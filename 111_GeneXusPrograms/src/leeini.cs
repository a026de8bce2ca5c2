/*
 * Looks up one key in a humano.ini file in the application folder and returns its value together
 * with a status code. executePrivate builds the path, opens the file as delimited text, reads it
 * line by line, splits each line at its first '=' and compares the lower-cased key with the
 * lower-cased requested key. The status is 1 when the file does not exist and 2 when reading stops
 * without a match, including when the reader returns a nonzero code. When the key is found, the
 * status is the code returned by closing the file.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class leeini : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so cleanup will also
      /// close the connections.
      /// </summary>
      public leeini( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another program; the caller's context and connections stay open
      /// after cleanup.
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

      /// <summary>
      /// Returns the same status that execute writes to its out parameter.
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
         // Runs executePrivate on a thread-pool thread, with the new object as its state, and
         // returns without waiting.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleeini);
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      /// <summary>
      /// Logs the exception to the event log before rethrowing it on the pool thread.
      /// </summary>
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
         // The out argument replaces whatever GXt_char1 held before the call.
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV11ini = GXt_char1 + "\\humano.ini";
         AV8retN = 0;
         // Lower-casing both this key and each key read from the file makes the match
         // case-insensitive.
         AV18pclaveAux = StringUtil.Lower( AV16pclave);
         AV17pvalor = "";
         if ( context.FileExists( AV11ini) != 0 )
         {
            // The file is opened as delimited text with a line break as field delimiter and quote
            // settings. Each line is then read whole as one text field of up to 1024 characters.
            AV8retN = (short)(context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", ""));
            AV8retN = (short)(context.FileIOInstance.dfrnext());
            while ( AV8retN == 0 )
            {
               GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024));
               AV8retN = GXt_int2;
               // Holds the 1-based position of the first '=', or 0 if there is none. For example,
               // "Servidor=abc" gives 9, so the key is "servidor" and the value starts at position
               // 10.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( AV13primIgual == 0 )
               {
                  // A line with no '=' is compared as a whole key and gets an empty value.
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "";
               }
               else
               {
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
               {
                  // Trim removes spaces around the value, so a line "clave= abc " yields "abc".
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  AV8retN = (short)(context.FileIOInstance.dfrclose());
                  cleanup();
                  // Returns here so the cleanup at the end of the method does not run a second
                  // time.
                  if (true) return;
               }
               AV8retN = (short)(context.FileIOInstance.dfrnext());
            }
            AV8retN = (short)(context.FileIOInstance.dfrclose());
            // Overwrites the close result, so finishing the file without a match reports 2.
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
         // Connections are closed only by an instance that created its own context.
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
