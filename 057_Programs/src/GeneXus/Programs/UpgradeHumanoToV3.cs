/*
 * Upgrades a SQL Server schema through the Default data store by running a fixed list of SQL
 * statements one after another. It creates the tables DCArea, DCDepart, DCNivel, DescCarg,
 * DCActPri, DCReqEsp, DCReqIdi, DCReqEdu and DCAtrVal with their indexes and foreign keys. It
 * seeds DescCarg from CoCargo, then records an audit entry through auditoria and stores version
 * 3.0 through ppargns. The order of statements matters, because each foreign key needs its
 * referenced table to exist already. Callers start it through execute, which runs on the calling
 * thread, or through executeSubmit, which runs a fresh instance on the thread pool. Both paths
 * call initialize before executePrivate, and executePrivate ends with cleanup.
 */
using System;

namespace GeneXus.Programs {
	public class UpgradeHumanoToV3 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Scratch value passed by reference to both auditoria and ppargns at the end of
		/// executePrivate, so it is reassigned before each call.
		/// </summary>
		private short GXt_int1 ;
		private decimal AV9version;
		private string AV8sql;
		/// <summary>
		/// Exact text handed to each GxCommand: the current AV8sql with a leading space added.
		/// </summary>
		private string cmdBuffer;
		private string GXt_char2;
		private string GXt_char3;
		/// <summary>
		/// Three data stores are looked up by name in both constructors; every statement in
		/// executePrivate goes through dsDefault only.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER;
		private GeneXus.Data.IGxDataStore dsMaster;
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// Holds the command for the statement currently running; it is replaced for each statement
		/// and dropped right after it executes.
		/// </summary>
		private GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// Standalone entry: builds its own context, loads the configured data stores into it
		/// before looking them up, and marks itself as main so cleanup closes the connections it
		/// opened.
		/// </summary>
		public UpgradeHumanoToV3()
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Humano" );
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and sets IsMain to false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public UpgradeHumanoToV3( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: resets the working fields first, then runs every statement on the
		/// calling thread.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run: a new instance with its own context receives this context's submit
		/// configuration and is initialized here. The queued callback then runs executePrivate on
		/// that new instance, not on this one.
		/// </summary>
		public void executeSubmit( )
		{
			UpgradeHumanoToV3 objUpgradeHumanoToV3;
			objUpgradeHumanoToV3 = new UpgradeHumanoToV3();
			objUpgradeHumanoToV3.context.SetSubmitInitialConfig(context);
			objUpgradeHumanoToV3.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objUpgradeHumanoToV3);
		}

