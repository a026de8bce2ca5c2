/*
 * Computes the next CoEId1 to use for a CoCId: the largest CoEId1 stored in CoDicci1 for that
 * CoCId plus one, or 1 when the CoCId has no rows. pgetcoeid1 runs the single cursor defined by
 * pgetcoeid1__default through a DataStoreProvider built in initialize, and the helper fills that
 * provider's buffers from each fetched row. For example, existing CoEId1 values 1, 2 and 5 give 6.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgetcoeid1 : GXProcedure
	{
		public pgetcoeid1( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano" );
		}

		public pgetcoeid1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CoCId ,
							out short aP1_CoEId1 )
		{
			this.A1253CoCId = aP0_CoCId;
			this.AV8CoEId1 = 0 ;
			initialize();
			executePrivate();
			aP1_CoEId1=this.AV8CoEId1;
		}

		public short executeUdp( int aP0_CoCId )
		{
			execute(aP0_CoCId, out aP1_CoEId1);
			return AV8CoEId1;
		}

		/// <summary>
		/// The out value comes from this instance's AV8CoEId1, read right after queuing; the queued
		/// instance computes its own value.
		/// </summary>
		public void executeSubmit( int aP0_CoCId ,
								  out short aP1_CoEId1 )
		{
			pgetcoeid1 objpgetcoeid1;
			objpgetcoeid1 = new pgetcoeid1();
			objpgetcoeid1.A1253CoCId = aP0_CoCId;
			objpgetcoeid1.AV8CoEId1 = 0 ;
			objpgetcoeid1.context.SetSubmitInitialConfig(context);
			objpgetcoeid1.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetcoeid1);
			aP1_CoEId1=this.AV8CoEId1;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pgetcoeid1)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e)	;
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00BY2 */
			AV8CoEId1 = 1;
            // AV8CoEId1 starts at 1, so an empty result returns 1. The cursor selects TOP 1 in
            // descending CoEId1 order, so the first row already holds the maximum; the loop reads
            // it once and breaks. Status 101 is what the loop treats as no row.
            pr_default.execute(0, new Object[] {A1253CoCId});
            while (pr_default.getStatus(0) != 101)
			{
				A1260CoCGDes = P00BY2_A1260CoCGDes[0];
				A1408CoEId1 = P00BY2_A1408CoEId1[0];
				// The sum is computed as an int and narrowed with an explicit cast, which wraps in
				// the default unchecked context if the stored value is 32767. The parameter
				// declares CoEId1 with two digits.
				AV8CoEId1 = (short)(A1408CoEId1+1);
				break;
			}
            // Closes cursor 0 whether or not a row was found.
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
			P00BY2_A1253CoCId = new int[1] ;
			P00BY2_A1260CoCGDes = new String[] {""} ;
			P00BY2_A1408CoEId1 = new short[1] ;
			A1260CoCGDes = "" ;
            // These buffer arrays are the same objects read in executePrivate. Their order must
            // match the buf slots that getResults writes: CoCId, CoCGDes, CoEId1.
            pr_default = new DataStoreProvider(context, new pgetcoeid1__default(),
                new Object[][] {
                    new Object[] {
                    P00BY2_A1253CoCId, P00BY2_A1260CoCGDes, P00BY2_A1408CoEId1
                    }
                }
            );
			context.Gx_err = 0;
		}

		private int A1253CoCId ;
		private short AV8CoEId1 ;
		private short A1408CoEId1 ;
		private String scmdbuf ;
		private String A1260CoCGDes ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00BY2_A1253CoCId ;
		private String[] P00BY2_A1260CoCGDes ;
		private short[] P00BY2_A1408CoEId1 ;
		private short aP1_CoEId1 ;
	}

	public class pgetcoeid1__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
            return new Cursor[]{ new ForEachCursor(def[0])};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
                Object[] prmP00BY2;
                prmP00BY2 = new Object[] {
                new ParDef("@CoCId",GXType.Int32,8,0)
                };
                def = new CursorDef[] {
                    new CursorDef("P00BY2", "SELECT TOP 1 [CoCId], [CoCGDes], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId] DESC, [CoEId1] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY2,1, GxCacheFrequency.OFF ,false,true )
                };
			}
		}

		/// <summary>
		/// Copies the three selected columns of cursor 0 into buf by ordinal; any other cursor
		/// number returns without touching buf.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
            int cursor_p = cursor;
            if (cursor_p != 0)
            {
                return;
            }
            ((int[]) buf[0])[0] = rslt.getInt(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 2000);
            ((short[]) buf[2])[0] = rslt.getShort(3);
		}

		public pgetcoeid1__default ()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
							   IFieldSetter stmt ,
							   Object[] buf )
		{
			base.setParameters( cursor ,
							  stmt ,
							   buf 
							   );
		}

	}
}
