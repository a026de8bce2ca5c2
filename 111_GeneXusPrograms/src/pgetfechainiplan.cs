/*
 * Looks up the start date of one CapaCab record by its id with a single-row SQL query. The
 * DataStoreProvider runs cursor P00EV2, defined by the pgetfechainiplan__default helper, which
 * copies each fetched row into three one-element arrays created in initialize. executePrivate then
 * reads the date back from those arrays. If no row matches, the date stays DateTime.MinValue.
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
	public class pgetfechainiplan : GXProcedure
	{
		public pgetfechainiplan( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgetfechainiplan( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CapaCabId ,
		                     out DateTime aP1_CapaFecIni )
		{
			this.AV8CapaCabId = aP0_CapaCabId;
			this.AV10CapaFecIni = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_CapaFecIni=this.AV10CapaFecIni;
		}

		public DateTime executeUdp( long aP0_CapaCabId )
		{
			execute(aP0_CapaCabId, out aP1_CapaFecIni);
			return AV10CapaFecIni ;
		}

		public void executeSubmit( long aP0_CapaCabId ,
		                           out DateTime aP1_CapaFecIni )
		{
			pgetfechainiplan objpgetfechainiplan;
			objpgetfechainiplan = new pgetfechainiplan();
			objpgetfechainiplan.AV8CapaCabId = aP0_CapaCabId;
			objpgetfechainiplan.AV10CapaFecIni = DateTime.MinValue ;
			objpgetfechainiplan.context.SetSubmitInitialConfig(context);
			objpgetfechainiplan.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgetfechainiplan);
			aP1_CapaFecIni=this.AV10CapaFecIni;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfechainiplan)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00EV2 */
			pr_default.execute(0, new Object[] {AV8CapaCabId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1512CapaCabId = P00EV2_A1512CapaCabId[0];
				A1514CapaFecIni = P00EV2_A1514CapaFecIni[0];
				n1514CapaFecIni = P00EV2_n1514CapaFecIni[0];
				AV10CapaFecIni = A1514CapaFecIni;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// The cursor is closed before cleanup, so it is released whether or not a row was
			// found.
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
			AV10CapaFecIni = DateTime.MinValue;
			scmdbuf = "";
			P00EV2_A1512CapaCabId = new long[1] ;
			P00EV2_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
			P00EV2_n1514CapaFecIni = new bool[] {false} ;
			A1514CapaFecIni = DateTime.MinValue;
			// The buffer arrays are passed in the same order in which P00EV2 selects its columns.
			// getResults writes buf[0], buf[1] and buf[2] by position, so reordering either side
			// would put values into the wrong arrays.
			pr_default = new DataStoreProvider(context, new pgetfechainiplan__default(),
				new Object[][] {
					new Object[] {
					P00EV2_A1512CapaCabId, P00EV2_A1514CapaFecIni, P00EV2_n1514CapaFecIni
					}
				}
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private long AV8CapaCabId ;
		private long A1512CapaCabId ;
		private string scmdbuf ;
		private DateTime AV10CapaFecIni ;
		private DateTime A1514CapaFecIni ;
		private bool n1514CapaFecIni ;
		private IDataStoreProvider pr_default ;
		private long[] P00EV2_A1512CapaCabId ;
		private DateTime[] P00EV2_A1514CapaFecIni ;
		private bool[] P00EV2_n1514CapaFecIni ;
		private DateTime aP1_CapaFecIni ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL for the procedure's single cursor and maps that cursor's result columns into
	/// the provider's buffers.
	/// </summary>
	public class pgetfechainiplan__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once and cached in the static field, so every instance shares
		/// them and later calls return immediately.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def != null )
				return;
			Object[] prmP00EV2;
			prmP00EV2 = new Object[] {
			new ParDef("@AV8CapaCabId",GXType.Int64,10,0)
			};
			// WITH (NOLOCK) reads without taking shared locks on SQL Server, so the date may come
			// from uncommitted data. The single parameter is bound as a 64-bit integer from the
			// CapaCabId passed to execute.
			def = new CursorDef[] {
				new CursorDef("P00EV2", "SELECT [CapaCabId], [CapaFecIni] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @AV8CapaCabId ORDER BY [CapaCabId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EV2,1, GxCacheFrequency.OFF ,false,true )
			};
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Column 2 is read twice: once for its date value and once to set the null
					// flag kept in buf[2].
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
