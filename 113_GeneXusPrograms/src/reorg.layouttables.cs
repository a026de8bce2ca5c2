/*
 * Creates ten SQL Server tables for a database reorganization, one per method, and two of the
 * methods also add a secondary index. Each method first runs its CREATE TABLE statement. If that
 * throws, it removes whatever object holds the name, trying a table, then a view, then a function,
 * and runs the same CREATE TABLE again, so a rerun replaces an existing table with an empty one.
 * Every statement goes through the default data store dsDefault and the shared command field RGZ,
 * which each step reassigns, executes and drops. Only the retried CREATE TABLE and the index
 * rebuild have no handler, so their errors reach the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML.Xsd;
namespace GeneXus.Programs {
public partial class reorg : GXReorganization
{
/// <summary>
/// Builds the two-column ScrCamp1 table and then a secondary index on ScrClasId. If the table
/// cannot be created even after the drop chain, the exception leaves the method before the index
/// block, so the index is never attempted on a missing table.
/// </summary>
public void CreateScrCamp1()
{
   String sDDL;
   // Composite key: one ScrCamId may appear once per ScrClasId, so ('A', '1') and ('A', '2') are
   // both allowed, but a second ('A', '1') is rejected. char(40) pads shorter values with trailing
   // spaces.
   sDDL = " CREATE TABLE [ScrCamp1] ([ScrCamId] char(40) NOT NULL , [ScrClasId] char(1) NOT NULL , PRIMARY KEY([ScrCamId], [ScrClasId]))  ";
   try
   {
      // The command is built on the default store's connection. RGZ is overwritten here, so the
      // previous command held in it must already have been released with Drop.
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      // The not-found mask is used for every create and for the table and view drops. Only the
      // function drop and the index drop use the loop-lock mask instead.
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      // An exception thrown here is what routes control into the drop chain below. A create that
      // succeeds skips the whole catch.
      RGZ.ExecuteStmt();
      // Releases this command after it has run. Every later step builds a fresh command rather
      // than reusing this one.
      RGZ.Drop();
   }
   catch(Exception e)
   {
      // Any failure of the first create lands here, not only an existing name. Whatever object
      // then holds the name is removed, so rows already stored in ScrCamp1 are lost.
      try
      {
         // Called with the bracketed table name before each of the three drop attempts, so it runs
         // again even when an earlier attempt already called it.
         DropTableConstraints("[ScrCamp1]");
         sDDL = " DROP TABLE [ScrCamp1] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         // Reached only when DROP TABLE threw, for example when the name belongs to a view rather
         // than a table.
         try
         {
            DropTableConstraints("[ScrCamp1]");
            sDDL = " DROP VIEW [ScrCamp1] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            // Last fallback, for a name held by a function. Its failure is swallowed by the empty
            // catch, so the method moves on to the create below whatever state the name is left
            // in.
            try
            {
               DropTableConstraints("[ScrCamp1]");
               sDDL = " DROP FUNCTION [ScrCamp1] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // Must stay identical to the first CREATE TABLE string, or the two paths build different
      // schemas. This retry has no handler, so if the name could not be freed, its exception
      // leaves the method and the index step never runs.
      sDDL = " CREATE TABLE [ScrCamp1] ([ScrCamId] char(40) NOT NULL , [ScrClasId] char(1) NOT NULL , PRIMARY KEY([ScrCamId], [ScrClasId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   // Runs whether the table was new or rebuilt.
   try
   {
      // The primary key leads with ScrCamId, so lookups by ScrClasId alone cannot use the key
      // order; this index covers them.
      sDDL = " CREATE NONCLUSTERED INDEX [ISCRCAM2] ON [ScrCamp1] ([ScrClasId] ) ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      // Any failure of the create sends control here: the index is dropped and created again.
      // Neither statement in this catch is guarded, so an error in either one leaves the method.
      sDDL = " DROP INDEX [ISCRCAM2] ON [ScrCamp1] ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
      sDDL = " CREATE NONCLUSTERED INDEX [ISCRCAM2] ON [ScrCamp1] ([ScrClasId] ) ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates ScrCampo, keyed on ScrCamId alone, using the same create, drop-chain and retry steps; no
/// index is added.
/// </summary>
public void CreateScrCampo()
{
   String sDDL;
   // Only ScrCamId is required; the four other columns accept NULL. smallint holds -32768 to
   // 32767, so ScrCamEnte and ScrCamDeci cannot store 40000.
   sDDL = " CREATE TABLE [ScrCampo] ([ScrCamId] char(40) NOT NULL , [ScrCamTipo] char(1) NULL , [ScrCamCont] char(1) NULL , [ScrCamEnte] smallint NULL , [ScrCamDeci] smallint NULL , PRIMARY KEY([ScrCamId]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      // Reached on any create failure. A table already under this name is dropped together with
      // its rows.
      try
      {
         DropTableConstraints("[ScrCampo]");
         sDDL = " DROP TABLE [ScrCampo] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[ScrCampo]");
            sDDL = " DROP VIEW [ScrCampo] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            // A failed function drop is ignored, which leaves the retry below to decide whether
            // the method succeeds.
            try
            {
               DropTableConstraints("[ScrCampo]");
               sDDL = " DROP FUNCTION [ScrCampo] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // The retry has no handler and must match the first DDL string exactly; a change made to
      // only one copy takes effect only on that path.
      sDDL = " CREATE TABLE [ScrCampo] ([ScrCamId] char(40) NOT NULL , [ScrCamTipo] char(1) NULL , [ScrCamCont] char(1) NULL , [ScrCamEnte] smallint NULL , [ScrCamDeci] smallint NULL , PRIMARY KEY([ScrCamId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates ScrAreas, keyed by a smallint SCRAreaId, through the same fallback chain.
/// </summary>
public void CreateScrAreas()
{
   String sDDL;
   // SCRAreaDes is char(35), so a value such as 'Norte' is stored padded to 35 characters. Only
   // the key is NOT NULL.
   sDDL = " CREATE TABLE [ScrAreas] ([SCRAreaId] smallint NOT NULL , [SCRAreaDes] char(35) NULL , PRIMARY KEY([SCRAreaId]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         // The table drop is tried first; its failure moves on to the view drop.
         DropTableConstraints("[ScrAreas]");
         sDDL = " DROP TABLE [ScrAreas] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[ScrAreas]");
            sDDL = " DROP VIEW [ScrAreas] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[ScrAreas]");
               sDDL = " DROP FUNCTION [ScrAreas] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // The retry is unguarded; an error here propagates to the caller of CreateScrAreas.
      sDDL = " CREATE TABLE [ScrAreas] ([SCRAreaId] smallint NOT NULL , [SCRAreaDes] char(35) NULL , PRIMARY KEY([SCRAreaId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates Rubros, keyed by a numeric RubId, through the same fallback chain.
/// </summary>
public void CreateRubros()
{
   String sDDL;
   // decimal(15) has scale 0, so RubId holds whole numbers of up to 15 digits, 999999999999999 at
   // most. RubIdExt is a separate char(20) column and is not part of the key.
   sDDL = " CREATE TABLE [Rubros] ([RubId] decimal( 15) NOT NULL , [RubDesc] char(28) NULL , [RubMon] smallint NULL , [RubIdExt] char(20) NULL , PRIMARY KEY([RubId]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         // Every drop attempt is preceded by this call, with the same bracketed name the DDL uses.
         DropTableConstraints("[Rubros]");
         sDDL = " DROP TABLE [Rubros] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[Rubros]");
            sDDL = " DROP VIEW [Rubros] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[Rubros]");
               sDDL = " DROP FUNCTION [Rubros] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // The retried create has no handler, so its failure ends the method with an exception.
      sDDL = " CREATE TABLE [Rubros] ([RubId] decimal( 15) NOT NULL , [RubDesc] char(28) NULL , [RubMon] smallint NULL , [RubIdExt] char(20) NULL , PRIMARY KEY([RubId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates RefAuxil, keyed by a char(15) text code, through the same fallback chain.
/// </summary>
public void CreateRefAuxil()
{
   String sDDL;
   // SQL Server ignores trailing spaces when comparing char values, so 'X' and 'X ' count as the
   // same RefAuxId and the second insert violates the key.
   sDDL = " CREATE TABLE [RefAuxil] ([RefAuxId] char(15) NOT NULL , [RefAuxDesc] char(30) NULL , PRIMARY KEY([RefAuxId]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         DropTableConstraints("[RefAuxil]");
         sDDL = " DROP TABLE [RefAuxil] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[RefAuxil]");
            sDDL = " DROP VIEW [RefAuxil] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[RefAuxil]");
               // Uses the loop-lock mask like the other function drops, and any error is discarded
               // by the empty catch.
               sDDL = " DROP FUNCTION [RefAuxil] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // Unguarded retry, which must match the first statement.
      sDDL = " CREATE TABLE [RefAuxil] ([RefAuxId] char(15) NOT NULL , [RefAuxDesc] char(30) NULL , PRIMARY KEY([RefAuxId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates PHDef2 and then a secondary index on ConId; as in the ScrCamp1 method, the index block
/// is reached only if the table exists.
/// </summary>
public void CreatePHDef2()
{
   String sDDL;
   // Every column is part of the key, so a row is just the triple. For example, (1, 3, 7) may
   // appear once, while (1, 3, 8) is a separate row.
   sDDL = " CREATE TABLE [PHDef2] ([PHId] smallint NOT NULL , [PHCol] smallint NOT NULL , [ConId] smallint NOT NULL , PRIMARY KEY([PHId], [PHCol], [ConId]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         DropTableConstraints("[PHDef2]");
         sDDL = " DROP TABLE [PHDef2] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[PHDef2]");
            sDDL = " DROP VIEW [PHDef2] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[PHDef2]");
               sDDL = " DROP FUNCTION [PHDef2] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      sDDL = " CREATE TABLE [PHDef2] ([PHId] smallint NOT NULL , [PHCol] smallint NOT NULL , [ConId] smallint NOT NULL , PRIMARY KEY([PHId], [PHCol], [ConId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   // Runs after the table block, for a new or a rebuilt table alike.
   try
   {
      // ConId is the last key column, so this index covers lookups by ConId alone, which the key
      // order cannot serve.
      sDDL = " CREATE NONCLUSTERED INDEX [IPHDEF21] ON [PHDef2] ([ConId] ) ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      // The index is dropped and recreated with no handler; a failure of either statement
      // propagates out of the method.
      sDDL = " DROP INDEX [IPHDEF21] ON [PHDef2] ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
      sDDL = " CREATE NONCLUSTERED INDEX [IPHDEF21] ON [PHDef2] ([ConId] ) ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates PHDef1, keyed by the pair PHId and PHCol, through the same fallback chain.
/// </summary>
public void CreatePHDef1()
{
   String sDDL;
   // smallmoney keeps four decimal places within about plus or minus 214,748.3648, so a PHAnchoCol
   // value of 12.5 is stored as 12.5000. PHCab and PHCont accept NULL.
   sDDL = " CREATE TABLE [PHDef1] ([PHId] smallint NOT NULL , [PHCol] smallint NOT NULL , [PHCab] char(20) NULL , [PHCont] smallint NULL , [PHAnchoCol] smallmoney NULL , PRIMARY KEY([PHId], [PHCol]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         // As elsewhere, a drop only runs after this call, and the first drop that succeeds ends
         // the chain.
         DropTableConstraints("[PHDef1]");
         sDDL = " DROP TABLE [PHDef1] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[PHDef1]");
            sDDL = " DROP VIEW [PHDef1] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[PHDef1]");
               sDDL = " DROP FUNCTION [PHDef1] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // Unguarded retry, identical to the first DDL string.
      sDDL = " CREATE TABLE [PHDef1] ([PHId] smallint NOT NULL , [PHCol] smallint NOT NULL , [PHCab] char(20) NULL , [PHCont] smallint NULL , [PHAnchoCol] smallmoney NULL , PRIMARY KEY([PHId], [PHCol]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates PHDef, keyed by PHId alone, through the same fallback chain.
/// </summary>
public void CreatePHDef()
{
   String sDDL;
   // PHOrientac is char(1) and holds a single character. PHAltFilas is smallmoney with four
   // decimal places. All non-key columns accept NULL.
   sDDL = " CREATE TABLE [PHDef] ([PHId] smallint NOT NULL , [PHDsc] char(60) NULL , [PHCategori] smallint NULL , [PHOrientac] char(1) NULL , [PHAltFilas] smallmoney NULL , PRIMARY KEY([PHId]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         DropTableConstraints("[PHDef]");
         sDDL = " DROP TABLE [PHDef] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[PHDef]");
            sDDL = " DROP VIEW [PHDef] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[PHDef]");
               // A failure of this last drop is silently dropped; the retry below then reports any
               // real problem.
               sDDL = " DROP FUNCTION [PHDef] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // Unguarded retry; its exception reaches the caller.
      sDDL = " CREATE TABLE [PHDef] ([PHId] smallint NOT NULL , [PHDsc] char(60) NULL , [PHCategori] smallint NULL , [PHOrientac] char(1) NULL , [PHAltFilas] smallmoney NULL , PRIMARY KEY([PHId]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates Perfiles, keyed by PrfClave, through the same fallback chain.
/// </summary>
public void CreatePerfiles()
{
   String sDDL;
   // Every column is NOT NULL, including both varchar(MAX) columns, so any insert must supply all
   // six values. PrfClave, a char(20), is the only key column.
   sDDL = " CREATE TABLE [Perfiles] ([PrfClave] char(20) NOT NULL , [PrfDatos] varchar(MAX) NOT NULL , [PrfCorrela] smallint NOT NULL , [PrfGruLDAP] char(100) NOT NULL , [PrfJerarqu] smallint NOT NULL , [PrfDatosF] varchar(MAX) NOT NULL , PRIMARY KEY([PrfClave]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         // Reached on any create failure; the rebuilt table starts empty.
         DropTableConstraints("[Perfiles]");
         sDDL = " DROP TABLE [Perfiles] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[Perfiles]");
            sDDL = " DROP VIEW [Perfiles] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[Perfiles]");
               sDDL = " DROP FUNCTION [Perfiles] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // Must match the first statement; this retry has no handler.
      sDDL = " CREATE TABLE [Perfiles] ([PrfClave] char(20) NOT NULL , [PrfDatos] varchar(MAX) NOT NULL , [PrfCorrela] smallint NOT NULL , [PrfGruLDAP] char(100) NOT NULL , [PrfJerarqu] smallint NOT NULL , [PrfDatosF] varchar(MAX) NOT NULL , PRIMARY KEY([PrfClave]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

/// <summary>
/// Creates PerDeduc, keyed by three document columns, through the same fallback chain; it adds no
/// index.
/// </summary>
public void CreatePerDeduc()
{
   String sDDL;
   // The key is the triple PDDocumPai, PDDocumTip and PDDocumNro, so the same PDDocumNro under two
   // PDDocumTip values gives two distinct rows. Names, sex, birth date and nationality accept
   // NULL.
   sDDL = " CREATE TABLE [PerDeduc] ([PDDocumPai] int NOT NULL , [PDDocumTip] char(2) NOT NULL , [PDDocumNro] char(16) NOT NULL , [PDNom1] char(30) NULL , [PDNom2] char(30) NULL , [PDApe1] char(30) NULL , [PDApe2] char(30) NULL , [PDSexo] smallint NULL , [PDNacim] datetime NULL , [PDNacional] smallint NULL , PRIMARY KEY([PDDocumPai], [PDDocumTip], [PDDocumNro]))  ";
   try
   {
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch(Exception e)
   {
      try
      {
         DropTableConstraints("[PerDeduc]");
         sDDL = " DROP TABLE [PerDeduc] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch(Exception e2)
      {
         try
         {
            DropTableConstraints("[PerDeduc]");
            sDDL = " DROP VIEW [PerDeduc] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(Exception e3)
         {
            try
            {
               DropTableConstraints("[PerDeduc]");
               // Last attempt to free the name; its error is discarded.
               sDDL = " DROP FUNCTION [PerDeduc] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch(Exception e4)
            {
            }
         }
      }
      // Final unguarded create: if it throws, the exception leaves CreatePerDeduc.
      sDDL = " CREATE TABLE [PerDeduc] ([PDDocumPai] int NOT NULL , [PDDocumTip] char(2) NOT NULL , [PDDocumNro] char(16) NOT NULL , [PDNom1] char(30) NULL , [PDNom2] char(30) NULL , [PDApe1] char(30) NULL , [PDApe2] char(30) NULL , [PDSexo] smallint NULL , [PDNacim] datetime NULL , [PDNacional] smallint NULL , PRIMARY KEY([PDDocumPai], [PDDocumTip], [PDDocumNro]))  ";
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GxErrorHandler) null);
      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
}

}
}
