/*
 * Creates seven SQL Server tables and their nonclustered indexes as part of a reorganization run:
 * Document, FunAtrVa, FunAtrib, Localida, Departam, Pais and Supervis. Each Create method sends
 * one CREATE TABLE statement through a GxCommand bound to the dsDefault data store. If that
 * statement throws, the method drops the existing object's constraints and then tries to remove a
 * table, a view and finally a function of the same name before creating the table again. Index
 * creation follows the same create, then drop-and-recreate pattern. Every statement reuses the
 * shared RGZ field, and indexes are built only after their table exists.
 */
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{

		/// <summary>
		/// Builds the Document table, keyed by the pair (FunId, DocId), then adds indexes on TDocId
		/// and PaiDocId. Within this method the table must exist before the indexes, because both
		/// index statements name [Document].
		/// </summary>
		public void CreateDocument( )
		{
			string sDDL="";
			try
			{
				// The square brackets are T-SQL identifier quoting. Because the primary key is the
				// pair, rows (1, 1) and (2, 1) can both exist, while a second (1, 1) row is
				// rejected.
				sDDL = " CREATE TABLE [Document] ([FunId] int NOT NULL , [DocId] smallint NOT NULL , [TDocId] smallint NOT NULL , [PaiDocId] char(2) NULL , [DocNro] char(20) NOT NULL , [DocCat] char(10) NULL , [DocVto] datetime NULL , [DocControl] char(1) NOT NULL , PRIMARY KEY([FunId], [DocId]))  ";
				// RGZ is a shared field that is replaced for each statement. Drop is called after
				// ExecuteStmt and before the next assignment.
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Runs only when the first CREATE threw, for example when an object named Document
				// already exists. Each removal attempt is tried only if the previous one failed,
				// in the order table, view, function.
				try
				{
					// Constraints are removed first so the DROP TABLE is not refused because of
					// them. The same call is repeated before each later attempt, since a failed
					// attempt may leave the constraints in place.
					DropTableConstraints( "[Document]");
					sDDL = " DROP TABLE [Document] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					// Second fallback: handles an existing view that has the table's name.
					try
					{
						DropTableConstraints( "[Document]");
						sDDL = " DROP VIEW [Document] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Last fallback: handles an existing function of that name. If this also
						// fails, the empty catch swallows the error and control still reaches the
						// re-create below.
						try
						{
							DropTableConstraints( "[Document]");
							sDDL = " DROP FUNCTION [Document] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							// This attempt uses GX_MASKLOOPLOCK together with GX_MASKOBJEXIST,
							// where the table and view drops use GX_MASKNOTFOUND.
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// This re-create sits outside any inner try, so if it fails too, the exception
				// leaves CreateDocument and the index steps are skipped.
				sDDL = " CREATE TABLE [Document] ([FunId] int NOT NULL , [DocId] smallint NOT NULL , [TDocId] smallint NOT NULL , [PaiDocId] char(2) NULL , [DocNro] char(20) NOT NULL , [DocCat] char(10) NULL , [DocVto] datetime NULL , [DocControl] char(1) NOT NULL , PRIMARY KEY([FunId], [DocId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each index has its own try block, so an error on IDOCUME2 does not stop IDOCUME3
			// from being attempted.
			try
			{
				sDDL = " CREATE NONCLUSTERED INDEX [IDOCUME2] ON [Document] ([TDocId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Assumes the failure came from an index that already exists. Neither the drop nor
				// the re-create is guarded, so an error in either leaves the method.
				sDDL = " DROP INDEX [IDOCUME2] ON [Document] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [IDOCUME2] ON [Document] ([TDocId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Indexes PaiDocId, a nullable char(2) column. This has the same width as PaiId in the
			// Pais table.
			try
			{
				sDDL = " CREATE NONCLUSTERED INDEX [IDOCUME3] ON [Document] ([PaiDocId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				sDDL = " DROP INDEX [IDOCUME3] ON [Document] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [IDOCUME3] ON [Document] ([PaiDocId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds FunAtrVa, keyed by (FunId, FunAL, FunAId), then indexes FunAId. Its three
		/// nullable value columns are text, date-time and decimal, so each row can store its value
		/// in whichever column matches its kind.
		/// </summary>
		public void CreateFunAtrVa( )
		{
			string sDDL="";
			try
			{
				// The decimal(17, 5) column holds 17 digits in total, 5 of them after the point.
				// That leaves 12 integer digits, so 123456789012.12345 fits and 1234567890123 does
				// not.
				sDDL = " CREATE TABLE [FunAtrVa] ([FunId] int NOT NULL , [FunAL] smallint NOT NULL , [FunAId] smallint NOT NULL , [FunAValor] char(200) NULL , [FunAValF] datetime NULL , [FunAValN] decimal( 17, 5) NULL , PRIMARY KEY([FunId], [FunAL], [FunAId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same fallback chain as in CreateDocument: drop constraints, then try to drop the
				// object as a table, then as a view, then as a function.
				try
				{
					DropTableConstraints( "[FunAtrVa]");
					sDDL = " DROP TABLE [FunAtrVa] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[FunAtrVa]");
						sDDL = " DROP VIEW [FunAtrVa] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[FunAtrVa]");
							sDDL = " DROP FUNCTION [FunAtrVa] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// Re-creates the table after the fallback chain. An error here propagates to the
				// caller, and the IFUNATR1 index is then not attempted.
				sDDL = " CREATE TABLE [FunAtrVa] ([FunId] int NOT NULL , [FunAL] smallint NOT NULL , [FunAId] smallint NOT NULL , [FunAValor] char(200) NULL , [FunAValF] datetime NULL , [FunAValN] decimal( 17, 5) NULL , PRIMARY KEY([FunId], [FunAL], [FunAId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// FunAId is the third column of the primary key, so the key does not serve lookups by
			// FunAId alone. This separate index covers that case.
			try
			{
				sDDL = " CREATE NONCLUSTERED INDEX [IFUNATR1] ON [FunAtrVa] ([FunAId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Drops IFUNATR1 and builds it again. Any exception from these two statements is
				// not caught here.
				sDDL = " DROP INDEX [IFUNATR1] ON [FunAtrVa] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [IFUNATR1] ON [FunAtrVa] ([FunAId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds FunAtrib with the single-column key FunAId and creates no secondary index. Apart
		/// from the key, every column allows NULL, ranging from char(1) flags to char(200) text.
		/// </summary>
		public void CreateFunAtrib( )
		{
			string sDDL="";
			try
			{
				// FunAId is smallint here, the same type as FunAId in FunAtrVa. The text columns
				// are fixed-width char, so shorter values are padded with spaces up to the
				// declared length.
				sDDL = " CREATE TABLE [FunAtrib] ([FunAId] smallint NOT NULL , [FunATipo] char(2) NULL , [FunALongit] smallint NULL , [FunADecima] smallint NULL , [FunAClasif] char(20) NULL , [FunADescri] char(50) NULL , [FunAAyuda] char(200) NULL , [FunATabla] char(1) NULL , [FunAMayusc] char(1) NULL , [FunAObliga] char(1) NULL , [FunAValida] char(100) NULL , [FunAValIni] char(200) NULL , PRIMARY KEY([FunAId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Runs only after the plain CREATE failed, and uses the same three-step drop
				// sequence as the other tables.
				try
				{
					DropTableConstraints( "[FunAtrib]");
					sDDL = " DROP TABLE [FunAtrib] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[FunAtrib]");
						sDDL = " DROP VIEW [FunAtrib] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[FunAtrib]");
							sDDL = " DROP FUNCTION [FunAtrib] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// Second and final CREATE for FunAtrib. A failure here is not caught inside this
				// method.
				sDDL = " CREATE TABLE [FunAtrib] ([FunAId] smallint NOT NULL , [FunATipo] char(2) NULL , [FunALongit] smallint NULL , [FunADecima] smallint NULL , [FunAClasif] char(20) NULL , [FunADescri] char(50) NULL , [FunAAyuda] char(200) NULL , [FunATabla] char(1) NULL , [FunAMayusc] char(1) NULL , [FunAObliga] char(1) NULL , [FunAValida] char(100) NULL , [FunAValIni] char(200) NULL , PRIMARY KEY([FunAId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds Localida, keyed by LclId, then indexes the column pair (PaiId, DptId). PaiId is
		/// char(2) and DptId is smallint, the same types as the key of Departam.
		/// </summary>
		public void CreateLocalida( )
		{
			string sDDL="";
			try
			{
				// All four columns are NOT NULL, so every row must carry a name, a PaiId and a
				// DptId.
				sDDL = " CREATE TABLE [Localida] ([LclId] int NOT NULL , [LclNom] char(50) NOT NULL , [PaiId] char(2) NOT NULL , [DptId] smallint NOT NULL , PRIMARY KEY([LclId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Fallback removal of any existing Localida object before it is rebuilt, tried as
				// table, view and function in turn.
				try
				{
					DropTableConstraints( "[Localida]");
					sDDL = " DROP TABLE [Localida] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Localida]");
						sDDL = " DROP VIEW [Localida] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Localida]");
							sDDL = " DROP FUNCTION [Localida] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// Rebuilds the table after the fallback chain, with the same DDL as the first
				// attempt.
				sDDL = " CREATE TABLE [Localida] ([LclId] int NOT NULL , [LclNom] char(50) NOT NULL , [PaiId] char(2) NOT NULL , [DptId] smallint NOT NULL , PRIMARY KEY([LclId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// A two-column index in the order PaiId then DptId. It serves lookups that give
				// PaiId alone, or PaiId with DptId, but not DptId alone.
				sDDL = " CREATE NONCLUSTERED INDEX [ILOCALI1] ON [Localida] ([PaiId] ,[DptId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Drop-and-recreate path for ILOCALI1, used after the first index attempt threw.
				// Errors here are not caught.
				sDDL = " DROP INDEX [ILOCALI1] ON [Localida] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [ILOCALI1] ON [Localida] ([PaiId] ,[DptId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds Departam, keyed by (PaiId, DptId), with no secondary index.
		/// </summary>
		public void CreateDepartam( )
		{
			string sDDL="";
			try
			{
				// Because the key is composite, the same DptId can appear under different PaiId
				// values. For example, ('AA', 1) and ('BB', 1) may both exist, but two ('AA', 1)
				// rows may not.
				sDDL = " CREATE TABLE [Departam] ([PaiId] char(2) NOT NULL , [DptId] smallint NOT NULL , [DptNom] char(30) NOT NULL , PRIMARY KEY([PaiId], [DptId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same table, view and function removal sequence, run only after the initial
				// CREATE threw.
				try
				{
					DropTableConstraints( "[Departam]");
					sDDL = " DROP TABLE [Departam] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Departam]");
						sDDL = " DROP VIEW [Departam] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Departam]");
							sDDL = " DROP FUNCTION [Departam] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// Final CREATE for Departam. It propagates any error, because only the drop
				// attempts above it are guarded.
				sDDL = " CREATE TABLE [Departam] ([PaiId] char(2) NOT NULL , [DptId] smallint NOT NULL , [DptNom] char(30) NOT NULL , PRIMARY KEY([PaiId], [DptId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds Pais, the smallest table here: a char(2) key PaiId and a required char(50) name,
		/// with no secondary index.
		/// </summary>
		public void CreatePais( )
		{
			string sDDL="";
			try
			{
				// PaiId is fixed-width char(2), so a one-character value such as 'A' is stored
				// padded to 'A '.
				sDDL = " CREATE TABLE [Pais] ([PaiId] char(2) NOT NULL , [PaiNom] char(50) NOT NULL , PRIMARY KEY([PaiId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Fallback removal of an existing Pais object, following the same order as the
				// other Create methods.
				try
				{
					DropTableConstraints( "[Pais]");
					sDDL = " DROP TABLE [Pais] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Pais]");
						sDDL = " DROP VIEW [Pais] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Pais]");
							sDDL = " DROP FUNCTION [Pais] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// Rebuilds Pais after the fallback. An exception here leaves the method.
				sDDL = " CREATE TABLE [Pais] ([PaiId] char(2) NOT NULL , [PaiNom] char(50) NOT NULL , PRIMARY KEY([PaiId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds Supervis, whose only two columns together form the primary key, then indexes
		/// SaGHId. Each row therefore records one (FunId, SaGHId) pairing, and inserting the same
		/// pair twice is rejected.
		/// </summary>
		public void CreateSupervis( )
		{
			string sDDL="";
			try
			{
				// SaGHId is char(10) NOT NULL. Shorter values are padded, so 'X' and 'X' followed
				// by spaces compare as the same key.
				sDDL = " CREATE TABLE [Supervis] ([FunId] int NOT NULL , [SaGHId] char(10) NOT NULL , PRIMARY KEY([FunId], [SaGHId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same removal chain as the other tables: drop constraints, then try to drop the
				// object as a table, then as a view, then as a function.
				try
				{
					DropTableConstraints( "[Supervis]");
					sDDL = " DROP TABLE [Supervis] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints( "[Supervis]");
						sDDL = " DROP VIEW [Supervis] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints( "[Supervis]");
							sDDL = " DROP FUNCTION [Supervis] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
							// Do nothing
						}
					}
				}
				// Re-creates Supervis after the fallback chain. A failure here also skips the
				// ISUPERV2 index step.
				sDDL = " CREATE TABLE [Supervis] ([FunId] int NOT NULL , [SaGHId] char(10) NOT NULL , PRIMARY KEY([FunId], [SaGHId]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The primary key leads with FunId, so searches by SaGHId alone need this separate
				// index on the second key column.
				sDDL = " CREATE NONCLUSTERED INDEX [ISUPERV2] ON [Supervis] ([SaGHId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Drops and rebuilds ISUPERV2 when the first attempt threw. Neither statement is
				// guarded, so an error stops the method here.
				sDDL = " DROP INDEX [ISUPERV2] ON [Supervis] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [ISUPERV2] ON [Supervis] ([SaGHId] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
