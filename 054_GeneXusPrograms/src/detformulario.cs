/*
 * Works out which of two evaluation forms, 1 or 2, applies to one evaluation entry and returns the
 * answer through an out parameter. detformulario reads the entry through cursor 0 (P007A2) and
 * asks obtcocafecvig for a CoCaFecVig date. S111 then scans the cargo rows for that EvOCarId and
 * date, and S123 checks the competency rows of each cargo row. The answer starts at 2 and becomes
 * 1 as soon as a cargo row has CoCCompTip 2 or a linked CoCGDes has length 10 or more.
 * detformulario__default defines the three queries and copies each fetched row into the
 * one-element buffers that initialize registers, so cursor index, buffer order and column order
 * must stay aligned.
 */
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Properties;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class detformulario__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0, 1 and 2 must match the CursorDef order below and the three buffer
			// groups given to DataStoreProvider in initialize; detformulario passes these numbers
			// to execute, readNext and close.
			return new Cursor[]{ new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new ForEachCursor(def[2])
			};
		}
		/// <summary>
		/// Static, so the first instance that asks builds the definitions and every later instance
		/// reuses them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007A2;
				 prmP007A2 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP007A3;
				 prmP007A3 = new Object[] {
				new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@AV10CoCaFecVig",GXType.Date,8,0)
				};
				Object[] prmP007A4;
				 prmP007A4 = new Object[] {
				new ParDef("@AV11CoCId",GXType.Int32,8,0)
				};
				// P007A2 uses a LEFT JOIN, so an EvDefCarr row without an EvOrdDoc match is still
				// returned, with null area and department columns. P007A3 filters on CarId and an
				// exact CoCaFecVig. P007A4 pairs CompetenciaEsp rows with their CompCertifcargo
				// rows for one CoCId.
				def= new CursorDef[] {
					new CursorDef("P007A2", "SELECT T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId], T1.[EvFecIni], T2.[EvODcArId] AS EVODcArId, T2.[EvODcDepId] AS EVODcDepId FROM ([EvDefCarr] T1 WITH (NOLOCK) LEFT JOIN [EvOrdDoc] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId] AND T2.[EvOFunId] = T1.[EvOFunId] AND T2.[EvOCarId] = T1.[EvOCarId]) WHERE T1.[EvId] = @EvId and T1.[EvOFunId] = @EvOFunId and T1.[EvOCarId] = @EvOCarId and T1.[EvRFunId] = @EvRFunId ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007A2,100, GxCacheFrequency.OFF ,true,false )
					, new CursorDef("P007A3", "SELECT [CoCaFecVig], [CarId], [CoCId], [CoCCompTip], [DCArId], [DCDepId] FROM [cargo] WITH (NOLOCK) WHERE [CarId] = @AV9EvOCarId and [CoCaFecVig] = @AV10CoCaFecVig ORDER BY [CarId], [CoCaFecVig] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP007A3,100, GxCacheFrequency.OFF ,true,false )
					, new CursorDef("P007A4", "SELECT T1.[CoEId] AS CoEId, t1.[CoEId1], T1.[CoENA], T2.[CoCId], T2.[CoCGDes] FROM ([CompetenciaEsp] T1 WITH (NOLOCK) INNER JOIN [CompCertifcargo] T2 WITH (NOLOCK) ON T2.[CoEId] = T1.[CoEId]) WHERE T2.[CoCId] = @AV11CoCId ORDER BY T2.[CoCId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007A4,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Copies the current row of the given cursor into element 0 of each buffer array, in the
		/// buffer order set up in initialize; each wasNull flag goes right after the column it
		/// describes.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((short[]) buf[7])[0] = rslt.getShort(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					break;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					break;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((String[]) buf[3])[0] = rslt.getString(3, 40);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((String[]) buf[5])[0] = rslt.getString(5, 10);
					break;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			setParameters(cursor, stmt, parms);
		}
	}

}

namespace GeneXus.Programs {
	public class detformulario : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public detformulario( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			this.context.SetDefaultTheme("Humano");

		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, closing connections is left to the
		/// caller.
		/// </summary>
		public detformulario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the four keys, resets the answer to 0 and runs synchronously; initialize must run
		/// before executePrivate because it creates pr_default and the row buffers.
		/// </summary>
		public void execute( int aP0_EvId ,
		                     int aP1_EvOFunId ,
		                     short aP2_EvOCarId ,
		                     int aP3_EvRFunId ,
		                     out short aP4_formulario )
		{
			this.A1265EvId = aP0_EvId;
			this.A1273EvOFunId = aP1_EvOFunId;
			this.A1277EvOCarId = aP2_EvOCarId;
			this.A1274EvRFunId = aP3_EvRFunId;
			this.AV8formulario = 0 ;
			initialize();
			executePrivate();
			aP4_formulario=this.AV8formulario;
		}

		public short executeUdp( int aP0_EvId ,
		                         int aP1_EvOFunId ,
		                         short aP2_EvOCarId ,
		                         int aP3_EvRFunId )
		{
			// Uses the aP4_formulario field as the out target and returns AV8formulario, which
			// holds the same value.
			execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, aP3_EvRFunId, out aP4_formulario);
			return AV8formulario ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread, using a new instance whose context is
		/// configured from this one.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
		                           int aP1_EvOFunId ,
		                           short aP2_EvOCarId ,
		                           int aP3_EvRFunId ,
		                           out short aP4_formulario )
		{
			detformulario objdetformulario;
			objdetformulario = new detformulario();
			objdetformulario.A1265EvId = aP0_EvId;
			objdetformulario.A1273EvOFunId = aP1_EvOFunId;
			objdetformulario.A1277EvOCarId = aP2_EvOCarId;
			objdetformulario.A1274EvRFunId = aP3_EvRFunId;
			objdetformulario.AV8formulario = 0 ;
			objdetformulario.context.SetSubmitInitialConfig(context);
			objdetformulario.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objdetformulario);
			// Returns without waiting for the worker, and the out value comes from this instance's
			// AV8formulario, not from the queued instance.
			aP4_formulario=this.AV8formulario;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((detformulario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs under the "PlanCapacitacion" name and rethrows, so the exception still
				// leaves the worker thread.
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// 2 stands when no EvDefCarr row matches the keys, or when neither S111 nor S123 sets
			// 1.
			this.AV8formulario = 2;
			/* Using cursor P007A2 */
			pr_default.execute(0, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
			// Status 101 means the cursor has no current row; because of the break at the end of
			// the body, at most the first matching row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1267EvFecIni = P007A2_A1267EvFecIni[0];
				A1490EVODcArId = P007A2_A1490EVODcArId[0];
				n1490EVODcArId = P007A2_n1490EVODcArId[0];
				A1497EVODcDepId = P007A2_A1497EVODcDepId[0];
				n1497EVODcDepId = P007A2_n1497EVODcDepId[0];
				A1267EvFecIni = P007A2_A1267EvFecIni[0];
				// AV9EvOCarId and AV10CoCaFecVig are the two parameters that cursor 1 reads inside
				// S111.
				AV9EvOCarId = A1277EvOCarId;
				GXt_date1 = AV10CoCaFecVig;
				// The date is derived from EvOCarId, EvFecIni and the EvOrdDoc area and department
				// values; GXt_date1 receives the out value, which is then copied into
				// AV10CoCaFecVig.
				new obtcocafecvig(context ).execute(  A1277EvOCarId,  A1267EvFecIni,  A1490EVODcArId,  A1497EVODcDepId, out  GXt_date1) ;
				AV10CoCaFecVig = GXt_date1;
				/* Execute user subroutine: S111 */
				S111 ();
				// S111 sets returnInSub after CoCCompTip 2 has decided the answer; cursor 0 is
				// closed and cleanup runs before the method leaves.
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				if ( ! (AV8formulario==2) )
				{
					break;
				}
				// The loop ends after its first pass whether or not the answer changed.
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Scans cargo rows with CarId AV9EvOCarId and CoCaFecVig AV10CoCaFecVig. CoCCompTip 2 sets
		/// the answer to 1 and returns at once with returnInSub set; any other value hands the
		/// row's CoCId to S123. Example: with rows of CoCCompTip 1 then 2, the first goes to S123,
		/// and if nothing qualifies there the second sets 1.
		/// </summary>
		protected void S111( )
		{
			/* 'DETERMINA_FORMULARIO' Routine */
			returnInSub = false;
			/* Using cursor P007A3 */
			pr_default.execute(1, new Object[] {AV9EvOCarId, AV10CoCaFecVig});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1261CoCaFecVig = P007A3_A1261CoCaFecVig[0];
				A95CarId = P007A3_A95CarId[0];
				A1253CoCId = P007A3_A1253CoCId[0];
				A1416CoCCompTip = P007A3_A1416CoCCompTip[0];
				A1315DCArId = P007A3_A1315DCArId[0];
				A1317DCDepId = P007A3_A1317DCDepId[0];
				A1416CoCCompTip = P007A3_A1416CoCCompTip[0];
				// AV11CoCId is the parameter that cursor 2 reads in S123.
				AV11CoCId = A1253CoCId;
				if ( A1416CoCCompTip == 2 )
				{
					AV8formulario = 1;
					// Cursor 1 is closed here because returning skips the close after the loop.
					pr_default.close(1);
					returnInSub = true;
					if (true) return;
				}
				/* Execute user subroutine: S123 */
				S123 ();
				if ( returnInSub )
				{
					pr_default.close(1);
					returnInSub = true;
					if (true) return;
				}
				// Once S123 has set the answer to 1, no further cargo rows are read.
				if ( ! (AV8formulario==2) )
				{
					break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Scans the CompetenciaEsp rows linked through CompCertifcargo to CoCId AV11CoCId and sets
		/// the answer to 1 at the first whose CoCGDes has length 10 or more; otherwise it leaves
		/// the answer unchanged. It clears returnInSub but never sets it.
		/// </summary>
		protected void S123( )
		{
			/* 'BUSCA_FORMULARIO' Routine */
			returnInSub = false;
			/* Using cursor P007A4 */
			pr_default.execute(2, new Object[] {AV11CoCId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1407CoEId = P007A4_A1407CoEId[0];
				n1407CoEId = P007A4_n1407CoEId[0];
				A1408CoEId1 = P007A4_A1408CoEId1[0];
				A1246CoENA = P007A4_A1246CoENA[0];
				A1253CoCId = P007A4_A1253CoCId[0];
				A1260CoCGDes = P007A4_A1260CoCGDes[0];
				A1407CoEId = P007A4_A1407CoEId[0];
				n1407CoEId = P007A4_n1407CoEId[0];
				A1246CoENA = P007A4_A1246CoENA[0];
				// Example: a CoCGDes of length 10 sets 1 and leaves the loop, while an empty
				// CoCGDes moves on to the next row.
				if ( StringUtil.Len( A1260CoCGDes) >= 10 )
				{
					AV8formulario = 1;
					if (true) break;
				}
				pr_default.readNext(2);
			}
			// Reached on both the break path and the end-of-data path, so cursor 2 is closed in
			// both cases.
			pr_default.close(2);
		}

		/// <summary>
		/// Runs at the end of executePrivate on every path; it closes connections only for a
		/// context this instance created, then calls ExitApp.
		/// </summary>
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
		/// Allocates one-element buffers and registers them with a DataStoreProvider in cursor
		/// order; within each group the order must match the buf indexes used in
		/// detformulario__default.getResults. Also resets the context error code to 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P007A2_A1265EvId = new int[1] ;
			P007A2_A1273EvOFunId = new int[1] ;
			P007A2_A1277EvOCarId = new short[1] ;
			P007A2_A1274EvRFunId = new int[1] ;
			P007A2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
			P007A2_A1490EVODcArId = new short[1] ;
			P007A2_n1490EVODcArId = new bool[] {false} ;
			P007A2_A1497EVODcDepId = new short[1] ;
			P007A2_n1497EVODcDepId = new bool[] {false} ;
			A1267EvFecIni = DateTime.MinValue;
			AV10CoCaFecVig = DateTime.MinValue;
			GXt_date1 = DateTime.MinValue;
			P007A3_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P007A3_A95CarId = new short[1] ;
			P007A3_A1253CoCId = new int[1] ;
			P007A3_A1416CoCCompTip = new short[1] ;
			P007A3_A1315DCArId = new short[1] ;
			P007A3_A1317DCDepId = new short[1] ;
			A1261CoCaFecVig = DateTime.MinValue;
			P007A4_A1407CoEId = new short[1] ;
			P007A4_n1407CoEId = new bool[] {false} ;
			P007A4_A1408CoEId1 = new short[1] ;
			P007A4_A1246CoENA = new String[] {""} ;
			P007A4_A1253CoCId = new int[1] ;
			P007A4_A1260CoCGDes = new String[] {""} ;
			A1246CoENA = "";
			A1260CoCGDes = "";
			pr_default = new DataStoreProvider(context, new detformulario__default(),
				new Object[][] {
					new Object[] {
					P007A2_A1265EvId, P007A2_A1273EvOFunId, P007A2_A1277EvOCarId, P007A2_A1274EvRFunId, P007A2_A1267EvFecIni, P007A2_A1490EVODcArId, P007A2_n1490EVODcArId, P007A2_A1497EVODcDepId, P007A2_n1497EVODcDepId
					}
					, new Object[] {
					P007A3_A1261CoCaFecVig, P007A3_A95CarId, P007A3_A1253CoCId, P007A3_A1416CoCCompTip, P007A3_A1315DCArId, P007A3_A1317DCDepId
					}
					, new Object[] {
					P007A4_A1407CoEId, P007A4_n1407CoEId, P007A4_A1408CoEId1, P007A4_A1246CoENA, P007A4_A1253CoCId, P007A4_A1260CoCGDes
					}
				}
			);
			this.context.Gx_err = (short)(0);
		}

		/// <summary>
		/// A-prefixed fields hold the current row's columns copied from the P007A* buffers,
		/// AV-prefixed fields hold working values and the answer, and n-prefixed flags record null
		/// columns.
		/// </summary>
		private short A1277EvOCarId ;
		private short AV8formulario ;
		private short A1490EVODcArId ;
		private short A1497EVODcDepId ;
		private short AV9EvOCarId ;
		private short A95CarId ;
		private short A1416CoCCompTip ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A1407CoEId ;
		private short A1408CoEId1 ;
		private int A1265EvId ;
		private int A1273EvOFunId ;
		private int A1274EvRFunId ;
		private int A1253CoCId ;
		private int AV11CoCId ;
		private string scmdbuf ;
		private string A1246CoENA ;
		private string A1260CoCGDes ;
		private DateTime A1267EvFecIni ;
		private DateTime AV10CoCaFecVig ;
		private DateTime GXt_date1 ;
		private DateTime A1261CoCaFecVig ;
		private bool n1490EVODcArId ;
		private bool n1497EVODcDepId ;
		/// <summary>
		/// Set by S111 when the answer is decided and executePrivate must stop; cleared at the
		/// start of S111 and S123.
		/// </summary>
		private bool returnInSub ;
		private bool n1407CoEId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row buffers that the data store fills on each fetch; they are read into the A
		/// fields right after.
		/// </summary>
		private int[] P007A2_A1265EvId ;
		private int[] P007A2_A1273EvOFunId ;
		private short[] P007A2_A1277EvOCarId ;
		private int[] P007A2_A1274EvRFunId ;
		private DateTime[] P007A2_A1267EvFecIni ;
		private short[] P007A2_A1490EVODcArId ;
		private bool[] P007A2_n1490EVODcArId ;
		private short[] P007A2_A1497EVODcDepId ;
		private bool[] P007A2_n1497EVODcDepId ;
		private DateTime[] P007A3_A1261CoCaFecVig ;
		private short[] P007A3_A95CarId ;
		private int[] P007A3_A1253CoCId ;
		private short[] P007A3_A1416CoCCompTip ;
		private short[] P007A3_A1315DCArId ;
		private short[] P007A3_A1317DCDepId ;
		private short[] P007A4_A1407CoEId ;
		private bool[] P007A4_n1407CoEId ;
		private short[] P007A4_A1408CoEId1 ;
		private String[] P007A4_A1246CoENA ;
		private int[] P007A4_A1253CoCId ;
		private String[] P007A4_A1260CoCGDes ;
		/// <summary>
		/// Out target used only by executeUdp.
		/// </summary>
		private short aP4_formulario ;
	}

}
