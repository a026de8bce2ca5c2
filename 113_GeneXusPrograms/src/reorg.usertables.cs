/*
 * Creates five SQL Server tables on the default data store: Usuarios, TipLiqui, ParLiqX, Tarjetas
 * and Tareas, with nonclustered indexes on some of them. Every method follows the same pattern. It
 * builds a T-SQL string in cmdBuffer, wraps it in a new GxCommand assigned to the shared RGZ
 * field, sets an error mask, executes it and then calls Drop. If the first CREATE TABLE throws, it
 * tries DROP TABLE, then DROP VIEW, then DROP FUNCTION for the same name, and issues the CREATE
 * again. Index creation runs only after the table step returns without an exception.
 */
using System;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
/// <summary>
/// Creates Usuarios, or replaces whatever object already holds that name. For example, if a view
/// named Usuarios exists, the first CREATE throws and DROP TABLE throws. DROP VIEW then succeeds,
/// and the second CREATE builds the table.
/// </summary>
public void CreateUsuarios ()
{
String cmdBuffer = "";
try
{
   // UsuNombre char(20) is the whole primary key. UsuContraF and UsuContErr are NOT NULL, so every
   // inserted row must supply them. This text must stay identical to the CREATE in the catch
   // block, or a first run and a retry would leave different schemas.
   cmdBuffer=" CREATE TABLE [Usuarios] ([UsuNombre] char(20) NOT NULL , [UsuDatos] char(72) NULL , [UsuComplet] char(30) NULL , [UsuContra] varchar(512) NULL , [UsuPermi] char(3) NULL , [UsuContraF] datetime NOT NULL , [UsuContErr] smallint NOT NULL , PRIMARY KEY([UsuNombre]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   // GX_NOMASK is combined here, so a failing CREATE raises an exception and control moves to the
   // catch block below.
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
   // The drop attempts are nested so that each one runs only when the one before it threw: table
   // first, then view, then function.
   try
   {
      // DropTableConstraints runs before each of the three drop attempts, not just once, because
      // each attempt is reached through a separate failure path.
      DropTableConstraints( "[Usuarios]");
      cmdBuffer=" DROP TABLE [Usuarios] " ;
      RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      try
      {
         DropTableConstraints( "[Usuarios]");
         cmdBuffer=" DROP VIEW [Usuarios] " ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // This is the last fallback, and its catch is empty. A failure here is swallowed, and
         // control still reaches the second CREATE below.
         try
         {
            DropTableConstraints( "[Usuarios]");
            cmdBuffer=" DROP FUNCTION [Usuarios] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
            // Only this step and the DROP INDEX steps use GX_MASKNOTFOUND instead of GX_NOMASK.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
         }
      }
   }
   // This retry sits outside every inner try. If it throws (for example, when none of the three
   // drops removed the object), the exception leaves the method and no later statement runs.
   cmdBuffer=" CREATE TABLE [Usuarios] ([UsuNombre] char(20) NOT NULL , [UsuDatos] char(72) NULL , [UsuComplet] char(30) NULL , [UsuContra] varchar(512) NULL , [UsuPermi] char(3) NULL , [UsuContraF] datetime NOT NULL , [UsuContErr] smallint NOT NULL , PRIMARY KEY([UsuNombre]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
}
/// <summary>
/// Creates TipLiqui the same way as Usuarios, then adds four nonclustered indexes. Each index uses
/// its own create, then drop-and-recreate, sequence. An exception from the table step ends the
/// method before any index is built.
/// </summary>
public void CreateTipLiqui ()
{
String cmdBuffer = "";
try
{
   // This defines 19 columns. Only TLId, a char(1) primary key, is NOT NULL, so the table can hold
   // at most one row per distinct single-character key. TLConResRe is smallmoney, and the four
   // TLConId columns are smallint.
   cmdBuffer=" CREATE TABLE [TipLiqui] ([TLId] char(1) NOT NULL , [TLDesc] char(20) NULL , [TLAguinald] char(1) NULL , [TLIncTodas] char(1) NULL , [TLConIdAgu] smallint NULL , [TLAdelanto] char(1) NULL , [TLConIdDes] smallint NULL , [TLRepetir] char(1) NULL , [TLResumir] char(1) NULL , [TLConIdRes] smallint NULL , [TLNegativo] char(1) NULL , [TLConIdNeg] smallint NULL , [TLRechazos] char(1) NULL , [TLIdDescue] char(1) NULL , [TlNotas] char(250) NULL , [TLL17829] char(1) NULL , [TLConResRe] smallmoney NULL , [TLModoRep] char(1) NULL , [TLDtoSinHa] char(1) NULL , PRIMARY KEY([TLId]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
   try
   {
      DropTableConstraints( "[TipLiqui]");
      cmdBuffer=" DROP TABLE [TipLiqui] " ;
      RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      try
      {
         DropTableConstraints( "[TipLiqui]");
         cmdBuffer=" DROP VIEW [TipLiqui] " ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
            DropTableConstraints( "[TipLiqui]");
            cmdBuffer=" DROP FUNCTION [TipLiqui] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
         }
      }
   }
   // This must match the first CREATE TABLE text exactly. Otherwise the schema would depend on
   // whether the table already existed.
   cmdBuffer=" CREATE TABLE [TipLiqui] ([TLId] char(1) NOT NULL , [TLDesc] char(20) NULL , [TLAguinald] char(1) NULL , [TLIncTodas] char(1) NULL , [TLConIdAgu] smallint NULL , [TLAdelanto] char(1) NULL , [TLConIdDes] smallint NULL , [TLRepetir] char(1) NULL , [TLResumir] char(1) NULL , [TLConIdRes] smallint NULL , [TLNegativo] char(1) NULL , [TLConIdNeg] smallint NULL , [TLRechazos] char(1) NULL , [TLIdDescue] char(1) NULL , [TlNotas] char(250) NULL , [TLL17829] char(1) NULL , [TLConResRe] smallmoney NULL , [TLModoRep] char(1) NULL , [TLDtoSinHa] char(1) NULL , PRIMARY KEY([TLId]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
// ITIPLIQ2 indexes TLConIdAgu. The indexes are created in the order ITIPLIQ2, ITIPLIQ3, ITIPLIQ5,
// ITIPLIQ4, each inside its own try, so a failed index does not stop the next one from being
// attempted.
try
{
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ2] ON [TipLiqui] ([TLConIdAgu] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
 
   // The catch assumes the index may already exist. It drops the index by name on this table and
   // then creates it again.
   cmdBuffer=" DROP INDEX [ITIPLIQ2] ON [TipLiqui] " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   // The drop uses GX_MASKNOTFOUND while the recreate uses GX_NOMASK. Neither call is inside a
   // try, so an exception from either one ends the whole method, and the remaining indexes are
   // skipped.
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ2] ON [TipLiqui] ([TLConIdAgu] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
// ITIPLIQ3 indexes TLConIdDes and follows the same create, or drop-and-recreate, sequence.
try
{
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ3] ON [TipLiqui] ([TLConIdDes] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
 
   cmdBuffer=" DROP INDEX [ITIPLIQ3] ON [TipLiqui] " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ3] ON [TipLiqui] ([TLConIdDes] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
// ITIPLIQ5 indexes TLConIdRes. It is built before ITIPLIQ4, and reordering these blocks changes
// which indexes exist if one of the recreates throws.
try
{
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ5] ON [TipLiqui] ([TLConIdRes] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
 
   cmdBuffer=" DROP INDEX [ITIPLIQ5] ON [TipLiqui] " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ5] ON [TipLiqui] ([TLConIdRes] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
// ITIPLIQ4 indexes TLConIdNeg and is the last index step in this method.
try
{
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ4] ON [TipLiqui] ([TLConIdNeg] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
 
   cmdBuffer=" DROP INDEX [ITIPLIQ4] ON [TipLiqui] " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITIPLIQ4] ON [TipLiqui] ([TLConIdNeg] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
}
/// <summary>
/// Creates ParLiqX with the table fallback sequence, then adds one index, IPARLIQ1.
/// </summary>
public void CreateParLiqX ()
{
String cmdBuffer = "";
try
{
   // The primary key is composite: (CfId, PLConIdExc). Both columns are smallint NOT NULL, so the
   // same pair can appear only once.
   cmdBuffer=" CREATE TABLE [ParLiqX] ([CfId] smallint NOT NULL , [PLConIdExc] smallint NOT NULL , PRIMARY KEY([CfId], [PLConIdExc]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
   try
   {
      DropTableConstraints( "[ParLiqX]");
      cmdBuffer=" DROP TABLE [ParLiqX] " ;
      RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      try
      {
         DropTableConstraints( "[ParLiqX]");
         cmdBuffer=" DROP VIEW [ParLiqX] " ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
            DropTableConstraints( "[ParLiqX]");
            cmdBuffer=" DROP FUNCTION [ParLiqX] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
         }
      }
   }
   cmdBuffer=" CREATE TABLE [ParLiqX] ([CfId] smallint NOT NULL , [PLConIdExc] smallint NOT NULL , PRIMARY KEY([CfId], [PLConIdExc]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
// IPARLIQ1 covers PLConIdExc, the second key column. This gives that column its own index apart
// from the composite primary key, which leads with CfId.
try
{
   cmdBuffer=" CREATE NONCLUSTERED INDEX [IPARLIQ1] ON [ParLiqX] ([PLConIdExc] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
 
   // An exception from this drop, or from the recreate below, leaves the method.
   cmdBuffer=" DROP INDEX [IPARLIQ1] ON [ParLiqX] " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
   cmdBuffer=" CREATE NONCLUSTERED INDEX [IPARLIQ1] ON [ParLiqX] ([PLConIdExc] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
}
/// <summary>
/// Creates Tarjetas with the same drop-and-retry fallback as the other tables, then indexes FunId.
/// </summary>
public void CreateTarjetas ()
{
String cmdBuffer = "";
try
{
   // TarNro char(20) is the primary key. FunId is a nullable int, and TarAnulada is char(1). The
   // two datetime columns are nullable, so a row needs only TarNro.
   cmdBuffer=" CREATE TABLE [Tarjetas] ([TarNro] char(20) NOT NULL , [FunId] int NULL , [TarAnulada] char(1) NULL , [TarFecEnt] datetime NULL , [TarFecMarP] datetime NULL , PRIMARY KEY([TarNro]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
   try
   {
      DropTableConstraints( "[Tarjetas]");
      cmdBuffer=" DROP TABLE [Tarjetas] " ;
      RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      try
      {
         DropTableConstraints( "[Tarjetas]");
         cmdBuffer=" DROP VIEW [Tarjetas] " ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
            DropTableConstraints( "[Tarjetas]");
            cmdBuffer=" DROP FUNCTION [Tarjetas] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
         }
      }
   }
   cmdBuffer=" CREATE TABLE [Tarjetas] ([TarNro] char(20) NOT NULL , [FunId] int NULL , [TarAnulada] char(1) NULL , [TarFecEnt] datetime NULL , [TarFecMarP] datetime NULL , PRIMARY KEY([TarNro]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
// ITARJET1 is created only after the table step completes without an exception. On failure, it is
// dropped and rebuilt in the catch block.
try
{
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITARJET1] ON [Tarjetas] ([FunId] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
 
   cmdBuffer=" DROP INDEX [ITARJET1] ON [Tarjetas] " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
   cmdBuffer=" CREATE NONCLUSTERED INDEX [ITARJET1] ON [Tarjetas] ([FunId] ) " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
}
/// <summary>
/// Creates Tareas with the same fallback sequence. Unlike the other methods, it adds no indexes.
/// </summary>
public void CreateTareas ()
{
String cmdBuffer = "";
try
{
   // TarCodigo smallint is the primary key, and TarDescrip char(50) is the only other column.
   cmdBuffer=" CREATE TABLE [Tareas] ([TarCodigo] smallint NOT NULL , [TarDescrip] char(50) NULL , PRIMARY KEY([TarCodigo]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
catch
{
   try
   {
      DropTableConstraints( "[Tareas]");
      cmdBuffer=" DROP TABLE [Tareas] " ;
      RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
   }
   catch
   {
      try
      {
         DropTableConstraints( "[Tareas]");
         cmdBuffer=" DROP VIEW [Tareas] " ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
            DropTableConstraints( "[Tareas]");
            cmdBuffer=" DROP FUNCTION [Tareas] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
         }
      }
   }
   // As in the other methods, this retry is not wrapped in a try, so a failure here propagates to
   // the caller.
   cmdBuffer=" CREATE TABLE [Tareas] ([TarCodigo] smallint NOT NULL , [TarDescrip] char(50) NULL , PRIMARY KEY([TarCodigo]))  " ;
   RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null);
   RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
   RGZ.ExecuteStmt();
   RGZ.Drop();
}
}
}
}
