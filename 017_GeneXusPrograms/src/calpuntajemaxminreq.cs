/*
 * Computes a maximum, minimum and required score for one CarId/CoCaFecVig/DCArId/DCDepId key from
 * two nested cursors. Cursor 0 returns each row for that key with its CoEId, its CoCaEId1 and its
 * weight CoCaPonder. For each of those rows, cursor 1 scans the scores for its CoEId. From that
 * scan it takes the highest score, the lowest score, and the score whose CoEId1 equals CoCaEId1.
 * These values are added into int accumulators. At the end, the results are either plain means
 * over the row count or weighted means over the weight total. The single-element P006W2_/P006W3_
 * arrays set up in initialize are handed to a DataStoreProvider, which fills them with the current
 * row.
 */
using System;
using System.Threading;
using GeneXus.Application;
						using GeneXus.Data;
						using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
						using GeneXus.Data.NTier.ADO;
						using GeneXus.Procedure;
						using GeneXus.Utils;
							namespace GeneXus.Programs {
	public class calpuntajemaxminreq : GXProcedure
	{
		public calpuntajemaxminreq( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Looks up the three named data stores from the context; the queries below go through
			// pr_default, built in initialize.
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public calpuntajemaxminreq( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// The four inputs are copied into the fields that cursor 0 binds as its WHERE values, and
		/// the three outputs start at 0.
		/// </summary>
		public void execute( short aP0_CarId ,
                           DateTime aP1_CoCaFecVig ,
                           short aP2_DCArId ,
                           short aP3_DCDepId ,
                           out decimal aP4_califMax ,
                           out decimal aP5_califMin ,
                           out decimal aP6_califReq )
		{
			this.A95CarId = aP0_CarId;
			this.A1261CoCaFecVig = aP1_CoCaFecVig;
			this.A1315DCArId = aP2_DCArId;
			this.A1317DCDepId = aP3_DCDepId;
			this.AV8califMax = 0 ;
			this.AV9califMin = 0 ;
			this.AV10califReq = 0 ;
			initialize();
			executePrivate();
			aP4_califMax=this.AV8califMax;
			aP5_califMin=this.AV9califMin;
			aP6_califReq=this.AV10califReq;
		}

		/// <summary>
		/// Returns the required score as the function value, while the maximum and minimum come
		/// back through the out parameters.
		/// </summary>
		public decimal executeUdp( short aP0_CarId ,
                                 DateTime aP1_CoCaFecVig ,
                                 short aP2_DCArId ,
                                 short aP3_DCDepId ,
                                 out decimal aP4_califMax ,
                                 out decimal aP5_califMin )
		{
			execute(aP0_CarId, aP1_CoCaFecVig, aP2_DCArId, aP3_DCDepId, out aP4_califMax, out aP5_califMin, out aP6_califReq);
			return AV10califReq ;
		}

		public void executeSubmit( short aP0_CarId ,
                                 DateTime aP1_CoCaFecVig ,
                                 short aP2_DCArId ,
                                 short aP3_DCDepId ,
                                 out decimal aP4_califMax ,
                                 out decimal aP5_califMin ,
                                 out decimal aP6_califReq )
		{
			calpuntajemaxminreq objcalpuntajemaxminreq;
			objcalpuntajemaxminreq = new calpuntajemaxminreq();
			objcalpuntajemaxminreq.A95CarId = aP0_CarId;
			objcalpuntajemaxminreq.A1261CoCaFecVig = aP1_CoCaFecVig;
			objcalpuntajemaxminreq.A1315DCArId = aP2_DCArId;
			objcalpuntajemaxminreq.A1317DCDepId = aP3_DCDepId;
			objcalpuntajemaxminreq.AV8califMax = 0 ;
			objcalpuntajemaxminreq.AV9califMin = 0 ;
			objcalpuntajemaxminreq.AV10califReq = 0 ;
			objcalpuntajemaxminreq.context.SetSubmitInitialConfig(context);
			objcalpuntajemaxminreq.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalpuntajemaxminreq);
			aP4_califMax=this.AV8califMax;
			aP5_califMin=this.AV9califMin;
			aP6_califReq=this.AV10califReq;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((calpuntajemaxminreq)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P006W2 */
			pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			// Each pass handles one row of cursor 0; the loop ends when getStatus reports 101,
			// after the last row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1253CoCId = P006W2_A1253CoCId[0];
				A1407CoEId = P006W2_A1407CoEId[0];
				n1407CoEId = P006W2_n1407CoEId[0];
				A1263CoCaEId1 = P006W2_A1263CoCaEId1[0];
				A1262CoCaPonder = P006W2_A1262CoCaPonder[0];
				A1407CoEId = P006W2_A1407CoEId[0];
				n1407CoEId = P006W2_n1407CoEId[0];
				// The row count and the weight total decide in the final step between no result, a
				// plain mean and a weighted mean.
				AV12cantCompet = (short)(AV12cantCompet+1);
				AV11CoCaPonderaT = AV11CoCaPonderaT + A1262CoCaPonder;
				// Each row of cursor 0 starts its own scan. Min starts at 999 so the first score
				// lowers it. If cursor 1 returns no rows, min stays 999 and max and req stay 0,
				// and those values are still added below.
				AV13CoEPuntajeMin = 999;
				AV14CoEPuntajeMax = 0;
				AV15CoEPuntajeReq = 0;
				/* Using cursor P006W3 */
				pr_default.execute(1, new Object[] {n1407CoEId, A1407CoEId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1246CoENA = P006W3_A1246CoENA[0];
					A1413CoEPuntaje = P006W3_A1413CoEPuntaje[0];
					A1408CoEId1 = P006W3_A1408CoEId1[0];
					// Example: scores 2, 4 and 3, where the row scoring 3 has CoEId1 equal to
					// CoCaEId1, leave max 4, min 2 and req 3.
					if ( A1413CoEPuntaje > AV14CoEPuntajeMax )
					{
						AV14CoEPuntajeMax = A1413CoEPuntaje;
					}
					if ( A1413CoEPuntaje < AV13CoEPuntajeMin )
					{
						AV13CoEPuntajeMin = A1413CoEPuntaje;
					}
					// When no row matches CoCaEId1, req stays 0 for this row of cursor 0.
					if ( A1408CoEId1 == A1263CoCaEId1 )
					{
						AV15CoEPuntajeReq = A1413CoEPuntaje;
					}
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before cursor 0 advances, so the next pass can execute it
				// again with a new CoEId.
				pr_default.close(1);
				AV19AcumMax = (int)(AV19AcumMax+AV14CoEPuntajeMax);
				// Weighted sums add score times weight. For example, max 4 with CoCaPonder 3 adds
				// 12. Every sum is held in an int.
				AV17acumMaxPond = (int)(AV17acumMaxPond+AV14CoEPuntajeMax*A1262CoCaPonder);
				AV20AcumMin = (int)(AV20AcumMin+AV13CoEPuntajeMin);
				AV16acumMinPond = (int)(AV16acumMinPond+AV13CoEPuntajeMin*A1262CoCaPonder);
				AV21AcumReq = (int)(AV21AcumReq+AV15CoEPuntajeReq);
				AV18AcumReqPond = (int)(AV18AcumReqPond+AV15CoEPuntajeReq*A1262CoCaPonder);
				// A CoCaEId1 of 0 on any row sets this flag for the whole key, which leaves
				// califReq at 0 in both averaging branches below.
				if ( A1263CoCaEId1 == 0 )
				{
					AV23flagReqIncompleto = 1;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No rows for the key gives 0 for all three results and avoids dividing by zero.
			if ( AV12cantCompet == 0 )
			{
				AV8califMax = 0;
				AV9califMin = 0;
				AV10califReq = 0;
			}
			else if ( AV11CoCaPonderaT == 0 )
			{
				// When every weight is 0, the plain mean is used. Two rows with max 4 and 5 give
				// 9/2 = 4.5, and the decimal cast keeps the fraction.
				AV8califMax = AV19AcumMax/ (decimal)(AV12cantCompet);
				AV9califMin = AV20AcumMin/ (decimal)(AV12cantCompet);
				if ( AV23flagReqIncompleto == 0 )
				{
					AV10califReq = AV21AcumReq/ (decimal)(AV12cantCompet);
				}
			}
			else
			{
				// Weighted mean: rows (max 4, weight 1) and (max 5, weight 3) give 4 + 15 = 19
				// over a weight total of 4, so califMax is 4.75.
				AV8califMax = AV17acumMaxPond/ (decimal)(AV11CoCaPonderaT);
				AV9califMin = AV16acumMinPond/ (decimal)(AV11CoCaPonderaT);
				if ( AV23flagReqIncompleto == 0 )
				{
					AV10califReq = AV18AcumReqPond/ (decimal)(AV11CoCaPonderaT);
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance; ExitApp is called in either case.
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

		public override void initialize( )
		{
			scmdbuf = "";
			P006W2_A1253CoCId = new int[1] ;
			P006W2_A95CarId = new short[1] ;
			P006W2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006W2_A1315DCArId = new short[1] ;
			P006W2_A1317DCDepId = new short[1] ;
			P006W2_A1407CoEId = new short[1] ;
			P006W2_n1407CoEId = new bool[] {false} ;
			P006W2_A1263CoCaEId1 = new short[1] ;
			P006W2_A1262CoCaPonder = new short[1] ;
			P006W3_A1407CoEId = new short[1] ;
			P006W3_n1407CoEId = new bool[] {false} ;
			P006W3_A1246CoENA = new string[] {""} ;
			P006W3_A1413CoEPuntaje = new short[1] ;
			P006W3_A1408CoEId1 = new short[1] ;
			A1246CoENA = "";
			// Cursor index 0 is bound to the P006W2_ arrays and index 1 to the P006W3_ arrays. The
			// order of the arrays must match the column order the helper's getResults writes into
			// buf.
			pr_default = new DataStoreProvider(context, new calpuntajemaxminreq__default(),
				new Object[][] {
					new Object[] {
					P006W2_A1253CoCId, P006W2_A95CarId, P006W2_A1261CoCaFecVig, P006W2_A1315DCArId, P006W2_A1317DCDepId, P006W2_A1407CoEId, P006W2_n1407CoEId, P006W2_A1263CoCaEId1, P006W2_A1262CoCaPonder
					}
					, new Object[] {
					P006W3_A1407CoEId, P006W3_A1246CoENA, P006W3_A1413CoEPuntaje, P006W3_A1408CoEId1
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A95CarId ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A1407CoEId ;
		private short A1263CoCaEId1 ;
		private short A1262CoCaPonder ;
		/// <summary>
		/// These counters and accumulators are not reset by execute or initialize.
		/// </summary>
		private short AV12cantCompet ;
		private short AV13CoEPuntajeMin ;
		private short AV14CoEPuntajeMax ;
		private short AV15CoEPuntajeReq ;
		private short A1413CoEPuntaje ;
		private short A1408CoEId1 ;
		private short AV23flagReqIncompleto ;
		private int A1253CoCId ;
		private int AV11CoCaPonderaT ;
		private int AV19AcumMax ;
		private int AV17acumMaxPond ;
		private int AV20AcumMin ;
		private int AV16acumMinPond ;
		private int AV21AcumReq ;
		private int AV18AcumReqPond ;
		private decimal AV8califMax ;
		private decimal AV9califMin ;
		private decimal AV10califReq ;
		private string scmdbuf ;
		private string A1246CoENA ;
		private DateTime A1261CoCaFecVig ;
		private bool n1407CoEId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P006W2_A1253CoCId ;
		private short[] P006W2_A95CarId ;
		private DateTime[] P006W2_A1261CoCaFecVig ;
		private short[] P006W2_A1315DCArId ;
		private short[] P006W2_A1317DCDepId ;
		private short[] P006W2_A1407CoEId ;
		private bool[] P006W2_n1407CoEId ;
		private short[] P006W2_A1263CoCaEId1 ;
		private short[] P006W2_A1262CoCaPonder ;
		private short[] P006W3_A1407CoEId ;
		private bool[] P006W3_n1407CoEId ;
		private string[] P006W3_A1246CoENA ;
		private short[] P006W3_A1413CoEPuntaje ;
		private short[] P006W3_A1408CoEId1 ;
		private decimal aP4_califMax ;
		private decimal aP5_califMin ;
		private decimal aP6_califReq ;
	}

}
