/*
 * Gathers the distinct presentation dates that one FunId has in the Deduc9, Deduc10 and Deduc8
 * tables into the caller's array, newest first, and reports how many it found. executePrivate
 * clears the array and walks the three cursors in that order. It appends each date whose calendar
 * day is not already present, which S111 checks. It then bubble-sorts the filled part in
 * descending order. The count AV10i is shared by the append step, S111 and the sort, and comes
 * back through aP2_i or as executeUdp's return value. Rows reach the loops through single-element
 * buffers that initialize registers and getResults fills.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pcargafecpres : GXProcedure {
		private int AV8FunId ;
		/// <summary>
		/// The caller's array is changed in place and handed back by reference; the clearing loop
		/// writes indices 0 to 99, so the array needs at least 100 slots.
		/// </summary>
		private DateTime[] AV9ArrFecPres ;
		/// <summary>
		/// Number of dates stored so far; slots 0 to AV10i-1 hold them.
		/// </summary>
		private short AV10i ;
		private short AV14Existe ;
		private short AV13Ordenado ;
		private short AV12x ;
		private int A81FunId ;
		private int GX_I ;
		private int A449D9Id ;
		private int A397D10Id ;
		private int A420D8Id ;
		private String scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private int aP0_FunId;
		private DateTime[] aP1_ArrFecPres;
		private short aP2_i;
		private IDataStoreProvider pr_default;
		private int[] P005M2_A81FunId ;
		private DateTime[] P005M2_A450D9FecPres ;
		private bool[] P005M2_n450D9FecPres ;
		private int[] P005M2_A449D9Id ;
		private int[] P005M3_A81FunId ;
		private DateTime[] P005M3_A398D10FecPres ;
		private bool[] P005M3_n398D10FecPres ;
		private int[] P005M3_A397D10Id ;
		private int[] P005M4_A81FunId ;
		private DateTime[] P005M4_A421D8FecPres ;
		private bool[] P005M4_n421D8FecPres ;
		private int[] P005M4_A420D8Id ;
		DateTime AV11Fecha ;
		DateTime A450D9FecPres ;
		DateTime A398D10FecPres ;
		DateTime A421D8FecPres ;
		bool n450D9FecPres ;
		bool returnInSub ;
		bool n398D10FecPres ;
		bool n421D8FecPres ;
		public pcargafecpres( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pcargafecpres( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref int aP0_FunId ,
							ref DateTime[] aP1_ArrFecPres ,
							ref short aP2_i )
		{
			// A81FunId is the value bound to @FunId in all three queries, and it is passed back
			// unchanged.
			A81FunId = aP0_FunId;
			AV9ArrFecPres = aP1_ArrFecPres;
			AV10i = aP2_i;
			initialize();
			executePrivate();
			aP0_FunId=A81FunId;
			aP1_ArrFecPres=AV9ArrFecPres;
			aP2_i=AV10i;
		}

		public short executeUdp( ref int aP0_FunId ,
								  ref DateTime[] aP1_ArrFecPres )
		{
			// The value passed in aP2_i does not matter, because executePrivate resets the count
			// to 0 before using it.
			execute(ref aP0_FunId, ref aP1_ArrFecPres, ref aP2_i);
			return AV10i ;
		}

		public void executeSubmit( ref int aP0_FunId ,
									ref DateTime[] aP1_ArrFecPres ,
									ref short aP2_i )
		{
			pcargafecpres aa = new pcargafecpres();
			aa.A81FunId = aP0_FunId;
			aa.AV9ArrFecPres = aP1_ArrFecPres;
			aa.AV10i = aP2_i;
			aa.context.SetSubmitInitialConfig(context);
			aa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), aa);
			aP0_FunId=this.A81FunId;
			aP1_ArrFecPres=this.AV9ArrFecPres;
			aP2_i=this.AV10i;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcargafecpres)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Resets the count and blanks every slot to DateTime.MinValue, so no date from an
			// earlier call survives.
			AV10i = 0;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV9ArrFecPres[GX_I-1] = DateTime.MinValue;
				GX_I = (int)(GX_I+1);
			}
			/* Using cursor P005M2 */
			pr_default.execute(0, new Object[] {A81FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A450D9FecPres = P005M2_A450D9FecPres[0];
				n450D9FecPres = P005M2_n450D9FecPres[0];
				A449D9Id = P005M2_A449D9Id[0];
				AV11Fecha = A450D9FecPres;
				/* Execute user subroutine: 'CHECKEXISTE' */
				S111 ();
				if (returnInSub) 
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// Only new days are appended, so a day already seen in this table or an earlier
				// one is skipped; e.g. 2020-03-01 in both Deduc9 and Deduc8 is stored once.
				if ( AV14Existe == 0 )
				{
					AV10i = (short)(AV10i+1);
					AV9ArrFecPres[AV10i-1] = AV11Fecha;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P005M3 */
			pr_default.execute(1, new Object[] {A81FunId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A398D10FecPres = P005M3_A398D10FecPres[0];
				n398D10FecPres = P005M3_n398D10FecPres[0];
				A397D10Id = P005M3_A397D10Id[0];
				AV11Fecha = A398D10FecPres;
				/* Execute user subroutine: 'CHECKEXISTE' */
				S111 ();
				if (returnInSub) 
				{
					pr_default.close(1);
					cleanup();
					return;
				}
				if ( AV14Existe == 0 )
				{
					AV10i = (short)(AV10i+1);
					AV9ArrFecPres[AV10i-1] = AV11Fecha;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P005M4 */
			pr_default.execute(2, new Object[] {A81FunId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A421D8FecPres = P005M4_A421D8FecPres[0];
				n421D8FecPres = P005M4_n421D8FecPres[0];
				A420D8Id = P005M4_A420D8Id[0];
				AV11Fecha = A421D8FecPres;
				/* Execute user subroutine: 'CHECKEXISTE' */
				S111 ();
				if (returnInSub) 
				{
					pr_default.close(2);
					cleanup();
					return;
				}
				if ( AV14Existe == 0 )
				{
					AV10i = (short)(AV10i+1);
					AV9ArrFecPres[AV10i-1] = AV11Fecha;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// Each pass swaps neighbours when the earlier date is older, and passes repeat until
			// one makes no swap. E.g. [2019-01-10, 2021-05-02, 2020-02-03] becomes [2021-05-02,
			// 2020-02-03, 2019-01-10] in the first pass, and the second pass makes no swap. With 0
			// or 1 dates the inner loop never runs and the sort ends at once.
			AV13Ordenado = 0;
			while ( AV13Ordenado == 0 )
			{
				AV13Ordenado = 1;
				AV12x = 1;
				while ( AV12x <= AV10i - 1 )
				{
					if ( DateTimeUtil.ResetTime( AV9ArrFecPres[AV12x-1] ) < DateTimeUtil.ResetTime( AV9ArrFecPres[AV12x+1-1] ) )
					{
						AV11Fecha = AV9ArrFecPres[AV12x+1-1];
						AV9ArrFecPres[AV12x+1-1] = AV9ArrFecPres[AV12x-1];
						AV9ArrFecPres[AV12x-1] = AV11Fecha;
						AV13Ordenado = 0;
					}
					AV12x = (short)(AV12x+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Scans the stored dates in order and compares calendar days only; it sets AV14Existe to 1
		/// on the first match and leaves it 0 otherwise. It reuses AV12x, which works because the
		/// sort that also uses AV12x runs only after every scan.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECKEXISTE' Routine */
			returnInSub = false;
			AV14Existe = 0;
			AV12x = 1;
			while ( AV12x <= AV10i )
			{
				if ( DateTimeUtil.ResetTime( AV9ArrFecPres[AV12x-1] ) == DateTimeUtil.ResetTime( AV11Fecha ) )
				{
					AV14Existe = 1;
					return;
				}
				AV12x = (short)(AV12x+1);
			}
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
			AV11Fecha = DateTime.MinValue;
			scmdbuf = "";
			P005M2_A81FunId = new int[1] ;
			P005M2_A450D9FecPres = new DateTime[] {DateTime.MinValue} ;
			P005M2_n450D9FecPres = new bool[] {false} ;
			P005M2_A449D9Id = new int[1] ;
			A450D9FecPres = DateTime.MinValue;
			P005M3_A81FunId = new int[1] ;
			P005M3_A398D10FecPres = new DateTime[] {DateTime.MinValue} ;
			P005M3_n398D10FecPres = new bool[] {false} ;
			P005M3_A397D10Id = new int[1] ;
			A398D10FecPres = DateTime.MinValue;
			P005M4_A81FunId = new int[1] ;
			P005M4_A421D8FecPres = new DateTime[] {DateTime.MinValue} ;
			P005M4_n421D8FecPres = new bool[] {false} ;
			P005M4_A420D8Id = new int[1] ;
			A421D8FecPres = DateTime.MinValue;
			// Each inner array is bound by position to the cursor with the same index in
			// pcargafecpres__default. Its buffer order must match the buf indexes that getResults
			// writes.
			pr_default = new DataStoreProvider(context, new pcargafecpres__default(),
				new Object[][] {
					new Object[] {
					P005M2_A81FunId, P005M2_A450D9FecPres, P005M2_n450D9FecPres, P005M2_A449D9Id
					}
					,new Object[] {
					P005M3_A81FunId, P005M3_A398D10FecPres, P005M3_n398D10FecPres, P005M3_A397D10Id
					}
					,new Object[] {
					P005M4_A81FunId, P005M4_A421D8FecPres, P005M4_n421D8FecPres, P005M4_A420D8Id
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class pcargafecpres__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// Static, so the three cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P005M2", "SELECT [FunId], [D9FecPres], [D9Id] FROM [Deduc9] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [D9FecPres] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@FunId", GXType.Int32, 9, 0)}, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P005M3", "SELECT [FunId], [D10FecPres], [D10Id] FROM [Deduc10] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [D10FecPres] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@FunId", GXType.Int32, 9, 0)}, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P005M4", "SELECT [FunId], [D8FecPres], [D8Id] FROM [Deduc8] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [D8FecPres] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@FunId", GXType.Int32, 9, 0)}, 100, GxCacheFrequency.OFF, true, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers: buf[0] is FunId, buf[1] the date, buf[2]
		/// whether the date column was null, and buf[3] the row id. Column numbers 1 to 3 follow
		/// each SELECT's column order, so changing a query's columns means changing this too.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3) ;
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3) ;
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3) ;
					return;
			}
		}

	}

}
