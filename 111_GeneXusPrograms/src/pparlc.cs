/*
 * Looks up the ParValorCa value of the Parametr table for a key made of table, parameter and
 * index. executePrivate runs cursor P000L2 through the provider built in initialize and takes the
 * value from the first row it returns. pparlc__default supplies the SQL and parameter types and
 * copies each row into the one-element arrays registered with the provider. If no row matches, the
 * caller's own aP3_ParValorCa comes back unchanged, so the caller can pass a default.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class pparlc : GXProcedure
{
   public pparlc( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		// All three data stores are looked up, but the query in this file runs through pr_default.
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	public pparlc( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( ref String aP0_ParTabla ,
                        ref String aP1_ParParamet ,
                        ref short aP2_ParIndice ,
                        ref String aP3_ParValorCa )
	{
		this.A309ParTabla = aP0_ParTabla;
		this.A310ParParamet = aP1_ParParamet;
		this.A311ParIndice = aP2_ParIndice;
		// AV8ParValorCa starts with the caller's value, and initialize does not reset it. This is
		// what makes the passed value the default result.
		this.AV8ParValorCa = aP3_ParValorCa;
		initialize();
		executePrivate();
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValorCa=this.AV8ParValorCa;
	}

	public String executeUdp( ref String aP0_ParTabla ,
                             ref String aP1_ParParamet ,
                             ref short aP2_ParIndice )
	{
		execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
		return AV8ParValorCa ;
	}

	public void executeSubmit( ref String aP0_ParTabla ,
                             ref String aP1_ParParamet ,
                             ref short aP2_ParIndice ,
                             ref String aP3_ParValorCa )
	{
		pparlc objpparlc;
		objpparlc = new pparlc();
		objpparlc.A309ParTabla = aP0_ParTabla;
		objpparlc.A310ParParamet = aP1_ParParamet;
		objpparlc.A311ParIndice = aP2_ParIndice;
		objpparlc.AV8ParValorCa = aP3_ParValorCa;
		objpparlc.context.SetSubmitInitialConfig(context);
		objpparlc.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparlc);
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValorCa=this.AV8ParValorCa;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pparlc)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "PlanCapacitacion", e);
			throw;
		}
	}

	void executePrivate( )
	{
		/* Using cursor P000L2 */
		pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
		// Status 101 ends the loop. With no matching row the body never runs and AV8ParValorCa
		// keeps its incoming value.
		while ( (pr_default.getStatus(0) != 101) )
		{
			// The P000L2 arrays were filled by pparlc__default.getResults for the current row.
			A300ParValorCa = P000L2_A300ParValorCa[0] ;
			// The null flag is stored, but the value is copied to the result either way.
			n300ParValorCa = P000L2_n300ParValorCa[0] ;
			AV8ParValorCa = A300ParValorCa;
			/* Exiting from a For First loop. */
			if (true) break;
		}
		// The cursor is closed on both paths: after the first row or when no rows are found.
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
		scmdbuf = "" ;
		// These one-element arrays are the buffers getResults writes into. Their order in the
		// provider's Object[] matches buf indexes 0 to 4 there.
		P000L2_A309ParTabla = new String[] {""} ;
		P000L2_A310ParParamet = new String[] {""} ;
		P000L2_A311ParIndice = new short[1] ;
		P000L2_A300ParValorCa = new String[] {""} ;
		P000L2_n300ParValorCa = new bool[] {false} ;
		A300ParValorCa = "" ;
		// A new provider is made on every initialize, tied to this run's context and buffers.
		pr_default = new DataStoreProvider(context, new GeneXus.Programs.pparlc__default(),
		   new Object[][] {
		       new Object[] {
		      P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa, P000L2_n300ParValorCa
		      }
		   }
		);
		context.Gx_err = 0 ;
	}

	private short A311ParIndice ;
	private short [] P000L2_A311ParIndice ;
	private bool n300ParValorCa ;
	private String scmdbuf ;
	private String A309ParTabla ;
	private String A310ParParamet ;
	private String A300ParValorCa ;
	private String aP0_ParTabla ;
	private String aP1_ParParamet ;
	private short aP2_ParIndice ;
	private String aP3_ParValorCa ;
	private String AV8ParValorCa ;
	private IGxDataStore dsTELLAVIO_MASTER ;
	private IGxDataStore dsMaster ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private String[] P000L2_A309ParTabla ;
	private String[] P000L2_A310ParParamet ;
	private String[] P000L2_A300ParValorCa ;
	private bool[] P000L2_n300ParValorCa ;
}

/// <summary>
/// Holds the SQL for the pparlc lookup and maps its result columns into the buffers of pparlc.
/// </summary>
public class pparlc__default : DataStoreHelperBase, IDataStoreHelper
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
		// def is static, so the definition is built once and then shared by every instance.
		if ( def == null )
		 {
		 Object[] prmP000L2;
		 prmP000L2 = new Object[] {
		 new ParDef("@ParTabla",GXType.NVarChar,10,0) ,
		 new ParDef("@ParParamet",GXType.NVarChar,10,0) ,
		 new ParDef("@ParIndice",GXType.Int16,3,0)
		 };
		 // The WHERE clause matches the whole key, and the caller keeps only the first row
		 // returned.
		 def= new CursorDef[] {
		     new CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2,1, GxCacheFrequency.OFF ,false,true )
		 };
	  }
   }

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			// Columns are read by position: table and parameter as 10-character strings, the index
			// as a short, and ParValorCa as up to 100 characters. buf[4] holds whether ParValorCa
			// was null.
			case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((String[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((String[]) buf[3])[0] = rslt.getString(4, 100);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
	  }
	}

 }

}
