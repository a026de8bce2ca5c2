/*
 * Looks up the FunApeNom column of the Funciona row whose FunId matches the given id and returns
 * it trimmed. It returns an empty string when the id is zero or no row matches. The procedure
 * class drives a DataStoreProvider built in initialize from the pgetfunapenom__default helper,
 * whose lazily built cursor definition supplies the parameterized SELECT. That helper's getResults
 * copies each fetched row into the one-element arrays the provider was given. executePrivate opens
 * the cursor, reads those arrays and closes it, so initialize has to run first.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgetfunapenom : GXProcedure
	{
		public pgetfunapenom( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}
		public pgetfunapenom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}
		public void execute( int aP0_FunId ,
							 out string aP1_FunApeNom )
		{
			this.A81FunId = aP0_FunId;
			this.AV8FunApeNom = "" ;
			initialize();
			executePrivate();
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		public string executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunApeNom);
			return AV8FunApeNom ;
		}

		public void executeSubmit( int aP0_FunId ,
								   out string aP1_FunApeNom )
		{
			pgetfunapenom objpgetfunapenom;
			objpgetfunapenom = new pgetfunapenom();
			objpgetfunapenom.A81FunId = aP0_FunId;
			objpgetfunapenom.AV8FunApeNom = "" ;
			objpgetfunapenom.context.SetSubmitInitialConfig(context);
			objpgetfunapenom.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetfunapenom);
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfunapenom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			 AV8FunApeNom = "";
			// An id of zero skips the query entirely, leaving the result empty.
			if ( ! (0==A81FunId) )
			{
				/* Using cursor P006Y2 */
				pr_default.execute(0, new Object[] {A81FunId});
				// The loop body runs at most once because of the break, so only the first fetched
				// row is used; if the status is already 101 after execute, the result stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A84FunApeNom = P006Y2_A84FunApeNom[0];
					 AV8FunApeNom = StringUtil.Trim( A84FunApeNom);
					break;
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes connections, leaving a context
			// supplied by the caller open.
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
			AV8FunApeNom = "";
			scmdbuf = "";
			P006Y2_A81FunId = new int[1] ;
			P006Y2_A84FunApeNom = new string[] {""} ;
			A84FunApeNom = "";
			// The arrays passed here are the buf entries that getResults fills, so
			// P006Y2_A84FunApeNom[0] holds the fetched value after the cursor executes.
			pr_default = new DataStoreProvider(context, new pgetfunapenom__default(),
				new Object[][] {
					new Object[] {
					P006Y2_A81FunId, P006Y2_A84FunApeNom
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A81FunId ;
		private string AV8FunApeNom ;
		private string scmdbuf ;
		private string A84FunApeNom ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P006Y2_A81FunId ;
		private string[] P006Y2_A84FunApeNom ;
		private string aP1_FunApeNom ;
	}

	public class pgetfunapenom__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the definitions are built on the first call and reused by every
			// later instance.
			if ( def == null )
			{
				 Object[] prmP006Y2;
				 prmP006Y2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P006Y2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Y2,1, GxCacheFrequency.OFF ,false,true )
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					break;
			}
		}
	}

}
