/*
 * Reads the numeric ParValorNu of one Parametr row, chosen by table, parameter and index, and
 * hands it back through the fourth ref argument. pparlns runs the single SELECT that
 * pparlns__default defines. Its getResults copies each fetched row into one-element arrays that
 * initialize registers with the provider, and executePrivate takes the value from those arrays.
 * When no row matches, the value the caller passed in comes back unchanged. The work only reads,
 * so cleanup closes without committing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads the numeric value of one parameter row, keyed by table, parameter and index, with its
	/// decimals.
	/// </summary>
	public class pparlns : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, and IsMain makes cleanup close the connections.
		/// </summary>
		public pparlns( )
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
		/// Shares the caller's context; cleanup then leaves its connections open.
		/// </summary>
		public pparlns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Only the fourth argument can change; it starts as the caller's value, which survives
		/// when no row is found.
		/// </summary>
		public void execute( ref string aP0_ParTabla ,
							 ref string aP1_ParParamet ,
							 ref short aP2_ParIndice ,
							 ref decimal aP3_ParValNum )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			this.AV8ParValNum = aP3_ParValNum;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum=this.AV8ParValNum;
		}

		/// <summary>
		/// The starting value is the field aP3_ParValNum, 0 on a new instance; execute writes the
		/// result back into that field, and it is returned.
		/// </summary>
		public decimal executeUdp( ref string aP0_ParTabla ,
								 ref string aP1_ParParamet ,
								 ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum);
			return AV8ParValNum ;
		}

		/// <summary>
		/// Queues a separate, already initialized instance on the thread pool and returns at once;
		/// the value written back is this instance's field, not the result of the queued read.
		/// </summary>
		public void executeSubmit( ref string aP0_ParTabla ,
								   ref string aP1_ParParamet ,
								   ref short aP2_ParIndice ,
								   ref decimal aP3_ParValNum )
		{
			pparlns objpparlns;
			objpparlns = new pparlns();
			objpparlns.A309ParTabla = aP0_ParTabla;
			objpparlns.A310ParParamet = aP1_ParParamet;
			objpparlns.A311ParIndice = aP2_ParIndice;
			objpparlns.AV8ParValNum = aP3_ParValNum;
			objpparlns.context.SetSubmitInitialConfig(context);
			objpparlns.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpparlns);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum=this.AV8ParValNum;
		}

		/// <summary>
		/// Logs a failure of the queued read under the Design source, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparlns)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P000S2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// Status 101 means no row was fetched; the break makes the body run at most once, so
			// only the first matching row in key order is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15ParValorNu = P000S2_A15ParValorNu[0] ;
				// The null flag is stored, but the value is copied to the result whatever the flag
				// says.
				n15ParValorNu = P000S2_n15ParValorNu[0] ;
				AV8ParValNum = A15ParValorNu ;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Nothing was written, so cleanup goes straight to closing cursors and connections.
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
			// One-element arrays receive each fetched row; their order here is the buf order that
			// getResults uses: table, parameter, index, value, then the value's null flag.
			P000S2_A309ParTabla = new string[] {""} ;
			P000S2_A310ParParamet = new string[] {""} ;
			P000S2_A311ParIndice = new short[1] ;
			P000S2_A15ParValorNu = new decimal[1] ;
			P000S2_n15ParValorNu = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pparlns__default(),
				new Object[][] {
					new Object[] {
					P000S2_A309ParTabla, P000S2_A310ParParamet, P000S2_A311ParIndice, P000S2_A15ParValorNu, P000S2_n15ParValorNu
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private decimal AV8ParValNum ;
		private decimal A15ParValorNu ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string scmdbuf ;
		private bool n15ParValorNu ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private decimal aP3_ParValNum ;
		private IDataStoreProvider pr_default ;
		private string[] P000S2_A309ParTabla ;
		private string[] P000S2_A310ParParamet ;
		private short[] P000S2_A311ParIndice ;
		private decimal[] P000S2_A15ParValorNu ;
		private bool[] P000S2_n15ParValorNu ;
	}

	public class pparlns__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Builds the definition once and exposes the SELECT as cursor 0.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the definition is built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP000S2;
				 prmP000S2 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				// WITH (NOLOCK) reads without waiting on locks held by writers, so a value not yet
				// committed can be returned.
				def= new CursorDef[] {
					new CursorDef("P000S2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 4 go to buf 0 to 3, with both text keys read as 10-character
					// strings, and buf 4 records whether ParValorNu was NULL.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

	}

}
