/*
 * Looks up one plan header by its ID and returns its end date. It runs synchronously through
 * execute or executeUdp, or on a thread-pool worker through executeSubmit. Each run resets the
 * result, and initialize binds three one-slot buffers to cursor P00EW2 of
 * pgetfechafinplan__default. executePrivate then opens that cursor with the ID, copies the date
 * from the first row fetched and closes it. The helper class builds its SQL once per process and
 * fills the buffers column by column. cleanup closes connections only when the instance owns its
 * context.
 */
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the end date of the plan whose header ID is given. If no header matches, it
	/// returns DateTime.MinValue.
	/// </summary>
	public class pgetfechafinplan : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor builds its own context, and IsMain set to true makes
		/// cleanup close that context's connections.
		/// </summary>
		public pgetfechafinplan( )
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
		/// Embedded use: the caller's context is shared, and IsMain set to false leaves its
		/// connections open when cleanup runs.
		/// </summary>
		public pgetfechafinplan( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CapaCabId ,
		                     out DateTime aP1_CapaFecFin )
		{
			this.AV8CapaCabId = aP0_CapaCabId;
			// Cleared before the query, so a header ID with no row yields MinValue rather than a
			// date left by an earlier run of the same instance.
			this.AV10CapaFecFin = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_CapaFecFin=this.AV10CapaFecFin;
		}

		public DateTime executeUdp( long aP0_CapaCabId )
		{
			// The out argument goes into a field that nothing reads; the date is returned from
			// AV10CapaFecFin.
			execute(aP0_CapaCabId, out aP1_CapaFecFin);
			return AV10CapaFecFin ;
		}

		public void executeSubmit( long aP0_CapaCabId ,
		                           out DateTime aP1_CapaFecFin )
		{
			pgetfechafinplan objpgetfechafinplan;
			// A fresh instance with its own context runs the query on a pool thread, so this
			// method returns before the lookup finishes.
			objpgetfechafinplan = new pgetfechafinplan();
			objpgetfechafinplan.AV8CapaCabId = aP0_CapaCabId;
			objpgetfechafinplan.AV10CapaFecFin = DateTime.MinValue ;
			objpgetfechafinplan.context.SetSubmitInitialConfig(context);
			objpgetfechafinplan.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgetfechafinplan);
			aP1_CapaFecFin=this.AV10CapaFecFin;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfechafinplan)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00EW2 */
			pr_default.execute(0, new Object[] {AV8CapaCabId});
			// Status 101 ends the loop, and the break after the first row means at most one row's
			// date is kept.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has just filled these buffers for the fetched row. The null flag is
				// stored, but the date is copied whether or not it is set.
				A1512CapaCabId = P00EW2_A1512CapaCabId[0];
				A1515CapaFecFin = P00EW2_A1515CapaFecFin[0];
				n1515CapaFecFin = P00EW2_n1515CapaFecFin[0];
				AV10CapaFecFin = A1515CapaFecFin;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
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

		public override void initialize( )
		{
			AV10CapaFecFin = DateTime.MinValue;
			scmdbuf = "";
			// One-slot buffers, listed in the same order that getResults writes buf[0], buf[1] and
			// buf[2].
			P00EW2_A1512CapaCabId = new long[1] ;
			P00EW2_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
			P00EW2_n1515CapaFecFin = new bool[] {false} ;
			A1515CapaFecFin = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pgetfechafinplan__default(),
				new Object[][] {
					new Object[] {
					P00EW2_A1512CapaCabId, P00EW2_A1515CapaFecFin, P00EW2_n1515CapaFecFin
					}
				}
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private long AV8CapaCabId ;
		private long A1512CapaCabId ;
		private string scmdbuf ;
		private DateTime AV10CapaFecFin ;
		private DateTime A1515CapaFecFin ;
		private bool n1515CapaFecFin ;
		private IDataStoreProvider pr_default ;
		private long[] P00EW2_A1512CapaCabId ;
		private DateTime[] P00EW2_A1515CapaFecFin ;
		private bool[] P00EW2_n1515CapaFecFin ;
		private DateTime aP1_CapaFecFin ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

	public class pgetfechafinplan__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the first helper builds the cursor definition and every later instance reuses
		/// it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def != null )
				return;
			Object[] prmP00EW2;
			prmP00EW2 = new Object[] {
			new ParDef("@AV8CapaCabId",GXType.Int64,10,0)
			};
			// The query reads WITH (NOLOCK), so it can return a end date from an uncommitted
			// row.
			def = new CursorDef[] {
				new CursorDef("P00EW2", "SELECT [CapaCabId], [CapaFecFin] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @AV8CapaCabId ORDER BY [CapaCabId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EW2,1, GxCacheFrequency.OFF ,false,true )
			};
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals count from 1: column 1 is the ID and column 2 is the date,
					// and wasNull(2) records whether that date was null.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
