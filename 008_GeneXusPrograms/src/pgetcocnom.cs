/*
 * Looks up the CoCNom of one CoDiccio row by CoCId and returns it, or an empty string when no row
 * matches. The query runs through a cursor from pgetcocnom__default, whose results land in
 * single-element buffers created in initialize. executePrivate copies the first row's name and
 * stops. executeSubmit runs the lookup on a new thread-pool instance. Every run ends with cleanup,
 * which closes connections only for a self-created context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgetcocnom : GXProcedure
	{
		public pgetcocnom( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgetcocnom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CoCId ,
				out String aP1_CoCNom )
		{
			// The key is stored straight into the attribute field that the cursor uses as its
			// parameter.
			this.A1253CoCId = aP0_CoCId;
			this.AV8CoCNom = "" ;
			initialize();
			executePrivate();
			aP1_CoCNom=this.AV8CoCNom;
		}

		public String executeUdp( int aP0_CoCId )
		{
			execute(aP0_CoCId, out aP1_CoCNom);
			return AV8CoCNom ;
		}

		public void executeSubmit( int aP0_CoCId ,
					   out String aP1_CoCNom )
		{
			pgetcocnom objpgetcocnom;
			objpgetcocnom = new pgetcocnom();
			objpgetcocnom.A1253CoCId = aP0_CoCId;
			objpgetcocnom.AV8CoCNom = "" ;
			objpgetcocnom.context.SetSubmitInitialConfig(context);
			objpgetcocnom.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(executePrivateCatch), objpgetcocnom);
			// As with the other procedures, this reads from this instance rather than from the
			// queued worker.
			aP1_CoCNom=this.AV8CoCNom;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetcocnom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Clearing first makes a missing row return an empty string instead of an earlier
			// value.
			AV8CoCNom = "";
			/* Using cursor P006P2 */
			pr_default.execute(0, new Object[] {A1253CoCId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1254CoCNom = P006P2_A1254CoCNom[0];
				AV8CoCNom = A1254CoCNom;
				// Leaves after the first row, so any further rows with the same CoCId are ignored.
				if (true) break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			// Runs after the break as well, releasing the cursor before cleanup.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8CoCNom = "";
			scmdbuf = "";
			P006P2_A1253CoCId = new int[1] ;
			P006P2_A1254CoCNom = new String[] {""} ;
			A1254CoCNom = "";
			// The buffers are listed in the same order in which getResults fills buf[0] and
			// buf[1].
			pr_default = new DataStoreProvider(context, new pgetcocnom__default(),
				new Object[][] {
					new Object[] {
					P006P2_A1253CoCId, P006P2_A1254CoCNom
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1253CoCId ;
		private String AV8CoCNom ;
		private String scmdbuf ;
		private String A1254CoCNom ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P006P2_A1253CoCId ;
		private String[] P006P2_A1254CoCNom ;
		private String aP1_CoCNom ;
	}

	public class pgetcocnom__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once into the static def and reused by every instance.
			if ( def == null )
			{
				 Object[] prmP006P2;
				 prmP006P2 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P006P2", "SELECT [CoCId], [CoCNom] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006P2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
				// CoCId comes from the first column; the name is read from the second column as a
				// string of length 50.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 50);
					return;
			}
		}

	}

}
