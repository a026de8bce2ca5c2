/*
 * Creates two tables on the Default data store: EnvCorre, whose id is an identity column, and
 * EnvCorr1, whose rows are keyed by that id plus a second number. It then links the two with a
 * foreign key, calls auditoria with code 12 and a message, and passes version 1.0 to ppargns under
 * "VARIOS" and "VERHU". Each statement is put into cmdBuffer, run through a fresh GxCommand and
 * dropped before the next one is built. The work runs either on the calling object through execute
 * or on a separate instance queued by executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

public class EnvCorreSchemaUpgrade : GXProcedure
{
	/// <summary>
	/// Builds its own context and sets IsMain, so cleanup also closes the context's connections.
	/// </summary>
	public EnvCorreSchemaUpgrade( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = this.context.GetDataStore("Master");
		dsDefault = this.context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	/// <summary>
	/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public EnvCorreSchemaUpgrade( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( )
	{
		initialize();
		executePrivate();
	}

	public void executeSubmit( )
	{
		EnvCorreSchemaUpgrade objEnvCorreSchemaUpgrade;
		objEnvCorreSchemaUpgrade = new EnvCorreSchemaUpgrade();
		objEnvCorreSchemaUpgrade.context.SetSubmitInitialConfig(context);
		objEnvCorreSchemaUpgrade.initialize();
		// The new instance is passed as the work item's state, so executePrivateCatch runs
		// executePrivate on that copy and not on this object.
		System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objEnvCorreSchemaUpgrade);
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((EnvCorreSchemaUpgrade)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// The exception is logged and then rethrown, so the failure still surfaces on the pool
			// thread.
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw ;
		}
	}

	void executePrivate( )
	{
		AV9sql = "CREATE TABLE [EnvCorre] ( [ECoId]     INT     NOT NULL     IDENTITY ( 1 , 1 ),[ECoFec]    DATETIME     NOT NULL,[ECoAsunto] CHAR(100)     NOT NULL,PRIMARY KEY ( [ECoId] ))";
		cmdBuffer=" " + AV9sql;
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		AV9sql = "CREATE TABLE [EnvCorr1] ( [ECoId]      INT     NOT NULL,[ECoId1]     SMALLINT     NOT NULL,[ECoFec1]    DATETIME     NOT NULL,[ECoEstado]  SMALLINT     NOT NULL,[ECoCorreoD] CHAR(100)     NOT NULL,[ECoNombreD] CHAR(120)     NOT NULL,[ECoCuerpo]  CHAR(2000)     NOT NULL,[ECoTextAux] CHAR(200)     NOT NULL,PRIMARY KEY ( [ECoId],[ECoId1] ))";
		cmdBuffer=" " + AV9sql;
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		// This must run after both CREATE TABLE statements, because the constraint names columns
		// in both EnvCorr1 and EnvCorre.
		AV9sql = "ALTER TABLE [EnvCorr1] ADD CONSTRAINT [IENVCOR3] FOREIGN KEY ( [ECoId] ) REFERENCES [EnvCorre]([ECoId])";
		cmdBuffer=" " + AV9sql;
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		// The GXt_ fields are reused as ref arguments for each call, so they are reassigned before
		// every call rather than relying on values a previous call may have changed.
		GXt_int1 = 12;
		GXt_char2 = "Conversión de Humano a versión 1";
		new auditoria(context).execute( ref  GXt_int1, ref  GXt_char2) ;
		AV8version = (decimal)(1.0);
		GXt_char2 = "VARIOS";
		GXt_char3 = "VERHU";
		GXt_int1 = 0;
		new ppargns(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  AV8version) ;
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Only an instance built with its own context closes connections; a shared context belongs
		// to the caller.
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
		AV9sql = "";
		cmdBuffer = "";
		GXt_char2 = "";
		GXt_char3 = "";
		context.Gx_err = 0;
	}

	private short GXt_int1 ;
	private decimal AV8version ;
	private string AV9sql ;
	private string cmdBuffer ;
	private string GXt_char2 ;
	private string GXt_char3 ;
	private IGxDataStore dsTELLAVIO_MASTER ;
	private IGxDataStore dsMaster ;
	private IGxDataStore dsDefault ;
	private GeneXus.Data.ADO.GxCommand RGZ ;
}
