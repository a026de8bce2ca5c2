/*
 * Reads the EvObPond value of a row of EvObjRes matched on EvId, EvOFunId, EvOCarId and EvObId,
 * and returns it as a decimal. execute stores the four keys and resets the result to 0, initialize
 * builds a data store provider over the one cursor defined in leepondobj__default, and
 * executePrivate runs it. getResults copies each fetched row into single-element buffers that
 * executePrivate reads back. When no row matches, the result stays 0; when several match, the last
 * row read wins. executeSubmit runs the same work on a separate instance on the thread pool.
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
	public class leepondobj : GXProcedure
	{
		public leepondobj( )
		{
			// Looks up all three named data stores, in both constructors, before any query runs.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leepondobj( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The keys are passed to the query in the order EvId, EvOFunId, EvoCarId, EvObId, which
		/// differs from this parameter order and must match the ParDef list.
		/// </summary>
		public void execute( int aP0_EvId ,
							 int aP1_EvOFunId ,
							 short aP2_EvObId ,
							 short aP3_EvoCarId ,
							 out decimal aP4_valor )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvOFunId = aP1_EvOFunId;
			this.AV12EvObId = aP2_EvObId;
			this.AV13EvoCarId = aP3_EvoCarId;
			// The 0 is what the caller receives when the query returns no rows.
			this.AV10valor = 0 ;
			initialize();
			executePrivate();
			aP4_valor=this.AV10valor;
		}

		public decimal executeUdp( int aP0_EvId ,
								   int aP1_EvOFunId ,
								   short aP2_EvObId ,
								   short aP3_EvoCarId )
		{
			execute(aP0_EvId, aP1_EvOFunId, aP2_EvObId, aP3_EvoCarId, out aP4_valor);
			return AV10valor ;
		}

		/// <summary>
		/// The queued copy is a separate instance with its own context and keys.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
								   int aP1_EvOFunId ,
								   short aP2_EvObId ,
								   short aP3_EvoCarId ,
								   out decimal aP4_valor )
		{
			leepondobj objleepondobj;
			objleepondobj = new leepondobj();
			objleepondobj.AV8EvId = aP0_EvId;
			objleepondobj.AV9EvOFunId = aP1_EvOFunId;
			objleepondobj.AV12EvObId = aP2_EvObId;
			objleepondobj.AV13EvoCarId = aP3_EvoCarId;
			objleepondobj.AV10valor = 0 ;
			objleepondobj.context.SetSubmitInitialConfig(context);
			objleepondobj.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleepondobj);
			aP4_valor=this.AV10valor;
		}

		/// <summary>
		/// Pool-thread failures are logged under "PlanCapacitacion" and rethrown.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leepondobj)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00D32 */
			pr_default.execute(0, new Object[] {AV8EvId, AV9EvOFunId, AV13EvoCarId, AV12EvObId});
			// Status 101 marks the end of the result set; each pass handles one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The buffers hold only the current row, refilled by getResults on every readNext.
				A1396EvObId = P00D32_A1396EvObId[0];
				A1277EvOCarId = P00D32_A1277EvOCarId[0];
				A1273EvOFunId = P00D32_A1273EvOFunId[0];
				A1265EvId = P00D32_A1265EvId[0];
				A1403EvObPond = P00D32_A1403EvObPond[0];
				n1403EvObPond = P00D32_n1403EvObPond[0];
				A1274EvRFunId = P00D32_A1274EvRFunId[0];
				// Each row overwrites the result, so with several matches the last one fetched is
				// returned; the short widens to decimal.
				AV10valor = A1403EvObPond;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup releases the context.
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
		/// Buffer order in the provider array sets the buf indexes 0 to 6 used by getResults, so
		/// the two must change together.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00D32_A1396EvObId = new short[1] ;
			P00D32_A1277EvOCarId = new short[1] ;
			P00D32_A1273EvOFunId = new int[1] ;
			P00D32_A1265EvId = new int[1] ;
			P00D32_A1403EvObPond = new short[1] ;
			P00D32_n1403EvObPond = new bool[] {false} ;
			P00D32_A1274EvRFunId = new int[1] ;
			pr_default = new DataStoreProvider(context, new leepondobj__default(),
				new Object[][] {
					new Object[] {
					P00D32_A1396EvObId, P00D32_A1277EvOCarId, P00D32_A1273EvOFunId, P00D32_A1265EvId, P00D32_A1403EvObPond, P00D32_n1403EvObPond, P00D32_A1274EvRFunId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12EvObId ;
		private short AV13EvoCarId ;
		private short A1396EvObId ;
		private short A1277EvOCarId ;
		private short A1403EvObPond ;
		private int AV8EvId ;
		private int AV9EvOFunId ;
		private int A1273EvOFunId ;
		private int A1265EvId ;
		private int A1274EvRFunId ;
		private decimal AV10valor ;
		private string scmdbuf ;
		private bool n1403EvObPond ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00D32_A1396EvObId ;
		private short[] P00D32_A1277EvOCarId ;
		private int[] P00D32_A1273EvOFunId ;
		private int[] P00D32_A1265EvId ;
		private short[] P00D32_A1403EvObPond ;
		private bool[] P00D32_n1403EvObPond ;
		private int[] P00D32_A1274EvRFunId ;
		private decimal aP4_valor ;
	}

	/// <summary>
	/// Holds the SQL for cursor 0 and maps its columns into the caller's buffers.
	/// </summary>
	public class leepondobj__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00D32;
				 // Parameter order must match the object array passed to pr_default.execute.
				 prmP00D32 = new Object[] {
				 new ParDef("@AV8EvId",GXType.Int32,8,0) ,
				 new ParDef("@AV9EvOFunId",GXType.Int32,9,0) ,
				 new ParDef("@AV13EvoCarId",GXType.Int16,4,0) ,
				 new ParDef("@AV12EvObId",GXType.Int16,4,0)
				 };
				 // WITH (NOLOCK) reads without shared locks in SQL Server, so uncommitted rows can
				 // be seen; the ORDER BY columns are all fixed by the WHERE clause.
				 def= new CursorDef[] {
					new CursorDef("P00D32", "SELECT [EvObId], [EvOCarId], [EvOFunId], [EvId], [EvObPond], [EvRFunId] FROM [EvObjRes] WITH (NOLOCK) WHERE ([EvId] = @AV8EvId and [EvOFunId] = @AV9EvOFunId and [EvOCarId] = @AV13EvoCarId) AND ([EvObId] = @AV12EvObId) ORDER BY [EvId], [EvOFunId], [EvOCarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D32,100, GxCacheFrequency.OFF ,false,false )
			 };
			}
		}

		/// <summary>
		/// buf[5] takes the null flag of column 5, read right after that column's value.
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
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					return;
			}
		}

	}
}
