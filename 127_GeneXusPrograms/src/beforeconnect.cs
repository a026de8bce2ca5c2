/*
 * Fills in the login and target database of a data store just before it connects. executePrivate
 * gets the server, user and password from leeservidor and a global structure from get_sdtglobal.
 * It picks a database name from the data store's Id and writes the user, the password and a
 * "Database=...;Server=...;" string onto the connection. execute copies the passed store in, runs
 * initialize and then executePrivate, and hands the store back by ref. executeSubmit instead runs
 * a fresh instance on a thread pool thread.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
public class beforeconnect : GXProcedure
{
	public beforeconnect( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano")  ;
	}

	/// <summary>
	/// Shares the caller's context. IsMain is false here, so cleanup leaves that context's
	/// connections open.
	/// </summary>
	public beforeconnect( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( ref GxDataStore aP0_DBConnection )
	{
		this.AV9DBConnection = aP0_DBConnection ;
		initialize();
		executePrivate();
		aP0_DBConnection=this.AV9DBConnection;
		return  ;
	}

	public GxDataStore executeUdp( )
	{
		execute( ref aP0_DBConnection);
		return AV9DBConnection ;
	}

	public void executeSubmit( ref GxDataStore aP0_DBConnection )
	{
		beforeconnect objbeforeconnect;
		objbeforeconnect = new beforeconnect();
		objbeforeconnect.AV9DBConnection = aP0_DBConnection ;
		objbeforeconnect.context.SetSubmitInitialConfig(context);
		objbeforeconnect.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objbeforeconnect);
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
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw;
		}
	}

	void executePrivate( )
	{
		new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
		new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
		// Id is upper-cased before the compare, so "default" or "Master" also match. An Id that
		// matches none of the three keeps the empty AV8base set by initialize.
		if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
		{
			AV8base = AV16SdtGlobal.gxTpr_Base;
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
		{
			AV8base = "master";
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
		{
			AV8base = "TELLAVIO_MASTER";
		}
		AV9DBConnection.Connection.UserId = AV19usuarioBD ;
		AV9DBConnection.Connection.UserPassword = AV17contraseniaBD ;
		// For Id MASTER and a server value S, this gives "Database=master;Server=S;".
		AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";" ;
		AV9DBConnection.Connection.ShowPrompt = 2;
		// This check runs after the connection string is already set. An empty base only adds a
		// message to the list and does not stop the call.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
		{
			GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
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
		AV18servidor = "" ;
		AV19usuarioBD = "" ;
		AV17contraseniaBD = "" ;
		AV16SdtGlobal = new SdtsdtGlobal(context);
		AV8base = "" ;
		context.Gx_err = 0;
	}

	private short AV14retN ;
	private string AV18servidor ;
	private string AV19usuarioBD ;
	private string AV17contraseniaBD ;
	private string AV8base ;
	private GxDataStore aP0_DBConnection ;
	private GxDataStore AV9DBConnection ;
	private SdtsdtGlobal AV16SdtGlobal ;
}
}
