/*
 * Gives the next activity number in DCActPri for one combination of position, validity date, area
 * and department. execute stores the four keys, initialize builds the buffer and provider, and
 * executePrivate reads only the highest existing number and adds one. It falls back to 1 when
 * nothing is found, and the out parameter is set afterwards. For example, a highest number of 41
 * gives 42, a highest of 9999 gives 1, and no rows gives 1.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Computes the next main-activity number of a position description (position, validity date,
	/// area, department): the highest existing number plus one, wrapping to 1 after 9999, and 1 when
	/// the description has none. dcactprincipal calls it for each new activity.
	/// </summary>
	public class calcdcapid : GXProcedure
	{
		/// <summary>
		/// Opens its own context; as main, its cleanup closes the connections.
		/// </summary>
		public calcdcapid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// With a caller's context it is not main and leaves the connections open.
		/// </summary>
		public calcdcapid( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( short aP0_CarId ,
		                     DateTime aP1_CoCaFecVig ,
		                     short aP2_DCArId ,
		                     short aP3_DCDepId ,
		                     out short aP4_DCAPId )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9CoCaFecVig = aP1_CoCaFecVig;
			this.AV10DCArId = aP2_DCArId;
			this.AV11DCDepId = aP3_DCDepId;
			this.AV12DCAPId = 0 ;
			initialize();
			executePrivate();
			aP4_DCAPId=this.AV12DCAPId;
		}

		void executePrivate( )
		{
			// This flag stays 0 unless the cursor returns a row, which is how the no-rows case is
			// told apart after the loop.
			AV14GXLvl1 = 0;
			/* Using cursor P00CA2 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1331DCAPId = P00CA2_A1331DCAPId[0];
				AV14GXLvl1 = 1;
				// The top number 9999 wraps to 1 instead of going on to 10000.
				if ( ( A1331DCAPId == 9999 ) )
				{
					AV12DCAPId = 1;
				}
				else
				{
					// The cast is needed because short plus one is an int in C#; here the value is
					// at most 9999.
					AV12DCAPId = (short)(A1331DCAPId+1);
				}
				if (true) break;
			}
			pr_default.close(0);
			// No activity yet for these four keys, so numbering starts at 1.
			if ( AV14GXLvl1 == 0 )
			{
				AV12DCAPId = 1;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by the instance that opened its own context.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The buffer the cursor fills is created here and bound to cursor 0, slot 0.
			P00CA2_A1331DCAPId = new short[1] ;
			pr_default = new DataStoreProvider(context, new calcdcapid__default(),
				new Object[][] {
					new Object[] {
					P00CA2_A1331DCAPId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private DateTime AV9CoCaFecVig ;
		private short AV10DCArId ;
		private short AV11DCDepId ;
		private short AV12DCAPId ;
		private short AV14GXLvl1 ;
		private short A1331DCAPId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00CA2_A1331DCAPId ;
	}

	public class calcdcapid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00CA2;
				 prmP00CA2 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0) ,
				new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				};
				// TOP 1 with a descending order returns only the largest DCAPId for the four keys,
				// so the loop sees at most one row.
				def= new CursorDef[] {
						new CursorDef("P00CA2", "SELECT TOP 1 [DCAPId] FROM [DCActPri] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ORDER BY [DCAPId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CA2,1, GxCacheFrequency.OFF ,false,true )
					};
			}
		}
		private static CursorDef[] def;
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
	}

}
