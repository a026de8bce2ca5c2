/*
 * Looks up the description stored on an EvObjRes row that matches an event id, a function id and
 * an object id, and hands it back as a string. Callers pick one of three entry points: execute
 * fills an out parameter, executeUdp returns the value, and executeSubmit runs the lookup on a
 * thread-pool worker. initialize must run before executePrivate, because it binds one-element
 * arrays to the cursor helper, which writes each fetched row into them. executePrivate walks the
 * matching rows, keeps the description, closes the cursor and calls cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.grpPendientes;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pgetevobdesc : GXProcedure {
		/// <summary>
		/// Connections are closed only when this instance built its own context, so a caller's
		/// shared context stays open; ExitApp runs either way.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Standalone use: creates and owns a fresh context and marks the instance as main, so
		/// cleanup will close its connections.
		/// </summary>
		public pgetevobdesc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") ;
			dsMaster = context.GetDataStore("Master") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use: borrows the caller's context, and IsMain is false so cleanup leaves that
		/// context's connections alone.
		/// </summary>
		public pgetevobdesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") ;
			dsMaster = context.GetDataStore("Master") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void execute( int aP0_EvId ,
							 int aP1_EvOFunId ,
							 short aP2_EvObId ,
							 out string aP3_EvObDesc )
		{
			// Inputs are copied into fields because executePrivate passes those fields as cursor
			// parameters.
			this.AV9EvId = aP0_EvId;
			this.AV10EvOFunId = aP1_EvOFunId;
			this.AV11EvObId = aP2_EvObId;
			// Starts empty, so if no row matches the caller receives an empty string.
			this.AV8EvObDesc = "" ;
			initialize();
			executePrivate();
			aP3_EvObDesc=this.AV8EvObDesc;
		}

		public string executeUdp( int aP0_EvId ,
								  int aP1_EvOFunId ,
								  short aP2_EvObId )
		{
			execute(aP0_EvId, aP1_EvOFunId, aP2_EvObId, out aP3_EvObDesc);
			return AV8EvObDesc ;
		}

		/// <summary>
		/// The worker runs on a separate instance with its own context, seeded from this caller's
		/// context through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
								   int aP1_EvOFunId ,
								   short aP2_EvObId ,
								   out string aP3_EvObDesc )
		{
			pgetevobdesc objpgetevobdesc;
			objpgetevobdesc = new pgetevobdesc();
			objpgetevobdesc.AV9EvId = aP0_EvId;
			objpgetevobdesc.AV10EvOFunId = aP1_EvOFunId;
			objpgetevobdesc.AV11EvObId = aP2_EvObId;
			objpgetevobdesc.AV8EvObDesc = "" ;
			objpgetevobdesc.context.SetSubmitInitialConfig(context);
			objpgetevobdesc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgetevobdesc);
			aP3_EvObDesc=this.AV8EvObDesc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetevobdesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged to the event log and then rethrown.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8EvObDesc = "" ;
			/* Using cursor P00D22 */
			pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV11EvObId});
			// Fetches until getStatus returns 101; with several matching rows, the description of
			// the last row fetched is the one kept.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1396EvObId = P00D22_A1396EvObId[0] ;
				A1273EvOFunId = P00D22_A1273EvOFunId[0] ;
				A1265EvId = P00D22_A1265EvId[0] ;
				A1402EvObDesc = P00D22_A1402EvObDesc[0] ;
				A1277EvOCarId = P00D22_A1277EvOCarId[0] ;
				A1274EvRFunId = P00D22_A1274EvRFunId[0] ;
				AV8EvObDesc = A1402EvObDesc ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup runs at the end of every executePrivate, whichever entry point started it.
			cleanup();
		}

		public override void initialize( )
		{
			AV8EvObDesc = "" ;
			scmdbuf = "" ;
			// Each array holds one slot that getResults overwrites on every fetch, and their order
			// here must match the buf indexes that getResults uses.
			P00D22_A1396EvObId = new short[1] ;
			P00D22_A1273EvOFunId = new int[1] ;
			P00D22_A1265EvId = new int[1] ;
			P00D22_A1402EvObDesc = new string[] {""} ;
			P00D22_A1277EvOCarId = new short[1] ;
			P00D22_A1274EvRFunId = new int[1] ;
			A1402EvObDesc = "" ;
			pr_default = new DataStoreProvider(context, new pgetevobdesc__default(),
				new Object[][] {
					new Object[] {
					P00D22_A1396EvObId, P00D22_A1273EvOFunId, P00D22_A1265EvId, P00D22_A1402EvObDesc, P00D22_A1277EvOCarId, P00D22_A1274EvRFunId
					}
				}
			);
			// Clears the context error code before the query runs.
			context.Gx_err = 0;
		}

		private short AV11EvObId ;
		private short A1396EvObId ;
		private short A1277EvOCarId ;
		private int AV9EvId ;
		private int AV10EvOFunId ;
		private int A1273EvOFunId ;
		private int A1265EvId ;
		private int A1274EvRFunId ;
		private string scmdbuf ;
		private string AV8EvObDesc ;
		private string A1402EvObDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00D22_A1396EvObId ;
		private int[] P00D22_A1273EvOFunId ;
		private int[] P00D22_A1265EvId ;
		private string[] P00D22_A1402EvObDesc ;
		private short[] P00D22_A1277EvOCarId ;
		private int[] P00D22_A1274EvRFunId ;
		private string aP3_EvObDesc ;
	}

	public class pgetevobdesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so all instances share these definitions, which are built once, on the first
		/// call that finds def null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00D22;
				 // The parameters are bound in the same order as the placeholders in the WHERE
				 // clause.
				 prmP00D22 = new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,
				new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV11EvObId",GXType.Int16,4,0)
				} ;
				// The query reads with NOLOCK, so it can see uncommitted rows, and it filters on
				// all three keys.
				def= new CursorDef[] {
					new CursorDef("P00D22", "SELECT [EvObId], [EvOFunId], [EvId], [EvObDesc], [EvOCarId], [EvRFunId] FROM [EvObjRes] WITH (NOLOCK) WHERE ([EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId) AND ([EvObId] = @AV11EvObId) ORDER BY [EvId], [EvOFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D22,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Result column ordinals 1 to 6 follow the SELECT list; the description in
					// column 4 is read as a long varchar into buf[3].
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
			}
		}

	}

}
