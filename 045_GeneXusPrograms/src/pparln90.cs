/*
 * Reads one numeric value from the Parametr table, keyed by table name, parameter name and index,
 * and hands it back as an int through aP3_ParValNum4. pparln90__default defines the single SELECT
 * cursor and maps its four columns into the one-element arrays created in initialize.
 * executePrivate opens that cursor through pr_default with the three key fields, takes the first
 * row and closes it. When no row matches, the int argument keeps the value the caller passed in.
 * The three key arguments are ref but come back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pparln90 : GXProcedure
	{
		/// <summary>
		/// Gets the TELLAVIO_MASTER, Master and Default data stores from the new context; IsMain
		/// makes cleanup close its connections.
		/// </summary>
		public pparln90( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context and fetches the same three data stores from it, leaving
		/// connections open at cleanup.
		/// </summary>
		public pparln90( IGxContext context )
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
							 ref int aP3_ParValNum4 )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			// Assigned before initialize so the caller's value survives as the result when no row
			// is found.
			this.AV8ParValNum4 = aP3_ParValNum4;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		public int executeUdp( ref string aP0_ParTabla ,
							   ref string aP1_ParParamet ,
							   ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
			return AV8ParValNum4 ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
								   ref string aP1_ParParamet ,
								   ref short aP2_ParIndice ,
								   ref int aP3_ParValNum4 )
		{
			pparln90 objpparln90;
			objpparln90 = new pparln90();
			objpparln90.A309ParTabla = aP0_ParTabla;
			objpparln90.A310ParParamet = aP1_ParParamet;
			objpparln90.A311ParIndice = aP2_ParIndice;
			objpparln90.AV8ParValNum4 = aP3_ParValNum4;
			objpparln90.context.SetSubmitInitialConfig(context);
			objpparln90.initialize();
			// The copy runs on the thread pool, and this method returns before it finishes.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpparln90);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pparln90)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000O2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// If the first status is already 101 the body never runs and AV8ParValNum4 keeps the
			// caller's value; otherwise the first row is taken and break ends the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Values arrive in element 0 of the arrays registered in initialize, filled by
				// getResults.
				A15ParValorNu = P000O2_A15ParValorNu[0];
				n15ParValorNu = P000O2_n15ParValorNu[0];
				// The explicit decimal-to-int cast drops the fraction, so 12.75 becomes 12, and it
				// throws OverflowException for values outside the int range.
				AV8ParValNum4 = (int)(A15ParValorNu);
				if (true) break;
			}
			// Cursor 0 is closed whether or not a row was read.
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
			P000O2_A309ParTabla = new string[] {""} ;
			P000O2_A310ParParamet = new string[] {""} ;
			P000O2_A311ParIndice = new short[1] ;
			P000O2_A15ParValorNu = new decimal[1] ;
			P000O2_n15ParValorNu = new bool[] {false} ;
			// The array order here must match the buf indexes in getResults: buf[0] table, buf[1]
			// parameter, buf[2] index, buf[3] value, buf[4] the value's null flag.
			pr_default = new DataStoreProvider(context, new pparln90__default(),
				new Object[][] {
					new Object[] {
					P000O2_A309ParTabla, P000O2_A310ParParamet, P000O2_A311ParIndice, P000O2_A15ParValorNu, P000O2_n15ParValorNu
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private int AV8ParValNum4 ;
		private decimal A15ParValorNu ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string scmdbuf ;
		private bool n15ParValorNu ;
		private IDataStoreProvider pr_default ;
		private string[] P000O2_A309ParTabla ;
		private string[] P000O2_A310ParParamet ;
		private short[] P000O2_A311ParIndice ;
		private decimal[] P000O2_A15ParValorNu ;
		private bool[] P000O2_n15ParValorNu ;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private int aP3_ParValNum4 ;
	}

	/// <summary>
	/// Supplies the cursor definition, result mapping and parameter binding that DataStoreProvider
	/// uses for pparln90.
	/// </summary>
	public class pparln90__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, built on the first getCursors call and then reused by every later
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP000O2;
				 prmP000O2 = new Object[] {
				new ParDef("@ParTabla",GXType.Char,10,0) ,
				new ParDef("@ParParamet",GXType.Char,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				} ;
				 // WITH (NOLOCK) is a SQL Server hint, so the read takes no shared locks and can
				 // see uncommitted rows. If the key matches more than one row, only the first
				 // returned is used.
				 def= new CursorDef[] {
					new CursorDef("P000O2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000O2,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 4 of the SELECT go to buf[0] to buf[3]. The char columns are read
				// with length 10, matching their ParDef sizes, and wasNull(4) records whether
				// ParValorNu was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Binding is left to the base class, which works from the ParDef list given in the
			// cursor definition.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
