/*
 * Adds the foreign-key constraints of a database reorganization, one public method per constraint,
 * each sending ALTER TABLE statements through the default data store dsDefault. Every method
 * follows the same path. It tries to add the constraint. If that throws, it tries to drop a
 * constraint of the same name, ignoring any error, then adds the constraint once more and lets a
 * second failure escape to the caller. All methods write the inherited RGZ command field for each
 * statement, so calls on one instance should not overlap.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		#region Referential Integrity
		/// <summary>
		/// Makes every Movimien.MovRefAuxi value point at a RefAuxil.RefAuxId under the name
		/// IMOVIMI7. A repeated call still ends with one constraint: the second add fails on the
		/// taken name, the catch drops IMOVIMI7, and the retry adds it again.
		/// </summary>
		public void RIMovimienRefAuxil()
		{
			// Holds each DDL statement in turn: the add, then possibly the drop and the repeated
			// add; despite its name it never holds a query here.
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI7] FOREIGN KEY ([MovRefAuxi]) REFERENCES [RefAuxil] ([RefAuxId]) ";
				// RGZ is replaced for every statement and Drop is called on it right after
				// ExecuteStmt, so no command object is reused across steps.
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				// In this file every add runs with mask 33 and every drop with mask 36; a new
				// method should keep that pairing, since the mask is set on each command before it
				// executes.
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				// Any failure of the first add lands here, whether the name is already taken, the
				// data breaks the rule or something else. The drop is tried blindly, and its own
				// failure, such as there being no constraint by that name, is swallowed.
				try
				{
					sSelectStmt = " ALTER TABLE [Movimien] DROP CONSTRAINT [IMOVIMI7] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				// This retry sits outside any try. If Movimien still holds a MovRefAuxi value
				// absent from RefAuxil, or RefAuxil lacks the key, the exception leaves the method
				// for the caller to handle.
				sSelectStmt = " ALTER TABLE [Movimien] ADD CONSTRAINT [IMOVIMI7] FOREIGN KEY ([MovRefAuxi]) REFERENCES [RefAuxil] ([RefAuxId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Composite link: the pair (FunId, FunAL) in Remunera must match a CargosFu row position
		/// by position. For example, a Remunera row with FunId 7 and FunAL 2 needs a CargosFu row
		/// (7, 2); if CargosFu holds only (7, 3), the add fails and so does the retry.
		/// </summary>
		public void RIRemuneraCargosFu()
		{
			string sSelectStmt;
			try
			{
				// Both column lists hold two names in the same order; changing one list without
				// the other pairs the wrong columns or makes the statement invalid.
				sSelectStmt = " ALTER TABLE [Remunera] ADD CONSTRAINT [IREMUNE4] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					// The drop names only the constraint, so it removes IREMUNE4 whichever columns
					// it was built on, and the add below rebuilds it with the current column list.
					sSelectStmt = " ALTER TABLE [Remunera] DROP CONSTRAINT [IREMUNE4] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [Remunera] ADD CONSTRAINT [IREMUNE4] FOREIGN KEY ([FunId], [FunAL]) REFERENCES [CargosFu] ([FunId], [FunAL]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Remunera carries several constraints across these methods, named IREMUNE2 to IREMUNE4,
		/// each under its own name. The recovery path drops by name, so if two methods shared a
		/// name, one method's drop could remove the other method's key.
		/// </summary>
		public void RIRemuneraLocales()
		{
			string sSelectStmt;
			try
			{
				// RemLocId and LocId differ in name; only matching types and a key on
				// Locales.LocId are needed for the constraint to be accepted.
				sSelectStmt = " ALTER TABLE [Remunera] ADD CONSTRAINT [IREMUNE3] FOREIGN KEY ([RemLocId]) REFERENCES [Locales] ([LocId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [Remunera] DROP CONSTRAINT [IREMUNE3] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [Remunera] ADD CONSTRAINT [IREMUNE3] FOREIGN KEY ([RemLocId]) REFERENCES [Locales] ([LocId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Links Remunera.RemCarId to Cargos.CarId as IREMUNE2. Nothing here depends on IREMUNE3 or
		/// IREMUNE4 existing, so the Remunera methods may be called in any order.
		/// </summary>
		public void RIRemuneraCargos()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [Remunera] ADD CONSTRAINT [IREMUNE2] FOREIGN KEY ([RemCarId]) REFERENCES [Cargos] ([CarId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [Remunera] DROP CONSTRAINT [IREMUNE2] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [Remunera] ADD CONSTRAINT [IREMUNE2] FOREIGN KEY ([RemCarId]) REFERENCES [Cargos] ([CarId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Starts a chain of three tables: PHDef1 refers to PHDef here, and PHDef2 refers to PHDef1
		/// in the next method. Each method creates only its own link, so once all three tables and
		/// their keys exist, the calls can come in any order.
		/// </summary>
		public void RIPHDef1PHDef()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [PHDef1] ADD CONSTRAINT [IPHDEF11] FOREIGN KEY ([PHId]) REFERENCES [PHDef] ([PHId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [PHDef1] DROP CONSTRAINT [IPHDEF11] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [PHDef1] ADD CONSTRAINT [IPHDEF11] FOREIGN KEY ([PHId]) REFERENCES [PHDef] ([PHId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Composite link from PHDef2 (PHId, PHCol) to PHDef1 (PHId, PHCol). PHDef1 must therefore
		/// have a key over both columns; its single-column link to PHDef alone does not satisfy
		/// this reference.
		/// </summary>
		public void RIPHDef2PHDef1()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [PHDef2] ADD CONSTRAINT [IPHDEF22] FOREIGN KEY ([PHId], [PHCol]) REFERENCES [PHDef1] ([PHId], [PHCol]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					// If only the first add failed because existing PHDef2 rows lack a parent
					// pair, dropping finds nothing to remove and is ignored. The retry then fails
					// again for the same rows.
					sSelectStmt = " ALTER TABLE [PHDef2] DROP CONSTRAINT [IPHDEF22] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [PHDef2] ADD CONSTRAINT [IPHDEF22] FOREIGN KEY ([PHId], [PHCol]) REFERENCES [PHDef1] ([PHId], [PHCol]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// A second parent for PHDef2: ConId must exist in Concept. Concept is also the target of
		/// ParLiqX and of three TipLiqui constraints further down, so its ConId key must exist
		/// before any of those methods run.
		/// </summary>
		public void RIPHDef2Concept()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [PHDef2] ADD CONSTRAINT [IPHDEF21] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [PHDef2] DROP CONSTRAINT [IPHDEF21] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [PHDef2] ADD CONSTRAINT [IPHDEF21] FOREIGN KEY ([ConId]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// ScrCamp1 gets two independent parents, ScrCampo here and ScrClasi in the next method. A
		/// row must satisfy both, each checked by its own constraint.
		/// </summary>
		public void RIScrCamp1ScrCampo()
		{
			string sSelectStmt;
			try
			{
				// ISCRCAMP and ISCRCAM2 differ only in their last characters. The drop in each
				// method must use its own exact name, or it would remove the sibling constraint.
				sSelectStmt = " ALTER TABLE [ScrCamp1] ADD CONSTRAINT [ISCRCAMP] FOREIGN KEY ([ScrCamId]) REFERENCES [ScrCampo] ([ScrCamId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ScrCamp1] DROP CONSTRAINT [ISCRCAMP] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [ScrCamp1] ADD CONSTRAINT [ISCRCAMP] FOREIGN KEY ([ScrCamId]) REFERENCES [ScrCampo] ([ScrCamId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Ties ScrCamp1.ScrClasId to ScrClasi under ISCRCAM2. ScrEspec refers to ScrClasi through
		/// the same column name further down, under a separate constraint name.
		/// </summary>
		public void RIScrCamp1ScrClasi()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [ScrCamp1] ADD CONSTRAINT [ISCRCAM2] FOREIGN KEY ([ScrClasId]) REFERENCES [ScrClasi] ([ScrClasId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ScrCamp1] DROP CONSTRAINT [ISCRCAM2] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [ScrCamp1] ADD CONSTRAINT [ISCRCAM2] FOREIGN KEY ([ScrClasId]) REFERENCES [ScrClasi] ([ScrClasId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// ScrConfi depends on ScrEspec, which in turn depends on ScrClasi and ScrAreas through the
		/// next two methods. Each constraint is still created alone, so call order among these
		/// methods does not matter.
		/// </summary>
		public void RIScrConfiScrEspec()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [ScrConfi] ADD CONSTRAINT [ISCRCON1] FOREIGN KEY ([ScrEspId]) REFERENCES [ScrEspec] ([ScrEspId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ScrConfi] DROP CONSTRAINT [ISCRCON1] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [ScrConfi] ADD CONSTRAINT [ISCRCON1] FOREIGN KEY ([ScrEspId]) REFERENCES [ScrEspec] ([ScrEspId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// A second constraint from ScrEspec, this one to ScrClasi. It is named ISCRESP2, while
		/// ISCRESP1 is the ScrAreas link, so the numbering does not follow method order.
		/// </summary>
		public void RIScrEspecScrClasi()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [ScrEspec] ADD CONSTRAINT [ISCRESP2] FOREIGN KEY ([ScrClasId]) REFERENCES [ScrClasi] ([ScrClasId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ScrEspec] DROP CONSTRAINT [ISCRESP2] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [ScrEspec] ADD CONSTRAINT [ISCRESP2] FOREIGN KEY ([ScrClasId]) REFERENCES [ScrClasi] ([ScrClasId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// SCRAreaId is written the same way on both sides. Renaming either column in the database
		/// without updating this statement and its retry copy makes both attempts fail.
		/// </summary>
		public void RIScrEspecScrAreas()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [ScrEspec] ADD CONSTRAINT [ISCRESP1] FOREIGN KEY ([SCRAreaId]) REFERENCES [ScrAreas] ([SCRAreaId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ScrEspec] DROP CONSTRAINT [ISCRESP1] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				// The retry text must stay identical to the first add; the two literals in each
				// method are kept separately and are not shared.
				sSelectStmt = " ALTER TABLE [ScrEspec] ADD CONSTRAINT [ISCRESP1] FOREIGN KEY ([SCRAreaId]) REFERENCES [ScrAreas] ([SCRAreaId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Links detail rows in Aumento1 to their header in Aumento through AumId, as IAUMENT2.
		/// </summary>
		public void RIAumento1Aumento()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [Aumento1] ADD CONSTRAINT [IAUMENT2] FOREIGN KEY ([AumId]) REFERENCES [Aumento] ([AumId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [Aumento1] DROP CONSTRAINT [IAUMENT2] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [Aumento1] ADD CONSTRAINT [IAUMENT2] FOREIGN KEY ([AumId]) REFERENCES [Aumento] ([AumId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Tarjetas refers to Funciona by FunId alone, whereas Remunera refers to CargosFu by the
		/// pair (FunId, FunAL). The same column name takes part in keys of different shape.
		/// </summary>
		public void RITarjetasFunciona()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [Tarjetas] ADD CONSTRAINT [ITARJET1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [Tarjetas] DROP CONSTRAINT [ITARJET1] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [Tarjetas] ADD CONSTRAINT [ITARJET1] FOREIGN KEY ([FunId]) REFERENCES [Funciona] ([FunId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Requires every ParLiqX.CfId to exist in Configur.CfId. This constraint is IPARLIQ2; the
		/// other ParLiqX constraint, IPARLIQ1, comes next.
		/// </summary>
		public void RIParLiqXConfigur()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [ParLiqX] ADD CONSTRAINT [IPARLIQ2] FOREIGN KEY ([CfId]) REFERENCES [Configur] ([CfId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ParLiqX] DROP CONSTRAINT [IPARLIQ2] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [ParLiqX] ADD CONSTRAINT [IPARLIQ2] FOREIGN KEY ([CfId]) REFERENCES [Configur] ([CfId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Links ParLiqX.PLConIdExc to Concept.ConId. Under standard SQL, a NULL in PLConIdExc
		/// passes the check, so rows with no value do not block the add.
		/// </summary>
		public void RIParLiqXConcept()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [ParLiqX] ADD CONSTRAINT [IPARLIQ1] FOREIGN KEY ([PLConIdExc]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [ParLiqX] DROP CONSTRAINT [IPARLIQ1] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [ParLiqX] ADD CONSTRAINT [IPARLIQ1] FOREIGN KEY ([PLConIdExc]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// The first of three separate constraints from TipLiqui to Concept: TLConIdNeg here,
		/// TLConIdRes and TLConIdDes in the next two methods. Each column is checked on its own, so
		/// a row whose TLConIdNeg is valid can still fail on TLConIdDes.
		/// </summary>
		public void RITipLiquiConcept()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ4] FOREIGN KEY ([TLConIdNeg]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					// The drop removes only ITIPLIQ4. The other two TipLiqui constraints on
					// Concept stay in place during this method's recovery.
					sSelectStmt = " ALTER TABLE [TipLiqui] DROP CONSTRAINT [ITIPLIQ4] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ4] FOREIGN KEY ([TLConIdNeg]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Adds ITIPLIQ5 on TLConIdRes. If it fails while ITIPLIQ4 and ITIPLIQ3 succeed, TipLiqui
		/// ends up with only some of its Concept links, because nothing here undoes the other
		/// methods' work.
		/// </summary>
		public void RITipLiquiConcept1()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ5] FOREIGN KEY ([TLConIdRes]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [TipLiqui] DROP CONSTRAINT [ITIPLIQ5] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				sSelectStmt = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ5] FOREIGN KEY ([TLConIdRes]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		/// <summary>
		/// Adds ITIPLIQ3 on TLConIdDes, the last constraint in this group. A failure of its retry
		/// propagates like the others, so the caller decides whether the remaining reorganization
		/// steps go on.
		/// </summary>
		public void RITipLiquiConcept2()
		{
			string sSelectStmt;
			try
			{
				sSelectStmt = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ3] FOREIGN KEY ([TLConIdDes]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
			catch
			{
				try
				{
					sSelectStmt = " ALTER TABLE [TipLiqui] DROP CONSTRAINT [ITIPLIQ3] ";
					this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
					this.RGZ.ErrorMask = (GxErrorMask)36;
					this.RGZ.ExecuteStmt();
					this.RGZ.Drop();
				}
				catch
				{
				}
				// As in every method, this second add has no catch around it, so repeated failure
				// surfaces instead of leaving the constraint silently missing.
				sSelectStmt = " ALTER TABLE [TipLiqui] ADD CONSTRAINT [ITIPLIQ3] FOREIGN KEY ([TLConIdDes]) REFERENCES [Concept] ([ConId]) ";
				this.RGZ = new GxCommand(this.dsDefault.Db, sSelectStmt, this.dsDefault, 0, true, false, null);
				this.RGZ.ErrorMask = (GxErrorMask)33;
				this.RGZ.ExecuteStmt();
				this.RGZ.Drop();
			}
		}
		#endregion
	}
}
