/*
 * Builds three SQL Server tables, Informe, HorMarca and Horarios, through the default data store,
 * plus one nonclustered index on Informe and nine on HorMarca. Each table method tries CREATE
 * TABLE first. If that throws, it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same
 * name, stopping at the first that succeeds, and then issues the same CREATE TABLE again. Each
 * index is created, and on failure dropped and created once more. Every statement goes through the
 * shared RGZ field, which is reassigned for each statement, so these methods must not run at the
 * same time.
 */
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	public partial class reorg : GXReorganization {
		/// <summary>
		/// Creates Informe with primary key InfId, then index IINFOR11 on InfCarId. A failure of
		/// the first CREATE is recovered from. A failure of the second CREATE, or of the index
		/// retry, leaves the method as an exception that reaches the caller.
		/// </summary>
		public void CreateInforme( )
		{
			string	tableName  = "";
			// The column types bound the stored values. smallint holds -32768 to 32767, char(60)
			// pads InfDes with trailing spaces to 60 characters, and smallmoney keeps four decimal
			// places, so an InfAltFila of 1.23456 is stored as 1.2346. InfId is NOT NULL because
			// it is the primary key.
			tableName = " CREATE TABLE [Informe] ([InfId] smallint NOT NULL , [InfDes] char(60) NULL , [InfDetRes] char(1) NULL , [InfOrienta] char(1) NULL , [InfAltFila] smallmoney NULL , [InfCarId] smallint NULL , [InfCategor] smallint NULL , PRIMARY KEY([InfId]))  ";
			try
			{
				// Each statement gets a new GxCommand on dsDefault's connection, with the same
				// remaining arguments for every statement in this file.
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				// GX_NOMASK with GX_MASKLOOPLOCK is used for the creates and for the table and
				// view drops. The function drop and the index drops use GX_MASKOBJEXIST in place
				// of GX_NOMASK, so only those cleanup steps run under a different mask.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				// Drop is called on each command right after it runs, before RGZ is pointed at the
				// next statement.
				RGZ.Drop();
			}
			catch
			{
				// Reached only when the first CREATE throws. The nested tries attempt the three
				// drops in turn, and each catch moves on to the next kind of object under the same
				// name.
				try{
					// Called with the bracketed name before every drop attempt, so falling through
					// to the view or function attempt repeats this call.
					this.DropTableConstraints("[Informe]");
					tableName = " DROP TABLE [Informe] ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					// Runs only if DROP TABLE threw. This covers the case where the name belongs
					// to a view rather than a table.
					try{
						this.DropTableConstraints("[Informe]");
						tableName = " DROP VIEW [Informe] ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						// Last fallback. Its exception is swallowed by the empty catch, so control
						// always reaches the recreate below even if nothing could be dropped. That
						// CREATE then decides whether the method fails.
						try{
							this.DropTableConstraints("[Informe]");
							tableName = " DROP FUNCTION [Informe] ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// tableName now holds a DROP statement, so the CREATE text is assigned again. It
				// must stay identical to the first one, or a retried run would build a different
				// table than a clean run.
				tableName = " CREATE TABLE [Informe] ([InfId] smallint NOT NULL , [InfDes] char(60) NULL , [InfDetRes] char(1) NULL , [InfOrienta] char(1) NULL , [InfAltFila] smallmoney NULL , [InfCarId] smallint NULL , [InfCategor] smallint NULL , PRIMARY KEY([InfId]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// The index step runs on both paths that created the table. If CREATE INDEX throws,
			// the index is dropped by name and created again. Nothing catches a failure in that
			// retry, so it propagates.
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IINFOR11] ON [Informe] ([InfCarId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IINFOR11] ON [Informe] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				// This drop runs under GX_MASKOBJEXIST, unlike the create statements around it,
				// matching the mask of the last table-level drop.
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Same text as the first CREATE INDEX; keep both in step when changing the indexed
				// column.
				tableName = " CREATE NONCLUSTERED INDEX [IINFOR11] ON [Informe] ([InfCarId] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates HorMarca, then indexes IHORMAR1 to IHORMAR9, one per HMCon column from HMConHNor
		/// to HMConMLT, each in its own try block. The blocks run in order and are independent. An
		/// exception in one index's retry exits the method, and the later indexes are not created.
		/// </summary>
		public void CreateHorMarca( )
		{
			string	tableName  = "";
			// HMAdi1 to HMAdi30 are decimal(15), which means precision 15 and scale 0: whole
			// numbers of up to 15 digits, so 123.6 is stored as 124. The smallmoney columns keep
			// four decimal places within about plus or minus 214,748.36.
			tableName = " CREATE TABLE [HorMarca] ([HMId] smallint NOT NULL , [HMDesc] char(20) NULL , [HMFormula] smallint NULL , [HMCantHsDi] smallmoney NULL , [HMHsExtras] smallmoney NULL , [HMTolEntra] smallmoney NULL , [HMTolSalid] smallmoney NULL , [HMTolDesPa] smallmoney NULL , [HMUnidadCo] smallmoney NULL , [HMHIng1] smallmoney NULL , [HMHSal1] smallmoney NULL , [HMHIng2] smallmoney NULL , [HMHSal2] smallmoney NULL , [HMIniHNoc] smallmoney NULL , [HMFinHNoc] smallmoney NULL , [HMConHNor] smallint NULL , [HMConHExtr] smallint NULL , [HMConHNoc] smallint NULL , [HMConHENoc] smallint NULL , [HMConJorna] smallint NULL , [HMConDiaFa] smallint NULL , [HMConHsFal] smallint NULL , [HMConCLT] smallint NULL , [HMConMLT] smallint NULL , [HMAdi1] decimal( 15) NULL , [HMAdi2] decimal( 15) NULL , [HMAdi3] decimal( 15) NULL , [HMAdi4] decimal( 15) NULL , [HMAdi5] decimal( 15) NULL , [HMAdi6] decimal( 15) NULL , [HMAdi7] decimal( 15) NULL , [HMAdi8] decimal( 15) NULL , [HMAdi9] decimal( 15) NULL , [HMAdi10] decimal( 15) NULL , [HMAdi11] decimal( 15) NULL , [HMAdi12] decimal( 15) NULL , [HMAdi13] decimal( 15) NULL , [HMAdi14] decimal( 15) NULL , [HMAdi15] decimal( 15) NULL , [HMAdi16] decimal( 15) NULL , [HMAdi17] decimal( 15) NULL , [HMAdi18] decimal( 15) NULL , [HMAdi19] decimal( 15) NULL , [HMAdi20] decimal( 15) NULL , [HMAdi21] decimal( 15) NULL , [HMAdi22] decimal( 15) NULL , [HMAdi23] decimal( 15) NULL , [HMAdi24] decimal( 15) NULL , [HMAdi25] decimal( 15) NULL , [HMAdi26] decimal( 15) NULL , [HMAdi27] decimal( 15) NULL , [HMAdi28] decimal( 15) NULL , [HMAdi29] decimal( 15) NULL , [HMAdi30] decimal( 15) NULL , [HMRedondeo] smallint NULL , [HMDPDuraci] smallmoney NULL , [HMDPMinimo] smallmoney NULL , [HMHsExtMin] smallmoney NULL , [HMIgMarInt] smallmoney NULL , [HMRedHExt] smallint NULL , [HMHUnComHE]  smallmoney NULL , [HMRedHNoc] smallint NULL , [HMHUnComNo] smallmoney NULL , [HMRedHENoc] smallint NULL , [HMHUnComHN] smallmoney NULL , [HMRedHFalt] smallint NULL , [HMHUnComFa] smallmoney NULL , [HMRedHTard] smallint NULL , [HMHUnComTa] smallmoney NULL , [HMRedApliD] smallint NULL , [HMHsExtAnt] char(1) NULL , [HMHRRedond] smallint NULL , [HMHRAjuste] smallmoney NULL , PRIMARY KEY([HMId])) ";
			try
			{
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try{
					// Same cascade as for Informe: table, then view, then function, with
					// DropTableConstraints called before each attempt.
					this.DropTableConstraints("[HorMarca]");
					tableName = " DROP TABLE [HorMarca] ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try{
						this.DropTableConstraints("[HorMarca]");
						tableName = " DROP VIEW [HorMarca] ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try{
							this.DropTableConstraints("[HorMarca]");
							tableName = " DROP FUNCTION [HorMarca] ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
							// As with Informe, only this final drop uses GX_MASKOBJEXIST, and any
							// exception from it is discarded by the empty catch below.
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must match the CREATE above column for column, because this statement builds the
				// table whenever the first attempt failed.
				tableName = " CREATE TABLE [HorMarca] ([HMId] smallint NOT NULL , [HMDesc] char(20) NULL , [HMFormula] smallint NULL , [HMCantHsDi] smallmoney NULL , [HMHsExtras] smallmoney NULL , [HMTolEntra] smallmoney NULL , [HMTolSalid] smallmoney NULL , [HMTolDesPa] smallmoney NULL , [HMUnidadCo] smallmoney NULL , [HMHIng1] smallmoney NULL , [HMHSal1] smallmoney NULL , [HMHIng2] smallmoney NULL , [HMHSal2] smallmoney NULL , [HMIniHNoc] smallmoney NULL , [HMFinHNoc] smallmoney NULL , [HMConHNor] smallint NULL , [HMConHExtr] smallint NULL , [HMConHNoc] smallint NULL , [HMConHENoc] smallint NULL , [HMConJorna] smallint NULL , [HMConDiaFa] smallint NULL , [HMConHsFal] smallint NULL , [HMConCLT] smallint NULL , [HMConMLT] smallint NULL , [HMAdi1] decimal( 15) NULL , [HMAdi2] decimal( 15) NULL , [HMAdi3] decimal( 15) NULL , [HMAdi4] decimal( 15) NULL , [HMAdi5] decimal( 15) NULL , [HMAdi6] decimal( 15) NULL , [HMAdi7] decimal( 15) NULL , [HMAdi8] decimal( 15) NULL , [HMAdi9] decimal( 15) NULL , [HMAdi10] decimal( 15) NULL , [HMAdi11] decimal( 15) NULL , [HMAdi12] decimal( 15) NULL , [HMAdi13] decimal( 15) NULL , [HMAdi14] decimal( 15) NULL , [HMAdi15] decimal( 15) NULL , [HMAdi16] decimal( 15) NULL , [HMAdi17] decimal( 15) NULL , [HMAdi18] decimal( 15) NULL , [HMAdi19] decimal( 15) NULL , [HMAdi20] decimal( 15) NULL , [HMAdi21] decimal( 15) NULL , [HMAdi22] decimal( 15) NULL , [HMAdi23] decimal( 15) NULL , [HMAdi24] decimal( 15) NULL , [HMAdi25] decimal( 15) NULL , [HMAdi26] decimal( 15) NULL , [HMAdi27] decimal( 15) NULL , [HMAdi28] decimal( 15) NULL , [HMAdi29] decimal( 15) NULL , [HMAdi30] decimal( 15) NULL , [HMRedondeo] smallint NULL , [HMDPDuraci] smallmoney NULL , [HMDPMinimo] smallmoney NULL , [HMHsExtMin] smallmoney NULL , [HMIgMarInt] smallmoney NULL , [HMRedHExt] smallint NULL , [HMHUnComHE]  smallmoney NULL , [HMRedHNoc] smallint NULL , [HMHUnComNo] smallmoney NULL , [HMRedHENoc] smallint NULL , [HMHUnComHN] smallmoney NULL , [HMRedHFalt] smallint NULL , [HMHUnComFa] smallmoney NULL , [HMRedHTard] smallint NULL , [HMHUnComTa] smallmoney NULL , [HMRedApliD] smallint NULL , [HMHsExtAnt] char(1) NULL , [HMHRRedond] smallint NULL , [HMHRAjuste] smallmoney NULL , PRIMARY KEY([HMId])) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Each of the nine index blocks below follows the same create, drop and recreate
			// pattern. The index name and column must match between the first CREATE and the one
			// in its catch.
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR1] ON [HorMarca] ([HMConHNor] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// The ON [HorMarca] clause names the table the index belongs to. The recreate that
				// follows is the last attempt for IHORMAR1.
				tableName = " DROP INDEX [IHORMAR1] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR1] ON [HorMarca] ([HMConHNor] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR2] ON [HorMarca] ([HMConHExtr] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR2] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR2] ON [HorMarca] ([HMConHExtr] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR3] ON [HorMarca] ([HMConHNoc] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR3] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR3] ON [HorMarca] ([HMConHNoc] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR4] ON [HorMarca] ([HMConHENoc] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR4] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR4] ON [HorMarca] ([HMConHENoc] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// IHORMAR5 covers HMConJorna. The order of these blocks does not change the result
				// when every create succeeds.
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR5] ON [HorMarca] ([HMConJorna] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR5] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR5] ON [HorMarca] ([HMConJorna] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR6] ON [HorMarca] ([HMConDiaFa] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR6] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR6] ON [HorMarca] ([HMConDiaFa] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR7] ON [HorMarca] ([HMConHsFal] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR7] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR7] ON [HorMarca] ([HMConHsFal] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR8] ON [HorMarca] ([HMConCLT] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR8] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR8] ON [HorMarca] ([HMConCLT] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Last HorMarca index. If its retry fails, the exception leaves the method after the
			// other eight have already been created.
			try
			{
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR9] ON [HorMarca] ([HMConMLT] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				tableName = " DROP INDEX [IHORMAR9] ON [HorMarca] ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				tableName = " CREATE NONCLUSTERED INDEX [IHORMAR9] ON [HorMarca] ([HMConMLT] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates Horarios, a two-column table keyed on HorId, with the same recovery cascade as
		/// the other tables. It adds no secondary index, so its only index is the one SQL Server
		/// builds for the primary key.
		/// </summary>
		public void CreateHorarios( )
		{
			string	tableName  = "";
			// HorDesc is char(50), so a 5-character description is stored padded with spaces to 50
			// characters.
			tableName = " CREATE TABLE [Horarios] ([HorId] smallint NOT NULL , [HorDesc] char(50) NULL , PRIMARY KEY([HorId]))  ";
			try
			{
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try{
					this.DropTableConstraints("[Horarios]");
					tableName = " DROP TABLE [Horarios] ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try{
						this.DropTableConstraints("[Horarios]");
						tableName = " DROP VIEW [Horarios] ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try{
							this.DropTableConstraints("[Horarios]");
							tableName = " DROP FUNCTION [Horarios] ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Reassigned because the drop attempts overwrote tableName. An exception here is
				// not caught, so a failure to create Horarios reaches the caller.
				tableName = " CREATE TABLE [Horarios] ([HorId] smallint NOT NULL , [HorDesc] char(50) NULL , PRIMARY KEY([HorId]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, tableName, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
	}
}
