/*
 * Reads one field from a delimited text line, starting at a 1-based position, and sorts it as
 * empty, numeric or text. It also returns where the next field begins, so callers can walk a line
 * field by field. Inputs are copied into instance fields, initialize clears the outputs,
 * executePrivate scans and cleanup releases the context. Quoted fields may hold separators and
 * doubled quotes, and numeric fields are rewritten with a dot decimal point and a leading sign.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class campotxt : GXProcedure {
		public campotxt( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public campotxt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// puntero is both input and output. On return it points one past the separator that ended
		/// the field, or past the line end. Example: line "ab;12", puntero 1, separator ";" gives
		/// campo "ab", tipo "X", puntero 4.
		/// </summary>
		public void execute( String aP0_linea ,
			ref short aP1_puntero ,
			String aP2_sepCampos ,
			String aP3_sepDecimal ,
			out String aP4_campo ,
			out String aP5_tipo )
		{
			this.AV9linea = aP0_linea;
			this.AV10puntero = aP1_puntero;
			this.AV11sepCampos = aP2_sepCampos;
			this.AV12sepDecimal = aP3_sepDecimal;
			this.AV8campo = "" ;
			this.AV13tipo = "" ;
			initialize();
			executePrivate();
			aP1_puntero=this.AV10puntero;
			aP4_campo=this.AV8campo;
			aP5_tipo=this.AV13tipo;
		}

		public String executeUdp( String aP0_linea ,
			ref short aP1_puntero ,
			String aP2_sepCampos ,
			String aP3_sepDecimal ,
			out String aP4_campo )
		{
			execute(aP0_linea, ref aP1_puntero, aP2_sepCampos, aP3_sepDecimal, out aP4_campo, out aP5_tipo);
			return AV13tipo ;
		}

		public void executeSubmit( String aP0_linea ,
			ref short aP1_puntero ,
			String aP2_sepCampos ,
			String aP3_sepDecimal ,
			out String aP4_campo ,
			out String aP5_tipo )
		{
			campotxt objcampotxt;
			objcampotxt = new campotxt();
			objcampotxt.AV9linea = aP0_linea;
			objcampotxt.AV10puntero = aP1_puntero;
			objcampotxt.AV11sepCampos = aP2_sepCampos;
			objcampotxt.AV12sepDecimal = aP3_sepDecimal;
			objcampotxt.AV8campo = "" ;
			objcampotxt.AV13tipo = "" ;
			objcampotxt.context.SetSubmitInitialConfig(context);
			objcampotxt.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcampotxt);
			aP1_puntero=this.AV10puntero;
			aP4_campo=this.AV8campo;
			aP5_tipo=this.AV13tipo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((campotxt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The type starts as "V" (nothing read). A digit, sign or decimal separator moves it
			// to "9", and any other non-space, non-quote character forces "X", which never
			// reverts.
			AV13tipo = "V" ;
			AV8campo = "" ;
			AV15comillasAbierta = false ;
			while ( (AV10puntero<=StringUtil.Len( AV9linea)) )
			{
				AV14char = StringUtil.Substring( AV9linea, AV10puntero, 1) ;
				if ( ( StringUtil.StrCmp(AV14char, AV11sepCampos) == 0 ) )
				{
					// Inside quotes the separator is kept as data. Outside, the pointer skips it
					// so the next call starts on the following field.
					if ( AV15comillasAbierta )
					{
						AV8campo = AV8campo + AV14char;
					}
					else
					{
						AV10puntero = (short)(AV10puntero+1) ;
						if (true) break;
					}
				}
				else
				{
					if ( ( StringUtil.StringSearch( "0123456789+-", AV14char, 1) > 0 ) || ( StringUtil.StrCmp(AV14char, AV12sepDecimal) == 0 ) )
					{
						AV8campo = AV8campo + AV14char;
						if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
						{
							AV13tipo = "9" ;
						}
					}
					else
					{
						// Spaces are kept but leave the type unchanged, so a blank field stays "V"
						// and leading spaces still allow an opening quote.
						if ( StringUtil.StrCmp(AV14char, " ") == 0 )
						{
							AV8campo = AV8campo + AV14char;
						}
						else
						{
							if ( StringUtil.StrCmp(AV14char, "\"") == 0 )
							{
								if ( AV15comillasAbierta )
								{
									// Inside quotes a doubled quote stands for one literal quote.
									// This increment plus the one at the loop end skips both
									// characters.
									if ( StringUtil.StrCmp(StringUtil.Substring( AV9linea, AV10puntero, 2), "\"\"") == 0 )
									{
										AV8campo = AV8campo + AV14char;
										AV10puntero = (short)(AV10puntero+1) ;
									}
									else
									{
										AV15comillasAbierta = false ;
									}
								}
								else
								{
									// A quote opens quoted mode only before any digit or text has
									// been read. Otherwise it is dropped without being appended.
									if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
									{
										AV15comillasAbierta = true ;
										AV13tipo = "X" ;
									}
								}
							}
							else
							{
								AV8campo = AV8campo + AV14char;
								AV13tipo = "X" ;
							}
						}
					}
				}
				AV10puntero = (short)(AV10puntero+1) ;
			}
			// Numeric fields are trimmed, the decimal separator becomes "." and a trailing minus
			// moves to the front. With separator ",": " 12,5- " becomes "12,5-", then "12.5-",
			// length 4, giving "-12.5".
			if ( StringUtil.StrCmp(AV13tipo, "9") == 0 )
			{
				AV8campo = StringUtil.Trim( AV8campo) ;
				AV8campo = StringUtil.StringReplace( AV8campo, AV12sepDecimal, ".") ;
				AV16length = (short)(StringUtil.Len( AV8campo)-1) ;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8campo, AV16length+1, 1), "-") == 0 )
				{
					AV8campo = "-" + StringUtil.Substring( AV8campo, 1, AV16length) ;
				}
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
			AV8campo = "" ;
			AV13tipo = "" ;
			AV14char = "" ;
			context.Gx_err = 0;
		}

		private short AV10puntero ;
		private short AV16length ;
		private String AV9linea ;
		private String AV11sepCampos ;
		private String AV12sepDecimal ;
		private String AV8campo ;
		private String AV13tipo ;
		private String AV14char ;
		private bool AV15comillasAbierta ;
		private short aP1_puntero ;
		private String aP4_campo ;
		private String aP5_tipo ;
	}

}
