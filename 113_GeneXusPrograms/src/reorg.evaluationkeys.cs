/*
 * Adds foreign-key constraints between tables, one public method per constraint, each issuing a
 * bracket-quoted ALTER TABLE statement through dsDefault. Each method first tries to add its
 * constraint. If that throws, it tries to drop a constraint of the same name, ignoring any
 * failure, and then adds it again, letting a second failure reach the caller. All methods share
 * the RGZ command field, create a new GxCommand for every statement and call Drop on it after it
 * executes. The methods never call each other, so the caller sets their order, and every
 * referenced table and key must already exist when each one runs.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Links CoDiccio.CoGId to CoGrupo.CoGId under the name ICODICC4. Every method after this
		/// one repeats the same add, drop, re-add shape, so the notes here apply to them as well.
		/// </summary>
		public void RICoDiccioCoGrupo()
		{
			string sDynStm;
			// Any exception from building or running the first ADD sends control to the catch
			// block, and nothing in the try after the failing call runs.
			try
			{
				sDynStm = " ALTER TABLE [CoDiccio] ADD CONSTRAINT [ICODICC4] FOREIGN KEY ([CoGId]) REFERENCES [CoGrupo] ([CoGId]) ";
				// A new GxCommand replaces whatever RGZ held. The same field is then reused for
				// the drop and the re-add, so RGZ only refers to the most recent statement.
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				// The add's flags are combined with bitwise OR. The drop below sets its own pair,
				// GX_MASKDUPKEY with GX_MASKFOREIGNKEY, so each command's mask is set
				// independently of the others.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				// Drop is reached only if ExecuteStmt returns without throwing.
				RGZ.Drop();
			}
			catch
			{
				// The drop is wrapped on its own so that its failure, whatever the cause, is
				// swallowed and the re-add below still runs.
				try
				{
					// If a constraint named ICODICC4 exists, removing it frees the name for the
					// ADD below. If none exists, the resulting failure is absorbed by the empty
					// catch.
					sDynStm = " ALTER TABLE [CoDiccio] DROP CONSTRAINT [ICODICC4] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// This text repeats the first ADD exactly, so any change to the table, columns or
				// constraint name must be made in both places, or the retry would create a
				// different constraint than the first attempt. This add is not guarded, so its
				// exception propagates out of the method.
				sDynStm = " ALTER TABLE [CoDiccio] ADD CONSTRAINT [ICODICC4] FOREIGN KEY ([CoGId]) REFERENCES [CoGrupo] ([CoGId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Links CoDiccio.ConEId to CondEsc.ConEId as ICODICC1. It is a second constraint on the
		/// same table with its own name, so dropping it by name leaves ICODICC4 untouched.
		/// </summary>
		public void RICoDiccioCondEsc()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [CoDiccio] ADD CONSTRAINT [ICODICC1] FOREIGN KEY ([ConEId]) REFERENCES [CondEsc] ([ConEId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [CoDiccio] DROP CONSTRAINT [ICODICC1] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [CoDiccio] ADD CONSTRAINT [ICODICC1] FOREIGN KEY ([ConEId]) REFERENCES [CondEsc] ([ConEId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds ICODICC2 from CoDiccio.CoEId to CoEscala.CoEId. Together with ICODICC4 and
		/// ICODICC1, this gives CoDiccio three outgoing keys, each added and retried independently.
		/// </summary>
		public void RICoDiccioCoEscala()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [CoDiccio] ADD CONSTRAINT [ICODICC2] FOREIGN KEY ([CoEId]) REFERENCES [CoEscala] ([CoEId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [CoDiccio] DROP CONSTRAINT [ICODICC2] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [CoDiccio] ADD CONSTRAINT [ICODICC2] FOREIGN KEY ([CoEId]) REFERENCES [CoEscala] ([CoEId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Makes CoCargo.CoCId reference CoDiccio.CoCId as ICOCARG1. CoDiccio is the referenced
		/// side here, so its CoCId must already carry a primary key or unique constraint when this
		/// runs.
		/// </summary>
		public void RICoCargoCoDiccio()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [CoCargo] ADD CONSTRAINT [ICOCARG1] FOREIGN KEY ([CoCId]) REFERENCES [CoDiccio] ([CoCId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [CoCargo] DROP CONSTRAINT [ICOCARG1] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [CoCargo] ADD CONSTRAINT [ICOCARG1] FOREIGN KEY ([CoCId]) REFERENCES [CoDiccio] ([CoCId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds the two-column key ICOCARG2, whose columns pair by position: CarId to CarId and
		/// CoCaFecVig to CoCaFecVig. DescCarg must have a primary key or unique constraint over
		/// exactly those two columns.
		/// </summary>
		public void RICoCargoDescCarg()
		{
			string sDynStm;
			try
			{
				// A CoCargo row passes the check when its (CarId, CoCaFecVig) pair matches a
				// DescCarg row. Under the usual SQL simple-match rule, a row with either column
				// null is not checked at all.
				sDynStm = " ALTER TABLE [CoCargo] ADD CONSTRAINT [ICOCARG2] FOREIGN KEY ([CarId], [CoCaFecVig]) REFERENCES [DescCarg] ([CarId], [CoCaFecVig]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [CoCargo] DROP CONSTRAINT [ICOCARG2] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [CoCargo] ADD CONSTRAINT [ICOCARG2] FOREIGN KEY ([CarId], [CoCaFecVig]) REFERENCES [DescCarg] ([CarId], [CoCaFecVig]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Links Evaluaci.EEGId to EscEvGlo.EEGId as IEVALUA1.
		/// </summary>
		public void RIEvaluaciEscEvGlo()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [Evaluaci] ADD CONSTRAINT [IEVALUA1] FOREIGN KEY ([EEGId]) REFERENCES [EscEvGlo] ([EEGId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [Evaluaci] DROP CONSTRAINT [IEVALUA1] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [Evaluaci] ADD CONSTRAINT [IEVALUA1] FOREIGN KEY ([EEGId]) REFERENCES [EscEvGlo] ([EEGId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IEVRESU4 from EvResult.EvId to Evaluaci.EvId, which needs Evaluaci's key in place.
		/// Evaluaci itself references EscEvGlo through IEVALUA1 above.
		/// </summary>
		public void RIEvResultEvaluaci()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU4] FOREIGN KEY ([EvId]) REFERENCES [Evaluaci] ([EvId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResult] DROP CONSTRAINT [IEVRESU4] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU4] FOREIGN KEY ([EvId]) REFERENCES [Evaluaci] ([EvId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Maps EvResult.EVCFunId to Funciona.FunId under IEVRESU8. The local and referenced column
		/// names differ, and the FOREIGN KEY and REFERENCES lists pair them by position.
		/// </summary>
		public void RIEvResultFunciona()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU8] FOREIGN KEY ([EVCFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResult] DROP CONSTRAINT [IEVRESU8] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU8] FOREIGN KEY ([EVCFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// EvRFunId is a second EvResult column pointing at Funciona.FunId. It gets its own name,
		/// IEVRESU3, so the drop in the catch affects only this link and leaves IEVRESU8 in place.
		/// </summary>
		public void RIEvResultFunciona1()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU3] FOREIGN KEY ([EvRFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResult] DROP CONSTRAINT [IEVRESU3] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU3] FOREIGN KEY ([EvRFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Third EvResult reference to Funciona, from EvOFunId, named IEVRESU2. EvOFunId is also
		/// part of the four-column key that EvResulC references below.
		/// </summary>
		public void RIEvResultFunciona2()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU2] FOREIGN KEY ([EvOFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResult] DROP CONSTRAINT [IEVRESU2] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU2] FOREIGN KEY ([EvOFunId]) REFERENCES [Funciona] ([FunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IEVRESU1 from EvResult.EvOCarId to Cargos.CarId.
		/// </summary>
		public void RIEvResultCargos()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU1] FOREIGN KEY ([EvOCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResult] DROP CONSTRAINT [IEVRESU1] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU1] FOREIGN KEY ([EvOCarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IEVRESU7, a four-column key from EvResulC to EvResult. The order EvId, EvOFunId,
		/// EvOCarId, EvRFunId must be the same in both lists and must match a primary key or unique
		/// constraint on EvResult.
		/// </summary>
		public void RIEvResulCEvResult()
		{
			string sDynStm;
			try
			{
				// For example, an EvResulC row holding 10, 3, 7, 5 in these columns is accepted
				// only if EvResult has a row with EvId 10, EvOFunId 3, EvOCarId 7 and EvRFunId 5.
				sDynStm = " ALTER TABLE [EvResulC] ADD CONSTRAINT [IEVRESU7] FOREIGN KEY ([EvId], [EvOFunId], [EvOCarId], [EvRFunId]) REFERENCES [EvResult] ([EvId], [EvOFunId], [EvOCarId], [EvRFunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResulC] DROP CONSTRAINT [IEVRESU7] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResulC] ADD CONSTRAINT [IEVRESU7] FOREIGN KEY ([EvId], [EvOFunId], [EvOCarId], [EvRFunId]) REFERENCES [EvResult] ([EvId], [EvOFunId], [EvOCarId], [EvRFunId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IEVRESU6 from EvResulC.CoCId to CoDiccio.CoCId. CoDiccio is also the target of
		/// ICOCARG1, and the two constraints coexist because each has its own name.
		/// </summary>
		public void RIEvResulCCoDiccio()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EvResulC] ADD CONSTRAINT [IEVRESU6] FOREIGN KEY ([CoCId]) REFERENCES [CoDiccio] ([CoCId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EvResulC] DROP CONSTRAINT [IEVRESU6] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EvResulC] ADD CONSTRAINT [IEVRESU6] FOREIGN KEY ([CoCId]) REFERENCES [CoDiccio] ([CoCId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IENVCOR3 from EnvCorr1.ECoId to EnvCorre.ECoId.
		/// </summary>
		public void RIEnvCorr1EnvCorre()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [EnvCorr1] ADD CONSTRAINT [IENVCOR3] FOREIGN KEY ([ECoId]) REFERENCES [EnvCorre] ([ECoId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [EnvCorr1] DROP CONSTRAINT [IENVCOR3] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [EnvCorr1] ADD CONSTRAINT [IENVCOR3] FOREIGN KEY ([ECoId]) REFERENCES [EnvCorre] ([ECoId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds the DescCarg to DCArea key on DCArId. Its constraint name follows a different
		/// pattern from the others in this class, and the name string must stay identical in all
		/// three statements.
		/// </summary>
		public void RIDescCargDCArea()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [GX_003P010J] FOREIGN KEY ([DCArId]) REFERENCES [DCArea] ([DCArId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [DescCarg] DROP CONSTRAINT [GX_003P010J] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [GX_003P010J] FOREIGN KEY ([DCArId]) REFERENCES [DCArea] ([DCArId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Links DescCarg.CarId3 to Cargos.CarId as IDESCCA5. Together with IDESCCA1 below,
		/// DescCarg references Cargos through two separate columns.
		/// </summary>
		public void RIDescCargCargos()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA5] FOREIGN KEY ([CarId3]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [DescCarg] DROP CONSTRAINT [IDESCCA5] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA5] FOREIGN KEY ([CarId3]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IDESCCA1 on DescCarg.CarId. CarId is also the first column of the key that CoCargo
		/// references through ICOCARG2.
		/// </summary>
		public void RIDescCargCargos1()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA1] FOREIGN KEY ([CarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [DescCarg] DROP CONSTRAINT [IDESCCA1] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA1] FOREIGN KEY ([CarId]) REFERENCES [Cargos] ([CarId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IDESCCA2, pairing DCDepId and then DCArId with DCDepart's columns in that order.
		/// DCArId is also used alone by the DCArea key, so a DescCarg row's DCArId must satisfy
		/// both constraints.
		/// </summary>
		public void RIDescCargDCDepart()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA2] FOREIGN KEY ([DCDepId], [DCArId]) REFERENCES [DCDepart] ([DCDepId], [DCArId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [DescCarg] DROP CONSTRAINT [IDESCCA2] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA2] FOREIGN KEY ([DCDepId], [DCArId]) REFERENCES [DCDepart] ([DCDepId], [DCArId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds IDESCCA4 from DescCarg.DCNiId to DCNivel.DCNiId.
		/// </summary>
		public void RIDescCargDCNivel()
		{
			string sDynStm;
			try
			{
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA4] FOREIGN KEY ([DCNiId]) REFERENCES [DCNivel] ([DCNiId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDynStm = " ALTER TABLE [DescCarg] DROP CONSTRAINT [IDESCCA4] ";
					RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				// As in every method here, this final ADD has no handler, so an exception thrown
				// here is not caught within the method and reaches its caller.
				sDynStm = " ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA4] FOREIGN KEY ([DCNiId]) REFERENCES [DCNivel] ([DCNiId]) ";
				RGZ = new GxCommand(dsDefault.Db,sDynStm,dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