		/// <summary>
		/// Thread-pool callback; stateInfo must be the UpgradeHumanoToV3 instance queued by
		/// executeSubmit, otherwise the cast throws.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((UpgradeHumanoToV3)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log under the source name "PlanCapacitacion",
				// then rethrows it unchanged.
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Runs each DDL and DML statement in the order written, then calls the two recording
		/// procedures and cleanup. The foreign keys point to tables created earlier in this method
		/// and also to Cargos, IdiExame, IdiNivel, Idioma, EduNivel, EduCarre, EduArea and
		/// FunAtrib, which this method does not create. The seed insert reads CoCargo, which this
		/// method does not create either.
		/// </summary>
		void executePrivate( )
		{
			// The first four statements carry an existence check, so they do nothing when DCArea,
			// DCDepart, index IDCDEPA1 or its foreign key already exist.
			AV8sql = "IF OBJECT_ID('DCArea') IS NULL BEGIN CREATE TABLE [DCArea] ([DCArId] SMALLINT NOT NULL,[DCArDesc] CHAR(40) NOT NULL,PRIMARY KEY ([DCArId])) END";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// DCDepart's primary key is ordered DCDepId then DCArId; the composite foreign key
			// from DescCarg later lists its columns in that same order.
			AV8sql = "IF OBJECT_ID('DCDepart') IS NULL BEGIN CREATE TABLE [DCDepart] ([DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[DCDepDesc] CHAR(40) NOT NULL,PRIMARY KEY ([DCDepId],[DCArId])) END";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Existence is tested by looking up the index name in sysindexes.
			AV8sql = "if NOT EXISTS (select name from sysindexes where name = 'IDCDEPA1') BEGIN CREATE NONCLUSTERED INDEX [IDCDEPA1] ON [DCDepart] ([DCArId]) END";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Looks for a foreign-key object (type 'F') named IDCDEPA1 whose parent table is
			// DCDepart. The index of the same name created just above is a separate object and
			// does not satisfy this check.
			AV8sql = "IF NOT EXISTS (SELECT 1 FROM sys.objects o JOIN sys.tables t ON o.parent_object_id = t.object_id WHERE o.name = 'IDCDEPA1' AND t.name = 'DCDepart' AND o.type = 'F') BEGIN ALTER TABLE [DCDepart] ADD CONSTRAINT [IDCDEPA1] FOREIGN KEY ( [DCArId] ) REFERENCES [DCArea]([DCArId]) END";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// From here on no statement checks whether its table, index, column or constraint
			// already exists.
			AV8sql = "CREATE TABLE [DCNivel] ([DCNiId] SMALLINT NOT NULL,[DCNiDesc] CHAR(40) NOT NULL,PRIMARY KEY ([DCNiId]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// DescCarg is keyed by CarId plus CoCaFecVig. Every later detail table (DCActPri,
			// DCReqEsp, DCReqIdi, DCReqEdu, DCAtrVal) repeats these two columns and references
			// them.
			AV8sql = "CREATE TABLE [DescCarg] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DcObjetivo] CHAR(2000) NOT NULL,[DCArId] SMALLINT NULL,[DCDepId] SMALLINT NULL,[DCNiId] SMALLINT NULL,[CarId3] SMALLINT NULL,[DCIncEnIn] CHAR(500) NULL,[DCIncAIn] CHAR(500) NULL,[DCIncEnExt] CHAR(500) NULL,[DCIncAExt] CHAR(500) NULL,[DCReqIdNot] CHAR(500) NULL,PRIMARY KEY ([CarId],[CoCaFecVig]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Copies one row into DescCarg for each distinct (CarId, CoCaFecVig) pair in CoCargo.
			// Row_number restarts at 1 in each partition, and only row 1 is kept. For example,
			// three CoCargo rows with CarId 5 and the same CoCaFecVig produce a single DescCarg
			// row. DcObjetivo is filled with an empty string because the column is NOT NULL, and
			// every other column is left null.
			AV8sql = "INSERT INTO [DescCarg]([CarId],[CoCaFecVig],[DcObjetivo],[DCArId],[DCDepId],[DCNiId],[CarId3],[DCIncEnIn],[DCIncAIn],[DCIncEnExt],[DCIncAExt],[DCReqIdNot]) SELECT [CarId],[CoCaFecVig],'',null,null,null,null,null,null,null,null,null FROM   (SELECT [CarId],[CoCaFecVig],Row_number() OVER(PARTITION BY CarId,CoCaFecVig ORDER BY CarId, CoCaFecVig DESC) AS _GX_ROW_NUMBER FROM   [CoCargo]) T WHERE  _GX_ROW_NUMBER = 1 ";
			cmdBuffer=" "+AV8sql + "\t   ";
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The indexes on the nullable lookup columns are created before the foreign keys that
			// use those columns.
			AV8sql = "CREATE NONCLUSTERED INDEX [IDESCCA4] ON [DescCarg] ([DCNiId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDESCCA5] ON [DescCarg] ([CarId3])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDESCCA2] ON [DescCarg] ([DCDepId],[DCArId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// This constraint ties DCArId alone to DCArea. The constraint at IDESCCA2 below ties
			// DCDepId together with DCArId to DCDepart.
			AV8sql = "ALTER TABLE [DescCarg] ADD CONSTRAINT [GX_003P010J] FOREIGN KEY ( [DCArId] ) REFERENCES [DCArea]([DCArId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Both CarId3 and CarId reference Cargos.CarId, so any CarId copied from CoCargo must
			// already exist in Cargos or this constraint fails.
			AV8sql = "ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA5] FOREIGN KEY ( [CarId3] ) REFERENCES [Cargos]([CarId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA1] FOREIGN KEY ( [CarId] ) REFERENCES [Cargos]([CarId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Column order (DCDepId, DCArId) follows DCDepart's primary key order.
			AV8sql = "ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA2] FOREIGN KEY ( [DCDepId],[DCArId] ) REFERENCES [DCDepart]([DCDepId],[DCArId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA4] FOREIGN KEY ( [DCNiId] ) REFERENCES [DCNivel]([DCNiId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// DCActPri rows are keyed by DCAPId within a DescCarg key (CarId, CoCaFecVig).
			AV8sql = "CREATE TABLE [DCActPri] ([DCAPId] SMALLINT NOT NULL,[CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCAPDesc] CHAR(200) NOT NULL,[DCAPFrecue] CHAR(20) NULL,[DCAPPriori] CHAR(20) NULL,[DCAPIndica] CHAR(200) NULL,PRIMARY KEY ([DCAPId],[CarId],[CoCaFecVig]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCACTP1] ON [DCActPri] ([CarId],[CoCaFecVig])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each DCActPri row must match an existing DescCarg row on both CarId and CoCaFecVig.
			AV8sql = "ALTER TABLE [DCActPri] ADD CONSTRAINT [IDCACTP1] FOREIGN KEY ( [CarId],[CoCaFecVig] ) REFERENCES [DescCarg]([CarId],[CoCaFecVig])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// DCReqEsp is keyed by DCReqEspId within a DescCarg key, like DCActPri.
			AV8sql = "CREATE TABLE [DCReqEsp] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCReqEspId] SMALLINT NOT NULL,[DCReqDesc] CHAR(500) NOT NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCReqEspId]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqEsp] ADD CONSTRAINT [IDCREQE1] FOREIGN KEY ( [CarId],[CoCaFecVig] ) REFERENCES [DescCarg]([CarId],[CoCaFecVig])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// DCReqIdi holds three level columns, DCEdIdiEsc, DCEdIdiHab and DCEdIdiLee, which are
			// each indexed and each constrained to IdiNivel below. DCEdIdiExa is nullable and
			// constrained to IdiExame.
			AV8sql = "CREATE TABLE [DCReqIdi] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCReqIdiId] SMALLINT NOT NULL,[DCEdIdiObs] CHAR(500) NULL,[DCEdIdiExa] SMALLINT NULL,[DCEdIdiEsc] SMALLINT NOT NULL,[DCEdIdiHab] SMALLINT NOT NULL,[DCEdIdiLee] SMALLINT NOT NULL,[DCEduIdiID] SMALLINT NOT NULL,[DCEdIdiRD] CHAR(1) NOT NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCReqIdiId]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQI4] ON [DCReqIdi] ([DCEduIdiID])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQI5] ON [DCReqIdi] ([DCEdIdiEsc])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQI6] ON [DCReqIdi] ([DCEdIdiHab])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQI7] ON [DCReqIdi] ([DCEdIdiLee])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQI8] ON [DCReqIdi] ([DCEdIdiExa])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI1] FOREIGN KEY ([CarId],[CoCaFecVig]) REFERENCES [DescCarg]([CarId],[CoCaFecVig])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Foreign keys in SQL Server require matching column types, so DCEdIdiExa (SMALLINT)
			// must match IdiExame.IDIEId.
			AV8sql = "ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI8] FOREIGN KEY ([DCEdIdiExa]) REFERENCES [IdiExame]([IDIEId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI7] FOREIGN KEY ([DCEdIdiLee]) REFERENCES [IdiNivel]([IDINId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI6] FOREIGN KEY ([DCEdIdiHab]) REFERENCES [IdiNivel]([IDINId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI5] FOREIGN KEY ([DCEdIdiEsc]) REFERENCES [IdiNivel]([IDINId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI4] FOREIGN KEY ([DCEduIdiID]) REFERENCES [Idioma]([IDIId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The column types here must match the referenced keys. DCEdNiId and DCEdArId are INT
			// for EduNivel.NiId and EduArea.ArId, and DCCarrId is CHAR(6) for EduCarre.CarrId.
			AV8sql = "CREATE TABLE [DCReqEdu] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCEduId] SMALLINT NOT NULL,[DCEdNiId] INT NOT NULL,[DCEdRD] CHAR(1) NOT NULL,[DCEdCompl] CHAR(1) NOT NULL,[DCCarrId] CHAR(6) NULL,[DCEdCarrDe] CHAR(60) NULL,[DCEdObserv] CHAR(200) NULL,[DCEdArId] INT NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCEduId]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQE3] ON [DCReqEdu] ([DCEdNiId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQE4] ON [DCReqEdu] ([DCCarrId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCREQE5] ON [DCReqEdu] ([DCEdArId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE2] FOREIGN KEY ([CarId],[CoCaFecVig]) REFERENCES [DescCarg]([CarId],[CoCaFecVig])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE3] FOREIGN KEY ([DCEdNiId]) REFERENCES [EduNivel]([NiId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE4] FOREIGN KEY ([DCCarrId]) REFERENCES [EduCarre]([CarrId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE5] FOREIGN KEY ( [DCEdArId] ) REFERENCES [EduArea]([ArId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Adding NOT NULL columns to a table that already has rows needs a default. Each
			// existing DescCarg row, including every row seeded above, gets '' in both new
			// columns.
			AV8sql = "ALTER TABLE [DescCarg] ADD [DCEdNFNota] CHAR(500) NOT NULL CONSTRAINT DCEdNFNotaDescCarg_DEFAULT DEFAULT '',[DCEdFNotas] CHAR(500) NOT NULL CONSTRAINT DCEdFNotasDescCarg_DEFAULT DEFAULT ''";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The two defaults exist only to fill the existing rows. Once dropped, later inserts
			// must give DCEdNFNota and DCEdFNotas a value or fail the NOT NULL rule.
			AV8sql = "ALTER TABLE [DescCarg] DROP CONSTRAINT DCEdNFNotaDescCarg_DEFAULT";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DescCarg] DROP CONSTRAINT DCEdFNotasDescCarg_DEFAULT";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// DCAValN is DECIMAL(17,5): 5 digits after the point and up to 12 before, so
			// 123456789012.12345 fits and 1234567890123 does not.
			AV8sql = "CREATE TABLE [DCAtrVal] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[FunAId] SMALLINT NOT NULL,[DCAValor] CHAR(200) NULL,[DCAValF] DATETIME NULL,[DCAValN] DECIMAL(17,5) NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[FunAId]))";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "CREATE NONCLUSTERED INDEX [IDCATRV1] ON [DCAtrVal] ([FunAId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCAtrVal] ADD CONSTRAINT [IDCATRV2] FOREIGN KEY ([CarId],[CoCaFecVig]) REFERENCES [DescCarg]([CarId],[CoCaFecVig])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			AV8sql = "ALTER TABLE [DCAtrVal] ADD CONSTRAINT [IDCATRV1] FOREIGN KEY ([FunAId]) REFERENCES [FunAtrib]([FunAId])";
			cmdBuffer=" "+AV8sql;
			/* Execute Ansi Sql Command */
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Code 12 and the message text are passed by reference to auditoria, so GXt_int1 and
			// GXt_char2 may hold other values after the call.
			GXt_int1 = 12;
			GXt_char2 = "Conversión de Humano a versión 3";
			new auditoria(context ).execute( ref  GXt_int1, ref  GXt_char2) ;
			// The version is stored as the decimal 3.0 and passed by reference together with the
			// keys "VARIOS" and "VERHU".
			AV9version = 3.0m;
			GXt_char2 = "VARIOS";
			GXt_char3 = "VERHU";
			// Reset here because the auditoria call above received GXt_int1 by reference and may
			// have changed it.
			GXt_int1 = 0;
			new ppargns(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  AV9version) ;
			// Ending the run here means a normal run always passes through cleanup.
			cleanup();
		}

		/// <summary>
		/// Closes cursors and, only for a standalone instance, the context's connections; it then
		/// calls ExitApp in both cases.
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

		/// <summary>
		/// Has no body; each command in executePrivate is already dropped right after it runs.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Clears the SQL text, the command buffer and the string scratch fields, and zeroes the
		/// context error code before a run. Both execute and executeSubmit call it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8sql = "";
			cmdBuffer = "";
			GXt_char2 = "";
			GXt_char3 = "";
			context.Gx_err = 0;
		}

	}
}
