/*
 * Builds six accounting tables (Asient4, Asiento1, Asiento, Aporte, ApoCon, AcumHL), their
 * nonclustered indexes and their foreign keys as part of the reorganization class, by sending SQL
 * Server DDL strings through the shared RGZ command field. Each Create method first tries CREATE
 * TABLE. When that throws, it clears the name by trying to drop a table, then a view, then a
 * function with that name, and then creates the table again. Index creation follows the same try,
 * drop and recreate pattern. Each RI method adds one foreign key and, on failure, drops any
 * constraint with that name and adds it again. The RI methods therefore need both tables to exist
 * already: Asient4 points at Asiento1's two-column key, which in turn points at Asiento.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{

		/// <summary>
		/// Create Tables
		/// </summary>
		public void CreateAsient4()
		{
			string sDDLStatement = "";
			// On a database without this name the CREATE succeeds and the whole catch block is
			// skipped. Any exception, such as one raised because an object already holds the name,
			// sends control into the drop cascade below.
			try
			{
				// The key (AsiId, AsiLin, AsiCorLin) lets one Asiento1 line (AsiId, AsiLin) own
				// many rows, e.g. (7, 1, 1) and (7, 1, 2). AsiMult and AsiDiv are decimal(12, 7),
				// so they hold at most 5 digits before the point and 7 after, such as
				// 12345.6789012.
				sDDLStatement = " CREATE TABLE [Asient4] ([AsiId] int NOT NULL , [AsiLin] smallint NOT NULL , [AsiCorLin] smallint NOT NULL , [ConId] smallint NULL , [AsiCalculo] char(1) NULL , [AsiConGrup] char(3) NULL , [AsiMult] decimal( 12, 7) NULL , [AsiDiv] decimal( 12, 7) NULL , PRIMARY KEY([AsiId], [AsiLin], [AsiCorLin]))  ";
				// RGZ is a class field reused by every statement here. Each step builds a fresh
				// command on it, executes it and calls Drop before the next step reassigns the
				// field.
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Drop cascade: each level runs only when the one above threw, so the name is
					// cleared whether it belongs to a table, a view or a function.
					// DropTableConstraints is called with the same bracketed name before every
					// attempt. Dropping an existing table discards its rows, and the table is
					// rebuilt empty below.
					DropTableConstraints("[Asient4]");
					sDDLStatement = " DROP TABLE [Asient4] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
					try
					{
						DropTableConstraints("[Asient4]");
						// Reached only when DROP TABLE failed, e.g. because the name belongs to a
						// view. If the view drop succeeds, the function branch is skipped.
						sDDLStatement = " DROP VIEW [Asient4] ";
						RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch 
					{
						try
						{
							DropTableConstraints("[Asient4]");
							// Last resort. If this also fails, the empty catch swallows the error
							// and the CREATE below is attempted anyway.
							sDDLStatement = " DROP FUNCTION [Asient4] ";
							RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch 
						{
						}
					}
				}
				// Same DDL as the first attempt, but this retry is not wrapped in a try. If the
				// name is still taken or the CREATE fails for another reason, the exception leaves
				// the method and the index step is never reached.
				sDDLStatement = " CREATE TABLE [Asient4] ([AsiId] int NOT NULL , [AsiLin] smallint NOT NULL , [AsiCorLin] smallint NOT NULL , [ConId] smallint NULL , [AsiCalculo] char(1) NULL , [AsiConGrup] char(3) NULL , [AsiMult] decimal( 12, 7) NULL , [AsiDiv] decimal( 12, 7) NULL , PRIMARY KEY([AsiId], [AsiLin], [AsiCorLin]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only once the table exists. IASIENT6 is also the name RIAsient4Concept gives to
			// the ConId foreign key.
			try
			{
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IASIENT6] ON [Asient4] ([ConId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				// On failure the index is dropped and built again. Unlike the table cascade, this
				// DROP has no inner try, so an error here propagates out of the method.
				sDDLStatement = " DROP INDEX [IASIENT6] ON [Asient4] ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IASIENT6] ON [Asient4] ([ConId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Tables
		/// </summary>
		public void CreateAsiento1()
		{
			string sDDLStatement = "";
			// Same create, or clear and recreate, sequence as CreateAsient4, applied to the line
			// table.
			try
			{
				// Lines are keyed by (AsiId, AsiLin) under one Asiento header. RubId is
				// decimal(15) with no scale, so it stores whole numbers of up to 15 digits. CCId
				// is a fixed char(12), padded with spaces to 12 characters.
				sDDLStatement = " CREATE TABLE [Asiento1] ([AsiId] int NOT NULL , [AsiLin] smallint NOT NULL , [AsiDH] char(1) NULL , [RubId] decimal( 15) NULL , [AsiApCC] char(1) NULL , [CCId] char(12) NULL , [AsiMarA] char(1) NULL , [AsiMarB] char(1) NULL , [AsiDetalle] char(40) NULL , [AsiConcept] char(10) NULL , [AsiValor] char(10) NULL , [AsiUltCorL] smallint NULL , PRIMARY KEY([AsiId], [AsiLin]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Table, then view, then function cascade for the Asiento1 name. Each level is
					// reached only through the catch of the previous one.
					DropTableConstraints("[Asiento1]");
					sDDLStatement = " DROP TABLE [Asiento1] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
					try
					{
						DropTableConstraints("[Asiento1]");
						sDDLStatement = " DROP VIEW [Asiento1] ";
						RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch 
					{
						try
						{
							DropTableConstraints("[Asiento1]");
							// The final failure is swallowed so the recreate below still runs.
							sDDLStatement = " DROP FUNCTION [Asiento1] ";
							RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch 
						{
						}
					}
				}
				// Recreate after clearing the name. As in CreateAsient4, this retry is unguarded
				// and a failure ends the method before any index is built.
				sDDLStatement = " CREATE TABLE [Asiento1] ([AsiId] int NOT NULL , [AsiLin] smallint NOT NULL , [AsiDH] char(1) NULL , [RubId] decimal( 15) NULL , [AsiApCC] char(1) NULL , [CCId] char(12) NULL , [AsiMarA] char(1) NULL , [AsiMarB] char(1) NULL , [AsiDetalle] char(40) NULL , [AsiConcept] char(10) NULL , [AsiValor] char(10) NULL , [AsiUltCorL] smallint NULL , PRIMARY KEY([AsiId], [AsiLin]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// CCId and RubId each get their own index in separate blocks. IASIENT2 is tried only
			// if the IASIENT3 block finishes without an exception escaping.
			try
			{
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IASIENT3] ON [Asiento1] ([CCId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				// Drop and rebuild without an inner try, so a failing DROP here also skips the
				// RubId index block.
				sDDLStatement = " DROP INDEX [IASIENT3] ON [Asiento1] ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IASIENT3] ON [Asiento1] ([CCId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The RubId index name matches the foreign key added by RIAsiento1Rubros, just as
				// IASIENT3 matches the one added by RIAsiento1CentroCo.
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IASIENT2] ON [Asiento1] ([RubId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				// Same unguarded drop and recreate as the CCId index.
				sDDLStatement = " DROP INDEX [IASIENT2] ON [Asiento1] ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IASIENT2] ON [Asiento1] ([RubId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Tables
		/// </summary>
		public void CreateAsiento()
		{
			string sDDLStatement = "";
			// Header table for the Asiento1 lines, handled with the same cascade as the other
			// Create methods.
			try
			{
				// Single-column key AsiId. Asiento1 rows reference it through RIAsiento1Asiento,
				// so this table must exist before that method runs.
				sDDLStatement = " CREATE TABLE [Asiento] ([AsiId] int NOT NULL , [AsiDesc] char(40) NULL , [AsiProvisi] char(1) NULL , PRIMARY KEY([AsiId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Cleared the same way as the other tables when the first CREATE throws.
					DropTableConstraints("[Asiento]");
					sDDLStatement = " DROP TABLE [Asiento] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
					try
					{
						DropTableConstraints("[Asiento]");
						sDDLStatement = " DROP VIEW [Asiento] ";
						RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch 
					{
						try
						{
							DropTableConstraints("[Asiento]");
							sDDLStatement = " DROP FUNCTION [Asiento] ";
							RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch 
						{
						}
					}
				}
				// No index step follows: Asiento has only its primary key.
				sDDLStatement = " CREATE TABLE [Asiento] ([AsiId] int NOT NULL , [AsiDesc] char(40) NULL , [AsiProvisi] char(1) NULL , PRIMARY KEY([AsiId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Tables
		/// </summary>
		public void CreateAporte()
		{
			string sDDLStatement = "";
			// Plain create with the shared clear-and-recreate fallback, with no index or
			// relationship afterwards.
			try
			{
				// AporId is a smallint key, so ids range from -32768 to 32767. AporDesc is
				// char(30), so shorter values are stored padded with spaces to 30 characters.
				sDDLStatement = " CREATE TABLE [Aporte] ([AporId] smallint NOT NULL , [AporDesc] char(30) NULL , PRIMARY KEY([AporId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Table, view and function drops are attempted in that order, each only after
					// the previous one failed.
					DropTableConstraints("[Aporte]");
					sDDLStatement = " DROP TABLE [Aporte] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
					try
					{
						DropTableConstraints("[Aporte]");
						sDDLStatement = " DROP VIEW [Aporte] ";
						RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch 
					{
						try
						{
							DropTableConstraints("[Aporte]");
							sDDLStatement = " DROP FUNCTION [Aporte] ";
							RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch 
						{
						}
					}
				}
				// Unguarded retry. An error here propagates to the caller.
				sDDLStatement = " CREATE TABLE [Aporte] ([AporId] smallint NOT NULL , [AporDesc] char(30) NULL , PRIMARY KEY([AporId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Tables
		/// </summary>
		public void CreateApoCon()
		{
			string sDDLStatement = "";
			// Same shape and fallback as CreateAporte.
			try
			{
				// Two-column lookup keyed by a smallint ApCId with a char(15) description.
				sDDLStatement = " CREATE TABLE [ApoCon] ([ApCId] smallint NOT NULL , [ApCDes] char(15) NULL , PRIMARY KEY([ApCId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Clears the ApoCon name before the retry.
					DropTableConstraints("[ApoCon]");
					sDDLStatement = " DROP TABLE [ApoCon] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
					try
					{
						DropTableConstraints("[ApoCon]");
						sDDLStatement = " DROP VIEW [ApoCon] ";
						RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch 
					{
						try
						{
							DropTableConstraints("[ApoCon]");
							sDDLStatement = " DROP FUNCTION [ApoCon] ";
							RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch 
						{
						}
					}
				}
				// Neither Aporte nor ApoCon receives an index or a foreign key in this class.
				sDDLStatement = " CREATE TABLE [ApoCon] ([ApCId] smallint NOT NULL , [ApCDes] char(15) NULL , PRIMARY KEY([ApCId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Tables
		/// </summary>
		public void CreateAcumHL()
		{
			string sDDLStatement = "";
			// Creates the table and then the AcuTLId index, each with its own failure path.
			try
			{
				// The key (AcuTipo, AcuId) allows the same AcuId once per AcuTipo value, e.g.
				// ('A', 5) and ('B', 5). AcuTLId is the char(1) column later tied to TipLiqui by
				// RIAcumHLTipLiqui.
				sDDLStatement = " CREATE TABLE [AcumHL] ([AcuTipo] char(1) NOT NULL , [AcuId] smallint NOT NULL , [AcuDesc] char(28) NULL , [AcuConteni] char(1) NULL , [AcuPeriodo] char(1) NULL , [AcuDesde] smallint NULL , [AcuHasta] smallint NULL , [AcuTLId] char(1) NULL , [AcuExAdela] char(1) NULL , [AcuExLiqAc] char(1) NULL , PRIMARY KEY([AcuTipo], [AcuId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Same drop cascade as the other tables.
					DropTableConstraints("[AcumHL]");
					sDDLStatement = " DROP TABLE [AcumHL] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
					try
					{
						DropTableConstraints("[AcumHL]");
						sDDLStatement = " DROP VIEW [AcumHL] ";
						RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch 
					{
						try
						{
							DropTableConstraints("[AcumHL]");
							sDDLStatement = " DROP FUNCTION [AcumHL] ";
							RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch 
						{
						}
					}
				}
				// Unguarded recreate. A failure here skips the index block.
				sDDLStatement = " CREATE TABLE [AcumHL] ([AcuTipo] char(1) NOT NULL , [AcuId] smallint NOT NULL , [AcuDesc] char(28) NULL , [AcuConteni] char(1) NULL , [AcuPeriodo] char(1) NULL , [AcuDesde] smallint NULL , [AcuHasta] smallint NULL , [AcuTLId] char(1) NULL , [AcuExAdela] char(1) NULL , [AcuExLiqAc] char(1) NULL , PRIMARY KEY([AcuTipo], [AcuId]))  ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Indexes AcuTLId, the column that RIAcumHLTipLiqui turns into a foreign key under
				// the same name IACUMHL1.
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IACUMHL1] ON [AcumHL] ([AcuTLId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				// Drop and rebuild of the index. A DROP failure propagates out of the method.
				sDDLStatement = " DROP INDEX [IACUMHL1] ON [AcumHL] ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE NONCLUSTERED INDEX [IACUMHL1] ON [AcumHL] ([AcuTLId] ) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Relationships
		/// </summary>
		public void RIAcumHLTipLiqui()
		{
			string sDDLStatement;
			// The ADD needs AcumHL to exist and TipLiqui to have TLId as a primary or unique key.
			// Every non-null AcuTLId already stored must also match a TLId; otherwise the ADD
			// throws and the catch path runs.
			try
			{
				sDDLStatement = " ALTER TABLE [AcumHL] ADD CONSTRAINT [IACUMHL1] FOREIGN KEY ([AcuTLId]) REFERENCES [TipLiqui] ([TLId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Removes any constraint already named IACUMHL1 on AcumHL. A failure here,
					// such as when no such constraint exists, is ignored.
					sDDLStatement = " ALTER TABLE [AcumHL] DROP CONSTRAINT [IACUMHL1] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
				}
				// Unguarded second attempt. If the first failure came from stored data that breaks
				// the key rather than from a name clash, this ADD fails again and the exception
				// reaches the caller.
				sDDLStatement = " ALTER TABLE [AcumHL] ADD CONSTRAINT [IACUMHL1] FOREIGN KEY ([AcuTLId]) REFERENCES [TipLiqui] ([TLId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Relationships
		/// </summary>
		public void RIAsiento1Asiento()
		{
			string sDDLStatement;
			// Requires CreateAsiento and CreateAsiento1 to have run, since both tables take part
			// in the key.
			try
			{
				// Each Asiento1 line must name an existing header: a line with AsiId 7 needs an
				// Asiento row with AsiId 7.
				sDDLStatement = " ALTER TABLE [Asiento1] ADD CONSTRAINT [IASIENT4] FOREIGN KEY ([AsiId]) REFERENCES [Asiento] ([AsiId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Same drop then re-add recovery as RIAcumHLTipLiqui, with the drop failure
					// swallowed.
					sDDLStatement = " ALTER TABLE [Asiento1] DROP CONSTRAINT [IASIENT4] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
				}
				// Re-add after the drop. A second failure is not caught.
				sDDLStatement = " ALTER TABLE [Asiento1] ADD CONSTRAINT [IASIENT4] FOREIGN KEY ([AsiId]) REFERENCES [Asiento] ([AsiId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Relationships
		/// </summary>
		public void RIAsiento1Rubros()
		{
			string sDDLStatement;
			try
			{
				// Asiento1.RubId is decimal(15). The referenced Rubros.RubId must be a primary or
				// unique key of a matching type for this ADD to succeed.
				sDDLStatement = " ALTER TABLE [Asiento1] ADD CONSTRAINT [IASIENT2] FOREIGN KEY ([RubId]) REFERENCES [Rubros] ([RubId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Clears any existing IASIENT2 constraint so the add can be repeated. Errors
					// are ignored.
					sDDLStatement = " ALTER TABLE [Asiento1] DROP CONSTRAINT [IASIENT2] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
				}
				// Final, uncaught attempt to add the RubId key.
				sDDLStatement = " ALTER TABLE [Asiento1] ADD CONSTRAINT [IASIENT2] FOREIGN KEY ([RubId]) REFERENCES [Rubros] ([RubId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Relationships
		/// </summary>
		public void RIAsiento1CentroCo()
		{
			string sDDLStatement;
			try
			{
				// CCId is nullable in Asiento1, so rows with a NULL CCId pass the check. Non-null
				// values must exist in CentroCo.CCId.
				sDDLStatement = " ALTER TABLE [Asiento1] ADD CONSTRAINT [IASIENT3] FOREIGN KEY ([CCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Drops an existing IASIENT3 constraint before retrying. Errors are ignored.
					sDDLStatement = " ALTER TABLE [Asiento1] DROP CONSTRAINT [IASIENT3] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
				}
				// Final, uncaught attempt to add the CCId key.
				sDDLStatement = " ALTER TABLE [Asiento1] ADD CONSTRAINT [IASIENT3] FOREIGN KEY ([CCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Relationships
		/// </summary>
		public void RIAsient4Asiento1()
		{
			string sDDLStatement;
			try
			{
				// Composite key: the pair (AsiId, AsiLin) must match Asiento1's primary key in
				// column order. For example, Asient4 row (7, 1, 2) requires Asiento1 row (7, 1),
				// so Asiento1 must be created with its two-column key before this runs.
				sDDLStatement = " ALTER TABLE [Asient4] ADD CONSTRAINT [IASIENT7] FOREIGN KEY ([AsiId], [AsiLin]) REFERENCES [Asiento1] ([AsiId], [AsiLin]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Drops any existing IASIENT7 constraint on Asient4. A failure here is
					// swallowed.
					sDDLStatement = " ALTER TABLE [Asient4] DROP CONSTRAINT [IASIENT7] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
				}
				// Retry of the composite key. Rows whose pair has no Asiento1 match make this fail
				// again and propagate.
				sDDLStatement = " ALTER TABLE [Asient4] ADD CONSTRAINT [IASIENT7] FOREIGN KEY ([AsiId], [AsiLin]) REFERENCES [Asiento1] ([AsiId], [AsiLin]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Create Relationships
		/// </summary>
		public void RIAsient4Concept()
		{
			string sDDLStatement;
			try
			{
				// ConId is nullable in Asient4, so rows with a NULL ConId are not checked.
				// Non-null values must exist in Concept.ConId.
				sDDLStatement = " ALTER TABLE [Asient4] ADD CONSTRAINT [IASIENT6] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch 
			{
				try
				{
					// Drops an existing IASIENT6 constraint before retrying. Errors are ignored.
					sDDLStatement = " ALTER TABLE [Asient4] DROP CONSTRAINT [IASIENT6] ";
					RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch 
				{
				}
				// Last, uncaught attempt. If it fails, the exception leaves the method and Asient4
				// is left without this foreign key.
				sDDLStatement = " ALTER TABLE [Asient4] ADD CONSTRAINT [IASIENT6] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GxCommand (dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
