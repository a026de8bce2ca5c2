/*
 * Looks up the description of one EscEvGl1 row by the pair AV10EEGId and AV8EEGId1 and returns it
 * trimmed. It returns an empty string when either id is 0 or no row matches. execute and
 * executeUdp run on the calling thread, while executeSubmit queues a separate instance on the
 * thread pool. initialize registers one-element buffers with the data-store provider, and the
 * helper pgeteegdesc__default holds the SQL and copies each result column into those buffers.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public class pgeteegdesc : GXProcedure
	{
		public pgeteegdesc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgeteegdesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_EEGId ,
							 short aP1_EEGId1 ,
							 out string aP2_EEGDesc )
		{
			this.AV10EEGId = aP0_EEGId;
			this.AV8EEGId1 = aP1_EEGId1;
			this.AV9EEGDesc = "" ;
			initialize();
			executePrivate();
			aP2_EEGDesc=this.AV9EEGDesc;
		}

		public string executeUdp( short aP0_EEGId ,
								   short aP1_EEGId1 )
		{
			// The aP2_EEGDesc field only receives the out argument. The return value is read from
			// AV9EEGDesc, which holds the same text.
			execute(aP0_EEGId, aP1_EEGId1, out aP2_EEGDesc);
			return AV9EEGDesc ;
		}

		public void executeSubmit( short aP0_EEGId ,
								   short aP1_EEGId1 ,
								   out string aP2_EEGDesc )
		{
			pgeteegdesc objpgeteegdesc;
			objpgeteegdesc = new pgeteegdesc();
			objpgeteegdesc.AV10EEGId = aP0_EEGId;
			objpgeteegdesc.AV8EEGId1 = aP1_EEGId1;
			objpgeteegdesc.AV9EEGDesc = "" ;
			objpgeteegdesc.context.SetSubmitInitialConfig(context);
			objpgeteegdesc.initialize();
			// The queued object is a separate instance, so the description copied on the next line
			// is this instance's empty AV9EEGDesc and not the background result.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpgeteegdesc);
			aP2_EEGDesc=this.AV9EEGDesc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgeteegdesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset here so that an instance run more than once returns empty whenever the guard
			// below skips the query.
			AV9EEGDesc = "" ;
			// A 0 in either id skips the query; for example, ids 0 and 5 return an empty string
			// without a database read.
			if ( ( AV10EEGId != 0 ) && ( AV8EEGId1 != 0 ) )
			{
				/* Using cursor P00CG2 */
				pr_default.execute(0, new Object[] {AV10EEGId, AV8EEGId1});
				// Status 101 means no row is left. The break keeps only the first row, and if none
				// matches the description stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1428EEGId1 = P00CG2_A1428EEGId1[0];
					A1422EEGId = P00CG2_A1422EEGId[0];
					A1429EEGDesc = P00CG2_A1429EEGDesc[0];
					// The column is read up to 30 characters in getResults, and the trailing and
					// leading blanks are removed here.
					AV9EEGDesc = StringUtil.Trim( A1429EEGDesc);
					break;
				}
				pr_default.close(0);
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
			AV9EEGDesc = "";
			scmdbuf = "";
			// The provider receives these same array objects, so they must be allocated before it
			// is built below.
			P00CG2_A1428EEGId1 = new short[1] ;
			P00CG2_A1422EEGId = new short[1] ;
			P00CG2_A1429EEGDesc = new string[] {""} ;
			A1429EEGDesc = "";
			pr_default = new DataStoreProvider(context, new pgeteegdesc__default(),
				new Object[][] {
					new Object[] {
					P00CG2_A1428EEGId1, P00CG2_A1422EEGId, P00CG2_A1429EEGDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EEGId ;
		private short AV8EEGId1 ;
		private short A1428EEGId1 ;
		private short A1422EEGId ;
		private string AV9EEGDesc ;
		private string scmdbuf ;
		private string A1429EEGDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00CG2_A1428EEGId1 ;
		private short[] P00CG2_A1422EEGId ;
		private string[] P00CG2_A1429EEGDesc ;
		private string aP2_EEGDesc ;
	}

	public class pgeteegdesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the definitions are built on first use and shared by every
		/// helper instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // EEGId is bound as a 16-bit integer of length 4 and EEGId1 as one of length 2,
				 // in the same order as the execute arguments. NOLOCK reads without taking shared
				 // locks.
				 def = new CursorDef[] {
					 new CursorDef("P00CG2", "SELECT [EEGId1], [EEGId], [EEGDesc] FROM [EscEvGl1] WITH (NOLOCK) WHERE [EEGId] = @AV10EEGId and [EEGId1] = @AV8EEGId1 ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV10EEGId",GXType.Int16,4,0) ,new ParDef("@AV8EEGId1",GXType.Int16,2,0)}, 1, GxCacheFrequency.OFF, false, true)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Result columns are numbered from 1 in SELECT order and go to buf[0] to buf[2],
				// the buffers registered in initialize.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Binding is left to the base class, which uses the ParDef list of the cursor
			// definition.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
