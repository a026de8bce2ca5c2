using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper for pgettradesc. It holds one cursor that reads a workplace's TraDesc by
	/// its TraId.
	/// </summary>
	public class pgettradesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00712;
				 prmP00712 = new Object[] {
				 new ParDef("@TraId",GXType.Int16,3,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00712", "SELECT [TraId], [TraDesc] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId ORDER BY [TraId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00712, 1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer order must match the arrays registered in pgettradesc.initialize: id,
				// description (up to 20 chars), and the null flag.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

	/// <summary>
	/// Returns the TraDesc for a TraId. If no row matches, the result is an empty string.
	/// </summary>
	public class pgettradesc : GXProcedure
	{
		public pgettradesc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgettradesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_TraId ,
                             out string aP1_TraDesc )
		{
			this.A129TraId = aP0_TraId;
			this.AV8TraDesc = "" ;
			initialize();
			executePrivate();
			aP1_TraDesc=this.AV8TraDesc;
		}

		public string executeUdp( short aP0_TraId )
		{
			execute(aP0_TraId, out aP1_TraDesc);
			return AV8TraDesc ;
		}

		public void executeSubmit( short aP0_TraId ,
                                   out string aP1_TraDesc )
		{
			pgettradesc objpgettradesc;
			 objpgettradesc = new pgettradesc();
			 objpgettradesc.A129TraId = aP0_TraId;
			 objpgettradesc.AV8TraDesc = "" ;
			 objpgettradesc.context.SetSubmitInitialConfig(context);
			 objpgettradesc.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgettradesc);
			 aP1_TraDesc=this.AV8TraDesc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgettradesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8TraDesc = "" ;
			/* Using cursor P00712 */
			pr_default.execute(0, new Object[] {A129TraId});
			// Only the first matching row is used. Status 101 ends the loop when no row exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A130TraDesc = P00712_A130TraDesc[0] ;
				n130TraDesc = P00712_n130TraDesc[0] ;
				AV8TraDesc = A130TraDesc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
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
			AV8TraDesc = "";
			scmdbuf = "";
			P00712_A129TraId = new short[1] ;
			P00712_A130TraDesc = new String[] {""} ;
			P00712_n130TraDesc = new bool[] {false} ;
			A130TraDesc = "";
			pr_default = new DataStoreProvider(context, new pgettradesc__default(),
				new Object[][] {
					new Object[] {
					P00712_A129TraId, P00712_A130TraDesc, P00712_n130TraDesc
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		IDataStoreProvider pr_default;
		short A129TraId ;
		string AV8TraDesc ;
		string scmdbuf ;
		string A130TraDesc ;
		bool n130TraDesc ;
		short[] P00712_A129TraId ;
		string[] P00712_A130TraDesc ;
		bool[] P00712_n130TraDesc ;
		IGxDataStore dsTELLAVIO_MASTER;
IGxDataStore dsMaster;
IGxDataStore dsDefault;
		string aP1_TraDesc ;
	}

}
