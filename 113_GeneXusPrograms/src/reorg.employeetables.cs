/*
 * Builds four SQL Server tables and their secondary indexes by running raw DDL text against the
 * default data store. Each Create method first tries CREATE TABLE. If that throws, it clears
 * whatever object already holds the name, trying a table, then a view, then a function, and calls
 * DropTableConstraints before each attempt. It then runs the same CREATE again. Indexes are built
 * after the table in the same method, and each falls back to drop-and-recreate. Every statement
 * runs through the shared RGZ command field in the same cycle: build the command, set its error
 * mask, execute it, drop it.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
/// <summary>
/// reorg
/// </summary>
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates Funciona with its single-column primary key FunId, then ten secondary indexes.
		/// If CREATE TABLE fails because the name is taken, the existing object is dropped and the
		/// table is rebuilt empty, so any rows it held are gone. An exception from the final CREATE
		/// TABLE, or from any index fallback, leaves the method and skips every index after it.
		/// </summary>
		public void CreateFunciona( )
		{
			// cVar is reused for every statement in the method. It only ever holds the text of the
			// statement about to run.
			string cVar = "" ;
			//Funciona
			try
			{
				// Only six columns are NOT NULL: FunId, FunApeNom, FunNomApe, FunSModMar,
				// FunCelular and FunUsuLDAP. Any insert into this table must supply all six. The
				// char(n) columns are fixed width, so a 3-character value stored in FunNom1 comes
				// back padded to 30 characters.
				cVar = " CREATE TABLE [Funciona] ([FunId] int NOT NULL , [FunNom1] char(30) NULL , [FunNom2] char(30) NULL , [FunApe1] char(30) NULL , [FunApe2] char(30) NULL , [FunApeNom] char(35) NOT NULL , [FunNomApe] char(35) NOT NULL , [FunDomici1] char(30) NULL , [FunDomici2] char(30) NULL , [FunNroCall] char(8) NULL , [FunNroDept] char(5) NULL , [FunTelef] char(20) NULL , [FunLocalid] char(20) NULL , [FunDepto] char(20) NULL , [FunNacim] datetime NULL , [FunSexo] char(1) NULL , [FunNaciona] char(1) NULL , [FunDocumNr] char(15) NULL , [FunDocumPa] char(1) NULL , [FunDocumTi] char(2) NULL , [FunCredCiv] char(9) NULL , [FunEstCivi] char(1) NULL , [FunNomCony] char(20) NULL , [FunCantHij] smallint NULL , [FunLicConN] char(9) NULL , [FunLicConC] char(8) NULL , [FunLicConV] datetime NULL , [FunSocMed] char(20) NULL , [FunSocMedN] char(10) NULL , [FunCarSalN] char(10) NULL , [FunCarSalV] datetime NULL , [FunObs] char(210) NULL , [FunActEgr] char(1) NULL , [HorTraId] smallint NULL , [LocId] smallint NULL , [CobId] smallint NULL , [FunTopeMon] char(1) NULL , [FunFicto] char(1) NULL , [BanId] smallint NULL , [FunBancoDe] int NULL , [FunCuenta] decimal( 15) NULL , [FunCuentaT] smallint NULL , [FunCuentaM] smallint NULL , [FunReciboM] char(1) NULL , [FunCtaStrA] char(9) NULL , [FunCp] int NULL , [FunEmail] char(45) NULL , [FunBIncluy] char(1) NULL , [FunBCodDep] smallint NULL , [FunBCarCar] smallint NULL , [FunBVtoCar] datetime NULL , [FunBHD] char(1) NULL , [FunBImpMax] money NULL , [FunBRetJud] smallmoney NULL , [FunOrdPMov] smallint NULL , [GHId] char(10) NULL , [FunPConId] smallint NULL , [FunApCId] smallint NULL , [FunRelLabo] smallint NULL , [FunFPago] smallint NULL , [FunTxtCabR] char(140) NULL , [FunPwdAG] char(50) NULL , [FunUsaAG] smallint NULL , [FunSModMar] smallint NOT NULL , [LclNacId]  int NULL , [FunDomici3] char(200) NULL , [LclDomId] int NULL , [FunMedAvis] char(100) NULL , [FunMedRH] char(3) NULL , [FunMedNota] char(500) NULL , [FunCelular] char(20) NOT NULL , [FunDocumVt] datetime NULL , [FunUsuLDAP] char(100) NOT NULL , PRIMARY KEY([FunId])) ";
				// A new GxCommand is built on dsDefault for each statement and released with Drop
				// right after it runs. RGZ therefore never carries one statement over into the
				// next.
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				// Table creates and table drops combine GX_NOMASK with GX_MASKNOTFOUND. The DROP
				// FUNCTION and DROP INDEX steps use GX_MASKLOOPLOCK instead. Keep this pairing
				// when adding statements, so new ones match the existing steps.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				// If this throws, nothing after it in the try runs and control goes to the catch
				// below, which clears the name and creates the table again.
				RGZ.ExecuteStmt();
				// Drop releases the command object whether the statement created anything or not.
				// The next step builds its own command from scratch.
				RGZ.Drop();
			}
			catch
			{
				// Reached when the first CREATE TABLE throws, most often because an object named
				// Funciona already exists. The nested tries remove a table, a view or a function
				// in that order. Each step runs only when the one before it threw.
				try
				{
					// Constraints tied to the name are removed before the drop. SQL Server will
					// not drop a table that a foreign key still references.
					DropTableConstraints("[Funciona]");
					cVar = " DROP TABLE [Funciona] ";
					RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					// Reached only if DROP TABLE threw, for example because Funciona is a view
					// rather than a table.
					try
					{
						DropTableConstraints("[Funciona]");
						cVar = " DROP VIEW [Funciona] ";
						RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Last removal attempt. Its catch is empty, so when none of the three
						// drops succeeds the method still goes on to the recreate below. Any
						// exception then comes from that CREATE.
						try
						{
							DropTableConstraints("[Funciona]");
							cVar = " DROP FUNCTION [Funciona] ";
							RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							// This step uses GX_MASKLOOPLOCK rather than GX_MASKNOTFOUND. That
							// matches the mask on the index drops, not the mask on the table and
							// view drops.
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{}
					}
				}
				// Must stay identical to the CREATE TABLE text in the try above. Otherwise the
				// column layout would depend on whether Funciona already existed. This call has no
				// try around it, so a failure here propagates out of CreateFunciona.
				cVar = " CREATE TABLE [Funciona] ([FunId] int NOT NULL , [FunNom1] char(30) NULL , [FunNom2] char(30) NULL , [FunApe1] char(30) NULL , [FunApe2] char(30) NULL , [FunApeNom] char(35) NOT NULL , [FunNomApe] char(35) NOT NULL , [FunDomici1] char(30) NULL , [FunDomici2] char(30) NULL , [FunNroCall] char(8) NULL , [FunNroDept] char(5) NULL , [FunTelef] char(20) NULL , [FunLocalid] char(20) NULL , [FunDepto] char(20) NULL , [FunNacim] datetime NULL , [FunSexo] char(1) NULL , [FunNaciona] char(1) NULL , [FunDocumNr] char(15) NULL , [FunDocumPa] char(1) NULL , [FunDocumTi] char(2) NULL , [FunCredCiv] char(9) NULL , [FunEstCivi] char(1) NULL , [FunNomCony] char(20) NULL , [FunCantHij] smallint NULL , [FunLicConN] char(9) NULL , [FunLicConC] char(8) NULL , [FunLicConV] datetime NULL , [FunSocMed] char(20) NULL , [FunSocMedN] char(10) NULL , [FunCarSalN] char(10) NULL , [FunCarSalV] datetime NULL , [FunObs] char(210) NULL , [FunActEgr] char(1) NULL , [HorTraId] smallint NULL , [LocId] smallint NULL , [CobId] smallint NULL , [FunTopeMon] char(1) NULL , [FunFicto] char(1) NULL , [BanId] smallint NULL , [FunBancoDe] int NULL , [FunCuenta] decimal( 15) NULL , [FunCuentaT] smallint NULL , [FunCuentaM] smallint NULL , [FunReciboM] char(1) NULL , [FunCtaStrA] char(9) NULL , [FunCp] int NULL , [FunEmail] char(45) NULL , [FunBIncluy] char(1) NULL , [FunBCodDep] smallint NULL , [FunBCarCar] smallint NULL , [FunBVtoCar] datetime NULL , [FunBHD] char(1) NULL , [FunBImpMax] money NULL , [FunBRetJud] smallmoney NULL , [FunOrdPMov] smallint NULL , [GHId] char(10) NULL , [FunPConId] smallint NULL , [FunApCId] smallint NULL , [FunRelLabo] smallint NULL , [FunFPago] smallint NULL , [FunTxtCabR] char(140) NULL , [FunPwdAG] char(50) NULL , [FunUsaAG] smallint NULL , [FunSModMar] smallint NOT NULL , [LclNacId]  int NULL , [FunDomici3] char(200) NULL , [LclDomId] int NULL , [FunMedAvis] char(100) NULL , [FunMedRH] char(3) NULL , [FunMedNota] char(500) NULL , [FunCelular] char(20) NOT NULL , [FunDocumVt] datetime NULL , [FunUsuLDAP] char(100) NOT NULL , PRIMARY KEY([FunId])) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each index block is independent. Its CREATE runs once, and on any exception the
			// catch drops the index and creates it again. The blocks run in the fixed order
			// written here, not in the order of their numeric suffixes.
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO3] ON [Funciona] ([BanId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The drop-and-recreate runs without its own try. If DROP INDEX throws, for
				// example because the create failed for a reason other than an existing index, the
				// exception leaves the method and the remaining indexes are not built.
				cVar = " DROP INDEX [IFUNCIO3] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				// DROP INDEX names the table with ON because SQL Server scopes index names to
				// their table.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Same text as the first CREATE INDEX of this block. Both copies must change
				// together.
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO3] ON [Funciona] ([BanId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO2] ON [Funciona] ([GHId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO2] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO2] ON [Funciona] ([GHId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO8] ON [Funciona] ([LocId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO8] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO8] ON [Funciona] ([LocId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO4] ON [Funciona] ([CobId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO4] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO4] ON [Funciona] ([CobId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO6] ON [Funciona] ([FunApCId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO6] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO6] ON [Funciona] ([FunApCId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO1] ON [Funciona] ([HorTraId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO1] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO1] ON [Funciona] ([HorTraId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO5] ON [Funciona] ([FunPConId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO5] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO5] ON [Funciona] ([FunPConId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// ALFABETI is a composite index ordered FunApe1, FunApe2, FunNom1, FunNom2. A
				// search on FunApe1 alone, or on FunApe1 plus FunApe2, can seek on it. A search on
				// FunNom1 alone cannot, because it is not the leading column.
				cVar = " CREATE NONCLUSTERED INDEX [ALFABETI] ON [Funciona] ([FunApe1] ,[FunApe2] ,[FunNom1] ,[FunNom2] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [ALFABETI] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [ALFABETI] ON [Funciona] ([FunApe1] ,[FunApe2] ,[FunNom1] ,[FunNom2] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The index on LclNacId is built after ALFABETI. Under the fallback rule above, a
				// failed drop in any earlier block stops this one from running.
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO9] ON [Funciona] ([LclNacId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO9] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO9] ON [Funciona] ([LclNacId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Last index of the method. When this block finishes without an exception, all ten
			// Funciona indexes exist.
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO7] ON [Funciona] ([LclDomId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cVar = " DROP INDEX [IFUNCIO7] ON [Funciona] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFUNCIO7] ON [Funciona] ([LclDomId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CargosCC with a three-part primary key and one secondary index on FunCCId. It
		/// uses the same create, remove and recreate fallback as Funciona, including losing
		/// existing rows when the table is rebuilt.
		/// </summary>
		public void CreateCargosCC( )
		{
			string cVar = "" ;
			//CargosCC
			try
			{
				// The primary key spans FunId, FunAL and FunCCId. Rows (5, 1, 'A') and (5, 1, 'B')
				// can both exist, but a second (5, 1, 'A') is rejected. FunCCPorc is the only
				// column that accepts NULL.
				cVar = " CREATE TABLE [CargosCC] ([FunId] int NOT NULL , [FunAL] smallint NOT NULL , [FunCCId] char(12) NOT NULL , [FunCCPorc] smallmoney NULL , PRIMARY KEY([FunId], [FunAL], [FunCCId]))  ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The cleanup chain matches Funciona: constraints are cleared before each drop.
				// Table, view and function are tried in that order, and a failed function drop is
				// swallowed.
				try
				{
					DropTableConstraints("[CargosCC]");
					cVar = " DROP TABLE [CargosCC] ";
					RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[CargosCC]");
						cVar = " DROP VIEW [CargosCC] ";
						RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[CargosCC]");
							cVar = " DROP FUNCTION [CargosCC] ";
							RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{}
					}
				}
				// Duplicate of the CREATE TABLE above and must match it. It sits outside any try,
				// so its failure ends the method before ICARGOF1 is created.
				cVar = " CREATE TABLE [CargosCC] ([FunId] int NOT NULL , [FunAL] smallint NOT NULL , [FunCCId] char(12) NOT NULL , [FunCCPorc] smallmoney NULL , PRIMARY KEY([FunId], [FunAL], [FunCCId]))  ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// FunCCId is the third key column, so the primary key cannot serve lookups on it
			// alone. ICARGOF1 makes it the leading column of its own index.
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [ICARGOF1] ON [CargosCC] ([FunCCId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// As with the Funciona indexes, a DROP INDEX failure here propagates to the
				// caller.
				cVar = " DROP INDEX [ICARGOF1] ON [CargosCC] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [ICARGOF1] ON [CargosCC] ([FunCCId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates FormatoP, keyed on FPId plus FPCol, with one secondary index on FPConId. It uses
		/// the same fallback chain for the table and drop-and-recreate for the index.
		/// </summary>
		public void CreateFormatoP( )
		{
			string cVar = "" ;
			//FormatoP
			try
			{
				// FPId is char(8), so a shorter identifier is stored padded to eight characters.
				// For example, 'AB' is held as 'AB' followed by six spaces. FPCol completes the
				// key, so each FPId can have many FPCol rows, and each pair may appear only once.
				cVar = " CREATE TABLE [FormatoP] ([FPId] char(8) NOT NULL , [FPCol] smallint NOT NULL , [FPTipo] char(1) NULL , [FPConId] smallint NULL , [FPTitulo] char(8) NULL , PRIMARY KEY([FPId], [FPCol]))  ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[FormatoP]");
					cVar = " DROP TABLE [FormatoP] ";
					RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[FormatoP]");
						cVar = " DROP VIEW [FormatoP] ";
						RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[FormatoP]");
							cVar = " DROP FUNCTION [FormatoP] ";
							RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{}
					}
				}
				// Must match the first FormatoP CREATE TABLE text. A failure here is not caught
				// and skips the index below.
				cVar = " CREATE TABLE [FormatoP] ([FPId] char(8) NOT NULL , [FPCol] smallint NOT NULL , [FPTipo] char(1) NULL , [FPConId] smallint NULL , [FPTitulo] char(8) NULL , PRIMARY KEY([FPId], [FPCol]))  ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// FPConId is nullable. SQL Server still indexes NULL entries, so rows without a value
			// are included in IFORMAT1.
			try
			{
				cVar = " CREATE NONCLUSTERED INDEX [IFORMAT1] ON [FormatoP] ([FPConId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same pattern as the other index fallbacks: drop with GX_MASKLOOPLOCK, then
				// create again, with no surrounding try.
				cVar = " DROP INDEX [IFORMAT1] ON [FormatoP] ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cVar = " CREATE NONCLUSTERED INDEX [IFORMAT1] ON [FormatoP] ([FPConId] ) ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Ficha1 with a three-part primary key and no secondary indexes. Its only work is
		/// the create-or-replace sequence.
		/// </summary>
		public void CreateFicha1( )
		{
			string cVar = "" ;
			//Ficha1
			try
			{
				// The key is FunId, FicCorrel and FicCorrAdj, so one FunId and FicCorrel pair can
				// have several FicCorrAdj entries. FicDocAdju is the only nullable column.
				cVar = " CREATE TABLE [Ficha1] ([FunId] int NOT NULL , [FicCorrel] int NOT NULL , [FicCorrAdj] int NOT NULL , [FicDocAdju] char(100) NULL , PRIMARY KEY([FunId], [FicCorrel], [FicCorrAdj]))  ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[Ficha1]");
					cVar = " DROP TABLE [Ficha1] ";
					RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Ficha1]");
						cVar = " DROP VIEW [Ficha1] ";
						RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Final removal attempt for Ficha1. As in the other methods, its failure
						// is ignored and the recreate below still runs.
						try
						{
							DropTableConstraints("[Ficha1]");
							cVar = " DROP FUNCTION [Ficha1] ";
							RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{}
					}
				}
				// Last statement of the method and has no try. If it fails, the exception reaches
				// whoever called CreateFicha1 and the table is left absent.
				cVar = " CREATE TABLE [Ficha1] ([FunId] int NOT NULL , [FicCorrel] int NOT NULL , [FicCorrAdj] int NOT NULL , [FicDocAdju] char(100) NULL , PRIMARY KEY([FunId], [FicCorrel], [FicCorrAdj]))  ";
				RGZ = new GxCommand( dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
