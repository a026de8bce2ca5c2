/*
 * Turns one parameter row of Parametr into a path and an extension for the caller. execute seeds
 * the outputs, initialize wires pr_default to the pparlb__default helper and to the one-element
 * buffer its cursor fills, and executePrivate runs the query and reads at most one row before
 * closing it. The helper holds the SQL text and the parameter list and copies the single selected
 * column into that buffer, so the buffers registered in initialize must line up with the slots
 * getResults writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Reads a file setting (table, parameter, index 0 of Parametr) for A_InterfaseGX.Call_Pparlb: the file's path,
/// its extension without the dot, and ret 0, or ret 1 with empty values when no row has it. Written from that call
/// (it is in no part).
/// </summary>
public class pparlb : GXProcedure
{
   /// <summary>
   /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
   /// closes the connections this instance opened.
   /// </summary>
   public pparlb( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	/// <summary>
	/// Called from another program: shares that context and leaves IsMain false, so the caller's
	/// connections stay open after cleanup.
	/// </summary>
	public pparlb( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( String aP0_ParTabla ,
                        String aP1_ParParamet ,
                        out String aP2_RutaE ,
                        out String aP3_Ext ,
                        out short aP4_Ret )
	{
		this.AV8ParTabla = aP0_ParTabla;
		this.AV9ParParamet = aP1_ParParamet;
		// Seeded before the query: when no row matches, the caller gets two empty strings and Ret
		// stays 1.
		this.AV10RutaE = "" ;
		this.AV11Ext = "" ;
		this.AV12Ret = 1 ;
		// initialize must run first, since it creates pr_default and the buffer the cursor writes
		// into.
		initialize();
		executePrivate();
		aP2_RutaE=this.AV10RutaE;
		aP3_Ext=this.AV11Ext;
		aP4_Ret=this.AV12Ret;
	}

	void executePrivate( )
	{
		/* Using cursor P00LB2 */
		pr_default.execute(0, new Object[] {AV8ParTabla, AV9ParParamet});
		// Status 101 means no row; the break below makes the loop read the first row only.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A300ParValorCa = P00LB2_A300ParValorCa[0] ;
			AV10RutaE = StringUtil.Trim( A300ParValorCa) ;
			// Example: a stored value of " etiq\form.prn " trims to "etiq\form.prn", GetExtension
			// gives ".prn" and TrimStart leaves "prn"; a path with no extension gives an empty
			// string.
			AV11Ext = System.IO.Path.GetExtension( AV10RutaE).TrimStart('.') ;
			AV12Ret = 0 ;
			/* Exiting from a For First loop. */
			if (true) break;
		}
		// Closed whether or not a row was read.
		pr_default.close(0);
		cleanup();
	}

	public override void cleanup( )
	{
		// Only the standalone instance owns its connections.
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	public override void initialize( )
	{
		P00LB2_A300ParValorCa = new String[] {""} ;
		A300ParValorCa = "" ;
		// This buffer array is buf in getResults for cursor 0; a column added to the SELECT needs
		// a buffer here and a line there.
		pr_default = new DataStoreProvider(context, new GeneXus.Programs.pparlb__default(),
		   new Object[][] {
		       new Object[] {
		      P00LB2_A300ParValorCa
		      }
		   }
		);
		context.Gx_err = 0 ;
	}

	private short AV12Ret ;
	private String AV8ParTabla ;
	private String AV9ParParamet ;
	private String AV10RutaE ;
	private String AV11Ext ;
	private String A300ParValorCa ;
	private IGxDataStore dsTELLAVIO_MASTER ;
	private IGxDataStore dsMaster ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private String[] P00LB2_A300ParValorCa ;
}

public class pparlb__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		  new ForEachCursor(def[0])
	  };
	}

	/// <summary>
	/// Static: built on the first getCursors call and shared by every instance.
	/// </summary>
	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
		 Object[] prmP00LB2;
		 // The values in executePrivate's array go to these entries by position: table first, then
		 // parameter, both NVarChar of 10.
		 prmP00LB2 = new Object[] {
		 new ParDef("@ParTabla",GXType.NVarChar,10,0) ,
		 new ParDef("@ParParamet",GXType.NVarChar,10,0)
		 };
		 def= new CursorDef[] {
		     new CursorDef("P00LB2", "SELECT [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = 0 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LB2,1, GxCacheFrequency.OFF ,false,true )
		 };
	  }
   }

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			// Reads column 1, the only one selected, as a string of up to 100 characters into slot
			// 0 of the registered buffer.
			case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 100);
					return;
	  }
	}

 }

}
