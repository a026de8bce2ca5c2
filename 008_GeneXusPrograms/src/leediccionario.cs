/*
 * Looks up one CoDiccio row by CoCId and hands back its name, description, group, CoEId, ConEId
 * and active flag. execute and executeUdp run the lookup synchronously, while executeSubmit queues
 * it on a thread pool worker with a fresh instance. In each path initialize builds the row buffers
 * and the data store provider over leediccionario__default, and executePrivate reads at most one
 * row into the output fields. cleanup then closes the connections when the instance owns its
 * context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Services;
namespace GeneXus.Programs
{
	public class leediccionario : GXProcedure
	{
		/// <summary>
		/// Standalone use creates a new context, and because IsMain is true, cleanup closes its
		/// connections.
		/// </summary>
		public leediccionario( )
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
		/// Nested use works on the caller's context and leaves its connections open.
		/// </summary>
		public leediccionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// When no row matches, the outputs keep an empty name and description and zero ids, and
		/// CoCActiva comes back true, because initialize runs after the false default and sets it
		/// to true.
		/// </summary>
		public void execute( int aP0_CoCId ,
							 out string aP1_CoCNom ,
							 out string aP2_CoCDes ,
							 out short aP3_CoGId ,
							 out short aP4_CoEId ,
							 out short aP5_ConEId ,
							 out bool aP6_CoCActiva )
		{
			this.A1253CoCId = aP0_CoCId;
			this.AV8CoCNom = "" ;
			this.AV9CoCDes = "" ;
			this.AV10CoGId = 0 ;
			this.AV11CoEId = 0 ;
			this.AV13ConEId = 0 ;
			this.AV12CoCActiva = false ;
			initialize();
			executePrivate();
			aP1_CoCNom=this.AV8CoCNom;
			aP2_CoCDes=this.AV9CoCDes;
			aP3_CoGId=this.AV10CoGId;
			aP4_CoEId=this.AV11CoEId;
			aP5_ConEId=this.AV13ConEId;
			aP6_CoCActiva=this.AV12CoCActiva;
		}

		/// <summary>
		/// Runs the same lookup but returns the active flag as the method result instead of through
		/// an out argument.
		/// </summary>
		public bool executeUdp( int aP0_CoCId ,
								out string aP1_CoCNom ,
								out string aP2_CoCDes ,
								out short aP3_CoGId ,
								out short aP4_CoEId ,
								out short aP5_ConEId )
		{
			execute(aP0_CoCId, out aP1_CoCNom, out aP2_CoCDes, out aP3_CoGId, out aP4_CoEId, out aP5_ConEId, out aP6_CoCActiva);
			return AV12CoCActiva ;
		}

		/// <summary>
		/// Runs the lookup on a new instance in a thread pool worker; SetSubmitInitialConfig hands
		/// this context's settings to it before it initializes. The out arguments are assigned from
		/// this instance's own fields right after the work item is queued.
		/// </summary>
		public void executeSubmit( int aP0_CoCId ,
								   out string aP1_CoCNom ,
								   out string aP2_CoCDes ,
								   out short aP3_CoGId ,
								   out short aP4_CoEId ,
								   out short aP5_ConEId ,
								   out bool aP6_CoCActiva )
		{
			leediccionario objleediccionario;
			objleediccionario = new leediccionario();
			objleediccionario.A1253CoCId = aP0_CoCId;
			objleediccionario.AV8CoCNom = "" ;
			objleediccionario.AV9CoCDes = "" ;
			objleediccionario.AV10CoGId = 0 ;
			objleediccionario.AV11CoEId = 0 ;
			objleediccionario.AV13ConEId = 0 ;
			objleediccionario.AV12CoCActiva = false ;
			objleediccionario.context.SetSubmitInitialConfig(context);
			objleediccionario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objleediccionario);
			aP1_CoCNom=this.AV8CoCNom;
			aP2_CoCDes=this.AV9CoCDes;
			aP3_CoGId=this.AV10CoGId;
			aP4_CoEId=this.AV11CoEId;
			aP5_ConEId=this.AV13ConEId;
			aP6_CoCActiva=this.AV12CoCActiva;
		}

		/// <summary>
		/// Worker entry point: any exception is written to the event log under the source name
		/// PlanCapacitacion and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leediccionario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
			return;
		}

		private void executePrivate( )
		{
			/* Using cursor P00842 */
			pr_default.execute(0, new Object[] {A1253CoCId});
			// Status 101 means no more rows. The loop leaves after the first row, so only one
			// match for CoCId is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1254CoCNom = P00842_A1254CoCNom[0];
				A1256CoCDes = P00842_A1256CoCDes[0];
				A1257CoGId = P00842_A1257CoGId[0];
				A1407CoEId = P00842_A1407CoEId[0];
				// The null flags for CoEId and ConEId are read into n1407CoEId and n1243ConEId,
				// but the outputs copy the id values without consulting them.
				n1407CoEId = P00842_n1407CoEId[0];
				A1259CoCActiva = P00842_A1259CoCActiva[0];
				A1243ConEId = P00842_A1243ConEId[0];
				n1243ConEId = P00842_n1243ConEId[0];
				// OV12CoCActiva keeps the active flag as it was before this row overwrites it.
				OV12CoCActiva = AV12CoCActiva;
				// Name and description come from fixed-length reads of 50 and 2000 characters, so
				// they are trimmed here.
				AV8CoCNom = StringUtil.Trim( A1254CoCNom);
				AV9CoCDes = StringUtil.Trim( A1256CoCDes);
				AV10CoGId = A1257CoGId;
				AV11CoEId = A1407CoEId;
				AV12CoCActiva = A1259CoCActiva;
				AV13ConEId = A1243ConEId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// cleanup runs at the end of the lookup, in both the synchronous and the queued path.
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

		/// <summary>
		/// One-element arrays receive the fetched row in slot 0. Their order in the provider's
		/// array must match the buf indexes used by getResults.
		/// </summary>
		public override void initialize( )
		{
			AV8CoCNom = "";
			AV9CoCDes = "";
			AV12CoCActiva = true;
			scmdbuf = "";
			P00842_A1253CoCId = new int[1] ;
			P00842_A1254CoCNom = new string[] {""} ;
			P00842_A1256CoCDes = new string[] {""} ;
			P00842_A1257CoGId = new short[1] ;
			P00842_A1407CoEId = new short[1] ;
			P00842_n1407CoEId = new bool[] {false} ;
			P00842_A1259CoCActiva = new bool[] {false} ;
			P00842_A1243ConEId = new short[1] ;
			P00842_n1243ConEId = new bool[] {false} ;
			A1254CoCNom = "";
			A1256CoCDes = "";
			pr_default = new DataStoreProvider(context, new leediccionario__default(),
				new Object[][] {
					new Object[] {
					P00842_A1253CoCId, P00842_A1254CoCNom, P00842_A1256CoCDes, P00842_A1257CoGId, P00842_A1407CoEId, P00842_n1407CoEId, P00842_A1259CoCActiva, P00842_A1243ConEId, P00842_n1243ConEId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10CoGId ;
		private short AV11CoEId ;
		private short AV13ConEId ;
		private short A1257CoGId ;
		private short A1407CoEId ;
		private short A1243ConEId ;
		private int A1253CoCId ;
		private string AV8CoCNom ;
		private string AV9CoCDes ;
		private string scmdbuf ;
		private string A1254CoCNom ;
		private string A1256CoCDes ;
		private bool AV12CoCActiva ;
		private bool n1407CoEId ;
		private bool A1259CoCActiva ;
		private bool n1243ConEId ;
		private bool OV12CoCActiva ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00842_A1253CoCId ;
		private string[] P00842_A1254CoCNom ;
		private string[] P00842_A1256CoCDes ;
		private short[] P00842_A1257CoGId ;
		private short[] P00842_A1407CoEId ;
		private bool[] P00842_n1407CoEId ;
		private bool[] P00842_A1259CoCActiva ;
		private short[] P00842_A1243ConEId ;
		private bool[] P00842_n1243ConEId ;
		private string aP1_CoCNom ;
		private string aP2_CoCDes ;
		private short aP3_CoGId ;
		private short aP4_CoEId ;
		private short aP5_ConEId ;
		private bool aP6_CoCActiva ;
	}

	/// <summary>
	/// Cursor helper for the single lookup of a CoDiccio row by CoCId.
	/// </summary>
	public class leediccionario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built once, then shared by every instance in the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00842;
				prmP00842 = new Object[] {
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				// WITH (NOLOCK) reads without shared locks. The one parameter binds CoCId.
				def= new CursorDef[] {
					new CursorDef("P00842", "SELECT [CoCId], [CoCNom], [CoCDes], [CoGId], [CoEId], [CoCActiva], [ConEId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00842,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// CoEId and ConEId are each followed by a null flag, in buf[5] and buf[8]. CoCActiva
			// is read as a bool into buf[6].
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					((string[]) buf[2])[0] = rslt.getString(3, 2000);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((bool[]) buf[6])[0] = rslt.getBool(6);
					((short[]) buf[7])[0] = rslt.getShort(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					return;
			}
		}

		/// <summary>
		/// Explicit interface member that forwards the call to setParameters with the same cursor,
		/// statement and values.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
												 IFieldSetter stmt ,
												 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}

	}
}
