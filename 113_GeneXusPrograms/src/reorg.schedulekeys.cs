/*
 * Adds the foreign-key constraints between the reorganized tables, one public method per named
 * constraint. Each method sends ALTER TABLE statements through the shared RGZ command field
 * against the dsDefault data store. Every method follows the same steps. First it tries to add its
 * constraint. If that throws, it tries to drop a constraint of the same name and ignores any
 * failure from the drop. Then it adds the constraint again with no guard, so a second failure
 * reaches the caller. The methods do not call one another; each needs only its two tables and key
 * columns to exist already.
 */
using GeneXus.Data.ADO;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Adds ITIPLIQ2, linking TipLiqui.TLConIdAgu to Concept.ConId. The column names differ
      /// because SQL pairs foreign-key columns by position in the two lists, not by name.
      /// </summary>
      public void RITipLiquiConcept3( )
      {
         // Holds the statement text for whichever step is running; each step overwrites it before
         // building its command.
         string sReorg ;
         try
         {
            // First attempt. If the add succeeds, the catch block is skipped and the method ends
            // once this command is dropped.
            sReorg = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ2] FOREIGN KEY ([TLConIdAgu]) REFERENCES [Concept] ([ConId]) " ;
            // RGZ is a class field, not a local, so each new GxCommand replaces whatever command
            // the previous step left in it. Both the connection (dsDefault.Db) and the data store
            // come from dsDefault.
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            // The mask is set on the command before ExecuteStmt runs it. Add steps use the
            // NOTFOUND and LOOPLOCK flags, while the drop step below uses FOREIGNKEY and LOOPLOCK.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Reached only when ExecuteStmt returns normally; an exception skips it and goes
            // straight to the catch.
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            // Any exception from the first add leads here, whatever its cause; the exception is
            // not inspected.
            try
            {
               // If a constraint named ITIPLIQ2 is already present, the add above fails on the
               // name clash, and dropping it first lets the retry succeed. If no such constraint
               // exists, the drop's error is swallowed by the empty catch below.
               sReorg = " ALTER TABLE [TipLiqui] DROP CONSTRAINT [ITIPLIQ2] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // The retry sits outside any try, so a failure here propagates to the caller. That
            // happens, for example, when existing TipLiqui rows hold a TLConIdAgu with no matching
            // Concept.ConId, which the drop cannot fix. This text must stay identical to the first
            // add.
            sReorg = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ2] FOREIGN KEY ([TLConIdAgu]) REFERENCES [Concept] ([ConId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ITAPORT2 from Aporte1.AporId to Aporte.AporId, using the same add, drop and re-add
      /// sequence. Aporte1 gets a second constraint, ITAPORT1, from the next method; the two are
      /// independent and can run in either order.
      /// </summary>
      public void RIAporte1Aporte( )
      {
         string sReorg ;
         try
         {
            // Aporte must already have AporId as a primary key or unique key, otherwise SQL Server
            // rejects the reference and the fallback path runs.
            sReorg = " ALTER TABLE [Aporte1] ADD CONSTRAINT [ITAPORT2] FOREIGN KEY ([AporId]) REFERENCES [Aporte] ([AporId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Only ITAPORT2 is removed here; ITAPORT1 on the same table is untouched even if it
               // exists.
               sReorg = " ALTER TABLE [Aporte1] DROP CONSTRAINT [ITAPORT2] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Last attempt. An exception here leaves ITAPORT2 absent, since the drop above may
            // already have removed an older copy.
            sReorg = " ALTER TABLE [Aporte1] ADD CONSTRAINT [ITAPORT2] FOREIGN KEY ([AporId]) REFERENCES [Aporte] ([AporId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ITAPORT1, linking Aporte1.AporApCId to ApoCon.ApCId. As in the other methods, the
      /// names of the referencing and referenced columns need not match.
      /// </summary>
      public void RIAporte1ApoCon( )
      {
         string sReorg ;
         try
         {
            // For each Aporte1 row, a non-null AporApCId must equal some ApoCon.ApCId when the
            // constraint is created with the default check. For example, a value of 7 needs an
            // ApoCon row with ApCId 7, or this statement throws.
            sReorg = " ALTER TABLE [Aporte1] ADD CONSTRAINT [ITAPORT1] FOREIGN KEY ([AporApCId]) REFERENCES [ApoCon] ([ApCId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            // The drop's own failures are ignored, so a missing constraint and a lock error look
            // the same here.
            try
            {
               sReorg = " ALTER TABLE [Aporte1] DROP CONSTRAINT [ITAPORT1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Repeats the first statement verbatim; if the constraint definition is edited, both
            // copies must change together.
            sReorg = " ALTER TABLE [Aporte1] ADD CONSTRAINT [ITAPORT1] FOREIGN KEY ([AporApCId]) REFERENCES [ApoCon] ([ApCId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IHISLIQ4 from HisLiqFu.FunId to Funciona.FunId. It is one of several methods that
      /// point a FunId column at Funciona, each under its own constraint name.
      /// </summary>
      public void RIHisLiqFuFunciona( )
      {
         string sReorg ;
         try
         {
            // Funciona must already exist with FunId as a key before this runs; otherwise the
            // statement throws and the method falls into the retry path.
            sReorg = " ALTER TABLE [HisLiqFu] ADD CONSTRAINT [IHISLIQ4] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // The same constraint name is used for both the drop and the add, so the retry
               // always targets what this drop removed.
               sReorg = " ALTER TABLE [HisLiqFu] DROP CONSTRAINT [IHISLIQ4] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // An exception from this statement is not caught inside the method, so the caller
            // decides whether the whole reorganization stops.
            sReorg = " ALTER TABLE [HisLiqFu] ADD CONSTRAINT [IHISLIQ4] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IHISLIQ3, linking HisLiqFu.HLFCorLiq to HisLiq.HLCorLiq. HisLiqFu thus carries two
      /// constraints from this file, one toward HisLiq and one toward Funciona.
      /// </summary>
      public void RIHisLiqFuHisLiq( )
      {
         string sReorg ;
         try
         {
            // As elsewhere, the column on each side is matched by position, so HLFCorLiq is paired
            // with HLCorLiq.
            sReorg = " ALTER TABLE [HisLiqFu] ADD CONSTRAINT [IHISLIQ3] FOREIGN KEY ([HLFCorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Clears an existing IHISLIQ3 before the retry; the empty catch below hides a
               // failure if the name is absent.
               sReorg = " ALTER TABLE [HisLiqFu] DROP CONSTRAINT [IHISLIQ3] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // The second add has no fallback; an exception from it leaves the method.
            sReorg = " ALTER TABLE [HisLiqFu] ADD CONSTRAINT [IHISLIQ3] FOREIGN KEY ([HLFCorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ICRONOG3 from Cronogra.HMId to HorMarca.HMId. Cronogra has four constraints in this
      /// file (ICRONOG1 to ICRONOG4), each added by its own method.
      /// </summary>
      public void RICronograHorMarca( )
      {
         string sReorg ;
         try
         {
            // Each Cronogra constraint is added by a separate statement, so a failure on this one
            // does not undo the others already created.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG3] FOREIGN KEY ([HMId]) REFERENCES [HorMarca] ([HMId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Drops only ICRONOG3; the other Cronogra constraints keep their state.
               sReorg = " ALTER TABLE [Cronogra] DROP CONSTRAINT [ICRONOG3] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Runs after the drop attempt whether or not that drop succeeded, because the empty
            // catch lets control fall through to here.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG3] FOREIGN KEY ([HMId]) REFERENCES [HorMarca] ([HMId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ICRONOG2, linking Cronogra.CroFunId to Funciona.FunId, with the add, drop and re-add
      /// sequence shared by the whole file.
      /// </summary>
      public void RICronograFunciona( )
      {
         string sReorg ;
         try
         {
            // Fails if any Cronogra row has a CroFunId with no matching FunId in Funciona, since
            // the default check validates existing rows.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG2] FOREIGN KEY ([CroFunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // The FOREIGNKEY flag is set only on drop steps; add steps use NOTFOUND instead.
               sReorg = " ALTER TABLE [Cronogra] DROP CONSTRAINT [ICRONOG2] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // If the first add failed because of bad data, this retry fails the same way and the
            // exception reaches the caller.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG2] FOREIGN KEY ([CroFunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ICRONOG1 from Cronogra.CroGHId to GruposHo.GHId. RISupervisGruposHo below points
      /// Supervis at the same GruposHo key under a different name.
      /// </summary>
      public void RICronograGruposHo( )
      {
         string sReorg ;
         try
         {
            // GruposHo.GHId must be a primary or unique key, or SQL Server refuses the reference.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG1] FOREIGN KEY ([CroGHId]) REFERENCES [GruposHo] ([GHId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Removes an ICRONOG1 of any shape, so the retry recreates it with the column pair
               // shown here.
               sReorg = " ALTER TABLE [Cronogra] DROP CONSTRAINT [ICRONOG1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Identical to the first add, so both must be edited together if the column pair
            // changes.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG1] FOREIGN KEY ([CroGHId]) REFERENCES [GruposHo] ([GHId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ICRONOG4, linking Cronogra.CroCCId to CentroCo.CCId, the last of the four Cronogra
      /// constraints in this file.
      /// </summary>
      public void RICronograCentroCo( )
      {
         string sReorg ;
         try
         {
            // Needs the CentroCo table and its CCId key to exist first; otherwise this fails and
            // the fallback runs.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG4] FOREIGN KEY ([CroCCId]) REFERENCES [CentroCo] ([CCId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Any exception here, including one raised because ICRONOG4 does not exist, is
               // discarded by the empty catch.
               sReorg = " ALTER TABLE [Cronogra] DROP CONSTRAINT [ICRONOG4] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Nothing after this statement catches errors, so a failure here ends the method with
            // an exception.
            sReorg = " ALTER TABLE [Cronogra] ADD CONSTRAINT [ICRONOG4] FOREIGN KEY ([CroCCId]) REFERENCES [CentroCo] ([CCId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IMARCAS1 from Marcas.FunId to Funciona.FunId, using the same three-statement pattern.
      /// </summary>
      public void RIMarcasFunciona( )
      {
         string sReorg ;
         try
         {
            // Marcas rows whose FunId is not in Funciona would make this statement, and the retry
            // after it, fail.
            sReorg = " ALTER TABLE [Marcas] ADD CONSTRAINT [IMARCAS1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Drops a same-named constraint so the retry does not collide with it.
               sReorg = " ALTER TABLE [Marcas] DROP CONSTRAINT [IMARCAS1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Second and final add; its exception is not handled here.
            sReorg = " ALTER TABLE [Marcas] ADD CONSTRAINT [IMARCAS1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ISUPERV1, linking Supervis.FunId to Funciona.FunId. The next method adds Supervis's
      /// second constraint, ISUPERV2.
      /// </summary>
      public void RISupervisFunciona( )
      {
         string sReorg ;
         try
         {
            // Each constraint name is unique within the file, so this drop and re-add never touch
            // the ISUPERV2 constraint.
            sReorg = " ALTER TABLE [Supervis] ADD CONSTRAINT [ISUPERV1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Runs only after the first add threw; on a clean first add the table is never
               // altered a second time.
               sReorg = " ALTER TABLE [Supervis] DROP CONSTRAINT [ISUPERV1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Recreates ISUPERV1 exactly as the first attempt would have; a failure here
            // propagates.
            sReorg = " ALTER TABLE [Supervis] ADD CONSTRAINT [ISUPERV1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ISUPERV2 from Supervis.SaGHId to GruposHo.GHId, the same target key that ICRONOG1
      /// uses for Cronogra.
      /// </summary>
      public void RISupervisGruposHo( )
      {
         string sReorg ;
         try
         {
            // A SaGHId value of 3, for example, needs a GruposHo row with GHId 3 to exist when the
            // default check runs.
            sReorg = " ALTER TABLE [Supervis] ADD CONSTRAINT [ISUPERV2] FOREIGN KEY ([SaGHId]) REFERENCES [GruposHo] ([GHId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Failures here are ignored; the retry below decides the outcome.
               sReorg = " ALTER TABLE [Supervis] DROP CONSTRAINT [ISUPERV2] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // The outcome of this statement decides the method's result: it either returns
            // normally or throws.
            sReorg = " ALTER TABLE [Supervis] ADD CONSTRAINT [ISUPERV2] FOREIGN KEY ([SaGHId]) REFERENCES [GruposHo] ([GHId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IDEPART1 from Departam.PaiId to Pais.PaiId. Departam is also the target of the
      /// composite constraint in RILocalidaDepartam, but the two methods do not depend on each
      /// other.
      /// </summary>
      public void RIDepartamPais( )
      {
         string sReorg ;
         try
         {
            // Pais must have PaiId as its key before this can succeed.
            sReorg = " ALTER TABLE [Departam] ADD CONSTRAINT [IDEPART1] FOREIGN KEY ([PaiId]) REFERENCES [Pais] ([PaiId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Removes an existing IDEPART1 so the retry can recreate it.
               sReorg = " ALTER TABLE [Departam] DROP CONSTRAINT [IDEPART1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Final add for IDEPART1; an exception here is not caught inside the method.
            sReorg = " ALTER TABLE [Departam] ADD CONSTRAINT [IDEPART1] FOREIGN KEY ([PaiId]) REFERENCES [Pais] ([PaiId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds ILOCALI1, a two-column constraint from Localida (PaiId, DptId) to Departam (PaiId,
      /// DptId). Columns pair by position: a Localida row with PaiId 1 and DptId 5 needs a Departam
      /// row with both PaiId 1 and DptId 5.
      /// </summary>
      public void RILocalidaDepartam( )
      {
         string sReorg ;
         try
         {
            // Departam needs a primary or unique key made of exactly these two columns, or the
            // reference is rejected.
            sReorg = " ALTER TABLE [Localida] ADD CONSTRAINT [ILOCALI1] FOREIGN KEY ([PaiId], [DptId]) REFERENCES [Departam] ([PaiId], [DptId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Drops the whole composite constraint; a drop statement names no columns.
               sReorg = " ALTER TABLE [Localida] DROP CONSTRAINT [ILOCALI1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // The column order in both lists must match the first add, or the retry creates a
            // different pairing.
            sReorg = " ALTER TABLE [Localida] ADD CONSTRAINT [ILOCALI1] FOREIGN KEY ([PaiId], [DptId]) REFERENCES [Departam] ([PaiId], [DptId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IFUNATR2, a composite constraint from FunAtrVa (FunId, FunAL) to CargosFu (FunId,
      /// FunAL), with the same per-position pairing as ILOCALI1.
      /// </summary>
      public void RIFunAtrVaCargosFu( )
      {
         string sReorg ;
         try
         {
            // A FunAtrVa row with FunId 10 and FunAL 2 needs a CargosFu row with FunId 10 and
            // FunAL 2; a partial match on FunId alone does not satisfy it.
            sReorg = " ALTER TABLE [FunAtrVa] ADD CONSTRAINT [IFUNATR2] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Only IFUNATR2 is affected; IFUNATR1 on the same table is left alone.
               sReorg = " ALTER TABLE [FunAtrVa] DROP CONSTRAINT [IFUNATR2] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Retry of the composite add; an exception from it reaches the caller.
            sReorg = " ALTER TABLE [FunAtrVa] ADD CONSTRAINT [IFUNATR2] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IFUNATR1, linking FunAtrVa.FunAId to FunAtrib.FunAId. FunAtrVa is the table that gets
      /// both a composite and a single-column constraint in this file.
      /// </summary>
      public void RIFunAtrVaFunAtrib( )
      {
         string sReorg ;
         try
         {
            // FunAtrib must already exist with FunAId as a key.
            sReorg = " ALTER TABLE [FunAtrVa] ADD CONSTRAINT [IFUNATR1] FOREIGN KEY ([FunAId]) REFERENCES [FunAtrib] ([FunAId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Clears a same-named IFUNATR1 before the retry.
               sReorg = " ALTER TABLE [FunAtrVa] DROP CONSTRAINT [IFUNATR1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Last add, outside any try block.
            sReorg = " ALTER TABLE [FunAtrVa] ADD CONSTRAINT [IFUNATR1] FOREIGN KEY ([FunAId]) REFERENCES [FunAtrib] ([FunAId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IDOCUME1 from Document.FunId to Funciona.FunId. It is the first of three Document
      /// constraints (IDOCUME1 to IDOCUME3) in this file.
      /// </summary>
      public void RIDocumentFunciona( )
      {
         string sReorg ;
         try
         {
            // Document rows with a FunId absent from Funciona make both this statement and the
            // retry fail.
            sReorg = " ALTER TABLE [Document] ADD CONSTRAINT [IDOCUME1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Drops only IDOCUME1, leaving IDOCUME2 and IDOCUME3 unchanged.
               sReorg = " ALTER TABLE [Document] DROP CONSTRAINT [IDOCUME1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Second attempt, with no handler inside the method.
            sReorg = " ALTER TABLE [Document] ADD CONSTRAINT [IDOCUME1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IDOCUME2, linking Document.TDocId to TipDocum.TDocId, with the same add, drop and
      /// re-add steps.
      /// </summary>
      public void RIDocumentTipDocum( )
      {
         string sReorg ;
         try
         {
            // Needs TipDocum and its TDocId key to exist before this runs.
            sReorg = " ALTER TABLE [Document] ADD CONSTRAINT [IDOCUME2] FOREIGN KEY ([TDocId]) REFERENCES [TipDocum] ([TDocId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Any drop error is swallowed so the retry still runs.
               sReorg = " ALTER TABLE [Document] DROP CONSTRAINT [IDOCUME2] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // Must be kept identical to the first add.
            sReorg = " ALTER TABLE [Document] ADD CONSTRAINT [IDOCUME2] FOREIGN KEY ([TDocId]) REFERENCES [TipDocum] ([TDocId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IDOCUME3 from Document.PaiDocId to Pais.PaiId. Pais is also referenced by IDEPART1,
      /// and the differing column names are paired by position.
      /// </summary>
      public void RIDocumentPais( )
      {
         string sReorg ;
         try
         {
            // A PaiDocId of 2 needs a Pais row with PaiId 2 for the default check to pass.
            sReorg = " ALTER TABLE [Document] ADD CONSTRAINT [IDOCUME3] FOREIGN KEY ([PaiDocId]) REFERENCES [Pais] ([PaiId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // Removes an existing IDOCUME3 so the re-add does not clash on the name.
               sReorg = " ALTER TABLE [Document] DROP CONSTRAINT [IDOCUME3] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // The final add; an exception from it is left to the caller.
            sReorg = " ALTER TABLE [Document] ADD CONSTRAINT [IDOCUME3] FOREIGN KEY ([PaiDocId]) REFERENCES [Pais] ([PaiId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds IFAMILI1 from Familiar.FunId to Funciona.FunId, the last of the constraints in this
      /// file that point at Funciona.
      /// </summary>
      public void RIFamiliarFunciona( )
      {
         string sReorg ;
         try
         {
            // As with the other FunId constraints, every Familiar.FunId value must already exist
            // in Funciona.
            sReorg = " ALTER TABLE [Familiar] ADD CONSTRAINT [IFAMILI1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception  )
         {
            try
            {
               // A drop failure is ignored and control moves on to the final add.
               sReorg = " ALTER TABLE [Familiar] DROP CONSTRAINT [IFAMILI1] " ;
               RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception  )
            {
            }
            // If this add throws, the method exits with the exception and IFAMILI1 stays absent.
            sReorg = " ALTER TABLE [Familiar] ADD CONSTRAINT [IFAMILI1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
            RGZ = new GxCommand( dsDefault.Db, sReorg, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
