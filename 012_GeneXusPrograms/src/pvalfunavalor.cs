/*
 * Validates one value against its field definition and returns a message fragment in Gx_msg, or an
 * empty string when the value is accepted. A blank value fails only when the mandatory flag is
 * "S". Otherwise the type code picks the check: "AN" and "CH" check the length, "NU" checks the
 * number format through pisnumeric and then the decimal and integer digit counts in S111 and S121,
 * and "FE" checks the date through pisdate. When no message has been set and a validation list is
 * given, S131 parses that list and S141 tests the value against each item. Every message begins
 * with a space.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs
{
	public class pvalfunavalor : GXProcedure
	{
		public pvalfunavalor( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pvalfunavalor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pvalfunavalor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
         GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			Gx_msg = "";
			// RTrim makes an all-space value count as blank, so neither the type checks nor the
			// list check run for it.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FunAValor), "") == 0 )
			{
				if ( StringUtil.StrCmp(AV8FunAObligatorio, "S") == 0 )
				{
					Gx_msg = " es obligatorio.";
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(AV9FunATipo, "AN") == 0 ) || ( StringUtil.StrCmp(AV9FunATipo, "CH") == 0 ) )
				{
					// The length is measured on the untrimmed value, so trailing spaces count. For
					// example, a length of 5 and the value "abcdefg" give " no puede tener más de
					// 5 caracteres y tiene 7".
					if ( StringUtil.Len( AV14FunAValor) > AV11FunALongitud )
					{
						Gx_msg = " no puede tener más de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11FunALongitud), 10, 0)) + " caracteres y tiene " + StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV14FunAValor)), 10, 0));
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FunAValor), "") != 0 )
						{
							// The comma becomes a dot because pisnumeric and the later Val calls
							// use "." as the separator. S111, S121 and S141 all work on this
							// trimmed copy.
							AV15FunAValorAux = StringUtil.Trim( StringUtil.StringReplace( AV14FunAValor, ",", "."));
							new pisnumeric(context ).execute(  AV15FunAValorAux, out  AV13Resultado) ;
							if ( StringUtil.StrCmp(AV13Resultado, "S") != 0 )
							{
								Gx_msg = " no es un número válido.";
							}
							else
							{
								// S121 runs after S111 and overwrites S111's message when the
								// integer part is also out of range, so the integer error is the
								// one returned.
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FunAValor), "") != 0 )
							{
								new pisdate(context ).execute(  AV14FunAValor, out  AV13Resultado) ;
								if ( StringUtil.StrCmp(AV13Resultado, "S") != 0 )
								{
									Gx_msg = " no es una fecha válida.";
								}
							}
						}
					}
				}
				// The list is checked only when the type checks set no message. It is never
				// reached for a blank value, so a blank optional value is accepted even if the
				// list excludes it.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV18FunAValidacion), "") != 0 ) && (StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "")==0) )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Counts the digits after the dot as the length minus the dot's 1-based position. For
		/// "12.345" the length is 6 and the dot is at 3, giving 3 decimals. With 2 allowed this
		/// yields " no puede tener más de 2 decimales."; with 0 allowed it yields " no puede tener
		/// decimales.". A value with no dot (position 0) always passes.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESAR DECIMALES' Routine */
			returnInSub = false;
			AV16i = (short)(StringUtil.StringSearch( StringUtil.Trim( AV15FunAValorAux), ".", 1));
			if ( (StringUtil.Len( StringUtil.Trim( AV15FunAValorAux))-AV16i>AV12FunADecimales) && (AV16i>0) )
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
						Gx_msg = Gx_msg + " decimal.";
					}
					else
					{
						Gx_msg = Gx_msg + " decimales.";
					}
				}
			}
		}

		/// <summary>
		/// Allows as many integer digits as the length minus the decimals, using limits built from
		/// that many nines. For example, length 5 with 2 decimals gives limits of -999 and 999.
		/// "1234.5" truncates to 1234 and fails with " no puede tener más de 3 enteros.", while
		/// "-999.9" truncates toward zero to -999 and passes.
		/// </summary>
		protected void S121( )
		{
			/* 'PROCESAR ENTEROS' Routine */
			returnInSub = false;
			AV31LimiteNegativo = "";
			AV30LimitePositivo = "";
			AV29CantEnteros = (short)(AV11FunALongitud-AV12FunADecimales);
			AV31LimiteNegativo = "-"+StringUtil.PadR( StringUtil.Trim( AV31LimiteNegativo), AV29CantEnteros, "9");
			AV30LimitePositivo = StringUtil.PadR( StringUtil.Trim( AV30LimitePositivo), AV29CantEnteros, "9");
			if ( (Convert.ToDecimal( NumberUtil.Int( (long)(NumberUtil.Val( AV15FunAValorAux, "."))))<NumberUtil.Val( AV31LimiteNegativo, ".")) || (Convert.ToDecimal( NumberUtil.Int( (long)(NumberUtil.Val( AV15FunAValorAux, "."))))>NumberUtil.Val( AV30LimitePositivo, ".")) )
			{
				Gx_msg = " no puede tener más de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV29CantEnteros), 10, 0));
				if ( AV29CantEnteros == 1 )
				{
					Gx_msg = Gx_msg + " entero.";
				}
				else
				{
					Gx_msg = Gx_msg + " enteros.";
				}
			}
		}

		/// <summary>
		/// Reads the validation list as comma-separated items, each either one value or a "from:to"
		/// range. Characters build up in AV25Valor. A colon stores the text so far as the lower
		/// bound. A comma or the end of the list stores the rest, calls S141 for that item and then
		/// clears the bounds. AV26ValorOk is not cleared between items, so a single matching item
		/// is enough. For "NU", the list "1:10,20" accepts 5 and 20 but rejects 15.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDAR' Routine */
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
			// The loop runs one position past the end. The character read there is empty, so the
			// last item is closed as if a comma followed it.
			while ( AV16i <= StringUtil.Len( AV18FunAValidacion) + 1 )
			{
				AV22c = StringUtil.Substring( AV18FunAValidacion, AV16i, 1);
				if ( (StringUtil.StrCmp(AV22c, ",")==0) || (StringUtil.StrCmp(AV22c, "")==0) )
				{
					// Without a colon, the item's text is a single value kept as the lower bound.
					// After a colon, it becomes the upper bound.
					if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
					{
						if ( (DateTime.MinValue==AV27FechaDesde) && (AV19HayDosPuntos==0) )
						{
							// List dates are converted with the same CToD format argument that
							// S141 uses for the value itself.
							AV27FechaDesde = context.localUtil.CToD( AV25Valor, 2);
						}
						else
						{
							AV28FechaHasta = context.localUtil.CToD( AV25Valor, 2);
						}
					}
					if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
					{
						if ( (0==AV23NumeroDesde) && (AV19HayDosPuntos==0) )
						{
							AV23NumeroDesde = NumberUtil.Val( AV25Valor, ".");
						}
						else
						{
							AV24NumeroHasta = NumberUtil.Val( AV25Valor, ".");
						}
					}
					if ( (StringUtil.StrCmp(AV9FunATipo, "AN") == 0) || (StringUtil.StrCmp(AV9FunATipo, "CH") == 0) )
					{
						if ( ((StringUtil.StrCmp(StringUtil.RTrim( AV20AlfaNumericoDesde), "")==0) && (AV19HayDosPuntos==0)) )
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
					AV25Valor = "";
					AV27FechaDesde = DateTime.MinValue;
					AV28FechaHasta = DateTime.MinValue;
					AV23NumeroDesde = 0;
					AV24NumeroHasta = 0;
					AV20AlfaNumericoDesde = "";
					AV21AlfaNumericoHasta = "";
					AV19HayDosPuntos = 0;
				}
				else
				{
					if ( StringUtil.StrCmp(AV22c, ":") == 0 )
					{
						AV19HayDosPuntos = 1;
						if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
						{
							AV27FechaDesde = context.localUtil.CToD( AV25Valor, 2);
						}
						if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
						{
							AV23NumeroDesde = NumberUtil.Val( AV25Valor, ".");
						}
						if ( (StringUtil.StrCmp(AV9FunATipo, "AN") == 0) || (StringUtil.StrCmp(AV9FunATipo, "CH") == 0) )
						{
							AV20AlfaNumericoDesde = StringUtil.Trim( AV25Valor);
						}
						AV25Valor = "";
					}
					else
					{
						// Characters that compare below "!" are dropped, except for space, so they
						// never become part of a bound.
						if ( (StringUtil.StrCmp(AV22c, "!") >= 0) || (StringUtil.StrCmp(AV22c, " ") == 0) )
						{
							AV25Valor = AV25Valor + AV22c;
						}
					}
				}
				AV16i = (short)(AV16i+1);
			}
			// S141 sets AV26ValorOk only for "FE", "NU", "AN" and "CH", so with a list present, a
			// value of any other type always ends here.
			if ( AV26ValorOk == 0 )
			{
				Gx_msg = " tiene valor incorrecto.";
			}
		}

		/// <summary>
		/// Tests the value against the current item. In a range, an upper bound still at its
		/// cleared value (MinValue date, 0 or blank text) means there is no upper limit. For
		/// numbers, "-10:0" therefore accepts any value from -10 up.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
			{
				if ( AV19HayDosPuntos == 1 )
				{
					// ResetTime drops the time of day, so only calendar dates are compared.
					if ( ( DateTimeUtil.ResetTime( context.localUtil.CToD( AV14FunAValor, 2)) >= DateTimeUtil.ResetTime( AV27FechaDesde) ) && ( ( DateTimeUtil.ResetTime( context.localUtil.CToD( AV14FunAValor, 2)) <= DateTimeUtil.ResetTime( AV28FechaHasta) ) || ( DateTime.MinValue == AV28FechaHasta ) ) )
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
			else
			{
				if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
				{
					if ( AV19HayDosPuntos == 1 )
					{
						// Numbers are compared using the comma-to-dot copy that S111 and S121 also
						// checked.
						if ( ( NumberUtil.Val( AV15FunAValorAux, ".") >= AV23NumeroDesde ) && ( ( NumberUtil.Val( AV15FunAValorAux, ".") <= AV24NumeroHasta ) || ( 0 == AV24NumeroHasta ) ) )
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
				else
				{
					if ( (StringUtil.StrCmp(AV9FunATipo, "AN") == 0) || (StringUtil.StrCmp(AV9FunATipo, "CH") == 0) )
					{
						if ( AV19HayDosPuntos == 1 )
						{
							// Text bounds compare trimmed strings with StrCmp, so the range "A:M"
							// accepts "Banco" but not "Zeta".
							if ( (StringUtil.StrCmp(StringUtil.Trim( AV14FunAValor), StringUtil.Trim( AV20AlfaNumericoDesde))>=0) && (StringUtil.StrCmp(StringUtil.Trim( AV14FunAValor), StringUtil.Trim( AV21AlfaNumericoHasta))<=0 || (StringUtil.StrCmp(StringUtil.RTrim( AV21AlfaNumericoHasta), "")==0)) )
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
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor.
		/// </summary>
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
		/// Clears the working fields. execute calls this after copying the parameters, which are
		/// left untouched.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV15FunAValorAux = "";
			AV13Resultado = "";
			AV31LimiteNegativo = "";
			AV30LimitePositivo = "";
			AV25Valor = "";
			AV27FechaDesde = (DateTime)(DateTime.MinValue);
			AV28FechaHasta = (DateTime)(DateTime.MinValue);
			AV20AlfaNumericoDesde = "";
			AV21AlfaNumericoHasta = "";
			AV22c = "";
			context.Gx_err = 0;
		}

		private short AV11FunALongitud ;
		private short AV12FunADecimales ;
		private short AV16i ;
		private short AV29CantEnteros ;
		private short AV19HayDosPuntos ;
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
