/*
 * Upgrades an evaluation database schema by running a fixed sequence of SQL Server DDL and data
 * statements on the Default data store, then passes the version value 1.60 to ppargns. Callers run
 * it synchronously with execute, which resets fields and calls executePrivate, or with
 * executeSubmit, which runs the same work on a thread-pool thread using a fresh instance.
 * executePrivate puts each statement in cmdBuffer, wraps it in a new GxCommand held in RGZ,
 * executes it, drops it, and ends by calling cleanup. Statement order matters: columns and tables
 * are created before the indexes, foreign keys and backfills that depend on them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

public class EvaluationSchemaUpgrade : GXProcedure
{
	/// <summary>
	/// Standalone entry point: builds its own context and loads the data stores, and sets IsMain so
	/// that cleanup later closes this context's connections.
	/// </summary>
	public EvaluationSchemaUpgrade( )
	{
		context = new GeneXus.Application.GxContext();
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	/// <summary>
	/// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
	/// open for the caller.
	/// </summary>
	public EvaluationSchemaUpgrade( GeneXus.Application.IGxContext context )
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

	/// <summary>
	/// The callback is this instance's executePrivateCatch, but the state object is the new
	/// instance, so the SQL runs on that instance and its copied submit configuration rather than
	/// on this one.
	/// </summary>
	public void executeSubmit( )
	{
		EvaluationSchemaUpgrade objEvaluationSchemaUpgrade;
		objEvaluationSchemaUpgrade = new EvaluationSchemaUpgrade();
		objEvaluationSchemaUpgrade.context.SetSubmitInitialConfig(context);
		objEvaluationSchemaUpgrade.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objEvaluationSchemaUpgrade);
	}

	/// <summary>
	/// Logs any failure from the background run to the event log, then rethrows it unchanged.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((EvaluationSchemaUpgrade)stateInfo).executePrivate();
		}
		catch ( Exception ex )
		{
			GXUtil.SaveToEventLog("PlanCapacitacion", ex);
			throw;
		}
	}

	void executePrivate( )
	{
		// Every statement below sets the same error mask and none checks context.Gx_err
		// afterwards, so a statement's outcome never stops the later ones from running.
		cmdBuffer="  ALTER TABLE [EvResult] ADD [EVCFunId] INT NULL ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  CREATE NONCLUSTERED INDEX [IEVRESU8] ON [EvResult] ([EVCFunId]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// The foreign key is added only after the column and its index exist; the constraint
		// reuses the index name IEVRESU8.
		cmdBuffer="  ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU8] FOREIGN KEY ( [EVCFunId] ) REFERENCES [Funciona]([FunId]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  ALTER TABLE [EvResult] ADD [EvPermEdic] CHAR(1) NULL ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  UPDATE [EvResult] SET [EvPermEdic] = 'E' ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Adding a NOT NULL column with a default fills every existing row with 0; the next
		// statement drops that default, so the column keeps its values but later inserts must
		// supply one.
		cmdBuffer="  ALTER TABLE [EvResult] ADD [EvFunPubli] BIT NOT NULL CONSTRAINT EvFunPubliEvResult_DEFAULT DEFAULT Convert(BIT,0) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  ALTER TABLE [EvResult] DROP CONSTRAINT EvFunPubliEvResult_DEFAULT ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// CompNecCod is an IDENTITY starting at 1 with step 1, so on a freshly created table the
		// two inserts below give 'Compromiso' code 1 and 'Necesidad' code 2.
		AV8sql = "CREATE TABLE [TipCompN] ([CompNecCod] SMALLINT NOT NULL IDENTITY ( 1 , 1 ), [CompNecDes] CHAR(30) NOT NULL, PRIMARY KEY ( [CompNecCod] ))";
		cmdBuffer=" "+AV8sql;
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  INSERT [dbo].[TipCompN] ([CompNecDes]) VALUES ('Compromiso') ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  INSERT [dbo].[TipCompN] ([CompNecDes]) VALUES ('Necesidad') ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// The primary key extends the four EvResult key columns with EvCNId, so several rows can
		// hang off one EvResult row.
		AV8sql = "CREATE TABLE [EvComNec] ([EvId] INT NOT NULL,[EvOFunId] INT NOT NULL,[EvOCarId] SMALLINT NOT NULL,[EvRFunId] INT NOT NULL,[EvCNId] INT NOT NULL,[EvCNFecha] DATETIME NOT NULL,[CompNecCod] SMALLINT NOT NULL,[EvCNDesc] VARCHAR(MAX) NOT NULL,[EVvCNPlazo] DATETIME NULL,[EvCNReqCom] VARCHAR(MAX) NULL, PRIMARY KEY ( [EvId],[EvOFunId],[EvOCarId],[EvRFunId],[EvCNId]))";
		cmdBuffer=" "+AV8sql;
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  CREATE NONCLUSTERED INDEX [IEVCOMN2] ON [EvComNec] ([EvRFunId]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  CREATE NONCLUSTERED INDEX [IEVCOMN1] ON [EvComNec] ([CompNecCod]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Both foreign keys need their target tables in place: EvResult from earlier in the schema
		// and TipCompN created just above.
		cmdBuffer="  ALTER TABLE [EvComNec] ADD CONSTRAINT [IEVCOMN2] FOREIGN KEY ( [EvId],[EvOFunId],[EvOCarId],[EvRFunId] ) REFERENCES [EvResult]([EvId],[EvOFunId],[EvOCarId],[EvRFunId]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  ALTER TABLE [EvComNec] ADD CONSTRAINT [IEVCOMN1] FOREIGN KEY ( [CompNecCod] ) REFERENCES [TipCompN]([CompNecCod]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Backfills one row per EvResult row that has a matching Evaluaci row: EvCNId is 1, the
		// date comes from Evaluaci.EvFecIni, CompNecCod is 1 (the first TipCompN row above), the
		// description copies EvRecomend, EVvCNPlazo gets a fixed date literal, and EvCNReqCom is
		// empty.
		cmdBuffer="  INSERT INTO [EvComNec] ([EvId],[EvOFunId],[EvOCarId],[EvRFunId],[EvCNId],[EvCNFecha],[CompNecCod],[EvCNDesc],[EVvCNPlazo],[EvCNReqCom]) SELECT EvResult.[EvId],EvResult.[EvOFunId],EvResult.[EvOCarId],EvResult.[EvRFunId],1,Evaluaci.[EvFecIni],1,EvResult.[EvRecomend],'01/01/1753','' from EvResult, Evaluaci where EvResult.EvId = Evaluaci.EvId ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Adds five nullable columns in one statement; existing Evaluaci rows get NULL in each.
		cmdBuffer="  ALTER TABLE [Evaluaci] ADD [EvCNFecIni] DATETIME NULL,[EvCNFecFin] DATETIME NULL,[EvSegFecIn] DATETIME NULL,[EvSegFecFi] DATETIME NULL, [EvIncSegui] SMALLINT NULL ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Same four-column parent key as EvComNec plus EvSeId; the following foreign key ties it
		// to EvResult.
		AV8sql = "CREATE TABLE [EvSegReu] ( [EvId]       INT    NOT NULL, [EvOFunId]   INT    NOT NULL, [EvOCarId]   SMALLINT    NOT NULL, [EvRFunId]   INT    NOT NULL, [EvSeId]     INT    NOT NULL, [EvSeFecha]  DATETIME    NULL, [EvSeComent] VARCHAR(MAX)    NULL, PRIMARY KEY ( [EvId],[EvOFunId],[EvOCarId],[EvRFunId],[EvSeId] ))";
		cmdBuffer=" "+AV8sql;
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  ALTER TABLE [EvSegReu] ADD CONSTRAINT [IEVSER2] FOREIGN KEY ( [EvId],[EvOFunId],[EvOCarId],[EvRFunId] ) REFERENCES [EvResult]([EvId],[EvOFunId],[EvOCarId],[EvRFunId]) ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  ALTER TABLE [EvResult] ADD [EvFeedback] SMALLINT NULL ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Sets EvFeedback to 0 on every existing row, since the column was just added as nullable.
		cmdBuffer="  update EvResult set EvFeedback=0 ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		cmdBuffer="  ALTER TABLE [EvObjRes] ADD [EvObNom] VARCHAR(50) NULL ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// Sets EvObNom to an empty string on every existing EvObjRes row.
		cmdBuffer="  update [EvObjRes] set [EvObNom] = '' ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
		RGZ.ExecuteStmt() ;
		RGZ.Drop();
		// The version and the two code strings are passed by ref, so ppargns may change these
		// fields; nothing here reads them afterwards.
		AV9version = (decimal)(1.60);
		GXt_char1 = "VARIOS";
		GXt_char2 = "VERHU";
		GXt_int3 = 0;
		new ppargns(context ).execute(  ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV9version) ;
		// cleanup runs here at the end of the work, so neither execute nor the background callback
		// has to call it.
		cleanup();
	}

	/// <summary>
	/// Closes connections only for the standalone instance (IsMain), then calls ExitApp in both
	/// cases.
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
	/// Resets the string buffers and the context error code before each run; execute and
	/// executeSubmit both call it before executePrivate.
	/// </summary>
	public override void initialize( )
	{
		cmdBuffer = "";
		AV8sql = "";
		GXt_char1 = "";
		GXt_char2 = "";
		context.Gx_err = 0;
	}

	private short GXt_int3 ;
	private decimal AV9version ;
	/// <summary>
	/// Holds the current SQL text; each statement gets a leading space, and the ones built from
	/// AV8sql are prefixed with one.
	/// </summary>
	private string cmdBuffer ;
	private string AV8sql ;
	private string GXt_char1 ;
	private string GXt_char2 ;
	private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
	private GeneXus.Data.IGxDataStore dsMaster ;
	/// <summary>
	/// The only data store used to run statements; the other two are fetched in the constructors
	/// but not used here.
	/// </summary>
	private GeneXus.Data.IGxDataStore dsDefault ;
	/// <summary>
	/// Reused for every statement: reassigned to a new command, executed, then dropped before the
	/// next one.
	/// </summary>
	private GeneXus.Data.ADO.GxCommand RGZ ;
}
