/*
 * Action "L" loads and action "G" saves a version number kept as text in the row for UClave. "L"
 * takes the first matching row and parses UData as a decimal, falling back to 1 when no row
 * exists. "G" formats the version as text, updates the row, and inserts a new one when the update
 * finds no row. The helper class defines the select, update and insert as cursors 0, 1 and 2, and
 * executePrivate passes their parameters in the declared order. Any other action changes nothing,
 * and the ref values go back to the caller as they came in.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Reads or writes a decimal data version kept as text in table U of the TELLAVIO_MASTER store,
	/// keyed by UClave.
	/// </summary>
	public class lgversaicomaster : GXProcedure
	{
		public lgversaicomaster( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public lgversaicomaster( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_accion ,
						 ref string aP1_UClave ,
						 ref decimal aP2_version )
		{
			this.AV8accion = aP0_accion;
			this.AV9UClave = aP1_UClave;
			this.AV10version = aP2_version;
			initialize();
			executePrivate();
			aP1_UClave=this.AV9UClave;
			aP2_version=this.AV10version;
		}

		public decimal executeUdp( string aP0_accion ,
							ref string aP1_UClave )
		{
			// The private aP2_version field is passed as the ref version argument; the caller gets
			// AV10version as the return value.
			execute(aP0_accion, ref aP1_UClave, ref aP2_version);
			return AV10version ;
		}

		public void executeSubmit( string aP0_accion ,
								ref string aP1_UClave ,
								ref decimal aP2_version )
		{
			lgversaicomaster objlgversaicomaster;
			objlgversaicomaster = new lgversaicomaster();
			objlgversaicomaster.AV8accion = aP0_accion;
			objlgversaicomaster.AV9UClave = aP1_UClave;
			objlgversaicomaster.AV10version = aP2_version;
			objlgversaicomaster.context.SetSubmitInitialConfig(context);
			objlgversaicomaster.initialize();
			// The copy runs on a pool thread and this method does not wait for it, so the ref
			// values are copied from this instance.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objlgversaicomaster);
			aP1_UClave=this.AV9UClave;
			aP2_version=this.AV10version;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((lgversaicomaster)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
			finally { }
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
			{
				AV14GXLvl4 = 0;
				/* Using cursor P007L2 */
				pr_tellavio_master.execute(0, new Object[] {AV9UClave});
				while ( (pr_tellavio_master.getStatus(0) != 101) )
				{
					// Only the first matching row is used, because the break leaves the loop right
					// after it.
					A1110UClave = P007L2_A1110UClave[0];
					A1111UData = P007L2_A1111UData[0];
					AV14GXLvl4 = 1;
					AV11UData = A1111UData;
					// Val parses UData with "." as the decimal separator; for example, "20.00"
					// gives 20.00.
					AV10version = NumberUtil.Val( AV11UData, ".");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_tellavio_master.close(0);
				if ( AV14GXLvl4 == 0 )
				{
					// When no row exists for the key, the version defaults to 1 rather than
					// keeping the value passed in.
					AV10version = 1;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV8accion, "G") == 0 )
				{
					// The version is formatted to 6 characters with 2 decimals and then trimmed;
					// for example, 20 is stored as "20.00".
					AV11UData = StringUtil.Trim( StringUtil.Str( AV10version, 6, 2));
					AV15GXLvl16 = 0;
					/* Using cursor P007L3 */
					pr_tellavio_master.execute(1, new Object[] {AV11UData, AV9UClave});
					// Any status other than 101 counts as a row updated; a status of 101 leaves
					// AV15GXLvl16 at 0, which sends control to the insert.
					if ( (pr_tellavio_master.getStatus(1) != 101) )
					{
						AV15GXLvl16 = 1;
					}
					pr_tellavio_master.close(1);
					// Tells the store's smart cache that table U has changed; the same call
					// follows the insert.
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
					if ( AV15GXLvl16 == 0 )
					{
						/*
							INSERT RECORD ON TABLE U

						*/
						A1110UClave = AV9UClave;
						A1111UData = AV11UData;
						/* Using cursor P007L4 */
						pr_tellavio_master.execute(2, new Object[] {A1110UClave, A1111UData});
						pr_tellavio_master.close(2);
						dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
						// A status of 1 after the insert sets Gx_err to 1 along with the
						// GXM_noupdate message; any other status clears both.
						if ( (pr_tellavio_master.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// CommitDataStores runs before the cursors and connections are closed, and connections
			// are closed only when this object created its own context.
			context.CommitDataStores( "lgversaicomaster",pr_default);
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
			P007L2_A1110UClave = new string[] {""} ;
			P007L2_A1111UData = new string[] {""} ;
			A1110UClave = "";
			A1111UData = "";
			AV11UData = "";
			Gx_emsg = "";
			// The three entries match cursors 0 to 2; only the select has output buffers, which
			// receive UClave (50 characters) and UData (500 characters) through getResults.
			pr_tellavio_master = new DataStoreProvider(context, new lgversaicomaster__tellavio_master(),
				new Object[][] {
				new Object[] {
				P007L2_A1110UClave, P007L2_A1111UData
				}
				,
				new Object[] {
				},
				new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}

		private short AV14GXLvl4 ;
		private short AV15GXLvl16 ;
		private int GX_INS97 ;
		private decimal AV10version ;
		private string AV8accion ;
		private string AV9UClave ;
		private string scmdbuf ;
		private string A1110UClave ;
		private string A1111UData ;
		private string AV11UData ;
		private string Gx_emsg ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP1_UClave ;
		private decimal aP2_version ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P007L2_A1110UClave ;
		private string[] P007L2_A1111UData ;
		private IDataStoreProvider pr_default ;
	}

	public class lgversaicomaster__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// def is static, so it is built once on the first getCursors call and then shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Across all three statements, UClave is bound as NVarChar(50) and UData as
				 // NVarChar(500); the select reads without locks.
				 def = new CursorDef[] {
				new CursorDef("P007L2", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] = @AV9UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV9UClave",GXType.NVarChar,50,0)} ,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P007L3", "UPDATE [TELLAVIO_MASTER]..[U] SET [UData]=@UData  WHERE [UClave] = @AV9UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@UData",GXType.NVarChar,500,0) ,new ParDef("@AV9UClave",GXType.NVarChar,50,0)} )
				,new CursorDef("P007L4", "INSERT INTO [TELLAVIO_MASTER]..[U]([UClave], [UData]) VALUES(@UClave, @UData)", GxErrorMask.GX_NOMASK,new Object[]{ new ParDef("@UClave",GXType.NVarChar,50,0) ,new ParDef("@UData",GXType.NVarChar,500,0)} )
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
					((string[]) buf[0])[0] = rslt.getString(1, 50) ;
					((string[]) buf[1])[0] = rslt.getString(2, 500) ;
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Names the store these cursors run against, which matches the [TELLAVIO_MASTER]
			// prefix in the SQL.
			return "TELLAVIO_MASTER";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters( cursor ,stmt , parms );
		}

	}

}
