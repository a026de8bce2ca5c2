/*
 * Creates foreign-key constraints on a set of tables in the default data store by running SQL
 * Server ALTER TABLE statements, with one public method per constraint. Every method follows the
 * same path: it tries to add the constraint, and if that throws, it tries to drop a constraint of
 * the same name, ignoring any failure, and then adds it once more. Each statement is wrapped in a
 * new command assigned to the shared RGZ field, run with ExecuteStmt and released with Drop before
 * the next one is built. None of the statements relies on a constraint made by another method. A
 * failure on the second add leaves the method as an exception for its caller.
 */
namespace GeneXus.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Adds IAUDITO2 so that every non-null Auditori.UsuNombre must match a Usuarios.UsuNombre.
		/// SQL Server accepts this only if Usuarios has a primary key or unique constraint on
		/// UsuNombre. With the default check, every existing Auditori row must also already satisfy
		/// it.
		/// </summary>
		public void RIAuditoriUsuarios()
		{
			// Holds the text of whichever statement is about to run and is reassigned before each
			// of the up to three commands, so a later step never reuses an earlier statement by
			// accident.
			string cmdBuffer;
			try
			{
				// First attempt. If a constraint named IAUDITO2 already exists, SQL Server rejects
				// the duplicate name and control moves to the catch block, which handles both that
				// case and any other failure.
				cmdBuffer=" ALTER TABLE [Auditori] ADD CONSTRAINT [IAUDITO2] FOREIGN KEY ([UsuNombre]) REFERENCES [Usuarios] ([UsuNombre]) ";
				// The command is built on the default data store's connection with the same
				// arguments used for every statement here. Assigning it to RGZ replaces whatever
				// command a previous step or method left there.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				// The ADD commands set the NOTFOUND and LOOPLOCK masks combined with bitwise OR,
				// while the DROP commands use OBJEXIST with LOOPLOCK. Keep each pairing when
				// copying this pattern.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				// If this throws, the Drop below is skipped and the catch block starts from a
				// fresh command.
				RGZ.ExecuteStmt() ;
				// Reached only when ExecuteStmt returns normally, which ends the method on the
				// success path.
				RGZ.Drop();
			}
			catch
			{
				// The drop has its own try so that its failure does not stop the retry below. For
				// example, the drop fails when no IAUDITO2 exists because the first add failed for
				// another reason.
				try
				{
					// Removes an existing constraint of the same name so the retry can recreate it
					// with the definition above. Example: IAUDITO2 is left over from an earlier
					// run, so the first ADD fails, this DROP succeeds, and the second ADD creates
					// it afresh.
					cmdBuffer=" ALTER TABLE [Auditori] DROP CONSTRAINT [IAUDITO2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// The retry uses exactly the same text as the first attempt, so both copies must
				// be edited together. It is not inside a try, so if an Auditori row names a user
				// missing from Usuarios, the exception leaves the method.
				cmdBuffer=" ALTER TABLE [Auditori] ADD CONSTRAINT [IAUDITO2] FOREIGN KEY ([UsuNombre]) REFERENCES [Usuarios] ([UsuNombre]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IAUDITO1, linking Auditori.TarCodigo to Tareas.TarCodigo. It uses the same add,
		/// drop-then-retry sequence, and Tareas must have a primary or unique key on TarCodigo.
		/// </summary>
		public void RIAuditoriTareas()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [Auditori] ADD CONSTRAINT [IAUDITO1] FOREIGN KEY ([TarCodigo]) REFERENCES [Tareas] ([TarCodigo]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Only the name is given because SQL Server drops a constraint by name alone,
					// whatever columns it covers.
					cmdBuffer=" ALTER TABLE [Auditori] DROP CONSTRAINT [IAUDITO1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Second and last attempt, identical to the first. Its exception, if any, is not
				// caught here.
				cmdBuffer=" ALTER TABLE [Auditori] ADD CONSTRAINT [IAUDITO1] FOREIGN KEY ([TarCodigo]) REFERENCES [Tareas] ([TarCodigo]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IAUMENT3, a two-column key from AumentF to CargosFu. Columns pair by position, so
		/// FunId matches FunId and FunAL matches FunAL, and CargosFu needs a key on exactly (FunId,
		/// FunAL). Example: an AumentF row with FunId 5 and FunAL 2 needs a CargosFu row with that
		/// same pair. A row with either column null is not checked.
		/// </summary>
		public void RIAumentFCargosFu()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [AumentF] ADD CONSTRAINT [IAUMENT3] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Drops IAUMENT3 by name. Any failure is swallowed so the retry still runs.
					cmdBuffer=" ALTER TABLE [AumentF] DROP CONSTRAINT [IAUMENT3] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Column lists must stay in the same order as in the first attempt, or the retry
				// would pair different columns.
				cmdBuffer=" ALTER TABLE [AumentF] ADD CONSTRAINT [IAUMENT3] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IBASICO4 from Basicos1.BasId to Basicos.BasId. It is one of three constraints on
		/// Basicos1, each handled by its own method with its own name.
		/// </summary>
		public void RIBasicos1Basicos()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [Basicos1] ADD CONSTRAINT [IBASICO4] FOREIGN KEY ([BasId]) REFERENCES [Basicos] ([BasId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [Basicos1] DROP CONSTRAINT [IBASICO4] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Retry after the same-name drop. A violating Basicos1 row makes this throw out of
				// the method.
				cmdBuffer=" ALTER TABLE [Basicos1] ADD CONSTRAINT [IBASICO4] FOREIGN KEY ([BasId]) REFERENCES [Basicos] ([BasId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IBASICO3 from Basicos1.CarId to Cargos.CarId, following the same add, drop and
		/// retry steps.
		/// </summary>
		public void RIBasicos1Cargos()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [Basicos1] ADD CONSTRAINT [IBASICO3] FOREIGN KEY ([CarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Dropping IBASICO3 does not touch IBASICO4 or IBASICO2, because each
					// constraint on Basicos1 is named separately.
					cmdBuffer=" ALTER TABLE [Basicos1] DROP CONSTRAINT [IBASICO3] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [Basicos1] ADD CONSTRAINT [IBASICO3] FOREIGN KEY ([CarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IBASICO2 from Basicos1.CCId to CentroCo.CCId.
		/// </summary>
		public void RIBasicos1CentroCo()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [Basicos1] ADD CONSTRAINT [IBASICO2] FOREIGN KEY ([CCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [Basicos1] DROP CONSTRAINT [IBASICO2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Final attempt. It repeats the first statement word for word.
				cmdBuffer=" ALTER TABLE [Basicos1] ADD CONSTRAINT [IBASICO2] FOREIGN KEY ([CCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICALFER2 from CalFer1.CalFerId to CalFer.CalFerId. CalFer is also the parent of
		/// ICARGOS9 on CargosFu, and both need the same key on CalFer.
		/// </summary>
		public void RICalFer1CalFer()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CalFer1] ADD CONSTRAINT [ICALFER2] FOREIGN KEY ([CalFerId]) REFERENCES [CalFer] ([CalFerId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CalFer1] DROP CONSTRAINT [ICALFER2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CalFer1] ADD CONSTRAINT [ICALFER2] FOREIGN KEY ([CalFerId]) REFERENCES [CalFer] ([CalFerId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS5 from CargosFu.FunId to Funciona.FunId. CargosFu is a child here but the
		/// parent of IAUMENT3 and ICARGO13, and dropping or adding this constraint leaves those two
		/// untouched.
		/// </summary>
		public void RICargosFuFunciona()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS5] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// The drop targets only ICARGOS5, so the other constraints on CargosFu stay in
					// place during the retry.
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS5] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS5] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS2 from CargosFu.TraId to LugarTra.TraId.
		/// </summary>
		public void RICargosFuLugarTra()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS2] FOREIGN KEY ([TraId]) REFERENCES [LugarTra] ([TraId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS2] FOREIGN KEY ([TraId]) REFERENCES [LugarTra] ([TraId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS8 from CargosFu.DiLId to DiasLice.DiLId.
		/// </summary>
		public void RICargosFuDiasLice()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS8] FOREIGN KEY ([DiLId]) REFERENCES [DiasLice] ([DiLId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS8] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Retry after the same-name drop. Existing CargosFu rows whose DiLId has no
				// DiasLice match make it throw.
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS8] FOREIGN KEY ([DiLId]) REFERENCES [DiasLice] ([DiLId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS1 from CargosFu.AumId to Aumento.AumId.
		/// </summary>
		public void RICargosFuAumento()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS1] FOREIGN KEY ([AumId]) REFERENCES [Aumento] ([AumId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS1] FOREIGN KEY ([AumId]) REFERENCES [Aumento] ([AumId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS9 from CargosFu.CalFerId to CalFer.CalFerId.
		/// </summary>
		public void RICargosFuCalFer()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS9] FOREIGN KEY ([CalFerId]) REFERENCES [CalFer] ([CalFerId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS9] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS9] FOREIGN KEY ([CalFerId]) REFERENCES [CalFer] ([CalFerId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGO11 from CargosFu.ScrEspId to ScrEspec.ScrEspId.
		/// </summary>
		public void RICargosFuScrEspec()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGO11] FOREIGN KEY ([ScrEspId]) REFERENCES [ScrEspec] ([ScrEspId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Same name as in the add above. If the names differed, the drop would not
					// clear the way for the retry.
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGO11] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGO11] FOREIGN KEY ([ScrEspId]) REFERENCES [ScrEspec] ([ScrEspId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGO10 from CargosFu.ScrRelId to ScrRelac.ScrRelId.
		/// </summary>
		public void RICargosFuScrRelac()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGO10] FOREIGN KEY ([ScrRelId]) REFERENCES [ScrRelac] ([ScrRelId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGO10] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGO10] FOREIGN KEY ([ScrRelId]) REFERENCES [ScrRelac] ([ScrRelId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS4, where the child column PTCarId points at the differently named
		/// Cargos.CarId. Column names need not match, only their types must be compatible.
		/// </summary>
		public void RICargosFuCargos()
		{
			string cmdBuffer;
			try
			{
				// CargosFu holds two references to Cargos: PTCarId here and FunCarId in the next
				// method. Each needs its own constraint name, ICARGOS4 or ICARGOS7.
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS4] FOREIGN KEY ([PTCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS4] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS4] FOREIGN KEY ([PTCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS7 from CargosFu.FunCarId to Cargos.CarId, a second constraint to the same
		/// parent key as ICARGOS4.
		/// </summary>
		public void RICargosFuCargos1()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS7] FOREIGN KEY ([FunCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Drops only ICARGOS7. ICARGOS4, which points at the same parent table, is not
					// affected.
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS7] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS7] FOREIGN KEY ([FunCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS6 from CargosFu.FunCatId to Categori.CatId.
		/// </summary>
		public void RICargosFuCategori()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS6] FOREIGN KEY ([FunCatId]) REFERENCES [Categori] ([CatId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS6] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS6] FOREIGN KEY ([FunCatId]) REFERENCES [Categori] ([CatId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGOS3 from CargosFu.PTConId to Concept.ConId.
		/// </summary>
		public void RICargosFuConcept()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS3] FOREIGN KEY ([PTConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosFu] DROP CONSTRAINT [ICARGOS3] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Last attempt for ICARGOS3. An exception here propagates to the caller.
				cmdBuffer=" ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGOS3] FOREIGN KEY ([PTConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGO13, a two-column key from CargosCa to CargosFu on (FunId, FunAL), matching
		/// IAUMENT3 on AumentF. Both need the same composite key on CargosFu, and a row with either
		/// column null is not checked.
		/// </summary>
		public void RICargosCaCargosFu()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosCa] ADD CONSTRAINT [ICARGO13] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Drops ICARGO13 by name. Failure is ignored so the retry below always runs.
					cmdBuffer=" ALTER TABLE [CargosCa] DROP CONSTRAINT [ICARGO13] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				cmdBuffer=" ALTER TABLE [CargosCa] ADD CONSTRAINT [ICARGO13] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICARGO12 from CargosCa.ScrCamId to ScrCampo.ScrCamId, the second constraint on
		/// CargosCa.
		/// </summary>
		public void RICargosCaScrCampo()
		{
			string cmdBuffer;
			try
			{
				cmdBuffer=" ALTER TABLE [CargosCa] ADD CONSTRAINT [ICARGO12] FOREIGN KEY ([ScrCamId]) REFERENCES [ScrCampo] ([ScrCamId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" ALTER TABLE [CargosCa] DROP CONSTRAINT [ICARGO12] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch {}
				// Final add for ICARGO12. Like every retry here, it is uncaught, so a second
				// failure ends the method with that exception.
				cmdBuffer=" ALTER TABLE [CargosCa] ADD CONSTRAINT [ICARGO12] FOREIGN KEY ([ScrCamId]) REFERENCES [ScrCampo] ([ScrCamId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, 	true,false	,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		}
	}
