/*
 * Holds several small procedures and their SQL cursor helpers. Three procedures look up a
 * description by a small integer id in the Cargos, Locales or LugarTra tables. The others turn
 * search text into an accent-tolerant pattern, run Decrypt64 on a string with a fixed key, read
 * one key's value from humano.ini, and pick one permission character from a decrypted profile
 * string. Each procedure follows the same flow: execute stores the inputs in fields, initialize
 * resets state and builds the data store provider, and executePrivate does the work and ends with
 * cleanup. executeSubmit runs the same steps on a fresh instance on the thread pool. Each
 * __default helper supplies the SQL text and copies result columns into the arrays its procedure
 * registered.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper for a lookup on Cargos by CarId; the def array is built on first use and
	/// reused afterwards.
	/// </summary>
	public class pgetcardesc1__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first so that def[0] exists when the single ForEachCursor is
		/// built over it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			// def is null only on the first call, so the SQL definition is created once per helper
			// instance.
			if ( def == null )
			{
				 Object[] prmP006O2;
				 // The single parameter is a 16-bit integer bound to @CarId; the value array
				 // passed to execute must list it in the same position.
				 prmP006O2 = new Object[] {
				 new ParDef("@CarId",GXType.Int16,4,0)
				};
				// Selects the id and CarDesc1 for the given CarId, reading with NOLOCK.
				def = new CursorDef[] {
					new CursorDef("P006O2", "SELECT [CarId], [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ORDER BY [CarId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006O2, 1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only cursor 0 is handled; any other index leaves buf untouched.
			switch ( cursor )
			{
				// Column 1 goes to buf[0], and column 2, read up to 20 characters, goes to buf[1];
				// buf[2] records whether column 2 was NULL. The buffer order must match the arrays
				// registered with the provider.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

	/// <summary>
	/// Wraps Decrypt64 for a single string and has no database cursor.
	/// </summary>
	public class pdecryp64 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and loads the data stores; IsMain makes cleanup
		/// close this context's connections.
		/// </summary>
		public pdecryp64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use shares the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public pdecryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The input is stored before initialize, which resets only the output and the error code,
		/// so the input survives into executePrivate.
		/// </summary>
		public void execute( string aP0_textoEnc ,
                             out string aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		/// <summary>
		/// Returns the decrypted text directly; the out value is parked in the aP1_Texto field only
		/// to satisfy the out parameter.
		/// </summary>
		public string executeUdp( string aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto ;
		}

		/// <summary>
		/// Runs a new instance with its own context on the thread pool. The out parameter is read
		/// from this instance at once, so it does not hold the background result.
		/// </summary>
		public void executeSubmit( string aP0_textoEnc ,
                                   out string aP1_Texto )
		{
			pdecryp64 objpdecryp64;
			 objpdecryp64 = new pdecryp64();
			 objpdecryp64.AV9textoEnc = aP0_textoEnc;
			 objpdecryp64.AV8Texto = "" ;
			 objpdecryp64.context.SetSubmitInitialConfig(context);
			 objpdecryp64.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpdecryp64);
			 aP1_Texto=this.AV8Texto;
		}

		/// <summary>
		/// Entry point on the pool thread; it logs any exception to the event log under
		/// "PlanCapacitacion" and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdecryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Decrypts with the fixed key. cleanup runs right after, so any further step must come
			// before it.
			AV8Texto = Decrypt64( AV9textoEnc, "<DECRYPT64_KEY>") ;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls ExitApp.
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

		/// <summary>
		/// Clears the output and the error code; both execute paths call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8Texto = "";
			context.Gx_err = (short)(0);
		}

		string AV9textoEnc;
		string AV8Texto;
		string aP1_Texto;
	}

	/// <summary>
	/// Turns free text into a pattern in which spaces match anything and each vowel matches its
	/// accented forms.
	/// </summary>
	public class pbusquizar : GXProcedure
	{
		public pbusquizar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pbusquizar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are set before initialize, which does not reset the input field.
		/// </summary>
		public void execute( string aP0_entrada ,
                             out string aP1_salida )
		{
			this.AV8entrada = aP0_entrada;
			this.AV9salida = "" ;
			initialize();
			executePrivate();
			aP1_salida=this.AV9salida;
		}

		public string executeUdp( string aP0_entrada )
		{
			execute(aP0_entrada, out aP1_salida);
			return AV9salida ;
		}

		public void executeSubmit( string aP0_entrada ,
                                   out string aP1_salida )
		{
			pbusquizar objpbusquizar;
			 objpbusquizar = new pbusquizar();
			 objpbusquizar.AV8entrada = aP0_entrada;
			 objpbusquizar.AV9salida = "" ;
			 objpbusquizar.context.SetSubmitInitialConfig(context);
			 objpbusquizar.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpbusquizar);
			 aP1_salida=this.AV9salida;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pbusquizar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9salida = "" ;
			// The input is upper-cased first, so lowercase accented vowels reach the checks below
			// in uppercase form; only uppercase variants are listed.
			AV11entradaMay = StringUtil.Upper( AV8entrada) ;
			// Positions are 1-based and run through Len inclusive; empty input skips the loop and
			// returns "".
			AV12i = 1 ;
			while ( AV12i <= StringUtil.Len( AV11entradaMay) )
			{
				AV10c = StringUtil.Substring( AV11entradaMay, AV12i, 1) ;
				// Spaces become "%" and vowels become bracketed sets, which SQL Server LIKE reads
				// as a wildcard and a character class. For example, "jose luis" yields
				// "J[OÓÒ]S[EÉÈ]%L[UÚÙ][IÍÌ]S".
				if ( StringUtil.StrCmp(AV10c, " ") == 0 )
				{
					AV9salida += "%";
				}
				else
				{
					// The plain, acute and grave forms of a vowel all map to the same three-letter
					// set.
					if ( ( StringUtil.StrCmp(AV10c, "A") == 0 ) || ( StringUtil.StrCmp(AV10c, "Á") == 0 ) || ( StringUtil.StrCmp(AV10c, "À") == 0 ) )
					{
						AV9salida += "[AÁÀ]";
					}
					else
					{
						if ( ( StringUtil.StrCmp(AV10c, "E") == 0 ) || ( StringUtil.StrCmp(AV10c, "É") == 0 ) || ( StringUtil.StrCmp(AV10c, "È") == 0 ) )
						{
							AV9salida += "[EÉÈ]";
						}
						else
						{
							if ( ( StringUtil.StrCmp(AV10c, "I") == 0 ) || ( StringUtil.StrCmp(AV10c, "Í") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ì") == 0 ) )
							{
								AV9salida += "[IÍÌ]";
							}
							else
							{
								if ( ( StringUtil.StrCmp(AV10c, "O") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ó") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ò") == 0 ) )
								{
									AV9salida += "[OÓÒ]";
								}
								else
								{
									if ( ( StringUtil.StrCmp(AV10c, "U") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ú") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ù") == 0 ) )
									{
										AV9salida += "[UÚÙ]";
									}
									else
									{
										// Every other character, such as consonants, digits, Ñ or
										// Ü, is copied unchanged.
										AV9salida += AV10c;
									}
								}
							}
						}
					}
				}
				AV12i = (short)(AV12i+1);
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
			AV9salida = "";
			AV11entradaMay = "";
			AV10c = "";
			context.Gx_err = (short)(0);
		}

		short AV12i;
		string AV8entrada ;
		string AV9salida ;
		string AV11entradaMay ;
		string AV10c ;
		string aP1_salida ;
	}

	/// <summary>
	/// Cursor helper for a lookup on Locales by LocId; the description is read up to 50 characters.
	/// </summary>
	public class pgetdeslocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Builds the cursor once, on the first call while def is still null.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005B2;
				 prmP005B2 = new Object[] {
				 new ParDef("@LocId",GXType.Int16,3,0)
				};
				def = new CursorDef[] {
					new CursorDef("P005B2", "SELECT [LocId], [LocDesc] FROM [Locales] WITH (NOLOCK) WHERE [LocId] = @LocId ORDER BY [LocId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005B2, 1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		/// <summary>
		/// For cursor 0, fills buf[0] with the id, buf[1] with LocDesc and buf[2] with LocDesc's
		/// NULL flag, in that order.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 50);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

	/// <summary>
	/// Returns the LocDesc of the first Locales row matching an id, or "" when no row matches.
	/// </summary>
	public class pgetdeslocal : GXProcedure
	{
		public pgetdeslocal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Looks up the named data stores in the context; nested use takes them from the
			// caller's shared context.
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgetdeslocal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_LocId ,
                             out string aP1_LocDesc )
		{
			this.A522LocId = aP0_LocId;
			this.AV8LocDesc = "" ;
			initialize();
			executePrivate();
			aP1_LocDesc=this.AV8LocDesc;
		}

		public string executeUdp( short aP0_LocId )
		{
			execute(aP0_LocId, out aP1_LocDesc);
			return AV8LocDesc ;
		}

		public void executeSubmit( short aP0_LocId ,
                                   out string aP1_LocDesc )
		{
			pgetdeslocal objpgetdeslocal;
			 objpgetdeslocal = new pgetdeslocal();
			 objpgetdeslocal.A522LocId = aP0_LocId;
			 objpgetdeslocal.AV8LocDesc = "" ;
			 objpgetdeslocal.context.SetSubmitInitialConfig(context);
			 objpgetdeslocal.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgetdeslocal);
			 aP1_LocDesc=this.AV8LocDesc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetdeslocal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Stays "" when no row matches.
			AV8LocDesc = "" ;
			/* Using cursor P005B2 */
			pr_default.execute(0, new Object[] {A522LocId});
			// Status 101 means no more rows. The loop body ends with a break, so only the first
			// matching row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These arrays were filled by getResults; slot 0 holds the current row.
				A523LocDesc = P005B2_A523LocDesc[0] ;
				n523LocDesc = P005B2_n523LocDesc[0] ;
				AV8LocDesc = A523LocDesc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, which may close the connections.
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
			AV8LocDesc = "";
			scmdbuf = "";
			P005B2_A522LocId = new short[1] ;
			P005B2_A523LocDesc = new String[] {""} ;
			P005B2_n523LocDesc = new bool[] {false} ;
			A523LocDesc = "";
			// The arrays passed here are the same objects getResults fills for cursor 0, so they
			// are allocated just before this call, in column order.
			pr_default = new DataStoreProvider(context, new pgetdeslocal__default(),
				new Object[][] {
					new Object[] {
					P005B2_A522LocId, P005B2_A523LocDesc, P005B2_n523LocDesc
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		IDataStoreProvider pr_default;
		short A522LocId ;
		string AV8LocDesc ;
		string scmdbuf ;
		string A523LocDesc ;
		bool n523LocDesc ;
		short[] P005B2_A522LocId ;
		string[] P005B2_A523LocDesc ;
		bool[] P005B2_n523LocDesc ;
		IGxDataStore dsTELLAVIO_MASTER;
IGxDataStore dsMaster;
IGxDataStore dsDefault;
		string aP1_LocDesc ;
	}

	/// <summary>
	/// Cursor helper for a lookup on LugarTra by TraId; the description is read up to 20
	/// characters.
	/// </summary>
	public class pgettradesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Builds the parameter and SQL definition on the first call only.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00712;
				 prmP00712 = new Object[] {
				 new ParDef("@TraId",GXType.Int16,3,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00712", "SELECT [TraId], [TraDesc] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId ORDER BY [TraId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00712, 1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		/// <summary>
		/// For cursor 0, copies TraId, TraDesc and TraDesc's NULL flag into buf[0], buf[1] and
		/// buf[2].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

	/// <summary>
	/// Returns the TraDesc of the first LugarTra row matching an id, or "" when no row matches.
	/// </summary>
	public class pgettradesc : GXProcedure
	{
		public pgettradesc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgettradesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_TraId ,
                             out string aP1_TraDesc )
		{
			// A129TraId is the field bound as @TraId.
			this.A129TraId = aP0_TraId;
			this.AV8TraDesc = "" ;
			initialize();
			executePrivate();
			aP1_TraDesc=this.AV8TraDesc;
		}

		public string executeUdp( short aP0_TraId )
		{
			execute(aP0_TraId, out aP1_TraDesc);
			return AV8TraDesc ;
		}

		public void executeSubmit( short aP0_TraId ,
                                   out string aP1_TraDesc )
		{
			pgettradesc objpgettradesc;
			 objpgettradesc = new pgettradesc();
			 objpgettradesc.A129TraId = aP0_TraId;
			 objpgettradesc.AV8TraDesc = "" ;
			 objpgettradesc.context.SetSubmitInitialConfig(context);
			 objpgettradesc.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgettradesc);
			 aP1_TraDesc=this.AV8TraDesc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgettradesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8TraDesc = "" ;
			/* Using cursor P00712 */
			pr_default.execute(0, new Object[] {A129TraId});
			// Stops at status 101 (no rows) or after the first row because of the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A130TraDesc = P00712_A130TraDesc[0] ;
				n130TraDesc = P00712_n130TraDesc[0] ;
				AV8TraDesc = A130TraDesc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup.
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
			AV8TraDesc = "";
			scmdbuf = "";
			P00712_A129TraId = new short[1] ;
			P00712_A130TraDesc = new String[] {""} ;
			P00712_n130TraDesc = new bool[] {false} ;
			A130TraDesc = "";
			// Registers the result arrays that getResults fills for cursor 0.
			pr_default = new DataStoreProvider(context, new pgettradesc__default(),
				new Object[][] {
					new Object[] {
					P00712_A129TraId, P00712_A130TraDesc, P00712_n130TraDesc
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		IDataStoreProvider pr_default;
		short A129TraId ;
		string AV8TraDesc ;
		string scmdbuf ;
		string A130TraDesc ;
		bool n130TraDesc ;
		short[] P00712_A129TraId ;
		string[] P00712_A130TraDesc ;
		bool[] P00712_n130TraDesc ;
		IGxDataStore dsTELLAVIO_MASTER;
IGxDataStore dsMaster;
IGxDataStore dsDefault;
		string aP1_TraDesc ;
	}

	/// <summary>
	/// Reads the value for one key from humano.ini in the application path.
	/// </summary>
	public class leeini : GXProcedure
	{
		public leeini( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leeini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The return code is 1 when the file is missing and 2 when the key is not found; after a
		/// match it holds the close call's result.
		/// </summary>
		public void execute( string aP0_pclave ,
                             out string aP1_pvalor ,
                             out short aP2_retN )
		{
			this.AV16pclave = aP0_pclave;
			this.AV17pvalor = "" ;
			this.AV8retN = 0 ;
			initialize();
			executePrivate();
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		public short executeUdp( string aP0_pclave ,
                                 out string aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		public void executeSubmit( string aP0_pclave ,
                                   out string aP1_pvalor ,
                                   out short aP2_retN )
		{
			leeini objleeini;
			 objleeini = new leeini();
			 objleeini.AV16pclave = aP0_pclave;
			 objleeini.AV17pvalor = "" ;
			 objleeini.AV8retN = 0 ;
			 objleeini.context.SetSubmitInitialConfig(context);
			 objleeini.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objleeini);
			 aP1_pvalor=this.AV17pvalor;
			 aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini ;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The path is the application path from getpathapplication plus a backslash and
			// humano.ini.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0 ;
			// Matching ignores case because both the wanted key and each line's key are
			// lower-cased. Keys are not trimmed, so a line starting "clave =" does not match
			// "clave".
			AV18pclaveAux = StringUtil.Lower( AV16pclave) ;
			AV17pvalor = "" ;
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Opens the file for delimited reading with 1024-character records and newline as
				// the delimiter.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "") ;
				// A result of 0 means a record is ready, so the loop runs until dfrnext reports
				// anything else.
				AV8retN = context.FileIOInstance.dfrnext() ;
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt(out AV12Linea, 1024) ;
					AV8retN = (short)(GXt_int2);
					// Gives the 1-based position of the first '=', or 0 when there is none.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1)) ;
					if ( AV13primIgual == 0 )
					{
						// A line without '=' is treated as a key with an empty value.
						AV10clave = StringUtil.Lower( AV12Linea) ;
						AV15valor = "" ;
					}
					else
					{
						// For example, "Servidor= db01" has '=' at 9, giving the key "servidor"
						// and a value from position 10 for up to Len-1 characters, which is the
						// rest of the line. The value is trimmed to "db01" on a match.
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1)) ;
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1) ;
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						// The first matching line wins. The file is closed and the method returns
						// early, so the later close and code 2 are skipped.
						AV17pvalor = StringUtil.Trim( AV15valor) ;
						AV8retN = context.FileIOInstance.dfrclose() ;
						cleanup();
						return  ;
					}
					AV8retN = context.FileIOInstance.dfrnext() ;
				}
				AV8retN = context.FileIOInstance.dfrclose() ;
				// Code 2 replaces the close result, meaning the whole file was read without a
				// match.
				AV8retN = 2 ;
			}
			else
			{
				// 1 means humano.ini was not found.
				AV8retN = 1 ;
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
			AV17pvalor = "";
			AV11ini = "";
			GXt_char1 = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
			context.Gx_err = (short)(0);
		}

		/// <summary>
		/// Holds each file call's result in turn as well as the final code returned to the caller.
		/// </summary>
		short AV8retN ;
		short GXt_int2 ;
		short AV13primIgual ;
		string AV16pclave ;
		string AV17pvalor ;
		string AV11ini ;
		string GXt_char1 ;
		string AV18pclaveAux ;
		string AV12Linea ;
		string AV10clave ;
		string AV15valor ;
		string aP1_pvalor ;
		short aP2_retN ;
	}

	/// <summary>
	/// Returns one character of a TraId's decrypted profile string, chosen by position.
	/// </summary>
	public class perlugtrabajo : GXProcedure
	{
		public perlugtrabajo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public perlugtrabajo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// TraId selects the LugarTra row; PrfCorrelativo is the 1-based position of the character
		/// to return.
		/// </summary>
		public void execute( short aP0_TraId ,
                             short aP1_PrfCorrelativo ,
                             out string aP2_LugarTraPermiso )
		{
			this.AV11TraId = aP0_TraId;
			this.AV10PrfCorrelativo = aP1_PrfCorrelativo;
			this.AV9LugarTraPermiso = "" ;
			initialize();
			executePrivate();
			aP2_LugarTraPermiso=this.AV9LugarTraPermiso;
		}

		public string executeUdp( short aP0_TraId ,
                                  short aP1_PrfCorrelativo )
		{
			execute(aP0_TraId, aP1_PrfCorrelativo, out aP2_LugarTraPermiso);
			return AV9LugarTraPermiso ;
		}

		public void executeSubmit( short aP0_TraId ,
                                   short aP1_PrfCorrelativo ,
                                   out string aP2_LugarTraPermiso )
		{
			perlugtrabajo objperlugtrabajo;
			 objperlugtrabajo = new perlugtrabajo();
			 objperlugtrabajo.AV11TraId = aP0_TraId;
			 objperlugtrabajo.AV10PrfCorrelativo = aP1_PrfCorrelativo;
			 objperlugtrabajo.AV9LugarTraPermiso = "" ;
			 objperlugtrabajo.context.SetSubmitInitialConfig(context);
			 objperlugtrabajo.initialize();
			 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objperlugtrabajo);
			 aP2_LugarTraPermiso=this.AV9LugarTraPermiso;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((perlugtrabajo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// "N" is the result when no row matches TraId.
			AV9LugarTraPermiso = "N" ;
			/* Using cursor P007R2 */
			pr_default.execute(0, new Object[] {AV11TraId});
			// Only the first row is used, because the loop ends with a break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A129TraId = P007R2_A129TraId[0] ;
				A1300TraPerfile = P007R2_A1300TraPerfile[0] ;
				GXt_char1 = AV8TraPerfiles;
				// Decodes TraPerfile through pencriptar with 84 and "D"; the error output is not
				// checked.
				new pencriptar(context).execute(  A1300TraPerfile,  (short)(84),  "D", out  AV12Error, out  GXt_char1) ;
				AV8TraPerfiles = GXt_char1;
				// Takes the single character at PrfCorrelativo, counting from 1.
				AV9LugarTraPermiso = StringUtil.Substring( AV8TraPerfiles, AV10PrfCorrelativo, 1) ;
				if (true) break;
			}
			// The cursor is closed before cleanup.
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
			AV9LugarTraPermiso = "";
			scmdbuf = "";
			P007R2_A129TraId = new short[1] ;
			P007R2_A1300TraPerfile = new string[] {""} ;
			A1300TraPerfile = "";
			AV8TraPerfiles = "";
			GXt_char1 = "";
			AV12Error = "";
			// Registers the two arrays that perlugtrabajo__default fills for cursor 0: TraId and
			// TraPerfile.
			pr_default = new DataStoreProvider(context, new perlugtrabajo__default(),
				new Object[][] {
					new Object[] {
					P007R2_A129TraId, P007R2_A1300TraPerfile
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		IDataStoreProvider pr_default;
		short AV11TraId ;
		short AV10PrfCorrelativo ;
		short A129TraId ;
		string AV9LugarTraPermiso ;
		string scmdbuf ;
		short[] P007R2_A129TraId ;
		string[] P007R2_A1300TraPerfile ;
		string A1300TraPerfile ;
		string AV8TraPerfiles ;
		string GXt_char1 ;
		string AV12Error ;
		IGxDataStore dsTELLAVIO_MASTER;
IGxDataStore dsMaster;
IGxDataStore dsDefault;
		string aP2_LugarTraPermiso ;
	}

}
