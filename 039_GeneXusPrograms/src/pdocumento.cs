/*
 * Checks a document number's last digit against a weighted check digit, returning "S" when they
 * match and "N" otherwise. executePrivate passes the input through psacaca1 once for each of ".",
 * ",", "/" and "-", then trims it and left-pads it with zeros to nine characters. It weighs the
 * first eight characters, sums the last digit of each product, and compares ten minus the sum's
 * last digit with the ninth character. Only the first nine characters take part, so a longer input
 * is judged on that prefix.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pdocumento : GXProcedure
   {
      public pdocumento( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pdocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PFunDocumNro ,
                           out string aP1_bien )
      {
         this.AV19PFunDocumNro = aP0_PFunDocumNro;
         this.AV14bien = "" ;
         initialize();
         executePrivate();
         aP1_bien=this.AV14bien;
      }

      public string executeUdp( string aP0_PFunDocumNro )
      {
         execute(aP0_PFunDocumNro, out aP1_bien);
         return AV14bien ;
      }

      public void executeSubmit( string aP0_PFunDocumNro ,
                                 out string aP1_bien )
      {
         pdocumento objpdocumento;
         objpdocumento = new pdocumento();
         objpdocumento.AV19PFunDocumNro = aP0_PFunDocumNro;
         objpdocumento.AV14bien = "" ;
         objpdocumento.context.SetSubmitInitialConfig(context);
         objpdocumento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdocumento);
         aP1_bien=this.AV14bien;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pdocumento stateInfoobj = (pdocumento)stateInfo;
            stateInfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10FunDocumNr = AV19PFunDocumNro;
         GXt_char1 = AV10FunDocumNr;
         GXt_char2 = ".";
         // Each call takes the current text, a character and a result seeded with the text; that
         // result becomes the new text. After this first call the two temporaries swap roles, with
         // GXt_char1 holding the character and GXt_char2 the result.
         new psacaca1(context ).execute( ref  AV10FunDocumNr, ref  GXt_char2, ref  GXt_char1) ;
         AV10FunDocumNr = GXt_char1;
         GXt_char2 = AV10FunDocumNr;
         GXt_char1 = ",";
         new psacaca1(context ).execute( ref  AV10FunDocumNr, ref  GXt_char1, ref  GXt_char2) ;
         AV10FunDocumNr = GXt_char2;
         GXt_char2 = AV10FunDocumNr;
         GXt_char1 = "/";
         new psacaca1(context ).execute( ref  AV10FunDocumNr, ref  GXt_char1, ref  GXt_char2) ;
         AV10FunDocumNr = GXt_char2;
         GXt_char2 = AV10FunDocumNr;
         GXt_char1 = "-";
         new psacaca1(context ).execute( ref  AV10FunDocumNr, ref  GXt_char1, ref  GXt_char2) ;
         AV10FunDocumNr = GXt_char2;
         AV10FunDocumNr = StringUtil.Trim( AV10FunDocumNr);
         // Padding only lengthens short values: "1234567" becomes "001234567", while a value
         // already nine or more characters long is left as is.
         while ( StringUtil.Len( AV10FunDocumNr) < 9 )
         {
            AV10FunDocumNr = "0" + AV10FunDocumNr;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FunDocumNr)) )
         {
            AV14bien = "S";
            cleanup();
         }
         else
         {
            AV12suma = 0;
            GX_I = 1;
            // All ten slots are zeroed, but only the first eight receive weights and only those
            // eight are read.
            while ( GX_I <= 10 )
            {
               AV8vecNum[GX_I-1] = 0;
               GX_I = (int)(GX_I+1);
            }
            AV8vecNum[0] = 1;
            AV8vecNum[1] = 2;
            AV8vecNum[2] = 9;
            AV8vecNum[3] = 8;
            AV8vecNum[4] = 7;
            AV8vecNum[5] = 6;
            AV8vecNum[6] = 3;
            AV8vecNum[7] = 4;
            AV11i = 1;
            while ( AV11i <= 8 )
            {
               // Multiplies the weight by the digit at 1-based position AV11i; products range from
               // 0 to 81, so they always fit the two-character field formatted next.
               AV15Prod = (short)(AV8vecNum[AV11i-1]*NumberUtil.Val( StringUtil.Substring( AV10FunDocumNr, (int)(AV11i), 1), "."));
               AV16ProdTxt = StringUtil.Str( (decimal)(AV15Prod), 2, 0);
               // Str pads to width two, so the second character is the ones digit: 7 gives " 7"
               // and yields 7, while 28 gives "28" and yields 8.
               AV15Prod = (short)(NumberUtil.Val( StringUtil.Substring( AV16ProdTxt, 2, 1), "."));
               AV12suma = (decimal)(AV12suma+AV15Prod);
               AV11i = (short)(AV11i+1);
            }
            // A sum of eight ones digits is at most 72, so the same two-character step again keeps
            // only its last digit.
            AV17sumaTxt = StringUtil.Str( AV12suma, 2, 0);
            AV17sumaTxt = StringUtil.Substring( AV17sumaTxt, 2, 1);
            AV12suma = NumberUtil.Val( AV17sumaTxt, ".");
            AV12suma = (decimal)(10-AV12suma);
            // A last digit of 0 gives 10, which is folded to 0 so the check value stays a single
            // digit. For padded text 012345672, the ones digits 0,2,8,4,8,0,8,8 sum to 38, and 10
            // − 8 = 2 matches the ninth character, so the result is "S".
            if ( AV12suma == Convert.ToDecimal( 10) )
            {
               AV12suma = 0;
            }
            if ( AV12suma == NumberUtil.Val( StringUtil.Substring( AV10FunDocumNr, 9, 1), ".") )
            {
               AV14bien = "S";
            }
            else
            {
               AV14bien = "N";
            }
            cleanup();
         }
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
         AV14bien = "";
         AV10FunDocumNr = "";
         GXt_char2 = "";
         GXt_char1 = "";
         AV8vecNum = new short[10];
         AV16ProdTxt = "";
         AV17sumaTxt = "";
         context.Gx_err = 0;
      }

      private short[] AV8vecNum ;
      private short AV11i ;
      private short AV15Prod ;
      private int GX_I ;
      private decimal AV12suma ;
      private String AV19PFunDocumNro ;
      private String AV14bien ;
      private String AV10FunDocumNr ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String AV16ProdTxt ;
      private String AV17sumaTxt ;
      private string aP1_bien ;
   }

}
