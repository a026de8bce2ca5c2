/*
 * Turns a text produced by Encrypt64 back into plain text with Decrypt64, using a key written as a
 * literal in the code. execute returns the result through its out parameter, and executeUdp
 * returns it directly. executeSubmit queues a copy of the work on the thread pool instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class pdecryp64 : GXProcedure
{
   public pdecryp64( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	public pdecryp64( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( String aP0_textoEnc ,
                        out String aP1_Texto )
	{
		this.AV9textoEnc = aP0_textoEnc;
		this.AV8Texto = "" ;
		initialize();
		executePrivate();
		aP1_Texto=this.AV8Texto;
	}

	public String executeUdp( String aP0_textoEnc )
	{
		execute(aP0_textoEnc, out aP1_Texto);
		return AV8Texto ;
	}

	public void executeSubmit( String aP0_textoEnc ,
                             out String aP1_Texto )
	{
		pdecryp64 objpdecryp64;
		objpdecryp64 = new pdecryp64();
		objpdecryp64.AV9textoEnc = aP0_textoEnc;
		objpdecryp64.AV8Texto = "" ;
		objpdecryp64.context.SetSubmitInitialConfig(context);
		objpdecryp64.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
		// The work runs on another instance after this method returns, so aP1_Texto gets this
		// instance's field and not the worker's result.
		aP1_Texto=this.AV8Texto;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pdecryp64)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "PlanCapacitacion", e);
			// The error is logged to the event log and then rethrown to the thread pool.
			throw;
		}
	}

	void executePrivate( )
	{
		// The key literal is the same one pencryp64 passes to Encrypt64, so text from that
		// procedure is decrypted with the matching key.
		AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>");
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Connections are closed only when this instance created its own context.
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
		AV8Texto = "" ;
		context.Gx_err = 0 ;
	}

	private String AV9textoEnc ;
	private String AV8Texto ;
	private String aP1_Texto ;
}

}
