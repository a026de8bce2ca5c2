/*
 * Creates six SQL Server tables and their secondary indexes during a database reorganization. Each
 * method sends DDL through the shared RGZ command field on the dsDefault connection. Every
 * statement goes through the same cycle: build a GxCommand from statement1, set its error mask,
 * execute it, then call Drop before the field is reused. If a CREATE TABLE fails, the code clears
 * whatever holds that name by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION, and then
 * creates the table again. If an index creation fails, the index is dropped and created once more.
 * None of these methods calls another one in this class.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Creates DCReqIdi with the three-column primary key (CarId, CoCaFecVig, DCReqIdiId), then
		/// five single-column nonclustered indexes, IDCREQI4 through IDCREQI8. If the first CREATE
		/// TABLE throws, the object holding the name is removed and the table is created again, so
		/// any rows in an existing DCReqIdi table are lost. An exception from the second CREATE
		/// TABLE, or from an index drop or recreate, is not caught here and reaches the caller.
		/// </summary>
		public void CreateDCReqIdi()
		{
			// Holds each DDL text in turn; it is always overwritten before a command is built from
			// it.
			string statement1 = "";
			try
			{
				statement1 = " CREATE TABLE [DCReqIdi] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCReqIdiId] smallint NOT NULL , [DCEdIdiObs] char(500) NULL , [DCEdIdiExa] smallint NULL , [DCEdIdiEsc] smallint NOT NULL , [DCEdIdiHab] smallint NOT NULL , [DCEdIdiLee] smallint NOT NULL , [DCEduIdiID] smallint NOT NULL , [DCEdIdiRD] char(1) NOT NULL , PRIMARY KEY([CarId], [CoCaFecVig], [DCReqIdiId]))  ";
				// The command is stored in the RGZ field, not a local, so each statement replaces
				// the previous command object; that is why Drop is called after every execution,
				// before the field is assigned again.
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				// CREATE TABLE, DROP TABLE, DROP VIEW and CREATE INDEX use this mask pair; DROP
				// FUNCTION and DROP INDEX use the loop-lock flag with the object-exists flag
				// instead of the not-found flag.
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Fallback chain: each nested try attempts to drop a different kind of object with
				// the same name, and the next level runs only if the previous drop threw. Example:
				// if DCReqIdi exists as a view, CREATE TABLE fails, DROP TABLE fails, DROP VIEW
				// succeeds, and control moves on to the second CREATE TABLE.
				try
				{
					// DropTableConstraints is called before every drop attempt, including the view
					// and function attempts, always with the same bracketed name.
					DropTableConstraints("[DCReqIdi]");
					statement1 = " DROP TABLE [DCReqIdi] ";
					RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					// Runs only if DROP TABLE threw, for example when the name belongs to a view
					// rather than a table.
					try
					{
						DropTableConstraints("[DCReqIdi]");
						statement1 = " DROP VIEW [DCReqIdi] ";
						RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Runs only when neither a table nor a view with this name could be
						// dropped.
						try
						{
							DropTableConstraints("[DCReqIdi]");
							statement1 = " DROP FUNCTION [DCReqIdi] ";
							RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
							// Last attempt in the chain; if it also throws, the empty catch below
							// swallows the error and execution still continues to the second
							// CREATE TABLE.
							RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Same DDL as the first attempt. This call is outside every inner try, so if the
				// name is still taken or the statement is rejected for another reason, the
				// exception leaves the method and none of the indexes below are created.
				statement1 = " CREATE TABLE [DCReqIdi] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCReqIdiId] smallint NOT NULL , [DCEdIdiObs] char(500) NULL , [DCEdIdiExa] smallint NULL , [DCEdIdiEsc] smallint NOT NULL , [DCEdIdiHab] smallint NOT NULL , [DCEdIdiLee] smallint NOT NULL , [DCEduIdiID] smallint NOT NULL , [DCEdIdiRD] char(1) NOT NULL , PRIMARY KEY([CarId], [CoCaFecVig], [DCReqIdiId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each index has its own try block, so a first-attempt CREATE failure on one index
			// does not stop the later indexes from being attempted.
			try
			{
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI4] ON [DCReqIdi] ([DCEduIdiID] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// A failed CREATE is treated as meaning the index already exists: it is dropped
				// and created again. If DROP INDEX itself throws, for example because the CREATE
				// failed for some other reason, the exception propagates and the rest of the
				// method is skipped.
				statement1 = " DROP INDEX [IDCREQI4] ON [DCReqIdi] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI4] ON [DCReqIdi] ([DCEduIdiID] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Index on DCEdIdiEsc, with the same create, then drop-and-recreate, cycle as
			// IDCREQI4.
			try
			{
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI5] ON [DCReqIdi] ([DCEdIdiEsc] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				statement1 = " DROP INDEX [IDCREQI5] ON [DCReqIdi] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI5] ON [DCReqIdi] ([DCEdIdiEsc] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Index on DCEdIdiHab; recovery works the same way as for the indexes above.
			try
			{
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI6] ON [DCReqIdi] ([DCEdIdiHab] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				statement1 = " DROP INDEX [IDCREQI6] ON [DCReqIdi] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI6] ON [DCReqIdi] ([DCEdIdiHab] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Index on DCEdIdiLee; recovery works the same way as for the indexes above.
			try
			{
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI7] ON [DCReqIdi] ([DCEdIdiLee] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				statement1 = " DROP INDEX [IDCREQI7] ON [DCReqIdi] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI7] ON [DCReqIdi] ([DCEdIdiLee] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Indexes DCEdIdiExa, which is nullable; SQL Server stores NULL keys in a nonclustered
			// index like any other value. This is the last step, so the method ends once this
			// index exists.
			try
			{
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI8] ON [DCReqIdi] ([DCEdIdiExa] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				statement1 = " DROP INDEX [IDCREQI8] ON [DCReqIdi] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCREQI8] ON [DCReqIdi] ([DCEdIdiExa] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates DCReqEsp, keyed on (CarId, CoCaFecVig, DCReqEspId) with one NOT NULL char(500)
		/// description column. It uses the same table, view, function drop fallback as
		/// CreateDCReqIdi and builds no secondary index.
		/// </summary>
		public void CreateDCReqEsp()
		{
			string statement1 = "";
			try
			{
				statement1 = " CREATE TABLE [DCReqEsp] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCReqEspId] smallint NOT NULL , [DCReqDesc] char(500) NOT NULL , PRIMARY KEY([CarId], [CoCaFecVig], [DCReqEspId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Drops are tried in the same order: table, then view, then function. Each step
				// runs only after the previous one threw.
				try
				{
					DropTableConstraints("[DCReqEsp]");
					statement1 = " DROP TABLE [DCReqEsp] ";
					RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCReqEsp]");
						statement1 = " DROP VIEW [DCReqEsp] ";
						RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCReqEsp]");
							// Final drop attempt; its failure is swallowed by the empty catch, so
							// the retry below always runs.
							statement1 = " DROP FUNCTION [DCReqEsp] ";
							RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
							RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Uncaught retry, so a second failure to create DCReqEsp is thrown to the caller.
				statement1 = " CREATE TABLE [DCReqEsp] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCReqEspId] smallint NOT NULL , [DCReqDesc] char(500) NOT NULL , PRIMARY KEY([CarId], [CoCaFecVig], [DCReqEspId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates DCActPri, whose primary key starts with DCAPId and is followed by CarId and
		/// CoCaFecVig. It then builds IDCACTP1 on (CarId, CoCaFecVig).
		/// </summary>
		public void CreateDCActPri()
		{
			string statement1 = "";
			try
			{
				statement1 = " CREATE TABLE [DCActPri] ([DCAPId] smallint NOT NULL , [CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCAPDesc] char(500) NOT NULL , [DCAPFrecue] char(20) NULL , [DCAPPriori] char(20) NULL , [DCAPIndica] char(200) NULL , PRIMARY KEY([DCAPId], [CarId], [CoCaFecVig]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same drop fallback as the other tables; an existing DCActPri table is dropped
				// together with its rows.
				try
				{
					DropTableConstraints("[DCActPri]");
					statement1 = " DROP TABLE [DCActPri] ";
					RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCActPri]");
						statement1 = " DROP VIEW [DCActPri] ";
						RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCActPri]");
							statement1 = " DROP FUNCTION [DCActPri] ";
							RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
							RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Second CREATE TABLE; any exception here is not caught, so IDCACTP1 is never
				// attempted.
				statement1 = " CREATE TABLE [DCActPri] ([DCAPId] smallint NOT NULL , [CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCAPDesc] char(500) NOT NULL , [DCAPFrecue] char(20) NULL , [DCAPPriori] char(20) NULL , [DCAPIndica] char(200) NULL , PRIMARY KEY([DCAPId], [CarId], [CoCaFecVig]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The primary key leads with DCAPId, so its index cannot serve searches by CarId
				// and CoCaFecVig alone; this index puts those two columns first.
				statement1 = " CREATE NONCLUSTERED INDEX [IDCACTP1] ON [DCActPri] ([CarId] ,[CoCaFecVig] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same recovery as the DCReqIdi indexes: drop, then recreate, with a failed DROP
				// INDEX propagating to the caller.
				statement1 = " DROP INDEX [IDCACTP1] ON [DCActPri] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCACTP1] ON [DCActPri] ([CarId] ,[CoCaFecVig] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates DCDepart with the composite key (DCDepId, DCArId) and one secondary index on
		/// DCArId, using the same fallbacks as the other methods.
		/// </summary>
		public void CreateDCDepart()
		{
			string statement1 = "";
			try
			{
				statement1 = " CREATE TABLE [DCDepart] ([DCDepId] smallint NOT NULL , [DCArId] smallint NOT NULL , [DCDepDesc] char(40) NOT NULL , PRIMARY KEY([DCDepId], [DCArId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// An existing DCDepart table is dropped with its data. A view or function with the
				// name is removed only when the table drop throws.
				try
				{
					DropTableConstraints("[DCDepart]");
					statement1 = " DROP TABLE [DCDepart] ";
					RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCDepart]");
						statement1 = " DROP VIEW [DCDepart] ";
						RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCDepart]");
							statement1 = " DROP FUNCTION [DCDepart] ";
							RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
							RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Uncaught retry; if it throws, IDCDEPA1 is not created.
				statement1 = " CREATE TABLE [DCDepart] ([DCDepId] smallint NOT NULL , [DCArId] smallint NOT NULL , [DCDepDesc] char(40) NOT NULL , PRIMARY KEY([DCDepId], [DCArId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// DCArId is the second key column, so the primary key index does not order rows by
				// it; IDCDEPA1 provides lookups on DCArId alone.
				statement1 = " CREATE NONCLUSTERED INDEX [IDCDEPA1] ON [DCDepart] ([DCArId] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Dropping the existing IDCDEPA1 before recreating it rebuilds the index from the
				// table's current rows.
				statement1 = " DROP INDEX [IDCDEPA1] ON [DCDepart] ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement1 = " CREATE NONCLUSTERED INDEX [IDCDEPA1] ON [DCDepart] ([DCArId] ) ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates DCNivel, a two-column table keyed on DCNiId alone. It uses the same drop
		/// fallback as the other tables and builds no secondary index.
		/// </summary>
		public void CreateDCNivel()
		{
			string statement1 = "";
			try
			{
				statement1 = " CREATE TABLE [DCNivel] ([DCNiId] smallint NOT NULL , [DCNiDesc] char(40) NOT NULL , PRIMARY KEY([DCNiId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same drop order: table, view, function; the final failure is ignored.
				try
				{
					DropTableConstraints("[DCNivel]");
					statement1 = " DROP TABLE [DCNivel] ";
					RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCNivel]");
						statement1 = " DROP VIEW [DCNivel] ";
						RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCNivel]");
							statement1 = " DROP FUNCTION [DCNivel] ";
							RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
							RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Uncaught retry; a second failure leaves the method with an exception.
				statement1 = " CREATE TABLE [DCNivel] ([DCNiId] smallint NOT NULL , [DCNiDesc] char(40) NOT NULL , PRIMARY KEY([DCNiId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates DCArea, keyed on DCArId. DCDepart has a DCArId column of the same smallint type,
		/// but none of the DDL shown here declares a foreign key between the two tables.
		/// </summary>
		public void CreateDCArea()
		{
			string statement1 = "";
			try
			{
				statement1 = " CREATE TABLE [DCArea] ([DCArId] smallint NOT NULL , [DCArDesc] char(40) NOT NULL , PRIMARY KEY([DCArId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same fallback chain; a table, view or function already named DCArea is removed
				// before the retry.
				try
				{
					DropTableConstraints("[DCArea]");
					statement1 = " DROP TABLE [DCArea] ";
					RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCArea]");
						statement1 = " DROP VIEW [DCArea] ";
						RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCArea]");
							// Last attempt, with the same alternate mask used for every DROP
							// FUNCTION here; its failure is swallowed.
							statement1 = " DROP FUNCTION [DCArea] ";
							RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
							RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKLOOPLOCK))|GxErrorMask.GX_MASKOBJEXIST));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Final CREATE TABLE. It is not caught, so a failure here reaches the caller, and
				// the method ends right after it succeeds.
				statement1 = " CREATE TABLE [DCArea] ([DCArId] smallint NOT NULL , [DCArDesc] char(40) NOT NULL , PRIMARY KEY([DCArId]))  ";
				RGZ = new GxCommand(this.dsDefault.Db, statement1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask= ((GxErrorMask)( ((GxErrorMask)( GxErrorMask.GX_MASKNOTFOUND))|GxErrorMask.GX_MASKLOOPLOCK));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
