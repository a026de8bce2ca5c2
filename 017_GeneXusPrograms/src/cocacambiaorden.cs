/*
 * Moves one CoCargo entry one place up or down within its group by swapping its CoCaOrden with the
 * nearest entry on that side; a group is the rows sharing CarId, CoCaFecVig, DCArId and DCDepId.
 * execute copies its arguments into fields. initialize then builds pr_default over the cursor
 * table in cocacambiaorden__default. executePrivate runs the neighbour select, the neighbour
 * update and the entry's own update, and cleanup commits them. The fields carry state between
 * these steps, so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// An instance keeps one call's arguments and the last fetched row in fields, and executeSubmit
	/// builds a separate instance for its queued run.
	/// </summary>
	public class cocacambiaorden : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: creates and loads its own context, and IsMain set to true makes cleanup
		/// close that context's connections.
		/// </summary>
		public cocacambiaorden( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use: works on the caller's context and data stores, so cleanup commits on them
		/// but leaves the connections open for the caller.
		/// </summary>
		public cocacambiaorden( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs in the caller's thread and context. The mode is "S" (up) or "B" (down); the four
		/// keys pick the group, and every cursor filters on all of them, so a row from another
		/// group is never touched. The entry is CoCId, now at order CoCaOrden.
		/// </summary>
		public void execute( string aP0_modo ,
							 short aP1_CarId ,
							 DateTime aP2_CoCaFecVig ,
							 short aP3_DCArId ,
							 short aP4_DCDepId ,
							 int aP5_CoCId ,
							 short aP6_CoCaOrden )
		{
			this.AV14modo = aP0_modo;
			this.AV9CarId = aP1_CarId;
			this.AV10CoCaFecVig = aP2_CoCaFecVig;
			this.AV15DCArId = aP3_DCArId;
			this.AV16DCDepId = aP4_DCDepId;
			this.AV11CoCId = aP5_CoCId;
			this.AV12CoCaOrden = aP6_CoCaOrden;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the four group keys onto a fresh instance that has its own context, takes the
		/// submit configuration from this context, and queues executePrivate on a thread-pool
		/// thread. It returns without waiting, so the caller sees the outcome only in the database.
		/// </summary>
		public void executeSubmit( short aP0_CarId ,
								   DateTime aP1_CoCaFecVig ,
								   short aP2_DCArId ,
								   short aP3_DCDepId )
		{
			cocacambiaorden objcocacambiaorden;
			objcocacambiaorden = new cocacambiaorden();
			objcocacambiaorden.AV9CarId = aP0_CarId;
			objcocacambiaorden.AV10CoCaFecVig = aP1_CoCaFecVig;
			objcocacambiaorden.AV15DCArId = aP2_DCArId;
			objcocacambiaorden.AV16DCDepId = aP3_DCDepId;
			objcocacambiaorden.context.SetSubmitInitialConfig(context);
			objcocacambiaorden.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcocacambiaorden);
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception under "Design" and rethrows it, so the
		/// failure is recorded before it leaves the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cocacambiaorden)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// The entry changes places with its neighbour: the one before it ("S") or after it ("B").
		/// The neighbour takes the entry's order and the entry the neighbour's; with no neighbour
		/// nothing moves. Each neighbour select takes UPDLOCK, so a concurrent reorder of the same
		/// group waits instead of reading the same neighbour.
		/// </summary>
		private void executePrivate( )
		{
			// Any mode other than "S" or "B" skips both swaps, so only the final update runs, and
			// it writes the entry's order back unchanged.
			if ( StringUtil.StrCmp(AV14modo, "S") == 0 )
			{
			/* Using cursor P006R2 */
			pr_default.execute(0, new Object[] {AV12CoCaOrden, AV9CarId, AV10CoCaFecVig, AV15DCArId, AV16DCDepId});
			// Status 101 means no row was found. With no entry before it the loop body never runs
			// and nothing moves.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1263CoCaEId1 = P006R2_A1263CoCaEId1[0];
				A1315DCArId = P006R2_A1315DCArId[0];
				A1261CoCaFecVig = P006R2_A1261CoCaFecVig[0];
				A1317DCDepId = P006R2_A1317DCDepId[0];
				A95CarId = P006R2_A95CarId[0];
				A1264CoCaOrden = P006R2_A1264CoCaOrden[0];
				A1253CoCId = P006R2_A1253CoCId[0];
				// The nearest entry before it takes its order; it takes that entry's. Example: with
				// orders 3, 4 and 5, moving up the row at 4 gives it 3 and the row at 3 gets 4.
				AV13CoCaOrdenN = A1264CoCaOrden;
				// AV13CoCaOrdenN keeps the neighbour's old order across the swap, so the row does
				// not have to be read a second time.
				A1264CoCaOrden = AV12CoCaOrden;
				AV12CoCaOrden = AV13CoCaOrdenN;
				/* Using cursor P006R3 */
				pr_default.execute(1, new Object[] {A1264CoCaOrden, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1253CoCId});
				// The neighbour's update is keyed by the row just read, CoCId included, so only
				// that one row changes.
				pr_default.close(1);
				// Flags CoCargo as updated in the smart cache of the default data store after each
				// write to the table.
				dsDefault.SmartCacheProvider.SetUpdated("CoCargo");
				// break limits the work to the single row that the TOP 1 select returns.
				break;
			}
			// Closing cursor 0 ends the select, whether a row was found or not.
			pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV14modo, "B") == 0 )
			{
			/* Using cursor P006R5 */
			pr_default.execute(3, new Object[] {AV12CoCaOrden, AV9CarId, AV10CoCaFecVig, AV15DCArId, AV16DCDepId});
			// Picks the nearest entry after it, ascending.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1263CoCaEId1 = P006R5_A1263CoCaEId1[0];
				A1315DCArId = P006R5_A1315DCArId[0];
				A1261CoCaFecVig = P006R5_A1261CoCaFecVig[0];
				A1317DCDepId = P006R5_A1317DCDepId[0];
				A95CarId = P006R5_A95CarId[0];
				A1264CoCaOrden = P006R5_A1264CoCaOrden[0];
				A1253CoCId = P006R5_A1253CoCId[0];
				// Same swap as in mode "S", mirrored: with orders 3, 4 and 5, moving down the row
				// at 4 gives it 5, and the row at 5 gets 4.
				AV13CoCaOrdenN = A1264CoCaOrden;
				A1264CoCaOrden = AV12CoCaOrden;
				AV12CoCaOrden = AV13CoCaOrdenN;
				/* Using cursor P006R6 */
				pr_default.execute(4, new Object[] {A1264CoCaOrden, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1253CoCId});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("CoCargo");
				break;
			}
			pr_default.close(3);
			}
			/* Using cursor P006R8 */
			pr_default.execute(6, new Object[] {AV12CoCaOrden, AV9CarId, AV10CoCaFecVig, AV15DCArId, AV16DCDepId, AV11CoCId});
			// The update just run happens in every mode: it writes AV12CoCaOrden to the row named
			// by the four keys and CoCId. After a swap that value is the neighbour's old order;
			// for example, moving up from 4 past a row at 3 writes 3 here.
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("CoCargo");
			// cleanup commits the neighbour update and the entry update in one call.
			cleanup();
		}

		/// <summary>
		/// Cursors are closed before the commit, so the neighbour's update and the final write are
		/// committed together. Connections close only when this procedure owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			context.CommitDataStores( "cocacambiaorden",pr_default);
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Closes the two select cursors, 0 and 3; each update cursor is closed right after it
		/// runs.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(0);
			pr_default.close(3);
		}

		/// <summary>
		/// Must run before executePrivate, because it creates pr_default and the one-element arrays
		/// that getResults fills for each fetched row.
		/// </summary>
		public override void initialize( )
		{
			A1261CoCaFecVig = DateTime.MinValue;
			scmdbuf = "";
			P006R2_A1263CoCaEId1 = new short[1] ;
			P006R2_A1315DCArId = new short[1] ;
			P006R2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006R2_A1317DCDepId = new short[1] ;
			P006R2_A95CarId = new short[1] ;
			P006R2_A1264CoCaOrden = new short[1] ;
			P006R2_A1253CoCId = new int[1] ;
			P006R5_A1263CoCaEId1 = new short[1] ;
			P006R5_A1315DCArId = new short[1] ;
			P006R5_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006R5_A1317DCDepId = new short[1] ;
			P006R5_A95CarId = new short[1] ;
			P006R5_A1264CoCaOrden = new short[1] ;
			P006R5_A1253CoCId = new int[1] ;
			// The outer array has one slot per cursor index, in getCursors order. Slots 0 and 3
			// hold the buffers for the two selects, in the column order getResults writes, and the
			// update slots are empty.
			pr_default = new DataStoreProvider(context, new cocacambiaorden__default(),
				new Object[][] {
					new Object[] {
					P006R2_A95CarId, P006R2_A1261CoCaFecVig, P006R2_A1315DCArId, P006R2_A1317DCDepId, P006R2_A1264CoCaOrden, P006R2_A1253CoCId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P006R5_A95CarId, P006R5_A1261CoCaFecVig, P006R5_A1315DCArId, P006R5_A1317DCDepId, P006R5_A1264CoCaOrden, P006R5_A1253CoCId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Fields starting with A hold the row just read or the values about to be written; fields
		/// starting with AV hold the call's arguments and working values.
		/// </summary>
		private DateTime A1261CoCaFecVig ;
		private short AV9CarId ;
		private short AV15DCArId ;
		private short AV16DCDepId ;
		private short A1263CoCaEId1 ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A95CarId ;
		private short A1264CoCaOrden ;
		private short AV12CoCaOrden ;
		private short AV13CoCaOrdenN ;
		private string AV14modo ;
		private int A1253CoCId ;
		private int AV11CoCId ;
		private string scmdbuf ;
		private DateTime AV10CoCaFecVig ;
		private bool returnInSub ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers, refilled on each fetch of cursor 0 (P006R2) or cursor 3
		/// (P006R5).
		/// </summary>
		private short[] P006R2_A1263CoCaEId1 ;
		private short[] P006R2_A1315DCArId ;
		private DateTime[] P006R2_A1261CoCaFecVig ;
		private short[] P006R2_A1317DCDepId ;
		private short[] P006R2_A95CarId ;
		private short[] P006R2_A1264CoCaOrden ;
		private int[] P006R2_A1253CoCId ;
		private short[] P006R5_A1263CoCaEId1 ;
		private short[] P006R5_A1315DCArId ;
		private DateTime[] P006R5_A1261CoCaFecVig ;
		private short[] P006R5_A1317DCDepId ;
		private short[] P006R5_A95CarId ;
		private short[] P006R5_A1264CoCaOrden ;
		private int[] P006R5_A1253CoCId ;
	}

	/// <summary>
	/// Cursor table for cocacambiaorden: each array index is the number passed to
	/// pr_default.execute and close, so the order here must match those calls.
	/// </summary>
	public class cocacambiaorden__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// ForEachCursor wraps the two selects that return rows; UpdateCursor wraps the
			// statements that only write.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and then shared by every instance, since the field is
		/// static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P006R2 and P006R5 find the nearest order below or above the entry: they filter
				 // with < or >, sort toward the entry and take TOP 1. Each UPDATE sets CoCaOrden
				 // on one row named by all five key columns. Parameter lists are positional and
				 // must match the Object[] passed at each execute call.
				 def = new CursorDef[] {
					 new CursorDef("P006R2", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCaOrden], [CoCId] FROM [CoCargo] WITH (UPDLOCK) WHERE ([CoCaOrden] < @AV12CoCaOrden) AND ([CarId] = @AV9CarId) AND ([CoCaFecVig] = @AV10CoCaFecVig) AND ([DCArId] = @AV15DCArId) AND ([DCDepId] = @AV16DCDepId) ORDER BY [CoCaOrden] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,
					 new Object[] {new ParDef("@AV12CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@AV9CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV15DCArId", GXType.Int16, 4,0) ,new ParDef("@AV16DCDepId", GXType.Int16, 4,0)}, 1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P006R3", "UPDATE [CoCargo] SET [CoCaOrden]=@CoCaOrden  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@CarId", GXType.Int16, 4,0) ,new ParDef("@CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@DCArId", GXType.Int16, 4,0) ,new ParDef("@DCDepId", GXType.Int16, 4,0) ,new ParDef("@CoCId", GXType.Int32, 8,0)})
					,new CursorDef("P006R4", "UPDATE [CoCargo] SET [CoCaOrden]=@CoCaOrden  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@CarId", GXType.Int16, 4,0) ,new ParDef("@CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@DCArId", GXType.Int16, 4,0) ,new ParDef("@DCDepId", GXType.Int16, 4,0) ,new ParDef("@CoCId", GXType.Int32, 8,0)})
					,new CursorDef("P006R5", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCaOrden], [CoCId] FROM [CoCargo] WITH (UPDLOCK) WHERE ([CoCaOrden] > @AV12CoCaOrden) AND ([CarId] = @AV9CarId) AND ([CoCaFecVig] = @AV10CoCaFecVig) AND ([DCArId] = @AV15DCArId) AND ([DCDepId] = @AV16DCDepId) ORDER BY [CoCaOrden] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,
					 new Object[] {new ParDef("@AV12CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@AV9CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV15DCArId", GXType.Int16, 4,0) ,new ParDef("@AV16DCDepId", GXType.Int16, 4,0)}, 1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P006R6", "UPDATE [CoCargo] SET [CoCaOrden]=@CoCaOrden  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@CarId", GXType.Int16, 4,0) ,new ParDef("@CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@DCArId", GXType.Int16, 4,0) ,new ParDef("@DCDepId", GXType.Int16, 4,0) ,new ParDef("@CoCId", GXType.Int32, 8,0)})
					,new CursorDef("P006R7", "UPDATE [CoCargo] SET [CoCaOrden]=@CoCaOrden  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@CarId", GXType.Int16, 4,0) ,new ParDef("@CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@DCArId", GXType.Int16, 4,0) ,new ParDef("@DCDepId", GXType.Int16, 4,0) ,new ParDef("@CoCId", GXType.Int32, 8,0)})
					,new CursorDef("P006R8", "UPDATE [CoCargo] SET [CoCaOrden]=@CoCaOrden  WHERE [CarId] = @AV9CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV15DCArId and [DCDepId] = @AV16DCDepId and [CoCId] = @AV11CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@CoCaOrden", GXType.Int16, 3,0) ,new ParDef("@AV9CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV15DCArId", GXType.Int16, 4,0) ,new ParDef("@AV16DCDepId", GXType.Int16, 4,0) ,new ParDef("@AV11CoCId", GXType.Int32, 8,0)})
					};
			}
		}

		/// <summary>
		/// Copies the current row of a select into buf, whose arrays are the slot initialize
		/// registered for that cursor; column n goes into buf[n-1], so column 5, CoCaOrden, lands
		/// in buf[4].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						break;
					// Same layout as case 0, because P006R5 selects the same columns in the same
					// order.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						break;
			}
		}
	}

}
