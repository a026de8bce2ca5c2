/*
 * Reads, writes or deletes the CoCaPonder and CoCaEId1 values of one CoCargo row, named by CarId,
 * CoCaFecVig, DCArId, DCDepId and CoCId, according to a one-letter mode. In "G" it updates the row
 * and, if no row matches, inserts it at the end of its group using the next order S111 finds. "L"
 * returns the two stored values through the ref parameters, and "E" deletes the row. execute
 * copies the arguments into fields, initialize builds pr_default over lgecompcargo__default,
 * executePrivate runs the mode, and cleanup commits.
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
	public class lgecompcargo : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: builds and loads its own context, and IsMain set to true makes cleanup
		/// close its connections.
		/// </summary>
		public lgecompcargo( )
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
		/// Nested use: shares the caller's context, so connections stay open after cleanup.
		/// </summary>
		public lgecompcargo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// aP6 and aP7 are in-out. "G" writes the values passed in, "L" replaces them with the
		/// stored values or 0, and "E" leaves them as given. They are copied back only after
		/// executePrivate returns.
		/// </summary>
		public void execute( string aP0_modo ,
							 short aP1_CarId ,
							 DateTime aP2_CoCaFecVig ,
							 short aP3_DCArId ,
							 short aP4_DCDepId ,
							 int aP5_CoCId ,
							 ref short aP6_CoCaPondera ,
							 ref short aP7_CoCaEId1 )
		{
			this.AV14modo = aP0_modo;
			this.AV8CarId = aP1_CarId;
			this.AV10CoCaFecVig = aP2_CoCaFecVig;
			this.AV20DCArId = aP3_DCArId;
			this.AV21DCDepId = aP4_DCDepId;
			this.AV13CoCId = aP5_CoCId;
			this.AV12CoCaPondera = aP6_CoCaPondera;
			this.AV9CoCaEId1 = aP7_CoCaEId1;
			initialize();
			executePrivate();
			aP6_CoCaPondera=this.AV12CoCaPondera;
			aP7_CoCaEId1=this.AV9CoCaEId1;
		}

		/// <summary>
		/// The EId1 argument is the class field aP7_CoCaEId1, which also receives the result. The
		/// return value is AV9CoCaEId1, for example 7 after mode "L" reads a row whose CoCaEId1 is
		/// 7.
		/// </summary>
		public short executeUdp( string aP0_modo ,
								 short aP1_CarId ,
								 DateTime aP2_CoCaFecVig ,
								 short aP3_DCArId ,
								 short aP4_DCDepId ,
								 int aP5_CoCId ,
								 ref short aP6_CoCaPondera )
		{
			execute(aP0_modo, aP1_CarId, aP2_CoCaFecVig, aP3_DCArId, aP4_DCDepId, aP5_CoCId, ref aP6_CoCaPondera, ref aP7_CoCaEId1);
			return AV9CoCaEId1 ;
		}

		/// <summary>
		/// Copies every argument onto a fresh instance and queues its executePrivate on the thread
		/// pool. It returns before that run, and the ref parameters are assigned from this
		/// instance's own fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_modo ,
								   short aP1_CarId ,
								   DateTime aP2_CoCaFecVig ,
								   short aP3_DCArId ,
								   short aP4_DCDepId ,
								   int aP5_CoCId ,
								   ref short aP6_CoCaPondera ,
								   ref short aP7_CoCaEId1 )
		{
			lgecompcargo objlgecompcargo;
			objlgecompcargo = new lgecompcargo();
			objlgecompcargo.AV14modo = aP0_modo;
			objlgecompcargo.AV8CarId = aP1_CarId;
			objlgecompcargo.AV10CoCaFecVig = aP2_CoCaFecVig;
			objlgecompcargo.AV20DCArId = aP3_DCArId;
			objlgecompcargo.AV21DCDepId = aP4_DCDepId;
			objlgecompcargo.AV13CoCId = aP5_CoCId;
			objlgecompcargo.AV12CoCaPondera = aP6_CoCaPondera;
			objlgecompcargo.AV9CoCaEId1 = aP7_CoCaEId1;
			objlgecompcargo.context.SetSubmitInitialConfig(context);
			objlgecompcargo.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlgecompcargo);
			aP6_CoCaPondera=this.AV12CoCaPondera;
			aP7_CoCaEId1=this.AV9CoCaEId1;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception under "PlanCapacitacion" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((lgecompcargo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// "G" tries the update first; AV24GXLvl4 records whether it matched a row.
			if ( StringUtil.StrCmp(AV14modo, "G") == 0 )
			{
				AV24GXLvl4 = 0;
				/* Using cursor P006Q2 */
				pr_default.execute(0, new Object[] {AV9CoCaEId1, AV12CoCaPondera, AV8CarId, AV10CoCaFecVig, AV20DCArId, AV21DCDepId, AV13CoCId});
				// Status 101 means the update matched no row; any other status counts as found,
				// and mode "G" ends there.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV24GXLvl4 = 1;
				}
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("CoCargo") ;
				// No row matched: S111 finds the next order, and the row is inserted with it.
				if ( AV24GXLvl4 == 0 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// The insert takes its values from the arguments, plus the order S111 left in
					// AV11CoCaOrden. With orders 0, 1 and 2 in the group, the new row gets 3; in
					// an empty group it gets 0.
					A95CarId = AV8CarId;
					A1253CoCId = AV13CoCId;
					A1261CoCaFecVig = AV10CoCaFecVig;
					A1315DCArId = AV20DCArId;
					A1317DCDepId = AV21DCDepId;
					A1262CoCaPonder = AV12CoCaPondera;
					A1263CoCaEId1 = AV9CoCaEId1;
					A1264CoCaOrden = AV11CoCaOrden;
					/* Using cursor P006Q3 */
					pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1253CoCId, A1262CoCaPonder, A1263CoCaEId1, A1264CoCaOrden});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("CoCargo") ;
					// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
					// other status clears both.
					if ( pr_default.getStatus(1) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else
			{
				// "L" reads through P006Q4 WITH (NOLOCK), so it takes no shared locks and can see
				// uncommitted rows.
				if ( StringUtil.StrCmp(AV14modo, "L") == 0 )
				{
					AV25GXLvl28 = 0;
					/* Using cursor P006Q4 */
					pr_default.execute(2, new Object[] {AV8CarId, AV10CoCaFecVig, AV20DCArId, AV21DCDepId, AV13CoCId});
					// Only the first row returned is used; break ends the loop after it.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1317DCDepId = P006Q4_A1317DCDepId[0];
						A1315DCArId = P006Q4_A1315DCArId[0];
						A1261CoCaFecVig = P006Q4_A1261CoCaFecVig[0];
						A1253CoCId = P006Q4_A1253CoCId[0];
						A95CarId = P006Q4_A95CarId[0];
						A1262CoCaPonder = P006Q4_A1262CoCaPonder[0];
						A1263CoCaEId1 = P006Q4_A1263CoCaEId1[0];
						AV25GXLvl28 = 1;
						AV12CoCaPondera = A1262CoCaPonder;
						AV9CoCaEId1 = A1263CoCaEId1;
						break;
					}
					pr_default.close(2);
					// If AV25GXLvl28 is still 0, no row matched, so both outputs are set to 0.
					if ( AV25GXLvl28 == 0 )
					{
						AV12CoCaPondera = 0;
						AV9CoCaEId1 = 0;
					}
				}
				else
				{
					// "E" deletes the row named by the five keys; a mode other than "G", "L" or
					// "E" goes straight to cleanup.
					if ( StringUtil.StrCmp(AV14modo, "E") == 0 )
					{
						/* Using cursor P006Q5 */
						pr_default.execute(3, new Object[] {AV8CarId, AV10CoCaFecVig, AV20DCArId, AV21DCDepId, AV13CoCId});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("CoCargo") ;
					}
				}
			}
			// Every mode ends here, so whatever was written is committed in one call.
			cleanup();
		}

		/// <summary>
		/// Sets AV11CoCaOrden to one more than the highest CoCaOrden in the group, or to 0 when the
		/// group is empty. P006Q6 fixes the four group keys, sorts by CoCaOrden descending and
		/// takes TOP 1 with UPDLOCK, so the row holding the highest order stays locked until
		/// commit.
		/// </summary>
		protected void S111( )
		{
			/* 'ENCONTRAR ORDEN' Routine */
			returnInSub = false;
			AV11CoCaOrden = 0;
			/* Using cursor P006Q6 */
			pr_default.execute(4, new Object[] {AV8CarId, AV10CoCaFecVig, AV20DCArId, AV21DCDepId});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A95CarId = P006Q6_A95CarId[0];
				A1261CoCaFecVig = P006Q6_A1261CoCaFecVig[0];
				A1315DCArId = P006Q6_A1315DCArId[0];
				A1317DCDepId = P006Q6_A1317DCDepId[0];
				A1264CoCaOrden = P006Q6_A1264CoCaOrden[0];
				A1253CoCId = P006Q6_A1253CoCId[0];
				// For example, a highest order of 4 gives 5. At short.MaxValue the cast wraps to
				// short.MinValue.
				AV11CoCaOrden = (short)(A1264CoCaOrden+1);
				break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Commits before CloseOpenCursors, which has nothing to close, because every cursor is
		/// closed right after use.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "lgecompcargo",pr_default);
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
		/// Must run before executePrivate: it creates pr_default and the result buffers and resets
		/// Gx_err to 0.
		/// </summary>
		public override void initialize( )
		{
			A1261CoCaFecVig = DateTime.MinValue;
			Gx_emsg = "";
			scmdbuf = "";
			P006Q4_A1317DCDepId = new short[1] ;
			P006Q4_A1315DCArId = new short[1] ;
			P006Q4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006Q4_A1253CoCId = new int[1] ;
			P006Q4_A95CarId = new short[1] ;
			P006Q4_A1262CoCaPonder = new short[1] ;
			P006Q4_A1263CoCaEId1 = new short[1] ;
			P006Q6_A95CarId = new short[1] ;
			P006Q6_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			P006Q6_A1315DCArId = new short[1] ;
			P006Q6_A1317DCDepId = new short[1] ;
			P006Q6_A1264CoCaOrden = new short[1] ;
			P006Q6_A1253CoCId = new int[1] ;
			// Slots 2 and 4 hold the buffers for the two selects; the other slots belong to the
			// update, insert and delete cursors, which return no rows.
			pr_default = new DataStoreProvider(context, new lgecompcargo__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P006Q4_A1317DCDepId, P006Q4_A1315DCArId, P006Q4_A1261CoCaFecVig, P006Q4_A1253CoCId, P006Q4_A95CarId, P006Q4_A1262CoCaPonder, P006Q4_A1263CoCaEId1
					}
					, new Object[] {
					}
					, new Object[] {
					P006Q6_A95CarId, P006Q6_A1261CoCaFecVig, P006Q6_A1315DCArId, P006Q6_A1317DCDepId, P006Q6_A1264CoCaOrden, P006Q6_A1253CoCId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV24GXLvl4 and AV25GXLvl28 record whether the "G" update and the "L" read found a row; A
		/// fields hold row values, and AV fields hold arguments and working values.
		/// </summary>
		private short AV12CoCaPondera ;
		private short AV9CoCaEId1 ;
		private short AV8CarId ;
		private short AV20DCArId ;
		private short AV21DCDepId ;
		private short AV24GXLvl4 ;
		private short A1263CoCaEId1 ;
		private short A1262CoCaPonder ;
		private short A95CarId ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short A1264CoCaOrden ;
		private short AV11CoCaOrden ;
		private short AV25GXLvl28 ;
		private int AV13CoCId ;
		private int GX_INS164 ;
		private int A1253CoCId ;
		private string AV14modo ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private DateTime AV10CoCaFecVig ;
		private DateTime A1261CoCaFecVig ;
		private bool returnInSub ;
		private short aP6_CoCaPondera ;
		private short aP7_CoCaEId1 ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers, refilled on each fetch of cursor 2 (P006Q4) or cursor 4
		/// (P006Q6).
		/// </summary>
		private short[] P006Q4_A1317DCDepId ;
		private short[] P006Q4_A1315DCArId ;
		private DateTime[] P006Q4_A1261CoCaFecVig ;
		private int[] P006Q4_A1253CoCId ;
		private short[] P006Q4_A95CarId ;
		private short[] P006Q4_A1262CoCaPonder ;
		private short[] P006Q4_A1263CoCaEId1 ;
		private short[] P006Q6_A95CarId ;
		private DateTime[] P006Q6_A1261CoCaFecVig ;
		private short[] P006Q6_A1315DCArId ;
		private short[] P006Q6_A1317DCDepId ;
		private short[] P006Q6_A1264CoCaOrden ;
		private int[] P006Q6_A1253CoCId ;
	}

	/// <summary>
	/// Cursor table for lgecompcargo: each index is the number passed to pr_default.execute and
	/// close, so the order must match those calls.
	/// </summary>
	public class lgecompcargo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P006Q2 updates the two values by the full key, P006Q3 inserts a whole row,
				 // P006Q4 reads one row by the full key, P006Q5 deletes by the full key, and
				 // P006Q6 returns the group row with the highest order.
				 def = new CursorDef[] {
					 new CursorDef("P006Q2", "UPDATE [CoCargo] SET [CoCaEId1]=@AV9CoCaEId1, [CoCaPonder]=@AV12CoCaPondera  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [CoCId] = @AV13CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@AV9CoCaEId1", GXType.Int16, 4,0) ,new ParDef("@AV12CoCaPondera", GXType.Int16, 4,0) ,new ParDef("@AV8CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV20DCArId", GXType.Int16, 4,0) ,new ParDef("@AV21DCDepId", GXType.Int16, 4,0) ,new ParDef("@AV13CoCId", GXType.Int32, 8,0)})
					,new CursorDef("P006Q3", "INSERT INTO [CoCargo]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId], [CoCaPonder], [CoCaEId1], [CoCaOrden]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @CoCId, @CoCaPonder, @CoCaEId1, @CoCaOrden)", GxErrorMask.GX_NOMASK,
					 new Object[] {new ParDef("@CarId", GXType.Int16, 4,0) ,new ParDef("@CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@DCArId", GXType.Int16, 4,0) ,new ParDef("@DCDepId", GXType.Int16, 4,0) ,new ParDef("@CoCId", GXType.Int32, 8,0) ,new ParDef("@CoCaPonder", GXType.Int16, 4,0) ,new ParDef("@CoCaEId1", GXType.Int16, 4,0) ,new ParDef("@CoCaOrden", GXType.Int16, 3,0)})
					,new CursorDef("P006Q4", "SELECT [DCDepId], [DCArId], [CoCaFecVig], [CoCId], [CarId], [CoCaPonder], [CoCaEId1] FROM [CoCargo] WITH (NOLOCK) WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [CoCId] = @AV13CoCId ORDER BY [CarId], [CoCaFecVig], [DCDepId], [DCArId], [CoCId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,
					 new Object[] {new ParDef("@AV8CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV20DCArId", GXType.Int16, 4,0) ,new ParDef("@AV21DCDepId", GXType.Int16, 4,0) ,new ParDef("@AV13CoCId", GXType.Int32, 8,0)}, 1, GxCacheFrequency.OFF, false, true)
					,new CursorDef("P006Q5", "DELETE FROM [CoCargo]  WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [CoCId] = @AV13CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,
					 new Object[] {new ParDef("@AV8CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV20DCArId", GXType.Int16, 4,0) ,new ParDef("@AV21DCDepId", GXType.Int16, 4,0) ,new ParDef("@AV13CoCId", GXType.Int32, 8,0)})
					,new CursorDef("P006Q6", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCaOrden], [CoCId] FROM [CoCargo] WITH (UPDLOCK) WHERE [CarId] = @AV8CarId and [CoCaFecVig] = @AV10CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId ORDER BY [CarId], [CoCaFecVig], [DCDepId], [DCArId], [CoCaOrden] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,
					 new Object[] {new ParDef("@AV8CarId", GXType.Int16, 4,0) ,new ParDef("@AV10CoCaFecVig", GXType.Date, 8,0) ,new ParDef("@AV20DCArId", GXType.Int16, 4,0) ,new ParDef("@AV21DCDepId", GXType.Int16, 4,0)}, 1, GxCacheFrequency.OFF, true, true)
					};
			}
		}

		/// <summary>
		/// Case 2 maps P006Q4's columns DCDepId, DCArId, CoCaFecVig, CoCId, CarId, CoCaPonder and
		/// CoCaEId1 into buf[0] through buf[6]. Case 4 maps P006Q6's columns the same way, column n
		/// into buf[n-1].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						break;
					case 4 :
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
