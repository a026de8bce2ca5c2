/*
 * Looks up one numeric value in the Parametr table by the key triple (table, parameter, index) and
 * returns it as a short. execute copies the keys into fields, and initialize builds one-element
 * buffer arrays and a DataStoreProvider around cursor P000N2, defined in pparln40__default.
 * executePrivate opens that cursor with the keys and reads the value from the buffers that
 * getResults fills for each row. initialize has to run before executePrivate, because the provider
 * and buffers do not exist until then.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pparln40 : GXProcedure {
		public pparln40( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER =  this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pparln40( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER =  context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All four arguments are ref, but only aP3_ParValNum4 is changed. When no row matches, it
		/// comes back holding the value the caller passed in.
		/// </summary>
		public void execute( ref string aP0_ParTabla ,
			ref string aP1_ParParamet ,
			ref short aP2_ParIndice ,
			ref short aP3_ParValNum4 )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			this.AV8ParValNum4 = aP3_ParValNum4;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		/// <summary>
		/// Returns the value instead of using a fourth ref argument. The aP3_ParValNum4 field
		/// supplies the starting value, so with no matching row the result is that field's current
		/// content.
		/// </summary>
		public short executeUdp( ref string aP0_ParTabla ,
			ref string aP1_ParParamet ,
			ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
			return AV8ParValNum4 ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
			ref string aP1_ParParamet ,
			ref short aP2_ParIndice ,
			ref short aP3_ParValNum4 )
		{
			pparln40 objpparln40;
			objpparln40 = new pparln40();
			objpparln40.A309ParTabla = aP0_ParTabla;
			objpparln40.A310ParParamet = aP1_ParParamet;
			objpparln40.A311ParIndice = aP2_ParIndice;
			objpparln40.AV8ParValNum4 = aP3_ParValNum4;
			objpparln40.context.SetSubmitInitialConfig(context);
			objpparln40.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparln40);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparln40)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000N2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// At most one row is used: the break stops after the first row in key order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15ParValorNu = P000N2_A15ParValorNu[0] ;
				n15ParValorNu = P000N2_n15ParValorNu[0] ;
				// The explicit decimal-to-short conversion drops any fraction (7.9 gives 7). It
				// throws OverflowException for values outside -32768 to 32767.
				AV8ParValNum4 = (short)(A15ParValorNu) ;
				if (true) break;
			}
			// Cursor 0 is closed before cleanup. cleanup closes connections only when this
			// instance created its own context (IsMain).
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
			// These one-element arrays are the buffers that getResults writes into, in SELECT
			// column order, plus the null flag for ParValorNu.
			P000N2_A309ParTabla = new String[] {""} ;
			P000N2_A310ParParamet = new String[] {""} ;
			P000N2_A311ParIndice = new short[1] ;
			P000N2_A15ParValorNu = new decimal[1] ;
			P000N2_n15ParValorNu = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pparln40__default(),
				new Object[][] {
					new Object[] {
					P000N2_A309ParTabla, P000N2_A310ParParamet, P000N2_A311ParIndice, P000N2_A15ParValorNu, P000N2_n15ParValorNu
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private short AV8ParValNum4 ;
		private decimal A15ParValorNu ;
		private String A309ParTabla ;
		private String A310ParParamet ;
		private String scmdbuf ;
		private bool n15ParValorNu ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private String aP0_ParTabla ;
		private String aP1_ParParamet ;
		private short aP2_ParIndice ;
		private short aP3_ParValNum4 ;
		private IDataStoreProvider pr_default ;
		private String[] P000N2_A309ParTabla ;
		private String[] P000N2_A310ParParamet ;
		private short[] P000N2_A311ParIndice ;
		private decimal[] P000N2_A15ParValorNu ;
		private bool[] P000N2_n15ParValorNu ;
	}

	/// <summary>
	/// Defines the single SQL cursor used by pparln40 and copies its result columns into the
	/// procedure's buffers.
	/// </summary>
	public class pparln40__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and built only once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000N2;
				 // Parameter order matches the @ placeholders and the values passed to
				 // pr_default.execute(0, ...). Table and parameter are 10-character NChar, and the
				 // index is Int16.
				 prmP000N2 = new Object[] {
				 new ParDef("@ParTabla",GXType.NChar,10,0) ,
				 new ParDef("@ParParamet",GXType.NChar,10,0) ,
				 new ParDef("@ParIndice",GXType.Int16,3,0)
				 };
				 def = new CursorDef[] {
					 new CursorDef("P000N2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// For cursor 0, columns 1 to 4 fill buffers 0 to 3, and buffer 4 records
					// whether ParValorNu was NULL.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		public pparln40__default(
                                 )
			: base()
		{
		}
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) { setParameters(cursor, stmt, parms); }
	}

}
