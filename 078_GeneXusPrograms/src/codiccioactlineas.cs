/*
 * Writes a new description into the CoCGDes column of the CoDicci1 row whose CoCId and CoEId1
 * match the given keys. The caller's values are stored in fields, initialize wraps the helper
 * class in a data store provider, and executePrivate runs its single update cursor, marks the
 * table as changed in the cache and calls cleanup. The helper builds the SQL text and parameter
 * definitions once and shares them with every instance.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class codiccioactlineas : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context, so IsMain is true and cleanup closes the
		/// connections.
		/// </summary>
		public codiccioactlineas( )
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
		/// Nested entry: it shares the caller's context, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public codiccioactlineas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The key and description fields must be set before initialize, because executePrivate
		/// sends them through the pr_default that initialize creates.
		/// </summary>
		public void execute( int aP0_CoCId ,
                             short aP1_CoEId1 ,
                             string aP2_CoCGDes )
		{
			this.A1253CoCId = aP0_CoCId;
			this.A1408CoEId1 = aP1_CoEId1;
			this.AV8CoCGDes = aP2_CoCGDes;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// A fresh standalone instance does the update on a thread pool thread, so this call
		/// returns before the row is written.
		/// </summary>
		public void executeSubmit( int aP0_CoCId ,
                                   short aP1_CoEId1 ,
                                   string aP2_CoCGDes )
		{
			codiccioactlineas objcodiccioactlineas;
			objcodiccioactlineas = new codiccioactlineas();
			objcodiccioactlineas.A1253CoCId = aP0_CoCId;
			objcodiccioactlineas.A1408CoEId1 = aP1_CoEId1;
			objcodiccioactlineas.AV8CoCGDes = aP2_CoCGDes;
			objcodiccioactlineas.context.SetSubmitInitialConfig(context);
			objcodiccioactlineas.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcodiccioactlineas);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((codiccioactlineas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors on the worker thread are logged and not rethrown, so the caller never
				// sees them.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
			}
		}

		/// <summary>
		/// The argument order must match the ParDef order of cursor 0: description, then CoCId,
		/// then CoEId1.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P006U2 */
			pr_default.execute(0, new Object[] {AV8CoCGDes, A1253CoCId, A1408CoEId1});
			pr_default.close(0);
			// Flags CoDicci1 in the smart cache so that cached query results for that table count
			// as out of date.
			dsDefault.SmartCacheProvider.SetUpdated("CoDicci1") ;
			cleanup();
		}

        public override void cleanup()
        {
			// The commit comes first, so the update is persisted before any connection is closed.
			this.context.CommitDataStores( "codiccioactlineas",pr_default);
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

        public override void initialize()
        {
			A1260CoCGDes = "";
			pr_default = new DataStoreProvider(context, new codiccioactlineas__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
		private short A1408CoEId1 ;
		private int A1253CoCId ;
		private string AV8CoCGDes ;
		private string A1260CoCGDes ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class codiccioactlineas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor index 0, used by executePrivate, is this single update cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Because it is static, the definitions are built on the first getCursors call and reused
		/// by later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				String cmdBufferP006U2;
				cmdBufferP006U2 = "UPDATE [CoDicci1] SET [CoCGDes]=@CoCGDes  WHERE [CoCId] = @CoCId and [CoEId1] = @CoEId1";
				Object[] prmP006U2;
				prmP006U2 = new Object[] {
				new ParDef("@CoCGDes",GXType.NVarChar,2000,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@CoEId1",GXType.Int16,2,0)
				};
				def = new CursorDef[] {
					new CursorDef("P006U2", cmdBufferP006U2, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006U2)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public codiccioactlineas__default()
        {
        }

        void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
        {
            setParameters(cursor, stmt, parms);
 		}
	}

}
