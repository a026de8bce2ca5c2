/*
 * Builds a readable text summary for one evaluation key, choosing by the lee argument between rows
 * joined from EvComNec and TipCompN and rows read from EvSegReu. execute stores the inputs,
 * initialize creates the row buffers and a provider over leecompromisodesarrollo__default, and
 * executePrivate runs the chosen cursor and appends one labelled block per row. The helper class
 * builds each cursor's SQL at run time: three key columns are always filtered, and the EvRFunId
 * filter is added only when the requested value is non-zero. getResults copies each row into the
 * buffers that executePrivate reads. Any other lee value returns an empty string.
 */
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class leecompromisodesarrollo : GXProcedure {
		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain true makes cleanup close
		/// the connections afterwards.
		/// </summary>
		public leecompromisodesarrollo( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Called from another program: reuses that caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public leecompromisodesarrollo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_lee ,
							 int aP1_EvId ,
							 int aP2_EvOFunId ,
							 short aP3_EvOCarId ,
							 int aP4_EvRFunId ,
							 out string aP5_valorC )
		{
			this.AV13lee = aP0_lee;
			this.AV9EvId = aP1_EvId;
			this.AV11EvOFunId = aP2_EvOFunId;
			this.AV12EvOCarId = aP3_EvOCarId;
			this.AV8EvRFunId = aP4_EvRFunId;
			this.AV10valorC = "" ;
			initialize();
			executePrivate();
			aP5_valorC=this.AV10valorC;
		}

		public string executeUdp( string aP0_lee ,
								  int aP1_EvId ,
								  int aP2_EvOFunId ,
								  short aP3_EvOCarId ,
								  int aP4_EvRFunId )
		{
			// The out argument lands in the field aP5_valorC, and the method returns AV10valorC,
			// which holds the same text after execute.
			execute(aP0_lee, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvRFunId, out aP5_valorC);
			return AV10valorC ;
		}

		public void executeSubmit( string aP0_lee ,
								   int aP1_EvId ,
								   int aP2_EvOFunId ,
								   short aP3_EvOCarId ,
								   int aP4_EvRFunId ,
								   out string aP5_valorC )
		{
			leecompromisodesarrollo objleecompromisodesarrollo;
			objleecompromisodesarrollo = new leecompromisodesarrollo();
			objleecompromisodesarrollo.AV13lee = aP0_lee;
			objleecompromisodesarrollo.AV9EvId = aP1_EvId;
			objleecompromisodesarrollo.AV11EvOFunId = aP2_EvOFunId;
			objleecompromisodesarrollo.AV12EvOCarId = aP3_EvOCarId;
			objleecompromisodesarrollo.AV8EvRFunId = aP4_EvRFunId;
			objleecompromisodesarrollo.AV10valorC = "" ;
			// The work runs on a new instance queued to the thread pool, so this call returns
			// before the text is built, and the out value below is read from this instance
			// instead.
			objleecompromisodesarrollo.context.SetSubmitInitialConfig(context);
			objleecompromisodesarrollo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleecompromisodesarrollo);
			aP5_valorC=this.AV10valorC;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leecompromisodesarrollo)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Errors on the pool thread are logged under this source name and then rethrown.
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset here as well, so each run starts from empty text whichever entry point was
			// used.
			AV10valorC = "" ;
			// The keyword picks the cursor. With any other value neither branch runs and the
			// result stays empty.
			if ( StringUtil.StrCmp(AV13lee, "compromiso") == 0 )
			{
				/* Optimized FOR EACH for SQL. */
				/* Using cursor P00CX2 */
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV8EvRFunId ,
													 A1274EvRFunId ,
													 AV9EvId ,
													 AV11EvOFunId ,
													 AV12EvOCarId ,
													 A1265EvId ,
													 A1273EvOFunId ,
													 A1277EvOCarId } ,
													 new int[]{
													 3, 3, 3, 3, 2, 3, 3, 2
													 }
				});
				// The eight dynParam values above are cast by position in getDynamicStatement as
				// int, int, int, int, short, int, int, short, so reordering them breaks those
				// casts. The execute array follows the ParDef order of cursor 0.
				pr_default.execute(0, new Object[] {AV9EvId, AV11EvOFunId, AV12EvOCarId, AV8EvRFunId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1460CompNecCod = P00CX2_A1460CompNecCod[0];
					A1274EvRFunId = P00CX2_A1274EvRFunId[0];
					A1277EvOCarId = P00CX2_A1277EvOCarId[0];
					A1273EvOFunId = P00CX2_A1273EvOFunId[0];
					A1265EvId = P00CX2_A1265EvId[0];
					A1463EvCNFecha = P00CX2_A1463EvCNFecha[0];
					A1461CompNecDes = P00CX2_A1461CompNecDes[0];
					A1464EvCNDesc = P00CX2_A1464EvCNDesc[0];
					A1465EVvCNPlazo = P00CX2_A1465EVvCNPlazo[0];
					n1465EVvCNPlazo = P00CX2_n1465EVvCNPlazo[0];
					A1466EvCNReqCom = P00CX2_A1466EvCNReqCom[0];
					n1466EvCNReqCom = P00CX2_n1466EvCNReqCom[0];
					A1462EvCNId = P00CX2_A1462EvCNId[0];
					A1461CompNecDes = P00CX2_A1461CompNecDes[0];
					// The first block gets no separator, and every later block is preceded by a
					// blank line. Text made only of spaces also counts as empty here. Example with
					// two rows: row one's Fecha through Recursos lines, then two newlines, then
					// row two's block.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10valorC)) )
					{
						AV10valorC = AV10valorC + StringUtil.NewLine( ) + StringUtil.NewLine( );
					}
					AV10valorC = AV10valorC + "Fecha: " + context.localUtil.DToC( A1463EvCNFecha, 2, "/") + StringUtil.NewLine( );
					AV10valorC = AV10valorC + "Compromiso de desarrollo y necesidades de capacitación: " + StringUtil.Trim( A1461CompNecDes) + StringUtil.NewLine( );
					AV10valorC = AV10valorC + "Descripción: " + StringUtil.Trim( A1464EvCNDesc) + StringUtil.NewLine( );
					AV10valorC = AV10valorC + "Plazo: " + context.localUtil.DToC( A1465EVvCNPlazo, 2, "/") + StringUtil.NewLine( );
					// The last line of a block has no trailing newline, because the separator is
					// added before the next block.
					AV10valorC = AV10valorC + "Recursos requeridos y comentarios: " + StringUtil.Trim( A1466EvCNReqCom);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV13lee, "seguimiento") == 0 )
			{
				/* Optimized FOR EACH for SQL. */
				/* Using cursor P00CX3 */
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV8EvRFunId ,
													 A1274EvRFunId ,
													 AV9EvId ,
													 AV11EvOFunId ,
													 AV12EvOCarId ,
													 A1265EvId ,
													 A1273EvOFunId ,
													 A1277EvOCarId } ,
													 new int[]{
													 3, 3, 3, 3, 2, 3, 3, 2
													 }
				});
				// Same parameter rules as cursor 0: the dynParam values are unpacked by position,
				// and the execute values follow the ParDef order.
				pr_default.execute(1, new Object[] {AV9EvId, AV11EvOFunId, AV12EvOCarId, AV8EvRFunId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1274EvRFunId = P00CX3_A1274EvRFunId[0];
					A1277EvOCarId = P00CX3_A1277EvOCarId[0];
					A1273EvOFunId = P00CX3_A1273EvOFunId[0];
					A1265EvId = P00CX3_A1265EvId[0];
					A1473EvSeFecha = P00CX3_A1473EvSeFecha[0];
					n1473EvSeFecha = P00CX3_n1473EvSeFecha[0];
					A1474EvSeComent = P00CX3_A1474EvSeComent[0];
					n1474EvSeComent = P00CX3_n1474EvSeComent[0];
					A1472EvSeId = P00CX3_A1472EvSeId[0];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10valorC)) )
					{
						AV10valorC = AV10valorC + StringUtil.NewLine( ) + StringUtil.NewLine( );
					}
					AV10valorC = AV10valorC + "Fecha: " + context.localUtil.DToC( A1473EvSeFecha, 2, "/") + StringUtil.NewLine( );
					// Same layout as the commitment branch, with two lines per row.
					AV10valorC = AV10valorC + "Comentario: " + StringUtil.Trim( A1474EvSeComent);
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// Runs after either branch, or after neither, and ends the run.
			this.cleanup();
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
			// Buffers for both cursors are created even though a run uses only one of them. The
			// provider list at the end pairs the first group with cursor 0 and the second with
			// cursor 1, in the slot order that getResults writes.
			AV10valorC = "";
			scmdbuf = "";
			P00CX2_A1460CompNecCod = new short[1] ;
			P00CX2_A1274EvRFunId = new int[1] ;
			P00CX2_A1277EvOCarId = new short[1] ;
			P00CX2_A1273EvOFunId = new int[1] ;
			P00CX2_A1265EvId = new int[1] ;
			P00CX2_A1463EvCNFecha = new DateTime[] {DateTime.MinValue} ;
			P00CX2_A1461CompNecDes = new string[] {""} ;
			P00CX2_A1464EvCNDesc = new string[] {""} ;
			P00CX2_A1465EVvCNPlazo = new DateTime[] {DateTime.MinValue} ;
			P00CX2_n1465EVvCNPlazo = new bool[] {false} ;
			P00CX2_A1466EvCNReqCom = new string[] {""} ;
			P00CX2_n1466EvCNReqCom = new bool[] {false} ;
			P00CX2_A1462EvCNId = new int[1] ;
			A1463EvCNFecha = DateTime.MinValue;
			A1461CompNecDes = "";
			A1464EvCNDesc = "";
			A1465EVvCNPlazo = DateTime.MinValue;
			A1466EvCNReqCom = "";
			P00CX3_A1274EvRFunId = new int[1] ;
			P00CX3_A1277EvOCarId = new short[1] ;
			P00CX3_A1273EvOFunId = new int[1] ;
			P00CX3_A1265EvId = new int[1] ;
			P00CX3_A1473EvSeFecha = new DateTime[] {DateTime.MinValue} ;
			P00CX3_n1473EvSeFecha = new bool[] {false} ;
			P00CX3_A1474EvSeComent = new string[] {""} ;
			P00CX3_n1474EvSeComent = new bool[] {false} ;
			P00CX3_A1472EvSeId = new int[1] ;
			A1473EvSeFecha = DateTime.MinValue;
			A1474EvSeComent = "";
			pr_default = new DataStoreProvider(context, new leecompromisodesarrollo__default(),
				new Object[][] {
					new Object[] {
					P00CX2_A1460CompNecCod, P00CX2_A1274EvRFunId, P00CX2_A1277EvOCarId, P00CX2_A1273EvOFunId, P00CX2_A1265EvId, P00CX2_A1463EvCNFecha, P00CX2_A1461CompNecDes, P00CX2_A1464EvCNDesc, P00CX2_A1465EVvCNPlazo, P00CX2_n1465EVvCNPlazo,
				P00CX2_A1466EvCNReqCom, P00CX2_n1466EvCNReqCom, P00CX2_A1462EvCNId
				}
				, new Object[] {
				P00CX3_A1274EvRFunId, P00CX3_A1277EvOCarId, P00CX3_A1273EvOFunId, P00CX3_A1265EvId, P00CX3_A1473EvSeFecha, P00CX3_n1473EvSeFecha, P00CX3_A1474EvSeComent, P00CX3_n1474EvSeComent, P00CX3_A1472EvSeId
				}
				}
			);
			context.Gx_err = 0;
		}

		private short A1460CompNecCod ;
		private short AV12EvOCarId ;
		private short A1277EvOCarId ;
		private int AV9EvId ;
		private int AV11EvOFunId ;
		private int AV8EvRFunId ;
		private int A1274EvRFunId ;
		private int A1265EvId ;
		private int A1273EvOFunId ;
		private int A1462EvCNId ;
		private int A1472EvSeId ;
		private string AV13lee ;
		private string AV10valorC ;
		private string scmdbuf ;
		private string A1461CompNecDes ;
		private DateTime A1463EvCNFecha ;
		private DateTime A1465EVvCNPlazo ;
		private DateTime A1473EvSeFecha ;
		private bool n1465EVvCNPlazo ;
		private bool n1466EvCNReqCom ;
		private bool n1473EvSeFecha ;
		private bool n1474EvSeComent ;
		private string A1464EvCNDesc ;
		private string A1466EvCNReqCom ;
		private string A1474EvSeComent ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00CX2_A1460CompNecCod ;
		private int[] P00CX2_A1274EvRFunId ;
		private short[] P00CX2_A1277EvOCarId ;
		private int[] P00CX2_A1273EvOFunId ;
		private int[] P00CX2_A1265EvId ;
		private DateTime[] P00CX2_A1463EvCNFecha ;
		private string[] P00CX2_A1461CompNecDes ;
		private string[] P00CX2_A1464EvCNDesc ;
		private DateTime[] P00CX2_A1465EVvCNPlazo ;
		private bool[] P00CX2_n1465EVvCNPlazo ;
		private string[] P00CX2_A1466EvCNReqCom ;
		private bool[] P00CX2_n1466EvCNReqCom ;
		private int[] P00CX2_A1462EvCNId ;
		private int[] P00CX3_A1274EvRFunId ;
		private short[] P00CX3_A1277EvOCarId ;
		private int[] P00CX3_A1273EvOFunId ;
		private int[] P00CX3_A1265EvId ;
		private DateTime[] P00CX3_A1473EvSeFecha ;
		private bool[] P00CX3_n1473EvSeFecha ;
		private string[] P00CX3_A1474EvSeComent ;
		private bool[] P00CX3_n1474EvSeComent ;
		private int[] P00CX3_A1472EvSeId ;
		private string aP5_valorC ;
	}

	/// <summary>
	/// Describes the two cursors for the provider: their SQL, their parameters and how each row's
	/// columns map into buffers.
	/// </summary>
	public class leecompromisodesarrollo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is P00CX2 and index 1 is P00CX3, the same numbers executePrivate passes to
		/// dynParam, execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Dispatches on the cursor index and unpacks the dynParam values by position. Any other
		/// index goes to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00CX2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] );
				case 1 :
					return conditional_P00CX3(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Column numbers start at 1 and follow the SELECT list, and buffer slots follow the arrays
		/// given to the provider in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// wasNull is checked on columns 9 and 10 right after they are read, which sets the
				// flags for EVvCNPlazo and EvCNReqCom. Column 7, CompNecDes, is read with a length
				// of 30.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((string[]) buf[6])[0] = rslt.getString(7, 30);
					((string[]) buf[7])[0] = rslt.getLongVarchar(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					((bool[]) buf[9])[0] = rslt.wasNull(9);
					((string[]) buf[10])[0] = rslt.getLongVarchar(10);
					((bool[]) buf[11])[0] = rslt.wasNull(10);
					((int[]) buf[12])[0] = rslt.getInt(11);
					break;
				// For cursor 1 the null flags cover the date in column 5 and the comment in column
				// 6.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((int[]) buf[8])[0] = rslt.getInt(7);
					break;
			}
		}

		/// <summary>
		/// Returns a pair: the SQL text, and a four-slot flag array whose slots line up with the
		/// four ParDefs of this cursor.
		/// </summary>
		protected Object[] conditional_P00CX2( IGxContext context ,
											   int AV8EvRFunId ,
											   int A1274EvRFunId ,
											   int AV9EvId ,
											   int AV11EvOFunId ,
											   short AV12EvOCarId ,
											   int A1265EvId ,
											   int A1273EvOFunId ,
											   short A1277EvOCarId )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf = "";
			short[] GXv_int5 = new short[4];
			Object[] GXv_Object6 = new Object[2];
			// Each row joins EvComNec to TipCompN on CompNecCod to pick up the CompNecDes text.
			// The NOLOCK hints read without taking shared locks.
			scmdbuf = "SELECT T1.[CompNecCod], T1.[EvRFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EvCNFecha], " +
				" T2.[CompNecDes], T1.[EvCNDesc], T1.[EVvCNPlazo], T1.[EvCNReqCom], T1.[EvCNId] FROM ([EvComNec] T1 WITH " +
				"(NOLOCK) INNER JOIN [TipCompN] T2 WITH (NOLOCK) ON T2.[CompNecCod] = T1.[CompNecCod])";
			AddWhere(sWhereString, "(T1.[EvId] = @AV9EvId and T1.[EvOFunId] = @AV11EvOFunId and T1.[EvOCarId] = @AV12EvO" +
				"CarId)");
			// Example: with AV8EvRFunId 7 the EvRFunId condition is added and all four parameters
			// are referenced. With 0, only three conditions remain, rows for every EvRFunId are
			// returned, and flag slot 3, matching @AV8EvRFunId, is set to 1.
			if ( ! (0==AV8EvRFunId) )
			{
				AddWhere(sWhereString, "(T1.[EvRFunId] = @AV8EvRFunId)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows are ordered by the three fixed keys only. When EvRFunId is not filtered, rows
			// that share those keys have no further set order.
			scmdbuf = scmdbuf + " ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId]";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Same shape and flag rules as conditional_P00CX2, but it reads EvSegReu alone, with no
		/// join.
		/// </summary>
		protected Object[] conditional_P00CX3( IGxContext context ,
											   int AV8EvRFunId ,
											   int A1274EvRFunId ,
											   int AV9EvId ,
											   int AV11EvOFunId ,
											   short AV12EvOCarId ,
											   int A1265EvId ,
											   int A1273EvOFunId ,
											   short A1277EvOCarId )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf = "";
			short[] GXv_int7 = new short[4];
			Object[] GXv_Object8 = new Object[2];
			scmdbuf = "SELECT [EvRFunId], [EvOCarId], [EvOFunId], [EvId], [EvSeFecha], [EvSeComent], [EvSeId] FROM " +
				"[EvSegReu] WITH (NOLOCK)";
			AddWhere(sWhereString, "([EvId] = @AV9EvId and [EvOFunId] = @AV11EvOFunId and [EvOCarId] = @AV12EvOCarId)");
			// A zero AV8EvRFunId drops this filter and sets flag slot 3, exactly as in cursor 0.
			if ( ! (0==AV8EvRFunId) )
			{
				AddWhere(sWhereString, "([EvRFunId] = @AV8EvRFunId)");
			}
			else
			{
				GXv_int7[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [EvId], [EvOFunId], [EvOCarId]";
			GXv_Object8[0] = scmdbuf;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		/// <summary>
		/// def is static, so the definitions are built on first use and shared by every instance.
		/// Each cursor's SQL text comes from getDynamicStatement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] cmdBufferP00CX2 ;
				 // Parameter order matches the values passed to execute: EvId, EvOFunId, EvOCarId,
				 // EvRFunId.
				 cmdBufferP00CX2=  new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,new ParDef("@AV12EvOCarId",GXType.Int16,4,0) ,new ParDef("@AV8EvRFunId",GXType.Int32,9,0)
				 };
				 Object[] cmdBufferP00CX3 ;
				 cmdBufferP00CX3=  new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,new ParDef("@AV12EvOCarId",GXType.Int16,4,0) ,new ParDef("@AV8EvRFunId",GXType.Int32,9,0)
				 };
				 // Cache is off for both cursors, so each run reads rows from the database.
				 def= new CursorDef[] {
					new CursorDef("P00CX2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00CX2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CX3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00CX3,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Binding is left to the base class, which receives the parameter values in ParDef
			// order.
			base.setParameters(cursor, stmt, parms);
		}

		public leecompromisodesarrollo__default(
			) : base()
		{
		}

		private static CursorDef[] def;
	}

}
