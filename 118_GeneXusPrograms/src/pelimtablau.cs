/*
 * Deletes rows of table U in the TELLAVIO_MASTER store whose key classifies as a given type.
 * executePrivate reads every UClave in key order under an update lock. It passes each key to
 * pmanuclave with "D", which fills AV12tipo. When AV12tipo equals the requested type, it deletes
 * that row and marks U as updated in the smart cache. cleanup then commits the data stores and
 * closes connections only when this instance owns its context. A second helper defines the same
 * select-then-delete pair for table R.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pelimtablau : GXProcedure
	{
		public pelimtablau( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors resolve the same three named data stores, so either entry path can
			// reach TELLAVIO_MASTER.
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano") ;
		}

		public pelimtablau( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( string aP0_INtipo )
		{
			this.AV8INtipo = aP0_INtipo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_INtipo )
		{
			pelimtablau objpelimtablau;
			objpelimtablau = new pelimtablau();
			objpelimtablau.AV8INtipo = aP0_INtipo;
			objpelimtablau.context.SetSubmitInitialConfig(context);
			objpelimtablau.initialize();
			// The caller returns at once; the queued copy commits and cleans up on its own thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpelimtablau);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pelimtablau)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P003R2 */
			pr_tellavio_master.execute(0);
			// Each pass handles one UClave row; the loop ends when the cursor reports status 101.
			while ( (pr_tellavio_master.getStatus(0) != 101) )
			{
				A1110UClave = P003R2_A1110UClave[0] ;
				AV9UClave = A1110UClave;
				// Only AV12tipo is read back afterwards; AV10AplId and AV11Numero are filled by
				// reference but unused here.
				new pmanuclave(context ).execute(  "D", ref  AV12tipo, ref  AV10AplId, ref  AV11Numero, ref  AV9UClave) ;
				// StrCmp returning zero means the key's type equals the requested one.
				if ( StringUtil.StrCmp(AV12tipo, AV8INtipo) == 0 )
				{
					/* Using cursor P003R3 */
					pr_tellavio_master.execute(1, new Object[] {A1110UClave});
					pr_tellavio_master.close(1);
					// Records in the smart cache that table U changed, once for each deleted row.
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
				}
				pr_tellavio_master.readNext(0);
			}
			pr_tellavio_master.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits every data store under this program's name before cursors and connections
			// are closed.
			this.context.CommitDataStores("pelimtablau",pr_default);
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
			// One-element buffer that getResults overwrites for each fetched row.
			P003R2_A1110UClave = new string[] {""} ;
			A1110UClave = "";
			AV9UClave = "";
			AV12tipo = "";
			AV10AplId = "";
			// The Object[][] gives one buffer set per cursor, in cursor order: cursor 0 writes
			// into P003R2_A1110UClave, and cursor 1, the delete, has none.
			pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pelimtablau__tellavio_master(),
				new Object[][] {
				new Object[] {
				P003R2_A1110UClave
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11Numero ;
		private string AV8INtipo ;
		private string scmdbuf ;
		private string A1110UClave ;
		private string AV9UClave ;
		private string AV12tipo ;
		private string AV10AplId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P003R2_A1110UClave ;
		private IDataStoreProvider pr_default ;
	}

	public class pelimtablau__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003R2;
				 prmP003R2 = new Object[] {
				};
				Object[] prmP003R3;
				 prmP003R3 = new Object[] {
				new ParDef("@UClave",GXType.NChar,50,0)
				};
				 // Index 0 is the locked, ordered select and index 1 the delete with one NChar(50)
				 // key parameter. This order must match getCursors and the execute(0) and
				 // execute(1) calls above.
				 def = new CursorDef[] {
					 new CursorDef("P003R2", "SELECT [UClave] FROM [TELLAVIO_MASTER]..[U] WITH (UPDLOCK) ORDER BY [UClave] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003R2, 100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P003R3", "DELETE FROM [TELLAVIO_MASTER]..[U]  WHERE [UClave] = @UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003R3)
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
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Same shape as the U helper, but for table R: index 0 selects RClave with UPDLOCK in key
	/// order, and index 1 deletes by RClave.
	/// </summary>
	public class pelimrtabla__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			 };
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AT2;
				 prmP00AT2 = new Object[] {
				};
				Object[] prmP00AT3;
				 prmP00AT3 = new Object[] {
				new ParDef("@RClave",GXType.NChar,50,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P00AT2", "SELECT [RClave] FROM [TELLAVIO_MASTER]..[R] WITH (UPDLOCK) ORDER BY [RClave] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT2, 100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00AT3", "DELETE FROM [TELLAVIO_MASTER]..[R]  WHERE [RClave] = @RClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00AT3)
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
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
