/*
 * Computes a maximum, a minimum and an achieved score for one evaluation over the rows that cursor
 * 0 returns for the given position, date and optional filters. Rows of type 1 take the evaluator's
 * chosen option from lgeevresulc and the option scores from cursor 1, and add to plain and
 * weighted sums. Rows of type 2 are scored item by item in S111 through lgeevrescnd and
 * pgetconepuntaje, and take their scale bounds from S121. After the scan the sums become averages
 * over the competency count or the total weight, or the evaluation result becomes -2 or -1 when
 * nothing or only part was evaluated. All state lives in instance fields, so initialize must run
 * before executePrivate, as execute does in the calling thread and executeSubmit does on a fresh
 * instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Services.OData;
using System.Threading;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Inputs, running totals and cursor buffers are all instance fields, so one instance serves
	/// one run; executeSubmit builds a separate instance for a background run.
	/// </summary>
	public class calpuntajemaxmineval : GXProcedure
	{
		public calpuntajemaxmineval( )
		{
			// This constructor owns a new context and loads its data stores; IsMain true makes
			// cleanup close that context's connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public calpuntajemaxmineval( IGxContext context )
		{
			// Reuses the caller's context; IsMain false keeps cleanup from closing the caller's
			// connections.
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_CarId ,
							 DateTime aP1_CoCaFecVig ,
							 int aP2_EvId ,
							 int aP3_EvOFunId ,
							 int aP4_EvRFunId ,
							 int aP5_pCoCId ,
							 short aP6_DCArId ,
							 short aP7_DCDepId ,
							 out decimal aP8_califMax ,
							 out decimal aP9_califMin ,
							 out decimal aP10_califEval )
		{
			this.A95CarId = aP0_CarId;
			this.A1261CoCaFecVig = aP1_CoCaFecVig;
			this.AV8EvId = aP2_EvId;
			this.AV9EvOFunId = aP3_EvOFunId;
			this.AV11EvRFunId = aP4_EvRFunId;
			this.AV37pCoCId = aP5_pCoCId;
			this.AV40DCArId = aP6_DCArId;
			this.AV41DCDepId = aP7_DCDepId;
			// The outputs start at zero and keep that value unless executePrivate assigns them;
			// initialize must come before executePrivate because it creates the cursor buffers and
			// the data-store provider.
			this.AV19califMax = 0 ;
			this.AV20califMin = 0 ;
			this.AV18califEval = 0 ;
			initialize();
			executePrivate();
			aP8_califMax=this.AV19califMax;
			aP9_califMin=this.AV20califMin;
			aP10_califEval=this.AV18califEval;
		}

		public decimal executeUdp( short aP0_CarId ,
								   DateTime aP1_CoCaFecVig ,
								   int aP2_EvId ,
								   int aP3_EvOFunId ,
								   int aP4_EvRFunId ,
								   int aP5_pCoCId ,
								   short aP6_DCArId ,
								   short aP7_DCDepId ,
								   out decimal aP8_califMax ,
								   out decimal aP9_califMin )
		{
			// The third result goes into the aP10_califEval field, and the same value is returned
			// from AV18califEval so the procedure can be used as a function.
			execute(aP0_CarId, aP1_CoCaFecVig, aP2_EvId, aP3_EvOFunId, aP4_EvRFunId, aP5_pCoCId, aP6_DCArId, aP7_DCDepId, out aP8_califMax, out aP9_califMin, out aP10_califEval);
			return AV18califEval ;
		}

		public void executeSubmit( short aP0_CarId ,
								   DateTime aP1_CoCaFecVig ,
								   int aP2_EvId ,
								   int aP3_EvOFunId ,
								   int aP4_EvRFunId ,
								   int aP5_pCoCId ,
								   short aP6_DCArId ,
								   short aP7_DCDepId ,
								   out decimal aP8_califMax ,
								   out decimal aP9_califMin ,
								   out decimal aP10_califEval )
		{
			calpuntajemaxmineval objcalpuntajemaxmineval;
			// A new instance, with its own context from the parameterless constructor, carries the
			// inputs so the background run shares no fields with this one; SetSubmitInitialConfig
			// copies settings from the calling context.
			objcalpuntajemaxmineval = new calpuntajemaxmineval();
			objcalpuntajemaxmineval.A95CarId = aP0_CarId;
			objcalpuntajemaxmineval.A1261CoCaFecVig = aP1_CoCaFecVig;
			objcalpuntajemaxmineval.AV8EvId = aP2_EvId;
			objcalpuntajemaxmineval.AV9EvOFunId = aP3_EvOFunId;
			objcalpuntajemaxmineval.AV11EvRFunId = aP4_EvRFunId;
			objcalpuntajemaxmineval.AV37pCoCId = aP5_pCoCId;
			objcalpuntajemaxmineval.AV40DCArId = aP6_DCArId;
			objcalpuntajemaxmineval.AV41DCDepId = aP7_DCDepId;
			objcalpuntajemaxmineval.AV19califMax = 0 ;
			objcalpuntajemaxmineval.AV20califMin = 0 ;
			objcalpuntajemaxmineval.AV18califEval = 0 ;
			objcalpuntajemaxmineval.context.SetSubmitInitialConfig(context);
			objcalpuntajemaxmineval.initialize();
			// The work item runs executePrivate on a pool thread with the current culture
			// propagated, and this method returns without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalpuntajemaxmineval);
			aP8_califMax=this.AV19califMax;
			aP9_califMin=this.AV20califMin;
			aP10_califEval=this.AV18califEval;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				calpuntajemaxmineval stateInfoCast = (calpuntajemaxmineval)(stateInfo);
				((calpuntajemaxmineval)stateInfoCast).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures of the background run are written to the event log under the
				// PlanCapacitacion source and then rethrown on the pool thread.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The evaluated and not-evaluated counters restart at zero for each run of this
			// method.
			AV30cantEval = 0;
			AV31cantNoEval = 0;
			// dynParam hands cursor 0 the filter values, each with a type code, before the cursor
			// is executed with its parameters.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV37pCoCId ,
												 A1253CoCId ,
												 A95CarId ,
												 A1261CoCaFecVig ,
												 AV40DCArId ,
												 AV41DCDepId ,
												 A1315DCArId ,
												 A1317DCDepId } ,
												 new int[]{
												 3, 3, 2, 8, 2, 2, 2, 2
												 }
			});
			/* Using cursor P00772 */
			pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, AV40DCArId, AV41DCDepId, AV37pCoCId});
			// Status 101 marks the end of the cursor's rows; each pass copies the current row from
			// the bound buffers into the A fields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1407CoEId = P00772_A1407CoEId[0];
				n1407CoEId = P00772_n1407CoEId[0];
				A1317DCDepId = P00772_A1317DCDepId[0];
				A1315DCArId = P00772_A1315DCArId[0];
				A1253CoCId = P00772_A1253CoCId[0];
				A1416CoCCompTip = P00772_A1416CoCCompTip[0];
				A1262CoCaPonder = P00772_A1262CoCaPonder[0];
				A1243ConEId = P00772_A1243ConEId[0];
				n1243ConEId = P00772_n1243ConEId[0];
				A1407CoEId = P00772_A1407CoEId[0];
				n1407CoEId = P00772_n1407CoEId[0];
				A1416CoCCompTip = P00772_A1416CoCCompTip[0];
				A1243ConEId = P00772_A1243ConEId[0];
				n1243ConEId = P00772_n1243ConEId[0];
				// A type 1 row adds one competency and its weight; the per-row minimum starts at
				// 999 so that any real option score replaces it.
				if ( A1416CoCCompTip == 1 )
				{
					AV21cantCompet = (short)(AV21cantCompet+1);
					AV22CoCaPonderaT = (int)(AV22CoCaPonderaT+A1262CoCaPonder);
					AV25CoEPuntajeMin = 999;
					AV24CoEPuntajeMax = 0;
					AV23CoEPuntajeEval = 0;
					// lgeevresulc returns the chosen option id in AV10EvResul, and "S" in
					// AV27HayEval when the row has been evaluated.
					new lgeevresulc(context ).execute(  "L",  AV8EvId,  AV9EvOFunId,  A95CarId,  AV11EvRFunId,  A1253CoCId,  ref  AV10EvResul,  ref  AV38EvIngComentario, out  AV27HayEval) ;
					if ( StringUtil.StrCmp(AV27HayEval, "S") == 0 )
					{
						AV30cantEval = (short)(AV30cantEval+1);
						/* Using cursor P00773 */
						pr_default.execute(1, new Object[] {n1407CoEId, A1407CoEId});
						// Scans this row's options, keeping the highest and lowest score and the
						// score of the option whose id matches the chosen result; with no option
						// rows, 0 is added to the max sums and 999 to the min sums.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1246CoENA = P00773_A1246CoENA[0];
							A1413CoEPuntaje = P00773_A1413CoEPuntaje[0];
							A1408CoEId1 = P00773_A1408CoEId1[0];
							if ( A1413CoEPuntaje > AV24CoEPuntajeMax )
							{
								AV24CoEPuntajeMax = A1413CoEPuntaje;
							}
							if ( A1413CoEPuntaje < AV25CoEPuntajeMin )
							{
								AV25CoEPuntajeMin = A1413CoEPuntaje;
							}
							if ( (decimal)(A1408CoEId1) == AV10EvResul )
							{
								AV23CoEPuntajeEval = A1413CoEPuntaje;
							}
							pr_default.readNext(1);
						}
						pr_default.close(1);
						// Plain and weight-multiplied sums are both kept so the final step can
						// pick either average. Example: options scoring 1, 3 and 5, chosen option
						// 3 and weight 2 add 5, 10, 1, 2, 3 and 6 to the six sums in this order.
						AV14AcumMax = (int)(AV14AcumMax+AV24CoEPuntajeMax);
						AV15acumMaxPond = (int)(AV15acumMaxPond+AV24CoEPuntajeMax*A1262CoCaPonder);
						AV16AcumMin = (int)(AV16AcumMin+AV25CoEPuntajeMin);
						AV17acumMinPond = (int)(AV17acumMinPond+AV25CoEPuntajeMin*A1262CoCaPonder);
						AV12AcumEval = (int)(AV12AcumEval+AV23CoEPuntajeEval);
						AV13AcumEvalPond = (int)(AV13AcumEvalPond+AV23CoEPuntajeEval*A1262CoCaPonder);
					}
					else
					{
						// A row with no evaluation marks the result incomplete, which turns
						// califEval into -1 when other items were evaluated.
						AV31cantNoEval = (short)(AV31cantNoEval+1);
						AV26flagEvalIncompleto = 1;
					}
				}
				else if ( A1416CoCCompTip == 2 )
				{
					// Type 2 rows are scored item by item in S111 and get their scale bounds from
					// S121, both working on the AV32CoCId and AV36ConEId set here.
					AV32CoCId = A1253CoCId;
					AV36ConEId = A1243ConEId;
					S111 ();
					// If a subroutine asks to return, cursor 0 is closed and the run ends through
					// cleanup without the final averaging.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					// The max and min sums are replaced, not added to, with the scale bounds times
					// the evaluated count, truncated to int. Example: bounds 1 and 5 with 4
					// evaluated items give 4 and 20, which divided by 4 competencies later yield 1
					// and 5.
					AV14AcumMax = (int)(AV19califMax*AV30cantEval);
					AV16AcumMin = (int)(AV20califMin*AV30cantEval);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// -2 signals nothing to score or nothing evaluated, and -1 a mix of evaluated and
			// not-evaluated items; in both cases max and min are returned as 0.
			if ( ( AV21cantCompet == 0 ) || ( AV30cantEval == 0 ) )
			{
				AV19califMax = 0;
				AV20califMin = 0;
				AV18califEval = -2;
			}
			else
			{
				if ( ( AV30cantEval != 0 ) && ( AV31cantNoEval != 0 ) )
				{
					AV19califMax = 0;
					AV20califMin = 0;
					AV18califEval = -1;
				}
				else
				{
					// With no weights collected the plain sums are averaged over the competency
					// count; otherwise the weighted sums are divided by the total weight. Example:
					// maxima 5 and 4 with weights 2 and 3 give 22 / 5 = 4.4.
					if ( AV22CoCaPonderaT == 0 )
					{
						AV19califMax = (decimal)(AV14AcumMax)/ (decimal)(AV21cantCompet);
						AV20califMin = (decimal)(AV16AcumMin)/ (decimal)(AV21cantCompet);
						if ( AV26flagEvalIncompleto == 0 )
						{
							AV18califEval = (decimal)(AV12AcumEval)/ (decimal)(AV21cantCompet);
						}
					}
					else
					{
						AV19califMax = (decimal)(AV15acumMaxPond)/ (decimal)(AV22CoCaPonderaT);
						AV20califMin = (decimal)(AV17acumMinPond)/ (decimal)(AV22CoCaPonderaT);
						if ( AV26flagEvalIncompleto == 0 )
						{
							AV18califEval = (decimal)(AV13AcumEvalPond)/ (decimal)(AV22CoCaPonderaT);
						}
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// Each item row of cursor 2 counts as one competency; lgeevrescnd returns the chosen
			// scale entry in AV34EvConEId1, where 0 means not evaluated.
			returnInSub = false;
			/* Using cursor P00774 */
			pr_default.execute(2, new Object[] {AV32CoCId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1253CoCId = P00774_A1253CoCId[0];
				A1408CoEId1 = P00774_A1408CoEId1[0];
				AV21cantCompet = (short)(AV21cantCompet+1);
				AV33EvRCId = A1408CoEId1;
				new lgeevrescnd(context ).execute(  "L",  AV8EvId,  AV9EvOFunId,  A95CarId,  AV11EvRFunId,  A1253CoCId,  AV33EvRCId,  ref  AV34EvConEId1,  ref  AV38EvIngComentario) ;
				if ( 0 == AV34EvConEId1 )
				{
					AV31cantNoEval = (short)(AV31cantNoEval+1);
					AV26flagEvalIncompleto = 1;
				}
				else
				{
					AV30cantEval = (short)(AV30cantEval+1);
					GXt_int1 = AV35ConEPuntaje;
					// GXt_int1 carries the out value; pgetconepuntaje maps the scale and the
					// chosen entry to a score, which is added to the plain evaluation sum only.
					new pgetconepuntaje(context ).execute(  AV36ConEId,  AV34EvConEId1, out  GXt_int1) ;
					AV35ConEPuntaje = GXt_int1;
					AV12AcumEval = (int)(AV12AcumEval+AV35ConEPuntaje);
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P00775 */
			pr_default.execute(3, new Object[] {AV36ConEId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1243ConEId = P00775_A1243ConEId[0];
				n1243ConEId = P00775_n1243ConEId[0];
				A1250ConEPuntaj = P00775_A1250ConEPuntaj[0];
				A1247ConEId1 = P00775_A1247ConEId1[0];
				AV20califMin = (decimal)(A1250ConEPuntaj);
				// Exit For Each 
				if (true) break;
			}
			pr_default.close(3);
			/* Using cursor P00776 */
			pr_default.execute(4, new Object[] {AV36ConEId});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1243ConEId = P00776_A1243ConEId[0];
				n1243ConEId = P00776_n1243ConEId[0];
				A1250ConEPuntaj = P00776_A1250ConEPuntaj[0];
				A1247ConEId1 = P00776_A1247ConEId1[0];
				AV19califMax = (decimal)(A1250ConEPuntaj);
				// Exit For Each 
				if (true) break;
			}
			pr_default.close(4);
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created its own context, then ExitApp
			// ends the procedure.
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
			// Each cursor column gets a one-element buffer that the provider fills per row; the
			// inner arrays are passed in cursor order 0 to 4 and in column order, matching the [0]
			// reads in executePrivate and the subroutines.
			scmdbuf = "";
			P00772_A95CarId = new short[1] ;
			P00772_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P00772_A1407CoEId = new short[1] ;
			P00772_n1407CoEId = new bool[] {false} ;
			P00772_A1317DCDepId = new short[1] ;
			P00772_A1315DCArId = new short[1] ;
			P00772_A1253CoCId = new int[1] ;
			P00772_A1416CoCCompTip = new short[1] ;
			P00772_A1262CoCaPonder = new short[1] ;
			P00772_A1243ConEId = new short[1] ;
			P00772_n1243ConEId = new bool[] {false} ;
			AV38EvIngComentario = "";
			AV27HayEval = "";
			P00773_A1407CoEId = new short[1] ;
			P00773_n1407CoEId = new bool[] {false} ;
			P00773_A1246CoENA = new string[] {""} ;
			P00773_A1413CoEPuntaje = new short[1] ;
			P00773_A1408CoEId1 = new short[1] ;
			A1246CoENA = "";
			P00774_A1253CoCId = new int[1] ;
			P00774_A1408CoEId1 = new short[1] ;
			P00775_A1243ConEId = new short[1] ;
			P00775_n1243ConEId = new bool[] {false} ;
			P00775_A1250ConEPuntaj = new short[1] ;
			P00775_A1247ConEId1 = new short[1] ;
			P00776_A1243ConEId = new short[1] ;
			P00776_n1243ConEId = new bool[] {false} ;
			P00776_A1250ConEPuntaj = new short[1] ;
			P00776_A1247ConEId1 = new short[1] ;
			pr_default = new DataStoreProvider(context, new calpuntajemaxmineval__default(),
				new Object[][] {
					new Object[] {
					P00772_A95CarId, P00772_A1261CoCaFecVig, P00772_A1407CoEId, P00772_n1407CoEId, P00772_A1317DCDepId, P00772_A1315DCArId, P00772_A1253CoCId, P00772_A1416CoCCompTip, P00772_A1262CoCaPonder, P00772_A1243ConEId,
					P00772_n1243ConEId
					}
					, new Object[] {
					P00773_A1407CoEId, P00773_A1246CoENA, P00773_A1413CoEPuntaje, P00773_A1408CoEId1
					}
					, new Object[] {
					P00774_A1253CoCId, P00774_A1408CoEId1
					}
					, new Object[] {
					P00775_A1243ConEId, P00775_A1250ConEPuntaj, P00775_A1247ConEId1
					}
					, new Object[] {
					P00776_A1243ConEId, P00776_A1250ConEPuntaj, P00776_A1247ConEId1
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A95CarId ;
		private short AV40DCArId ;
		private short AV41DCDepId ;
		/// <summary>
		/// Counts of items with and without an evaluation across both row types; they decide
		/// between the -2, -1 and averaged results.
		/// </summary>
		private short AV30cantEval ;
		private short AV31cantNoEval ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A1407CoEId ;
		private short A1416CoCCompTip ;
		private short A1262CoCaPonder ;
		private short A1243ConEId ;
		private short AV21cantCompet ;
		private short AV25CoEPuntajeMin ;
		private short AV24CoEPuntajeMax ;
		private short AV23CoEPuntajeEval ;
		private short A1413CoEPuntaje ;
		private short A1408CoEId1 ;
		/// <summary>
		/// Set to 1 when any item lacks an evaluation; califEval is averaged only while it is 0.
		/// </summary>
		private short AV26flagEvalIncompleto ;
		private short AV36ConEId ;
		private short AV33EvRCId ;
		private short AV34EvConEId1 ;
		private short AV35ConEPuntaje ;
		private short GXt_int1 ;
		private short A1250ConEPuntaj ;
		private short A1247ConEId1 ;
		private int AV8EvId ;
		private int AV9EvOFunId ;
		private int AV11EvRFunId ;
		private int AV37pCoCId ;
		private int A1253CoCId ;
		private int AV22CoCaPonderaT ;
		/// <summary>
		/// Running sums for the final averages; the Pond variants hold each score times its row
		/// weight.
		/// </summary>
		private int AV14AcumMax ;
		private int AV15acumMaxPond ;
		private int AV16AcumMin ;
		private int AV17acumMinPond ;
		private int AV12AcumEval ;
		private int AV13AcumEvalPond ;
		private int AV32CoCId ;
		/// <summary>
		/// Results returned through the out parameters; califEval also carries the -2 and -1 status
		/// codes.
		/// </summary>
		private decimal AV19califMax ;
		private decimal AV20califMin ;
		private decimal AV18califEval ;
		private decimal AV10EvResul ;
		private string scmdbuf ;
		private string AV27HayEval ;
		private string A1246CoENA ;
		private DateTime A1261CoCaFecVig ;
		/// <summary>
		/// Null indicators for nullable ids read from cursor 0; n1407CoEId is passed together with
		/// its id to cursor 1.
		/// </summary>
		private bool n1407CoEId ;
		private bool n1243ConEId ;
		/// <summary>
		/// Set to false at the start of each subroutine and checked after it to end the run early.
		/// </summary>
		private bool returnInSub ;
		private string AV38EvIngComentario ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers bound to the cursors in initialize; each holds the current row's value for
		/// one column.
		/// </summary>
		private short[] P00772_A95CarId ;
		private DateTime[] P00772_A1261CoCaFecVig ;
		private short[] P00772_A1407CoEId ;
		private bool[] P00772_n1407CoEId ;
		private short[] P00772_A1317DCDepId ;
		private short[] P00772_A1315DCArId ;
		private int[] P00772_A1253CoCId ;
		private short[] P00772_A1416CoCCompTip ;
		private short[] P00772_A1262CoCaPonder ;
		private short[] P00772_A1243ConEId ;
		private bool[] P00772_n1243ConEId ;
		private short[] P00773_A1407CoEId ;
		private bool[] P00773_n1407CoEId ;
		private string[] P00773_A1246CoENA ;
		private short[] P00773_A1413CoEPuntaje ;
		private short[] P00773_A1408CoEId1 ;
		private int[] P00774_A1253CoCId ;
		private short[] P00774_A1408CoEId1 ;
		private short[] P00775_A1243ConEId ;
		private bool[] P00775_n1243ConEId ;
		private short[] P00775_A1250ConEPuntaj ;
		private short[] P00775_A1247ConEId1 ;
		private short[] P00776_A1243ConEId ;
		private bool[] P00776_n1243ConEId ;
		private short[] P00776_A1250ConEPuntaj ;
		private short[] P00776_A1247ConEId1 ;
		private decimal aP8_califMax ;
		private decimal aP9_califMin ;
		private decimal aP10_califEval ;
	}

}
