/*
 * Loads, saves or removes one evaluation-result record, chosen by EvId, evaluated employee,
 * position and evaluator, according to a one-letter mode given to execute. execute and
 * executeSubmit copy the arguments into AV fields, initialize binds the cursor output buffers to
 * pr_default, and executePrivate runs the cursors, moving row columns between the A fields and the
 * AV fields. Mode "L" fills the ref arguments from the matching row. Mode "G" passes the AV values
 * to one cursor with the row key when a row matches, or to another with every column when none
 * does. Mode "E" runs a chain of cursors that take only key arguments. Modes "G" and "E" then
 * write an audit entry, and cleanup commits the data stores at the end of every run.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class lgeevaluado : GXProcedure {
		/// <summary>
		/// Standalone entry point. It builds its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes this context's connections. The default theme is set
		/// only here; the constructor that takes a context keeps the caller's theme.
		/// </summary>
		public lgeevaluado( )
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
		/// Entry point for callers that already hold a context. It reuses that context, and IsMain
		/// false stops cleanup from closing the caller's connections. The same three data stores
		/// are still looked up by name.
		/// </summary>
		public lgeevaluado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call. The first five arguments choose the mode and the record; the ref
		/// arguments carry values in for mode "G" and come back with what mode "L" read. Arguments
		/// are copied into AV fields first. initialize must run before executePrivate because it
		/// creates pr_default and the buffers the cursors fill. After the run, each ref argument is
		/// assigned from its AV field.
		/// </summary>
		public void execute( string aP0_modo ,
							 int aP1_EvId ,
							 int aP2_EvOFunId ,
							 short aP3_EvOCarId ,
							 int aP4_EvRFunId ,
							 ref short aP5_EVODcArId ,
							 ref short aP6_EVODcDepId ,
							 ref int aP7_EvcFunId ,
							 ref DateTime aP8_EvFec ,
							 ref string aP9_EvRObs ,
							 ref string aP10_EvOObs ,
							 ref string aP11_EvPuntFuertes ,
							 ref string aP12_EvPuntDebiles ,
							 ref string aP13_EvRecomendaciones ,
							 ref string aP14_EvFundExc ,
							 ref short aP15_EvCalifREval ,
							 ref decimal aP16_EvCalifAEval ,
							 ref short aP17_EvPostulado ,
							 ref string aP18_EvPostFund ,
							 ref short aP19_EEGId1 ,
							 ref DateTime aP20_EvUltFecModEvaluado ,
							 ref string aP21_EvJuiGlobal ,
							 ref bool aP22_EvFunPublicar ,
							 ref string aP23_EvPermEdicion ,
							 ref short aP24_EvFeedback ,
							 ref string aP25_EvObsPostulado )
		{
			this.AV8modo = aP0_modo;
			this.AV9EvId = aP1_EvId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11EvOCarId = aP3_EvOCarId;
			this.AV12EvRFunId = aP4_EvRFunId;
			this.AV33EVODcArId = aP5_EVODcArId;
			this.AV34EVODcDepId = aP6_EVODcDepId;
			this.AV29EvcFunId = aP7_EvcFunId;
			this.AV13EvFec = aP8_EvFec;
			this.AV14EvRObs = aP9_EvRObs;
			this.AV15EvOObs = aP10_EvOObs;
			this.AV16EvPuntFuertes = aP11_EvPuntFuertes;
			this.AV17EvPuntDebiles = aP12_EvPuntDebiles;
			this.AV18EvRecomendaciones = aP13_EvRecomendaciones;
			this.AV23EvFundExc = aP14_EvFundExc;
			this.AV19EvCalifREval = aP15_EvCalifREval;
			this.AV20EvCalifAEval = aP16_EvCalifAEval;
			this.AV25EvPostulado = aP17_EvPostulado;
			this.AV24EvPostFund = aP18_EvPostFund;
			this.AV26EEGId1 = aP19_EEGId1;
			this.AV27EvUltFecModEvaluado = aP20_EvUltFecModEvaluado;
			this.AV28EvJuiGlobal = aP21_EvJuiGlobal;
			this.AV30EvFunPublicar = aP22_EvFunPublicar;
			this.AV31EvPermEdicion = aP23_EvPermEdicion;
			this.AV32EvFeedback = aP24_EvFeedback;
			this.AV35EvObsPostulado = aP25_EvObsPostulado;
			initialize();
			executePrivate();
			// Copy-back runs for every mode. Only mode "L" changes these AV fields, so in modes
			// "G", "E" or any other mode the caller gets its own inputs back unchanged.
			aP5_EVODcArId=this.AV33EVODcArId;
			aP6_EVODcDepId=this.AV34EVODcDepId;
			aP7_EvcFunId=this.AV29EvcFunId;
			aP8_EvFec=this.AV13EvFec;
			aP9_EvRObs=this.AV14EvRObs;
			aP10_EvOObs=this.AV15EvOObs;
			aP11_EvPuntFuertes=this.AV16EvPuntFuertes;
			aP12_EvPuntDebiles=this.AV17EvPuntDebiles;
			aP13_EvRecomendaciones=this.AV18EvRecomendaciones;
			aP14_EvFundExc=this.AV23EvFundExc;
			aP15_EvCalifREval=this.AV19EvCalifREval;
			aP16_EvCalifAEval=this.AV20EvCalifAEval;
			aP17_EvPostulado=this.AV25EvPostulado;
			aP18_EvPostFund=this.AV24EvPostFund;
			aP19_EEGId1=this.AV26EEGId1;
			aP20_EvUltFecModEvaluado=this.AV27EvUltFecModEvaluado;
			aP21_EvJuiGlobal=this.AV28EvJuiGlobal;
			aP22_EvFunPublicar=this.AV30EvFunPublicar;
			aP23_EvPermEdicion=this.AV31EvPermEdicion;
			aP24_EvFeedback=this.AV32EvFeedback;
			aP25_EvObsPostulado=this.AV35EvObsPostulado;
		}

		/// <summary>
		/// Same as execute but without the last ref argument. The class field aP25_EvObsPostulado
		/// is passed in its place, and the final AV35EvObsPostulado is returned. Example: in mode
		/// "L" with a matching row whose EvObsPostu column holds "x", the call returns "x". With no
		/// matching row it returns an empty string, because the no-row branch resets
		/// AV35EvObsPostulado.
		/// </summary>
		public string executeUdp( string aP0_modo ,
								  int aP1_EvId ,
								  int aP2_EvOFunId ,
								  short aP3_EvOCarId ,
								  int aP4_EvRFunId ,
								  ref short aP5_EVODcArId ,
								  ref short aP6_EVODcDepId ,
								  ref int aP7_EvcFunId ,
								  ref DateTime aP8_EvFec ,
								  ref string aP9_EvRObs ,
								  ref string aP10_EvOObs ,
								  ref string aP11_EvPuntFuertes ,
								  ref string aP12_EvPuntDebiles ,
								  ref string aP13_EvRecomendaciones ,
								  ref string aP14_EvFundExc ,
								  ref short aP15_EvCalifREval ,
								  ref decimal aP16_EvCalifAEval ,
								  ref short aP17_EvPostulado ,
								  ref string aP18_EvPostFund ,
								  ref short aP19_EEGId1 ,
								  ref DateTime aP20_EvUltFecModEvaluado ,
								  ref string aP21_EvJuiGlobal ,
								  ref bool aP22_EvFunPublicar ,
								  ref string aP23_EvPermEdicion ,
								  ref short aP24_EvFeedback )
		{
			execute(aP0_modo, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvRFunId, ref aP5_EVODcArId, ref aP6_EVODcDepId, ref aP7_EvcFunId, ref aP8_EvFec, ref aP9_EvRObs, ref aP10_EvOObs, ref aP11_EvPuntFuertes, ref aP12_EvPuntDebiles, ref aP13_EvRecomendaciones, ref aP14_EvFundExc, ref aP15_EvCalifREval, ref aP16_EvCalifAEval, ref aP17_EvPostulado, ref aP18_EvPostFund, ref aP19_EEGId1, ref aP20_EvUltFecModEvaluado, ref aP21_EvJuiGlobal, ref aP22_EvFunPublicar, ref aP23_EvPermEdicion, ref aP24_EvFeedback, ref aP25_EvObsPostulado);
			return AV35EvObsPostulado ;
		}

		/// <summary>
		/// Asynchronous variant. A fresh instance built with the parameterless constructor receives
		/// the arguments, takes the caller's submit settings through SetSubmitInitialConfig, and is
		/// initialized here on the calling thread. Its executePrivate is then queued on the thread
		/// pool with the current culture propagated. The method returns without waiting, so the
		/// cursor work, the audit entry and the commit in cleanup all happen later on a pool
		/// thread.
		/// </summary>
		public void executeSubmit( string aP0_modo ,
								   int aP1_EvId ,
								   int aP2_EvOFunId ,
								   short aP3_EvOCarId ,
								   int aP4_EvRFunId ,
								   ref short aP5_EVODcArId ,
								   ref short aP6_EVODcDepId ,
								   ref int aP7_EvcFunId ,
								   ref DateTime aP8_EvFec ,
								   ref string aP9_EvRObs ,
								   ref string aP10_EvOObs ,
								   ref string aP11_EvPuntFuertes ,
								   ref string aP12_EvPuntDebiles ,
								   ref string aP13_EvRecomendaciones ,
								   ref string aP14_EvFundExc ,
								   ref short aP15_EvCalifREval ,
								   ref decimal aP16_EvCalifAEval ,
								   ref short aP17_EvPostulado ,
								   ref string aP18_EvPostFund ,
								   ref short aP19_EEGId1 ,
								   ref DateTime aP20_EvUltFecModEvaluado ,
								   ref string aP21_EvJuiGlobal ,
								   ref bool aP22_EvFunPublicar ,
								   ref string aP23_EvPermEdicion ,
								   ref short aP24_EvFeedback ,
								   ref string aP25_EvObsPostulado )
		{
			lgeevaluado objlgeevaluado;
			objlgeevaluado = new lgeevaluado();
			objlgeevaluado.AV8modo = aP0_modo;
			objlgeevaluado.AV9EvId = aP1_EvId;
			objlgeevaluado.AV10EvOFunId = aP2_EvOFunId;
			objlgeevaluado.AV11EvOCarId = aP3_EvOCarId;
			objlgeevaluado.AV12EvRFunId = aP4_EvRFunId;
			objlgeevaluado.AV33EVODcArId = aP5_EVODcArId;
			objlgeevaluado.AV34EVODcDepId = aP6_EVODcDepId;
			objlgeevaluado.AV29EvcFunId = aP7_EvcFunId;
			objlgeevaluado.AV13EvFec = aP8_EvFec;
			objlgeevaluado.AV14EvRObs = aP9_EvRObs;
			objlgeevaluado.AV15EvOObs = aP10_EvOObs;
			objlgeevaluado.AV16EvPuntFuertes = aP11_EvPuntFuertes;
			objlgeevaluado.AV17EvPuntDebiles = aP12_EvPuntDebiles;
			objlgeevaluado.AV18EvRecomendaciones = aP13_EvRecomendaciones;
			objlgeevaluado.AV23EvFundExc = aP14_EvFundExc;
			objlgeevaluado.AV19EvCalifREval = aP15_EvCalifREval;
			objlgeevaluado.AV20EvCalifAEval = aP16_EvCalifAEval;
			objlgeevaluado.AV25EvPostulado = aP17_EvPostulado;
			objlgeevaluado.AV24EvPostFund = aP18_EvPostFund;
			objlgeevaluado.AV26EEGId1 = aP19_EEGId1;
			objlgeevaluado.AV27EvUltFecModEvaluado = aP20_EvUltFecModEvaluado;
			objlgeevaluado.AV28EvJuiGlobal = aP21_EvJuiGlobal;
			objlgeevaluado.AV30EvFunPublicar = aP22_EvFunPublicar;
			objlgeevaluado.AV31EvPermEdicion = aP23_EvPermEdicion;
			objlgeevaluado.AV32EvFeedback = aP24_EvFeedback;
			objlgeevaluado.AV35EvObsPostulado = aP25_EvObsPostulado;
			objlgeevaluado.context.SetSubmitInitialConfig(context);
			objlgeevaluado.initialize();
			// executePrivateCatch belongs to this object but receives the new instance as its
			// state and calls executePrivate on that instance. The queued run therefore uses the
			// new instance's fields, cursors and context, not this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlgeevaluado);
			aP5_EVODcArId=this.AV33EVODcArId;
			aP6_EVODcDepId=this.AV34EVODcDepId;
			aP7_EvcFunId=this.AV29EvcFunId;
			aP8_EvFec=this.AV13EvFec;
			aP9_EvRObs=this.AV14EvRObs;
			aP10_EvOObs=this.AV15EvOObs;
			aP11_EvPuntFuertes=this.AV16EvPuntFuertes;
			aP12_EvPuntDebiles=this.AV17EvPuntDebiles;
			aP13_EvRecomendaciones=this.AV18EvRecomendaciones;
			aP14_EvFundExc=this.AV23EvFundExc;
			aP15_EvCalifREval=this.AV19EvCalifREval;
			aP16_EvCalifAEval=this.AV20EvCalifAEval;
			aP17_EvPostulado=this.AV25EvPostulado;
			aP18_EvPostFund=this.AV24EvPostFund;
			aP19_EEGId1=this.AV26EEGId1;
			aP20_EvUltFecModEvaluado=this.AV27EvUltFecModEvaluado;
			aP21_EvJuiGlobal=this.AV28EvJuiGlobal;
			aP22_EvFunPublicar=this.AV30EvFunPublicar;
			aP23_EvPermEdicion=this.AV31EvPermEdicion;
			aP24_EvFeedback=this.AV32EvFeedback;
			aP25_EvObsPostulado=this.AV35EvObsPostulado;
		}

		/// <summary>
		/// Runs the queued work on a pool thread. Any exception is written to the event log under
		/// the source name "PlanCapacitacion" and then rethrown, so it still leaves the pool
		/// callback.
		/// </summary>
		void executePrivateCatch( object state )
		{
			try
			{
				 ((lgeevaluado)state).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Core of every call, in a fixed order: read the evaluation's method, branch on the mode,
		/// then cleanup. A mode other than "L", "G" or "E" only reads the method before cleanup
		/// commits.
		/// </summary>
		void executePrivate( )
		{
			// Cursor 0 is keyed only by EvId and read as a first-row lookup: the loop takes one
			// row and breaks. If no row exists, AV22EvMetodo keeps its previous value, which is 0
			// on a fresh instance. With 0, mode "E" runs neither method-specific branch, only
			// cursors 10 to 12.
			pr_default.execute(0, new Object[] {AV9EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1265EvId = P00702_A1265EvId[0];
				A1272EvMetodo = P00702_A1272EvMetodo[0];
				AV22EvMetodo = A1272EvMetodo;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Mode "L": reads the record that matches all six selectors (EvId, evaluated employee,
			// position, evaluator, area and department) into the AV fields that go back to the
			// caller.
			if ( StringUtil.StrCmp(AV8modo, "L") == 0 )
			{
				// AV39GXLvl8 records whether cursor 1 returned any row. It decides below whether
				// defaults replace the fields.
				AV39GXLvl8 = 0;
				// Cursor 1 is the only cursor prepared through dynParam. It receives the selector
				// AV values, the current A column values and the int array before execute is
				// called with the six selectors.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV12EvRFunId ,
													 A1274EvRFunId ,
													 A1490EVODcArId ,
													 AV33EVODcArId ,
													 A1497EVODcDepId ,
													 AV34EVODcDepId ,
													 AV9EvId ,
													 AV10EvOFunId ,
													 AV11EvOCarId ,
													 A1265EvId ,
													 A1273EvOFunId ,
													 A1277EvOCarId } ,
													 new int[]{
													 3, 3, 2, 10, 2, 2, 10, 2, 3, 3, 2, 3, 3, 2
													 }
				});
				/* Using cursor P00703 */
				pr_default.execute(1, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV33EVODcArId, AV34EVODcDepId, AV12EvRFunId});
				// Unlike the first-row lookups, this loop does not break. Each row read overwrites
				// the AV fields, so if several rows match, the caller receives the last one read.
				// The null flags are copied into n fields but do not affect the AV values.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1274EvRFunId = P00703_A1274EvRFunId[0];
					A1497EVODcDepId = P00703_A1497EVODcDepId[0];
					n1497EVODcDepId = P00703_n1497EVODcDepId[0];
					A1490EVODcArId = P00703_A1490EVODcArId[0];
					n1490EVODcArId = P00703_n1490EVODcArId[0];
					A1277EvOCarId = P00703_A1277EvOCarId[0];
					A1273EvOFunId = P00703_A1273EvOFunId[0];
					A1265EvId = P00703_A1265EvId[0];
					A1290EvFec = P00703_A1290EvFec[0];
					A1279EvRObs = P00703_A1279EvRObs[0];
					A1280EvOObs = P00703_A1280EvOObs[0];
					A1291EvPuntFuer = P00703_A1291EvPuntFuer[0];
					A1292EvPuntDebi = P00703_A1292EvPuntDebi[0];
					A1293EvRecomend = P00703_A1293EvRecomend[0];
					A1420EvFundExc = P00703_A1420EvFundExc[0];
					A1294EvCalifREv = P00703_A1294EvCalifREv[0];
					A1295EvCalifAEv = P00703_A1295EvCalifAEv[0];
					A1425EvPostulad = P00703_A1425EvPostulad[0];
					A1426EvPostFund = P00703_A1426EvPostFund[0];
					A1428EEGId1 = P00703_A1428EEGId1[0];
					n1428EEGId1 = P00703_n1428EEGId1[0];
					A1434EvUltFecMo = P00703_A1434EvUltFecMo[0];
					A1447EvJuiGloba = P00703_A1447EvJuiGloba[0];
					A1452EVCFunId = P00703_A1452EVCFunId[0];
					n1452EVCFunId = P00703_n1452EVCFunId[0];
					A1459EvFunPubli = P00703_A1459EvFunPubli[0];
					A1458EvPermEdic = P00703_A1458EvPermEdic[0];
					n1458EvPermEdic = P00703_n1458EvPermEdic[0];
					A1475EvFeedback = P00703_A1475EvFeedback[0];
					n1475EvFeedback = P00703_n1475EvFeedback[0];
					A1567EvObsPostu = P00703_A1567EvObsPostu[0];
					n1567EvObsPostu = P00703_n1567EvObsPostu[0];
					// OV30EvFunPublicar keeps the publish flag as it stood before this row
					// overwrote AV30EvFunPublicar.
					OV30EvFunPublicar = AV30EvFunPublicar;
					AV39GXLvl8 = 1;
					AV13EvFec = A1290EvFec;
					// Trim strips leading and trailing spaces from most text columns, so padded
					// values come back without padding. EvJuiGloba, EvPermEdic and EvObsPostu are
					// copied as read, without trimming.
					AV14EvRObs = StringUtil.Trim( A1279EvRObs);
					AV15EvOObs = StringUtil.Trim( A1280EvOObs);
					AV16EvPuntFuertes = StringUtil.Trim( A1291EvPuntFuer);
					AV17EvPuntDebiles = StringUtil.Trim( A1292EvPuntDebi);
					AV18EvRecomendaciones = StringUtil.Trim( A1293EvRecomend);
					AV23EvFundExc = StringUtil.Trim( A1420EvFundExc);
					AV19EvCalifREval = A1294EvCalifREv;
					AV20EvCalifAEval = A1295EvCalifAEv;
					AV25EvPostulado = A1425EvPostulad;
					AV24EvPostFund = StringUtil.Trim( A1426EvPostFund);
					AV26EEGId1 = A1428EEGId1;
					AV27EvUltFecModEvaluado = A1434EvUltFecMo;
					AV28EvJuiGlobal = A1447EvJuiGloba;
					AV29EvcFunId = A1452EVCFunId;
					AV30EvFunPublicar = A1459EvFunPubli;
					AV31EvPermEdicion = A1458EvPermEdic;
					AV32EvFeedback = A1475EvFeedback;
					AV33EVODcArId = A1490EVODcArId;
					AV34EVODcDepId = A1497EVODcDepId;
					AV35EvObsPostulado = A1567EvObsPostu;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// No matching row: the outputs are reset to empty values instead of keeping the
				// caller's input, so a miss is visible to the caller. Edit permission defaults to
				// "E", which the mode "G" audit text shows as Evaluador. Both area and department
				// selectors become 9999 and are returned that way.
				if ( AV39GXLvl8 == 0 )
				{
					AV13EvFec = DateTime.MinValue;
					AV14EvRObs = "";
					AV15EvOObs = "";
					AV16EvPuntFuertes = "";
					AV17EvPuntDebiles = "";
					AV18EvRecomendaciones = "";
					AV23EvFundExc = "";
					AV19EvCalifREval = 0;
					AV20EvCalifAEval = 0;
					AV25EvPostulado = 0;
					AV24EvPostFund = "";
					AV26EEGId1 = 0;
					AV27EvUltFecModEvaluado = DateTime.MinValue;
					AV28EvJuiGlobal = "";
					AV29EvcFunId = 0;
					AV30EvFunPublicar = false;
					AV31EvPermEdicion = "E";
					AV32EvFeedback = 0;
					AV33EVODcArId = 9999;
					AV34EVODcDepId = 9999;
					AV35EvObsPostulado = "";
				}
			}
			else
			{
				// Mode "G": cursor 2 looks up the record with the same six selectors as mode "L",
				// passed in a different order (evaluator before area and department). Only the
				// first row is used.
				if ( StringUtil.StrCmp(AV8modo, "G") == 0 )
				{
					// AV40GXLvl60 marks whether cursor 2 found a row. If it stays 0, the flow goes
					// to the cursor 4 branch with every column.
					AV40GXLvl60 = 0;
					/* Using cursor P00704 */
					pr_default.execute(2, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV33EVODcArId, AV34EVODcDepId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1274EvRFunId = P00704_A1274EvRFunId[0];
						A1497EVODcDepId = P00704_A1497EVODcDepId[0];
						n1497EVODcDepId = P00704_n1497EVODcDepId[0];
						A1490EVODcArId = P00704_A1490EVODcArId[0];
						n1490EVODcArId = P00704_n1490EVODcArId[0];
						A1277EvOCarId = P00704_A1277EvOCarId[0];
						A1273EvOFunId = P00704_A1273EvOFunId[0];
						A1265EvId = P00704_A1265EvId[0];
						A1290EvFec = P00704_A1290EvFec[0];
						A1279EvRObs = P00704_A1279EvRObs[0];
						A1280EvOObs = P00704_A1280EvOObs[0];
						A1291EvPuntFuer = P00704_A1291EvPuntFuer[0];
						A1292EvPuntDebi = P00704_A1292EvPuntDebi[0];
						A1293EvRecomend = P00704_A1293EvRecomend[0];
						A1420EvFundExc = P00704_A1420EvFundExc[0];
						A1294EvCalifREv = P00704_A1294EvCalifREv[0];
						A1295EvCalifAEv = P00704_A1295EvCalifAEv[0];
						A1425EvPostulad = P00704_A1425EvPostulad[0];
						A1426EvPostFund = P00704_A1426EvPostFund[0];
						A1428EEGId1 = P00704_A1428EEGId1[0];
						n1428EEGId1 = P00704_n1428EEGId1[0];
						A1434EvUltFecMo = P00704_A1434EvUltFecMo[0];
						A1447EvJuiGloba = P00704_A1447EvJuiGloba[0];
						A1452EVCFunId = P00704_A1452EVCFunId[0];
						n1452EVCFunId = P00704_n1452EVCFunId[0];
						A1459EvFunPubli = P00704_A1459EvFunPubli[0];
						A1458EvPermEdic = P00704_A1458EvPermEdic[0];
						n1458EvPermEdic = P00704_n1458EvPermEdic[0];
						A1475EvFeedback = P00704_A1475EvFeedback[0];
						n1475EvFeedback = P00704_n1475EvFeedback[0];
						A1567EvObsPostu = P00704_A1567EvObsPostu[0];
						n1567EvObsPostu = P00704_n1567EvObsPostu[0];
						AV40GXLvl60 = 1;
						// The row's columns are replaced by the caller's AV values, including area
						// and department. Of what cursor 2 just read, only the four key columns
						// survive, and cursor 3 receives them last, after the new values.
						A1290EvFec = AV13EvFec;
						A1279EvRObs = AV14EvRObs;
						A1280EvOObs = AV15EvOObs;
						A1291EvPuntFuer = AV16EvPuntFuertes;
						A1292EvPuntDebi = AV17EvPuntDebiles;
						A1293EvRecomend = AV18EvRecomendaciones;
						A1420EvFundExc = AV23EvFundExc;
						A1294EvCalifREv = AV19EvCalifREval;
						A1295EvCalifAEv = AV20EvCalifAEval;
						A1425EvPostulad = AV25EvPostulado;
						A1426EvPostFund = AV24EvPostFund;
						A1428EEGId1 = AV26EEGId1;
						// Every nullable column except the co-evaluator is flagged not-null here.
						// A zero or empty AV value is therefore passed as that value, not as null.
						n1428EEGId1 = false;
						A1434EvUltFecMo = AV27EvUltFecModEvaluado;
						A1447EvJuiGloba = AV28EvJuiGlobal;
						// Co-evaluator 0 means none: the column value becomes 0 and its null flag
						// ends true, so cursor 3 gets null for it. Example: AV29EvcFunId 0 gives
						// A1452EVCFunId 0 with n1452EVCFunId true. AV29EvcFunId 57 gives
						// A1452EVCFunId 57 with the flag false.
						if ( (0==AV29EvcFunId) || (0==AV29EvcFunId) )
						{
							A1452EVCFunId = 0;
							n1452EVCFunId = false;
							n1452EVCFunId = true;
						}
						else
						{
							A1452EVCFunId = AV29EvcFunId;
							n1452EVCFunId = false;
						}
						A1459EvFunPubli = AV30EvFunPublicar;
						A1458EvPermEdic = AV31EvPermEdicion;
						n1458EvPermEdic = false;
						A1475EvFeedback = AV32EvFeedback;
						n1475EvFeedback = false;
						A1490EVODcArId = AV33EVODcArId;
						n1490EVODcArId = false;
						A1497EVODcDepId = AV34EVODcDepId;
						n1497EVODcDepId = false;
						A1567EvObsPostu = AV35EvObsPostulado;
						n1567EvObsPostu = false;
						/* Using cursor P00705 */
						pr_default.execute(3, new Object[] {n1497EVODcDepId, A1497EVODcDepId, n1490EVODcArId, A1490EVODcArId, A1290EvFec, A1279EvRObs, A1280EvOObs, A1291EvPuntFuer, A1292EvPuntDebi, A1293EvRecomend, A1420EvFundExc, A1294EvCalifREv, A1295EvCalifAEv, A1425EvPostulad, A1426EvPostFund, n1428EEGId1, A1428EEGId1, A1434EvUltFecMo, A1447EvJuiGloba, n1452EVCFunId, A1452EVCFunId, A1459EvFunPubli, n1458EvPermEdic, A1458EvPermEdic, n1475EvFeedback, A1475EvFeedback, n1567EvObsPostu, A1567EvObsPostu, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
						// Cursor 3 has just run with each nullable column preceded by its null
						// flag, followed by the four key columns. After closing it, EvResult is
						// marked as updated in the default data store's smart cache.
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
					// No row matched. The key columns come from the selector AV values, and every
					// column is passed to cursor 4, again each nullable one with its null flag.
					// The co-evaluator follows the same 0-means-null rule as the matched branch.
					if ( AV40GXLvl60 == 0 )
					{
						A1265EvId = AV9EvId;
						A1273EvOFunId = AV10EvOFunId;
						A1277EvOCarId = AV11EvOCarId;
						A1274EvRFunId = AV12EvRFunId;
						A1290EvFec = AV13EvFec;
						A1279EvRObs = AV14EvRObs;
						A1280EvOObs = AV15EvOObs;
						A1291EvPuntFuer = AV16EvPuntFuertes;
						A1292EvPuntDebi = AV17EvPuntDebiles;
						A1293EvRecomend = AV18EvRecomendaciones;
						A1420EvFundExc = AV23EvFundExc;
						A1294EvCalifREv = AV19EvCalifREval;
						A1295EvCalifAEv = AV20EvCalifAEval;
						A1425EvPostulad = AV25EvPostulado;
						A1426EvPostFund = AV24EvPostFund;
						A1428EEGId1 = AV26EEGId1;
						n1428EEGId1 = false;
						A1434EvUltFecMo = AV27EvUltFecModEvaluado;
						A1447EvJuiGloba = AV28EvJuiGlobal;
						if ( (0==AV29EvcFunId) || (0==AV29EvcFunId) )
						{
							A1452EVCFunId = 0;
							n1452EVCFunId = false;
							n1452EVCFunId = true;
						}
						else
						{
							A1452EVCFunId = AV29EvcFunId;
							n1452EVCFunId = false;
						}
						A1459EvFunPubli = AV30EvFunPublicar;
						A1458EvPermEdic = AV31EvPermEdicion;
						n1458EvPermEdic = false;
						A1475EvFeedback = AV32EvFeedback;
						n1475EvFeedback = false;
						A1490EVODcArId = AV33EVODcArId;
						n1490EVODcArId = false;
						A1497EVODcDepId = AV34EVODcDepId;
						n1497EVODcDepId = false;
						A1567EvObsPostu = AV35EvObsPostulado;
						n1567EvObsPostu = false;
						/* Using cursor P00706 */
						pr_default.execute(4, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1279EvRObs, A1280EvOObs, A1290EvFec, A1291EvPuntFuer, A1292EvPuntDebi, A1293EvRecomend, A1294EvCalifREv, A1295EvCalifAEv, A1420EvFundExc, A1425EvPostulad, A1426EvPostFund, n1428EEGId1, A1428EEGId1, A1434EvUltFecMo, A1447EvJuiGloba, n1452EVCFunId, A1452EVCFunId, A1459EvFunPubli, n1458EvPermEdic, A1458EvPermEdic, n1475EvFeedback, A1475EvFeedback, n1490EVODcArId, A1490EVODcArId, n1497EVODcDepId, A1497EVODcDepId, n1567EvObsPostu, A1567EvObsPostu});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
						// The status of cursor 4 decides the outcome. Status 1 sets Gx_err to 1
						// with the context's GXM_noupdate message; any other status clears both.
						// Only this branch sets them, so after the matched branch Gx_err keeps the
						// 0 from initialize. No exception is raised either way.
						if ( (pr_default.getStatus(4) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					// The audit text is built whether the record was matched or new. GXt_char1 is
					// shared scratch: each pgetfunapenom call fills it through its out parameter
					// for one employee id, and that text follows the id. Example: evaluated 1234
					// and evaluator 56 give "Agrega/Modifica funcionario evaluado = 1234-" plus
					// the first text, then ", Evaluador = 56-" plus the second. Each id is
					// formatted by Str with length 9 and no decimals, then trimmed.
					GXt_char1 = AV21AudDescripcion;
					new pgetfunapenom(context ).execute(  AV10EvOFunId, out  GXt_char1) ;
					AV21AudDescripcion = "Agrega/Modifica funcionario evaluado = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10EvOFunId), 9, 0)) + "-" + GXt_char1;
					GXt_char1 = AV21AudDescripcion;
					new pgetfunapenom(context ).execute(  AV12EvRFunId, out  GXt_char1) ;
					AV21AudDescripcion = AV21AudDescripcion + ", Evaluador = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12EvRFunId), 9, 0)) + "-" + GXt_char1;
					// The co-evaluator part is added only for a non-zero id, the same 0-means-none
					// rule used for the column.
					if ( ! (0==AV29EvcFunId) )
					{
						GXt_char1 = AV21AudDescripcion;
						new pgetfunapenom(context ).execute(  AV29EvcFunId, out  GXt_char1) ;
						AV21AudDescripcion = AV21AudDescripcion + ", CoEvaluador = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV29EvcFunId), 9, 0)) + "-" + GXt_char1;
					}
					// The date is always appended, formatted by localUtil.DToC with "/" as
					// separator. Each text field that follows is appended only when it is
					// non-blank after RTrim, and then appears trimmed on both sides.
					AV21AudDescripcion = AV21AudDescripcion + ", Fecha = " + context.localUtil.DToC( AV13EvFec, 2, "/");
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28EvJuiGlobal)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Juicio global = " + StringUtil.Trim( AV28EvJuiGlobal);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23EvFundExc)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Fundamentación de excelente = " + StringUtil.Trim( AV23EvFundExc);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15EvOObs)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Observaciones del evaluado = " + StringUtil.Trim( AV15EvOObs);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EvRObs)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Observaciones del evaluador = " + StringUtil.Trim( AV14EvRObs);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EvPuntFuertes)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Puntos fuertes = " + StringUtil.Trim( AV16EvPuntFuertes);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17EvPuntDebiles)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Puntos a mejorar = " + StringUtil.Trim( AV17EvPuntDebiles);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18EvRecomendaciones)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Recomendaciones = " + StringUtil.Trim( AV18EvRecomendaciones);
					}
					// Postulado and EEGId1 are appended only when non-zero. Postulado is formatted
					// with length 1 and EEGId1 with length 2, both without decimals.
					if ( ! (0==AV25EvPostulado) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Postulado = " + StringUtil.Str( (decimal)(AV25EvPostulado), 1, 0);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24EvPostFund)) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Fundamentación de la postulación = " + StringUtil.Trim( AV24EvPostFund);
					}
					if ( ! (0==AV26EEGId1) )
					{
						AV21AudDescripcion = AV21AudDescripcion + ", Evaluación global = " + StringUtil.Str( (decimal)(AV26EEGId1), 2, 0);
					}
					// Publish and feedback always add a part. The edit permission adds one only
					// for "E", "C" or "A", so any other code is left out of the text. Feedback 0
					// reads "No", and any other value, such as 2, reads "Si".
					if ( AV30EvFunPublicar )
					{
						AV21AudDescripcion += ", Publica en Autogestión";
					}
					else
					{
						AV21AudDescripcion += ", No publica en Autogestión";
					}
					if ( StringUtil.StrCmp(AV31EvPermEdicion, "E") == 0 )
					{
						AV21AudDescripcion += ", Permiso de edición = Evaluador";
					}
					else if ( StringUtil.StrCmp(AV31EvPermEdicion, "C") == 0 )
					{
						AV21AudDescripcion += ", Permiso de edición = CoEvaluador";
					}
					else if ( StringUtil.StrCmp(AV31EvPermEdicion, "A") == 0 )
					{
						AV21AudDescripcion += ", Permiso de edición = Ambos";
					}
					if ( AV32EvFeedback == 0 )
					{
						AV21AudDescripcion += ", Feedback = No";
					}
					else
					{
						AV21AudDescripcion += ", Feedback = Si";
					}
					// The finished text goes to auditoria with code 103. Both arguments are passed
					// by ref, so auditoria may change GXt_int2 and AV21AudDescripcion.
					GXt_int2 = 103;
					new auditoria(context ).execute( ref  GXt_int2, ref  AV21AudDescripcion) ;
				}
				else if ( StringUtil.StrCmp(AV8modo, "E") == 0 )
				{
					// Mode "E": which cursors run depends on the method read by cursor 0. Method 1
					// runs cursors 5 and 6, and method 2 walks cursor 7 and then runs cursor 9;
					// any other value runs neither. Cursors 10 to 12 run for every method. Each of
					// these cursors takes only key arguments and binds no output buffers, and each
					// is followed by SetUpdated with a table name.
					if ( AV22EvMetodo == 1 )
					{
						/* Using cursor P00707 */
						pr_default.execute(5, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
						/* Using cursor P00708 */
						pr_default.execute(6, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV33EVODcArId, AV34EVODcDepId});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
					}
					else if ( AV22EvMetodo == 2 )
					{
						/* Using cursor P00709 */
						pr_default.execute(7, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV33EVODcArId, AV34EVODcDepId});
						// For each row of cursor 7, cursor 8 runs with that row's four key columns
						// and its CoCId, and EvResulC is marked updated again. If cursor 7 returns
						// no rows, cursor 8 never runs.
						while ( (pr_default.getStatus(7) != 101) )
						{
							A1497EVODcDepId = P00709_A1497EVODcDepId[0];
							n1497EVODcDepId = P00709_n1497EVODcDepId[0];
							A1490EVODcArId = P00709_A1490EVODcArId[0];
							n1490EVODcArId = P00709_n1490EVODcArId[0];
							A1274EvRFunId = P00709_A1274EvRFunId[0];
							A1277EvOCarId = P00709_A1277EvOCarId[0];
							A1273EvOFunId = P00709_A1273EvOFunId[0];
							A1265EvId = P00709_A1265EvId[0];
							A1289EvResul = P00709_A1289EvResul[0];
							A1253CoCId = P00709_A1253CoCId[0];
							A1497EVODcDepId = P00709_A1497EVODcDepId[0];
							n1497EVODcDepId = P00709_n1497EVODcDepId[0];
							A1490EVODcArId = P00709_A1490EVODcArId[0];
							n1490EVODcArId = P00709_n1490EVODcArId[0];
							/* Using cursor P007010 */
							pr_default.execute(8, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1253CoCId});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
							pr_default.readNext(7);
						}
						pr_default.close(7);
						/* Using cursor P007011 */
						pr_default.execute(9, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
					}
					/* Using cursor P007012 */
					pr_default.execute(10, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
					// Cursors 10 and 11 get the four key values. Cursor 12 gets the same six
					// selectors as cursors 6 and 7, and is followed by a second EvResult update
					// mark when method 1 already set one.
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("EvComNec") ;
					/* Using cursor P007013 */
					pr_default.execute(11, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("EvSegReu") ;
					/* Using cursor P007014 */
					pr_default.execute(12, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV33EVODcArId, AV34EVODcDepId});
					pr_default.close(12);
					dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
					// The mode "E" audit text names only the evaluated employee, the evaluator
					// and, if non-zero, the co-evaluator. It is built the same way as in mode "G"
					// and logged with the same code 103.
					GXt_char1 = AV21AudDescripcion;
					new pgetfunapenom(context ).execute(  AV10EvOFunId, out  GXt_char1) ;
					AV21AudDescripcion = "Elimina funcionario evaluado = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10EvOFunId), 9, 0)) + "-" + GXt_char1;
					GXt_char1 = AV21AudDescripcion;
					new pgetfunapenom(context ).execute(  AV12EvRFunId, out  GXt_char1) ;
					AV21AudDescripcion = AV21AudDescripcion + ", Evaluador = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12EvRFunId), 9, 0)) + "-" + GXt_char1;
					if ( ! (0==AV29EvcFunId) )
					{
						GXt_char1 = AV21AudDescripcion;
						new pgetfunapenom(context ).execute(  AV29EvcFunId, out  GXt_char1) ;
						AV21AudDescripcion = AV21AudDescripcion + ", CoEvaluador = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV29EvcFunId), 9, 0)) + "-" + GXt_char1;
					}
					GXt_int2 = 103;
					new auditoria(context ).execute( ref  GXt_int2, ref  AV21AudDescripcion) ;
				}
			}
			// Reached at the end of every mode, so the commit in cleanup also runs after an "L"
			// call or an unknown mode.
			cleanup();
		}

		/// <summary>
		/// Commits the data stores under the name lgeevaluado. It then closes connections only when
		/// IsMain is set (the instance built its own context) and calls ExitApp. executePrivate
		/// calls it, so under executeSubmit it runs on the pool thread for the queued instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "lgeevaluado", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has no body; executePrivate closes each cursor right after using it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. Each cursor output buffer is a one-element array that
		/// the provider fills for the current row, and executePrivate copies from index 0 into the
		/// A and n fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00702_A1265EvId = new int[1] ;
			P00702_A1272EvMetodo = new short[1] ;
			P00703_A1274EvRFunId = new int[1] ;
			P00703_A1497EVODcDepId = new short[1] ;
			P00703_n1497EVODcDepId = new bool[] {false} ;
			P00703_A1490EVODcArId = new short[1] ;
			P00703_n1490EVODcArId = new bool[] {false} ;
			P00703_A1277EvOCarId = new short[1] ;
			P00703_A1273EvOFunId = new int[1] ;
			P00703_A1265EvId = new int[1] ;
			P00703_A1290EvFec = new DateTime[] {DateTime.MinValue} ;
			P00703_A1279EvRObs = new String[] {""} ;
			P00703_A1280EvOObs = new String[] {""} ;
			P00703_A1291EvPuntFuer = new String[] {""} ;
			P00703_A1292EvPuntDebi = new String[] {""} ;
			P00703_A1293EvRecomend = new String[] {""} ;
			P00703_A1420EvFundExc = new String[] {""} ;
			P00703_A1294EvCalifREv = new short[1] ;
			P00703_A1295EvCalifAEv = new decimal[1] ;
			P00703_A1425EvPostulad = new short[1] ;
			P00703_A1426EvPostFund = new String[] {""} ;
			P00703_A1428EEGId1 = new short[1] ;
			P00703_n1428EEGId1 = new bool[] {false} ;
			P00703_A1434EvUltFecMo = new DateTime[] {DateTime.MinValue} ;
			P00703_A1447EvJuiGloba = new String[] {""} ;
			P00703_A1452EVCFunId = new int[1] ;
			P00703_n1452EVCFunId = new bool[] {false} ;
			P00703_A1459EvFunPubli = new bool[] {false} ;
			P00703_A1458EvPermEdic = new String[] {""} ;
			P00703_n1458EvPermEdic = new bool[] {false} ;
			P00703_A1475EvFeedback = new short[1] ;
			P00703_n1475EvFeedback = new bool[] {false} ;
			P00703_A1567EvObsPostu = new String[] {""} ;
			P00703_n1567EvObsPostu = new bool[] {false} ;
			// Row text and date fields start empty or at DateTime.MinValue, so they hold defined
			// values before any row is read.
			A1290EvFec = DateTime.MinValue;
			A1279EvRObs = "";
			A1280EvOObs = "";
			A1291EvPuntFuer = "";
			A1292EvPuntDebi = "";
			A1293EvRecomend = "";
			A1420EvFundExc = "";
			A1426EvPostFund = "";
			A1434EvUltFecMo = DateTime.MinValue;
			A1447EvJuiGloba = "";
			A1458EvPermEdic = "";
			A1567EvObsPostu = "";
			P00704_A1274EvRFunId = new int[1] ;
			P00704_A1497EVODcDepId = new short[1] ;
			P00704_n1497EVODcDepId = new bool[] {false} ;
			P00704_A1490EVODcArId = new short[1] ;
			P00704_n1490EVODcArId = new bool[] {false} ;
			P00704_A1277EvOCarId = new short[1] ;
			P00704_A1273EvOFunId = new int[1] ;
			P00704_A1265EvId = new int[1] ;
			P00704_A1290EvFec = new DateTime[] {DateTime.MinValue} ;
			P00704_A1279EvRObs = new String[] {""} ;
			P00704_A1280EvOObs = new String[] {""} ;
			P00704_A1291EvPuntFuer = new String[] {""} ;
			P00704_A1292EvPuntDebi = new String[] {""} ;
			P00704_A1293EvRecomend = new String[] {""} ;
			P00704_A1420EvFundExc = new String[] {""} ;
			P00704_A1294EvCalifREv = new short[1] ;
			P00704_A1295EvCalifAEv = new decimal[1] ;
			P00704_A1425EvPostulad = new short[1] ;
			P00704_A1426EvPostFund = new String[] {""} ;
			P00704_A1428EEGId1 = new short[1] ;
			P00704_n1428EEGId1 = new bool[] {false} ;
			P00704_A1434EvUltFecMo = new DateTime[] {DateTime.MinValue} ;
			P00704_A1447EvJuiGloba = new String[] {""} ;
			P00704_A1452EVCFunId = new int[1] ;
			P00704_n1452EVCFunId = new bool[] {false} ;
			P00704_A1459EvFunPubli = new bool[] {false} ;
			P00704_A1458EvPermEdic = new String[] {""} ;
			P00704_n1458EvPermEdic = new bool[] {false} ;
			P00704_A1475EvFeedback = new short[1] ;
			P00704_n1475EvFeedback = new bool[] {false} ;
			P00704_A1567EvObsPostu = new String[] {""} ;
			P00704_n1567EvObsPostu = new bool[] {false} ;
			Gx_emsg = "";
			AV21AudDescripcion = "";
			P00709_A1497EVODcDepId = new short[1] ;
			P00709_n1497EVODcDepId = new bool[] {false} ;
			P00709_A1490EVODcArId = new short[1] ;
			P00709_n1490EVODcArId = new bool[] {false} ;
			P00709_A1274EvRFunId = new int[1] ;
			P00709_A1277EvOCarId = new short[1] ;
			P00709_A1273EvOFunId = new int[1] ;
			P00709_A1265EvId = new int[1] ;
			P00709_A1289EvResul = new decimal[1] ;
			P00709_A1253CoCId = new int[1] ;
			GXt_char1 = "";
			// The thirteen buffer groups must stay in cursor order, indexed 0 to 12. Cursors 0, 1,
			// 2 and 7 have output buffers; the others get empty arrays. Inside each group the
			// buffers must stay in the column order that the lgeevaluado__default cursor
			// definitions deliver.
			pr_default = new DataStoreProvider(context, new lgeevaluado__default(),
				new Object[][] {
					new Object[] {
					P00702_A1265EvId, P00702_A1272EvMetodo
					}
					, new Object[] {
					P00703_A1274EvRFunId, P00703_A1497EVODcDepId, P00703_n1497EVODcDepId, P00703_A1490EVODcArId, P00703_n1490EVODcArId, P00703_A1277EvOCarId, P00703_A1273EvOFunId, P00703_A1265EvId, P00703_A1290EvFec, P00703_A1279EvRObs,
					P00703_A1280EvOObs, P00703_A1291EvPuntFuer, P00703_A1292EvPuntDebi, P00703_A1293EvRecomend, P00703_A1420EvFundExc, P00703_A1294EvCalifREv, P00703_A1295EvCalifAEv, P00703_A1425EvPostulad, P00703_A1426EvPostFund, P00703_A1428EEGId1,
					P00703_n1428EEGId1, P00703_A1434EvUltFecMo, P00703_A1447EvJuiGloba, P00703_A1452EVCFunId, P00703_n1452EVCFunId, P00703_A1459EvFunPubli, P00703_A1458EvPermEdic, P00703_n1458EvPermEdic, P00703_A1475EvFeedback, P00703_n1475EvFeedback,
					P00703_A1567EvObsPostu, P00703_n1567EvObsPostu
					}
					, new Object[] {
					P00704_A1274EvRFunId, P00704_A1497EVODcDepId, P00704_n1497EVODcDepId, P00704_A1490EVODcArId, P00704_n1490EVODcArId, P00704_A1277EvOCarId, P00704_A1273EvOFunId, P00704_A1265EvId, P00704_A1290EvFec, P00704_A1279EvRObs,
					P00704_A1280EvOObs, P00704_A1291EvPuntFuer, P00704_A1292EvPuntDebi, P00704_A1293EvRecomend, P00704_A1420EvFundExc, P00704_A1294EvCalifREv, P00704_A1295EvCalifAEv, P00704_A1425EvPostulad, P00704_A1426EvPostFund, P00704_A1428EEGId1,
					P00704_n1428EEGId1, P00704_A1434EvUltFecMo, P00704_A1447EvJuiGloba, P00704_A1452EVCFunId, P00704_n1452EVCFunId, P00704_A1459EvFunPubli, P00704_A1458EvPermEdic, P00704_n1458EvPermEdic, P00704_A1475EvFeedback, P00704_n1475EvFeedback,
					P00704_A1567EvObsPostu, P00704_n1567EvObsPostu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00709_A1497EVODcDepId, P00709_n1497EVODcDepId, P00709_A1490EVODcArId, P00709_n1490EVODcArId, P00709_A1274EvRFunId, P00709_A1277EvOCarId, P00709_A1273EvOFunId, P00709_A1265EvId, P00709_A1289EvResul, P00709_A1253CoCId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Field naming groups the state. AV fields hold the arguments and the values returned. A
		/// fields hold the columns of the current row, n fields hold their null flags, and the
		/// P-prefixed arrays are the cursor buffers the A fields are copied from.
		/// </summary>
		private short AV11EvOCarId ;
		private short AV33EVODcArId ;
		private short AV34EVODcDepId ;
		private short AV19EvCalifREval ;
		private short AV25EvPostulado ;
		private short AV26EEGId1 ;
		private short AV32EvFeedback ;
		/// <summary>
		/// A1272EvMetodo is the method column read by cursor 0. AV22EvMetodo keeps it for the mode
		/// "E" branch.
		/// </summary>
		private short A1272EvMetodo ;
		private short AV22EvMetodo ;
		/// <summary>
		/// AV39GXLvl8 and AV40GXLvl60 are found-row flags for cursors 1 and 2: 0 means no row was
		/// read.
		/// </summary>
		private short AV39GXLvl8 ;
		private short A1490EVODcArId ;
		private short A1497EVODcDepId ;
		private short A1277EvOCarId ;
		private short A1294EvCalifREv ;
		private short A1425EvPostulad ;
		private short A1428EEGId1 ;
		private short A1475EvFeedback ;
		private short AV40GXLvl60 ;
		private short GXt_int2 ;
		private int AV9EvId ;
		private int AV10EvOFunId ;
		private int AV12EvRFunId ;
		private int AV29EvcFunId ;
		private int A1265EvId ;
		private int A1274EvRFunId ;
		private int A1273EvOFunId ;
		private int A1452EVCFunId ;
		private int GX_INS128 ;
		private int A1253CoCId ;
		private decimal AV20EvCalifAEval ;
		private decimal A1295EvCalifAEv ;
		private decimal A1289EvResul ;
		/// <summary>
		/// AV8modo selects the branch in executePrivate: "L", "G" or "E", compared with
		/// StringUtil.StrCmp.
		/// </summary>
		private String AV8modo ;
		/// <summary>
		/// AV31EvPermEdicion values "E", "C" and "A" are described in the audit text. Mode "L" sets
		/// "E" when no row is found.
		/// </summary>
		private String AV31EvPermEdicion ;
		private String scmdbuf ;
		private String A1458EvPermEdic ;
		private String Gx_emsg ;
		private String AV21AudDescripcion ;
		/// <summary>
		/// GXt_char1 receives each pgetfunapenom result before it is added to the audit text.
		/// </summary>
		private String GXt_char1 ;
		private DateTime AV27EvUltFecModEvaluado ;
		private DateTime A1434EvUltFecMo ;
		private DateTime AV13EvFec ;
		private DateTime A1290EvFec ;
		private bool AV30EvFunPublicar ;
		private bool n1497EVODcDepId ;
		private bool n1490EVODcArId ;
		private bool n1428EEGId1 ;
		private bool n1452EVCFunId ;
		private bool A1459EvFunPubli ;
		private bool n1458EvPermEdic ;
		private bool n1475EvFeedback ;
		private bool n1567EvObsPostu ;
		/// <summary>
		/// OV30EvFunPublicar holds the publish flag from before each mode "L" row overwrites it.
		/// </summary>
		private bool OV30EvFunPublicar ;
		private String AV14EvRObs ;
		private String AV15EvOObs ;
		private String AV16EvPuntFuertes ;
		private String AV17EvPuntDebiles ;
		private String AV18EvRecomendaciones ;
		private String AV23EvFundExc ;
		private String AV24EvPostFund ;
		private String AV28EvJuiGlobal ;
		private String AV35EvObsPostulado ;
		private String A1279EvRObs ;
		private String A1280EvOObs ;
		private String A1291EvPuntFuer ;
		private String A1292EvPuntDebi ;
		private String A1293EvRecomend ;
		private String A1420EvFundExc ;
		private String A1426EvPostFund ;
		private String A1447EvJuiGloba ;
		private String A1567EvObsPostu ;
		/// <summary>
		/// Data stores looked up by name in both constructors; dsDefault is the one used for the
		/// SetUpdated calls.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Fields named like the ref parameters. executeUdp passes aP25_EvObsPostulado in place of
		/// the argument it does not take.
		/// </summary>
		private short aP5_EVODcArId ;
		private short aP6_EVODcDepId ;
		private int aP7_EvcFunId ;
		private DateTime aP8_EvFec ;
		private String aP9_EvRObs ;
		private String aP10_EvOObs ;
		private String aP11_EvPuntFuertes ;
		private String aP12_EvPuntDebiles ;
		private String aP13_EvRecomendaciones ;
		private String aP14_EvFundExc ;
		private short aP15_EvCalifREval ;
		private decimal aP16_EvCalifAEval ;
		private short aP17_EvPostulado ;
		private String aP18_EvPostFund ;
		private short aP19_EEGId1 ;
		private DateTime aP20_EvUltFecModEvaluado ;
		private String aP21_EvJuiGlobal ;
		private bool aP22_EvFunPublicar ;
		private String aP23_EvPermEdicion ;
		private short aP24_EvFeedback ;
		private String aP25_EvObsPostulado ;
		/// <summary>
		/// pr_default runs all thirteen cursors. It is created in initialize and committed through
		/// context.CommitDataStores in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers for cursor 0, the first-row method lookup by EvId.
		/// </summary>
		private int[] P00702_A1265EvId ;
		private short[] P00702_A1272EvMetodo ;
		/// <summary>
		/// Cursor 1 buffers for mode "L", declared in the same column order they are bound in
		/// initialize.
		/// </summary>
		private int[] P00703_A1274EvRFunId ;
		private short[] P00703_A1497EVODcDepId ;
		private bool[] P00703_n1497EVODcDepId ;
		private short[] P00703_A1490EVODcArId ;
		private bool[] P00703_n1490EVODcArId ;
		private short[] P00703_A1277EvOCarId ;
		private int[] P00703_A1273EvOFunId ;
		private int[] P00703_A1265EvId ;
		private DateTime[] P00703_A1290EvFec ;
		private String[] P00703_A1279EvRObs ;
		private String[] P00703_A1280EvOObs ;
		private String[] P00703_A1291EvPuntFuer ;
		private String[] P00703_A1292EvPuntDebi ;
		private String[] P00703_A1293EvRecomend ;
		private String[] P00703_A1420EvFundExc ;
		private short[] P00703_A1294EvCalifREv ;
		private decimal[] P00703_A1295EvCalifAEv ;
		private short[] P00703_A1425EvPostulad ;
		private String[] P00703_A1426EvPostFund ;
		private short[] P00703_A1428EEGId1 ;
		private bool[] P00703_n1428EEGId1 ;
		private DateTime[] P00703_A1434EvUltFecMo ;
		private String[] P00703_A1447EvJuiGloba ;
		private int[] P00703_A1452EVCFunId ;
		private bool[] P00703_n1452EVCFunId ;
		private bool[] P00703_A1459EvFunPubli ;
		private String[] P00703_A1458EvPermEdic ;
		private bool[] P00703_n1458EvPermEdic ;
		private short[] P00703_A1475EvFeedback ;
		private bool[] P00703_n1475EvFeedback ;
		private String[] P00703_A1567EvObsPostu ;
		private bool[] P00703_n1567EvObsPostu ;
		/// <summary>
		/// Cursor 2 buffers for the mode "G" first-row lookup. The values read are replaced by AV
		/// values before cursor 3 runs.
		/// </summary>
		private int[] P00704_A1274EvRFunId ;
		private short[] P00704_A1497EVODcDepId ;
		private bool[] P00704_n1497EVODcDepId ;
		private short[] P00704_A1490EVODcArId ;
		private bool[] P00704_n1490EVODcArId ;
		private short[] P00704_A1277EvOCarId ;
		private int[] P00704_A1273EvOFunId ;
		private int[] P00704_A1265EvId ;
		private DateTime[] P00704_A1290EvFec ;
		private String[] P00704_A1279EvRObs ;
		private String[] P00704_A1280EvOObs ;
		private String[] P00704_A1291EvPuntFuer ;
		private String[] P00704_A1292EvPuntDebi ;
		private String[] P00704_A1293EvRecomend ;
		private String[] P00704_A1420EvFundExc ;
		private short[] P00704_A1294EvCalifREv ;
		private decimal[] P00704_A1295EvCalifAEv ;
		private short[] P00704_A1425EvPostulad ;
		private String[] P00704_A1426EvPostFund ;
		private short[] P00704_A1428EEGId1 ;
		private bool[] P00704_n1428EEGId1 ;
		private DateTime[] P00704_A1434EvUltFecMo ;
		private String[] P00704_A1447EvJuiGloba ;
		private int[] P00704_A1452EVCFunId ;
		private bool[] P00704_n1452EVCFunId ;
		private bool[] P00704_A1459EvFunPubli ;
		private String[] P00704_A1458EvPermEdic ;
		private bool[] P00704_n1458EvPermEdic ;
		private short[] P00704_A1475EvFeedback ;
		private bool[] P00704_n1475EvFeedback ;
		private String[] P00704_A1567EvObsPostu ;
		private bool[] P00704_n1567EvObsPostu ;
		/// <summary>
		/// Cursor 7 buffers for mode "E" with method 2, read once per row before cursor 8 runs with
		/// that row's key and CoCId.
		/// </summary>
		private short[] P00709_A1497EVODcDepId ;
		private bool[] P00709_n1497EVODcDepId ;
		private short[] P00709_A1490EVODcArId ;
		private bool[] P00709_n1490EVODcArId ;
		private int[] P00709_A1274EvRFunId ;
		private short[] P00709_A1277EvOCarId ;
		private int[] P00709_A1273EvOFunId ;
		private int[] P00709_A1265EvId ;
		private decimal[] P00709_A1289EvResul ;
		private int[] P00709_A1253CoCId ;
	}

}
