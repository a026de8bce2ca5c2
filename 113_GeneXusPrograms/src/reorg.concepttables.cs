/*
 * Creates five SQL Server tables, Configur and Concept1 to Concept4, as part of a reorganization
 * run. Each method builds one table with its primary key and then adds its nonclustered indexes.
 * Each step uses the same recovery pattern: run the DDL, and if it throws, clear any object
 * already holding that name and run the DDL again. All statements go through the class's shared
 * RGZ command field against the dsDefault data store, so each command is built, given an error
 * mask, executed and dropped before the next one replaces it. The methods do not call one another,
 * and within each method the table must exist before its index statements run.
 */
using System;
using System.Data.Common;
using System.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class reorg : GXReorganization
{
	/// <summary>
	/// Creates Configur, keyed on CfId alone, then indexes CfRedRCon and PLTLId. If the retried
	/// CREATE TABLE inside the catch throws, that exception leaves the method, so neither index is
	/// attempted.
	/// </summary>
	public void CreateConfigur( )
	{
		// Holds the text of whichever statement is about to run; it is overwritten before every
		// new GxCommand.
		String cmdBuffer;
		/* Indices for table Configur */
		try
		{
			// First attempt, which assumes the name is free. If a table, view or function called
			// Configur already exists, or the statement fails for any other reason, control jumps
			// to the catch and the drop chain runs.
			cmdBuffer=" CREATE TABLE [Configur] ([CfId] smallint NOT NULL , [CfVersion] smallmoney NULL , [CfSdoMinNa] money NULL , [CfIRPAgui] char(1) NULL , [CfRedLicen] smallmoney NULL , [CfRedLinea] smallmoney NULL , [CfRedN] smallmoney NULL , [CfRedE] smallmoney NULL , [CfRedRCon] smallint NULL , [CfCopiasAu] char(1) NULL , [CfTopeMon] money NULL , [CfDigContr] char(1) NULL , [CfEmpresa] char(50) NULL , [CfRUC] char(14) NULL , [CfBPS] char(15) NULL , [CfCIUU] char(10) NULL , [CfBSE1] int NULL , [CfBSE2] int NULL , [CfBSE3] int NULL , [CfBSE4] int NULL , [CfBSE5] int NULL , [CfBSE6] int NULL , [CfBSE7] int NULL , [CfBSE8] int NULL , [CfContribu] smallint NULL , [CfAportaci] int NULL , [CfVencimie] int NULL , [CfEstadoAr] char(1) NULL , [CfLiqPendi] char(1) NULL , [CfUltCorLi] int NULL , [CfFchCierr] datetime NULL , [CFFecUltMa] datetime NULL , [PLTLId] char(1) NULL , [PLDesc] char(40) NULL , [PLFch] datetime NULL , [PLTLIdLiq] char(1) NULL , [PLDescLiq] char(40) NULL , [PLFchLiq] datetime NULL , [PLTLIdCopi] char(1) NULL , [PLDescCopi] char(40) NULL , [PLFchCopia] datetime NULL , [PLMonSim] char(4) NULL , [PLCoti] decimal( 12, 6) NULL , [PLFchDescu] datetime NULL , [PLAdm] char(1) NULL , [PLObr] char(1) NULL , [PLMen] char(1) NULL , [PLJor] char(1) NULL , [CfPlaOrden] char(1) NULL , [CfPlaME] char(1) NULL , [CfPlaFicto] char(1) NULL , PRIMARY KEY([CfId]))  ";
			// The command is bound to the default data store's connection, and every statement in
			// this file passes the same remaining constructor arguments.
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// The flags are OR-ed into one mask. Because GX_NOMASK is used rather than
			// GX_MASKNOTFOUND, the catch below relies on a failed CREATE reaching it as an
			// exception.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			// The command is released before RGZ is reassigned. Keep this build, mask, execute,
			// drop order when adding statements, because RGZ is shared by every step.
			RGZ.Drop();
		}
		catch
		{
			// Drop chain: each nested attempt runs only when the previous one threw, in the order
			// table, view, function. For example, if Configur exists as a view, DROP TABLE fails,
			// DROP VIEW succeeds and the function attempt is skipped.
			try
			{
				// DropTableConstraints is called with the bracketed name before every drop
				// attempt. If it throws, the rest of that attempt is skipped and the next kind of
				// drop is tried.
				DropTableConstraints("[Configur]");
				// Dropping an existing table discards its rows, so the table recreated below
				// always starts empty.
				cmdBuffer=" DROP TABLE [Configur] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[Configur]");
					// Reached only when the table drop threw, which covers the case where the name
					// belongs to a view.
					cmdBuffer=" DROP VIEW [Configur] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Configur]");
						cmdBuffer=" DROP FUNCTION [Configur] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						// This is the only drop that uses GX_MASKNOTFOUND, and its empty catch
						// swallows anything else. Whatever the chain's outcome, control always
						// continues to the second CREATE.
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
					}
				}
			}
			// Second CREATE TABLE, run after the drop chain. Its text must match the first attempt
			// exactly, or the resulting schema would depend on which path ran. An exception here
			// is not caught and ends the method.
			cmdBuffer=" CREATE TABLE [Configur] ([CfId] smallint NOT NULL , [CfVersion] smallmoney NULL , [CfSdoMinNa] money NULL , [CfIRPAgui] char(1) NULL , [CfRedLicen] smallmoney NULL , [CfRedLinea] smallmoney NULL , [CfRedN] smallmoney NULL , [CfRedE] smallmoney NULL , [CfRedRCon] smallint NULL , [CfCopiasAu] char(1) NULL , [CfTopeMon] money NULL , [CfDigContr] char(1) NULL , [CfEmpresa] char(50) NULL , [CfRUC] char(14) NULL , [CfBPS] char(15) NULL , [CfCIUU] char(10) NULL , [CfBSE1] int NULL , [CfBSE2] int NULL , [CfBSE3] int NULL , [CfBSE4] int NULL , [CfBSE5] int NULL , [CfBSE6] int NULL , [CfBSE7] int NULL , [CfBSE8] int NULL , [CfContribu] smallint NULL , [CfAportaci] int NULL , [CfVencimie] int NULL , [CfEstadoAr] char(1) NULL , [CfLiqPendi] char(1) NULL , [CfUltCorLi] int NULL , [CfFchCierr] datetime NULL , [CFFecUltMa] datetime NULL , [PLTLId] char(1) NULL , [PLDesc] char(40) NULL , [PLFch] datetime NULL , [PLTLIdLiq] char(1) NULL , [PLDescLiq] char(40) NULL , [PLFchLiq] datetime NULL , [PLTLIdCopi] char(1) NULL , [PLDescCopi] char(40) NULL , [PLFchCopia] datetime NULL , [PLMonSim] char(4) NULL , [PLCoti] decimal( 12, 6) NULL , [PLFchDescu] datetime NULL , [PLAdm] char(1) NULL , [PLObr] char(1) NULL , [PLMen] char(1) NULL , [PLJor] char(1) NULL , [CfPlaOrden] char(1) NULL , [CfPlaME] char(1) NULL , [CfPlaFicto] char(1) NULL , PRIMARY KEY([CfId]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		// Index steps run only once the table exists, whether from the first CREATE or from the
		// retry.
		try
		{
			// On failure, the catch drops any index of the same name and creates it again.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONFIG1] ON [Configur] ([CfRedRCon] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONFIG1] ON [Configur] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// Not-found is masked here because the create may have failed for a reason other than
			// an existing index. The re-create that follows uses GX_NOMASK, and its failure is not
			// caught.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Must keep the same text as the first attempt, so that both paths leave the same
			// index.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONFIG1] ON [Configur] ([CfRedRCon] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// Reached only if ICONFIG1 ended up created, because an uncaught failure in its retry
			// would already have left the method.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONFIG2] ON [Configur] ([PLTLId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			// Same not-found masking as the ICONFIG1 drop, so a missing ICONFIG2 does not stop the
			// re-create.
			cmdBuffer=" DROP INDEX [ICONFIG2] ON [Configur] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONFIG2] ON [Configur] ([PLTLId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
	}

	/// <summary>
	/// Creates Concept4 with the composite key (ConId, CanLin), then indexes BasId and ConIdCant,
	/// using the same recovery chain as CreateConfigur.
	/// </summary>
	public void CreateConcept4( )
	{
		String cmdBuffer;
		/* Indices for table Concept4 */
		try
		{
			// CanMult is decimal(10,4), which allows 6 integer and 4 fractional digits, so
			// 123456.7890 fits. CanImpLine and CanImpParc are decimal(14,5), which allows 9
			// integer digits: 123456789.12345 fits but 1234567890 overflows.
			cmdBuffer=" CREATE TABLE [Concept4] ([ConId] smallint NOT NULL , [CanLin] smallint NOT NULL , [CanOpe] char(1) NULL , [CanAPar] char(1) NULL , [CanUsar] char(3) NULL , [CanNro] smallint NULL , [CanAnio] char(1) NULL , [BasId] smallint NULL , [CanCargo] char(1) NULL , [CanCCosto] char(1) NULL , [CanMult] decimal( 10, 4) NULL , [CanDiv] smallint NULL , [CanCPar] char(1) NULL , [CanImpLine] decimal( 14, 5) NULL , [CanImpParc] decimal( 14, 5) NULL , [CanObserva] char(100) NULL , [ConIdCant] smallint NULL , PRIMARY KEY([ConId], [CanLin]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				// Same constraint-then-drop sequence as for Configur, aimed at the Concept4 name.
				DropTableConstraints("[Concept4]");
				cmdBuffer=" DROP TABLE [Concept4] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[Concept4]");
					cmdBuffer=" DROP VIEW [Concept4] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Concept4]");
						cmdBuffer=" DROP FUNCTION [Concept4] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						// Last attempt of the chain; its empty catch means the method always moves
						// on to the second CREATE.
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
					}
				}
			}
			// Must mirror the first CREATE, including the key order ConId then CanLin, which
			// defines how rows are uniquely identified.
			cmdBuffer=" CREATE TABLE [Concept4] ([ConId] smallint NOT NULL , [CanLin] smallint NOT NULL , [CanOpe] char(1) NULL , [CanAPar] char(1) NULL , [CanUsar] char(3) NULL , [CanNro] smallint NULL , [CanAnio] char(1) NULL , [BasId] smallint NULL , [CanCargo] char(1) NULL , [CanCCosto] char(1) NULL , [CanMult] decimal( 10, 4) NULL , [CanDiv] smallint NULL , [CanCPar] char(1) NULL , [CanImpLine] decimal( 14, 5) NULL , [CanImpParc] decimal( 14, 5) NULL , [CanObserva] char(100) NULL , [ConIdCant] smallint NULL , PRIMARY KEY([ConId], [CanLin]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// ICONCE12 on BasId; its recovery only drops and recreates this index and never
			// touches the table.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE12] ON [Concept4] ([BasId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONCE12] ON [Concept4] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// A missing ICONCE12 is masked here so the retry below can still run.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE12] ON [Concept4] ([BasId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// ICONCE18 on ConIdCant runs only after ICONCE12 is in place, or after its retry
			// succeeded.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE18] ON [Concept4] ([ConIdCant] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONCE18] ON [Concept4] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Final attempt for ICONCE18; any exception here propagates to the caller.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE18] ON [Concept4] ([ConIdCant] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
	}

	/// <summary>
	/// Creates Concept3 with a three-column key, then one index on the trailing two key columns.
	/// </summary>
	public void CreateConcept3( )
	{
		String cmdBuffer;
		/* Indices for table Concept3 */
		try
		{
			// AcuTipo is char(1) and part of the key, so rows sharing ConId and AcuId but with
			// AcuTipo 'A' and 'B' are distinct rows.
			cmdBuffer=" CREATE TABLE [Concept3] ([ConId] smallint NOT NULL , [AcuTipo] char(1) NOT NULL , [AcuId] smallint NOT NULL , [ConAcuOpe] char(1) NULL , [ConAcuMult] smallmoney NULL , PRIMARY KEY([ConId], [AcuTipo], [AcuId]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				// Clears constraints before dropping Concept3, as for the other tables.
				DropTableConstraints("[Concept3]");
				cmdBuffer=" DROP TABLE [Concept3] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[Concept3]");
					cmdBuffer=" DROP VIEW [Concept3] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Concept3]");
						cmdBuffer=" DROP FUNCTION [Concept3] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						// The not-found mask and the empty catch let the chain end quietly when no
						// function named Concept3 exists.
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
					}
				}
			}
			// Must match the first CREATE; the retried statement is the only one whose failure
			// leaves the method.
			cmdBuffer=" CREATE TABLE [Concept3] ([ConId] smallint NOT NULL , [AcuTipo] char(1) NOT NULL , [AcuId] smallint NOT NULL , [ConAcuOpe] char(1) NULL , [ConAcuMult] smallmoney NULL , PRIMARY KEY([ConId], [AcuTipo], [AcuId]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// The primary key leads with ConId, so this index on (AcuTipo, AcuId) serves lookups
			// on those two columns without a ConId value.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCEP8] ON [Concept3] ([AcuTipo] ,[AcuId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONCEP8] ON [Concept3] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// Masked so that a create failure with no existing ICONCEP8 still reaches the retry.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCEP8] ON [Concept3] ([AcuTipo] ,[AcuId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
	}

	/// <summary>
	/// Concept2 holds only its two key columns and gets no secondary index, so the method ends
	/// after the table step.
	/// </summary>
	public void CreateConcept2( )
	{
		String cmdBuffer;
		/* Indices for table Concept2 */
		try
		{
			// Both columns are NOT NULL and together form the key; inserting the pair (5, 7) twice
			// would be rejected, while (5, 7) and (7, 5) are both allowed.
			cmdBuffer=" CREATE TABLE [Concept2] ([ConId] smallint NOT NULL , [ExpConId] smallint NOT NULL , PRIMARY KEY([ConId], [ExpConId]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				// Same drop chain as the other tables; any of the three drops may clear the name.
				DropTableConstraints("[Concept2]");
				cmdBuffer=" DROP TABLE [Concept2] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[Concept2]");
					cmdBuffer=" DROP VIEW [Concept2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Concept2]");
						cmdBuffer=" DROP FUNCTION [Concept2] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						// Function drop with not-found masked; its exception, if any, is swallowed
						// by the empty catch.
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
					}
				}
			}
			// Retry of the two-column table; an exception here leaves the method uncaught.
			cmdBuffer=" CREATE TABLE [Concept2] ([ConId] smallint NOT NULL , [ExpConId] smallint NOT NULL , PRIMARY KEY([ConId], [ExpConId]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
	}

	/// <summary>
	/// Creates Concept1 keyed on (ConId, OpeLin), then three single-column indexes on BasId,
	/// OpeAporId and ConIdImp, in that order.
	/// </summary>
	public void CreateConcept1( )
	{
		String cmdBuffer;
		/* Indices for table Concept1 */
		try
		{
			// Same column shapes as Concept4 under Ope names, plus OpeAporId, with ConIdImp
			// instead of ConIdCant. Precision is the same: decimal(10,4) for OpeMult and
			// decimal(14,5) for the two amount columns.
			cmdBuffer=" CREATE TABLE [Concept1] ([ConId] smallint NOT NULL , [OpeLin] smallint NOT NULL , [OpeOpe] char(1) NULL , [OpeAPar] char(1) NULL , [OpeUsar] char(3) NULL , [OpeNro] smallint NULL , [OpeAnio] char(1) NULL , [BasId] smallint NULL , [OpeCargo] char(1) NULL , [OpeCCosto] char(1) NULL , [OpeMult] decimal( 10, 4) NULL , [OpeDiv] smallint NULL , [OpeCPar] char(1) NULL , [OpeImpLine] decimal( 14, 5) NULL , [OpeImpParc] decimal( 14, 5) NULL , [OpeObserva] char(100) NULL , [OpeAporId] smallint NULL , [ConIdImp] smallint NULL , PRIMARY KEY([ConId], [OpeLin]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				// Constraint removal and table drop for Concept1; if either throws, the view drop
				// is tried next.
				DropTableConstraints("[Concept1]");
				cmdBuffer=" DROP TABLE [Concept1] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[Concept1]");
					cmdBuffer=" DROP VIEW [Concept1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Concept1]");
						cmdBuffer=" DROP FUNCTION [Concept1] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						// Last drop attempt; its failure is ignored and the table is created again
						// below.
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
					}
				}
			}
			// Keep identical to the first Concept1 CREATE, including the key order ConId then
			// OpeLin.
			cmdBuffer=" CREATE TABLE [Concept1] ([ConId] smallint NOT NULL , [OpeLin] smallint NOT NULL , [OpeOpe] char(1) NULL , [OpeAPar] char(1) NULL , [OpeUsar] char(3) NULL , [OpeNro] smallint NULL , [OpeAnio] char(1) NULL , [BasId] smallint NULL , [OpeCargo] char(1) NULL , [OpeCCosto] char(1) NULL , [OpeMult] decimal( 10, 4) NULL , [OpeDiv] smallint NULL , [OpeCPar] char(1) NULL , [OpeImpLine] decimal( 14, 5) NULL , [OpeImpParc] decimal( 14, 5) NULL , [OpeObserva] char(100) NULL , [OpeAporId] smallint NULL , [ConIdImp] smallint NULL , PRIMARY KEY([ConId], [OpeLin]))  ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// ICONCE10 on BasId, the first of three index steps that each need the previous one to
			// have finished without an uncaught exception.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE10] ON [Concept1] ([BasId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONCE10] ON [Concept1] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// Masked so that a missing ICONCE10 does not block the retry.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE10] ON [Concept1] ([BasId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// ICONCE15 on OpeAporId; same create, drop, re-create recovery as the index before it.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE15] ON [Concept1] ([OpeAporId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONCE15] ON [Concept1] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// A not-found error for ICONCE15 is masked here, and the create below runs either way.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE15] ON [Concept1] ([OpeAporId] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		try
		{
			// ICONCE17 on ConIdImp is the last statement of the method.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE17] ON [Concept1] ([ConIdImp] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			cmdBuffer=" DROP INDEX [ICONCE17] ON [Concept1] ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// Drops a leftover ICONCE17 if present, with not-found masked.
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Final retry; an exception here is the method's only failure exit for this index.
			cmdBuffer=" CREATE NONCLUSTERED INDEX [ICONCE17] ON [Concept1] ([ConIdImp] ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
	}

}
}
