/*
 * Returns a copy of the input in which accented Spanish vowels, ü/Ü and ñ/Ñ are replaced by their
 * plain ASCII letters, keeping upper or lower case. Every other character is copied as it is, so
 * the output has the same length as the input. The loop walks the string one character at a time
 * using 1-based positions. An empty input never enters the loop and gives an empty output.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class psacartildes : GXProcedure
   {
      public psacartildes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public psacartildes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_in ,
                           out string aP1_out )
      {
         // The input is stored here, while the output is cleared both here and in initialize, so
         // results from an earlier call never leak into the next one.
         this.AV8in = aP0_in;
         this.AV9out = "" ;
         initialize();
         executePrivate();
         aP1_out=this.AV9out;
      }

      public string executeUdp( string aP0_in )
      {
         execute(aP0_in, out aP1_out);
         return AV9out ;
      }

      public void executeSubmit( string aP0_in ,
                                 out string aP1_out )
      {
         psacartildes objpsacartildes;
         objpsacartildes = new psacartildes();
         objpsacartildes.AV8in = aP0_in;
         objpsacartildes.AV9out = "" ;
         objpsacartildes.context.SetSubmitInitialConfig(context);
         objpsacartildes.initialize();
         // The queued copy builds its own output, and the out value below is taken from this
         // instance.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpsacartildes);
         aP1_out=this.AV9out;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((psacartildes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Positions start at 1 because StringUtil.Substring is 1-based, as the loop bound
         // Len(AV8in) also assumes.
         AV10i = 1;
         // The length is evaluated again on each pass, but the input does not change inside the
         // loop.
         while ( AV10i <= StringUtil.Len( AV8in) )
         {
            // Each character is compared against up to 14 letters in turn, and the first match
            // decides the replacement.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "Á") == 0 )
            {
               AV9out = AV9out + "A";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "É") == 0 )
            {
               AV9out = AV9out + "E";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "Í") == 0 )
            {
               AV9out = AV9out + "I";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "Ó") == 0 )
            {
               AV9out = AV9out + "O";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "Ú") == 0 )
            {
               // Both Ú and Ü map to U, so the diaeresis is dropped in the same way as the accent.
               AV9out = AV9out + "U";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "Ü") == 0 )
            {
               AV9out = AV9out + "U";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "Ñ") == 0 )
            {
               AV9out = AV9out + "N";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "á") == 0 )
            {
               AV9out = AV9out + "a";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "é") == 0 )
            {
               AV9out = AV9out + "e";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "í") == 0 )
            {
               AV9out = AV9out + "i";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "ó") == 0 )
            {
               AV9out = AV9out + "o";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "ú") == 0 )
            {
               AV9out = AV9out + "u";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "ü") == 0 )
            {
               AV9out = AV9out + "u";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV8in, AV10i, 1), "ñ") == 0 )
            {
               // Example: "Ñandú Pingüino" becomes "Nandu Pinguino", one character at a time.
               AV9out = AV9out + "n";
            }
            else
            {
               // Any character outside the list, such as "à" or "ç", is copied unchanged.
               AV9out = AV9out + StringUtil.Substring( AV8in, AV10i, 1);
            }
            // Advancing by exactly one keeps the output aligned with the input, character for
            // character.
            AV10i = (int)(AV10i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         // Clearing the output is required because the loop only appends to it.
         AV9out = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// This is the loop position, running from 1 to the input length.
      /// </summary>
      private int AV10i ;
      private string AV8in ;
      private string AV9out ;
      private string aP1_out ;
   }

}
