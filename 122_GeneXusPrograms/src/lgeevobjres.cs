/*
 * Reads, saves or deletes one EvObjRes result row chosen by the five keys EvId, EvOFunId,
 * EvOCarId, EvRFunId and EvObId, with the mode string picking the action. "L" loads the row into
 * the ref parameters, "G" updates it or inserts it if no row was updated, and "E" deletes it.
 * execute copies the caller's values into fields, initialize builds the pr_default cursors,
 * executePrivate acts on the fields, and execute then copies the AV fields back out. Saves and
 * deletes also mark the EvObjRes cache as updated and write an audit entry with code 103.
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
	public class lgeevobjres : GXProcedure
	{
		/// <summary>
		/// A-prefixed fields hold the row's keys and column values as sent to or read from the
		/// cursors, while AV-prefixed fields hold the caller's values.
		/// </summary>
		short A1277EvOCarId;
		short A1396EvObId;
		short AV12EsCOId;
		short AV13EvObPond;
		short AV14EvObCump;
		short AV15EvObRes;
		short A1394EsCOId;
		short A1403EvObPond;
		short A1404EvObCump;
		short A1405EvObRes;
		/// <summary>
		/// Set to 1 when the update cursor reports a matched row, which tells the save path to skip
		/// the insert.
		/// </summary>
		short AV22GXLvl25;
		short GXt_int3;
		int A1265EvId;
		int A1273EvOFunId;
		int A1274EvRFunId;
		int GX_INS153;
		int AV17EVCFunId;
		string AV9modo;
		string scmdbuf;
		string Gx_emsg;
		string AV10AudDescripcion;
		string GXt_char2;
		string GXt_char1;
		string GXt_char4;
		/// <summary>
		/// Null indicators passed alongside each nullable column; the save path sets them all to
		/// false so every column is written as a value.
		/// </summary>
		bool n1476EvObNom;
		bool n1403EvObPond;
		bool n1404EvObCump;
		bool n1405EvObRes;
		bool n1406EvObObs;
		string AV11EvObDesc;
		string AV16EvObObs;
		string A1402EvObDesc;
		string A1406EvObObs;
		string AV18EvObNom;
		string A1476EvObNom;
		IGxDataStore dsTELLAVIO_MASTER ;
		IGxDataStore dsMaster ;
		IGxDataStore dsDefault ;
		string aP6_EvObNom ;
		string aP7_EvObDesc ;
		short aP8_EsCOId ;
		short aP9_EvObPond ;
		short aP10_EvObCump ;
		short aP11_EvObRes ;
		string aP12_EvObObs ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the DataStoreProvider fills with the current row of cursor 0;
		/// initialize registers them.
		/// </summary>
		int[] P00BV2_A1265EvId ;
		int[] P00BV2_A1273EvOFunId ;
		short[] P00BV2_A1277EvOCarId ;
		int[] P00BV2_A1274EvRFunId ;
		short[] P00BV2_A1396EvObId ;
		string[] P00BV2_A1476EvObNom ;
		bool[] P00BV2_n1476EvObNom ;
		string[] P00BV2_A1402EvObDesc ;
		short[] P00BV2_A1394EsCOId ;
		short[] P00BV2_A1403EvObPond ;
		bool[] P00BV2_n1403EvObPond ;
		short[] P00BV2_A1404EvObCump ;
		bool[] P00BV2_n1404EvObCump ;
		short[] P00BV2_A1405EvObRes ;
		bool[] P00BV2_n1405EvObRes ;
		string[] P00BV2_A1406EvObObs ;
		bool[] P00BV2_n1406EvObObs ;

		/// <summary>
		/// Standalone instance with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public lgeevobjres( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = (IGxDataStore)context.GetDataStore("Master");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open for the caller.
		/// </summary>
		public lgeevobjres( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = (IGxDataStore)context.GetDataStore("Master");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref parameters are always assigned back from the AV fields, even in modes that leave
		/// those fields unchanged.
		/// </summary>
		public void execute( string aP0_modo ,
							 int aP1_EvId ,
							 int aP2_EvOFunId ,
							 short aP3_EvOCarId ,
							 int aP4_EvRFunId ,
							 short aP5_EvObId ,
							 ref string aP6_EvObNom ,
							 ref string aP7_EvObDesc ,
							 ref short aP8_EsCOId ,
							 ref short aP9_EvObPond ,
							 ref short aP10_EvObCump ,
							 ref short aP11_EvObRes ,
							 ref string aP12_EvObObs )
		{
			this.AV9modo = aP0_modo;
			this.A1265EvId = aP1_EvId;
			this.A1273EvOFunId = aP2_EvOFunId;
			this.A1277EvOCarId = aP3_EvOCarId;
			this.A1274EvRFunId = aP4_EvRFunId;
			this.A1396EvObId = aP5_EvObId;
			this.AV18EvObNom = aP6_EvObNom;
			this.AV11EvObDesc = aP7_EvObDesc;
			this.AV12EsCOId = aP8_EsCOId;
			this.AV13EvObPond = aP9_EvObPond;
			this.AV14EvObCump = aP10_EvObCump;
			this.AV15EvObRes = aP11_EvObRes;
			this.AV16EvObObs = aP12_EvObObs;
			// initialize must run before executePrivate because it creates pr_default and the
			// cursor buffers.
			initialize();
			executePrivate();
			aP6_EvObNom=this.AV18EvObNom;
			aP7_EvObDesc=this.AV11EvObDesc;
			aP8_EsCOId=this.AV12EsCOId;
			aP9_EvObPond=this.AV13EvObPond;
			aP10_EvObCump=this.AV14EvObCump;
			aP11_EvObRes=this.AV15EvObRes;
			aP12_EvObObs=this.AV16EvObObs;
		}

		/// <summary>
		/// Same as execute, but the observations come back as the return value taken from
		/// AV16EvObObs.
		/// </summary>
		public string executeUdp( string aP0_modo ,
								  int aP1_EvId ,
								  int aP2_EvOFunId ,
								  short aP3_EvOCarId ,
								  int aP4_EvRFunId ,
								  short aP5_EvObId ,
								  ref string aP6_EvObNom ,
								  ref string aP7_EvObDesc ,
								  ref short aP8_EsCOId ,
								  ref short aP9_EvObPond ,
								  ref short aP10_EvObCump ,
								  ref short aP11_EvObRes )
		{
			execute(aP0_modo, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvRFunId, aP5_EvObId, ref aP6_EvObNom, ref aP7_EvObDesc, ref aP8_EsCOId, ref aP9_EvObPond, ref aP10_EvObCump, ref aP11_EvObRes, ref aP12_EvObObs);
			return AV16EvObObs ;
		}

		/// <summary>
		/// Copies the inputs into a fresh standalone instance, initializes it and queues its
		/// executePrivate on a thread-pool worker, returning without waiting for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_modo ,
								   int aP1_EvId ,
								   int aP2_EvOFunId ,
								   short aP3_EvOCarId ,
								   int aP4_EvRFunId ,
								   short aP5_EvObId ,
								   ref string aP6_EvObNom ,
								   ref string aP7_EvObDesc ,
								   ref short aP8_EsCOId ,
								   ref short aP9_EvObPond ,
								   ref short aP10_EvObCump ,
								   ref short aP11_EvObRes ,
								   ref string aP12_EvObObs )
		{
			lgeevobjres objlgeevobjres;
			objlgeevobjres = new lgeevobjres();
			objlgeevobjres.AV9modo = aP0_modo;
			objlgeevobjres.A1265EvId = aP1_EvId;
			objlgeevobjres.A1273EvOFunId = aP2_EvOFunId;
			objlgeevobjres.A1277EvOCarId = aP3_EvOCarId;
			objlgeevobjres.A1274EvRFunId = aP4_EvRFunId;
			objlgeevobjres.A1396EvObId = aP5_EvObId;
			objlgeevobjres.AV18EvObNom = aP6_EvObNom;
			objlgeevobjres.AV11EvObDesc = aP7_EvObDesc;
			objlgeevobjres.AV12EsCOId = aP8_EsCOId;
			objlgeevobjres.AV13EvObPond = aP9_EvObPond;
			objlgeevobjres.AV14EvObCump = aP10_EvObCump;
			objlgeevobjres.AV15EvObRes = aP11_EvObRes;
			objlgeevobjres.AV16EvObObs = aP12_EvObObs;
			objlgeevobjres.context.SetSubmitInitialConfig(context);
			objlgeevobjres.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objlgeevobjres);
			aP6_EvObNom=this.AV18EvObNom;
			aP7_EvObDesc=this.AV11EvObDesc;
			aP8_EsCOId=this.AV12EsCOId;
			aP9_EvObPond=this.AV13EvObPond;
			aP10_EvObCump=this.AV14EvObCump;
			aP11_EvObRes=this.AV15EvObRes;
			aP12_EvObObs=this.AV16EvObObs;
		}

		/// <summary>
		/// Runs on the worker thread; any exception is logged under "PlanCapacitacion" and
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((lgeevobjres)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Outputs are cleared first, so a caller whose keys match no row gets empty strings
			// and zeros.
			if ( StringUtil.StrCmp(AV9modo, "L") == 0 )
			{
				AV18EvObNom = "";
				AV11EvObDesc = "";
				AV12EsCOId = 0;
				AV13EvObPond = 0;
				AV14EvObCump = 0;
				AV15EvObRes = 0;
				AV16EvObObs = "";
				/* Using cursor P00BV2 */
				pr_default.execute(0, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1396EvObId});
				// Status 101 means no row; the loop copies only the first row and then breaks.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1476EvObNom = P00BV2_A1476EvObNom[0];
					n1476EvObNom = P00BV2_n1476EvObNom[0];
					A1402EvObDesc = P00BV2_A1402EvObDesc[0];
					A1394EsCOId = P00BV2_A1394EsCOId[0];
					A1403EvObPond = P00BV2_A1403EvObPond[0];
					n1403EvObPond = P00BV2_n1403EvObPond[0];
					A1404EvObCump = P00BV2_A1404EvObCump[0];
					n1404EvObCump = P00BV2_n1404EvObCump[0];
					A1405EvObRes = P00BV2_A1405EvObRes[0];
					n1405EvObRes = P00BV2_n1405EvObRes[0];
					A1406EvObObs = P00BV2_A1406EvObObs[0];
					n1406EvObObs = P00BV2_n1406EvObObs[0];
					// Null flags are read, but the values are copied regardless, with text columns
					// trimmed.
					AV18EvObNom = StringUtil.Trim( A1476EvObNom);
					AV11EvObDesc = StringUtil.Trim( A1402EvObDesc);
					AV12EsCOId = A1394EsCOId;
					AV13EvObPond = A1403EvObPond;
					AV14EvObCump = A1404EvObCump;
					AV15EvObRes = A1405EvObRes;
					AV16EvObObs = StringUtil.Trim( A1406EvObObs);
					break;
				}
				pr_default.close(0);
			}
			else
			{
				if ( StringUtil.StrCmp(AV9modo, "G") == 0 )
				{
					// Starts at 0 so that, unless the update matches a row, the insert below runs.
					AV22GXLvl25 = 0;
					n1406EvObObs = false;
					n1405EvObRes = false;
					n1404EvObCump = false;
					n1403EvObPond = false;
					n1476EvObNom = false;
					// The new column values come first, followed by the five keys that select the
					// row.
					pr_default.execute(1, new Object[] {n1406EvObObs, AV16EvObObs, n1405EvObRes, AV15EvObRes, n1404EvObCump, AV14EvObCump, n1403EvObPond, AV13EvObPond, AV12EsCOId, AV11EvObDesc, n1476EvObNom, AV18EvObNom, A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1396EvObId});
					if ( (pr_default.getStatus(1) != 101) )
					{
						AV22GXLvl25 = 1;
					}
					pr_default.close(1);
					// Marks EvObjRes as changed in the smart cache so cached reads of it are
					// refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("EvObjRes");
					if ( AV22GXLvl25 == 0 )
					{
						// No row matched the keys, so the same values are inserted as a new row.
						A1476EvObNom = AV18EvObNom;
						n1476EvObNom = false;
						A1402EvObDesc = AV11EvObDesc;
						A1394EsCOId = AV12EsCOId;
						A1403EvObPond = AV13EvObPond;
						n1403EvObPond = false;
						A1404EvObCump = AV14EvObCump;
						n1404EvObCump = false;
						A1405EvObRes = AV15EvObRes;
						n1405EvObRes = false;
						A1406EvObObs = AV16EvObObs;
						n1406EvObObs = false;
						pr_default.execute(2, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1396EvObId, A1402EvObDesc, A1394EsCOId, n1403EvObPond, A1403EvObPond, n1404EvObCump, A1404EvObCump, n1405EvObRes, A1405EvObRes, n1406EvObObs, A1406EvObObs, n1476EvObNom, A1476EvObNom});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("EvObjRes");
						// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
						// any other status clears both.
						if ( (pr_default.getStatus(2) == 1) )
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
					// The audit text is written whether the row was updated, inserted or the
					// insert failed. The values assigned before each out call are replaced by the
					// call's result.
					GXt_char1 = AV10AudDescripcion;
					new pgetevnom(context ).execute( A1265EvId, out  GXt_char1) ;
					AV10AudDescripcion = "Modifica resultado Evaluación = " + GXt_char1;
					GXt_char1 = AV10AudDescripcion;
					// GXt_char1 receives the text for EvRFunId (listed as Evaluador) and GXt_char2
					// the text for EvOFunId (listed as Evaluado).
					new pgetfunapenom(context ).execute( A1274EvRFunId, out  GXt_char1) ;
					GXt_char2 = AV10AudDescripcion;
					new pgetfunapenom(context ).execute( A1273EvOFunId, out  GXt_char2) ;
					AV10AudDescripcion = AV10AudDescripcion + ", Evaluador = " + GXt_char1 + ", Evaluado = " + GXt_char2;
					GXt_char2 = AV10AudDescripcion;
					new pgetesconom(context).execute( AV12EsCOId, out  GXt_char2) ;
					AV10AudDescripcion = AV10AudDescripcion + ", Objetivo = " + StringUtil.Trim( AV18EvObNom) + ", Descripción = " + StringUtil.Trim( AV11EvObDesc) + ", Escala = " + GXt_char2;
					// Numbers are formatted to length 3 with no decimals, so a ponderation of 85
					// appears as " 85".
					AV10AudDescripcion = AV10AudDescripcion + ", Ponderación = " + StringUtil.Str( (decimal)(AV13EvObPond), 3, 0) + ", Cumplimiento = " + StringUtil.Str( (decimal)(AV14EvObCump), 3, 0);
					AV10AudDescripcion = AV10AudDescripcion + ", Resultado = " + StringUtil.Str( (decimal)(AV15EvObRes), 3, 0) + ", Observaciones = " + StringUtil.Trim( AV16EvObObs);
					// Audit code 103 and the built description are both passed by reference to
					// auditoria.
					GXt_int3 = 103;
					new auditoria(context ).execute( ref  GXt_int3, ref  AV10AudDescripcion) ;
				}
				else
				{
					// Any mode other than "L", "G" or "E" does no data work, but cleanup still
					// runs.
					if ( StringUtil.StrCmp(AV9modo, "E") == 0 )
					{
						// Deletes by the five keys; the cursor status is not checked, so a missing
						// row goes unreported.
						pr_default.execute(3, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1396EvObId});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("EvObjRes");
						// For deletes, the text lists the evaluator, the co-evaluator and the
						// evaluated person. The objective name comes from the caller's
						// AV18EvObNom, not from the deleted row.
						GXt_char2 = AV10AudDescripcion;
						new pgetevnom(context ).execute( A1265EvId, out  GXt_char2) ;
						AV10AudDescripcion = "Elimina resultado Evaluación = " + GXt_char2;
						GXt_char2 = AV10AudDescripcion;
						new pgetfunapenom(context ).execute( A1274EvRFunId, out  GXt_char2) ;
						GXt_char1 = AV10AudDescripcion;
						new pgetfunapenom(context ).execute( AV17EVCFunId, out  GXt_char1) ;
						GXt_char4 = AV10AudDescripcion;
						new pgetfunapenom(context ).execute( A1273EvOFunId, out  GXt_char4) ;
						AV10AudDescripcion = AV10AudDescripcion + ", Evaluador = " + GXt_char2 + ", CoEvaluaador = " + GXt_char1 + ", Evaluado = " + GXt_char4;
						AV10AudDescripcion = AV10AudDescripcion + ", Objetivo = " + StringUtil.Trim( AV18EvObNom);
						GXt_int3 = 103;
						new auditoria(context ).execute( ref  GXt_int3, ref  AV10AudDescripcion) ;
					}
				}
			}
			// Runs in every mode, so each call ends with a commit and ExitApp.
			cleanup();
		}

		/// <summary>
		/// Commits pending work on pr_default under the name "lgeevobjres". Connections are closed
		/// only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "lgeevobjres",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Each cursor is closed right after use in executePrivate, so nothing is left open here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets buffers and text fields, then builds the data store provider that executePrivate
		/// uses.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00BV2_A1265EvId = new int[1] ;
			P00BV2_A1273EvOFunId = new int[1] ;
			P00BV2_A1277EvOCarId = new short[1] ;
			P00BV2_A1274EvRFunId = new int[1] ;
			P00BV2_A1396EvObId = new short[1] ;
			P00BV2_A1476EvObNom = new string[] {""} ;
			P00BV2_n1476EvObNom = new bool[] {false} ;
			P00BV2_A1402EvObDesc = new string[] {""} ;
			P00BV2_A1394EsCOId = new short[1] ;
			P00BV2_A1403EvObPond = new short[1] ;
			P00BV2_n1403EvObPond = new bool[] {false} ;
			P00BV2_A1404EvObCump = new short[1] ;
			P00BV2_n1404EvObCump = new bool[] {false} ;
			P00BV2_A1405EvObRes = new short[1] ;
			P00BV2_n1405EvObRes = new bool[] {false} ;
			P00BV2_A1406EvObObs = new string[] {""} ;
			P00BV2_n1406EvObObs = new bool[] {false} ;
			A1476EvObNom = "";
			A1402EvObDesc = "";
			A1406EvObObs = "";
			Gx_emsg = "";
			AV10AudDescripcion = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char4 = "";
			// Only the first inner array binds output buffers, in cursor 0's column order; cursors
			// 1 to 3 return no rows, so their arrays are empty.
			pr_default = new DataStoreProvider(context, new lgeevobjres__default(),
				new Object[][] {
					new Object[] {
					P00BV2_A1265EvId, P00BV2_A1273EvOFunId, P00BV2_A1277EvOCarId, P00BV2_A1274EvRFunId, P00BV2_A1396EvObId, P00BV2_A1476EvObNom, P00BV2_n1476EvObNom, P00BV2_A1402EvObDesc, P00BV2_A1394EsCOId, P00BV2_A1403EvObPond,
					P00BV2_n1403EvObPond, P00BV2_A1404EvObCump, P00BV2_n1404EvObCump, P00BV2_A1405EvObRes, P00BV2_n1405EvObRes, P00BV2_A1406EvObObs, P00BV2_n1406EvObObs
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}
}
