/*
 * Counts, for one evaluation identified by EvId, how many evaluated items are still without
 * evaluation, how many are half evaluated and how many are fully evaluated, plus a running total.
 * The evaluation's method, read from cursor 0, chooses the path. Method 1 walks cursor 1's rows
 * and classifies each one in S111 by grouping its result rows. Method 2 walks cursor 2's rows and
 * asks coestadopuntaje for a state code. Both paths add into the same four counter fields, which
 * execute copies to its out parameters after executePrivate returns. initialize must run before
 * executePrivate because it allocates the row buffers that the data store provider fills.
 */
using Microsoft.Win32;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class cuentaevaluados : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that owns a fresh context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public cuentaevaluados( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested-call constructor that shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public cuentaevaluados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. EvId selects the evaluation, and EvRFunId is used only on the
		/// method 2 path. The four outs are read from the counters once executePrivate has
		/// finished.
		/// </summary>
		public void execute( int aP0_EvId ,
                           int aP1_EvRFunId ,
                           out int aP2_sinEvaluar ,
                           out int aP3_aMedioEvaluar ,
                           out int aP4_evaluados ,
                           out int aP5_total )
		{
			this.A1265EvId = aP0_EvId;
			this.AV19EvRFunId = aP1_EvRFunId;
			this.AV11sinEvaluar = 0 ;
			this.AV12aMedioEvaluar = 0 ;
			this.AV13evaluados = 0 ;
			this.AV14total = 0 ;
			initialize();
			executePrivate();
			aP2_sinEvaluar=this.AV11sinEvaluar;
			aP3_aMedioEvaluar=this.AV12aMedioEvaluar;
			aP4_evaluados=this.AV13evaluados;
			aP5_total=this.AV14total;
		}

		/// <summary>
		/// Function-style form that returns the total; the total's out argument is the private
		/// field aP5_total, which nothing else here reads.
		/// </summary>
		public int executeUdp( int aP0_EvId ,
                             int aP1_EvRFunId ,
                             out int aP2_sinEvaluar ,
                             out int aP3_aMedioEvaluar ,
                             out int aP4_evaluados )
		{
			execute(aP0_EvId, aP1_EvRFunId, out aP2_sinEvaluar, out aP3_aMedioEvaluar, out aP4_evaluados, out aP5_total);
			return AV14total ;
		}

		/// <summary>
		/// Queues the count to the thread pool on a separate instance configured from this context.
		/// The outs are read from this instance's own fields right after queuing, so they carry
		/// this object's values, not the queued run's counts.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvRFunId ,
                                 out int aP2_sinEvaluar ,
                                 out int aP3_aMedioEvaluar ,
                                 out int aP4_evaluados ,
                                 out int aP5_total )
		{
			cuentaevaluados objcuentaevaluados;
			objcuentaevaluados = new cuentaevaluados();
			objcuentaevaluados.A1265EvId = aP0_EvId;
			objcuentaevaluados.AV19EvRFunId = aP1_EvRFunId;
			objcuentaevaluados.AV11sinEvaluar = 0 ;
			objcuentaevaluados.AV12aMedioEvaluar = 0 ;
			objcuentaevaluados.AV13evaluados = 0 ;
			objcuentaevaluados.AV14total = 0 ;
			objcuentaevaluados.context.SetSubmitInitialConfig(context);
			objcuentaevaluados.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objcuentaevaluados);
			aP2_sinEvaluar=this.AV11sinEvaluar;
			aP3_aMedioEvaluar=this.AV12aMedioEvaluar;
			aP4_evaluados=this.AV13evaluados;
			aP5_total=this.AV14total;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception to the event log under the source name
		/// shown and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cuentaevaluados)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		/// <summary>
		/// The counters are zeroed again here, so a reused instance starts every count at 0.
		/// </summary>
		private void executePrivate( )
		{
			AV11sinEvaluar = 0;
			AV12aMedioEvaluar = 0;
			AV13evaluados = 0;
			AV14total = 0;
			/* Using cursor P006Z2 */
			pr_default.execute(0, new Object[] {A1265EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1272EvMetodo = P006Z2_A1272EvMetodo[0];
				AV15EvMetodo = A1272EvMetodo;
				break;
			}
			pr_default.close(0);
			// Method 1: each cursor 1 row gives an evaluated person, post and evaluator, which are
			// copied into AV20, AV21 and AV22 for S111 to classify.
			if ( AV15EvMetodo == 1 )
			{
				/* Using cursor P006Z3 */
				pr_default.execute(1, new Object[] {A1265EvId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1273EvOFunId = P006Z3_A1273EvOFunId[0];
					A1277EvOCarId = P006Z3_A1277EvOCarId[0];
					A1274EvRFunId = P006Z3_A1274EvRFunId[0];
					AV20EvOFunId = A1273EvOFunId;
					AV21EvOCarId = A1277EvOCarId;
					AV22EvRFunId1 = A1274EvRFunId;
					S111();
					// If S111 leaves returnInSub set, cursor 1 is closed here and the procedure
					// ends with the counts gathered so far.
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else if ( AV15EvMetodo == 2 )
			{
				// Method 2: dynParam supplies values for cursor 2's dynamic condition before the
				// cursor opens with EvId and AV19EvRFunId.
				pr_default.dynParam(2, new Object[]{ new Object[]{
				                                     AV19EvRFunId ,
				                                     A1274EvRFunId ,
				                                     A1265EvId } ,
				                                     new int[]{
				                                     TypeConstants.INT, TypeConstants.INT, TypeConstants.INT
				                                     }
				});
				/* Using cursor P006Z4 */
				pr_default.execute(2, new Object[] {A1265EvId, AV19EvRFunId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1274EvRFunId = P006Z4_A1274EvRFunId[0];
					A1277EvOCarId = P006Z4_A1277EvOCarId[0];
					A1267EvFecIni = P006Z4_A1267EvFecIni[0];
					A1273EvOFunId = P006Z4_A1273EvOFunId[0];
					A1490EVODcArId = P006Z4_A1490EVODcArId[0];
					n1490EVODcArId = P006Z4_n1490EVODcArId[0];
					A1497EVODcDepId = P006Z4_A1497EVODcDepId[0];
					n1497EVODcDepId = P006Z4_n1497EVODcDepId[0];
					A1267EvFecIni = P006Z4_A1267EvFecIni[0];
					// coestadopuntaje returns one state code per row: 0 counts as without
					// evaluation, 1 as half evaluated and 2 as evaluated.
					new coestadopuntaje(context ).execute( A1277EvOCarId, A1267EvFecIni, A1265EvId, A1273EvOFunId, A1274EvRFunId, A1490EVODcArId, A1497EVODcDepId, out  AV10estado) ;
					if ( AV10estado == 0 )
					{
						AV11sinEvaluar = (int)(AV11sinEvaluar+1);
					}
					else if ( AV10estado == 1 )
					{
						AV12aMedioEvaluar = (int)(AV12aMedioEvaluar+1);
					}
					else if ( AV10estado == 2 )
					{
						AV13evaluados = (int)(AV13evaluados+1);
					}
					// The total grows for every row, so a state outside 0–2 counts only in the
					// total, and the three buckets can then sum to less than it.
					AV14total = (int)(AV14total+1);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			cleanup();
		}

		/// <summary>
		/// Classifies the combination held in AV20–AV22 from cursor 3's result rows, which are
		/// filtered by EvId, person, post and evaluator. Each group of consecutive rows with equal
		/// keys adds one to exactly one bucket and one to the total.
		/// </summary>
		protected void S111( )
		{
			/* 'ESTADOEVALUADOS' Routine */
			returnInSub = false;
			// AV28GXLvl48 stays 0 only when cursor 3 returns no row; such a combination is still
			// counted once below, as without evaluation.
			AV28GXLvl48 = 0;
			/* Using cursor P006Z5 */
			pr_default.execute(3, new Object[] {A1265EvId, AV20EvOFunId, AV21EvOCarId, AV22EvRFunId1});
			while ( (pr_default.getStatus(3) != 101) )
			{
				BRK6Z5 = false;
				A1274EvRFunId = P006Z5_A1274EvRFunId[0];
				A1277EvOCarId = P006Z5_A1277EvOCarId[0];
				A1273EvOFunId = P006Z5_A1273EvOFunId[0];
				A1405EvObRes = P006Z5_A1405EvObRes[0];
				n1405EvObRes = P006Z5_n1405EvObRes[0];
				A1396EvObId = P006Z5_A1396EvObId[0];
				AV28GXLvl48 = 1;
				AV16contEvaluados = 0;
				AV17contNoEvaluados = 0;
				// Control break: consumes consecutive rows with the same four keys, counting a
				// result of 0 as not evaluated and any other value as evaluated.
				while ( (pr_default.getStatus(3) != 101) && ( P006Z5_A1265EvId[0] == A1265EvId ) && ( P006Z5_A1273EvOFunId[0] == A1273EvOFunId ) && ( P006Z5_A1277EvOCarId[0] == A1277EvOCarId ) && ( P006Z5_A1274EvRFunId[0] == A1274EvRFunId ) )
				{
					BRK6Z5 = false;
					A1405EvObRes = P006Z5_A1405EvObRes[0];
					n1405EvObRes = P006Z5_n1405EvObRes[0];
					A1396EvObId = P006Z5_A1396EvObId[0];
					if ( A1405EvObRes == 0 )
					{
						AV17contNoEvaluados = (short)(AV17contNoEvaluados+1);
					}
					else
					{
						AV16contEvaluados = (short)(AV16contEvaluados+1);
					}
					BRK6Z5 = true;
					pr_default.readNext(3);
				}
				// Group rule, for example: results 0, 5 and 0 give contEvaluados 1 and
				// contNoEvaluados 2. Neither count is 0, so the group counts as half evaluated.
				// Results that are all 0 count as without evaluation, and results with no 0 count
				// as evaluated.
				if ( AV16contEvaluados == 0 )
				{
					AV11sinEvaluar = (int)(AV11sinEvaluar+1);
				}
				else if ( AV17contNoEvaluados == 0 )
				{
					AV13evaluados = (int)(AV13evaluados+1);
				}
				else
				{
					AV12aMedioEvaluar = (int)(AV12aMedioEvaluar+1);
				}
				AV14total = (int)(AV14total+1);
				// When the inner loop consumed no row, BRK6Z5 is still false, and this advance
				// stops the outer loop from reading the same row again.
				if ( ! BRK6Z5 )
				{
					BRK6Z5 = true;
					pr_default.readNext(3);
				}
			}
			pr_default.close(3);
			if ( AV28GXLvl48 == 0 )
			{
				AV11sinEvaluar = (int)(AV11sinEvaluar+1);
				AV14total = (int)(AV14total+1);
			}
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends through ExitApp.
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
		/// Allocates one-element arrays that receive each fetched row's columns. The provider below
		/// lists them per cursor, indexes 0 to 3, and that list must change whenever a cursor's
		/// columns change. Each n-prefixed bool array is the null flag for the value array listed
		/// just before it.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P006Z2_A1265EvId = new int[1] ;
			P006Z2_A1272EvMetodo = new short[1] ;
			P006Z3_A1265EvId = new int[1] ;
			P006Z3_A1273EvOFunId = new int[1] ;
			P006Z3_A1277EvOCarId = new short[1] ;
			P006Z3_A1274EvRFunId = new int[1] ;
			P006Z4_A1265EvId = new int[1] ;
			P006Z4_A1274EvRFunId = new int[1] ;
			P006Z4_A1277EvOCarId = new short[1] ;
			P006Z4_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
			P006Z4_A1273EvOFunId = new int[1] ;
			P006Z4_A1490EVODcArId = new short[1] ;
			P006Z4_n1490EVODcArId = new bool[] {false} ;
			P006Z4_A1497EVODcDepId = new short[1] ;
			P006Z4_n1497EVODcDepId = new bool[] {false} ;
			A1267EvFecIni = DateTime.MinValue;
			P006Z5_A1265EvId = new int[1] ;
			P006Z5_A1274EvRFunId = new int[1] ;
			P006Z5_A1277EvOCarId = new short[1] ;
			P006Z5_A1273EvOFunId = new int[1] ;
			P006Z5_A1405EvObRes = new short[1] ;
			P006Z5_n1405EvObRes = new bool[] {false} ;
			P006Z5_A1396EvObId = new short[1] ;
			pr_default = new DataStoreProvider(context, new cuentaevaluados__default(),
				new Object[][] {
					new Object[] {
					P006Z2_A1265EvId, P006Z2_A1272EvMetodo
					}
					,new Object[] {
					P006Z3_A1265EvId, P006Z3_A1273EvOFunId, P006Z3_A1277EvOCarId, P006Z3_A1274EvRFunId
					}
					,new Object[] {
					P006Z4_A1265EvId, P006Z4_A1274EvRFunId, P006Z4_A1277EvOCarId, P006Z4_A1267EvFecIni, P006Z4_A1273EvOFunId, P006Z4_A1490EVODcArId, P006Z4_n1490EVODcArId, P006Z4_A1497EVODcDepId, P006Z4_n1497EVODcDepId
					}
					,new Object[] {
					P006Z5_A1265EvId, P006Z5_A1274EvRFunId, P006Z5_A1277EvOCarId, P006Z5_A1273EvOFunId, P006Z5_A1405EvObRes, P006Z5_n1405EvObRes, P006Z5_A1396EvObId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Output counters shared by the method 2 loop and S111.
		/// </summary>
		private int AV11sinEvaluar ;
		private int AV12aMedioEvaluar ;
		private int AV13evaluados ;
		private int AV14total ;
		private short A1272EvMetodo ;
		/// <summary>
		/// Evaluation method taken from cursor 0; only 1 and 2 lead to any counting.
		/// </summary>
		private short AV15EvMetodo ;
		private short A1277EvOCarId ;
		private short AV21EvOCarId ;
		private short A1490EVODcArId ;
		private short A1497EVODcDepId ;
		/// <summary>
		/// State code from coestadopuntaje for the current cursor 2 row.
		/// </summary>
		private short AV10estado ;
		private short AV28GXLvl48 ;
		private short A1405EvObRes ;
		private short A1396EvObId ;
		/// <summary>
		/// Per-group counts of evaluated and not evaluated results, reset for each key group in
		/// S111.
		/// </summary>
		private short AV16contEvaluados ;
		private short AV17contNoEvaluados ;
		private int A1265EvId ;
		private int AV19EvRFunId ;
		private int A1273EvOFunId ;
		private int A1274EvRFunId ;
		private int AV20EvOFunId ;
		private int AV22EvRFunId1 ;
		private string scmdbuf ;
		private DateTime A1267EvFecIni ;
		private bool returnInSub ;
		private bool n1490EVODcArId ;
		private bool n1497EVODcDepId ;
		/// <summary>
		/// Records whether the inner group loop in S111 has already advanced cursor 3.
		/// </summary>
		private bool BRK6Z5 ;
		private bool n1405EvObRes ;
		private int aP2_sinEvaluar ;
		private int aP3_aMedioEvaluar ;
		private int aP4_evaluados ;
		private int aP5_total ;
		private IDataStoreProvider pr_default ;
		private int[] P006Z2_A1265EvId ;
		private short[] P006Z2_A1272EvMetodo ;
		private int[] P006Z3_A1265EvId ;
		private int[] P006Z3_A1273EvOFunId ;
		private short[] P006Z3_A1277EvOCarId ;
		private int[] P006Z3_A1274EvRFunId ;
		private int[] P006Z4_A1265EvId ;
		private int[] P006Z4_A1274EvRFunId ;
		private short[] P006Z4_A1277EvOCarId ;
		private DateTime[] P006Z4_A1267EvFecIni ;
		private int[] P006Z4_A1273EvOFunId ;
		private short[] P006Z4_A1490EVODcArId ;
		private bool[] P006Z4_n1490EVODcArId ;
		private short[] P006Z4_A1497EVODcDepId ;
		private bool[] P006Z4_n1497EVODcDepId ;
		private int[] P006Z5_A1265EvId ;
		private int[] P006Z5_A1274EvRFunId ;
		private short[] P006Z5_A1277EvOCarId ;
		private int[] P006Z5_A1273EvOFunId ;
		private short[] P006Z5_A1405EvObRes ;
		private bool[] P006Z5_n1405EvObRes ;
		private short[] P006Z5_A1396EvObId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

}
