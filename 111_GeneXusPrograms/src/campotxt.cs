/*
 * Reads one field from a delimited text line and classifies it as "V" (empty or only spaces), "9"
 * (numeric) or "X" (text). The field starts at the 1-based position puntero. puntero is returned
 * just past the field's separator, so repeated calls walk the line field by field. Double quotes
 * enclose text that may contain the separator, and a doubled quote inside them stands for one
 * quote. A numeric field is normalized to use "." as the decimal point and a leading minus.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class campotxt : GXProcedure
{
   public campotxt( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	public campotxt( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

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
			GXUtil.SaveToEventLog( "PlanCapacitacion", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// tipo starts at "V". It becomes "9" on the first digit, sign or decimal separator, but
		// only while it is still "V", so a field that is already text stays "X". Any other
		// character makes it "X", even after digits.
		AV13tipo = "V";
		AV8campo = "";
		AV15comillasAbierta = false;
		// The loop runs while puntero is no greater than the line length, so at the end of the
		// line puntero is Len + 1.
		while ( ! ( AV10puntero > StringUtil.Len( AV9linea ) ) )
		{
			AV14char = StringUtil.Substring( AV9linea, AV10puntero, 1);
			// A separator inside quotes is kept as part of the field. Outside quotes it ends the
			// field, and puntero is stepped past it before the break.
			if ( StringUtil.StrCmp(AV14char, AV11sepCampos) == 0 )
			{
				if ( AV15comillasAbierta )
				{
					AV8campo = AV8campo + AV14char;
				}
				else
				{
					AV10puntero = (short)(AV10puntero+1);
					if (true) break;
				}
			}
			else if ( ( StringUtil.StringSearch( "0123456789+-", AV14char, 1) != 0 ) || ( StringUtil.StrCmp(AV14char, AV12sepDecimal) == 0 ) )
			{
				// Digits, "+", "-" and the decimal separator are all kept as typed; the sign is
				// moved and the separator swapped only after the loop.
				AV8campo = AV8campo + AV14char;
				if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
				{
					AV13tipo = "9";
				}
			}
			else if ( StringUtil.StrCmp(AV14char, " ") == 0 )
			{
				// A space is kept but does not change tipo, so an all-space field stays "V".
				AV8campo = AV8campo + AV14char;
			}
			else if ( StringUtil.StrCmp(AV14char, "\"") == 0 )
			{
				if ( AV15comillasAbierta )
				{
					// A doubled quote inside quotes adds one quote and skips the second. For
					// example, "a""b" yields a"b.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV9linea, AV10puntero, 2), "\"\"") == 0 )
					{
						AV8campo = AV8campo + AV14char;
						AV10puntero = (short)(AV10puntero+1);
					}
					else
					{
						AV15comillasAbierta = false;
					}
				}
				else
				{
					// A quote opens a quoted field only if nothing but spaces has been read so
					// far. Otherwise the quote is dropped and not added to the field.
					if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
					{
						AV15comillasAbierta = true;
						AV13tipo = "X";
					}
				}
			}
			else
			{
				AV8campo = AV8campo + AV14char;
				AV13tipo = "X";
			}
			AV10puntero = (short)(AV10puntero+1);
		}
		// Worked example with sepDecimal ",": " 12,50-" is trimmed to "12,50-", becomes "12.50-",
		// has length 6 so AV16length is 5, ends in "-", and gives "-12.50".
		if ( StringUtil.StrCmp(AV13tipo, "9") == 0 )
		{
			AV8campo = StringUtil.Trim( AV8campo);
			AV8campo = StringUtil.StringReplace( AV8campo, AV12sepDecimal, ".");
			// AV16length is one less than the length, so position AV16length + 1 is the last
			// character.
			AV16length = (short)(StringUtil.Len( AV8campo)-1);
			if ( StringUtil.StrCmp(StringUtil.Substring( AV8campo, AV16length+1, 1), "-") == 0 )
			{
				AV8campo = "-" + StringUtil.Substring( AV8campo, 1, AV16length);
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
		context.Gx_err = 0 ;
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
