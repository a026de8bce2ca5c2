/*
 * Fills in a data store's connection settings just before the store is opened. executePrivate gets
 * the server, user and password from leeservidor and a global structure from get_sdtglobal. It
 * picks the database name from the store's Id and writes all of these into the store's Connection.
 * execute copies the store in, runs initialize and executePrivate, and copies it back;
 * executeSubmit runs the same work on a fresh instance queued to the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Storage;
namespace GeneXus.Programs
{
/// <summary>
/// beforeconnect
/// </summary>
public class beforeconnect : GXProcedure
{
	public beforeconnect( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	/// <summary>
	/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public beforeconnect( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( ref GxDataStore aP0_DBConnection )
	{
		this.AV9DBConnection = aP0_DBConnection;
		initialize();
		executePrivate();
		aP0_DBConnection=this.AV9DBConnection;
	}

	public GxDataStore executeUdp( )
	{
		execute(ref aP0_DBConnection);
		return AV9DBConnection ;
	}

	public void executeSubmit( ref GxDataStore aP0_DBConnection )
	{
		beforeconnect objbeforeconnect;
		objbeforeconnect = new beforeconnect();
		objbeforeconnect.AV9DBConnection = aP0_DBConnection;
		objbeforeconnect.context.SetSubmitInitialConfig(context);
		objbeforeconnect.initialize();
		ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objbeforeconnect);
		aP0_DBConnection=this.AV9DBConnection;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((beforeconnect)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw;
		}
	}

	void executePrivate( )
	{
		new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
		new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
		// Ids are matched after upper-casing, so "default" takes the database from the global
		// structure and "master" maps to "master". Any Id other than the three listed leaves
		// AV8base as the empty string set by initialize.
		if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
		{
			AV8base = AV16SdtGlobal.gxTpr_Base;
		}
		else
		{
			if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
			{
				AV8base = "master";
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
				{
					AV8base = "TELLAVIO_MASTER";
				}
			}
		}
		AV9DBConnection.Connection.UserId = AV19usuarioBD;
		AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
		// For example, base "master" and server "srv1" give "Database=master;Server=srv1;".
		AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
		AV9DBConnection.Connection.ShowPrompt = 2;
		// The credentials and Data string are already written before this test, so an unmatched Id
		// still gets a Connection with an empty Database; it only adds a message and raises no
		// exception.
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
         context.CloseConnections() ;
      }
      ExitApp();
	}

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		AV18servidor = "";
		AV19usuarioBD = "";
		AV17contraseniaBD = "";
		AV16SdtGlobal = new SdtsdtGlobal(context);
		AV8base = "";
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
