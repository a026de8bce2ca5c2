/*
 * Computes the next sequence number for a row of the EvResCnd table under five key values. The
 * result is the largest existing EvRCId plus one, or 1 when no row exists. execute stores the
 * keys, initialize builds the buffer and the provider, and executePrivate reads a single row
 * through the helper's one cursor. Because nothing is written, cleanup closes without committing.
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
	public class pgetevrcid : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, and IsMain set to true makes cleanup close the
		/// connections.
		/// </summary>
		public pgetevrcid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use: runs on the caller's context, and cleanup leaves those connections open.
		/// </summary>
		public pgetevrcid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The fifth argument is matched against the column CoCId1, and the computed number comes
		/// back in aP5_EvRCId.
		/// </summary>
		public void execute( int aP0_EvId ,
                          int aP1_EvOFunId ,
                          short aP2_EvOCarId ,
                          int aP3_EvRFunId ,
                          int aP4_CoCId1 ,
                          out short aP5_EvRCId )
		{
         this.A1265EvId = aP0_EvId;
         this.A1273EvOFunId = aP1_EvOFunId;
         this.A1277EvOCarId = aP2_EvOCarId;
         this.A1274EvRFunId = aP3_EvRFunId;
         this.A1417CoCId1 = aP4_CoCId1;
         this.AV8EvRCId = 0 ;
         initialize();
         executePrivate();
         aP5_EvRCId=this.AV8EvRCId;
		}

		/// <summary>
		/// Returns the sequence number as the value; the out argument goes to a field that serves
		/// only as its target.
		/// </summary>
		public short executeUdp( int aP0_EvId ,
                               int aP1_EvOFunId ,
                               short aP2_EvOCarId ,
                               int aP3_EvRFunId ,
                               int aP4_CoCId1 )
		{
			execute(aP0_EvId, aP1_EvOFunId, aP2_EvOCarId, aP3_EvRFunId, aP4_CoCId1, out aP5_EvRCId);
			return AV8EvRCId ;
		}

		/// <summary>
		/// Queues the read on a thread pool thread with a new standalone instance and returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvOCarId ,
                                 int aP3_EvRFunId ,
                                 int aP4_CoCId1 ,
                                 out short aP5_EvRCId )
		{
			pgetevrcid objpgetevrcid;
			objpgetevrcid = new pgetevrcid();
			objpgetevrcid.A1265EvId = aP0_EvId;
			objpgetevrcid.A1273EvOFunId = aP1_EvOFunId;
			objpgetevrcid.A1277EvOCarId = aP2_EvOCarId;
			objpgetevrcid.A1274EvRFunId = aP3_EvRFunId;
			objpgetevrcid.A1417CoCId1 = aP4_CoCId1;
			objpgetevrcid.AV8EvRCId = 0 ;
			objpgetevrcid.context.SetSubmitInitialConfig(context);
			objpgetevrcid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetevrcid);
			aP5_EvRCId=this.AV8EvRCId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetevrcid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
         // 1 is the answer whenever the query finds no row for the key.
         AV8EvRCId = 1 ;
         /* Using cursor P00C32 */
         pr_default.execute(0, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1417CoCId1});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1419EvRCId = P00C32_A1419EvRCId[0];
            // For example, existing EvRCId values 1, 2 and 5 give 6. The sum is cast back to
            // short, so in the default unchecked context 32767 plus one becomes -32768.
            AV8EvRCId = (short)(A1419EvRCId+1) ;
            if (true) break;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// There is no commit, because this procedure only reads.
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
         scmdbuf = "";
         P00C32_A1265EvId = new int[1] ;
         P00C32_A1273EvOFunId = new int[1] ;
         P00C32_A1277EvOCarId = new short[1] ;
         P00C32_A1274EvRFunId = new int[1] ;
         P00C32_A1417CoCId1 = new int[1] ;
         P00C32_A1419EvRCId = new short[1] ;
         pr_default = new DataStoreProvider(context, new pgetevrcid__default(),
            new Object[][] {
                new Object[] {
               P00C32_A1265EvId, P00C32_A1273EvOFunId, P00C32_A1277EvOCarId, P00C32_A1274EvRFunId, P00C32_A1417CoCId1, P00C32_A1419EvRCId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int A1417CoCId1 ;
      private short AV8EvRCId ;
      private short A1277EvOCarId ;
      private short A1419EvRCId ;
      private String scmdbuf ;
      private IDataStoreProvider pr_default ;
      private int[] P00C32_A1265EvId ;
      private int[] P00C32_A1273EvOFunId ;
      private short[] P00C32_A1277EvOCarId ;
      private int[] P00C32_A1274EvRFunId ;
      private int[] P00C32_A1417CoCId1 ;
      private short[] P00C32_A1419EvRCId ;
      private short aP5_EvRCId ;
      private IGxDataStore dsTELLAVIO_MASTER;
      private IGxDataStore dsMaster;
      private IGxDataStore dsDefault;
   }

   public class pgetevrcid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on the first call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C32;
            prmP00C32 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0)
            };
            // The key columns lead the ORDER BY but are fixed by the WHERE clause, so EvRCId DESC
            // alone decides which row comes first.
            def= new CursorDef[] {
                new CursorDef("P00C32", "SELECT TOP 1 [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId1], [EvRCId] FROM [EvResCnd] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId1] = @CoCId1 ORDER BY [EvId] DESC, [EvOFunId] DESC, [EvOCarId] DESC, [EvRFunId] DESC, [CoCId1] DESC, [EvRCId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C32,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the single row into the buffers with columns in SELECT order; column 6 is the
      /// EvRCId that executePrivate uses.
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
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
         }
      }

   }

}
