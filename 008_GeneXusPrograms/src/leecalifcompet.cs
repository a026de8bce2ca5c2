/*
 * Reads the EvResult rows that match an evaluation, evaluated function and position, and computes
 * a score for each row through calpuntajemaxmineval. The first row's score goes to valor; any
 * later row's score goes to valor2 and sets hay2registros. Before the loop, leediccionario is
 * called with the CoCId. After the loop, unless valorTipo is "A", both scores go through
 * convpuntabsrel using the maximum and minimum from the last row read. The cursor comes from
 * leecalifcompet__default and is filled through single-element buffers that initialize must create
 * before executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class leecalifcompet : GXProcedure
	{
		public leecalifcompet( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leecalifcompet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CoCId ,
				int aP1_EvId ,
				int aP2_EvOFunId ,
				short aP3_EvOCarId ,
				DateTime aP4_EvFecIni ,
				int aP5_CoCId ,
				String aP6_valorTipo ,
				out decimal aP7_valor ,
				out decimal aP8_valor2 ,
				out bool aP9_hay2registros )
		{
			this.AV8CoCId = aP0_CoCId;
			this.AV11EvId = aP1_EvId;
			this.AV12EvOFunId = aP2_EvOFunId;
			this.AV13EvOCarId = aP3_EvOCarId;
			this.AV16EvFecIni = aP4_EvFecIni;
			// Overwrites the value set from aP0_CoCId a few lines above, so only aP5_CoCId reaches
			// leediccionario and calpuntajemaxmineval.
			this.AV8CoCId = aP5_CoCId;
			this.AV15valorTipo = aP6_valorTipo;
			this.AV18valor = 0 ;
			this.AV24valor2 = 0 ;
			this.AV26hay2registros = false ;
			initialize();
			executePrivate();
			aP7_valor=this.AV18valor;
			aP8_valor2=this.AV24valor2;
			aP9_hay2registros=this.AV26hay2registros;
		}

		/// <summary>
		/// Returns hay2registros instead of taking it as an out argument; the out slot passed to
		/// execute is the field aP9_hay2registros.
		/// </summary>
		public bool executeUdp( int aP0_CoCId ,
				int aP1_EvId ,
				int aP2_EvOFunId ,
				short aP3_EvOCarId ,
				DateTime aP4_EvFecIni ,
				int aP5_CoCId ,
				String aP6_valorTipo ,
				out decimal aP7_valor ,
				out decimal aP8_valor2 )
		{
			execute(aP0_CoCId, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvFecIni, aP5_CoCId, aP6_valorTipo, out aP7_valor, out aP8_valor2, out aP9_hay2registros);
			return AV26hay2registros ;
		}

		public void executeSubmit( int aP0_CoCId ,
					   int aP1_EvId ,
					   int aP2_EvOFunId ,
					   short aP3_EvOCarId ,
					   DateTime aP4_EvFecIni ,
					   int aP5_CoCId ,
					   String aP6_valorTipo ,
					   out decimal aP7_valor ,
					   out decimal aP8_valor2 ,
					   out bool aP9_hay2registros )
		{
			leecalifcompet objleecalifcompet;
			objleecalifcompet = new leecalifcompet();
			objleecalifcompet.AV8CoCId = aP0_CoCId;
			objleecalifcompet.AV11EvId = aP1_EvId;
			objleecalifcompet.AV12EvOFunId = aP2_EvOFunId;
			objleecalifcompet.AV13EvOCarId = aP3_EvOCarId;
			objleecalifcompet.AV16EvFecIni = aP4_EvFecIni;
			objleecalifcompet.AV8CoCId = aP5_CoCId;
			objleecalifcompet.AV15valorTipo = aP6_valorTipo;
			objleecalifcompet.AV18valor = 0 ;
			objleecalifcompet.AV24valor2 = 0 ;
			objleecalifcompet.AV26hay2registros = false ;
			objleecalifcompet.context.SetSubmitInitialConfig(context);
			objleecalifcompet.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(executePrivateCatch), objleecalifcompet);
			// These outputs come from this instance, which the queued worker never writes, so the
			// caller sees the values left here and not the background result.
			aP7_valor=this.AV18valor;
			aP8_valor2=this.AV24valor2;
			aP9_hay2registros=this.AV26hay2registros;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leecalifcompet)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under the given source name, then rethrows it on the pool
				// thread.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_int3 = 0;
			new leediccionario(context ).execute(  AV8CoCId,  out  GXt_char1,  out  GXt_char2,  out  GXt_int3,  out  AV10CoEId,  out  AV23ConEId,  out  AV9boolean) ;
			// Resetting the counter and the flag here makes a second run on the same instance
			// start again in the first-row branch.
			AV25cont = 0;
			AV26hay2registros = false;
			/* Using cursor P008D2 */
			pr_default.execute(0, new Object[] {AV11EvId, AV12EvOFunId, AV13EvOCarId});
			// Each pass handles one row, and readNext at the end advances the cursor until the
			// status check ends the loop. With no matching rows, valor stays 0 and hay2registros
			// stays false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1277EvOCarId = P008D2_A1277EvOCarId[0];
				A1273EvOFunId = P008D2_A1273EvOFunId[0];
				A1265EvId = P008D2_A1265EvId[0];
				A1490EVODcArId = P008D2_A1490EVODcArId[0];
				// The n-flags record whether the column was NULL, but the short value is passed on
				// to obtcocafecvig and calpuntajemaxmineval either way.
				n1490EVODcArId = P008D2_n1490EVODcArId[0];
				A1497EVODcDepId = P008D2_A1497EVODcDepId[0];
				n1497EVODcDepId = P008D2_n1497EVODcDepId[0];
				A1274EvRFunId = P008D2_A1274EvRFunId[0];
				AV25cont = (short)(AV25cont+1);
				AV22EvRFunId = A1274EvRFunId;
				GXt_date4 = AV17CoCaFecVig;
				// The effective date depends on the row's EVODcArId and EVODcDepId, so it is
				// recomputed for every row before scoring.
				new obtcocafecvig(context ).execute(  AV13EvOCarId,  AV16EvFecIni,  A1490EVODcArId,  A1497EVODcDepId, out  GXt_date4) ;
				AV17CoCaFecVig = GXt_date4;
				// Example with three rows: row 1 sets valor, row 2 sets valor2 and hay2registros,
				// and row 3 overwrites valor2, so valor2 ends up holding the last row's score.
				if ( AV25cont == 1 )
				{
					GXt_decimal5 = AV18valor;
					// califMax and califMin are overwritten on every call, so after the loop they
					// hold the bounds of the last row only.
					new calpuntajemaxmineval(context ).execute(  AV13EvOCarId,  AV17CoCaFecVig,  AV11EvId,  AV12EvOFunId,  AV22EvRFunId,  AV8CoCId,  A1490EVODcArId,  A1497EVODcDepId, out  AV20califMax, out  AV21califMin, out  GXt_decimal5) ;
					AV18valor = GXt_decimal5;
				}
				else
				{
					GXt_decimal5 = AV24valor2;
					new calpuntajemaxmineval(context ).execute(  AV13EvOCarId,  AV17CoCaFecVig,  AV11EvId,  AV12EvOFunId,  AV22EvRFunId,  AV8CoCId,  A1490EVODcArId,  A1497EVODcDepId, out  AV20califMax, out  AV21califMin, out  GXt_decimal5) ;
					AV24valor2 = GXt_decimal5;
					AV26hay2registros = true;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Any valorTipo other than "A" triggers the conversion; with "A" the raw scores are
			// returned unchanged.
			if ( StringUtil.StrCmp(AV15valorTipo, "A") != 0 )
			{
				// GXt_int3 is an out argument, so this preset is replaced by the call. Because the
				// result is a short, the converted valor carries no fractional part.
				GXt_int3 = (short)(AV18valor);
				new convpuntabsrel(context ).execute(  AV20califMax,  AV21califMin,  AV18valor, out  GXt_int3) ;
				AV18valor = (decimal)(GXt_int3);
				// valor2 is converted only when a second row was read, and it uses the same
				// last-row bounds as valor.
				if ( AV26hay2registros )
				{
					GXt_int3 = (short)(AV24valor2);
					new convpuntabsrel(context ).execute(  AV20califMax,  AV21califMin,  AV24valor2, out  GXt_int3) ;
					AV24valor2 = (decimal)(GXt_int3);
				}
			}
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
			GXt_char1 = "";
			GXt_char2 = "";
			scmdbuf = "";
			P008D2_A1277EvOCarId = new short[1] ;
			P008D2_A1273EvOFunId = new int[1] ;
			P008D2_A1265EvId = new int[1] ;
			P008D2_A1490EVODcArId = new short[1] ;
			P008D2_n1490EVODcArId = new bool[] {false} ;
			P008D2_A1497EVODcDepId = new short[1] ;
			P008D2_n1497EVODcDepId = new bool[] {false} ;
			P008D2_A1274EvRFunId = new int[1] ;
			AV17CoCaFecVig = DateTime.MinValue;
			GXt_date4 = DateTime.MinValue;
			// The buffer arrays are registered in the order in which getResults writes buf indices
			// 0 to 7; changing either order sends columns to the wrong fields.
			pr_default = new DataStoreProvider(context, new leecalifcompet__default(),
				new Object[][] {
					new Object[] {
					P008D2_A1277EvOCarId, P008D2_A1273EvOFunId, P008D2_A1265EvId, P008D2_A1490EVODcArId, P008D2_n1490EVODcArId, P008D2_A1497EVODcDepId, P008D2_n1497EVODcDepId, P008D2_A1274EvRFunId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13EvOCarId ;
		private short AV10CoEId ;
		private short AV23ConEId ;
		private short AV25cont ;
		private short A1277EvOCarId ;
		private short A1490EVODcArId ;
		private short A1497EVODcDepId ;
		private short GXt_int3 ;
		private int AV8CoCId ;
		private int AV11EvId ;
		private int AV12EvOFunId ;
		private int A1273EvOFunId ;
		private int A1265EvId ;
		private int A1274EvRFunId ;
		private int AV22EvRFunId ;
		private decimal AV18valor ;
		private decimal AV24valor2 ;
		private decimal AV20califMax ;
		private decimal AV21califMin ;
		private decimal GXt_decimal5 ;
		private String AV15valorTipo ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String scmdbuf ;
		private DateTime AV16EvFecIni ;
		private DateTime AV17CoCaFecVig ;
		private DateTime GXt_date4 ;
		private bool AV26hay2registros ;
		private bool AV9boolean ;
		private bool n1490EVODcArId ;
		private bool n1497EVODcDepId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P008D2_A1277EvOCarId ;
		private int[] P008D2_A1273EvOFunId ;
		private int[] P008D2_A1265EvId ;
		private short[] P008D2_A1490EVODcArId ;
		private bool[] P008D2_n1490EVODcArId ;
		private short[] P008D2_A1497EVODcDepId ;
		private bool[] P008D2_n1497EVODcDepId ;
		private int[] P008D2_A1274EvRFunId ;
		private decimal aP7_valor ;
		private decimal aP8_valor2 ;
		private bool aP9_hay2registros ;
	}

	/// <summary>
	/// Supplies the single cursor that pr_default runs: its SQL text, its parameters, and how each
	/// result row is copied into the buffers.
	/// </summary>
	public class leecalifcompet__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the definitions are built once and shared by every instance of
			// this helper.
			if ( def == null )
			{
				 Object[] prmP008D2;
				 // Parameters are bound by position to the values passed in pr_default.execute:
				 // EvId, EvOFunId, then EvOCarId.
				 prmP008D2 = new Object[] {
				new ParDef("@AV11EvId",GXType.Int32,8,0) ,
				new ParDef("@AV12EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV13EvOCarId",GXType.Int16,4,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P008D2", "SELECT [EvOCarId], [EvOFunId], [EvId], [EVODcArId], [EVODcDepId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV11EvId and [EvOFunId] = @AV12EvOFunId and [EvOCarId] = @AV13EvOCarId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008D2, 100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column indexes are 1-based and follow the SELECT list; each wasNull check comes
				// right after the read of the same column.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((int[]) buf[7])[0] = rslt.getInt(6);
					return;
			}
		}

	}

}
