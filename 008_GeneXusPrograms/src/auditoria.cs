/*
 * Two database procedures with their cursor helpers. auditoria appends a text to the Auditori
 * table: it reads the highest AudCorrela under an update lock, splits the text with LVCharUtil at
 * width 200, and inserts one row per line under the next correlative, then commits in cleanup.
 * leediccionario reads one CoDiccio row by CoCId and returns its fields through out parameters.
 * Each procedure runs execute, initialize, executePrivate and cleanup in that order, and
 * executeSubmit runs the same work on a new instance from the thread pool. The __default classes
 * define the SQL cursors once and copy result columns into the buffers the procedures register.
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
	public class auditoria : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores, and sets IsMain
		/// so cleanup closes the connections it opened.
		/// </summary>
		public auditoria( )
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
		/// Nested constructor: reuses the caller's context and leaves IsMain false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public auditoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The arguments are copied into fields, the work runs, and the fields are copied back;
		/// executePrivate does not change either one, so they return as passed.
		/// </summary>
		public void execute( ref short aP0_TarCodigo ,
							 ref string aP1_Linea )
		{
			this.AV13TarCodigo = aP0_TarCodigo;
			this.AV11Linea = aP1_Linea;
			initialize();
			executePrivate();
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		public string executeUdp( ref short aP0_TarCodigo )
		{
			execute(ref aP0_TarCodigo, ref aP1_Linea);
			return AV11Linea ;
		}

		/// <summary>
		/// Queues a fresh auditoria on the thread pool and returns at once. The ref values copied
		/// back come from this instance, not the queued one, so they carry no result of the
		/// background run.
		/// </summary>
		public void executeSubmit( ref short aP0_TarCodigo ,
								   ref string aP1_Linea )
		{
			auditoria objauditoria;
			objauditoria = new auditoria();
			objauditoria.AV13TarCodigo = aP0_TarCodigo;
			objauditoria.AV11Linea = aP1_Linea;
			objauditoria.context.SetSubmitInitialConfig(context);
			objauditoria.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objauditoria);
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception under the PlanCapacitacion event source and
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((auditoria)stateInfo).executePrivate();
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
			// The global SDT is loaded first; only its Usunombre is used, for the UsuNombre
			// column.
			new get_sdtglobal(context ).execute( out  AV15SdtGlobal) ;
			/* Using cursor P004F2 */
			pr_default.execute(0);
			// P004F2 selects the top row by descending AudCorrela WITH (UPDLOCK, HOLDLOCK), so the
			// lock is held until the commit in cleanup and a second call running the same select
			// waits until then. The loop breaks after the first row; on an empty table status 101
			// ends it at once, AV12AudCorrelativo stays 0 on a new instance, and the first
			// correlative is 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A75AudCorrela = P004F2_A75AudCorrela[0];
				A76AudLinea = P004F2_A76AudLinea[0];
				AV12AudCorrelativo = A75AudCorrela;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// AV9nLin is the line count LinesWrap returns for width 200, matching the
			// 200-character AudDescrip parameter of the insert.
			AV9nLin = (short)(LVCharUtil.LinesWrap( AV11Linea, (decimal)(200)));
			AV10i = 1;
			while ( AV10i <= AV9nLin )
			{
				AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea, (int)(AV10i), 200);
				// Every line reuses the correlative AV12AudCorrelativo + 1, while AudLinea counts
				// from 1. For example, a last correlative of 41 and three lines insert (42,1),
				// (42,2) and (42,3).
				A75AudCorrela = (long)(AV12AudCorrelativo+1);
				A76AudLinea = AV10i;
				A77AudFecha = DateTimeUtil.Today( context);
				// Each n flag is set false so its nullable column is written with the value rather
				// than NULL; the insert passes each flag just before its value.
				n77AudFecha = false;
				A78AudHora = context.localUtil.Time( );
				n78AudHora = false;
				A79UsuNombre = StringUtil.Upper( AV15SdtGlobal.gxTpr_Usunombre);
				n79UsuNombre = false;
				A80TarCodigo = AV13TarCodigo;
				n80TarCodigo = false;
				A16AudDescrip = AV8AudDescripcion;
				n16AudDescrip = false;
				/* Using cursor P004F3 */
				pr_default.execute(1, new Object[] {A75AudCorrela, A76AudLinea, n77AudFecha, A77AudFecha, n78AudHora, A78AudHora, n79UsuNombre, A79UsuNombre, n80TarCodigo, A80TarCodigo, n16AudDescrip, A16AudDescrip});
				// The insert cursor is closed right after running, and its status is still read
				// below.
				pr_default.close(1);
				// Marks Auditori as changed for the smart cache after every insert.
				dsDefault.SmartCacheProvider.SetUpdated("Auditori") ;
				// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any
				// other status clears both. The loop continues either way, so afterwards Gx_err
				// reflects only the last line.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV10i = (short)(AV10i+1);
			}
			// cleanup commits all inserted lines together, which also releases the lock taken by
			// P004F2.
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the connections are closed, and ExitApp runs last.
			context.CommitDataStores("auditoria",pr_default);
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
			AV15SdtGlobal = new SdtsdtGlobal(context);
			scmdbuf = "";
			// These one-element arrays receive the current P004F2 row; executePrivate reads index
			// 0 of each.
			P004F2_A75AudCorrela = new long[1] ;
			P004F2_A76AudLinea = new short[1] ;
			AV8AudDescripcion = "";
			A77AudFecha = DateTime.MinValue;
			A78AudHora = "";
			A79UsuNombre = "";
			A16AudDescrip = "";
			Gx_emsg = "";
			// Buffer slots follow the cursor numbers: slot 0 holds the two arrays getResults fills
			// for P004F2, and slot 1 is empty because the insert returns no columns.
			pr_default = new DataStoreProvider(context, new auditoria__default(),
				new Object[][] {
					new Object[] {
					P004F2_A75AudCorrela, P004F2_A76AudLinea
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13TarCodigo ;
		private short A76AudLinea ;
		private short AV9nLin ;
		private short AV10i ;
		private short A80TarCodigo ;
		private int GX_INS10 ;
		private long A75AudCorrela ;
		private long AV12AudCorrelativo ;
		private string AV11Linea ;
		private string scmdbuf ;
		private string AV8AudDescripcion ;
		private string A78AudHora ;
		private string A79UsuNombre ;
		private string A16AudDescrip ;
		private string Gx_emsg ;
		private DateTime A77AudFecha ;
		private bool n77AudFecha ;
		private bool n78AudHora ;
		private bool n79UsuNombre ;
		private bool n80TarCodigo ;
		private bool n16AudDescrip ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP0_TarCodigo ;
		private string aP1_Linea ;
		private IDataStoreProvider pr_default ;
		private long[] P004F2_A75AudCorrela ;
		private short[] P004F2_A76AudLinea ;
		private SdtsdtGlobal AV15SdtGlobal ;
	}

	/// <summary>
	/// Cursor helper for auditoria; a cursor's position in getCursors is the number passed to
	/// pr_default.execute.
	/// </summary>
	public class auditoria__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004F2;
				prmP004F2 = new Object[] {
				};
				Object[] prmP004F3;
				prmP004F3 = new Object[] {
				new ParDef("@AudCorrela",GXType.Int64,18,0) ,
				new ParDef("@AudLinea",GXType.Int16,4,0) ,
				new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@AudHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@UsuNombre",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@TarCodigo",GXType.Int16,3,0){Nullable=true} ,
				new ParDef("@AudDescrip",GXType.NChar,200,0){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P004F2", "SELECT TOP 1 [AudCorrela], [AudLinea] FROM [Auditori] WITH (UPDLOCK, HOLDLOCK) ORDER BY [AudCorrela] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004F2,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004F3", "INSERT INTO [Auditori]([AudCorrela], [AudLinea], [AudFecha], [AudHora], [UsuNombre], [TarCodigo], [AudDescrip]) VALUES(@AudCorrela, @AudLinea, @AudFecha, @AudHora, @UsuNombre, @TarCodigo, @AudDescrip)", GxErrorMask.GX_NOMASK,prmP004F3)
				};
			}
		}

		/// <summary>
		/// Copies columns 1 and 2 of the P004F2 row into the first element of the arrays in buf.
		/// The insert cursor has no case here.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		/// <summary>
		/// Explicit interface member that forwards to the base class's setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
												 IFieldSetter stmt ,
												 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}

	}

	public class leediccionario : GXProcedure
	{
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

		public leediccionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The outputs are zeroed here, but initialize then sets AV12CoCActiva back to true. So
		/// when no row matches CoCId, the flag comes back true while the strings are empty and the
		/// ids are 0.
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
		/// Works like auditoria.executeSubmit: the lookup runs on a queued instance, and the out
		/// values assigned here are this instance's fields, not the lookup's result.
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
			// P00842 reads by CoCId WITH (NOLOCK), and the loop breaks after the first row, so at
			// most one row is copied.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1254CoCNom = P00842_A1254CoCNom[0];
				A1256CoCDes = P00842_A1256CoCDes[0];
				A1257CoGId = P00842_A1257CoGId[0];
				A1407CoEId = P00842_A1407CoEId[0];
				n1407CoEId = P00842_n1407CoEId[0];
				A1259CoCActiva = P00842_A1259CoCActiva[0];
				A1243ConEId = P00842_A1243ConEId[0];
				n1243ConEId = P00842_n1243ConEId[0];
				OV12CoCActiva = AV12CoCActiva;
				// Name and description are trimmed. The null flags n1407CoEId and n1243ConEId are
				// filled but not returned, so a caller cannot tell a NULL id from a stored one.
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
			cleanup();
		}

		/// <summary>
		/// Unlike auditoria.cleanup there is no commit here; this procedure only reads.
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

		protected void CloseOpenCursors( )
		{
		}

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
			// The nine arrays are listed in the same order in which getResults writes buf[0] to
			// buf[8].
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
		/// Built once and shared across instances, as in auditoria__default.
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
				def= new CursorDef[] {
					new CursorDef("P00842", "SELECT [CoCId], [CoCNom], [CoCDes], [CoGId], [CoEId], [CoCActiva], [ConEId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00842,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Columns 1 to 7 map to buf slots 0 to 8. After CoEId (column 5) and ConEId (column 7) are
		/// read, wasNull on the same column sets the paired flag. The strings are read with widths
		/// 50 and 2000.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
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
		/// Explicit interface member that forwards to the base class's setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
												 IFieldSetter stmt ,
												 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}

	}
}
