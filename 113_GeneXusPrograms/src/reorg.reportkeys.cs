/*
 * Adds the foreign key constraints between the application's tables, one public method per
 * constraint, each sending T-SQL ALTER TABLE statements through the default data store dsDefault.
 * Every method follows the same three steps: try to add the constraint; if that throws, try to
 * drop a constraint of the same name and ignore any error; then add it again. An error from that
 * last add reaches the caller. All twenty methods assign a new GxCommand to the shared field RGZ
 * for each statement and call Drop on it afterwards, so two of them running at once on one
 * instance would overwrite each other's command.
 */
using System;
using GeneXus.Db;
namespace GeneXus.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Error mask set on every ADD CONSTRAINT command in all twenty methods, both first tries
		/// and retries, so changing it changes them all.
		/// </summary>
		private const GeneXus.Data.GxErrorMask ErrorMaskAddForeignKey = (GeneXus.Data.GxErrorMask)33;
		/// <summary>
		/// Error mask set only on the DROP CONSTRAINT commands that run between a failed add and
		/// its retry.
		/// </summary>
		private const GeneXus.Data.GxErrorMask ErrorMaskDropConstraint = (GeneXus.Data.GxErrorMask)36;
		/// <summary>
		/// Links HorMarca.HMConHNor to Concept.ConId under the name IHORMAR1. If the first add
		/// succeeds the method ends there and the catch path never runs.
		/// </summary>
		public void RIHorMarcaConcept8()
		{
			String cmdBuffer ;
			// First attempt, which succeeds when no constraint named IHORMAR1 exists and every
			// non-null HMConHNor value already exists in Concept.ConId.
			try
			{
				cmdBuffer=" ALTER TABLE [HorMarca] ADD CONSTRAINT [IHORMAR1] FOREIGN KEY ([HMConHNor]) REFERENCES [Concept] ([ConId]) ";
				// Each statement gets a new command object in RGZ, so RGZ holds only the command
				// for the statement now running.
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				// If this throws, the Drop below is skipped and control goes to the outer catch.
				// The catch has no exception filter, so it handles every failure the same way.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Removes a constraint named IHORMAR1 if one is already there, so the retry does
				// not collide with it. When none exists the DROP itself throws, and the empty
				// catch swallows that so the retry still runs.
				try
				{
					cmdBuffer=" ALTER TABLE [HorMarca] DROP CONSTRAINT [IHORMAR1] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Retry outside any try block. Suppose a HorMarca row has HMConHNor = 7 and
				// Concept has no ConId 7: SQL Server checks existing rows when adding a foreign
				// key, so both adds fail and this exception propagates out of the method.
				cmdBuffer=" ALTER TABLE [HorMarca] ADD CONSTRAINT [IHORMAR1] FOREIGN KEY ([HMConHNor]) REFERENCES [Concept] ([ConId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe.InfCarId to Informe5.InfCarId as IINFOR11, with the same column name on
		/// both sides. Informe5 must have a primary key or unique constraint on InfCarId, or the
		/// ADD is rejected on both tries.
		/// </summary>
		public void RIInformeInforme5()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe] ADD CONSTRAINT [IINFOR11] FOREIGN KEY ([InfCarId]) REFERENCES [Informe5] ([InfCarId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop failures are ignored here, so a missing IINFOR11 is not an error.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe] DROP CONSTRAINT [IINFOR11] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Final add; any failure now escapes to the caller.
				cmdBuffer=" ALTER TABLE [Informe] ADD CONSTRAINT [IINFOR11] FOREIGN KEY ([InfCarId]) REFERENCES [Informe5] ([InfCarId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe1.InfId to Informe.InfId under GX_001E00JP. Together with the two methods
		/// after it, this method gives Informe1 three foreign keys.
		/// </summary>
		public void RIInforme1Informe()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe1] ADD CONSTRAINT [GX_001E00JP] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Clears a same-named constraint before the retry; errors are swallowed.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe1] DROP CONSTRAINT [GX_001E00JP] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Second and last try. Informe1 rows whose InfId has no Informe row make this
				// throw.
				cmdBuffer=" ALTER TABLE [Informe1] ADD CONSTRAINT [GX_001E00JP] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe1.CamId to Campos.CamId under GX_001E002Y. The constraint is independent of
		/// the InfId key added by RIInforme1Informe and can be added before or after it.
		/// </summary>
		public void RIInforme1Campos()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe1] ADD CONSTRAINT [GX_001E002Y] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Any error from dropping GX_001E002Y, including its absence, is discarded.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe1] DROP CONSTRAINT [GX_001E002Y] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Retry that is allowed to fail out of the method.
				cmdBuffer=" ALTER TABLE [Informe1] ADD CONSTRAINT [GX_001E002Y] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Adds the two-column key IINFOR10 from Informe1 to Informe4. Columns are paired by
		/// position, InfId to InfId and CamId to CamId, so both lists must keep the same order and
		/// Informe4 needs a primary or unique key on exactly those two columns.
		/// </summary>
		public void RIInforme1Informe4()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe1] ADD CONSTRAINT [IINFOR10] FOREIGN KEY ([InfId], [CamId]) REFERENCES [Informe4] ([InfId], [CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop step for IINFOR10; a failure here only means the retry may meet the same
				// problem as the first add.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe1] DROP CONSTRAINT [IINFOR10] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// If any Informe1 row has both columns non-null and that pair is absent from
				// Informe4, e.g. (InfId 3, CamId 5), this add fails and throws.
				cmdBuffer=" ALTER TABLE [Informe1] ADD CONSTRAINT [IINFOR10] FOREIGN KEY ([InfId], [CamId]) REFERENCES [Informe4] ([InfId], [CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe2.InfId to Informe.InfId under GX_001F00JP. It has the same shape as the
		/// Informe1 and Informe3 methods but a different constraint name per table.
		/// </summary>
		public void RIInforme2Informe()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe2] ADD CONSTRAINT [GX_001F00JP] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Ignored drop, so the retry runs whether or not GX_001F00JP existed.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe2] DROP CONSTRAINT [GX_001F00JP] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Last attempt; its exception is not caught here.
				cmdBuffer=" ALTER TABLE [Informe2] ADD CONSTRAINT [GX_001F00JP] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe2.CamId to Campos.CamId as GX_001F002Y.
		/// </summary>
		public void RIInforme2Campos()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe2] ADD CONSTRAINT [GX_001F002Y] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Removes a possible leftover GX_001F002Y; any error is ignored.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe2] DROP CONSTRAINT [GX_001F002Y] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Re-add whose failure propagates.
				cmdBuffer=" ALTER TABLE [Informe2] ADD CONSTRAINT [GX_001F002Y] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Composite key IINFORM3 from Informe2 (InfId, CamId) to Informe4 (InfId, CamId), paired
		/// by position like IINFOR10.
		/// </summary>
		public void RIInforme2Informe4()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe2] ADD CONSTRAINT [IINFORM3] FOREIGN KEY ([InfId], [CamId]) REFERENCES [Informe4] ([InfId], [CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Silently drops IINFORM3 if present.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe2] DROP CONSTRAINT [IINFORM3] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Final try; a pair of values missing from Informe4 makes it throw.
				cmdBuffer=" ALTER TABLE [Informe2] ADD CONSTRAINT [IINFORM3] FOREIGN KEY ([InfId], [CamId]) REFERENCES [Informe4] ([InfId], [CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe3.InfId to Informe.InfId under GX_001G00JP.
		/// </summary>
		public void RIInforme3Informe()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe3] ADD CONSTRAINT [GX_001G00JP] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop errors are discarded before the retry.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe3] DROP CONSTRAINT [GX_001G00JP] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Retry that lets its exception reach the caller.
				cmdBuffer=" ALTER TABLE [Informe3] ADD CONSTRAINT [GX_001G00JP] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe3.CamId to Campos.CamId under GX_001G002Y.
		/// </summary>
		public void RIInforme3Campos()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe3] ADD CONSTRAINT [GX_001G002Y] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Ignored drop of GX_001G002Y.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe3] DROP CONSTRAINT [GX_001G002Y] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Second add; any failure now leaves the method.
				cmdBuffer=" ALTER TABLE [Informe3] ADD CONSTRAINT [GX_001G002Y] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Composite key IINFORM4 from Informe3 (InfId, CamId) to Informe4, with columns paired in
		/// the order listed.
		/// </summary>
		public void RIInforme3Informe4()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe3] ADD CONSTRAINT [IINFORM4] FOREIGN KEY ([InfId], [CamId]) REFERENCES [Informe4] ([InfId], [CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop step whose errors are ignored.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe3] DROP CONSTRAINT [IINFORM4] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Last add of IINFORM4; it is not guarded.
				cmdBuffer=" ALTER TABLE [Informe3] ADD CONSTRAINT [IINFORM4] FOREIGN KEY ([InfId], [CamId]) REFERENCES [Informe4] ([InfId], [CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe4.InfId to Informe.InfId as IINFORM9. Informe4 is itself the target of the
		/// composite keys from Informe1, Informe2 and Informe3, and those keys depend on Informe4's
		/// key columns, not on this constraint.
		/// </summary>
		public void RIInforme4Informe()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe4] ADD CONSTRAINT [IINFORM9] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Removes any IINFORM9 so the retry can use the name; errors are swallowed.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe4] DROP CONSTRAINT [IINFORM9] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Final attempt; the exception propagates.
				cmdBuffer=" ALTER TABLE [Informe4] ADD CONSTRAINT [IINFORM9] FOREIGN KEY ([InfId]) REFERENCES [Informe] ([InfId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Informe4.CamId to Campos.CamId as IINFORM8.
		/// </summary>
		public void RIInforme4Campos()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Informe4] ADD CONSTRAINT [IINFORM8] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop of IINFORM8; a missing constraint is ignored.
				try
				{
					cmdBuffer=" ALTER TABLE [Informe4] DROP CONSTRAINT [IINFORM8] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Retry with no catch around it.
				cmdBuffer=" ALTER TABLE [Informe4] ADD CONSTRAINT [IINFORM8] FOREIGN KEY ([CamId]) REFERENCES [Campos] ([CamId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Movimien.MovFunId to Funciona.FunId as GX_001O00ML. MovFunId also appears in the
		/// composite key IMOVIMI3 added by RIMovimienCargosFu, and each constraint is checked
		/// separately.
		/// </summary>
		public void RIMovimienFunciona()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [GX_001O00ML] FOREIGN KEY ([MovFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Ignored drop before the retry.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [GX_001O00ML] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// If a Movimien row's MovFunId is missing from Funciona, this second add fails too
				// and throws.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [GX_001O00ML] FOREIGN KEY ([MovFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Movimien.ConId to Concept.ConId as IMOVIMI4. The method's steps match
		/// RIHorMarcaConcept8, which also references Concept.
		/// </summary>
		public void RIMovimienConcept()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI4] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Discards any error from dropping IMOVIMI4.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI4] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Last try, allowed to throw.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI4] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Movimien.MovTLId to TipLiqui.TLId as IMOVIMI6. The column names differ between the
		/// two tables, so only the column lists, not the names, define the pairing.
		/// </summary>
		public void RIMovimienTipLiqui()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI6] FOREIGN KEY ([MovTLId]) REFERENCES [TipLiqui] ([TLId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Silently drops IMOVIMI6 if it exists.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI6] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Retry whose failure propagates.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI6] FOREIGN KEY ([MovTLId]) REFERENCES [TipLiqui] ([TLId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links a second column, MovFunId2, to the same Funciona.FunId as RIMovimienFunciona does.
		/// It uses its own name, IMOVIMI5, so both constraints can exist on Movimien together.
		/// </summary>
		public void RIMovimienFunciona1()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI5] FOREIGN KEY ([MovFunId2]) REFERENCES [Funciona] ([FunId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop step for IMOVIMI5; errors are ignored.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI5] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Final add, not caught here.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI5] FOREIGN KEY ([MovFunId2]) REFERENCES [Funciona] ([FunId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Composite key IMOVIMI3 pairing MovFunId with FunId and MovFunAL with FunAL in CargosFu.
		/// Under SQL Server rules a row with either column null is not checked, so only rows with
		/// both values set must match a CargosFu row.
		/// </summary>
		public void RIMovimienCargosFu()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI3] FOREIGN KEY ([MovFunId], [MovFunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Removes a leftover IMOVIMI3 before the retry; errors are ignored.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI3] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Second try. For example, (MovFunId 10, MovFunAL 2) with no CargosFu row (10, 2)
				// makes it throw.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI3] FOREIGN KEY ([MovFunId], [MovFunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Movimien.MovCCId to CentroCo.CCId as IMOVIMI2.
		/// </summary>
		public void RIMovimienCentroCo()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI2] FOREIGN KEY ([MovCCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Ignored drop of IMOVIMI2.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI2] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Last attempt, whose exception is not caught.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI2] FOREIGN KEY ([MovCCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Movimien.MovCarId to Cargos.CarId as IMOVIMI1. With this method Movimien gets
		/// seven foreign keys in this class, each added and retried separately.
		/// </summary>
		public void RIMovimienCargos()
		{
			String cmdBuffer ;
			try
			{
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI1] FOREIGN KEY ([MovCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			 catch {
				// Drop of IMOVIMI1; any failure is swallowed.
				try
				{
					cmdBuffer=" ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI1] ";
					RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = ErrorMaskDropConstraint;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				 catch {
				}
				// Final add; an error here leaves the method for the caller to handle.
				cmdBuffer=" ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI1] FOREIGN KEY ([MovCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = ErrorMaskAddForeignKey;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
