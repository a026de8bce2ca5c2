/*
 * Validates one value against a field definition and returns in Gx_msg a message fragment
 * beginning with a space, or an empty string when the value passes. An empty value fails only when
 * the required flag is "S". Otherwise the type code picks the checks: length for "AN" and "CH",
 * numeric form, decimal places and integer digits for "NU", and date form for "FE". If these pass
 * and a validation list is given, S131 splits the list into entries and S141 tests the value
 * against each one, sharing the current entry through fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pvalfunavalor : GXProcedure
   {
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public pvalfunavalor( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pvalfunavalor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields that the subroutines read; the message is copied out once
      /// executePrivate has finished.
      /// </summary>
      public void execute( string aP0_FunATipo ,
                           string aP1_FunAObligatorio ,
                           short aP2_FunALongitud ,
                           short aP3_FunADecimales ,
                           string aP4_FunADescripcion ,
                           string aP5_FunAValidacion ,
                           string aP6_FunAValor ,
                           out string aP7_Gx_msg )
      {
         this.AV9FunATipo = aP0_FunATipo;
         this.AV8FunAObligatorio = aP1_FunAObligatorio;
         this.AV11FunALongitud = aP2_FunALongitud;
         this.AV12FunADecimales = aP3_FunADecimales;
         this.AV10FunADescripcion = aP4_FunADescripcion;
         this.AV18FunAValidacion = aP5_FunAValidacion;
         this.AV14FunAValor = aP6_FunAValor;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP7_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Returns the message directly; an empty result means the value is valid.
      /// </summary>
      public string executeUdp( string aP0_FunATipo ,
                                string aP1_FunAObligatorio ,
                                short aP2_FunALongitud ,
                                short aP3_FunADecimales ,
                                string aP4_FunADescripcion ,
                                string aP5_FunAValidacion ,
                                string aP6_FunAValor )
      {
         execute(aP0_FunATipo, aP1_FunAObligatorio, aP2_FunALongitud, aP3_FunADecimales, aP4_FunADescripcion, aP5_FunAValidacion, aP6_FunAValor, out aP7_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Queues the validation on a thread-pool thread in a new instance and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_FunATipo ,
                                 string aP1_FunAObligatorio ,
                                 short aP2_FunALongitud ,
                                 short aP3_FunADecimales ,
                                 string aP4_FunADescripcion ,
                                 string aP5_FunAValidacion ,
                                 string aP6_FunAValor ,
                                 out string aP7_Gx_msg )
      {
         pvalfunavalor objpvalfunavalor;
         objpvalfunavalor = new pvalfunavalor();
         objpvalfunavalor.AV9FunATipo = aP0_FunATipo;
         objpvalfunavalor.AV8FunAObligatorio = aP1_FunAObligatorio;
         objpvalfunavalor.AV11FunALongitud = aP2_FunALongitud;
         objpvalfunavalor.AV12FunADecimales = aP3_FunADecimales;
         objpvalfunavalor.AV10FunADescripcion = aP4_FunADescripcion;
         objpvalfunavalor.AV18FunAValidacion = aP5_FunAValidacion;
         objpvalfunavalor.AV14FunAValor = aP6_FunAValor;
         objpvalfunavalor.Gx_msg = "" ;
         objpvalfunavalor.context.SetSubmitInitialConfig(context);
         objpvalfunavalor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalfunavalor);
         aP7_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is logged under "Design" and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pvalfunavalor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         Gx_msg = "";
         // RTrim makes an all-blank value count as empty; when the value is not required, an empty
         // value passes and the validation list is skipped.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14FunAValor)) )
         {
            if ( StringUtil.StrCmp(AV8FunAObligatorio, "S") == 0 )
            {
               Gx_msg = " es obligatorio.";
            }
         }
         else
         {
            // Text types check only length; e.g. a limit of 5 and "abcdef" gives " no puede tener
            // más de 5 caracteres y tiene 6".
            if ( StringUtil.StrCmp(AV9FunATipo, "AN") == 0 || StringUtil.StrCmp(AV9FunATipo, "CH") == 0 )
            {
               if ( StringUtil.Len( AV14FunAValor) > AV11FunALongitud )
               {
                  Gx_msg = " no puede tener más de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11FunALongitud), 10, 0)) + " caracteres y tiene " + StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV14FunAValor)), 10, 0));
               }
            }
            else if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FunAValor)) )
               {
                  // Commas become dots, so "3,5" and "3.5" both read as 3.5; S111, S121 and S141
                  // all read this normalized copy.
                  AV15FunAValorAux = StringUtil.Trim( StringUtil.StringReplace( AV14FunAValor, ",", ".")) ;
                  new GeneXus.Programs.pisnumeric(context ).execute( AV15FunAValorAux, out  AV13Resultado) ;
                  if ( StringUtil.StrCmp(AV13Resultado, "S") != 0 )
                  {
                     Gx_msg = " no es un número válido.";
                  }
                  else
                  {
                     // Both limit checks run; if both fail, S121's message replaces the one from
                     // S111.
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FunAValor)) )
               {
                  new GeneXus.Programs.pisdate(context ).execute( AV14FunAValor, out  AV13Resultado) ;
                  if ( StringUtil.StrCmp(AV13Resultado, "S") != 0 )
                  {
                     Gx_msg = " no es una fecha válida.";
                  }
               }
            }
            // For a type code other than the four handled here, S141 can match no entry, so any
            // non-empty list yields the incorrect-value message.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18FunAValidacion)) && String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Counts the digits after the first dot as the length minus the dot's 1-based position; e.g.
      /// "12.345" has its dot at 3, so 6 - 3 = 3 decimals, which with a limit of 2 gives " no puede
      /// tener más de 2 decimales." A value with no dot gives position 0 and is not checked.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV16i = (short)(StringUtil.StringSearch( AV15FunAValorAux, ".", 1));
         if ( StringUtil.Len( AV15FunAValorAux) - AV16i > AV12FunADecimales && AV16i > 0 )
         {
            if ( AV12FunADecimales == 0 )
            {
               Gx_msg = " no puede tener decimales.";
            }
            else
            {
               Gx_msg = " no puede tener más de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12FunADecimales), 10, 0));
               if ( AV12FunADecimales == 1 )
               {
                  Gx_msg += " decimal.";
               }
               else
               {
                  Gx_msg += " decimales.";
               }
            }
         }
      }

      protected void S121( )
      {
         returnInSub = false;
         AV31LimiteNegativo = "";
         AV30LimitePositivo = "";
         // Integer digits allowed are total length minus decimals; e.g. length 5 with 2 decimals
         // gives 3, so the bounds built below are "-999" and "999".
         AV29CantEnteros = (short)(AV11FunALongitud-AV12FunADecimales);
         AV31LimiteNegativo = "-" + StringUtil.PadR( AV31LimiteNegativo, AV29CantEnteros, "9");
         AV30LimitePositivo = StringUtil.PadR( AV30LimitePositivo, AV29CantEnteros, "9");
         // The value is truncated toward zero before the comparison, so "1234.5" becomes 1234 and
         // fails the 999 bound, while "-999.9" becomes -999 and passes.
         if ( NumberUtil.Int( (long)(NumberUtil.Val( AV15FunAValorAux, "."))) < NumberUtil.Val( AV31LimiteNegativo, ".") || NumberUtil.Int( (long)(NumberUtil.Val( AV15FunAValorAux, "."))) > NumberUtil.Val( AV30LimitePositivo, ".") )
         {
            Gx_msg = " no puede tener más de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV29CantEnteros), 10, 0));
            if ( AV29CantEnteros == 1 )
            {
               Gx_msg += " entero.";
            }
            else
            {
               Gx_msg += " enteros.";
            }
         }
      }

      /// <summary>
      /// Walks the validation list, whose entries are separated by commas and are each a single
      /// value or a from:to range, and passes each finished entry to S141. The index runs one past
      /// the end so the empty character read there ends the last entry. ValorOk is never cleared
      /// inside the loop, so matching any one entry accepts the value.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV25Valor = "";
         AV16i = 1;
         AV27FechaDesde = DateTime.MinValue;
         AV28FechaHasta = DateTime.MinValue;
         AV23NumeroDesde = 0;
         AV24NumeroHasta = 0;
         AV20AlfaNumericoDesde = "";
         AV21AlfaNumericoHasta = "";
         AV19HayDosPuntos = 0;
         AV26ValorOk = 0;
         // E.g. type "NU", list "1:10,20", value "15": the colon stores 1 as the lower bound, the
         // comma stores 10 as the upper bound and S141 rejects 15; the end stores 20 as a single
         // value, which 15 does not equal, so the message is set.
         while ( AV16i <= StringUtil.Len( AV18FunAValidacion) + 1 )
         {
            AV22c = StringUtil.Substring( AV18FunAValidacion, (int)(AV16i), 1);
            if ( StringUtil.StrCmp(AV22c, ",") == 0 || StringUtil.StrCmp(AV22c, "") == 0 )
            {
               if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
               {
                  // Without a colon the entry is a single value kept in the lower-bound slot;
                  // after a colon the pending text is the upper bound.
                  if ( DateTime.MinValue == AV27FechaDesde && AV19HayDosPuntos == 0 )
                  {
                     AV27FechaDesde = context.localUtil.CToD( AV25Valor, 2);
                  }
                  else
                  {
                     AV28FechaHasta = context.localUtil.CToD( AV25Valor, 2);
                  }
               }
               if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
               {
                  if ( 0 == AV23NumeroDesde && AV19HayDosPuntos == 0 )
                  {
                     AV23NumeroDesde = NumberUtil.Val( AV25Valor, ".");
                  }
                  else
                  {
                     AV24NumeroHasta = NumberUtil.Val( AV25Valor, ".");
                  }
               }
               if ( StringUtil.StrCmp(AV9FunATipo, "AN") == 0 || StringUtil.StrCmp(AV9FunATipo, "CH") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20AlfaNumericoDesde)) && AV19HayDosPuntos == 0 )
                  {
                     AV20AlfaNumericoDesde = StringUtil.Trim( AV25Valor);
                  }
                  else
                  {
                     AV21AlfaNumericoHasta = StringUtil.Trim( AV25Valor);
                  }
               }
               S141 ();
               if (returnInSub) return;
               // Entry state is cleared so bounds from one entry cannot carry into the next.
               AV25Valor = "";
               AV27FechaDesde = DateTime.MinValue;
               AV28FechaHasta = DateTime.MinValue;
               AV23NumeroDesde = 0;
               AV24NumeroHasta = 0;
               AV20AlfaNumericoDesde = "";
               AV21AlfaNumericoHasta = "";
               AV19HayDosPuntos = 0;
            }
            else if ( StringUtil.StrCmp(AV22c, ":") == 0 )
            {
               // Text before the colon is the lower bound; the text gathered after it becomes the
               // upper bound at the next comma or at the end.
               AV19HayDosPuntos = 1;
               if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
               {
                  AV27FechaDesde = context.localUtil.CToD( AV25Valor, 2);
               }
               if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
               {
                  AV23NumeroDesde = NumberUtil.Val( AV25Valor, ".");
               }
               if ( StringUtil.StrCmp(AV9FunATipo, "AN") == 0 || StringUtil.StrCmp(AV9FunATipo, "CH") == 0 )
               {
                  AV20AlfaNumericoDesde = StringUtil.Trim( AV25Valor);
               }
               AV25Valor = "";
            }
            else if ( StringUtil.StrCmp(AV22c, "!") >= 0 || StringUtil.StrCmp(AV22c, " ") == 0 )
            {
               // Characters that StrCmp ranks at or above "!", and spaces, are collected; any
               // other character is dropped.
               AV25Valor = AV25Valor + AV22c;
            }
            AV16i = (short)(AV16i+1);
         }
         if ( AV26ValorOk == 0 )
         {
            Gx_msg = " tiene valor incorrecto.";
         }
      }

      /// <summary>
      /// Sets ValorOk to 1 when the value satisfies the current entry: equal to a single value, or
      /// inside a range whose ends are inclusive. An empty upper bound (a MinValue date, a zero
      /// number or blank text) means no upper limit, so "5:" accepts anything from 5 up; for
      /// numbers an explicit upper bound of 0 reads the same way.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
         {
            if ( AV19HayDosPuntos == 1 )
            {
               // Dates are compared without their time parts, with the value parsed in the same
               // way as the list entries.
               if ( DateTimeUtil.ResetTime( context.localUtil.CToD( AV14FunAValor, 2)) >= DateTimeUtil.ResetTime( AV27FechaDesde) && ( DateTimeUtil.ResetTime( context.localUtil.CToD( AV14FunAValor, 2)) <= DateTimeUtil.ResetTime( AV28FechaHasta) || DateTime.MinValue == AV28FechaHasta ) )
               {
                  AV26ValorOk = 1;
               }
            }
            else
            {
               if ( DateTimeUtil.ResetTime( context.localUtil.CToD( AV14FunAValor, 2)) == DateTimeUtil.ResetTime( AV27FechaDesde) )
               {
                  AV26ValorOk = 1;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
         {
            if ( AV19HayDosPuntos == 1 )
            {
               // Uses the normalized copy set in executePrivate, which exists here because the
               // list is checked only after the "NU" branch produced no message.
               if ( NumberUtil.Val( AV15FunAValorAux, ".") >= AV23NumeroDesde && ( NumberUtil.Val( AV15FunAValorAux, ".") <= AV24NumeroHasta || 0 == AV24NumeroHasta ) )
               {
                  AV26ValorOk = 1;
               }
            }
            else
            {
               if ( NumberUtil.Val( AV15FunAValorAux, ".") == AV23NumeroDesde )
               {
                  AV26ValorOk = 1;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9FunATipo, "AN") == 0 || StringUtil.StrCmp(AV9FunATipo, "CH") == 0 )
         {
            if ( AV19HayDosPuntos == 1 )
            {
               // Text ranges compare trimmed strings with StrCmp, so "b" lies within "a:c".
               if ( StringUtil.StrCmp(StringUtil.Trim( AV14FunAValor), StringUtil.Trim( AV20AlfaNumericoDesde)) >= 0 && ( StringUtil.StrCmp(StringUtil.Trim( AV14FunAValor), StringUtil.Trim( AV21AlfaNumericoHasta)) <= 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV21AlfaNumericoHasta)) ) )
               {
                  AV26ValorOk = 1;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( AV14FunAValor), StringUtil.Trim( AV20AlfaNumericoDesde)) == 0 )
               {
                  AV26ValorOk = 1;
               }
            }
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Gx_msg = "";
         AV15FunAValorAux = "";
         AV13Resultado = "";
         AV31LimiteNegativo = "";
         AV30LimitePositivo = "";
         AV25Valor = "";
         AV27FechaDesde = DateTime.MinValue;
         AV28FechaHasta = DateTime.MinValue;
         AV20AlfaNumericoDesde = "";
         AV21AlfaNumericoHasta = "";
         AV22c = "";
         context.Gx_err = 0;
      }

      private short AV11FunALongitud ;
      private short AV12FunADecimales ;
      /// <summary>
      /// Shared index: the first dot position in S111, the current character position in S131.
      /// </summary>
      private short AV16i ;
      private short AV29CantEnteros ;
      /// <summary>
      /// Set to 1 while the current list entry contains a colon.
      /// </summary>
      private short AV19HayDosPuntos ;
      /// <summary>
      /// Set to 1 by S141 once any entry matches, and it stays 1 for the rest of the list.
      /// </summary>
      private short AV26ValorOk ;
      private decimal AV23NumeroDesde ;
      private decimal AV24NumeroHasta ;
      private string AV9FunATipo ;
      private string AV8FunAObligatorio ;
      private string AV10FunADescripcion ;
      private string AV18FunAValidacion ;
      private string AV14FunAValor ;
      private string Gx_msg ;
      private string AV15FunAValorAux ;
      private string AV13Resultado ;
      private string AV31LimiteNegativo ;
      private string AV30LimitePositivo ;
      private string AV25Valor ;
      private string AV20AlfaNumericoDesde ;
      private string AV21AlfaNumericoHasta ;
      private string AV22c ;
      private DateTime AV27FechaDesde ;
      private DateTime AV28FechaHasta ;
      private bool returnInSub ;
      private string aP7_Gx_msg ;
   }

}
