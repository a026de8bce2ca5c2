/*
 * Looks up the text value of one Parametr row, keyed by table code, parameter name and index, and
 * returns it through the last ref parameter. executePrivate opens cursor 0, defined in
 * pparlc__default, with the three key values, copies ParValorCa from the first row and stops. If
 * no row matches, the value passed in is returned unchanged, so a caller can preset a default. The
 * DataStoreProvider built in initialize holds the one-element arrays that getResults fills for
 * each fetched row.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pparlc : GXProcedure
	{
		public pparlc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors take handles to the three named data stores, while the lookup
			// itself runs through pr_default.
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

		public void execute( ref string aP0_ParTabla ,
							 ref string aP1_ParParamet ,
							 ref short aP2_ParIndice ,
							 ref string aP3_ParValorCa )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			// The value parameter is an input too: it stays as given whenever the cursor returns
			// no row.
			this.AV8ParValorCa = aP3_ParValorCa;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorCa=this.AV8ParValorCa;
		}

		public string executeUdp( ref string aP0_ParTabla ,
								  ref string aP1_ParParamet ,
								  ref short aP2_ParIndice )
		{
			// The key parameters are ref but come back as passed, because executePrivate only
			// reads them.
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
			return AV8ParValorCa ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
								   ref string aP1_ParParamet ,
								   ref short aP2_ParIndice ,
								   ref string aP3_ParValorCa )
		{
			pparlc objpparlc;
			objpparlc = new pparlc();
			objpparlc.A309ParTabla = aP0_ParTabla;
			objpparlc.A310ParParamet = aP1_ParParamet;
			objpparlc.A311ParIndice = aP2_ParIndice;
			objpparlc.AV8ParValorCa = aP3_ParValorCa;
			objpparlc.context.SetSubmitInitialConfig(context);
			objpparlc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpparlc);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorCa=this.AV8ParValorCa;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparlc)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P000L2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// The loop ends once the cursor reports status 101, so the body never runs when no row
			// matches. The break after the first row means only one row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A300ParValorCa = P000L2_A300ParValorCa[0];
				// The null flag is stored, but AV8ParValorCa takes the fetched text whether or not
				// the column was null.
				n300ParValorCa = P000L2_n300ParValorCa[0];
				AV8ParValorCa = A300ParValorCa;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup on both paths, found or not found.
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
			scmdbuf = "";
			P000L2_A309ParTabla = new string[] {""} ;
			P000L2_A310ParParamet = new string[] {""} ;
			P000L2_A311ParIndice = new short[1] ;
			P000L2_A300ParValorCa = new string[] {""} ;
			P000L2_n300ParValorCa = new bool[] {false} ;
			A300ParValorCa = "";
			// The order of these arrays fixes the buffer indexes that getResults writes: 0 table,
			// 1 parameter, 2 index, 3 value, 4 null flag.
			pr_default = new DataStoreProvider(context, new pparlc__default(),
				new Object[][] {
					new Object[] {
					P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa, P000L2_n300ParValorCa
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string AV8ParValorCa ;
		private string scmdbuf ;
		private string A300ParValorCa ;
		private bool n300ParValorCa ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private string aP3_ParValorCa ;
		private IDataStoreProvider pr_default ;
		private string[] P000L2_A309ParTabla ;
		private string[] P000L2_A310ParParamet ;
		private short[] P000L2_A311ParIndice ;
		private string[] P000L2_A300ParValorCa ;
		private bool[] P000L2_n300ParValorCa ;
	}

	public class pparlc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built on the first getCursors call, and every instance of
		/// the helper shares them afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000L2;
				 prmP000L2 = new Object[] {
				new ParDef("@ParTabla", GXType.NChar,10,0) ,
				new ParDef("@ParParamet", GXType.NChar,10,0) ,
				new ParDef("@ParIndice", GXType.Int16,3,0)
				} ;
				// WITH (NOLOCK) reads without shared locks in SQL Server, so a value that an
				// uncommitted transaction is changing can be returned. Parameter types match the
				// columns: two NChar(10) keys and an Int16 index of up to 3 digits.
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
					// Columns are read by 1-based position into slot 0 of each buffer. ParValorCa
					// is read with a length of 100, and its null state is stored in a separate
					// flag.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}

	}

}
