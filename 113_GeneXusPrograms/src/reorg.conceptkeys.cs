/*
 * Creates the foreign-key constraints that link the Concept, Concept1 to Concept4, Configur,
 * Deduc10 and Deduc8 tables to the tables they reference, with one public method per constraint.
 * Every method follows the same three steps through the class-level RGZ command and the dsDefault
 * data store. It tries ALTER TABLE ADD CONSTRAINT. If that throws, it attempts to DROP a
 * constraint of the same name and discards any failure from the drop. It then runs the ADD again
 * with no handler, so a second failure reaches the caller. None of the methods calls another, and
 * each needs its referenced table and key columns to exist before it runs.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// The first ADD throws if ICONCEP1 already exists on Concept, or if existing Concept rows
		/// hold AporId values that are absent from Aporte. In either case the catch block below
		/// drops the constraint and recreates it.
		/// </summary>
		public void RIConceptAporte( )
		{
			 // Command is reassigned before each of up to three statements. RGZ is a class-level
			 // member, so each new GxCommand replaces the previous reference, and calls on one
			 // instance must not overlap.
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCEP1] FOREIGN KEY ([AporId]) REFERENCES [Aporte] ([AporId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 // The ADD runs with GX_NOMASK plus GX_MASKLOOPLOCK, while the DROP below uses
				 // GX_MASKDUPKEY plus GX_MASKLOOPLOCK. Keep the masks paired this way when copying
				 // the pattern.
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				// Drop is reached only when ExecuteStmt returns normally. If the ADD throws, this
				// command object is left behind and the catch path builds a fresh one.
				RGZ.Drop();
			 }
			 catch
			 {
				 // The DROP is wrapped in an empty catch because the constraint may not exist at
				 // all. Any error here, including one caused by a missing constraint, is discarded
				 // so that the re-ADD still runs.
				 try
				 {
					 // The DROP command is built with the same constructor arguments as the ADD;
					 // only the SQL text and the error mask change.
					 Command = " ALTER TABLE [Concept] DROP CONSTRAINT [ICONCEP1] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 // This second ADD has no handler. If the first failure came from data, or from a
				 // missing Aporte table, rather than from a leftover constraint, it fails the same
				 // way and the exception goes to the caller. Trace: a Concept row with AporId 7
				 // and no Aporte row 7 makes the first ADD throw. The DROP of a nonexistent
				 // ICONCEP1 then throws and is swallowed, and this ADD throws again.
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCEP1] FOREIGN KEY ([AporId]) REFERENCES [Aporte] ([AporId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Uses the same add, drop and retry steps as RIConceptAporte, here for ICONCE14 from
		/// Concept.BasIdBPC to Basicos.BasId. The child column name differs from the parent's.
		/// </summary>
		public void RIConceptBasicos( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCE14] FOREIGN KEY ([BasIdBPC]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept] DROP CONSTRAINT [ICONCE14] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 // A failure on this retry propagates out of the method. Nothing after this point
				 // restores ICONCE14, so if the DROP above succeeded, Concept is left without the
				 // constraint.
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCE14] FOREIGN KEY ([BasIdBPC]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Constrains Concept.BasIdTope against Basicos.BasId under the name ICONCEP3, the second
		/// foreign key from Concept into Basicos. The two keys have distinct names, so dropping one
		/// in the retry path never removes the other.
		/// </summary>
		public void RIConceptBasicos1( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCEP3] FOREIGN KEY ([BasIdTope]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept] DROP CONSTRAINT [ICONCEP3] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCEP3] FOREIGN KEY ([BasIdTope]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Links Concept.ConFicCod to FicCod.FicCod as ICONCE16. This method and the three before
		/// it all alter Concept, and each one touches only its own constraint name.
		/// </summary>
		public void RIConceptFicCod( )
		{
			 string Command;
			 try
			 {
				 // ConFicCod and FicCod.FicCod must have compatible types; otherwise both ADDs
				 // fail and the second error surfaces to the caller.
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCE16] FOREIGN KEY ([ConFicCod]) REFERENCES [FicCod] ([FicCod]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept] DROP CONSTRAINT [ICONCE16] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept] ADD CONSTRAINT [ICONCE16] FOREIGN KEY ([ConFicCod]) REFERENCES [FicCod] ([FicCod]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Links Concept1.ConIdImp to Concept.ConId as ICONCE17. The ADD succeeds only once Concept
		/// has a primary or unique key on ConId, since a foreign key must reference such a column
		/// set.
		/// </summary>
		public void RIConcept1Concept( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCE17] FOREIGN KEY ([ConIdImp]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept1] DROP CONSTRAINT [ICONCE17] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCE17] FOREIGN KEY ([ConIdImp]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// The SQL decides the target, not the method name: this adds ICONCEP4 from Concept1.ConId
		/// to Concept.ConId. Concept1 therefore ends up with two keys into Concept, ICONCE17 and
		/// ICONCEP4, which differ by child column.
		/// </summary>
		public void RIConcept1Concept1( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCEP4] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 // The DROP names only the constraint, so it removes whatever ICONCEP4
					 // currently is on Concept1, whichever columns it covered.
					 Command = " ALTER TABLE [Concept1] DROP CONSTRAINT [ICONCEP4] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCEP4] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONCE10 from Concept1.BasId to Basicos.BasId. Here the child and parent columns
		/// share the name BasId, unlike ICONCE14 and ICONCEP3 on Concept.
		/// </summary>
		public void RIConcept1Basicos( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCE10] FOREIGN KEY ([BasId]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept1] DROP CONSTRAINT [ICONCE10] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCE10] FOREIGN KEY ([BasId]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONCE15 from Concept1.OpeAporId to Aporte.AporId, the second key into Aporte after
		/// ICONCEP1 on Concept.
		/// </summary>
		public void RIConcept1Aporte( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCE15] FOREIGN KEY ([OpeAporId]) REFERENCES [Aporte] ([AporId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 // If Concept1 has no ICONCE15 yet, this DROP throws, and the empty catch
					 // below hides that error before the retry.
					 Command = " ALTER TABLE [Concept1] DROP CONSTRAINT [ICONCE15] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept1] ADD CONSTRAINT [ICONCE15] FOREIGN KEY ([OpeAporId]) REFERENCES [Aporte] ([AporId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONCEP6 from Concept2.ConId to Concept.ConId using the same try, drop and retry
		/// sequence. The retry at the end of the catch is the only statement whose failure leaves
		/// the method.
		/// </summary>
		public void RIConcept2Concept( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept2] ADD CONSTRAINT [ICONCEP6] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept2] DROP CONSTRAINT [ICONCEP6] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept2] ADD CONSTRAINT [ICONCEP6] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONCEP9 from Concept3.ConId to Concept.ConId. Concept3 gets a second key from
		/// RIConcept3AcumHL, and the two stay independent because each DROP names only its own
		/// constraint.
		/// </summary>
		public void RIConcept3Concept( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept3] ADD CONSTRAINT [ICONCEP9] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept3] DROP CONSTRAINT [ICONCEP9] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept3] ADD CONSTRAINT [ICONCEP9] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// ICONCEP8 is a composite key, and the column lists pair by position. Concept3.AcuTipo
		/// references AcumHL.AcuTipo and Concept3.AcuId references AcumHL.AcuId, so AcumHL must
		/// have a primary or unique key on exactly (AcuTipo, AcuId).
		/// </summary>
		public void RIConcept3AcumHL( )
		{
			 string Command;
			 try
			 {
				 // Reordering either column list would pair AcuTipo with AcuId. That changes what
				 // the constraint checks, or makes the ADD fail on mismatched types. The retry
				 // below must repeat the identical text.
				 Command = " ALTER TABLE [Concept3] ADD CONSTRAINT [ICONCEP8] FOREIGN KEY ([AcuTipo], [AcuId]) REFERENCES [AcumHL] ([AcuTipo], [AcuId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept3] DROP CONSTRAINT [ICONCEP8] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept3] ADD CONSTRAINT [ICONCEP8] FOREIGN KEY ([AcuTipo], [AcuId]) REFERENCES [AcumHL] ([AcuTipo], [AcuId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONCE18 from Concept4.ConIdCant to Concept.ConId, using the same three-step
		/// pattern.
		/// </summary>
		public void RIConcept4Concept( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept4] ADD CONSTRAINT [ICONCE18] FOREIGN KEY ([ConIdCant]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept4] DROP CONSTRAINT [ICONCE18] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept4] ADD CONSTRAINT [ICONCE18] FOREIGN KEY ([ConIdCant]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// The SQL adds ICONCE13 from Concept4.ConId to the table Concept, not Concept1. Together
		/// with ICONCE18, this gives Concept4 two keys into Concept.
		/// </summary>
		public void RIConcept4Concept1( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept4] ADD CONSTRAINT [ICONCE13] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept4] DROP CONSTRAINT [ICONCE13] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept4] ADD CONSTRAINT [ICONCE13] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONCE12 from Concept4.BasId to Basicos.BasId, which makes Basicos the parent of
		/// keys from Concept, Concept1 and Concept4.
		/// </summary>
		public void RIConcept4Basicos( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Concept4] ADD CONSTRAINT [ICONCE12] FOREIGN KEY ([BasId]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Concept4] DROP CONSTRAINT [ICONCE12] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Concept4] ADD CONSTRAINT [ICONCE12] FOREIGN KEY ([BasId]) REFERENCES [Basicos] ([BasId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONFIG1 from Configur.CfRedRCon to Concept.ConId, so Concept must already carry a
		/// key on ConId before this runs.
		/// </summary>
		public void RIConfigurConcept( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Configur] ADD CONSTRAINT [ICONFIG1] FOREIGN KEY ([CfRedRCon]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Configur] DROP CONSTRAINT [ICONFIG1] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Configur] ADD CONSTRAINT [ICONFIG1] FOREIGN KEY ([CfRedRCon]) REFERENCES [Concept] ([ConId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds ICONFIG2 from Configur.PLTLId to TipLiqui.TLId.
		/// </summary>
		public void RIConfigurTipLiqui( )
		{
			 string Command;
			 try
			 {
				 // Each non-null PLTLId already in Configur must match a TipLiqui.TLId for this
				 // ADD to succeed. Rows where PLTLId is NULL are not checked by a single-column
				 // foreign key.
				 Command = " ALTER TABLE [Configur] ADD CONSTRAINT [ICONFIG2] FOREIGN KEY ([PLTLId]) REFERENCES [TipLiqui] ([TLId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Configur] DROP CONSTRAINT [ICONFIG2] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Configur] ADD CONSTRAINT [ICONFIG2] FOREIGN KEY ([PLTLId]) REFERENCES [TipLiqui] ([TLId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds IDEDUC11 from Deduc10.FunId to Funciona.FunId.
		/// </summary>
		public void RIDeduc10Funciona( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Deduc10] ADD CONSTRAINT [IDEDUC11] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Deduc10] DROP CONSTRAINT [IDEDUC11] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Deduc10] ADD CONSTRAINT [IDEDUC11] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds IDEDUC12 from Deduc10.D10CorLiq to HisLiq.HLCorLiq, so Deduc10 ends up with keys
		/// into both Funciona and HisLiq.
		/// </summary>
		public void RIDeduc10HisLiq( )
		{
			 string Command;
			 try
			 {
				 // HisLiq.HLCorLiq must be a primary or unique key of HisLiq for the database to
				 // accept this reference.
				 Command = " ALTER TABLE [Deduc10] ADD CONSTRAINT [IDEDUC12] FOREIGN KEY ([D10CorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Deduc10] DROP CONSTRAINT [IDEDUC12] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Deduc10] ADD CONSTRAINT [IDEDUC12] FOREIGN KEY ([D10CorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// Adds IDEDUC83 from Deduc8.FunId to Funciona.FunId. Deduc10 and Deduc8 each carry their
		/// own key into Funciona under different names.
		/// </summary>
		public void RIDeduc8Funciona( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Deduc8] ADD CONSTRAINT [IDEDUC83] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Deduc8] DROP CONSTRAINT [IDEDUC83] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 Command = " ALTER TABLE [Deduc8] ADD CONSTRAINT [IDEDUC83] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

		/// <summary>
		/// IDEDUC82 is a three-column key. D8DocumPai, D8DocumTip and D8DocumNro pair in order with
		/// PerDeduc's PDDocumPai, PDDocumTip and PDDocumNro.
		/// </summary>
		public void RIDeduc8PerDeduc( )
		{
			 string Command;
			 try
			 {
				 Command = " ALTER TABLE [Deduc8] ADD CONSTRAINT [IDEDUC82] FOREIGN KEY ([D8DocumPai], [D8DocumTip], [D8DocumNro]) REFERENCES [PerDeduc] ([PDDocumPai], [PDDocumTip], [PDDocumNro]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
			 catch
			 {
				 try
				 {
					 Command = " ALTER TABLE [Deduc8] DROP CONSTRAINT [IDEDUC82] " ;
					 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
					 RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
					 RGZ.ExecuteStmt();
					RGZ.Drop();
				 }
				 catch
				 {
				 }
				 // Existing Deduc8 rows are checked against the full triple. Trace: a row whose
				 // three values are all set but have no matching triple in PerDeduc makes both
				 // ADDs fail, and the second failure is thrown out of the method.
				 Command = " ALTER TABLE [Deduc8] ADD CONSTRAINT [IDEDUC82] FOREIGN KEY ([D8DocumPai], [D8DocumTip], [D8DocumNro]) REFERENCES [PerDeduc] ([PDDocumPai], [PDDocumTip], [PDDocumNro]) " ;
				 RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Command, dsDefault, 0, true, false, null) ;
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				 RGZ.ExecuteStmt();
				RGZ.Drop();
			 }
		}

	}
}
