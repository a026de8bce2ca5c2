/*
 * Returns the description of one department (DCDepart), found by its area id and department id
 * together, through an output string. getdepdesc stores both keys, and initialize builds a
 * provider over getdepdesc__default's single cursor and the three P00952 buffers. executePrivate
 * reads the description from those buffers once the provider has called getResults. The SQL
 * filters on both keys, so a department id only identifies a row together with its area id. Calls
 * run synchronously through execute or executeUdp, or on a pool thread through executeSubmit.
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
	/// <summary>
	/// The name of a department of an area (DCDepart), as getdcardesc gives an area's; empty when
	/// the area has no department of that code.
	/// </summary>
	public class getdepdesc : GXProcedure
	{
		/// <summary>
		/// Own context and data stores; IsMain = true lets cleanup close the connections it opened.
		/// </summary>
		public getdepdesc( )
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
		/// Shares the caller's context; with IsMain = false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getdepdesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_DCArId ,
							 short aP1_DCDepId ,
							 out string aP2_DCDepDesc )
		{
			// Both keys go into fields that executePrivate passes to the cursor in the order
			// @DCArId, @DCDepId.
			this.A1315DCArId = aP0_DCArId;
			this.A1317DCDepId = aP1_DCDepId;
			this.AV8DCDepDesc = "" ;
			// initialize creates the provider and the buffers, so it has to run before
			// executePrivate.
			initialize();
			executePrivate();
			aP2_DCDepDesc=this.AV8DCDepDesc;
		}

		public string executeUdp( short aP0_DCArId ,
								  short aP1_DCDepId )
		{
			// The out argument lands in a field; the string returned is AV8DCDepDesc, which holds
			// the same value.
			execute(aP0_DCArId, aP1_DCDepId, out aP2_DCDepDesc);
			return AV8DCDepDesc ;
		}

		public void executeSubmit( short aP0_DCArId ,
								   short aP1_DCDepId ,
								   out string aP2_DCDepDesc )
		{
			getdepdesc objgetdepdesc;
			objgetdepdesc = new getdepdesc();
			objgetdepdesc.A1315DCArId = aP0_DCArId;
			objgetdepdesc.A1317DCDepId = aP1_DCDepId;
			objgetdepdesc.AV8DCDepDesc = "" ;
			objgetdepdesc.context.SetSubmitInitialConfig(context);
			objgetdepdesc.initialize();
			// The lookup runs in a fresh instance on a pool thread, and this method does not wait
			// for it to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetdepdesc);
			aP2_DCDepDesc=this.AV8DCDepDesc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getdepdesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread are logged under PlanCapacitacion and then
				// rethrown.
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00952 */
			pr_default.execute(0, new Object[] {A1315DCArId, A1317DCDepId});
			// Only the first row is used. If the area has no department of that code, the
			// description stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the description buffer is read here; getResults also fills the two key
				// buffers.
				A1318DCDepDesc = P00952_A1318DCDepDesc[0] ;
				AV8DCDepDesc = A1318DCDepDesc ;
				if (true) break;
			}
			pr_default.close(0);
			// The cursor is closed before cleanup, which closes the connections when IsMain is
			// set.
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
			AV8DCDepDesc = "" ;
			scmdbuf = "" ;
			P00952_A1315DCArId = new short[1] ;
			P00952_A1317DCDepId = new short[1] ;
			P00952_A1318DCDepDesc = new string[] {""} ;
			A1318DCDepDesc = "" ;
			// Buffer order is fixed: index 0 holds DCArId, 1 DCDepId and 2 DCDepDesc, exactly as
			// getResults fills them.
			pr_default = new DataStoreProvider(context, new getdepdesc__default(),
				new Object[][] {
					new Object[] {
					P00952_A1315DCArId, P00952_A1317DCDepId, P00952_A1318DCDepDesc
					}
				}
			);
			// Resets the context's error code before the query.
			context.Gx_err = 0;
		}

		private short A1315DCArId ;
		private short A1317DCDepId ;
		private string AV8DCDepDesc ;
		private string scmdbuf ;
		private string A1318DCDepDesc ;
		private IDataStoreProvider pr_default ;
		private short[] P00952_A1315DCArId ;
		private short[] P00952_A1317DCDepId ;
		private string[] P00952_A1318DCDepDesc ;
		private string aP2_DCDepDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

	public class getdepdesc__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once per process, since def is static and shared by all instances.
			if ( def == null )
			{
				 Object[] prmP00952;
				 prmP00952 = new Object[] {
				new ParDef("@DCArId",GXType.Int16,4,0) ,
				new ParDef("@DCDepId",GXType.Int16,4,0)
				} ;
				// The WHERE clause uses both keys; WITH (NOLOCK) lets the read see uncommitted
				// rows.
				def= new CursorDef[] {
					new CursorDef("P00952", "SELECT [DCArId], [DCDepId], [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @DCArId and [DCDepId] = @DCDepId ORDER BY [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP00952,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public override void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
				// SQL columns are numbered from 1: column 3, DCDepDesc, is read with a length of
				// 40 into buf[2].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					break;
			}
		}

	}
}
