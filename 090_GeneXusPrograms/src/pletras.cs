/*
 * Splits the absolute amount into a whole part and cents, writes the whole part with the recursive
 * Numero, and appends any cents as a two-digit fraction. Numero handles millions, then thousands,
 * then the last three digits with Centena. Before "mil" or "millones" it shortens a count ending
 * in "uno" with Apocope. The word tables are static and shared by all calls.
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
   /// <summary>
   /// An amount in words, as a contract writes the salary: 1234.5 gives "mil doscientos treinta y
   /// cuatro con 50/100" (the cents only when there are any). No part holds it: written from
   /// cargarclavescontratos' call (amount in, text out); pfectostr also uses it for a date's day and year.
   /// </summary>
   public class pletras : GXProcedure
   {
      public pletras( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pletras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref decimal aP0_Importe ,
                           ref string aP1_Letras )
      {
         this.AV8Importe = aP0_Importe;
         this.AV9Letras = aP1_Letras;
         initialize();
         executePrivate();
         aP0_Importe=this.AV8Importe;
         aP1_Letras=this.AV9Letras;
      }

      public string executeUdp( ref decimal aP0_Importe )
      {
         execute(ref aP0_Importe, ref aP1_Letras);
         return AV9Letras ;
      }

      void executePrivate( )
      {
         // The sign is dropped, so -5 gives "cinco".
         AV10Entero = (long)(Math.Truncate( Math.Abs( AV8Importe)));
         // For 1234.5 the whole part is 1234, and 0.5 times 100 rounds to 50 cents.
         AV11Centesimos = (short)(Math.Round( (Math.Abs( AV8Importe)-AV10Entero)*100, 0));
         AV9Letras = Numero( AV10Entero);
         if ( AV11Centesimos != 0 )
         {
            // Cents are padded to two digits, so 0.05 gives "cero con 05/100".
            AV9Letras = AV9Letras + " con " + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Centesimos), 2, 0)), 2, "0") + "/100";
         }
         cleanup();
      }

      /// <summary>
      /// Every number below 30 is a single word here, so Decenas is only read from 3 upward and its
      /// indexes 0 to 2 are never used.
      /// </summary>
      static readonly string[] Unidades = {"cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve", "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve"};
      static readonly string[] Decenas = {"", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa"};
      static readonly string[] Centenas = {"", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos"};

      /// <summary>0 to 999.</summary>
      static string Centena( int n )
      {
         // Only 100 itself is "cien"; 101 goes on to "ciento uno".
         if ( n == 100 )
         {
            return "cien" ;
         }
         string texto = Centenas[n / 100];
         int resto = n % 100;
         if ( resto == 0 )
         {
            return texto ;
         }
         // For 234, Centenas[2] gives "doscientos" and 34 gives "treinta y cuatro".
         string decena = ( resto < 30 ) ? Unidades[resto] : Decenas[resto / 10] + ( ( resto % 10 == 0 ) ? "" : " y " + Unidades[resto % 10] );
         return ( texto.Length == 0 ) ? decena : texto + " " + decena ;
      }

      /// <summary>"uno" before "mil" or "millones" is "un" ("veintiún mil").</summary>
      static string Apocope( string texto )
      {
         if ( texto.EndsWith( "veintiuno") )
         {
            return texto.Substring( 0, texto.Length-3) + "ún" ;
         }
         // Other endings drop the final "o", so "treinta y uno" becomes "treinta y un"; for
         // "veintiuno", cutting three letters leaves "veinti", and the accented "ún" is added.
         return texto.EndsWith( "uno") ? texto.Substring( 0, texto.Length-1) : texto ;
      }

      static string Numero( long n )
      {
         if ( n < 1000 )
         {
            // Zero needs its own word, because Centena(0) would give an empty text.
            return ( n == 0 ) ? Unidades[0] : Centena( (int)(n)) ;
         }
         if ( n < 1000000 )
         {
            long miles = n / 1000;
            // 1000 is plain "mil", while 21000 gives "veintiún mil".
            string texto = ( miles == 1 ) ? "mil" : Apocope( Numero( miles)) + " mil";
            return ( n % 1000 == 0 ) ? texto : texto + " " + Centena( (int)(n % 1000)) ;
         }
         long millones = n / 1000000;
         string mill = ( millones == 1 ) ? "un millón" : Apocope( Numero( millones)) + " millones";
         // The remainder may still hold thousands, so it goes through Numero: 2500000 gives "dos
         // millones quinientos mil".
         return ( n % 1000000 == 0 ) ? mill : mill + " " + Numero( n % 1000000) ;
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
         context.Gx_err = 0;
      }

      private short AV11Centesimos ;
      private long AV10Entero ;
      private decimal AV8Importe ;
      private string AV9Letras ;
      private decimal aP0_Importe ;
      private string aP1_Letras ;
   }

}
