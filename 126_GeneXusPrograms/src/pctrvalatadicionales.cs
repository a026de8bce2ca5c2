/*
 * Holds three procedures that share one calling pattern: execute copies inputs into fields,
 * initialize builds the cursor buffers, executePrivate does the work and cleanup closes up, while
 * executeSubmit runs the same work on a thread-pool thread. The pctrvalatadicionales procedure
 * rechecks every stored value of one additional attribute against a new definition and returns the
 * first rejection as a message. The beforeconnect procedure fills a datastore's user, password and
 * connection string, picking the database by the datastore's Id. The auditoria procedure wraps a
 * text into lines and inserts them as numbered audit rows under one new correlative, committing in
 * cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Art;
using GeneXus.Http;
using System.Threading;
using System.Web.Services;
using System.Web.Caching;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	/// <summary>
	/// Checks whether the FunAtrVa values already stored for attribute AV9FunAId still pass
	/// validation under the new type, obligatoriness, length, decimals and validation rule; an
	/// empty Gx_msg means every row passed or none exist.
	/// </summary>
	public class pctrvalatadicionales : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads datastores, so IsMain is true and
		/// cleanup will close the connections it opened.
		/// </summary>
		public pctrvalatadicionales( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its connections, so IsMain is false and
		/// cleanup leaves them open.
		/// </summary>
		public pctrvalatadicionales( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_FunAId ,
                           string aP1_FunATipo ,
                           string aP2_FunAObligatorio ,
                           short aP3_FunALongitud ,
                           short aP4_FunADecimales ,
                           string aP5_FunADescripcion ,
                           string aP6_FunAValidacion ,
                           out string aP7_Gx_msg )
		{
			this.AV9FunAId = aP0_FunAId;
			this.AV10FunATipo = aP1_FunATipo;
			this.AV11FunAObligatorio = aP2_FunAObligatorio;
			this.AV12FunALongitud = aP3_FunALongitud;
			this.AV13FunADecimales = aP4_FunADecimales;
			this.AV14FunADescripcion = aP5_FunADescripcion;
			this.AV15FunAValidacion = aP6_FunAValidacion;
			this.Gx_msg = "" ;
			// initialize must run before executePrivate because it creates pr_default and the
			// buffers the cursor fills.
			initialize();
			executePrivate();
			aP7_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same steps as execute, but the message is returned instead of passed back through an out
		/// parameter.
		/// </summary>
		public String executeUdp( short aP0_FunAId ,
                                 string aP1_FunATipo ,
                                 string aP2_FunAObligatorio ,
                                 short aP3_FunALongitud ,
                                 short aP4_FunADecimales ,
                                 string aP5_FunADescripcion ,
                                 string aP6_FunAValidacion )
		{
			this.AV9FunAId = aP0_FunAId;
			this.AV10FunATipo = aP1_FunATipo;
			this.AV11FunAObligatorio = aP2_FunAObligatorio;
			this.AV12FunALongitud = aP3_FunALongitud;
			this.AV13FunADecimales = aP4_FunADecimales;
			this.AV14FunADescripcion = aP5_FunADescripcion;
			this.AV15FunAValidacion = aP6_FunAValidacion;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP7_Gx_msg=this.Gx_msg;
			return Gx_msg ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the inputs and queues its
		/// executePrivate on the thread pool, then returns at once; the output assigned here is
		/// taken from this instance's own field.
		/// </summary>
		public void executeSubmit( short aP0_FunAId ,
                                 string aP1_FunATipo ,
                                 string aP2_FunAObligatorio ,
                                 short aP3_FunALongitud ,
                                 short aP4_FunADecimales ,
                                 string aP5_FunADescripcion ,
                                 string aP6_FunAValidacion ,
                                 out string aP7_Gx_msg )
		{
			pctrvalatadicionales objpctrvalatadicionales;
			objpctrvalatadicionales = new pctrvalatadicionales();
			objpctrvalatadicionales.AV9FunAId = aP0_FunAId;
			objpctrvalatadicionales.AV10FunATipo = aP1_FunATipo;
			objpctrvalatadicionales.AV11FunAObligatorio = aP2_FunAObligatorio;
			objpctrvalatadicionales.AV12FunALongitud = aP3_FunALongitud;
			objpctrvalatadicionales.AV13FunADecimales = aP4_FunADecimales;
			objpctrvalatadicionales.AV14FunADescripcion = aP5_FunADescripcion;
			objpctrvalatadicionales.AV15FunAValidacion = aP6_FunAValidacion;
			objpctrvalatadicionales.Gx_msg = "" ;
			// Copies submit settings from the caller's context into the new instance's context
			// before initialize.
			objpctrvalatadicionales.context.SetSubmitInitialConfig(context);
			objpctrvalatadicionales.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpctrvalatadicionales);
			aP7_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Runs on a pool thread; any exception is written to the event log under
		/// "PlanCapacitacion" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pctrvalatadicionales)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			Gx_msg = "" ;
			/* Using cursor P004A2 */
			pr_default.execute(0, new Object[] {AV9FunAId});
			// Status 101 from the cursor ends the read, so a FunAId with no rows leaves Gx_msg
			// empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1136FunAId = P004A2_A1136FunAId[0] ;
				A1146FunAValor = P004A2_A1146FunAValor[0] ;
				n1146FunAValor = P004A2_n1146FunAValor[0] ;
				A81FunId = P004A2_A81FunId[0] ;
				A82FunAL = P004A2_A82FunAL[0] ;
				// pvalfunavalor receives the proposed definition plus one stored value and reports
				// a non-empty AV16msgAux when that value would not fit.
				new pvalfunavalor(context ).execute(  AV10FunATipo,  AV11FunAObligatorio,  AV12FunALongitud,  AV13FunADecimales,  AV14FunADescripcion,  AV15FunAValidacion,  A1146FunAValor, out  AV16msgAux) ;
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16msgAux)) ) )
				{
					// Example: value "ABC", description "Talla", FunId 57 and FunAL 2 give
					// "Modificación inválida. El valor ABC de -Talla- del funcionario 57 del cargo
					// 2" followed by AV16msgAux.
					Gx_msg = "Modificación inválida. El valor " + StringUtil.Trim( A1146FunAValor) + " de -" + StringUtil.Trim( AV14FunADescripcion) + "- del funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 10, 0));
					// The cargo part is added only for a positive FunAL; with FunAL 0 the message
					// stops after the funcionario number.
					if ( A82FunAL > 0 )
					{
						Gx_msg = Gx_msg + " del cargo " + StringUtil.Trim( StringUtil.Str( (decimal)(A82FunAL), 10, 0));
					}
					Gx_msg += AV16msgAux;
					// Stops at the first failing row, so only one rejection is reported even when
					// several values fail.
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// The cursor is closed on both exits, after a break or after reaching the end of the
			// data.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context, so a nested
			// call does not close its caller's connections.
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
		/// Also called before each run; it resets the message and rebuilds the provider and its
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "" ;
			scmdbuf = "" ;
			// Single-element arrays act as the row buffer: getResults writes each fetched column
			// into element 0, and executePrivate copies them into the A fields.
			P004A2_A1136FunAId = new short[1] ;
			P004A2_A1146FunAValor = new string[] {""} ;
			P004A2_n1146FunAValor = new bool[] {false} ;
			P004A2_A81FunId = new int[1] ;
			P004A2_A82FunAL = new short[1] ;
			A1146FunAValor = "" ;
			AV16msgAux = "" ;
			// The buffer order given here is the buf index order that getResults uses (0 FunAId, 1
			// FunAValor, 2 its null flag, 3 FunId, 4 FunAL); changing one requires changing the
			// other.
			pr_default = new DataStoreProvider(context, new pctrvalatadicionales__default(),
				new Object[][] {
					new Object[] {
					P004A2_A1136FunAId, P004A2_A1146FunAValor, P004A2_n1146FunAValor, P004A2_A81FunId, P004A2_A82FunAL
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunAId ;
		private short AV12FunALongitud ;
		private short AV13FunADecimales ;
		private short A1136FunAId ;
		private short A82FunAL ;
		private int A81FunId ;
		private String Gx_msg ;
		private String scmdbuf ;
		private String AV10FunATipo ;
		private String AV11FunAObligatorio ;
		private String AV14FunADescripcion ;
		private String AV15FunAValidacion ;
		private String A1146FunAValor ;
		private String AV16msgAux ;
		private bool n1146FunAValor ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private String aP7_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private short[] P004A2_A1136FunAId ;
		private String[] P004A2_A1146FunAValor ;
		private bool[] P004A2_n1146FunAValor ;
		private int[] P004A2_A81FunId ;
		private short[] P004A2_A82FunAL ;
	}

	/// <summary>
	/// Holds the SQL for cursor P004A2 and maps its result columns into the buffers
	/// pctrvalatadicionales supplies.
	/// </summary>
	public class pctrvalatadicionales__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built before the cursor list is made, since ForEachCursor needs
			// def[0].
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP004A2;
				 prmP004A2 = new Object[] {
				new ParDef("@AV9FunAId",GXType.Int16,4,0)
				};
				// WITH (NOLOCK) reads without shared locks, so values from uncommitted changes can
				// be checked too.
				def= new CursorDef[] {
					new CursorDef("P004A2", "SELECT [FunAId], [FunAValor], [FunId], [FunAL] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunAId] = @AV9FunAId ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A2, 100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based and follow the SELECT list; FunAValor is read
					// up to 200 characters and its null flag comes from the same column.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			// Parameter binding is left to the base class, which uses the ParDef list of the
			// cursor.
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Prepares a datastore's connection before it connects: credentials come from leeservidor and
	/// the database name from the datastore Id.
	/// </summary>
	public class beforeconnect : GXProcedure
	{
		public beforeconnect( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			this.AV9DBConnection = aP0_DBConnection;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV9DBConnection;
		}

		/// <summary>
		/// Passes the aP0_DBConnection field by reference and returns the resulting
		/// AV9DBConnection.
		/// </summary>
		public GeneXus.Data.ADO.GxDataStore executeUdp( )
		{
			execute(ref aP0_DBConnection);
			return AV9DBConnection ;
		}

		/// <summary>
		/// Queues the work on a separate instance and returns immediately; the reference handed
		/// back is this instance's field.
		/// </summary>
		public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objbeforeconnect);
			aP0_DBConnection=this.AV9DBConnection;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Fetches server, user and password; AV14retN is received but not checked here.
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// The Id is compared in upper case, so "Default", "default" and "DEFAULT" all select
			// the database named in the global SDT's Base.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
			{
				AV8base = AV16SdtGlobal.gxTpr_Base;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
				{
					AV8base = "master";
				}
				else
				{
					// An Id matching none of the three names leaves AV8base as the empty string
					// set in initialize.
					if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
					{
						AV8base = "TELLAVIO_MASTER";
					}
				}
			}
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			// Example: Id "Master" and server "SRV" give "Database=master;Server=SRV;"; an
			// unmatched Id gives "Database=;Server=SRV;".
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// Credentials and connection data are set even when the base is blank; the blank case
			// only adds a message naming the datastore Id.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
			{
				GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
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
			AV18servidor = "" ;
			AV19usuarioBD = "" ;
			AV17contraseniaBD = "" ;
			AV16SdtGlobal = new SdtsdtGlobal(context);
			AV8base = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14retN ;
		private String AV18servidor ;
		private String AV19usuarioBD ;
		private String AV17contraseniaBD ;
		private String AV8base ;
		private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
		private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

	/// <summary>
	/// Writes one audit entry: the text in AV11Linea is split into 200-character lines, each stored
	/// as one Auditori row tagged with TarCodigo, today's date, the time and the upper-cased user
	/// name.
	/// </summary>
	public class auditoria : GXProcedure
	{
		public auditoria( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public auditoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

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

		/// <summary>
		/// Passes the aP1_Linea field by reference as the text and returns AV11Linea afterwards.
		/// </summary>
		public String executeUdp( ref short aP0_TarCodigo )
		{
			execute(ref aP0_TarCodigo, ref aP1_Linea);
			return AV11Linea ;
		}

		public void executeSubmit( ref short aP0_TarCodigo ,
                                 ref string aP1_Linea )
		{
			auditoria objauditoria;
			objauditoria = new auditoria();
			objauditoria.AV13TarCodigo = aP0_TarCodigo;
			objauditoria.AV11Linea = aP1_Linea;
			objauditoria.context.SetSubmitInitialConfig(context);
			objauditoria.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objauditoria);
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((auditoria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The global SDT supplies the user name that is stored in every row.
			new get_sdtglobal(context ).execute( out  AV15SdtGlobal) ;
			/* Using cursor P004F2 */
			pr_default.execute(0);
			// The select returns at most one row, and the loop stops after taking it; with an
			// empty table AV12AudCorrelativo keeps its default of 0, so the first entry gets
			// correlative 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A75AudCorrela = P004F2_A75AudCorrela[0] ;
				A76AudLinea = P004F2_A76AudLinea[0] ;
				// The newest correlative is read once before the loop, with UPDLOCK, HOLDLOCK held
				// until the commit, so two callers running together do not read the same value.
				AV12AudCorrelativo = A75AudCorrela;
				if (true) break;
			}
			pr_default.close(0);
			// The wrap width of 200 matches the 200-character AudDescrip parameter; an empty text
			// can give zero lines, in which case nothing is inserted.
			AV9nLin = (short)(LVCharUtil.LinesWrap(AV11Linea, 200));
			AV10i = 1;
			while ( AV10i <= AV9nLin )
			{
				AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea, AV10i, 200);
				// Every line of one call shares the same correlative AV12AudCorrelativo + 1 and is
				// told apart by AudLinea; for example, if the highest stored correlative is 41 and
				// the text wraps into 3 lines, rows (42,1), (42,2) and (42,3) are inserted.
				A75AudCorrela = (long)(AV12AudCorrelativo+1);
				A76AudLinea = AV10i;
				// Date and time are taken again for each line rather than once per call.
				A77AudFecha = DateTimeUtil.Today( context);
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
				pr_default.close(1);
				// Marks Auditori as changed for the smart cache of the Default datastore, so
				// cached reads of that table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("Auditori");
				// A status of 1 from the insert sets error code 1 and the GXM_noupdate message;
				// the loop keeps going, and each pass overwrites Gx_err and Gx_emsg, so afterwards
				// they reflect only the last line.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				AV10i = (short)(AV10i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The inserts are committed here, after the loop, so all lines of one call go through
			// one commit before the connections may be closed.
			context.CommitDataStores( "auditoria",pr_default);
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
			scmdbuf = "" ;
			P004F2_A75AudCorrela = new long[1] ;
			P004F2_A76AudLinea = new short[1] ;
			AV8AudDescripcion = "" ;
			A77AudFecha = DateTime.MinValue;
			A78AudHora = "" ;
			A79UsuNombre = "" ;
			A16AudDescrip = "" ;
			Gx_emsg = "" ;
			// Cursor 0 fills the correlative and line buffers; cursor 1 is the insert and has no
			// result buffers.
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
		private String Gx_emsg ;
		private String scmdbuf ;
		private String AV11Linea ;
		private String AV8AudDescripcion ;
		private String A78AudHora ;
		private String A79UsuNombre ;
		private String A16AudDescrip ;
		private DateTime A77AudFecha ;
		private bool n77AudFecha ;
		private bool n78AudHora ;
		private bool n79UsuNombre ;
		private bool n80TarCodigo ;
		private bool n16AudDescrip ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private short aP0_TarCodigo ;
		private String aP1_Linea ;
		private IDataStoreProvider pr_default ;
		private long[] P004F2_A75AudCorrela ;
		private short[] P004F2_A76AudLinea ;
		private SdtsdtGlobal AV15SdtGlobal ;
	}

	/// <summary>
	/// Holds the SQL for auditoria: cursor 0 reads the highest stored correlative and cursor 1
	/// inserts one line.
	/// </summary>
	public class auditoria__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The cursor order must match the indexes that executePrivate uses: 0 for the select
			// and 1 for the insert.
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
				 Object[] prmP004F2;
				 prmP004F2 = new Object[] {
				 };
				 Object[] prmP004F3;
				 // The parameter order must match the value array built in executePrivate;
				 // AudCorrela is an 18-digit decimal to hold the long correlative.
				 prmP004F3 = new Object[] {
				new ParDef("@AudCorrela",GXType.Decimal,18,0) ,
				new ParDef("@AudLinea",GXType.Int16,4,0) ,
				new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@AudHora",GXType.NVarChar,8,0){Nullable=true} ,
				new ParDef("@UsuNombre",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@TarCodigo",GXType.Int16,3,0){Nullable=true} ,
				new ParDef("@AudDescrip",GXType.NVarChar,200,0){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P004F2", "SELECT TOP 1 [AudCorrela], [AudLinea] FROM [Auditori] WITH (UPDLOCK, HOLDLOCK) ORDER BY [AudCorrela] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004F2, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P004F3", "INSERT INTO [Auditori]([AudCorrela], [AudLinea], [AudFecha], [AudHora], [UsuNombre], [TarCodigo], [AudDescrip]) VALUES(@AudCorrela, @AudLinea, @AudFecha, @AudHora, @UsuNombre, @TarCodigo, @AudDescrip)", GxErrorMask.GX_NOMASK,prmP004F3)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 0 returns rows, so the insert needs no case here.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
