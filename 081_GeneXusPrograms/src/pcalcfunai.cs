/*
 * Finds the lowest FunAId from 1 to 9999 that has no row in the FunAtrib table, probing one id at
 * a time with a single-row query. pcalcfunai drives the search, and pcalcfunai__default defines
 * the parameterized SELECT it runs through pr_default. initialize must run before executePrivate
 * because it builds that provider and binds the result buffer. The id is passed by reference: when
 * a free id is found it replaces the caller's value, and otherwise the value passed in comes back
 * unchanged.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Application;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Web.UI;
	public class pcalcfunai : GXProcedure
	{
		public pcalcfunai( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pcalcfunai( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref short aP0_FunAId )
		{
			this.AV10FunAId = aP0_FunAId;
			initialize();
			executePrivate();
			aP0_FunAId=this.AV10FunAId;
		}

		public short executeUdp( )
		{
			execute(ref aP0_FunAId);
			return AV10FunAId ;
		}

		public void executeSubmit( ref short aP0_FunAId )
		{
			pcalcfunai objpcalcfunai;
			objpcalcfunai = new pcalcfunai();
			objpcalcfunai.AV10FunAId = aP0_FunAId;
			objpcalcfunai.context.SetSubmitInitialConfig(context);
			objpcalcfunai.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcalcfunai);
			aP0_FunAId=this.AV10FunAId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcalcfunai)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9IdLibre = 0;
			AV8i = 1;
			// The search is a linear probe. With rows for ids 1, 2 and 4, the query finds rows at
			// 1 and 2 and none at 3, so the procedure returns 3 after three queries.
			while ( AV8i <= 9999 )
			{
				AV13GXLvl8 = 0;
				/* Using cursor P00482 */
				pr_default.execute(0, new Object[] {AV8i});
				// The body runs at most once, for the first row. If the cursor reports status 101
				// on the first check, the body never runs and AV13GXLvl8 stays 0, which marks the
				// id as free.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1136FunAId = P00482_A1136FunAId[0];
					AV13GXLvl8 = 1;
					if (true) break;
				}
				// The cursor is closed on every iteration so it can be executed again with the
				// next id.
				pr_default.close(0);
				if ( AV13GXLvl8 == 0 )
				{
					AV9IdLibre = 1;
					AV10FunAId = AV8i;
				}
				if ( AV9IdLibre > 0 )
				{
					if (true) break;
				}
				AV8i = (short)(AV8i+1);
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
			scmdbuf = "";
			// This is a one-element buffer that getResults fills with the FunAId column of the
			// current row.
			P00482_A1136FunAId = new short[1] ;
			pr_default = new DataStoreProvider(context, new pcalcfunai__default(),
				new Object[][] {
					new Object[] {
					P00482_A1136FunAId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10FunAId ;
		private short AV9IdLibre ;
		private short AV8i ;
		private short AV13GXLvl8 ;
		private short A1136FunAId ;
		private String scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP0_FunAId ;
		private IDataStoreProvider pr_default ;
		private short[] P00482_A1136FunAId ;
	}

	public class pcalcfunai__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static and built once, on the first getCursors call, and are
			// then shared by every instance.
			if ( def == null )
			{
				Object[] prmP00482;
				 prmP00482 = new Object[] {
				new ParDef("@AV8i",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00482", "SELECT [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunAId] = @AV8i ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00482,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
										   IFieldSetter stmt ,
										   Object[] parms )
		{
			setParameters( cursor ,
				 stmt ,
				 parms );
		}

	}

}
