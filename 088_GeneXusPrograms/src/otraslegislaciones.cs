/*
 * Reads organisation data and application settings: a data-store helper declares six read-only SQL
 * cursors over the Cargos, CargosFu, Funciona and DescCarg tables and copies each fetched row into
 * caller buffers. Five procedures return the session's global settings object, the application
 * base directory, a pruned organisational chart, database connection settings and a decrypted
 * string. Every procedure follows the same order: execute stores inputs, initialize resets working
 * fields, executePrivate does the work and ends in cleanup, and then outputs are copied back.
 * leeservidor chains the others, reading the session cache through get_sdtglobal, falling back to
 * an ini file, and decrypting stored credentials with pdecryp64.
 */
using GeneXus.Data.PseudoTypes;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Supplies the cursor set for a data store: getCursors hands out cursors built from the shared
	/// definitions, and getResults unpacks the current row of a cursor, chosen by its index, into
	/// typed one-element arrays.
	/// </summary>
	public class organigrama__default : DataStoreHelperBase ,IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance; the array index
		/// of each entry is the cursor number used by getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each slot wraps the definition with the same index, so position k here must stay
			// aligned with def[k] and with case k in getResults; adding a query means growing this
			// array too.
			Cursor[] result = new Cursor[6];
			result[0] = new ForEachCursor(def[0]);
			result[1] = new ForEachCursor(def[1]);
			result[2] = new ForEachCursor(def[2]);
			result[3] = new ForEachCursor(def[3]);
			result[4] = new ForEachCursor(def[4]);
			result[5] = new ForEachCursor(def[5]);
			return result ;
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions only on first use; later calls find def already set and reuse
			// it.
			if ( def == null )
			{
				Object[] prmH008B2;
				prmH008B2 = new Object[] {
				};
				Object[] prmH008B3;
				prmH008B3 = new Object[] {
				};
				Object[] prmH008B4;
				prmH008B4 = new Object[] {
				};
				Object[] prmH008B5;
				// The last three queries take one 16-bit integer parameter, @AV5CarId, declared
				// with 4 digits and no decimals; the first three take none.
				prmH008B5 = new Object[] {
				new ParDef("@AV5CarId",GXType.Int16,4,0)
				};
				Object[] prmH008B6;
				prmH008B6 = new Object[] {
				new ParDef("@AV5CarId",GXType.Int16,4,0)
				};
				Object[] prmH008B7;
				prmH008B7 = new Object[] {
				new ParDef("@AV5CarId",GXType.Int16,4,0)
				};
				// Cursors 0 to 2 read distinct CoCaFecVig dates (newest first) and Cargos rows
				// ordered by CarId. Cursor 3 joins CargosFu rows for one CarId, filtered on a
				// fixed FunFecBaja value, to Funciona names. Cursors 4 and 5 use TOP 1 ordered by
				// CoCaFecVig descending to fetch the most recent DescCarg row for a CarId, and
				// cursor 4 also requires CarId3 to be zero or null. The two TOP 1 cursors ask for
				// a fetch size of 1 instead of 100.
				def= new CursorDef[] {
					new CursorDef("H008B2", "SELECT DISTINCT [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) ORDER BY [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H008B3", "SELECT [CarDesc1], [CarId] FROM [Cargos] WITH (NOLOCK) ORDER BY [CarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H008B4", "SELECT [CarId], [CarDesc1], [CarDesc2] FROM [Cargos] WITH (NOLOCK) ORDER BY [CarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H008B5", "SELECT T1.[FunFecBaja], T1.[FunCarId], T1.[FunId], T1.[FunAL], T2.[FunNom1], T2.[FunNom2], T2.[FunApe1], T2.[FunApe2] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (T1.[FunCarId] = @AV5CarId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunCarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H008B6", "SELECT TOP 1 [DCArId], [DCDepId], [CarId3], [CarId], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE ([CarId] = @AV5CarId) AND (([CarId3] = convert(int, 0)) or [CarId3] IS NULL) ORDER BY [CarId] DESC, [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H008B7", "SELECT TOP 1 [DCArId], [DCDepId], [CarId], [CarId3], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @AV5CarId ORDER BY [CarId] DESC, [CoCaFecVig] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008B7,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the numbered cursor into buf, whose slots are one-element
		/// arrays the caller allocated in the exact order and types listed per case; a nullable
		/// column is followed by a bool slot holding its wasNull flag. Column positions in rslt are
		/// 1-based and match the SELECT lists in cursorDefinitions. An unknown cursor number
		/// matches no case and leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
				return;
				// CarDesc1 is read with length 20 and can be null, so buf has three slots: text,
				// null flag, CarId.
				case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 20);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				return;
				case 2 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((String[]) buf[1])[0] = rslt.getString(2, 20);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((String[]) buf[3])[0] = rslt.getString(3, 20);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				return;
				// Fourteen slots for the join: FunFecBaja and FunCarId each with a null flag,
				// FunId as an int, FunAL, then the four name columns read with length 30, each
				// followed by its null flag. For example buf[6] and buf[7] hold FunNom1 and
				// whether it was null.
				case 3 :
				((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((int[]) buf[4])[0] = rslt.getInt(3);
				((short[]) buf[5])[0] = rslt.getShort(4);
				((String[]) buf[6])[0] = rslt.getString(5, 30);
				((bool[]) buf[7])[0] = rslt.wasNull(5);
				((String[]) buf[8])[0] = rslt.getString(6, 30);
				((bool[]) buf[9])[0] = rslt.wasNull(6);
				((String[]) buf[10])[0] = rslt.getString(7, 30);
				((bool[]) buf[11])[0] = rslt.wasNull(7);
				((String[]) buf[12])[0] = rslt.getString(8, 30);
				((bool[]) buf[13])[0] = rslt.wasNull(8);
				return;
				// Columns come in the SELECT order DCArId, DCDepId, CarId3, CarId, CoCaFecVig;
				// only CarId3 gets a null flag, matching the query's allowance for a null CarId3.
				case 4 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((short[]) buf[4])[0] = rslt.getShort(4);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
				return;
				// Same columns as case 4 but with CarId before CarId3, so here the null flag in
				// slot 4 belongs to CarId3 in slot 3.
				case 5 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
				return;
			}
		}

		/// <summary>
		/// Parameter binding is delegated to the base helper, which works from the ParDef lists
		/// declared with each cursor.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Loads the session's global settings object, which leeservidor uses as a cache of connection
	/// data.
	/// </summary>
	public class get_sdtglobal : GXProcedure
	{
		/// <summary>
		/// A standalone instance gets its own context and data stores and, being main, closes its
		/// connections in cleanup.
		/// </summary>
		public get_sdtglobal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The object created here is replaced by initialize, so the returned object is the one
		/// filled by executePrivate.
		/// </summary>
		public void execute( out SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			execute(out aP0_SdtGlobal);
			return AV9SdtGlobal;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance whose context copies the
		/// caller's submit configuration; the call returns without waiting for that work.
		/// </summary>
		public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
		{
			get_sdtglobal objget_sdtglobal;
			objget_sdtglobal = new get_sdtglobal();
			objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			objget_sdtglobal.context.SetSubmitInitialConfig(context);
			objget_sdtglobal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objget_sdtglobal);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		/// <summary>
		/// Thread-pool entry point: stateInfo is the instance built by executeSubmit; an exception
		/// is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Deserializes the XML held under the session key "global" into the settings object;
			// the session is fetched in initialize, which must run first.
			this.AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by a main instance, one built with the parameterless
		/// constructor.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9SdtGlobal = new SdtsdtGlobal(context) ;
			AV8Session = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV8Session ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

	/// <summary>
	/// Returns the application domain's base directory as a string; no data store is read.
	/// </summary>
	public class getpathapplication : GXProcedure
	{
		public getpathapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public getpathapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out String aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public String executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path;
		}

		public void executeSubmit( out String aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8Path = AppDomain.CurrentDomain.BaseDirectory ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Path = "" ;
			context.Gx_err = 0;
		}

		private String AV8Path ;
		private String aP0_Path ;
	}

	/// <summary>
	/// Prunes an organisational chart: a top-level item not marked as having people is removed when
	/// ramaconpersonas reports no people among its children. Items marked as having people stay,
	/// and their children are pruned the same way by recursion.
	/// </summary>
	public class eliminaramassinpersonas : GXProcedure
	{
		public eliminaramassinpersonas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public eliminaramassinpersonas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT )
		{
			// The same collection object is worked on and handed back through ref, so removals are
			// seen by the caller.
			this.AV8OrganizationalChartSDT = aP0_OrganizationalChartSDT;
			initialize();
			executePrivate();
			aP0_OrganizationalChartSDT=this.AV8OrganizationalChartSDT;
		}

		public GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> executeUdp( )
		{
			execute(ref aP0_OrganizationalChartSDT);
			return AV8OrganizationalChartSDT;
		}

		public void executeSubmit( ref GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT )
		{
			eliminaramassinpersonas objeliminaramassinpersonas;
			objeliminaramassinpersonas = new eliminaramassinpersonas();
			objeliminaramassinpersonas.AV8OrganizationalChartSDT = aP0_OrganizationalChartSDT;
			objeliminaramassinpersonas.context.SetSubmitInitialConfig(context);
			objeliminaramassinpersonas.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objeliminaramassinpersonas);
			aP0_OrganizationalChartSDT=this.AV8OrganizationalChartSDT;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((eliminaramassinpersonas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// First pass; collection indexes are 1-based, so the loop runs from 1 to Count.
			AV11CarIdEliminarCollection.Clear();
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV8OrganizationalChartSDT.Count )
			{
				AV9OrganizationalChartSDTItem = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV8OrganizationalChartSDT.Item(AV15GXV1));
				if ( AV9OrganizationalChartSDTItem.gxTpr_Tienepersonas )
				{
					GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 = AV9OrganizationalChartSDTItem.gxTpr_Children;
					// A branch with people keeps its node, but its children are pruned by a nested
					// instance sharing this context, and the pruned list is written back to the
					// item.
					new GeneXus.Programs.eliminaramassinpersonas(context ).execute(  ref GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1) ;
					AV9OrganizationalChartSDTItem.gxTpr_Children = GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1;
				}
				else
				{
					GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2 = AV9OrganizationalChartSDTItem.gxTpr_Children;
					// For a node without people, ramaconpersonas inspects the children and reports
					// through AV10tienePersonas whether any people were found.
					new GeneXus.Programs.ramaconpersonas(context ).execute(  ref GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2,  ref  AV10tienePersonas) ;
					AV9OrganizationalChartSDTItem.gxTpr_Children = GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2;
					if ( ! AV10tienePersonas )
					{
						// Only the CarId is recorded here; removal waits for the second pass so
						// the first loop does not change the collection it is walking.
						AV11CarIdEliminarCollection.Add((short)(AV9OrganizationalChartSDTItem.gxTpr_Carid), 0);
					}
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// Second pass: for each recorded CarId, items with that CarId are located by IndexOf
			// and removed.
			AV16GXV2 = 1;
			while ( AV16GXV2 <= AV11CarIdEliminarCollection.Count )
			{
				AV12CarIdEliminar = (short)(AV11CarIdEliminarCollection.GetNumeric(AV16GXV2));
				AV17GXV3 = 1;
				while ( AV17GXV3 <= AV8OrganizationalChartSDT.Count )
				{
					AV9OrganizationalChartSDTItem = ((SdtOrganizationalChartSDT_OrganizationalChartSDTItem)AV8OrganizationalChartSDT.Item(AV17GXV3));
					if ( AV9OrganizationalChartSDTItem.gxTpr_Carid == AV12CarIdEliminar )
					{
						AV8OrganizationalChartSDT.RemoveItem(AV8OrganizationalChartSDT.IndexOf(AV9OrganizationalChartSDTItem));
					}
					AV17GXV3 = (int)(AV17GXV3+1);
				}
				AV16GXV2 = (int)(AV16GXV2+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The input collection is not touched here, so execute must store it before calling
		/// initialize, and it survives the reset.
		/// </summary>
		public override void initialize( )
		{
			AV11CarIdEliminarCollection = new GxSimpleCollection<short>();
			AV9OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
			GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
			GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2 = new GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem>( context, "OrganizationalChartSDTItem", "HumanoV2");
			context.Gx_err = 0;
		}

		private short AV12CarIdEliminar ;
		private int AV15GXV1 ;
		private int AV16GXV2 ;
		private int AV17GXV3 ;
		private bool AV10tienePersonas ;
		/// <summary>
		/// CarIds of top-level items to remove, filled in the first pass and consumed in the
		/// second.
		/// </summary>
		private GxSimpleCollection<short> AV11CarIdEliminarCollection ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> aP0_OrganizationalChartSDT ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> AV8OrganizationalChartSDT ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem1 ;
		private GXBaseCollection<SdtOrganizationalChartSDT_OrganizationalChartSDTItem> GXt_objcol_SdtOrganizationalChartSDT_OrganizationalChartSDTItem2 ;
		private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV9OrganizationalChartSDTItem ;
	}

	/// <summary>
	/// Returns the database server, user and password plus a status code, 0 on success and 1 on
	/// failure. Values come from the session cache when present; otherwise they are read from the
	/// ini file and then cached.
	/// </summary>
	public class leeservidor : GXProcedure
	{
		public leeservidor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leeservidor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out String aP0_servidor ,
		out String aP1_UsuarioBD ,
		out String aP2_contraseniaBD ,
		out short aP3_retN )
		{
			this.AV11servidor = "" ;
			this.AV12UsuarioBD = "" ;
			this.AV8contraseniaBD = "" ;
			this.AV9retN = 0 ;
			initialize();
			executePrivate();
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		/// <summary>
		/// Returns the status code and passes the three strings back through out parameters.
		/// </summary>
		public short executeUdp( out String aP0_servidor ,
		out String aP1_UsuarioBD ,
		out String aP2_contraseniaBD )
		{
			execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
			return AV9retN;
		}

		public void executeSubmit( out String aP0_servidor ,
		out String aP1_UsuarioBD ,
		out String aP2_contraseniaBD ,
		out short aP3_retN )
		{
			leeservidor objleeservidor;
			objleeservidor = new leeservidor();
			objleeservidor.AV11servidor = "" ;
			objleeservidor.AV12UsuarioBD = "" ;
			objleeservidor.AV8contraseniaBD = "" ;
			objleeservidor.AV9retN = 0 ;
			objleeservidor.context.SetSubmitInitialConfig(context);
			objleeservidor.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeservidor);
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeservidor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			// An empty Servidor in the cached object means nothing has been cached yet, so the ini
			// file is read.
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				new GeneXus.Programs.leeini(context ).execute(  "servidor",  out  AV11servidor,  out  AV9retN) ;
				// The result of the servidor read is checked here. The retN values from the usuario and
				// contrasenia reads are checked below, where a failure caches nothing and sets retN to
				// 1.
				if ( AV9retN == 0 )
				{
					new GeneXus.Programs.leeini(context ).execute(  "usuario",  out  AV13valor,  out  AV9retN) ;
					// Kept because the next leeini call overwrites AV9retN; both codes are checked
					// before caching.
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// The decrypted value is cut to start at position 3, up to 100 characters, and
					// trimmed; the cache below stores this already-cut text, which is why the
					// cache branch decrypts without cutting again.
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					new GeneXus.Programs.leeini(context ).execute(  "contrasenia",  out  AV13valor,  out  AV9retN) ;
					GXt_char1 = AV13valor;
					new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					// Colons become commas, e.g. "srv:99" becomes "srv,99"; this runs before the
					// check, so the output holds the converted server even when a later read
					// failed.
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						// The credentials are stored re-encrypted with pencryp64 and then saved
						// through set_sdtglobal; the cache branch reverses this with pdecryp64.
						new GeneXus.Programs.pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
						GXt_char1 = "";
						new GeneXus.Programs.pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
						new GeneXus.Programs.set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
						AV9retN = 0;
					}
					else
					{
						// When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
						AV9retN = 1;
					}
				}
				else
				{
					// Reached when the servidor key cannot be read; an error message is queued and
					// nothing is cached.
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// Cache hit: no ini read; the server gets the same colon-to-comma conversion, the
				// stored user and password are decrypted, and the status is 0.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
				GXt_char1 = AV12UsuarioBD;
				new GeneXus.Programs.pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
				AV12UsuarioBD = GXt_char1;
				GXt_char1 = AV8contraseniaBD;
				new GeneXus.Programs.pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
				AV8contraseniaBD = GXt_char1;
				AV9retN = 0;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11servidor = "" ;
			AV12UsuarioBD = "" ;
			AV8contraseniaBD = "" ;
			AV10SdtGlobal = new SdtsdtGlobal(context) ;
			AV13valor = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0;
		}

		/// <summary>
		/// Status returned to the caller: 0 on success, 1 when an ini read failed.
		/// </summary>
		private short AV9retN ;
		private short AV14retNUsuario ;
		private String AV11servidor ;
		private String AV12UsuarioBD ;
		private String AV8contraseniaBD ;
		private String AV13valor ;
		private String GXt_char1 ;
		private String aP0_servidor ;
		private String aP1_UsuarioBD ;
		private String aP2_contraseniaBD ;
		private short aP3_retN ;
		private SdtsdtGlobal AV10SdtGlobal ;
	}

	/// <summary>
	/// Decrypts a text with Decrypt64 and a fixed key, returning the plain text through an out
	/// parameter.
	/// </summary>
	public class pdecryp64 : GXProcedure
	{
		public pdecryp64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pdecryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_textoEnc ,
		out String aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		/// <summary>
		/// Function-style form: runs execute and returns the decrypted text.
		/// </summary>
		public String executeUdp( String aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto;
		}

		public void executeSubmit( String aP0_textoEnc ,
		out String aP1_Texto )
		{
			pdecryp64 objpdecryp64;
			objpdecryp64 = new pdecryp64();
			objpdecryp64.AV9textoEnc = aP0_textoEnc;
			objpdecryp64.AV8Texto = "" ;
			objpdecryp64.context.SetSubmitInitialConfig(context);
			objpdecryp64.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdecryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// No cursors are used, so cleanup only closes connections for a main instance and
			// exits.
			AV8Texto = this.Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Texto = "" ;
			context.Gx_err = 0;
		}

		private String AV9textoEnc ;
		private String AV8Texto ;
		private String aP1_Texto ;
	}

}
