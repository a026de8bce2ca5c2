/*
 * Adds foreign-key constraints to the database, one method per link from a child table to a parent
 * table, using bracketed T-SQL ALTER TABLE statements sent through the shared RGZ command field
 * against dsDefault. Each method follows the same path. It first tries to add the constraint. If
 * that throws, it tries to drop any constraint of the same name and ignores a failure there. It
 * then adds the constraint once more and lets a second failure escape to the caller. No method
 * calls another or depends on state left by another, but the SQL needs both tables and their key
 * columns to exist before the method runs.
 */
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Links Deduc8.D8CorLiq to HisLiq.HLCorLiq under the name IDEDUC81. The child and parent
		/// column names differ, so renaming either one means editing both ADD statements here.
		/// </summary>
		public void RIDeduc8HisLiq()
		{
			// One local holds, in turn, the first add, the drop and the second add.
			string sStmt;
			try
			{
				// The first attempt works when Deduc8 has no constraint named IDEDUC81 yet and
				// every existing D8CorLiq value is found in HisLiq.HLCorLiq.
				sStmt = " ALTER TABLE [Deduc8] ADD CONSTRAINT [IDEDUC81] FOREIGN KEY ([D8CorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) ";
				// RGZ is a field, not a local, so it holds only the command now running, and each
				// step of every method in this class replaces it.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				// Every add statement in this class uses mask 33 and every drop uses 36. Keep that
				// pairing when you add a new relationship.
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				// Reached only when ExecuteStmt returned normally; a throw skips it and goes to
				// the catch block.
				RGZ.Drop();
			}
			catch
			{
				// The drop sits in its own try so that a failure there, for example because no
				// IDEDUC81 exists, still lets the second add run.
				try
				{
					// Dropping by name removes whatever IDEDUC81 is on Deduc8, whatever columns it
					// covers, so the next statement can define it again from scratch.
					sStmt = " ALTER TABLE [Deduc8] DROP CONSTRAINT [IDEDUC81] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// This second add is not guarded. If it fails, for example because existing rows
				// break the key, which the drop cannot fix, the exception leaves RIDeduc8HisLiq.
				sStmt = " ALTER TABLE [Deduc8] ADD CONSTRAINT [IDEDUC81] FOREIGN KEY ([D8CorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Deduc9.FunId to Funciona.FunId as IDEDUC92. This is one of three constraints
		/// placed on Deduc9 in this class, and each has its own name so each can be rebuilt alone.
		/// </summary>
		public void RIDeduc9Funciona()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Deduc9] ADD CONSTRAINT [IDEDUC92] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Only IDEDUC92 is dropped. IDEDUC91 and IDEDUC93 on the same table are left
					// in place.
					sStmt = " ALTER TABLE [Deduc9] DROP CONSTRAINT [IDEDUC92] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// If Funciona lacks a key over FunId, this add fails as well and the exception
				// reaches the caller.
				sStmt = " ALTER TABLE [Deduc9] ADD CONSTRAINT [IDEDUC92] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Composite link from Deduc9 to PerDeduc as IDEDUC91. The columns pair by position:
		/// D9DocumPai with PDDocumPai, D9DocumTip with PDDocumTip, D9DocumNro with PDDocumNro.
		/// </summary>
		public void RIDeduc9PerDeduc()
		{
			string sStmt;
			try
			{
				// PerDeduc must have a primary key or unique constraint over exactly these three
				// columns, or the database rejects the reference.
				sStmt = " ALTER TABLE [Deduc9] ADD CONSTRAINT [IDEDUC91] FOREIGN KEY ([D9DocumPai], [D9DocumTip], [D9DocumNro]) REFERENCES [PerDeduc] ([PDDocumPai], [PDDocumTip], [PDDocumNro]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Deduc9] DROP CONSTRAINT [IDEDUC91] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// The column lists must stay in the same order as in the first add, or the pairing
				// changes.
				sStmt = " ALTER TABLE [Deduc9] ADD CONSTRAINT [IDEDUC91] FOREIGN KEY ([D9DocumPai], [D9DocumTip], [D9DocumNro]) REFERENCES [PerDeduc] ([PDDocumPai], [PDDocumTip], [PDDocumNro]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Deduc9.D9CorLiq to HisLiq.HLCorLiq as IDEDUC93. It targets the same parent column
		/// as IDEDUC81 on Deduc8, so HisLiq is referenced from two child tables.
		/// </summary>
		public void RIDeduc9HisLiq()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Deduc9] ADD CONSTRAINT [IDEDUC93] FOREIGN KEY ([D9CorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Deduc9] DROP CONSTRAINT [IDEDUC93] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// A failure here leaves IDEDUC93 absent but does not touch the other constraints
				// on Deduc9.
				sStmt = " ALTER TABLE [Deduc9] ADD CONSTRAINT [IDEDUC93] FOREIGN KEY ([D9CorLiq]) REFERENCES [HisLiq] ([HLCorLiq]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links DiasLic1.DiLId to DiasLice.DiLId as IDIASLI2. The key column has the same name in
		/// both tables.
		/// </summary>
		public void RIDiasLic1DiasLice()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [DiasLic1] ADD CONSTRAINT [IDIASLI2] FOREIGN KEY ([DiLId]) REFERENCES [DiasLice] ([DiLId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// The name dropped must match the name added, IDIASLI2, or the retry would hit
					// the same name clash again.
					sStmt = " ALTER TABLE [DiasLic1] DROP CONSTRAINT [IDIASLI2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [DiasLic1] ADD CONSTRAINT [IDIASLI2] FOREIGN KEY ([DiLId]) REFERENCES [DiasLice] ([DiLId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Ficha.FunId to Funciona.FunId as IFICHA2. Funciona is the parent here and also for
		/// Deduc9, while RIFuncionaLocales and the methods after it make Funciona a child.
		/// </summary>
		public void RIFichaFunciona()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Ficha] ADD CONSTRAINT [IFICHA2] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Ficha] DROP CONSTRAINT [IFICHA2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Ficha] ADD CONSTRAINT [IFICHA2] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Ficha.FicCod to the table FicCod, whose key column is also called FicCod, so the
		/// REFERENCES clause names FicCod twice as table and as column.
		/// </summary>
		public void RIFichaFicCod()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Ficha] ADD CONSTRAINT [IFICHA1] FOREIGN KEY ([FicCod]) REFERENCES [FicCod] ([FicCod]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// The drop removes only IFICHA1. IFICHA2 on Ficha stays.
					sStmt = " ALTER TABLE [Ficha] DROP CONSTRAINT [IFICHA1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Ficha] ADD CONSTRAINT [IFICHA1] FOREIGN KEY ([FicCod]) REFERENCES [FicCod] ([FicCod]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Ficha1 to Ficha on the pair (FunId, FicCorrel) as IFICHA12. Ficha must carry a key
		/// over exactly that pair, in this order.
		/// </summary>
		public void RIFicha1Ficha()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Ficha1] ADD CONSTRAINT [IFICHA12] FOREIGN KEY ([FunId], [FicCorrel]) REFERENCES [Ficha] ([FunId], [FicCorrel]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Ficha1] DROP CONSTRAINT [IFICHA12] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// Ficha1 rows whose (FunId, FicCorrel) pair has no Ficha row make this add fail,
				// and the exception escapes.
				sStmt = " ALTER TABLE [Ficha1] ADD CONSTRAINT [IFICHA12] FOREIGN KEY ([FunId], [FicCorrel]) REFERENCES [Ficha] ([FunId], [FicCorrel]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links FormatoP.FPConId to Concept.ConId as IFORMAT1. Concept.ConId is also the parent of
		/// IFUNCIO5 on Funciona.
		/// </summary>
		public void RIFormatoPConcept()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [FormatoP] ADD CONSTRAINT [IFORMAT1] FOREIGN KEY ([FPConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [FormatoP] DROP CONSTRAINT [IFORMAT1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [FormatoP] ADD CONSTRAINT [IFORMAT1] FOREIGN KEY ([FPConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links CargosCC to CargosFu on the pair (FunId, FunAL) as ICARGOF2. The columns have the
		/// same names on both sides and pair by position.
		/// </summary>
		public void RICargosCCCargosFu()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [CargosCC] ADD CONSTRAINT [ICARGOF2] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [CargosCC] DROP CONSTRAINT [ICARGOF2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [CargosCC] ADD CONSTRAINT [ICARGOF2] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links CargosCC.FunCCId to CentroCo.CCId as ICARGOF1. This is the second constraint on
		/// CargosCC, and it is kept apart from ICARGOF2 only by its name suffix.
		/// </summary>
		public void RICargosCCCentroCo()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [CargosCC] ADD CONSTRAINT [ICARGOF1] FOREIGN KEY ([FunCCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Only ICARGOF1 is dropped, so the composite ICARGOF2 link to CargosFu is not
					// affected.
					sStmt = " ALTER TABLE [CargosCC] DROP CONSTRAINT [ICARGOF1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [CargosCC] ADD CONSTRAINT [ICARGOF1] FOREIGN KEY ([FunCCId]) REFERENCES [CentroCo] ([CCId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.LocId to Locales.LocId as IFUNCIO8. This and the eight methods that
		/// follow each put one constraint on Funciona, numbered IFUNCIO1 to IFUNCIO9.
		/// </summary>
		public void RIFuncionaLocales()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO8] FOREIGN KEY ([LocId]) REFERENCES [Locales] ([LocId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO8] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO8] FOREIGN KEY ([LocId]) REFERENCES [Locales] ([LocId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.CobId to LugarCob.CobId as IFUNCIO4.
		/// </summary>
		public void RIFuncionaLugarCob()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO4] FOREIGN KEY ([CobId]) REFERENCES [LugarCob] ([CobId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Dropping IFUNCIO4 leaves the other IFUNCIO constraints on Funciona as they
					// are.
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO4] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO4] FOREIGN KEY ([CobId]) REFERENCES [LugarCob] ([CobId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.BanId to Bancos.BanId as IFUNCIO3.
		/// </summary>
		public void RIFuncionaBancos()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO3] FOREIGN KEY ([BanId]) REFERENCES [Bancos] ([BanId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO3] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// A second failure, for example a BanId with no row in Bancos, propagates out of
				// RIFuncionaBancos.
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO3] FOREIGN KEY ([BanId]) REFERENCES [Bancos] ([BanId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.GHId to GruposHo.GHId as IFUNCIO2.
		/// </summary>
		public void RIFuncionaGruposHo()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO2] FOREIGN KEY ([GHId]) REFERENCES [GruposHo] ([GHId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO2] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO2] FOREIGN KEY ([GHId]) REFERENCES [GruposHo] ([GHId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.HorTraId to Horarios.HorId as IFUNCIO1. The child and parent column names
		/// differ.
		/// </summary>
		public void RIFuncionaHorarios()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO1] FOREIGN KEY ([HorTraId]) REFERENCES [Horarios] ([HorId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO1] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// The retry keeps the HorTraId to HorId pairing exactly as in the first add.
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO1] FOREIGN KEY ([HorTraId]) REFERENCES [Horarios] ([HorId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.FunPConId to Concept.ConId as IFUNCIO5. This is the second child of
		/// Concept.ConId in this class, after FormatoP.FPConId.
		/// </summary>
		public void RIFuncionaConcept()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO5] FOREIGN KEY ([FunPConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO5] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO5] FOREIGN KEY ([FunPConId]) REFERENCES [Concept] ([ConId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.FunApCId to ApoCon.ApCId as IFUNCIO6.
		/// </summary>
		public void RIFuncionaApoCon()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO6] FOREIGN KEY ([FunApCId]) REFERENCES [ApoCon] ([ApCId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO6] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO6] FOREIGN KEY ([FunApCId]) REFERENCES [ApoCon] ([ApCId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.LclDomId to Localida.LclId as IFUNCIO7. RIFuncionaLocalida1 adds a second
		/// link from Funciona to the same parent column.
		/// </summary>
		public void RIFuncionaLocalida()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO7] FOREIGN KEY ([LclDomId]) REFERENCES [Localida] ([LclId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO7] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// A failure here leaves IFUNCIO9 on LclNacId untouched, because each constraint is
				// dropped and re-added only by its own name.
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO7] FOREIGN KEY ([LclDomId]) REFERENCES [Localida] ([LclId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Funciona.LclNacId to Localida.LclId as IFUNCIO9. It is separate from IFUNCIO7, so
		/// each of the two Localida links can fail or be rebuilt independently.
		/// </summary>
		public void RIFuncionaLocalida1()
		{
			string sStmt;
			try
			{
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO9] FOREIGN KEY ([LclNacId]) REFERENCES [Localida] ([LclId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Only IFUNCIO9 is dropped here, leaving IFUNCIO7 on the same parent in place.
					sStmt = " ALTER TABLE [Funciona] DROP CONSTRAINT [IFUNCIO9] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// This is the last statement in the class. As in every method here, a failure on
				// this retry is not caught.
				sStmt = " ALTER TABLE [Funciona] ADD CONSTRAINT [IFUNCIO9] FOREIGN KEY ([LclNacId]) REFERENCES [Localida] ([LclId]) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
