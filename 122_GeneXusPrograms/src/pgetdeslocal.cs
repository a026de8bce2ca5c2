/*
 * Looks up a locale's description (Locales.LocDesc) by LocId and returns it, or "" when no row
 * matches. The helper class defines the one parameterized select and maps its row into the
 * procedure's buffers. The procedure registers those buffers in initialize, runs the cursor in
 * executePrivate and reads only the first row. Callers can run it inline through execute or
 * executeUdp, or queue it on the thread pool through executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgetdeslocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor 0 is the only cursor.
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Shared by every instance and built once, by the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005B2;
				 prmP005B2 = new Object[] {
				 new ParDef("@LocId",GXType.Int16,3,0)
				};
				def = new CursorDef[] {
					new CursorDef("P005B2", "SELECT [LocId], [LocDesc] FROM [Locales] WITH (NOLOCK) WHERE [LocId] = @LocId ORDER BY [LocId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005B2, 1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 is read as a string of length 50, and its null flag goes to buf[2].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 50);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

	public class pgetdeslocal : GXProcedure
	{
		/// <summary>
		/// Creates its own context and data stores, so cleanup closes the connections at the end.
		/// </summary>
		public pgetdeslocal( )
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
		/// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pgetdeslocal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before executePrivate, which needs the provider and buffers it
		/// creates.
		/// </summary>
		public void execute( short aP0_LocId ,
                             out string aP1_LocDesc )
		{
			this.A522LocId = aP0_LocId;
			this.AV8LocDesc = "" ;
			initialize();
			executePrivate();
			aP1_LocDesc=this.AV8LocDesc;
		}

		/// <summary>
		/// Uses the aP1_LocDesc field as the out target and returns the same value.
		/// </summary>
		public string executeUdp( short aP0_LocId )
		{
			execute(aP0_LocId, out aP1_LocDesc);
			return AV8LocDesc ;
		}

		/// <summary>
		/// Runs the lookup on a new instance that is configured from this context and queued on the
		/// thread pool. The call returns without waiting for the queued lookup.
		/// </summary>
		public void executeSubmit( short aP0_LocId ,
                                   out string aP1_LocDesc )
		{
			pgetdeslocal objpgetdeslocal;
			 objpgetdeslocal = new pgetdeslocal();
			 objpgetdeslocal.A522LocId = aP0_LocId;
			 objpgetdeslocal.AV8LocDesc = "" ;
			 objpgetdeslocal.context.SetSubmitInitialConfig(context);
			 objpgetdeslocal.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgetdeslocal);
			 aP1_LocDesc=this.AV8LocDesc;
		}

		/// <summary>
		/// Logs any exception under "PlanCapacitacion" and rethrows it on the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetdeslocal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8LocDesc = "" ;
			/* Using cursor P005B2 */
			pr_default.execute(0, new Object[] {A522LocId});
			// Status 101 ends the loop. When no LocId matches, the body never runs and the
			// description stays "".
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Reads the buffers that getResults filled for the fetched row.
				A523LocDesc = P005B2_A523LocDesc[0] ;
				n523LocDesc = P005B2_n523LocDesc[0] ;
				AV8LocDesc = A523LocDesc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closed before cleanup, which ends the procedure.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// ExitApp runs whether or not this instance owns its context.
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
			AV8LocDesc = "";
			scmdbuf = "";
			P005B2_A522LocId = new short[1] ;
			P005B2_A523LocDesc = new String[] {""} ;
			P005B2_n523LocDesc = new bool[] {false} ;
			A523LocDesc = "";
			// The buffer order must match the slots in getResults: LocId, then LocDesc, then its
			// null flag.
			pr_default = new DataStoreProvider(context, new pgetdeslocal__default(),
				new Object[][] {
					new Object[] {
					P005B2_A522LocId, P005B2_A523LocDesc, P005B2_n523LocDesc
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		IDataStoreProvider pr_default;
		short A522LocId ;
		string AV8LocDesc ;
		string scmdbuf ;
		string A523LocDesc ;
		bool n523LocDesc ;
		short[] P005B2_A522LocId ;
		string[] P005B2_A523LocDesc ;
		bool[] P005B2_n523LocDesc ;
		IGxDataStore dsTELLAVIO_MASTER;
IGxDataStore dsMaster;
IGxDataStore dsDefault;
		string aP1_LocDesc ;
	}
}
