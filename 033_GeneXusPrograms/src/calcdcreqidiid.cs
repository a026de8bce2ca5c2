/*
 * Finds the highest DCReqIdiId among the DCReqIdi rows that share the given CarId, CoCaFecVig,
 * DCArId and DCDepId, and returns that value plus one, or 1 when there are none. execute copies
 * the four inputs into fields and then calls initialize, which builds a DataStoreProvider over
 * calcdcreqidiid__default and a one-element result buffer. executePrivate then runs the single
 * cursor and reads at most one row. cleanup releases resources afterwards. The helper class holds
 * the cursor's SQL and parameters, and copies the one column it reads into that buffer.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Computes the number of a position description's next required language: the highest number that the
	/// description (position, validity date, area and department) has plus one, and 1 for its first.
	/// </summary>
	public class calcdcreqidiid : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public calcdcreqidiid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Use from another program: shares the caller's context, and IsMain false leaves its
		/// connections open in cleanup.
		/// </summary>
		public calcdcreqidiid( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the buffer
		/// that the cursor fills.
		/// </summary>
		public void execute( short aP0_CarId ,
		                     DateTime aP1_CoCaFecVig ,
		                     short aP2_DCArId ,
		                     short aP3_DCDepId ,
		                     out short aP4_DCReqIdiId )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9CoCaFecVig = aP1_CoCaFecVig;
			this.AV10DCArId = aP2_DCArId;
			this.AV11DCDepId = aP3_DCDepId;
			this.AV12DCReqIdiId = 0 ;
			initialize();
			executePrivate();
			aP4_DCReqIdiId=this.AV12DCReqIdiId;
		}

		void executePrivate( )
		{
			// Stays 1 when the query returns no row, so the first language of a description gets
			// number 1.
			AV12DCReqIdiId = 1;
			/* Using cursor P00AF2 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
			// The break ends the loop after the first row. Because the SQL orders by DCReqIdiId
			// descending, that row holds the highest value.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1339DCReqIdiId = P00AF2_A1339DCReqIdiId[0];
				// Example: existing numbers 1, 2 and 4 give a top row of 4, so the result is 5.
				// The short cast wraps 32767 + 1 to -32768 in an unchecked context.
				AV12DCReqIdiId = (short)(A1339DCReqIdiId+1);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00AF2_A1339DCReqIdiId = new short[1] ;
			// The provider receives P00AF2_A1339DCReqIdiId as cursor 0's buffer. getResults writes
			// the fetched column into element 0 of it, and executePrivate reads it from there.
			pr_default = new DataStoreProvider(context, new calcdcreqidiid__default(),
				new Object[][] {
					new Object[] {
					P00AF2_A1339DCReqIdiId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private short AV10DCArId ;
		private short AV11DCDepId ;
		private short AV12DCReqIdiId ;
		private short A1339DCReqIdiId ;
		private string scmdbuf ;
		private DateTime AV9CoCaFecVig ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00AF2_A1339DCReqIdiId ;
	}

	public class calcdcreqidiid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
				 Object[] prmP00AF2;
				 prmP00AF2 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
				new ParDef("@AV11DCDepId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
						new CursorDef("P00AF2", "SELECT TOP 1 [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV9CoCaFecVig and [DCArId] = @AV10DCArId and [DCDepId] = @AV11DCDepId ORDER BY [DCReqIdiId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF2,1, GxCacheFrequency.OFF ,false,true )
					};
			}
		}
		/// <summary>
		/// Static: built on the first getCursors call and shared by every instance.
		/// </summary>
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

		void  GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                       			             	 IFieldSetter stmt ,
                                       			             	 Object[] parms )
        {
 			base.setParameters(cursor, stmt, parms);
        }
	}

}
