/*
 * Finds the most recent CoCaFecVig in DescCarg for a given CarId, DCArId and DCDepId that is not
 * after EvFecIni, and returns DateTime.MinValue when no row qualifies. execute stores the keys,
 * initialize builds the data store provider over the cursor in obtcocafecvig__default, and
 * executePrivate reads at most one row. The query sorts by date descending and limits to one row,
 * so the first row fetched is the answer. executeSubmit runs the same work on a separate instance
 * on the thread pool.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class obtcocafecvig : GXProcedure
	{
		public obtcocafecvig( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps its connections open at cleanup.
		/// </summary>
		public obtcocafecvig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// CarId goes straight into A95CarId, which is sent as the first query parameter.
		/// </summary>
		public void execute( short aP0_CarId ,
							 DateTime aP1_EvFecIni ,
							 short aP2_DCArId ,
							 short aP3_DCDepId ,
							 out DateTime aP4_CoCaFecVig )
		{
			this.A95CarId = aP0_CarId;
			this.AV9EvFecIni = aP1_EvFecIni;
			this.AV10DCArId = aP2_DCArId;
			this.AV11DCDepId = aP3_DCDepId;
			// DateTime.MinValue is the result when nothing matches.
			this.AV8CoCaFecVig = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP4_CoCaFecVig=this.AV8CoCaFecVig;
		}

		public DateTime executeUdp( short aP0_CarId ,
									DateTime aP1_EvFecIni ,
									short aP2_DCArId ,
									short aP3_DCDepId )
		{
			execute(aP0_CarId, aP1_EvFecIni, aP2_DCArId, aP3_DCDepId, out aP4_CoCaFecVig);
			return AV8CoCaFecVig ;
		}

		/// <summary>
		/// The queued copy is a separate instance with its own context and keys.
		/// </summary>
		public void executeSubmit( short aP0_CarId ,
								   DateTime aP1_EvFecIni ,
								   short aP2_DCArId ,
								   short aP3_DCDepId ,
								   out DateTime aP4_CoCaFecVig )
		{
			obtcocafecvig objobtcocafecvig;
			objobtcocafecvig = new obtcocafecvig();
			objobtcocafecvig.A95CarId = aP0_CarId;
			objobtcocafecvig.AV9EvFecIni = aP1_EvFecIni;
			objobtcocafecvig.AV10DCArId = aP2_DCArId;
			objobtcocafecvig.AV11DCDepId = aP3_DCDepId;
			objobtcocafecvig.AV8CoCaFecVig = DateTime.MinValue ;
			objobtcocafecvig.context.SetSubmitInitialConfig(context);
			objobtcocafecvig.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objobtcocafecvig);
			aP4_CoCaFecVig=this.AV8CoCaFecVig;
		}

		/// <summary>
		/// Pool-thread failures are logged under "PlanCapacitacion" and rethrown.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((obtcocafecvig)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00782 */
			pr_default.execute(0, new Object[] {A95CarId, AV10DCArId, AV11DCDepId, AV9EvFecIni});
			// The break after one row pairs with TOP 1 in the query, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1317DCDepId = P00782_A1317DCDepId[0];
				A1315DCArId = P00782_A1315DCArId[0];
				// Only the date is returned; the other copied columns are not passed to the
				// caller.
				A1261CoCaFecVig = P00782_A1261CoCaFecVig[0];
				AV8CoCaFecVig = A1261CoCaFecVig;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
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

		/// <summary>
		/// Buffers are created here; their order sets the buf indexes used by getResults.
		/// </summary>
		public override void initialize( )
		{
			AV8CoCaFecVig = DateTime.MinValue;
			scmdbuf = "";
			P00782_A95CarId = new short[1] ;
			P00782_A1317DCDepId = new short[1] ;
			P00782_A1315DCArId = new short[1] ;
			P00782_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			A1261CoCaFecVig = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new obtcocafecvig__default(),
				new Object[][] {
					new Object[] {
					P00782_A95CarId, P00782_A1317DCDepId, P00782_A1315DCArId, P00782_A1261CoCaFecVig
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A95CarId ;
		private short AV10DCArId ;
		private short AV11DCDepId ;
		private short A1317DCDepId ;
		private short A1315DCArId ;
		private string scmdbuf ;
		private DateTime AV9EvFecIni ;
		private DateTime AV8CoCaFecVig ;
		private DateTime A1261CoCaFecVig ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00782_A95CarId ;
		private short[] P00782_A1317DCDepId ;
		private short[] P00782_A1315DCArId ;
		private DateTime[] P00782_A1261CoCaFecVig ;
		private DateTime aP4_CoCaFecVig ;
	}

	public class obtcocafecvig__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00782;
				 // Order must match pr_default.execute: CarId, DCArId, DCDepId, EvFecIni.
				 prmP00782 = new Object[] {
				 new ParDef("@CarId",GXType.Int16,4,0) ,
				 new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				 new ParDef("@AV11DCDepId",GXType.Int16,4,0) ,
				 new ParDef("@AV9EvFecIni",GXType.Date,8,0)
				 };
				 // With rows effective on days 10 and 20 and EvFecIni on day 15, only day 10
				 // passes <=, and DESC order would put the latest qualifying date first.
				 def= new CursorDef[] {
					new CursorDef("P00782", "SELECT TOP 1 [CarId], [DCDepId], [DCArId], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE ([CarId] = @CarId) AND ([DCArId] = @AV10DCArId) AND ([DCDepId] = @AV11DCDepId) AND ([CoCaFecVig] <= @AV9EvFecIni) ORDER BY [CarId] DESC, [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00782,1, GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		/// <summary>
		/// Column 4 is read with getGXDate to fill the DateTime buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					return;
			}
		}

	}
}
