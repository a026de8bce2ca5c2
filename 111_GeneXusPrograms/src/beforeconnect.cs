/*
 * Sets a data store's login and connection string before it connects. leeservidor supplies the
 * server, user and password, and get_sdtglobal supplies the global structure that holds the
 * default database name. The data store's Id picks the database, and the connection settings are
 * then written on the object the caller passed in. execute runs the work at once on this instance;
 * executeSubmit copies the argument into a new instance and queues that instance on the thread
 * pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class beforeconnect : GXProcedure
{
   public beforeconnect( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	public beforeconnect( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
	{
		this.AV9DBConnection = aP0_DBConnection;
		initialize();
		executePrivate();
		// The connection settings are written onto the data store object itself, so the caller
		// sees them through that object.
		aP0_DBConnection=this.AV9DBConnection;
	}

	public GeneXus.Data.ADO.GxDataStore executeUdp( )
	{
		execute(ref aP0_DBConnection);
		return AV9DBConnection ;
	}

	public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
	{
		beforeconnect objbeforeconnect;
		objbeforeconnect = new beforeconnect();
		objbeforeconnect.AV9DBConnection = aP0_DBConnection;
		objbeforeconnect.context.SetSubmitInitialConfig(context);
		objbeforeconnect.initialize();
		// executeSubmit returns as soon as the work is queued, and the worker thread runs the new
		// instance, not this one.
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
		aP0_DBConnection=this.AV9DBConnection;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((beforeconnect)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "PlanCapacitacion", e);
			// The error is written to the event log and then rethrown, so the worker still fails.
			throw;
		}
	}

	void executePrivate( )
	{
		new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
		new get_sdtglobal(context ).execute(  out AV16SdtGlobal) ;
		// Upper makes the match ignore case; for example, the Id "Default" becomes "DEFAULT" and
		// takes the database name from the global structure. Any Id other than the three listed
		// leaves AV8base at the "" set by initialize.
		if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
		{
			AV8base = AV16SdtGlobal.gxTpr_Base ;
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
		{
			AV8base = "master" ;
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
		{
			AV8base = "TELLAVIO_MASTER" ;
		}
		AV9DBConnection.Connection.UserId = AV19usuarioBD;
		AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
		// For example, with a base of "master" the Data string is "Database=master;Server="
		// followed by the server from leeservidor and a final ";".
		AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
		AV9DBConnection.Connection.ShowPrompt = 2;
		// RTrim makes a name of only spaces count as blank. The message is only added to the list,
		// and the settings above are applied even so.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
		{
			GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
		}
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Connections are closed only by an instance that made its own context, since a passed-in
		// context belongs to the caller.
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
		AV18servidor = "" ;
		AV19usuarioBD = "" ;
		AV17contraseniaBD = "" ;
		AV16SdtGlobal = new SdtsdtGlobal(context);
		AV8base = "" ;
		context.Gx_err = 0 ;
	}

	private short AV14retN ;
	private String AV18servidor ;
	private String AV19usuarioBD ;
	private String AV17contraseniaBD ;
	private String AV8base ;
	private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
	private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
	private SdtsdtGlobal AV16SdtGlobal ;
}

}
