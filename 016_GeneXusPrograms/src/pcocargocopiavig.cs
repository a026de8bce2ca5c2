/*
 * Copies one record set from an origin validity date to a destination date. For a fixed key made
 * of three short identifiers, it reads the rows carrying the origin date through seven read
 * cursors. For each row it runs a paired write cursor with the same column values and the
 * destination date. Callers use execute to run it inline or executeSubmit to run it on a
 * thread-pool thread; both set the five parameter fields and call initialize before
 * executePrivate. initialize binds one-element buffers to the read cursors, each loop copies
 * element [0] into the A-prefixed fields, and cleanup commits every write once, after the last
 * pass.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance serves one run: its fields carry the parameters, the current row and the cursor
	/// buffers from initialize through executePrivate to cleanup.
	/// </summary>
	public class pcocargocopiavig : GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates its own context and loads the data stores. IsMain is true,
		/// so cleanup also closes the connections this instance opened.
		/// </summary>
		public pcocargocopiavig( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Entry used by another program with that program's context. IsMain stays false, so
		/// cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pcocargocopiavig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run. initialize must come before executePrivate because it creates
		/// pr_default and the buffers that every loop reads.
		/// </summary>
		public void execute( short aP0_CarId ,
							 short aP1_DCArId ,
							 short aP2_DCDepId ,
							 DateTime aP3_CoCaFecVigO ,
							 DateTime aP4_CoCaFecVigD )
		{
			this.A95CarId = aP0_CarId;
			this.A1315DCArId = aP1_DCArId;
			this.A1317DCDepId = aP2_DCDepId;
			this.AV8CoCaFecVigO = aP3_CoCaFecVigO;
			this.AV9CoCaFecVigD = aP4_CoCaFecVigD;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run on a second instance, so this object's own fields are left untouched.
		/// The method returns as soon as the work item is queued and never reports the outcome to
		/// the caller.
		/// </summary>
		public void executeSubmit( short aP0_CarId ,
								   short aP1_DCArId ,
								   short aP2_DCDepId ,
								   DateTime aP3_CoCaFecVigO ,
								   DateTime aP4_CoCaFecVigD )
		{
			pcocargocopiavig objpcocargocopiavig;
			// The parameterless constructor makes the copy a main instance, so its cleanup closes
			// the connections it opens itself.
			objpcocargocopiavig = new pcocargocopiavig();
			objpcocargocopiavig.A95CarId = aP0_CarId;
			objpcocargocopiavig.A1315DCArId = aP1_DCArId;
			objpcocargocopiavig.A1317DCDepId = aP2_DCDepId;
			objpcocargocopiavig.AV8CoCaFecVigO = aP3_CoCaFecVigO;
			objpcocargocopiavig.AV9CoCaFecVigD = aP4_CoCaFecVigD;
			// The new context takes the caller's initial configuration before initialize builds
			// the data store provider on it.
			objpcocargocopiavig.context.SetSubmitInitialConfig(context);
			objpcocargocopiavig.initialize();
			// The configured instance is the work item's state object, which executePrivateCatch
			// casts back before running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcocargocopiavig);
		}

		/// <summary>
		/// Thread-pool body. Any exception from the run is written to the event log under the fixed
		/// source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcocargocopiavig)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Runs seven read-then-write passes in a fixed order, each opening a read cursor on the
		/// key and origin date and closing it before the next pass starts. Every pass keeps
		/// A1261CoCaFecVig at the row's own date except during its write.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P006T2 */
			pr_default.execute(0, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Status 101 ends a loop, so a key with no rows at the origin date skips the pass
			// without raising an error. Each read or readNext refills the [0] buffer elements,
			// which the lines below copy.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1261CoCaFecVig = P006T2_A1261CoCaFecVig[0];
				A1366DCEdNFNota = P006T2_A1366DCEdNFNota[0];
				A1365DCEdFNotas = P006T2_A1365DCEdFNotas[0];
				A1340DCReqIdNot = P006T2_A1340DCReqIdNot[0];
				A1330DCIncAExt = P006T2_A1330DCIncAExt[0];
				n1330DCIncAExt = P006T2_n1330DCIncAExt[0];
				A1329DCIncEnExt = P006T2_A1329DCIncEnExt[0];
				n1329DCIncEnExt = P006T2_n1329DCIncEnExt[0];
				A1328DCIncAIn = P006T2_A1328DCIncAIn[0];
				n1328DCIncAIn = P006T2_n1328DCIncAIn[0];
				A1327DCIncEnIn = P006T2_A1327DCIncEnIn[0];
				n1327DCIncEnIn = P006T2_n1327DCIncEnIn[0];
				A1321CarId3 = P006T2_A1321CarId3[0];
				n1321CarId3 = P006T2_n1321CarId3[0];
				A1319DCNiId = P006T2_A1319DCNiId[0];
				n1319DCNiId = P006T2_n1319DCNiId[0];
				A1314DcObjetivo = P006T2_A1314DcObjetivo[0];
				// Saving the row's date first lets it be restored after the write, because the
				// write cursor takes its date from A1261CoCaFecVig.
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				// Swapping in the destination date makes the write below carry every column of the
				// source row except the date. The paired bool flags go in just ahead of their
				// values, so each flag is copied as it was read.
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/* Using cursor P006T3 */
				pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1314DcObjetivo, n1319DCNiId, A1319DCNiId, n1321CarId3, A1321CarId3, n1327DCIncEnIn, A1327DCIncEnIn, n1328DCIncAIn, A1328DCIncAIn, n1329DCIncEnExt, A1329DCIncEnExt, n1330DCIncAExt, A1330DCIncAExt, A1340DCReqIdNot, A1365DCEdFNotas, A1366DCEdNFNota});
				pr_default.close(1);
				// Marks the DescCarg table as updated in the data store's smart cache once the
				// write has run.
				dsDefault.SmartCacheProvider.SetUpdated("DescCarg");
				// Status 1 from a write sets error 1 and the GXM_noupdate message; any other
				// status clears both. Every write overwrites these fields, so after the run they
				// show only the last write's outcome.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Restores the row's date. The break after this ends the first pass after one row,
				// so cursor 0 writes at most one row even when several match.
				A1261CoCaFecVig = W1261CoCaFecVig;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End Upd */
				break;
			}
			// Cursor 0 is closed here whether its loop ended on status 101 or on the break.
			pr_default.close(0);
			/* Using cursor P006T4 */
			pr_default.execute(2, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Second pass; the existing comment labels its write as an insert into CoCargo. Unlike
			// the first pass, it walks every matching row with readNext.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1261CoCaFecVig = P006T4_A1261CoCaFecVig[0];
				A1264CoCaOrden = P006T4_A1264CoCaOrden[0];
				A1263CoCaEId1 = P006T4_A1263CoCaEId1[0];
				A1262CoCaPonder = P006T4_A1262CoCaPonder[0];
				A1253CoCId = P006T4_A1253CoCId[0];
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				// The row key A1253CoCId is saved alongside the date and restored after the write,
				// so the fields match the row just read before the cursor advances.
				W1253CoCId = A1253CoCId;
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/*
					INSERT RECORD ON TABLE CoCargo

				*/
				/* Using cursor P006T5 */
				pr_default.execute(3, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1253CoCId, A1262CoCaPonder, A1263CoCaEId1, A1264CoCaOrden});
				pr_default.close(3);
				// Marks the CoCargo table as updated in the smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("CoCargo");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				A1261CoCaFecVig = W1261CoCaFecVig;
				// Worked case: a row read with origin date O and key 7 is written with date D and
				// key 7, and afterwards A1253CoCId is 7 and A1261CoCaFecVig is O again.
				A1253CoCId = W1253CoCId;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End For */
				pr_default.readNext(2);
			}
			// Closes cursor 2 after status 101 before the third pass opens cursor 4.
			pr_default.close(2);
			/* Using cursor P006T6 */
			pr_default.execute(4, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Third pass, labeled as inserts into DCActPri. Three of its columns are read with
			// paired flags that travel into the write just ahead of their values.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1261CoCaFecVig = P006T6_A1261CoCaFecVig[0];
				A1335DCAPIndica = P006T6_A1335DCAPIndica[0];
				n1335DCAPIndica = P006T6_n1335DCAPIndica[0];
				A1334DCAPPriori = P006T6_A1334DCAPPriori[0];
				n1334DCAPPriori = P006T6_n1334DCAPPriori[0];
				A1333DCAPFrecue = P006T6_A1333DCAPFrecue[0];
				n1333DCAPFrecue = P006T6_n1333DCAPFrecue[0];
				A1332DCAPDesc = P006T6_A1332DCAPDesc[0];
				A1331DCAPId = P006T6_A1331DCAPId[0];
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				// Only the date and the row key A1331DCAPId are saved and restored; the other
				// copied columns are left holding the last row's values.
				W1331DCAPId = A1331DCAPId;
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/*
					INSERT RECORD ON TABLE DCActPri

				*/
				/* Using cursor P006T7 */
				pr_default.execute(5, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1331DCAPId, A1332DCAPDesc, n1333DCAPFrecue, A1333DCAPFrecue, n1334DCAPPriori, A1334DCAPPriori, n1335DCAPIndica, A1335DCAPIndica});
				pr_default.close(5);
				// Marks the DCActPri table as updated in the smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("DCActPri");
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				A1261CoCaFecVig = W1261CoCaFecVig;
				A1331DCAPId = W1331DCAPId;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End For */
				pr_default.readNext(4);
			}
			// Closes cursor 4 before the fourth pass opens cursor 6.
			pr_default.close(4);
			/* Using cursor P006T8 */
			pr_default.execute(6, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Fourth pass, over rows whose write is marked as updating DCReqEdu. It follows the
			// same save, swap, write and restore steps as the passes before it.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1261CoCaFecVig = P006T8_A1261CoCaFecVig[0];
				A1367DCEdArId = P006T8_A1367DCEdArId[0];
				n1367DCEdArId = P006T8_n1367DCEdArId[0];
				A1364DCEdObserv = P006T8_A1364DCEdObserv[0];
				n1364DCEdObserv = P006T8_n1364DCEdObserv[0];
				A1363DCEdCarrDe = P006T8_A1363DCEdCarrDe[0];
				n1363DCEdCarrDe = P006T8_n1363DCEdCarrDe[0];
				A1361DCCarrId = P006T8_A1361DCCarrId[0];
				n1361DCCarrId = P006T8_n1361DCCarrId[0];
				A1360DCEdCompl = P006T8_A1360DCEdCompl[0];
				A1359DCEdRD = P006T8_A1359DCEdRD[0];
				A1356DCEdNiId = P006T8_A1356DCEdNiId[0];
				A1355DCEduId = P006T8_A1355DCEduId[0];
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				// The key saved here is A1355DCEduId. The int columns A1356DCEdNiId and
				// A1367DCEdArId are copied straight from the buffer into the write.
				W1355DCEduId = A1355DCEduId;
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/* Using cursor P006T9 */
				pr_default.execute(7, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId, A1356DCEdNiId, A1359DCEdRD, A1360DCEdCompl, n1361DCCarrId, A1361DCCarrId, n1363DCEdCarrDe, A1363DCEdCarrDe, n1364DCEdObserv, A1364DCEdObserv, n1367DCEdArId, A1367DCEdArId});
				pr_default.close(7);
				// Marks the DCReqEdu table as updated in the smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("DCReqEdu");
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1261CoCaFecVig = W1261CoCaFecVig;
				A1355DCEduId = W1355DCEduId;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End Upd */
				pr_default.readNext(6);
			}
			// Closes cursor 6 before the fifth pass opens cursor 8.
			pr_default.close(6);
			/* Using cursor P006T10 */
			pr_default.execute(8, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Fifth pass, labeled as inserts into DCReqEsp. Each row carries only a description
			// and its key besides the shared key and the date.
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1261CoCaFecVig = P006T10_A1261CoCaFecVig[0];
				A1337DCReqDesc = P006T10_A1337DCReqDesc[0];
				A1338DCReqEspId = P006T10_A1338DCReqEspId[0];
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				// The key A1338DCReqEspId is saved and restored around the write, in the same way
				// as the other passes.
				W1338DCReqEspId = A1338DCReqEspId;
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/*
					INSERT RECORD ON TABLE DCReqEsp

				*/
				/* Using cursor P006T11 */
				pr_default.execute(9, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1338DCReqEspId, A1337DCReqDesc});
				pr_default.close(9);
				// Marks the DCReqEsp table as updated in the smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("DCReqEsp");
				if ( (pr_default.getStatus(9) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				A1261CoCaFecVig = W1261CoCaFecVig;
				A1338DCReqEspId = W1338DCReqEspId;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End For */
				pr_default.readNext(8);
			}
			// Closes cursor 8 before the sixth pass opens cursor 10.
			pr_default.close(8);
			/* Using cursor P006T12 */
			pr_default.execute(10, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Sixth pass, writing to DCReqIdi. Two of its columns are read with paired flags.
			while ( (pr_default.getStatus(10) != 101) )
			{
				A1261CoCaFecVig = P006T12_A1261CoCaFecVig[0];
				A1351DCEdIdiObs = P006T12_A1351DCEdIdiObs[0];
				n1351DCEdIdiObs = P006T12_n1351DCEdIdiObs[0];
				A1352DCEdIdiExa = P006T12_A1352DCEdIdiExa[0];
				n1352DCEdIdiExa = P006T12_n1352DCEdIdiExa[0];
				A1348DCEdIdiEsc = P006T12_A1348DCEdIdiEsc[0];
				A1346DCEdIdiHab = P006T12_A1346DCEdIdiHab[0];
				A1344DCEdIdiLee = P006T12_A1344DCEdIdiLee[0];
				A1342DCEduIdiID = P006T12_A1342DCEduIdiID[0];
				A1354DCEdIdiRD = P006T12_A1354DCEdIdiRD[0];
				A1339DCReqIdiId = P006T12_A1339DCReqIdiId[0];
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				// The key A1339DCReqIdiId is saved and restored around the write.
				W1339DCReqIdiId = A1339DCReqIdiId;
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/* Using cursor P006T13 */
				pr_default.execute(11, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId, A1354DCEdIdiRD, A1342DCEduIdiID, A1344DCEdIdiLee, A1346DCEdIdiHab, A1348DCEdIdiEsc, n1352DCEdIdiExa, A1352DCEdIdiExa, n1351DCEdIdiObs, A1351DCEdIdiObs});
				pr_default.close(11);
				// Marks the DCReqIdi table as updated in the smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("DCReqIdi");
				if ( (pr_default.getStatus(11) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1261CoCaFecVig = W1261CoCaFecVig;
				A1339DCReqIdiId = W1339DCReqIdiId;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End Upd */
				pr_default.readNext(10);
			}
			// Closes cursor 10 before the seventh pass opens cursor 12.
			pr_default.close(10);
			/* Using cursor P006T14 */
			pr_default.execute(12, new Object[] {A95CarId, AV8CoCaFecVigO, A1315DCArId, A1317DCDepId});
			// Seventh pass, labeled as inserts into DCAtrVal. It copies a string, a date and a
			// decimal value, each with its paired flag, keyed by A1136FunAId.
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1261CoCaFecVig = P006T14_A1261CoCaFecVig[0];
				A1373DCAValN = P006T14_A1373DCAValN[0];
				n1373DCAValN = P006T14_n1373DCAValN[0];
				A1372DCAValF = P006T14_A1372DCAValF[0];
				n1372DCAValF = P006T14_n1372DCAValF[0];
				A1371DCAValor = P006T14_A1371DCAValor[0];
				n1371DCAValor = P006T14_n1371DCAValor[0];
				A1136FunAId = P006T14_A1136FunAId[0];
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1261CoCaFecVig = A1261CoCaFecVig;
				W1136FunAId = A1136FunAId;
				A1261CoCaFecVig = AV9CoCaFecVigD;
				/*
					INSERT RECORD ON TABLE DCAtrVal

				*/
				/* Using cursor P006T15 */
				pr_default.execute(13, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1136FunAId, n1371DCAValor, A1371DCAValor, n1372DCAValF, A1372DCAValF, n1373DCAValN, A1373DCAValN});
				pr_default.close(13);
				// Marks the DCAtrVal table as updated in the smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("DCAtrVal");
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				A1261CoCaFecVig = W1261CoCaFecVig;
				A1136FunAId = W1136FunAId;
				A1261CoCaFecVig = W1261CoCaFecVig;
				/* End For */
				pr_default.readNext(12);
			}
			// Closes the last read cursor. cleanup is reached only when all seven passes finish,
			// so an exception in any pass skips the commit below.
			pr_default.close(12);
			cleanup();
		}

		/// <summary>
		/// Commits every write of the run in one CommitDataStores call. It then closes connections
		/// only for a main instance, before ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcocargocopiavig",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has an empty body, because executePrivate closes every cursor it opens.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it resets the row fields and creates pr_default with its
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Buffers for cursor 0 hold one element each, starting at 0, empty strings,
			// DateTime.MinValue or false.
			P006T2_A95CarId = new short[1] ;
			P006T2_A1315DCArId = new short[1] ;
			P006T2_A1317DCDepId = new short[1] ;
			P006T2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T2_A1366DCEdNFNota = new string[] {""} ;
			P006T2_A1365DCEdFNotas = new string[] {""} ;
			P006T2_A1340DCReqIdNot = new string[] {""} ;
			P006T2_A1330DCIncAExt = new string[] {""} ;
			P006T2_n1330DCIncAExt = new bool[] {false} ;
			P006T2_A1329DCIncEnExt = new string[] {""} ;
			P006T2_n1329DCIncEnExt = new bool[] {false} ;
			P006T2_A1328DCIncAIn = new string[] {""} ;
			P006T2_n1328DCIncAIn = new bool[] {false} ;
			P006T2_A1327DCIncEnIn = new string[] {""} ;
			P006T2_n1327DCIncEnIn = new bool[] {false} ;
			P006T2_A1321CarId3 = new short[1] ;
			P006T2_n1321CarId3 = new bool[] {false} ;
			P006T2_A1319DCNiId = new short[1] ;
			P006T2_n1319DCNiId = new bool[] {false} ;
			P006T2_A1314DcObjetivo = new string[] {""} ;
			// The row fields start at empty or minimum values before any cursor has filled them.
			A1261CoCaFecVig = DateTime.MinValue;
			A1366DCEdNFNota = "";
			A1365DCEdFNotas = "";
			A1340DCReqIdNot = "";
			A1330DCIncAExt = "";
			A1329DCIncEnExt = "";
			A1328DCIncAIn = "";
			A1327DCIncEnIn = "";
			A1314DcObjetivo = "";
			W1261CoCaFecVig = DateTime.MinValue;
			Gx_emsg = "";
			P006T4_A95CarId = new short[1] ;
			P006T4_A1315DCArId = new short[1] ;
			P006T4_A1317DCDepId = new short[1] ;
			P006T4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T4_A1264CoCaOrden = new short[1] ;
			P006T4_A1263CoCaEId1 = new short[1] ;
			P006T4_A1262CoCaPonder = new short[1] ;
			P006T4_A1253CoCId = new int[1] ;
			P006T6_A95CarId = new short[1] ;
			P006T6_A1315DCArId = new short[1] ;
			P006T6_A1317DCDepId = new short[1] ;
			P006T6_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T6_A1335DCAPIndica = new string[] {""} ;
			P006T6_n1335DCAPIndica = new bool[] {false} ;
			P006T6_A1334DCAPPriori = new string[] {""} ;
			P006T6_n1334DCAPPriori = new bool[] {false} ;
			P006T6_A1333DCAPFrecue = new string[] {""} ;
			P006T6_n1333DCAPFrecue = new bool[] {false} ;
			P006T6_A1332DCAPDesc = new string[] {""} ;
			P006T6_A1331DCAPId = new short[1] ;
			A1335DCAPIndica = "";
			A1334DCAPPriori = "";
			A1333DCAPFrecue = "";
			A1332DCAPDesc = "";
			P006T8_A95CarId = new short[1] ;
			P006T8_A1315DCArId = new short[1] ;
			P006T8_A1317DCDepId = new short[1] ;
			P006T8_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T8_A1367DCEdArId = new int[1] ;
			P006T8_n1367DCEdArId = new bool[] {false} ;
			P006T8_A1364DCEdObserv = new string[] {""} ;
			P006T8_n1364DCEdObserv = new bool[] {false} ;
			P006T8_A1363DCEdCarrDe = new string[] {""} ;
			P006T8_n1363DCEdCarrDe = new bool[] {false} ;
			P006T8_A1361DCCarrId = new string[] {""} ;
			P006T8_n1361DCCarrId = new bool[] {false} ;
			P006T8_A1360DCEdCompl = new string[] {""} ;
			P006T8_A1359DCEdRD = new string[] {""} ;
			P006T8_A1356DCEdNiId = new int[1] ;
			P006T8_A1355DCEduId = new short[1] ;
			A1364DCEdObserv = "";
			A1363DCEdCarrDe = "";
			A1361DCCarrId = "";
			A1360DCEdCompl = "";
			A1359DCEdRD = "";
			P006T10_A95CarId = new short[1] ;
			P006T10_A1315DCArId = new short[1] ;
			P006T10_A1317DCDepId = new short[1] ;
			P006T10_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T10_A1337DCReqDesc = new string[] {""} ;
			P006T10_A1338DCReqEspId = new short[1] ;
			A1337DCReqDesc = "";
			P006T12_A95CarId = new short[1] ;
			P006T12_A1315DCArId = new short[1] ;
			P006T12_A1317DCDepId = new short[1] ;
			P006T12_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T12_A1351DCEdIdiObs = new string[] {""} ;
			P006T12_n1351DCEdIdiObs = new bool[] {false} ;
			P006T12_A1352DCEdIdiExa = new short[1] ;
			P006T12_n1352DCEdIdiExa = new bool[] {false} ;
			P006T12_A1348DCEdIdiEsc = new short[1] ;
			P006T12_A1346DCEdIdiHab = new short[1] ;
			P006T12_A1344DCEdIdiLee = new short[1] ;
			P006T12_A1342DCEduIdiID = new short[1] ;
			P006T12_A1354DCEdIdiRD = new string[] {""} ;
			P006T12_A1339DCReqIdiId = new short[1] ;
			A1351DCEdIdiObs = "";
			A1354DCEdIdiRD = "";
			P006T14_A95CarId = new short[1] ;
			P006T14_A1315DCArId = new short[1] ;
			P006T14_A1317DCDepId = new short[1] ;
			P006T14_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006T14_A1373DCAValN = new decimal[1] ;
			P006T14_n1373DCAValN = new bool[] {false} ;
			P006T14_A1372DCAValF = new DateTime[] {DateTime.MinValue} ;
			P006T14_n1372DCAValF = new bool[] {false} ;
			P006T14_A1371DCAValor = new string[] {""} ;
			P006T14_n1371DCAValor = new bool[] {false} ;
			P006T14_A1136FunAId = new short[1] ;
			A1372DCAValF = DateTime.MinValue;
			A1371DCAValor = "";
			// The outer array is indexed by cursor number. Even slots hold the buffers of the read
			// cursors 0 to 12, and odd slots are empty because the write cursors 1 to 13 are only
			// given parameters and their results are never read.
			pr_default = new DataStoreProvider(context, new pcocargocopiavig__default(),
				new Object[][] {
					new Object[] {
					P006T2_A95CarId, P006T2_A1315DCArId, P006T2_A1317DCDepId, P006T2_A1261CoCaFecVig, P006T2_A1366DCEdNFNota, P006T2_A1365DCEdFNotas, P006T2_A1340DCReqIdNot, P006T2_A1330DCIncAExt, P006T2_n1330DCIncAExt, P006T2_A1329DCIncEnExt,
					P006T2_n1329DCIncEnExt, P006T2_A1328DCIncAIn, P006T2_n1328DCIncAIn, P006T2_A1327DCIncEnIn, P006T2_n1327DCIncEnIn, P006T2_A1321CarId3, P006T2_n1321CarId3, P006T2_A1319DCNiId, P006T2_n1319DCNiId, P006T2_A1314DcObjetivo
					}
					, new Object[] {
					}
					, new Object[] {
					P006T4_A95CarId, P006T4_A1315DCArId, P006T4_A1317DCDepId, P006T4_A1261CoCaFecVig, P006T4_A1264CoCaOrden, P006T4_A1263CoCaEId1, P006T4_A1262CoCaPonder, P006T4_A1253CoCId
					}
					, new Object[] {
					}
					, new Object[] {
					P006T6_A95CarId, P006T6_A1315DCArId, P006T6_A1317DCDepId, P006T6_A1261CoCaFecVig, P006T6_A1335DCAPIndica, P006T6_n1335DCAPIndica, P006T6_A1334DCAPPriori, P006T6_n1334DCAPPriori, P006T6_A1333DCAPFrecue, P006T6_n1333DCAPFrecue,
					P006T6_A1332DCAPDesc, P006T6_A1331DCAPId
					}
					, new Object[] {
					}
					, new Object[] {
					P006T8_A95CarId, P006T8_A1315DCArId, P006T8_A1317DCDepId, P006T8_A1261CoCaFecVig, P006T8_A1367DCEdArId, P006T8_n1367DCEdArId, P006T8_A1364DCEdObserv, P006T8_n1364DCEdObserv, P006T8_A1363DCEdCarrDe, P006T8_n1363DCEdCarrDe,
					P006T8_A1361DCCarrId, P006T8_n1361DCCarrId, P006T8_A1360DCEdCompl, P006T8_A1359DCEdRD, P006T8_A1356DCEdNiId, P006T8_A1355DCEduId
					}
					, new Object[] {
					}
					, new Object[] {
					P006T10_A95CarId, P006T10_A1315DCArId, P006T10_A1317DCDepId, P006T10_A1261CoCaFecVig, P006T10_A1337DCReqDesc, P006T10_A1338DCReqEspId
					}
					, new Object[] {
					}
					, new Object[] {
					P006T12_A95CarId, P006T12_A1315DCArId, P006T12_A1317DCDepId, P006T12_A1261CoCaFecVig, P006T12_A1351DCEdIdiObs, P006T12_n1351DCEdIdiObs, P006T12_A1352DCEdIdiExa, P006T12_n1352DCEdIdiExa, P006T12_A1348DCEdIdiEsc, P006T12_A1346DCEdIdiHab,
					P006T12_A1344DCEdIdiLee, P006T12_A1342DCEduIdiID, P006T12_A1354DCEdIdiRD, P006T12_A1339DCReqIdiId
					}
					, new Object[] {
					}
					, new Object[] {
					P006T14_A95CarId, P006T14_A1315DCArId, P006T14_A1317DCDepId, P006T14_A1261CoCaFecVig, P006T14_A1373DCAValN, P006T14_n1373DCAValN, P006T14_A1372DCAValF, P006T14_n1372DCAValF, P006T14_A1371DCAValor, P006T14_n1371DCAValor,
					P006T14_A1136FunAId
					}
					, new Object[] {
					}
				}
			);
			// Clears the error code, so a run with no writes ends with Gx_err at 0.
			context.Gx_err = 0;
		}

		/// <summary>
		/// A95CarId, A1315DCArId and A1317DCDepId are set once from the parameters and passed first
		/// to every cursor, so every row read or written shares this key.
		/// </summary>
		private short A95CarId ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A1321CarId3 ;
		private short A1319DCNiId ;
		private short A1264CoCaOrden ;
		private short A1263CoCaEId1 ;
		private short A1262CoCaPonder ;
		private short A1331DCAPId ;
		private short W1331DCAPId ;
		private short A1355DCEduId ;
		private short W1355DCEduId ;
		private short A1338DCReqEspId ;
		private short W1338DCReqEspId ;
		private short A1352DCEdIdiExa ;
		private short A1348DCEdIdiEsc ;
		private short A1346DCEdIdiHab ;
		private short A1344DCEdIdiLee ;
		private short A1342DCEduIdiID ;
		private short A1339DCReqIdiId ;
		private short W1339DCReqIdiId ;
		private short A1136FunAId ;
		private short W1136FunAId ;
		private int GX_INS165 ;
		private int A1253CoCId ;
		private int GX_INS164 ;
		private int W1253CoCId ;
		private int GX_INS166 ;
		private int A1367DCEdArId ;
		private int A1356DCEdNiId ;
		private int GX_INS169 ;
		private int GX_INS167 ;
		private int GX_INS168 ;
		private int GX_INS170 ;
		private decimal A1373DCAValN ;
		private string scmdbuf ;
		private string A1366DCEdNFNota ;
		private string A1365DCEdFNotas ;
		private string A1340DCReqIdNot ;
		private string A1330DCIncAExt ;
		private string A1329DCIncEnExt ;
		private string A1328DCIncAIn ;
		private string A1327DCIncEnIn ;
		private string A1314DcObjetivo ;
		private string Gx_emsg ;
		private string A1335DCAPIndica ;
		private string A1334DCAPPriori ;
		private string A1333DCAPFrecue ;
		private string A1332DCAPDesc ;
		private string A1364DCEdObserv ;
		private string A1363DCEdCarrDe ;
		private string A1361DCCarrId ;
		private string A1360DCEdCompl ;
		private string A1359DCEdRD ;
		private string A1337DCReqDesc ;
		private string A1351DCEdIdiObs ;
		private string A1354DCEdIdiRD ;
		private string A1371DCAValor ;
		/// <summary>
		/// AV8CoCaFecVigO selects the source rows in each read cursor. AV9CoCaFecVigD is the date
		/// stamped on every write.
		/// </summary>
		private DateTime AV8CoCaFecVigO ;
		private DateTime AV9CoCaFecVigD ;
		/// <summary>
		/// Holds the current row's date except during a write, when it briefly holds the
		/// destination date.
		/// </summary>
		private DateTime A1261CoCaFecVig ;
		/// <summary>
		/// Saved copy of the row's date, restored into A1261CoCaFecVig after each write.
		/// </summary>
		private DateTime W1261CoCaFecVig ;
		private DateTime A1372DCAValF ;
		/// <summary>
		/// Flags read with their columns and passed to the write just ahead of the value they
		/// belong to.
		/// </summary>
		private bool n1330DCIncAExt ;
		private bool n1329DCIncEnExt ;
		private bool n1328DCIncAIn ;
		private bool n1327DCIncEnIn ;
		private bool n1321CarId3 ;
		private bool n1319DCNiId ;
		private bool n1335DCAPIndica ;
		private bool n1334DCAPPriori ;
		private bool n1333DCAPFrecue ;
		private bool n1367DCEdArId ;
		private bool n1364DCEdObserv ;
		private bool n1363DCEdCarrDe ;
		private bool n1361DCCarrId ;
		private bool n1351DCEdIdiObs ;
		private bool n1352DCEdIdiExa ;
		private bool n1373DCAValN ;
		private bool n1372DCAValF ;
		private bool n1371DCAValor ;
		/// <summary>
		/// Only dsDefault is used after construction, to mark tables as updated in its smart cache.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Runs all fourteen cursors by index, and its status for an index drives both the loop
		/// exits and the error checks.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers named by cursor and column. The loops read only element [0], which
		/// the provider refills on each execute or readNext.
		/// </summary>
		private short[] P006T2_A95CarId ;
		private short[] P006T2_A1315DCArId ;
		private short[] P006T2_A1317DCDepId ;
		private DateTime[] P006T2_A1261CoCaFecVig ;
		private string[] P006T2_A1366DCEdNFNota ;
		private string[] P006T2_A1365DCEdFNotas ;
		private string[] P006T2_A1340DCReqIdNot ;
		private string[] P006T2_A1330DCIncAExt ;
		private bool[] P006T2_n1330DCIncAExt ;
		private string[] P006T2_A1329DCIncEnExt ;
		private bool[] P006T2_n1329DCIncEnExt ;
		private string[] P006T2_A1328DCIncAIn ;
		private bool[] P006T2_n1328DCIncAIn ;
		private string[] P006T2_A1327DCIncEnIn ;
		private bool[] P006T2_n1327DCIncEnIn ;
		private short[] P006T2_A1321CarId3 ;
		private bool[] P006T2_n1321CarId3 ;
		private short[] P006T2_A1319DCNiId ;
		private bool[] P006T2_n1319DCNiId ;
		private string[] P006T2_A1314DcObjetivo ;
		private short[] P006T4_A95CarId ;
		private short[] P006T4_A1315DCArId ;
		private short[] P006T4_A1317DCDepId ;
		private DateTime[] P006T4_A1261CoCaFecVig ;
		private short[] P006T4_A1264CoCaOrden ;
		private short[] P006T4_A1263CoCaEId1 ;
		private short[] P006T4_A1262CoCaPonder ;
		private int[] P006T4_A1253CoCId ;
		private short[] P006T6_A95CarId ;
		private short[] P006T6_A1315DCArId ;
		private short[] P006T6_A1317DCDepId ;
		private DateTime[] P006T6_A1261CoCaFecVig ;
		private string[] P006T6_A1335DCAPIndica ;
		private bool[] P006T6_n1335DCAPIndica ;
		private string[] P006T6_A1334DCAPPriori ;
		private bool[] P006T6_n1334DCAPPriori ;
		private string[] P006T6_A1333DCAPFrecue ;
		private bool[] P006T6_n1333DCAPFrecue ;
		private string[] P006T6_A1332DCAPDesc ;
		private short[] P006T6_A1331DCAPId ;
		private short[] P006T8_A95CarId ;
		private short[] P006T8_A1315DCArId ;
		private short[] P006T8_A1317DCDepId ;
		private DateTime[] P006T8_A1261CoCaFecVig ;
		private int[] P006T8_A1367DCEdArId ;
		private bool[] P006T8_n1367DCEdArId ;
		private string[] P006T8_A1364DCEdObserv ;
		private bool[] P006T8_n1364DCEdObserv ;
		private string[] P006T8_A1363DCEdCarrDe ;
		private bool[] P006T8_n1363DCEdCarrDe ;
		private string[] P006T8_A1361DCCarrId ;
		private bool[] P006T8_n1361DCCarrId ;
		private string[] P006T8_A1360DCEdCompl ;
		private string[] P006T8_A1359DCEdRD ;
		private int[] P006T8_A1356DCEdNiId ;
		private short[] P006T8_A1355DCEduId ;
		private short[] P006T10_A95CarId ;
		private short[] P006T10_A1315DCArId ;
		private short[] P006T10_A1317DCDepId ;
		private DateTime[] P006T10_A1261CoCaFecVig ;
		private string[] P006T10_A1337DCReqDesc ;
		private short[] P006T10_A1338DCReqEspId ;
		private short[] P006T12_A95CarId ;
		private short[] P006T12_A1315DCArId ;
		private short[] P006T12_A1317DCDepId ;
		private DateTime[] P006T12_A1261CoCaFecVig ;
		private string[] P006T12_A1351DCEdIdiObs ;
		private bool[] P006T12_n1351DCEdIdiObs ;
		private short[] P006T12_A1352DCEdIdiExa ;
		private bool[] P006T12_n1352DCEdIdiExa ;
		private short[] P006T12_A1348DCEdIdiEsc ;
		private short[] P006T12_A1346DCEdIdiHab ;
		private short[] P006T12_A1344DCEdIdiLee ;
		private short[] P006T12_A1342DCEduIdiID ;
		private string[] P006T12_A1354DCEdIdiRD ;
		private short[] P006T12_A1339DCReqIdiId ;
		private short[] P006T14_A95CarId ;
		private short[] P006T14_A1315DCArId ;
		private short[] P006T14_A1317DCDepId ;
		private DateTime[] P006T14_A1261CoCaFecVig ;
		private decimal[] P006T14_A1373DCAValN ;
		private bool[] P006T14_n1373DCAValN ;
		private DateTime[] P006T14_A1372DCAValF ;
		private bool[] P006T14_n1372DCAValF ;
		private string[] P006T14_A1371DCAValor ;
		private bool[] P006T14_n1371DCAValor ;
		private short[] P006T14_A1136FunAId ;
	}

}
