/*
 * Loads one record selected by an integer id through cursor 0 of a data-store provider, and hands
 * each of its columns back to the caller through 26 ref parameters. The execute entry copies the
 * incoming values into AV fields, calls initialize to build the provider and its one-element row
 * buffers, then runs executePrivate, which fills the AV fields from the first fetched row, or
 * resets them all when nothing is fetched, before calling cleanup. Last, it copies the AV fields
 * back to the ref parameters. executeUdp wraps execute to return the last flag as its result, and
 * executeSubmit runs the same lookup on a separate instance queued to the thread pool. Because the
 * provider and buffers are created in initialize, initialize must run before executePrivate on
 * every instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Each instance holds one call's inputs, outputs and row buffers in fields, so an instance
	/// should serve one call at a time; executeSubmit creates a fresh instance for that reason.
	/// </summary>
	public class levaluacion : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and marks the instance as main, so
		/// cleanup later closes that context's connections.
		/// </summary>
		public levaluacion( )
		{
			context = new GxContext( );
			// The data stores must be loaded into the new context before the GetDataStore lookups
			// below can find them by name.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for use inside a caller's context: the context is shared, and IsMain stays
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public levaluacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Only the id is read as input; every other ref parameter is overwritten, because
		/// executePrivate either copies a fetched column into the matching field or resets it to a
		/// default. A caller that passes in a name or a date always gets back the stored value or
		/// the empty default, never its own value.
		/// </summary>
		public void execute( int aP0_EvId ,
							 ref string aP1_EvNom ,
							 ref string aP2_EvDesc ,
							 ref DateTime aP3_EvFecIni ,
							 ref DateTime aP4_EvFecFin ,
							 ref DateTime aP5_EvIngIni ,
							 ref DateTime aP6_EvIngFin ,
							 ref short aP7_EvMetodo ,
							 ref short aP8_EvIncObservaciones ,
							 ref short aP9_EvIncPuntos ,
							 ref short aP10_EvIncRecomendaciones ,
							 ref short aP11_EvCantMaxPost ,
							 ref short aP12_EEGId ,
							 ref short aP13_EvObsEvaluado ,
							 ref DateTime aP14_EvFecIngDObsEv ,
							 ref DateTime aP15_EvFecIngHObsEv ,
							 ref DateTime aP16_EvAutEDFecIng ,
							 ref DateTime aP17_EvAutEHFecIng ,
							 ref bool aP18_EvComentarios ,
							 ref bool aP19_EvJuicioGlobal ,
							 ref bool aP20_EvFunExcelente ,
							 ref DateTime aP21_EvCNFecIni ,
							 ref DateTime aP22_EvCNFecFin ,
							 ref short aP23_EvIncSeguimiento ,
							 ref DateTime aP24_EvSegFecIni ,
							 ref DateTime aP25_EvSegFecFin ,
							 ref bool aP26_EvPostular )
		{
			// The id becomes the cursor parameter; the other copies only seed fields that
			// executePrivate replaces.
			this.A1265EvId = aP0_EvId;
			this.AV14EvNom = aP1_EvNom;
			this.AV8EvDesc = aP2_EvDesc;
			this.AV10EvFecIni = aP3_EvFecIni;
			this.AV9EvFecFin = aP4_EvFecFin;
			this.AV12EvIngIni = aP5_EvIngIni;
			this.AV11EvIngFin = aP6_EvIngFin;
			this.AV13EvMetodo = aP7_EvMetodo;
			this.AV15EvIncObservaciones = aP8_EvIncObservaciones;
			this.AV16EvIncPuntos = aP9_EvIncPuntos;
			this.AV17EvIncRecomendaciones = aP10_EvIncRecomendaciones;
			this.AV18EvCantMaxPost = aP11_EvCantMaxPost;
			this.AV19EEGId = aP12_EEGId;
			this.AV20EvObsEvaluado = aP13_EvObsEvaluado;
			this.AV21EvFecIngDObsEv = aP14_EvFecIngDObsEv;
			this.AV22EvFecIngHObsEv = aP15_EvFecIngHObsEv;
			this.AV23EvAutEDFecIng = aP16_EvAutEDFecIng;
			this.AV24EvAutEHFecIng = aP17_EvAutEHFecIng;
			this.AV25EvComentarios = aP18_EvComentarios;
			this.AV26EvJuicioGlobal = aP19_EvJuicioGlobal;
			this.AV27EvFunExcelente = aP20_EvFunExcelente;
			this.AV28EvCNFecIni = aP21_EvCNFecIni;
			this.AV29EvCNFecFin = aP22_EvCNFecFin;
			this.AV30EvIncSeguimiento = aP23_EvIncSeguimiento;
			this.AV31EvSegFecIni = aP24_EvSegFecIni;
			this.AV32EvSegFecFin = aP25_EvSegFecFin;
			this.AV33EvPostular = aP26_EvPostular;
			// initialize must come before executePrivate, since it creates pr_default and the
			// buffers the cursor fills.
			initialize();
			executePrivate();
			// Copy-back runs after executePrivate, which has also called cleanup by this point, so
			// the outputs are read from fields that stay set after the connections close.
			aP1_EvNom=this.AV14EvNom;
			aP2_EvDesc=this.AV8EvDesc;
			aP3_EvFecIni=this.AV10EvFecIni;
			aP4_EvFecFin=this.AV9EvFecFin;
			aP5_EvIngIni=this.AV12EvIngIni;
			aP6_EvIngFin=this.AV11EvIngFin;
			aP7_EvMetodo=this.AV13EvMetodo;
			aP8_EvIncObservaciones=this.AV15EvIncObservaciones;
			aP9_EvIncPuntos=this.AV16EvIncPuntos;
			aP10_EvIncRecomendaciones=this.AV17EvIncRecomendaciones;
			aP11_EvCantMaxPost=this.AV18EvCantMaxPost;
			aP12_EEGId=this.AV19EEGId;
			aP13_EvObsEvaluado=this.AV20EvObsEvaluado;
			aP14_EvFecIngDObsEv=this.AV21EvFecIngDObsEv;
			aP15_EvFecIngHObsEv=this.AV22EvFecIngHObsEv;
			aP16_EvAutEDFecIng=this.AV23EvAutEDFecIng;
			aP17_EvAutEHFecIng=this.AV24EvAutEHFecIng;
			aP18_EvComentarios=this.AV25EvComentarios;
			aP19_EvJuicioGlobal=this.AV26EvJuicioGlobal;
			aP20_EvFunExcelente=this.AV27EvFunExcelente;
			aP21_EvCNFecIni=this.AV28EvCNFecIni;
			aP22_EvCNFecFin=this.AV29EvCNFecFin;
			aP23_EvIncSeguimiento=this.AV30EvIncSeguimiento;
			aP24_EvSegFecIni=this.AV31EvSegFecIni;
			aP25_EvSegFecFin=this.AV32EvSegFecFin;
			aP26_EvPostular=this.AV33EvPostular;
		}

		/// <summary>
		/// No parameter for the last flag is declared here; the call below passes the class field
		/// of that name by ref, and the flag comes back as the return value instead.
		/// </summary>
		public bool executeUdp( int aP0_EvId ,
								ref string aP1_EvNom ,
								ref string aP2_EvDesc ,
								ref DateTime aP3_EvFecIni ,
								ref DateTime aP4_EvFecFin ,
								ref DateTime aP5_EvIngIni ,
								ref DateTime aP6_EvIngFin ,
								ref short aP7_EvMetodo ,
								ref short aP8_EvIncObservaciones ,
								ref short aP9_EvIncPuntos ,
								ref short aP10_EvIncRecomendaciones ,
								ref short aP11_EvCantMaxPost ,
								ref short aP12_EEGId ,
								ref short aP13_EvObsEvaluado ,
								ref DateTime aP14_EvFecIngDObsEv ,
								ref DateTime aP15_EvFecIngHObsEv ,
								ref DateTime aP16_EvAutEDFecIng ,
								ref DateTime aP17_EvAutEHFecIng ,
								ref bool aP18_EvComentarios ,
								ref bool aP19_EvJuicioGlobal ,
								ref bool aP20_EvFunExcelente ,
								ref DateTime aP21_EvCNFecIni ,
								ref DateTime aP22_EvCNFecFin ,
								ref short aP23_EvIncSeguimiento ,
								ref DateTime aP24_EvSegFecIni ,
								ref DateTime aP25_EvSegFecFin )
		{
			execute(aP0_EvId, ref aP1_EvNom, ref aP2_EvDesc, ref aP3_EvFecIni, ref aP4_EvFecFin, ref aP5_EvIngIni, ref aP6_EvIngFin, ref aP7_EvMetodo, ref aP8_EvIncObservaciones, ref aP9_EvIncPuntos, ref aP10_EvIncRecomendaciones, ref aP11_EvCantMaxPost, ref aP12_EEGId, ref aP13_EvObsEvaluado, ref aP14_EvFecIngDObsEv, ref aP15_EvFecIngHObsEv, ref aP16_EvAutEDFecIng, ref aP17_EvAutEHFecIng, ref aP18_EvComentarios, ref aP19_EvJuicioGlobal, ref aP20_EvFunExcelente, ref aP21_EvCNFecIni, ref aP22_EvCNFecFin, ref aP23_EvIncSeguimiento, ref aP24_EvSegFecIni, ref aP25_EvSegFecFin, ref aP26_EvPostular);
			// Returns the flag that executePrivate set: the fetched value when a row was found,
			// false when none was.
			return AV33EvPostular ;
		}

		/// <summary>
		/// Queues the lookup to run later on a thread-pool thread, using a new standalone instance
		/// that owns its own context, so the caller does not wait for it.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
								   ref string aP1_EvNom ,
								   ref string aP2_EvDesc ,
								   ref DateTime aP3_EvFecIni ,
								   ref DateTime aP4_EvFecFin ,
								   ref DateTime aP5_EvIngIni ,
								   ref DateTime aP6_EvIngFin ,
								   ref short aP7_EvMetodo ,
								   ref short aP8_EvIncObservaciones ,
								   ref short aP9_EvIncPuntos ,
								   ref short aP10_EvIncRecomendaciones ,
								   ref short aP11_EvCantMaxPost ,
								   ref short aP12_EEGId ,
								   ref short aP13_EvObsEvaluado ,
								   ref DateTime aP14_EvFecIngDObsEv ,
								   ref DateTime aP15_EvFecIngHObsEv ,
								   ref DateTime aP16_EvAutEDFecIng ,
								   ref DateTime aP17_EvAutEHFecIng ,
								   ref bool aP18_EvComentarios ,
								   ref bool aP19_EvJuicioGlobal ,
								   ref bool aP20_EvFunExcelente ,
								   ref DateTime aP21_EvCNFecIni ,
								   ref DateTime aP22_EvCNFecFin ,
								   ref short aP23_EvIncSeguimiento ,
								   ref DateTime aP24_EvSegFecIni ,
								   ref DateTime aP25_EvSegFecFin ,
								   ref bool aP26_EvPostular )
		{
			levaluacion objlevaluacion;
			// The parameterless constructor gives the new instance its own context and IsMain
			// true, so its cleanup closes that context's connections when the queued run ends.
			objlevaluacion = new levaluacion();
			objlevaluacion.A1265EvId = aP0_EvId;
			objlevaluacion.AV14EvNom = aP1_EvNom;
			objlevaluacion.AV8EvDesc = aP2_EvDesc;
			objlevaluacion.AV10EvFecIni = aP3_EvFecIni;
			objlevaluacion.AV9EvFecFin = aP4_EvFecFin;
			objlevaluacion.AV12EvIngIni = aP5_EvIngIni;
			objlevaluacion.AV11EvIngFin = aP6_EvIngFin;
			objlevaluacion.AV13EvMetodo = aP7_EvMetodo;
			objlevaluacion.AV15EvIncObservaciones = aP8_EvIncObservaciones;
			objlevaluacion.AV16EvIncPuntos = aP9_EvIncPuntos;
			objlevaluacion.AV17EvIncRecomendaciones = aP10_EvIncRecomendaciones;
			objlevaluacion.AV18EvCantMaxPost = aP11_EvCantMaxPost;
			objlevaluacion.AV19EEGId = aP12_EEGId;
			objlevaluacion.AV20EvObsEvaluado = aP13_EvObsEvaluado;
			objlevaluacion.AV21EvFecIngDObsEv = aP14_EvFecIngDObsEv;
			objlevaluacion.AV22EvFecIngHObsEv = aP15_EvFecIngHObsEv;
			objlevaluacion.AV23EvAutEDFecIng = aP16_EvAutEDFecIng;
			objlevaluacion.AV24EvAutEHFecIng = aP17_EvAutEHFecIng;
			objlevaluacion.AV25EvComentarios = aP18_EvComentarios;
			objlevaluacion.AV26EvJuicioGlobal = aP19_EvJuicioGlobal;
			objlevaluacion.AV27EvFunExcelente = aP20_EvFunExcelente;
			objlevaluacion.AV28EvCNFecIni = aP21_EvCNFecIni;
			objlevaluacion.AV29EvCNFecFin = aP22_EvCNFecFin;
			objlevaluacion.AV30EvIncSeguimiento = aP23_EvIncSeguimiento;
			objlevaluacion.AV31EvSegFecIni = aP24_EvSegFecIni;
			objlevaluacion.AV32EvSegFecFin = aP25_EvSegFecFin;
			objlevaluacion.AV33EvPostular = aP26_EvPostular;
			// Seeds the new instance's context from this caller's context before initialize builds
			// the provider on it.
			objlevaluacion.context.SetSubmitInitialConfig(context);
			objlevaluacion.initialize();
			// The new instance is passed as the work-item state, and executePrivateCatch casts it
			// back to run executePrivate on the worker thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlevaluacion);
			// These values come from this instance's own fields, not from the queued instance,
			// whose run may still be in progress or not yet started when this returns.
			aP1_EvNom=this.AV14EvNom;
			aP2_EvDesc=this.AV8EvDesc;
			aP3_EvFecIni=this.AV10EvFecIni;
			aP4_EvFecFin=this.AV9EvFecFin;
			aP5_EvIngIni=this.AV12EvIngIni;
			aP6_EvIngFin=this.AV11EvIngFin;
			aP7_EvMetodo=this.AV13EvMetodo;
			aP8_EvIncObservaciones=this.AV15EvIncObservaciones;
			aP9_EvIncPuntos=this.AV16EvIncPuntos;
			aP10_EvIncRecomendaciones=this.AV17EvIncRecomendaciones;
			aP11_EvCantMaxPost=this.AV18EvCantMaxPost;
			aP12_EEGId=this.AV19EEGId;
			aP13_EvObsEvaluado=this.AV20EvObsEvaluado;
			aP14_EvFecIngDObsEv=this.AV21EvFecIngDObsEv;
			aP15_EvFecIngHObsEv=this.AV22EvFecIngHObsEv;
			aP16_EvAutEDFecIng=this.AV23EvAutEDFecIng;
			aP17_EvAutEHFecIng=this.AV24EvAutEHFecIng;
			aP18_EvComentarios=this.AV25EvComentarios;
			aP19_EvJuicioGlobal=this.AV26EvJuicioGlobal;
			aP20_EvFunExcelente=this.AV27EvFunExcelente;
			aP21_EvCNFecIni=this.AV28EvCNFecIni;
			aP22_EvCNFecFin=this.AV29EvCNFecFin;
			aP23_EvIncSeguimiento=this.AV30EvIncSeguimiento;
			aP24_EvSegFecIni=this.AV31EvSegFecIni;
			aP25_EvSegFecFin=this.AV32EvSegFecFin;
			aP26_EvPostular=this.AV33EvPostular;
		}

		/// <summary>
		/// Entry point for the thread-pool work item: the state must be a levaluacion, since the
		/// cast fails for anything else.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((levaluacion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under a fixed source name and then
				// rethrown unchanged, so its stack trace is kept.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Reads at most one row: the loop body breaks after its first pass, so if several rows
		/// match the id, only the first the cursor returns is used.
		/// </summary>
		private void executePrivate( )
		{
			// Found flag: 0 before the query, set to 1 inside the loop once a row has been read,
			// and tested after the cursor closes.
			AV36GXLvl1 = 0;
			/* Using cursor P00742 */
			pr_default.execute(0, new Object[] {A1265EvId});
			// A status of 101 from the execute call skips the loop, leaving the found flag at 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each buffer has one element, refilled by the provider for the current row, which
				// is why every read uses index 0.
				A1266EvNom = P00742_A1266EvNom[0];
				A1269EvDesc = P00742_A1269EvDesc[0];
				A1267EvFecIni = P00742_A1267EvFecIni[0];
				A1268EvFecFin = P00742_A1268EvFecFin[0];
				A1270EvIngIni = P00742_A1270EvIngIni[0];
				A1271EvIngFin = P00742_A1271EvIngFin[0];
				A1272EvMetodo = P00742_A1272EvMetodo[0];
				A1374EvIncObser = P00742_A1374EvIncObser[0];
				A1375EvIncPunto = P00742_A1375EvIncPunto[0];
				A1376EvIncRecom = P00742_A1376EvIncRecom[0];
				A1423EvCantMaxP = P00742_A1423EvCantMaxP[0];
				A1422EEGId = P00742_A1422EEGId[0];
				// The n-prefixed values are the null indicators for nullable columns; the copies
				// into the AV fields below take the value buffers as they are, whatever these
				// indicators hold.
				n1422EEGId = P00742_n1422EEGId[0];
				A1431EvObsEvalu = P00742_A1431EvObsEvalu[0];
				A1432EvFecIngDO = P00742_A1432EvFecIngDO[0];
				A1433EvFecIngHO = P00742_A1433EvFecIngHO[0];
				A1435EvAutEDFec = P00742_A1435EvAutEDFec[0];
				A1436EvAutEHFec = P00742_A1436EvAutEHFec[0];
				A1443EvComentar = P00742_A1443EvComentar[0];
				A1446EvJuicioGl = P00742_A1446EvJuicioGl[0];
				A1445EvFunExcel = P00742_A1445EvFunExcel[0];
				A1467EvCNFecIni = P00742_A1467EvCNFecIni[0];
				n1467EvCNFecIni = P00742_n1467EvCNFecIni[0];
				A1468EvCNFecFin = P00742_A1468EvCNFecFin[0];
				n1468EvCNFecFin = P00742_n1468EvCNFecFin[0];
				A1471EvIncSegui = P00742_A1471EvIncSegui[0];
				n1471EvIncSegui = P00742_n1471EvIncSegui[0];
				A1469EvSegFecIn = P00742_A1469EvSegFecIn[0];
				n1469EvSegFecIn = P00742_n1469EvSegFecIn[0];
				A1470EvSegFecFi = P00742_A1470EvSegFecFi[0];
				n1470EvSegFecFi = P00742_n1470EvSegFecFi[0];
				A1566EvPostular = P00742_A1566EvPostular[0];
				n1566EvPostular = P00742_n1566EvPostular[0];
				// Marks the row as found so the reset block after the loop is skipped.
				AV36GXLvl1 = 1;
				// Second step: row values move into the AV fields that execute later hands back
				// through its ref parameters.
				AV14EvNom = A1266EvNom;
				AV8EvDesc = A1269EvDesc;
				AV10EvFecIni = A1267EvFecIni;
				AV9EvFecFin = A1268EvFecFin;
				AV12EvIngIni = A1270EvIngIni;
				AV11EvIngFin = A1271EvIngFin;
				AV13EvMetodo = A1272EvMetodo;
				AV15EvIncObservaciones = A1374EvIncObser;
				AV16EvIncPuntos = A1375EvIncPunto;
				AV17EvIncRecomendaciones = A1376EvIncRecom;
				AV18EvCantMaxPost = A1423EvCantMaxP;
				AV19EEGId = A1422EEGId;
				AV20EvObsEvaluado = A1431EvObsEvalu;
				AV21EvFecIngDObsEv = A1432EvFecIngDO;
				AV22EvFecIngHObsEv = A1433EvFecIngHO;
				AV23EvAutEDFecIng = A1435EvAutEDFec;
				AV24EvAutEHFecIng = A1436EvAutEHFec;
				AV25EvComentarios = A1443EvComentar;
				AV26EvJuicioGlobal = A1446EvJuicioGl;
				AV27EvFunExcelente = A1445EvFunExcel;
				AV28EvCNFecIni = A1467EvCNFecIni;
				AV29EvCNFecFin = A1468EvCNFecFin;
				AV30EvIncSeguimiento = A1471EvIncSegui;
				AV31EvSegFecIni = A1469EvSegFecIn;
				AV32EvSegFecFin = A1470EvSegFecFi;
				AV33EvPostular = A1566EvPostular;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed on both paths, whether the loop broke after a row or never ran.
			pr_default.close(0);
			// Not-found case: for an id with no row, every output is reset, giving an empty name
			// and description, DateTime.MinValue for each date, 0 for each short and false for
			// each flag.
			if ( AV36GXLvl1 == 0 )
			{
				AV14EvNom = "";
				AV8EvDesc = "";
				AV10EvFecIni = DateTime.MinValue;
				AV9EvFecFin = DateTime.MinValue;
				AV12EvIngIni = DateTime.MinValue;
				AV11EvIngFin = DateTime.MinValue;
				AV13EvMetodo = 0;
				AV15EvIncObservaciones = 0;
				AV16EvIncPuntos = 0;
				AV17EvIncRecomendaciones = 0;
				AV18EvCantMaxPost = 0;
				AV19EEGId = 0;
				AV20EvObsEvaluado = 0;
				AV21EvFecIngDObsEv = DateTime.MinValue;
				AV22EvFecIngHObsEv = DateTime.MinValue;
				AV23EvAutEDFecIng = DateTime.MinValue;
				AV24EvAutEHFecIng = DateTime.MinValue;
				AV25EvComentarios = false;
				AV26EvJuicioGlobal = false;
				AV27EvFunExcelente = false;
				AV28EvCNFecIni = DateTime.MinValue;
				AV29EvCNFecFin = DateTime.MinValue;
				AV30EvIncSeguimiento = 0;
				AV31EvSegFecIni = DateTime.MinValue;
				AV32EvSegFecFin = DateTime.MinValue;
				AV33EvPostular = false;
			}
			// Cleanup runs as the last step of every lookup, so an instance has closed its main
			// connections by the time execute copies results back.
			cleanup();
		}

		/// <summary>
		/// Main instances close their context's connections; shared-context instances leave them to
		/// the caller. ExitApp runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds the per-call state: one-element buffers and the provider that fills them, then
		/// clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer gets exactly one element, and every read in executePrivate uses index 0.
			P00742_A1265EvId = new int[1] ;
			P00742_A1266EvNom = new string[] {""} ;
			P00742_A1269EvDesc = new string[] {""} ;
			P00742_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
			P00742_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
			P00742_A1270EvIngIni = new DateTime[] {DateTime.MinValue} ;
			P00742_A1271EvIngFin = new DateTime[] {DateTime.MinValue} ;
			P00742_A1272EvMetodo = new short[1] ;
			P00742_A1374EvIncObser = new short[1] ;
			P00742_A1375EvIncPunto = new short[1] ;
			P00742_A1376EvIncRecom = new short[1] ;
			P00742_A1423EvCantMaxP = new short[1] ;
			P00742_A1422EEGId = new short[1] ;
			P00742_n1422EEGId = new bool[] {false} ;
			P00742_A1431EvObsEvalu = new short[1] ;
			P00742_A1432EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
			P00742_A1433EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
			P00742_A1435EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
			P00742_A1436EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
			P00742_A1443EvComentar = new bool[] {false} ;
			P00742_A1446EvJuicioGl = new bool[] {false} ;
			P00742_A1445EvFunExcel = new bool[] {false} ;
			P00742_A1467EvCNFecIni = new DateTime[] {DateTime.MinValue} ;
			P00742_n1467EvCNFecIni = new bool[] {false} ;
			P00742_A1468EvCNFecFin = new DateTime[] {DateTime.MinValue} ;
			P00742_n1468EvCNFecFin = new bool[] {false} ;
			P00742_A1471EvIncSegui = new short[1] ;
			P00742_n1471EvIncSegui = new bool[] {false} ;
			P00742_A1469EvSegFecIn = new DateTime[] {DateTime.MinValue} ;
			P00742_n1469EvSegFecIn = new bool[] {false} ;
			P00742_A1470EvSegFecFi = new DateTime[] {DateTime.MinValue} ;
			P00742_n1470EvSegFecFi = new bool[] {false} ;
			P00742_A1566EvPostular = new bool[] {false} ;
			P00742_n1566EvPostular = new bool[] {false} ;
			// Dates are set to DateTime.MinValue and strings to empty, so the row fields hold
			// defined values before any fetch.
			A1266EvNom = "";
			A1269EvDesc = "";
			A1267EvFecIni = DateTime.MinValue;
			A1268EvFecFin = DateTime.MinValue;
			A1270EvIngIni = DateTime.MinValue;
			A1271EvIngFin = DateTime.MinValue;
			A1432EvFecIngDO = DateTime.MinValue;
			A1433EvFecIngHO = DateTime.MinValue;
			A1435EvAutEDFec = DateTime.MinValue;
			A1436EvAutEHFec = DateTime.MinValue;
			A1467EvCNFecIni = DateTime.MinValue;
			A1468EvCNFecFin = DateTime.MinValue;
			A1469EvSegFecIn = DateTime.MinValue;
			A1470EvSegFecFi = DateTime.MinValue;
			// Each buffer's position in this list ties it to one result of cursor 0, so
			// reordering, adding or removing an entry changes which column lands in which buffer.
			pr_default = new DataStoreProvider(context, new levaluacion__default(),
				new Object[][] {
					new Object[] {
					P00742_A1265EvId, P00742_A1266EvNom, P00742_A1269EvDesc, P00742_A1267EvFecIni, P00742_A1268EvFecFin, P00742_A1270EvIngIni, P00742_A1271EvIngFin, P00742_A1272EvMetodo, P00742_A1374EvIncObser, P00742_A1375EvIncPunto,
					P00742_A1376EvIncRecom, P00742_A1423EvCantMaxP, P00742_A1422EEGId, P00742_n1422EEGId, P00742_A1431EvObsEvalu, P00742_A1432EvFecIngDO, P00742_A1433EvFecIngHO, P00742_A1435EvAutEDFec, P00742_A1436EvAutEHFec, P00742_A1443EvComentar,
					P00742_A1446EvJuicioGl, P00742_A1445EvFunExcel, P00742_A1467EvCNFecIni, P00742_n1467EvCNFecIni, P00742_A1468EvCNFecFin, P00742_n1468EvCNFecFin, P00742_A1471EvIncSegui, P00742_n1471EvIncSegui, P00742_A1469EvSegFecIn, P00742_n1469EvSegFecIn,
					P00742_A1470EvSegFecFi, P00742_n1470EvSegFecFi, P00742_A1566EvPostular, P00742_n1566EvPostular
					}
				}
			);
			// Clears the context error code before the cursor runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields carry the caller's values in and the results out; execute and executeSubmit
		/// copy them to and from the ref parameters.
		/// </summary>
		private short AV13EvMetodo ;
		private short AV15EvIncObservaciones ;
		private short AV16EvIncPuntos ;
		private short AV17EvIncRecomendaciones ;
		private short AV18EvCantMaxPost ;
		private short AV19EEGId ;
		private short AV20EvObsEvaluado ;
		private short AV30EvIncSeguimiento ;
		/// <summary>
		/// Found flag used only inside executePrivate to choose between the copied row and the
		/// reset block.
		/// </summary>
		private short AV36GXLvl1 ;
		/// <summary>
		/// A fields hold the current row's column values, copied from the buffers and then into the
		/// matching AV fields.
		/// </summary>
		private short A1272EvMetodo ;
		private short A1374EvIncObser ;
		private short A1375EvIncPunto ;
		private short A1376EvIncRecom ;
		private short A1423EvCantMaxP ;
		private short A1422EEGId ;
		private short A1431EvObsEvalu ;
		private short A1471EvIncSegui ;
		/// <summary>
		/// The record key, and the only input the cursor uses.
		/// </summary>
		private int A1265EvId ;
		private string AV14EvNom ;
		private string AV8EvDesc ;
		private string scmdbuf ;
		private string A1266EvNom ;
		private string A1269EvDesc ;
		private DateTime AV10EvFecIni ;
		private DateTime AV9EvFecFin ;
		private DateTime AV12EvIngIni ;
		private DateTime AV11EvIngFin ;
		private DateTime AV21EvFecIngDObsEv ;
		private DateTime AV22EvFecIngHObsEv ;
		private DateTime AV23EvAutEDFecIng ;
		private DateTime AV24EvAutEHFecIng ;
		private DateTime AV28EvCNFecIni ;
		private DateTime AV29EvCNFecFin ;
		private DateTime AV31EvSegFecIni ;
		private DateTime AV32EvSegFecFin ;
		private DateTime A1267EvFecIni ;
		private DateTime A1268EvFecFin ;
		private DateTime A1270EvIngIni ;
		private DateTime A1271EvIngFin ;
		private DateTime A1432EvFecIngDO ;
		private DateTime A1433EvFecIngHO ;
		private DateTime A1435EvAutEDFec ;
		private DateTime A1436EvAutEHFec ;
		private DateTime A1467EvCNFecIni ;
		private DateTime A1468EvCNFecFin ;
		private DateTime A1469EvSegFecIn ;
		private DateTime A1470EvSegFecFi ;
		private bool AV25EvComentarios ;
		private bool AV26EvJuicioGlobal ;
		private bool AV27EvFunExcelente ;
		private bool AV33EvPostular ;
		/// <summary>
		/// Null indicators filled from the cursor alongside their columns.
		/// </summary>
		private bool n1422EEGId ;
		private bool A1443EvComentar ;
		private bool A1446EvJuicioGl ;
		private bool A1445EvFunExcel ;
		private bool n1467EvCNFecIni ;
		private bool n1468EvCNFecFin ;
		private bool n1471EvIncSegui ;
		private bool n1469EvSegFecIn ;
		private bool n1470EvSegFecFi ;
		private bool A1566EvPostular ;
		private bool n1566EvPostular ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Class fields named like the ref parameters; executeUdp passes the last of these by ref
		/// because it has no parameter of its own for that flag.
		/// </summary>
		private string aP1_EvNom ;
		private string aP2_EvDesc ;
		private DateTime aP3_EvFecIni ;
		private DateTime aP4_EvFecFin ;
		private DateTime aP5_EvIngIni ;
		private DateTime aP6_EvIngFin ;
		private short aP7_EvMetodo ;
		private short aP8_EvIncObservaciones ;
		private short aP9_EvIncPuntos ;
		private short aP10_EvIncRecomendaciones ;
		private short aP11_EvCantMaxPost ;
		private short aP12_EEGId ;
		private short aP13_EvObsEvaluado ;
		private DateTime aP14_EvFecIngDObsEv ;
		private DateTime aP15_EvFecIngHObsEv ;
		private DateTime aP16_EvAutEDFecIng ;
		private DateTime aP17_EvAutEHFecIng ;
		private bool aP18_EvComentarios ;
		private bool aP19_EvJuicioGlobal ;
		private bool aP20_EvFunExcelente ;
		private DateTime aP21_EvCNFecIni ;
		private DateTime aP22_EvCNFecFin ;
		private short aP23_EvIncSeguimiento ;
		private DateTime aP24_EvSegFecIni ;
		private DateTime aP25_EvSegFecFin ;
		private bool aP26_EvPostular ;
		/// <summary>
		/// Created in initialize with the buffer list; executePrivate runs cursor 0 on it, passing
		/// the id as its only argument.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers that the provider writes into, one element each, and that executePrivate
		/// reads at index 0.
		/// </summary>
		private int[] P00742_A1265EvId ;
		private string[] P00742_A1266EvNom ;
		private string[] P00742_A1269EvDesc ;
		private DateTime[] P00742_A1267EvFecIni ;
		private DateTime[] P00742_A1268EvFecFin ;
		private DateTime[] P00742_A1270EvIngIni ;
		private DateTime[] P00742_A1271EvIngFin ;
		private short[] P00742_A1272EvMetodo ;
		private short[] P00742_A1374EvIncObser ;
		private short[] P00742_A1375EvIncPunto ;
		private short[] P00742_A1376EvIncRecom ;
		private short[] P00742_A1423EvCantMaxP ;
		private short[] P00742_A1422EEGId ;
		private bool[] P00742_n1422EEGId ;
		private short[] P00742_A1431EvObsEvalu ;
		private DateTime[] P00742_A1432EvFecIngDO ;
		private DateTime[] P00742_A1433EvFecIngHO ;
		private DateTime[] P00742_A1435EvAutEDFec ;
		private DateTime[] P00742_A1436EvAutEHFec ;
		private bool[] P00742_A1443EvComentar ;
		private bool[] P00742_A1446EvJuicioGl ;
		private bool[] P00742_A1445EvFunExcel ;
		private DateTime[] P00742_A1467EvCNFecIni ;
		private bool[] P00742_n1467EvCNFecIni ;
		private DateTime[] P00742_A1468EvCNFecFin ;
		private bool[] P00742_n1468EvCNFecFin ;
		private short[] P00742_A1471EvIncSegui ;
		private bool[] P00742_n1471EvIncSegui ;
		private DateTime[] P00742_A1469EvSegFecIn ;
		private bool[] P00742_n1469EvSegFecIn ;
		private DateTime[] P00742_A1470EvSegFecFi ;
		private bool[] P00742_n1470EvSegFecFi ;
		private bool[] P00742_A1566EvPostular ;
		private bool[] P00742_n1566EvPostular ;
	}

}
