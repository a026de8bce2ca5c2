/*
 * Reads one decimal value for a combination of four keys and returns it through an out parameter
 * or as a return value. execute copies the keys into fields, initialize builds the one-element row
 * buffers and the data store provider, and executePrivate opens cursor 0, copies the first row's
 * value and closes the cursor. When no row matches, the result keeps the 0 it was given before the
 * query ran. executeSubmit instead runs the same query on a fresh instance on a thread pool
 * thread.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class leecaliffinalaux : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain true makes
		/// cleanup close the connections when the run ends.
		/// </summary>
		public leecaliffinalaux( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Called from another program: shares that caller's context, and IsMain false makes
		/// cleanup leave the shared connections open.
		/// </summary>
		public leecaliffinalaux( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId ,
							 int aP1_EvOFunId ,
							 short aP2_EvOCarId ,
							 int aP3_EvRFunId ,
							 out decimal aP4_valor )
		{
			this.AV9EvId = aP0_EvId;
			this.AV11EvOFunId = aP1_EvOFunId;
			this.AV10EvOCarId = aP2_EvOCarId;
			this.AV18EvRFunId = aP3_EvRFunId;
			this.AV13valor = 0 ;
			initialize();
			executePrivate();
			aP4_valor=this.AV13valor;
		}

		public decimal executeUdp( int aP0_EvId ,
								   int aP1_EvOFunId ,
								   short aP2_EvOCarId ,
								   int aP3_EvRFunId )
		{
			// The out argument goes into the field aP4_valor, and the return reads AV13valor,
			// which holds the same value once execute has finished.
			execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, aP3_EvRFunId, out aP4_valor);
			return AV13valor ;
		}

		public void executeSubmit( int aP0_EvId ,
								   int aP1_EvOFunId ,
								   short aP2_EvOCarId ,
								   int aP3_EvRFunId ,
								   out decimal aP4_valor )
		{
			leecaliffinalaux objleecaliffinalaux;
			objleecaliffinalaux = new leecaliffinalaux();
			objleecaliffinalaux.AV9EvId = aP0_EvId;
			objleecaliffinalaux.AV11EvOFunId = aP1_EvOFunId;
			objleecaliffinalaux.AV10EvOCarId = aP2_EvOCarId;
			objleecaliffinalaux.AV18EvRFunId = aP3_EvRFunId;
			objleecaliffinalaux.AV13valor = 0 ;
			// The queued instance takes its submit settings from this context before initialize
			// builds its provider.
			objleecaliffinalaux.context.SetSubmitInitialConfig(context);
			objleecaliffinalaux.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleecaliffinalaux);
			// The out value is read from this instance at once, before the queued instance has run
			// its query.
			aP4_valor=this.AV13valor;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leecaliffinalaux)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Failures on the pool thread are written to the event log under this source name
				// and then rethrown.
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8EvCalifAEval = 0 ;
			/* Using cursor P00DK2 */
			pr_default.execute(0, new Object[] {AV9EvId, AV11EvOFunId, AV10EvOCarId, AV18EvRFunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1274EvRFunId = P00DK2_A1274EvRFunId[0];
				A1277EvOCarId = P00DK2_A1277EvOCarId[0];
				A1273EvOFunId = P00DK2_A1273EvOFunId[0];
				A1265EvId = P00DK2_A1265EvId[0];
				A1295EvCalifAEv = P00DK2_A1295EvCalifAEv[0];
				// Only the first matching row counts: the break below leaves after one assignment.
				// The loop's other exit is getStatus returning 101 before any row is read, which
				// leaves the result at 0.
				AV13valor = A1295EvCalifAEv;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// cleanup ends the run and closes connections only for a standalone instance.
			this.cleanup();
		}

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

		public override void initialize( )
		{
			scmdbuf = "";
			// Each one-element array is a buffer that the provider overwrites with the current
			// row, and their order in the list below is the order in which row values are written.
			P00DK2_A1274EvRFunId = new int[1] ;
			P00DK2_A1277EvOCarId = new short[1] ;
			P00DK2_A1273EvOFunId = new int[1] ;
			P00DK2_A1265EvId = new int[1] ;
			P00DK2_A1295EvCalifAEv = new decimal[1] ;
			pr_default = new DataStoreProvider(context, new leecaliffinalaux__default(),
				new Object[][] {
					new Object[] {
					P00DK2_A1274EvRFunId, P00DK2_A1277EvOCarId, P00DK2_A1273EvOFunId, P00DK2_A1265EvId, P00DK2_A1295EvCalifAEv
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EvOCarId ;
		private short A1277EvOCarId ;
		private int AV9EvId ;
		private int AV11EvOFunId ;
		private int AV18EvRFunId ;
		private int A1274EvRFunId ;
		private int A1273EvOFunId ;
		private int A1265EvId ;
		private decimal AV13valor ;
		private decimal AV8EvCalifAEval ;
		private decimal A1295EvCalifAEv ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00DK2_A1274EvRFunId ;
		private short[] P00DK2_A1277EvOCarId ;
		private int[] P00DK2_A1273EvOFunId ;
		private int[] P00DK2_A1265EvId ;
		private decimal[] P00DK2_A1295EvCalifAEv ;
		private decimal aP4_valor ;
	}

}
