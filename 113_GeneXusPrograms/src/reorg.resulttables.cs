/*
 * Each method creates one SQL Server table through the default data store. If that fails, it
 * clears whatever object already holds the name and runs the same CREATE TABLE again. The cleanup
 * tries DROP TABLE, then DROP VIEW, then DROP FUNCTION, and calls DropTableConstraints before each
 * attempt. Every statement is built as a fresh GxCommand in the shared inherited RGZ field,
 * executed and then released with Drop. Where a table has secondary indexes, they are created only
 * after the table step. A failed index creation is answered by dropping that index, ignoring
 * not-found, and creating it again.
 */
using GeneXus.Data.ADO;

using GeneXus.Reorg;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Builds DescCarg, keyed by (CarId, CoCaFecVig), and then three nonclustered indexes: one
		/// on DCNiId, one on CarId3, and one composite on (DCDepId, DCArId). Ten columns allow
		/// nulls: four smallint ids and six char(500) text columns. DCEdFNotas and DCEdNFNota are
		/// char(500) NOT NULL.
		/// </summary>
		public void CreateDescCarg( )
		{
			string SSQL = "";
			try
			{
				// This is the first attempt. The same DDL appears again in the catch, so a change
				// to the columns, types or key here must be copied into the second CREATE TABLE or
				// the two paths will build different tables.
				SSQL =" CREATE TABLE [DescCarg] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DcObjetivo] char(2000) NOT NULL , "
				+"[DCArId] smallint NULL , [DCDepId] smallint NULL , [DCNiId] smallint NULL , [CarId3] smallint NULL , [DCIncEnIn] "
				+"char(500) NULL , [DCIncAIn] char(500) NULL , [DCIncEnExt] char(500) NULL , [DCIncAExt] char(500) NULL , [DCReqIdNot] "
				+"char(500) NULL , [DCEdFNotas] char(500) NOT NULL , [DCEdNFNota] char(500) NOT NULL , PRIMARY KEY([CarId], [CoCaFecVig]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				// With GX_NOMASK no error is masked, so a failing CREATE (for example, because the
				// name already exists) throws and sends control into the catch below.
				// GX_MASKLOOPLOCK is kept on every statement in these methods.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// RGZ is overwritten by the next statement, so each command is released right
				// after it runs and none is reused.
				RGZ.Drop();
			}
			catch
			{
				// The cleanup goes from most to least likely object kind. A failure at one level
				// falls through to the next, so at most one of the three drops is expected to
				// succeed.
				try
				{
					// Constraints are removed before every drop attempt, including the view and
					// function attempts. This is because the attempt before may have failed after
					// partly running.
					DropTableConstraints("[DescCarg]");
					SSQL =" DROP TABLE [DescCarg] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DescCarg]");
						SSQL =" DROP VIEW [DescCarg] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DescCarg]");
							SSQL =" DROP FUNCTION [DescCarg] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
							// Only this last drop masks not-found. Its empty catch swallows any
							// other error, so the cascade itself never throws and control always
							// reaches the second CREATE TABLE.
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This retry sits outside any try. If it fails, the exception leaves
				// CreateDescCarg, and none of the index steps below run. Because the catch path
				// dropped the old object, any rows it held are gone, not carried over.
				SSQL =" CREATE TABLE [DescCarg] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DcObjetivo] char(2000) "
				+"NOT NULL , [DCArId] smallint NULL , [DCDepId] smallint NULL , [DCNiId] smallint NULL , [CarId3] smallint NULL , [DCIncEnIn] "
				+"char(500) NULL , [DCIncAIn] char(500) NULL , [DCIncEnExt] char(500) NULL , [DCIncAExt] char(500) NULL , [DCReqIdNot] "
				+"char(500) NULL , [DCEdFNotas] char(500) NOT NULL , [DCEdNFNota] char(500) NOT NULL , PRIMARY KEY([CarId], [CoCaFecVig]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The index steps depend on DescCarg existing, which is why they follow the table
			// step. Each index has its own try, so a failure on one index does not skip the next
			// index's first attempt.
			try
			{
				SSQL =" CREATE NONCLUSTERED INDEX [IDESCCA4] ON [DescCarg] ([DCNiId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The drop masks not-found. So an index creation that failed for a reason other
				// than a name clash still reaches the re-create. That re-create is not guarded: if
				// it throws, the exception ends the method and skips IDESCCA5 and IDESCCA2.
				SSQL =" DROP INDEX [IDESCCA4] ON [DescCarg] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IDESCCA4] ON [DescCarg] ([DCNiId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// CarId3 is a nullable column. SQL Server allows any number of NULLs in a
				// nonclustered non-unique index, so rows without a value are still indexed.
				SSQL =" CREATE NONCLUSTERED INDEX [IDESCCA5] ON [DescCarg] ([CarId3] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SSQL =" DROP INDEX [IDESCCA5] ON [DescCarg] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IDESCCA5] ON [DescCarg] ([CarId3] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Column order matters here. The index serves lookups on DCDepId alone or on
				// DCDepId with DCArId, but not on DCArId alone.
				SSQL =" CREATE NONCLUSTERED INDEX [IDESCCA2] ON [DescCarg] ([DCDepId] ,[DCArId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SSQL =" DROP INDEX [IDESCCA2] ON [DescCarg] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IDESCCA2] ON [DescCarg] ([DCDepId] ,[DCArId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds EnvCorr1, keyed by (ECoId, ECoId1), where ECoId1 is a smallint sequence within an
		/// ECoId. The table has no secondary indexes, so the method ends once the table step
		/// completes or throws.
		/// </summary>
		public void CreateEnvCorr1( )
		{
			string SSQL = "";
			try
			{
				// Every column is NOT NULL, so inserts must supply all eight values, including
				// ECoTextAux.
				SSQL =" CREATE TABLE [EnvCorr1] ([ECoId] int NOT NULL , [ECoId1] smallint NOT NULL , [ECoFec1] datetime NOT NULL , "
				+"[ECoEstado] smallint NOT NULL , [ECoCorreoD] char(100) NOT NULL , [ECoNombreD] char(120) NOT NULL , [ECoCuerpo] "
				+"char(2000) NOT NULL , [ECoTextAux] char(200) NOT NULL , PRIMARY KEY([ECoId], [ECoId1]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// This follows the same table, view and function cascade as CreateDescCarg, so
					// the drop attempts are the same for this table.
					DropTableConstraints("[EnvCorr1]");
					SSQL =" DROP TABLE [EnvCorr1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EnvCorr1]");
						SSQL =" DROP VIEW [EnvCorr1] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[EnvCorr1]");
							SSQL =" DROP FUNCTION [EnvCorr1] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
							// As in the other methods, only the function drop masks not-found, and
							// its empty catch ends the cascade quietly.
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry text is split differently from the first attempt but builds the same
				// columns and key. Keep both strings in step when changing the table.
				SSQL =" CREATE TABLE [EnvCorr1] ([ECoId] int NOT NULL , [ECoId1] smallint NOT NULL , [ECoFec1] datetime NOT NULL "
				+", [ECoEstado] smallint NOT NULL , [ECoCorreoD] char(100) NOT NULL , [ECoNombreD] char(120) NOT NULL , [ECoCuerpo] "
				+"char(2000) NOT NULL , [ECoTextAux] char(200) NOT NULL , PRIMARY KEY([ECoId], [ECoId1]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds EnvCorre with an IDENTITY(1,1) key. The database assigns ECoId, starting at 1 and
		/// adding 1 per inserted row: the first row gets 1, the second 2, and so on. Inserts must
		/// therefore not supply ECoId unless identity insert is switched on.
		/// </summary>
		public void CreateEnvCorre( )
		{
			string SSQL = "";
			try
			{
				// ECoId here is int, the same type as the first key column of EnvCorr1. No foreign
				// key between the two tables is declared in this DDL.
				SSQL =" CREATE TABLE [EnvCorre] ([ECoId] int NOT NULL IDENTITY(1,1), [ECoFec] datetime NOT NULL , [ECoAsunto]"
				+" char(100) NOT NULL , PRIMARY KEY([ECoId]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[EnvCorre]");
					// When this drop succeeds, the old table and all its rows are removed. The
					// identity counter of the recreated table starts again at 1.
					SSQL =" DROP TABLE [EnvCorre] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EnvCorre]");
						SSQL =" DROP VIEW [EnvCorre] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[EnvCorre]");
							SSQL =" DROP FUNCTION [EnvCorre] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry must keep the IDENTITY(1,1) clause. Without it, ECoId would become a
				// plain NOT NULL column that callers would have to fill themselves.
				SSQL =" CREATE TABLE [EnvCorre] ([ECoId] int NOT NULL IDENTITY(1,1), [ECoFec] datetime NOT NULL , [ECoAsunto] "
				+"char(100) NOT NULL , PRIMARY KEY([ECoId]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds EvResulC with a five-part key (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId), then
		/// one index on CoCId. The first four key columns match the key of EvResult.
		/// </summary>
		public void CreateEvResulC( )
		{
			string SSQL = "";
			try
			{
				// EvResul is smallmoney, a fixed four-decimal type. EvIngComen is varchar(1000)
				// and NOT NULL, so rows with no comment need a value such as an empty string
				// rather than NULL.
				SSQL =" CREATE TABLE [EvResulC] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] "
				+"int NOT NULL , [CoCId] int NOT NULL , [EvResul] smallmoney NOT NULL , [EvIngComen] varchar(1000) NOT NULL , PRIMARY "
				+"KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[EvResulC]");
					SSQL =" DROP TABLE [EvResulC] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EvResulC]");
						SSQL =" DROP VIEW [EvResulC] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// The constraints are dropped again before the function attempt, as in
							// every cascade here.
							DropTableConstraints("[EvResulC]");
							SSQL =" DROP FUNCTION [EvResulC] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry DDL matches the first attempt column for column. Only the string
				// breaks differ.
				SSQL =" CREATE TABLE [EvResulC] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , "
				+"[EvRFunId] int NOT NULL , [CoCId] int NOT NULL , [EvResul] smallmoney NOT NULL , [EvIngComen] varchar(1000) NOT NULL "
				+", PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// CoCId is the last key column. The primary key index leads with EvId, so it does
				// not serve searches on CoCId alone, and this separate index covers those
				// searches.
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU6] ON [EvResulC] ([CoCId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The drop is masked for not-found, and the re-create that follows is unguarded.
				// If the re-create fails, the exception is the one that leaves CreateEvResulC.
				SSQL =" DROP INDEX [IEVRESU6] ON [EvResulC] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU6] ON [EvResulC] ([CoCId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds EvResult, keyed by (EvId, EvOFunId, EvOCarId, EvRFunId), then four single-column
		/// nonclustered indexes: EvOCarId, EvOFunId, EvRFunId and EVCFunId. Each has the same
		/// create, drop and re-create guard, in that order.
		/// </summary>
		public void CreateEvResult( )
		{
			string SSQL = "";
			try
			{
				// Four columns allow nulls: EEGId1, EVCFunId, EvPermEdic and EvFeedback. All the
				// others, including the eight varchar(MAX) text columns and the BIT flag
				// EvFunPubli, are NOT NULL. Inserts must give them values.
				SSQL =" CREATE TABLE [EvResult] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] "
				+"int NOT NULL , [EvRObs] varchar(MAX) NOT NULL , [EvOObs] varchar(MAX) NOT NULL , [EvFec] datetime NOT NULL , [EvPuntFuer] "
				+"varchar(MAX) NOT NULL , [EvPuntDebi] varchar(MAX) NOT NULL , [EvRecomend] varchar(MAX) NOT NULL , [EvCalifREv] smallint NOT "
				+"NULL , [EvCalifAEv] smallmoney NOT NULL , [EvFundExc] varchar(MAX) NOT NULL , [EvPostulad] smallint NOT NULL , [EvPostFund] "
				+"varchar(MAX) NOT NULL , [EEGId1] smallint NULL , [EvUltFecMo] datetime NOT NULL , [EvJuiGloba] varchar(MAX) NOT NULL , "
				+"[EVCFunId] int NULL , [EvFunPubli] BIT NOT NULL , [EvPermEdic] char(1) NULL , [EvFeedback] smallint NULL , PRIMARY "
				+"KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[EvResult]");
					// As in the other methods, any existing EvResult data is discarded on this
					// path, not migrated.
					SSQL =" DROP TABLE [EvResult] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EvResult]");
						SSQL =" DROP VIEW [EvResult] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[EvResult]");
							SSQL =" DROP FUNCTION [EvResult] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This is the second copy of the EvResult DDL. Any column added, removed or
				// retyped above must be changed here too.
				SSQL =" CREATE TABLE [EvResult] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , "
				+"[EvRFunId] int NOT NULL , [EvRObs] varchar(MAX) NOT NULL , [EvOObs] varchar(MAX) NOT NULL , [EvFec] datetime NOT NULL , "
				+"[EvPuntFuer] varchar(MAX) NOT NULL , [EvPuntDebi] varchar(MAX) NOT NULL , [EvRecomend] varchar(MAX) NOT NULL , [EvCalifREv] "
				+"smallint NOT NULL , [EvCalifAEv] smallmoney NOT NULL , [EvFundExc] varchar(MAX) NOT NULL , [EvPostulad] smallint NOT NULL "
				+", [EvPostFund] varchar(MAX) NOT NULL , [EEGId1] smallint NULL , [EvUltFecMo] datetime NOT NULL , [EvJuiGloba] varchar(MAX) "
				+"NOT NULL , [EVCFunId] int NULL , [EvFunPubli] BIT NOT NULL , [EvPermEdic] char(1) NULL , [EvFeedback] smallint NULL "
				+", PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId]))  "
				;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The primary key index leads with EvId, so it does not help searches on EvOCarId,
				// EvOFunId or EvRFunId alone. Each of those three key columns gets its own index
				// below.
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU1] ON [EvResult] ([EvOCarId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// If IEVRESU1's re-create throws, the method exits before IEVRESU2, IEVRESU3 and
				// IEVRESU8 are attempted.
				SSQL =" DROP INDEX [IEVRESU1] ON [EvResult] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU1] ON [EvResult] ([EvOCarId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU2] ON [EvResult] ([EvOFunId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SSQL =" DROP INDEX [IEVRESU2] ON [EvResult] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU2] ON [EvResult] ([EvOFunId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// EvRFunId is the fourth key column, indexed on its own like EvOFunId above.
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU3] ON [EvResult] ([EvRFunId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SSQL =" DROP INDEX [IEVRESU3] ON [EvResult] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU3] ON [EvResult] ([EvRFunId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// EVCFunId is not part of the key and is nullable. Rows with NULL are still stored
				// in this nonclustered index.
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU8] ON [EvResult] ([EVCFunId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SSQL =" DROP INDEX [IEVRESU8] ON [EvResult] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This is the last statement of CreateEvResult. A failure here ends the method
				// with an exception, after the table and the other three indexes are already in
				// place.
				SSQL =" CREATE NONCLUSTERED INDEX [IEVRESU8] ON [EvResult] ([EVCFunId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SSQL,dsDefault,0,true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}

}
