/*
 * Looks up the observation text stored in EvResult for one EvId, EvOFunId and EvRFunId combination
 * and returns it as a string. Callers pass the three keys through execute, executeUdp or
 * executeSubmit. initialize builds one-slot fetch buffers and a DataStoreProvider bound to the
 * helper class. executePrivate then opens cursor P00E42, copies each row's EvObsPostu into the
 * result, and calls cleanup. The helper class defines the parameterized SELECT and moves each
 * fetched row's columns into those shared buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pgetobspostulacion : GXProcedure
{
	/// <summary>
	/// Standalone constructor: it builds its own context and loads the data stores, and IsMain is
	/// true so cleanup also closes the connections.
	/// </summary>
	public pgetobspostulacion( )
	{
		context = new Application.GxContext();
		DataStoreUtil.LoadDataStores(context); 
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	/// <summary>
	/// Nested constructor: it reuses the caller's context, and IsMain is false so cleanup leaves
	/// that context's connections open.
	/// </summary>
	public pgetobspostulacion( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( int aP0_EvId ,
						 int aP1_EvOFunId ,
						 int aP2_EvRFunId ,
						 out string aP3_EvObsPostulado )
	{
		this.AV9EvId = aP0_EvId;
		this.AV10EvOFunId = aP1_EvOFunId;
		this.AV11EvRFunId = aP2_EvRFunId;
		// The result starts empty and stays so when no row matches the three keys.
		this.AV8EvObsPostulado = "" ;
		initialize();
		executePrivate();
		aP3_EvObsPostulado=this.AV8EvObsPostulado;
	}

	public string executeUdp( int aP0_EvId ,
							  int aP1_EvOFunId ,
							  int aP2_EvRFunId )
	{
		// The out target here is a private field; the returned value is AV8EvObsPostulado as set
		// by execute.
		execute(aP0_EvId, aP1_EvOFunId, aP2_EvRFunId, out aP3_EvObsPostulado);
		return AV8EvObsPostulado ;
	}

	public void executeSubmit( int aP0_EvId ,
							   int aP1_EvOFunId ,
							   int aP2_EvRFunId ,
							   out string aP3_EvObsPostulado )
	{
		pgetobspostulacion objpgetobspostulacion;
		objpgetobspostulacion = new pgetobspostulacion();
		objpgetobspostulacion.AV9EvId = aP0_EvId;
		objpgetobspostulacion.AV10EvOFunId = aP1_EvOFunId;
		objpgetobspostulacion.AV11EvRFunId = aP2_EvRFunId;
		objpgetobspostulacion.AV8EvObsPostulado = "" ;
		objpgetobspostulacion.context.SetSubmitInitialConfig(context);
		objpgetobspostulacion.initialize();
		// The query runs on a thread-pool worker against the separate instance built above. The
		// out value assigned next is read from this instance's field, which that worker does not
		// write.
		ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpgetobspostulacion));
		aP3_EvObsPostulado=this.AV8EvObsPostulado;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pgetobspostulacion)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// Logs the failure under "Design" and rethrows it on the worker thread.
			GXUtil.SaveToEventLog("Design", e);
			throw;
		}
	}

	private void executePrivate( )
	{
		/* Using cursor P00E42 */
		pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV11EvRFunId});
		// The loop stops once getStatus for cursor 0 reports 101, the value this loop treats as no
		// more rows.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1274EvRFunId = P00E42_A1274EvRFunId[0];
			A1273EvOFunId = P00E42_A1273EvOFunId[0];
			A1265EvId = P00E42_A1265EvId[0];
			A1490EvObsPostu = P00E42_A1490EvObsPostu[0];
			n1490EvObsPostu = P00E42_n1490EvObsPostu[0];
			A1277EvOCarId = P00E42_A1277EvOCarId[0];
			// When several rows match, each overwrites the result, so the last row in EvId,
			// EvOFunId order wins. The null flag copied above does not affect this assignment.
			AV8EvObsPostulado = A1490EvObsPostu;
			pr_default.readNext(0);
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
		AV8EvObsPostulado = "" ;
		scmdbuf = "" ;
		P00E42_A1274EvRFunId = new int[1] ;
		P00E42_A1273EvOFunId = new int[1] ;
		P00E42_A1265EvId = new int[1] ;
		P00E42_A1490EvObsPostu = new string[] {""} ;
		P00E42_n1490EvObsPostu = new bool[] {false} ;
		P00E42_A1277EvOCarId = new short[1] ;
		A1490EvObsPostu = "" ;
		// The buffer array order must match the buf indexes used in getResults. Slot 3 receives
		// EvObsPostu and slot 4 receives its null flag.
		pr_default = new DataStoreProvider(context, new pgetobspostulacion__default(),
			new Object[][]{
				new Object[] {
				P00E42_A1274EvRFunId, P00E42_A1273EvOFunId, P00E42_A1265EvId, P00E42_A1490EvObsPostu, P00E42_n1490EvObsPostu, P00E42_A1277EvOCarId
				}
			}
		);
		context.Gx_err = 0;
	}

	private short A1277EvOCarId ;
	private int AV9EvId ;
	private int AV10EvOFunId ;
	private int AV11EvRFunId ;
	private int A1274EvRFunId ;
	private int A1273EvOFunId ;
	private int A1265EvId ;
	private string scmdbuf ;
	private bool n1490EvObsPostu ;
	private string AV8EvObsPostulado ;
	private string A1490EvObsPostu ;
	private IGxDataStore dsTELLAVIO_MASTER ;
	private IGxDataStore dsMaster ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private int[] P00E42_A1274EvRFunId ;
	private int[] P00E42_A1273EvOFunId ;
	private int[] P00E42_A1265EvId ;
	private string[] P00E42_A1490EvObsPostu ;
	private bool[] P00E42_n1490EvObsPostu ;
	private short[] P00E42_A1277EvOCarId ;
	private string aP3_EvObsPostulado ;
}

public class pgetobspostulacion__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
          new ForEachCursor(def[0])
      };
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// def is static, so the cursor definitions are built once and shared by every helper
		// instance.
		if ( def == null )
		 {
			Object[] prmP00E42;
			 prmP00E42 = new Object[] {
			new ParDef("@AV9EvId",GXType.Int32,8,0) ,
			new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
			new ParDef("@AV11EvRFunId",GXType.Int32,9,0)
			} ;
			// WITH (NOLOCK) makes SQL Server read without shared locks, so rows from uncommitted
			// transactions can be returned.
			def= new CursorDef[] {
				new CursorDef("P00E42", "SELECT [EvRFunId], [EvOFunId], [EvId], [EvObsPostu], [EvOCarId] FROM [EvResult] WITH (NOLOCK) WHERE ([EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId) AND ([EvRFunId] = @AV11EvRFunId) ORDER BY [EvId], [EvOFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E42,100, GxCacheFrequency.OFF ,false,false )
			};
		 }
	}

	public void getResults( int cursor ,
							IFieldGetter rslt ,
							Object[] buf )
	{
		switch ( cursor )
		{
			// Column ordinals 1 to 5 follow the SELECT list order. wasNull(4) records whether
			// EvObsPostu was NULL in the current row.
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((string[]) buf[3])[0] = rslt.getLongVarchar(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((short[]) buf[5])[0] = rslt.getShort(5);
				return;
		}
	}

	void IDataStoreHelper.setParameters( int cursor ,
							   IFieldSetter stmt ,
							   Object[] parms )
	{
		base.setParameters(cursor, stmt, parms);
	}

}
}
