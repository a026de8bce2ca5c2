/*
 * Looks up the description of one area (DCArea) by its id and returns it as an output string,
 * which stays empty when no row matches. getdcardesc stores the id and builds its data-store
 * provider in initialize. It then runs the single cursor defined by getdcardesc__default, whose
 * getResults copies each fetched row into the P00942 buffers for executePrivate to read.
 * initialize must run before executePrivate, because the provider and the buffers only exist after
 * it. executeSubmit instead queues the lookup on the thread pool in a fresh instance.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSearch;
using GeneXus.Web.Security;
using GeneXus.XML;
using HumanoV2;
using System;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class getdcardesc : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close that context's connections.
		/// </summary>
		public getdcardesc( )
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
		/// Nested use: runs inside the caller's context, so IsMain = false leaves the caller's
		/// connections open at cleanup.
		/// </summary>
		public getdcardesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_DCArId ,
							 out string aP1_DCArDesc )
		{
			this.A1315DCArId = aP0_DCArId;
			this.AV8DCArDesc = "" ;
			// initialize has to come before executePrivate, since it creates the provider and the
			// result buffers that the cursor writes into.
			initialize();
			executePrivate();
			aP1_DCArDesc=this.AV8DCArDesc;
		}

		public string executeUdp( short aP0_DCArId )
		{
			// aP1_DCArDesc is a field used only as the out target; the value returned is read back
			// from AV8DCArDesc.
			execute(aP0_DCArId, out aP1_DCArDesc);
			return AV8DCArDesc ;
		}

		public void executeSubmit( short aP0_DCArId ,
								   out string aP1_DCArDesc )
		{
			getdcardesc objgetdcardesc;
			objgetdcardesc = new getdcardesc();
			objgetdcardesc.A1315DCArId = aP0_DCArId;
			objgetdcardesc.AV8DCArDesc = "" ;
			objgetdcardesc.context.SetSubmitInitialConfig(context);
			objgetdcardesc.initialize();
			// The new instance's context is configured from this one by SetSubmitInitialConfig,
			// and executePrivate runs on a pool thread through executePrivateCatch; this call
			// returns without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetdcardesc);
			aP1_DCArDesc=this.AV8DCArDesc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getdcardesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are written to the event log under the name
				// PlanCapacitacion and then rethrown.
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00942 */
			pr_default.execute(0, new Object[] {A1315DCArId});
			// 101 is the status the provider reports once the cursor has no row; with no matching
			// area the body never runs and AV8DCArDesc keeps the empty string set in execute.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1316DCArDesc = P00942_A1316DCArDesc[0] ;
				AV8DCArDesc = A1316DCArDesc ;
				// Only the first row is read.
				if (true) break;
			}
			pr_default.close(0);
			// The cursor is closed before cleanup, which may close the connections.
			this.cleanup();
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
			AV8DCArDesc = "" ;
			scmdbuf = "" ;
			// These arrays are the cursor's output buffers; their order in the Object[] must match
			// the buf indexes that getResults writes: 0 for DCArId, 1 for DCArDesc.
			P00942_A1315DCArId = new short[1] ;
			P00942_A1316DCArDesc = new string[] {""} ;
			A1316DCArDesc = "" ;
			pr_default = new DataStoreProvider(context, new getdcardesc__default(),
				new Object[][] {
					new Object[] {
					P00942_A1315DCArId, P00942_A1316DCArDesc
					}
				}
			);
			// Clears any error code left on the context before the query runs.
			context.Gx_err = 0;
		}

		private short A1315DCArId ;
		private string AV8DCArDesc ;
		private string scmdbuf ;
		private string A1316DCArDesc ;
		private IDataStoreProvider pr_default ;
		private short[] P00942_A1315DCArId ;
		private string[] P00942_A1316DCArDesc ;
		private string aP1_DCArDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Defines the one SQL cursor the procedure uses and maps its columns into the buffers.
	/// </summary>
	public class getdcardesc__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the definition is built once and shared by every instance.
			if ( def == null )
			{
				 Object[] prmP00942;
				 prmP00942 = new Object[] {
				new ParDef("@DCArId",GXType.Int16,4,0)
				} ;
				// WITH (NOLOCK) is the SQL Server hint that reads without shared locks, so
				// uncommitted changes can be seen.
				def= new CursorDef[] {
					new CursorDef("P00942", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ORDER BY [DCArId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP00942,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public override void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are numbered from 1 in SELECT order; getString(2, 40) reads DCArDesc
				// with a length of 40.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					break;
			}
		}

	}
}
