/*
 * Builds nine SQL Server tables for the reorganization run, four of them with a nonclustered
 * secondary index. Each statement goes through a GeneXus GxCommand that is created on dsDefault,
 * given an ErrorMask, executed and then dropped. Every table method first tries a plain CREATE
 * TABLE. If that throws, it clears whatever object holds the name by trying DROP TABLE, then DROP
 * VIEW, then DROP FUNCTION, and creates the table again. Index steps follow the same try-create,
 * drop-and-recreate shape once their table exists. All methods reuse the single RGZ command field
 * and dsDefault, so they must run one at a time, and a failed final create escapes to the caller.
 */
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{

		/// <summary>
		/// Creates LugarTra keyed on the smallint TraId, so ids range from -32768 to 32767 and each
		/// id may appear once; TraPerfile is the only other column that must be non-null. When the
		/// name is already taken, the old object is replaced and any rows it held are lost.
		/// </summary>
		public void CreateLugarTra( )
		{
			// Holds the SQL text and is reassigned before each statement, so the same variable
			// serves every attempt in the method.
			string sGXQ2 = "" ;
			// The normal path is a single CREATE TABLE; any exception, such as the name already
			// existing, sends control to the catch, which always ends by running the same
			// statement again.
			try
			{
				/* Using cursor RGZ */
				sGXQ2 = " CREATE TABLE [LugarTra] ([TraId] smallint NOT NULL , [TraDesc] char(20) NULL , [TraPerfile] char(84) NOT NULL , PRIMARY KEY([TraId]))  " ;
				// Each statement gets a fresh GxCommand on the default data store's connection,
				// stored in the shared RGZ field and overwriting the previous command.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ2, dsDefault, 0, true, false, null);
				// GX_NOMASK combined with GX_MASKLOOPLOCK is the mask every create and every table
				// or view drop uses here; only the function drops and index drops swap in
				// GX_MASKOBJEXIST.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				// Drop releases the command after it has run; it is skipped when ExecuteStmt
				// throws, because control jumps straight to the catch.
				RGZ.Drop();
			}
			catch
			{
				// Recovery tries three drop statements in turn, each nested in the catch of the
				// one before, so a later one runs only when the earlier one threw: a table named
				// LugarTra is tried first, then a view, then a function.
				try
				{
					// DropTableConstraints receives the same bracketed name as the SQL text and
					// runs before each of the three drop attempts, not just the first.
					DropTableConstraints( "[LugarTra]") ;
					sGXQ2 = " DROP TABLE [LugarTra] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ2, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					// Reached only when DROP TABLE threw, for example because LugarTra exists as a
					// view rather than a table.
					try
					{
						DropTableConstraints( "[LugarTra]") ;
						sGXQ2 = " DROP VIEW [LugarTra] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ2, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						// Last resort for a function of that name; its empty catch swallows any
						// failure, so control always falls through to the final CREATE below.
						try
						{
							DropTableConstraints( "[LugarTra]") ;
							sGXQ2 = " DROP FUNCTION [LugarTra] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ2, dsDefault, 0, true, false, null);
							// Of the three drop attempts, only this one uses GX_MASKOBJEXIST in
							// place of GX_NOMASK.
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This second CREATE runs after the drop cascade whether or not any drop
				// succeeded; it has no catch, so if the name is still occupied or the statement
				// fails again, the exception leaves CreateLugarTra.
				sGXQ2 = " CREATE TABLE [LugarTra] ([TraId] smallint NOT NULL , [TraDesc] char(20) NULL , [TraPerfile] char(84) NOT NULL , PRIMARY KEY([TraId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ2, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same create-or-replace flow as CreateLugarTra, here for LugarCob keyed on the smallint
		/// CobId; both other columns are nullable, so only CobId is required on insert.
		/// </summary>
		public void CreateLugarCob( )
		{
			string sGXQ3 = "" ;
			try
			{
				/* Using cursor RGZ */
				sGXQ3 = " CREATE TABLE [LugarCob] ([CobId] smallint NOT NULL , [CobDesc] char(20) NULL , [LugEnsob] char(3) NULL , PRIMARY KEY([CobId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ3, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Drop cascade for LugarCob; each step runs only if the one before threw, and rows
				// of a dropped table are not carried over to the new one.
				try
				{
					DropTableConstraints( "[LugarCob]") ;
					sGXQ3 = " DROP TABLE [LugarCob] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ3, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[LugarCob]") ;
						sGXQ3 = " DROP VIEW [LugarCob] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ3, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[LugarCob]") ;
							sGXQ3 = " DROP FUNCTION [LugarCob] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ3, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This DDL must stay identical to the first CREATE in this method; the two strings
				// are kept separately, so a column changed in only one would give a different
				// schema depending on which path ran.
				sGXQ3 = " CREATE TABLE [LugarCob] ([CobId] smallint NOT NULL , [CobDesc] char(20) NULL , [LugEnsob] char(3) NULL , PRIMARY KEY([CobId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ3, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Locales keyed on the smallint LocId with thirteen nullable columns, using the
		/// same drop cascade when the name is taken.
		/// </summary>
		public void CreateLocales( )
		{
			string sGXQ4 = "" ;
			// In the CREATE below, decimal( 15) has no scale, so LocPlaTrab holds whole numbers of
			// up to 15 digits; char columns are fixed-width and pad short values with spaces, so a
			// 3-letter LocDesc is stored as 50 characters.
			try
			{
				/* Using cursor RGZ */
				sGXQ4 = " CREATE TABLE [Locales] ([LocId] smallint NOT NULL , [LocDesc] char(50) NULL , [LocTelefon] char(20) NULL , [LocFax] char(10) NULL , [LocPlaTrab] decimal( 15) NULL , [LocNroKm] int NULL , [LocDeparta] smallint NULL , [LocLocalid] smallint NULL , [LocCPostal] int NULL , [LocFchInic] datetime NULL , [LocFchCier] datetime NULL , [LocObserva] char(50) NULL , [GruCod] smallint NULL , [SubgruCod] int NULL , PRIMARY KEY([LocId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ4, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Locales]") ;
					sGXQ4 = " DROP TABLE [Locales] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ4, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Locales]") ;
						sGXQ4 = " DROP VIEW [Locales] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ4, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Locales]") ;
							sGXQ4 = " DROP FUNCTION [Locales] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ4, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Recreate after the cascade; as in the first attempt, LocId is the only NOT NULL
				// column, and a failure here propagates to the caller.
				sGXQ4 = " CREATE TABLE [Locales] ([LocId] smallint NOT NULL , [LocDesc] char(50) NULL , [LocTelefon] char(20) NULL , [LocFax] char(10) NULL , [LocPlaTrab] decimal( 15) NULL , [LocNroKm] int NULL , [LocDeparta] smallint NULL , [LocLocalid] smallint NULL , [LocCPostal] int NULL , [LocFchInic] datetime NULL , [LocFchCier] datetime NULL , [LocObserva] char(50) NULL , [GruCod] smallint NULL , [SubgruCod] int NULL , PRIMARY KEY([LocId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ4, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Liquidac, the widest table here, keyed on the int LId rather than a smallint, so
		/// ids can go past 32767 up to 2147483647; all 24 other columns are nullable.
		/// </summary>
		public void CreateLiquidac( )
		{
			string sGXQ5 = "" ;
			// In the CREATE below, decimal( 13, 4) keeps 4 fractional and 9 integer digits, so
			// LUnit can hold 123456789.1234 but not 1234567890; money and smallmoney have four
			// decimal places, and smallmoney is limited to about ±214748.3648.
			try
			{
				/* Using cursor RGZ */
				sGXQ5 = " CREATE TABLE [Liquidac] ([LId] int NOT NULL , [LCobId] smallint NULL , [LFunFicto] char(1) NULL , [LFunRecibo] char(1) NULL , [LFunId] int NULL , [LMovTipo] char(1) NULL , [LConId] smallint NULL , [LConTipo] smallint NULL , [LPorR] smallmoney NULL , [LCant] smallmoney NULL , [LUnit] decimal( 13, 4) NULL , [LImp] money NULL , [LImpRechaz] money NULL , [LUnitME] decimal( 13, 4) NULL , [LImpME] money NULL , [LMovCCId] char(12) NULL , [LMovCarId] smallint NULL , [LAL] smallint NULL , [LMovFechaR] datetime NULL , [LMovDescRe] char(30) NULL , [LMovDetall] char(24) NULL , [LMovFchMov] datetime NULL , [LClas] char(200) NULL , [LFunId2] int NULL , [LMovRefAux] char(15) NULL , PRIMARY KEY([LId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ5, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Liquidac]") ;
					sGXQ5 = " DROP TABLE [Liquidac] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ5, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Liquidac]") ;
						sGXQ5 = " DROP VIEW [Liquidac] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ5, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Liquidac]") ;
							sGXQ5 = " DROP FUNCTION [Liquidac] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ5, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Second Liquidac CREATE; it repeats the 25-column definition word for word and
				// has no handler of its own.
				sGXQ5 = " CREATE TABLE [Liquidac] ([LId] int NOT NULL , [LCobId] smallint NULL , [LFunFicto] char(1) NULL , [LFunRecibo] char(1) NULL , [LFunId] int NULL , [LMovTipo] char(1) NULL , [LConId] smallint NULL , [LConTipo] smallint NULL , [LPorR] smallmoney NULL , [LCant] smallmoney NULL , [LUnit] decimal( 13, 4) NULL , [LImp] money NULL , [LImpRechaz] money NULL , [LUnitME] decimal( 13, 4) NULL , [LImpME] money NULL , [LMovCCId] char(12) NULL , [LMovCarId] smallint NULL , [LAL] smallint NULL , [LMovFechaR] datetime NULL , [LMovDescRe] char(30) NULL , [LMovDetall] char(24) NULL , [LMovFchMov] datetime NULL , [LClas] char(200) NULL , [LFunId2] int NULL , [LMovRefAux] char(15) NULL , PRIMARY KEY([LId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ5, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the two-column Informe5 keyed on InfCarId, with the usual cascade when the name
		/// is taken; unlike the Informe1 to Informe4 methods, it adds no secondary index.
		/// </summary>
		public void CreateInforme5( )
		{
			string sGXQ6 = "" ;
			try
			{
				/* Using cursor RGZ */
				sGXQ6 = " CREATE TABLE [Informe5] ([InfCarId] smallint NOT NULL , [InfCarDes] char(60) NULL , PRIMARY KEY([InfCarId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ6, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Informe5]") ;
					sGXQ6 = " DROP TABLE [Informe5] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ6, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Informe5]") ;
						sGXQ6 = " DROP VIEW [Informe5] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ6, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Informe5]") ;
							sGXQ6 = " DROP FUNCTION [Informe5] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ6, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sGXQ6 = " CREATE TABLE [Informe5] ([InfCarId] smallint NOT NULL , [InfCarDes] char(60) NULL , PRIMARY KEY([InfCarId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ6, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Informe4 and then its CamId index; the index step must come second because
		/// CREATE INDEX ON [Informe4] needs the table, and it runs only if the table step did not
		/// throw.
		/// </summary>
		public void CreateInforme4( )
		{
			string sGXQ7 = "" ;
			// The primary key is composite (InfId, CamId): rows (1, 3) and (1, 4) can coexist, but
			// a second (1, 3) is rejected. InfCalForm is varchar(MAX), the only unbounded column
			// in this file.
			try
			{
				/* Using cursor RGZ */
				sGXQ7 = " CREATE TABLE [Informe4] ([InfId] smallint NOT NULL , [CamId] smallint NOT NULL , [InfCalId] smallint NULL , [InfCalTitu] char(30) NULL , [InfConteni] smallint NULL , [InfCalForm] varchar(MAX) NULL , [InfCalAuxi] char(100) NULL , [InfCalF1] char(200) NULL , [InfCalF2] char(200) NULL , [InfCalF3] char(200) NULL , PRIMARY KEY([InfId], [CamId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ7, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Informe4]") ;
					sGXQ7 = " DROP TABLE [Informe4] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ7, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Informe4]") ;
						sGXQ7 = " DROP VIEW [Informe4] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ7, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Informe4]") ;
							sGXQ7 = " DROP FUNCTION [Informe4] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ7, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sGXQ7 = " CREATE TABLE [Informe4] ([InfId] smallint NOT NULL , [CamId] smallint NOT NULL , [InfCalId] smallint NULL , [InfCalTitu] char(30) NULL , [InfConteni] smallint NULL , [InfCalForm] varchar(MAX) NULL , [InfCalAuxi] char(100) NULL , [InfCalF1] char(200) NULL , [InfCalF2] char(200) NULL , [InfCalF3] char(200) NULL , PRIMARY KEY([InfId], [CamId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ7, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Index phase: IINFORM8 covers CamId alone, which the primary key cannot serve for
			// lookups because its leading column is InfId.
			string sGXQ8 = "" ;
			try
			{
				/* Using cursor RGZ */
				sGXQ8 = " CREATE NONCLUSTERED INDEX [IINFORM8] ON [Informe4] ([CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ8, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// A failed CREATE INDEX is handled by dropping the index and creating it again;
				// unlike the table path there is no nested try here, so if this DROP throws, the
				// exception leaves the method and the index is not recreated.
				sGXQ8 = " DROP INDEX [IINFORM8] ON [Informe4] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ8, dsDefault, 0, true, false, null);
				// GX_MASKOBJEXIST is used on this drop, as on the function drop of the table path.
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Recreates the index with the same text as the first attempt, so both strings
				// must be edited together.
				sGXQ8 = " CREATE NONCLUSTERED INDEX [IINFORM8] ON [Informe4] ([CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ8, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Informe3 keyed on (InfId, InfCorFilt), then index IINFORM4 on (InfId, CamId);
		/// the table comes before the index, as in CreateInforme4.
		/// </summary>
		public void CreateInforme3( )
		{
			string sGXQ9 = "" ;
			// InfId and InfCorFilt are the only NOT NULL columns; InfCondici is char(200), so
			// every condition is padded to 200 characters.
			try
			{
				/* Using cursor RGZ */
				sGXQ9 = " CREATE TABLE [Informe3] ([InfId] smallint NOT NULL , [InfCorFilt] smallint NOT NULL , [CamId] smallint NULL , [InfFijoEmi] char(1) NULL , [InfCondici] char(200) NULL , [InfNot] char(1) NULL , PRIMARY KEY([InfId], [InfCorFilt]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ9, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Informe3]") ;
					sGXQ9 = " DROP TABLE [Informe3] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ9, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Informe3]") ;
						sGXQ9 = " DROP VIEW [Informe3] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ9, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Informe3]") ;
							sGXQ9 = " DROP FUNCTION [Informe3] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ9, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sGXQ9 = " CREATE TABLE [Informe3] ([InfId] smallint NOT NULL , [InfCorFilt] smallint NOT NULL , [CamId] smallint NULL , [InfFijoEmi] char(1) NULL , [InfCondici] char(200) NULL , [InfNot] char(1) NULL , PRIMARY KEY([InfId], [InfCorFilt]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ9, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// IINFORM4 lets rows be found by InfId together with CamId, a pair the key (InfId,
			// InfCorFilt) does not order by; for InfId = 2, the index groups that id's rows by
			// CamId.
			string sGXQ10 = "" ;
			try
			{
				/* Using cursor RGZ */
				sGXQ10 = " CREATE NONCLUSTERED INDEX [IINFORM4] ON [Informe3] ([InfId] ,[CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ10, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Same drop-then-recreate recovery as the Informe4 index, with no handler around
				// either statement.
				sGXQ10 = " DROP INDEX [IINFORM4] ON [Informe3] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ10, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sGXQ10 = " CREATE NONCLUSTERED INDEX [IINFORM4] ON [Informe3] ([InfId] ,[CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ10, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Informe2 keyed on (InfId, InfCorClas), then index IINFORM3 on (InfId, CamId), in
		/// the same two-phase order.
		/// </summary>
		public void CreateInforme2( )
		{
			string sGXQ11 = "" ;
			// InfSubtot is char(1), a single fixed character per row; CamId is nullable, so index
			// entries may carry NULL for it.
			try
			{
				/* Using cursor RGZ */
				sGXQ11 = " CREATE TABLE [Informe2] ([InfId] smallint NOT NULL , [InfCorClas] smallint NOT NULL , [CamId] smallint NULL , [InfSubtot] char(1) NULL , PRIMARY KEY([InfId], [InfCorClas]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ11, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Informe2]") ;
					sGXQ11 = " DROP TABLE [Informe2] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ11, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Informe2]") ;
						sGXQ11 = " DROP VIEW [Informe2] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ11, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Informe2]") ;
							sGXQ11 = " DROP FUNCTION [Informe2] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ11, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sGXQ11 = " CREATE TABLE [Informe2] ([InfId] smallint NOT NULL , [InfCorClas] smallint NOT NULL , [CamId] smallint NULL , [InfSubtot] char(1) NULL , PRIMARY KEY([InfId], [InfCorClas]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ11, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// IINFORM3 belongs to Informe2 here, while IINFORM4 is on Informe3 and IINFORM8 on
			// Informe4; the DROP and CREATE statements below name both index and table, so keep
			// the pair matched when editing.
			string sGXQ12 = "" ;
			try
			{
				/* Using cursor RGZ */
				sGXQ12 = " CREATE NONCLUSTERED INDEX [IINFORM3] ON [Informe2] ([InfId] ,[CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ12, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				sGXQ12 = " DROP INDEX [IINFORM3] ON [Informe2] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ12, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sGXQ12 = " CREATE NONCLUSTERED INDEX [IINFORM3] ON [Informe2] ([InfId] ,[CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ12, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Informe1 keyed on (InfId, InfCorCamp), then index IINFOR10 on (InfId, CamId); it
		/// is the last of the four table-plus-index methods.
		/// </summary>
		public void CreateInforme1( )
		{
			string sGXQ13 = "" ;
			// InfAncho is smallmoney with four decimal places, so 12.5 is stored as 12.5000;
			// InfCorte is a nullable smallint.
			try
			{
				/* Using cursor RGZ */
				sGXQ13 = " CREATE TABLE [Informe1] ([InfId] smallint NOT NULL , [InfCorCamp] smallint NOT NULL , [CamId] smallint NULL , [InfAncho] smallmoney NULL , [InfCorte] smallint NULL , PRIMARY KEY([InfId], [InfCorCamp]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ13, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints( "[Informe1]") ;
					sGXQ13 = " DROP TABLE [Informe1] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ13, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Informe1]") ;
						sGXQ13 = " DROP VIEW [Informe1] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ13, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Informe1]") ;
							sGXQ13 = " DROP FUNCTION [Informe1] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ13, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sGXQ13 = " CREATE TABLE [Informe1] ([InfId] smallint NOT NULL , [InfCorCamp] smallint NOT NULL , [CamId] smallint NULL , [InfAncho] smallmoney NULL , [InfCorte] smallint NULL , PRIMARY KEY([InfId], [InfCorCamp]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ13, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Index phase for Informe1; it is reached only after one of the two table CREATE
			// statements above has succeeded.
			string sGXQ14 = "" ;
			try
			{
				/* Using cursor RGZ */
				sGXQ14 = " CREATE NONCLUSTERED INDEX [IINFOR10] ON [Informe1] ([InfId] ,[CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ14, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Recovery drops IINFOR10 from Informe1 and recreates it; a failure of either
				// statement propagates out of CreateInforme1.
				sGXQ14 = " DROP INDEX [IINFOR10] ON [Informe1] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ14, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sGXQ14 = " CREATE NONCLUSTERED INDEX [IINFOR10] ON [Informe1] ([InfId] ,[CamId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sGXQ14, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

	}
}
