/*
 * Formats a date as "dd/mm/yyyy" text. It builds the month and year digits, pads them to six, adds
 * the day in front and pads to eight, then inserts the slashes. The date itself is passed by
 * reference but is not changed.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class pdtoc8b : GXProcedure
{
   public pdtoc8b( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	public pdtoc8b( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( ref DateTime aP0_fecha ,
                        ref String aP1_ddmmyyyy )
	{
		this.AV8fecha = aP0_fecha;
		this.AV9ddmmyyyy = aP1_ddmmyyyy;
		initialize();
		executePrivate();
		aP0_fecha=this.AV8fecha;
		aP1_ddmmyyyy=this.AV9ddmmyyyy;
	}

	public String executeUdp( ref DateTime aP0_fecha )
	{
		execute(ref aP0_fecha, ref aP1_ddmmyyyy);
		return AV9ddmmyyyy ;
	}

	public void executeSubmit( ref DateTime aP0_fecha ,
                             ref String aP1_ddmmyyyy )
	{
		pdtoc8b objpdtoc8b;
		objpdtoc8b = new pdtoc8b();
		objpdtoc8b.AV8fecha = aP0_fecha;
		objpdtoc8b.AV9ddmmyyyy = aP1_ddmmyyyy;
		objpdtoc8b.context.SetSubmitInitialConfig(context);
		objpdtoc8b.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdtoc8b);
		aP0_fecha=this.AV8fecha;
		aP1_ddmmyyyy=this.AV9ddmmyyyy;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pdtoc8b)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "PlanCapacitacion", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// Str gives the month in two places and Trim drops a leading space, so months 1 to 9 give
		// one digit. For example, 5 March 2024 gives "3" + "2024" = "32024".
		AV9ddmmyyyy = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month(AV8fecha)), 2, 0)) + StringUtil.Str( (decimal)(DateTimeUtil.Year(AV8fecha)), 4, 0);
		// Five characters means a one-digit month, so a "0" is added in front: "32024" becomes
		// "032024".
		if ( StringUtil.Len( AV9ddmmyyyy) < 6 )
		{
			AV9ddmmyyyy = "0" + AV9ddmmyyyy;
		}
		// In the same example the day 5 gives "5032024", which has 7 characters.
		AV9ddmmyyyy = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day(AV8fecha)), 2, 0)) + AV9ddmmyyyy;
		// A one-digit day leaves 7 characters, so a "0" is added: "05032024".
		if ( StringUtil.Len( AV9ddmmyyyy) < 8 )
		{
			AV9ddmmyyyy = "0" + AV9ddmmyyyy;
		}
		// Cuts the 8 characters into day, month and year, giving "05/03/2024".
		AV9ddmmyyyy = StringUtil.Substring( AV9ddmmyyyy, 1, 2) + "/" + StringUtil.Substring( AV9ddmmyyyy, 3, 2) + "/" + StringUtil.Substring( AV9ddmmyyyy, 5, 4);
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
		// Only the error code is reset; the output is built fresh in executePrivate.
		context.Gx_err = 0 ;
	}

	private String AV9ddmmyyyy ;
	private DateTime AV8fecha ;
	private DateTime aP0_fecha ;
	private String aP1_ddmmyyyy ;
}

}
