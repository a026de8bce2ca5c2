/*
 * Builds and reads a filtered audit query, and provides small helper procedures that the audit
 * screens and reports call. auditor__default defines three cursors: a task list, a user list, and
 * an audit-line query whose WHERE clause is assembled at run time from the filter values. The
 * procedure classes share one lifecycle: a constructor picks or creates the context, execute
 * copies inputs into fields, initialize resets working fields, executePrivate computes the result
 * and calls cleanup, and execute copies the fields back out. leeservidor chains get_sdtglobal,
 * pdecryp64 and other procedures to get database connection settings once and then cache them in
 * the session.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
namespace GeneXus.Programs
{
	#pragma warning disable 219
	/// <summary>
	/// Data-store helper that the GeneXus runtime asks for cursor definitions, dynamic SQL text and
	/// row decoding; the cursor index used in getResults and getDynamicStatement is the position in
	/// the array built by getCursors.
	/// </summary>
	public class auditor__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use, then wraps def[0], def[1] and def[2] in
		/// ForEachCursor objects, so cursor 0 lists tasks, cursor 1 is the audit query and cursor 2
		/// lists user names.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so every instance shares the definitions built by the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are created once; later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmH00812;
				prmH00812 = new Object[] {
				};
				Object[] prmH00814;
				prmH00814 = new Object[] {
				};
				Object[] prmH00813;
				// One entry per placeholder, in the order the placeholders appear in the WHERE
				// terms of conditional_H00813. That is why @AV15Tareas and @AV16UsuNombre are each
				// listed twice, and @AV11Fecha comes last.
				prmH00813 = new Object[] {
				new ParDef("@AV15Tareas",GXType.Int16,3,0) ,
				new ParDef("@AV15Tareas",GXType.Int16,3,0) ,
				new ParDef("@lV6AudDesc2",GXType.NVarChar,200,0) ,
				new ParDef("@AV6AudDesc2",GXType.NVarChar,200,0) ,
				new ParDef("@AV16UsuNombre",GXType.NVarChar,20,0) ,
				new ParDef("@AV16UsuNombre",GXType.NVarChar,20,0) ,
				new ParDef("@AV11Fecha",GXType.Date,8,0)
				};
				// Array order fixes the cursor numbers: H00812 is 0, H00813 is 1 and H00814 is 2.
				// The SQL for H00813 is supplied by getDynamicStatement at run time.
				def= new CursorDef[] {
					new CursorDef("H00812", "SELECT [TarCodigo], [TarDescrip] FROM [Tareas] WITH (NOLOCK) ORDER BY [TarDescrip] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00812,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H00813", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00813,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H00814", "SELECT [UsuNombre] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00814,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's one-element arrays. Column numbers are 1-based
		/// and follow each SELECT list; string lengths cap how many characters are read, and the
		/// bool slots record which nullable columns were NULL.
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
							break;
						// Columns follow the SELECT in conditional_H00813: user name, description,
						// task code, date, line, correlative number, time, and the joined task
						// description. Line and correlative have no null flags.
						case 1 :
							((String[]) buf[0])[0] = rslt.getString(1, 20);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getString(2, 200);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((short[]) buf[4])[0] = rslt.getShort(3);
							((bool[]) buf[5])[0] = rslt.wasNull(3);
							((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
							((bool[]) buf[7])[0] = rslt.wasNull(4);
							((short[]) buf[8])[0] = rslt.getShort(5);
							((long[]) buf[9])[0] = rslt.getLong(6);
							((String[]) buf[10])[0] = rslt.getString(7, 8);
							((bool[]) buf[11])[0] = rslt.wasNull(7);
							((String[]) buf[12])[0] = rslt.getString(8, 50);
							((bool[]) buf[13])[0] = rslt.wasNull(8);
							break;
						case 2 :
							((String[]) buf[0])[0] = rslt.getString(1, 20);
							break;
			}
		}

		/// <summary>
		/// Only cursor 1 has SQL built per execution; every other index falls back to the base
		/// implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 1 :
						// The eight constraint values are unpacked by position. Of these, only
						// AV11Fecha (index 0) changes the generated text; the rest are passed
						// through.
						return conditional_H00813(context, (DateTime)dynConstraints[0], (DateTime)dynConstraints[1], (short)dynConstraints[2], (short)dynConstraints[3], (String)dynConstraints[4], (String)dynConstraints[5], (String)dynConstraints[6], (String)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

 /// <summary>
 /// Returns a two-element array: the SQL text, and a seven-slot short array aligned with the
 /// parameters of H00813.
 /// </summary>
 protected Object[] conditional_H00813( IGxContext context ,
                                        DateTime AV11Fecha ,
                                        DateTime A77AudFecha ,
                                        short A80TarCodigo ,
                                        short AV15Tareas ,
                                        String A16AudDescrip ,
                                        String AV6AudDesc2 ,
                                        String A79UsuNombre ,
                                        String AV16UsuNombre )
 {
  System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
  String scmdbuf;
  short[] GXv_int1 = new short[7];
  Object[] GXv_Object2 = new Object[2];
  scmdbuf = "SELECT T1.[UsuNombre], T1.[AudDescrip], T1.[TarCodigo], T1.[AudFecha], T1.[AudLinea], T1.[AudCorrela], T1.[AudHora], T2.[TarDescrip] FROM ([Auditori] T1 WITH (NOLOCK) LEFT JOIN [Tareas] T2 WITH (NOLOCK) ON T2.[TarCodigo] = T1.[TarCodigo])";
  // A task code of 0 makes the second test true for every row, so 0 means all tasks; for example,
  // with Tareas 5 only rows whose TarCodigo is 5 match.
  AddWhere(sWhereString, "(T1.[TarCodigo] = @AV15Tareas or (@AV15Tareas = convert(int, 0)))");
  // The pattern parameter @lV6AudDesc2 drives the LIKE, and the plain value @AV6AudDesc2 only
  // decides whether the filter is off (empty). Both sides are uppercased, so the match ignores
  // case.
  AddWhere(sWhereString, "(UPPER(T1.[AudDescrip]) like UPPER(@lV6AudDesc2) or (@AV6AudDesc2 = ''))");
  // Both sides are trimmed and uppercased, so " ana " in the data matches "ANA"; an empty user
  // name disables the filter.
  AddWhere(sWhereString, "(UPPER(RTRIM(LTRIM(T1.[UsuNombre]))) = UPPER(RTRIM(LTRIM(@AV16UsuNombre))) or (@AV16UsuNombre = ''))");
  // The date filter is the only term added conditionally; DateTime.MinValue stands for no date
  // chosen.
  if ( ! (DateTime.MinValue==AV11Fecha) )
  {
    AddWhere(sWhereString, "(T1.[AudFecha] >= @AV11Fecha)");
  }
  else
  {
    // Slot 6 lines up with @AV11Fecha, the seventh parameter. It is flagged because its WHERE term
    // was not added, so the statement has no placeholder for it.
    GXv_int1[6] = 1;
  }
  scmdbuf += sWhereString;
  // Rows come grouped by correlative number and, within each, by line number.
  scmdbuf += " ORDER BY T1.[AudCorrela], T1.[AudLinea]";
  GXv_Object2[0] = scmdbuf;
  GXv_Object2[1] = GXv_int1;
  return GXv_Object2 ;
 }

	}

	/// <summary>
	/// Returns the session-wide global structure by deserializing the XML stored under the session
	/// key "global".
	/// </summary>
	public class get_sdtglobal : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and loads the data stores; IsMain then makes
		/// cleanup close that context's connections.
		/// </summary>
		public get_sdtglobal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use shares the caller's context, so cleanup leaves its connections open for the
		/// caller.
		/// </summary>
		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Order matters: initialize obtains the session that executePrivate reads, and the output
		/// is copied only after executePrivate has filled AV9SdtGlobal.
		/// </summary>
		public void execute( out GeneXus.Programs.SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV9SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		public GeneXus.Programs.SdtsdtGlobal executeUdp( )
		{
			execute(out aP0_SdtGlobal);
			return AV9SdtGlobal;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread with a copy of this context's submit
		/// configuration; the method returns before that work finishes.
		/// </summary>
		public void executeSubmit( out GeneXus.Programs.SdtsdtGlobal aP0_SdtGlobal )
		{
			get_sdtglobal objget_sdtglobal;
			objget_sdtglobal = new get_sdtglobal();
			objget_sdtglobal.AV9SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context) ;
			objget_sdtglobal.context.SetSubmitInitialConfig(context);
			objget_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objget_sdtglobal);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log and rethrows it on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Reads the session entry into the structure and then releases resources through cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
			cleanup();
		}

		/// <summary>
		/// Shared by all runs: open cursors are closed, connections are closed only when this
		/// instance owns the context, then ExitApp ends the procedure.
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
		/// Replaces the output with an empty structure and fetches the session from the context,
		/// clearing any earlier error code.
		/// </summary>
		public override void initialize( )
		{
			AV9SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context);
			AV8Session = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IGxSession AV8Session;
		private GeneXus.Programs.SdtsdtGlobal aP0_SdtGlobal ;
		private GeneXus.Programs.SdtsdtGlobal AV9SdtGlobal ;
	}

	/// <summary>
	/// Returns the directory the application domain was loaded from, using the same procedure
	/// lifecycle.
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

		public void execute( out string aP0_Path )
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

		public void executeSubmit( out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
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
			AV8Path = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String AV8Path ;
		private string aP0_Path ;
	}

	/// <summary>
	/// Turns free text into an accent- and case-insensitive match pattern. The bracket sets are SQL
	/// Server LIKE character classes, and spaces become % wildcards.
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

		public void execute( string aP0_entrada ,
		                     out string aP1_salida )
		{
			this.AV8entrada = aP0_entrada;
			this.AV9salida = "" ;
			initialize();
			executePrivate();
			aP1_salida=this.AV9salida;
		}

		public String executeUdp( string aP0_entrada )
		{
			execute(aP0_entrada, out aP1_salida);
			return AV9salida;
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpbusquizar);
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
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV9salida = "";
			// Uppercasing first means only uppercase vowels, plain or accented, need testing
			// below.
			AV11entradaMay = StringUtil.Upper( AV8entrada);
			AV12i = 1;
			// Walks the string one character at a time with a 1-based index; empty input skips the
			// loop and yields an empty pattern.
			while ( ( AV12i <= StringUtil.Len( AV11entradaMay) ) )
			{
				AV10c = StringUtil.Substring( AV11entradaMay, AV12i, 1);
				// A space becomes %, so words may be separated by any text. For example, "jose
				// maria" yields "J[OÓÒ]S[EÉÈ]%M[AÁÀ]R[IÍÌ][AÁÀ]".
				if ( ( StringUtil.StrCmp(AV10c, " ") == 0 ) )
				{
					AV9salida = AV9salida + "%";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "A") == 0 ) || ( StringUtil.StrCmp(AV10c, "Á") == 0 ) || ( StringUtil.StrCmp(AV10c, "À") == 0 ) )
				{
					// Each vowel, with or without an acute or grave accent, expands to a class
					// holding all three forms, so "Á" in the input also matches a plain "A" in the
					// data.
					AV9salida = AV9salida + "[AÁÀ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "E") == 0 ) || ( StringUtil.StrCmp(AV10c, "É") == 0 ) || ( StringUtil.StrCmp(AV10c, "È") == 0 ) )
				{
					AV9salida = AV9salida + "[EÉÈ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "I") == 0 ) || ( StringUtil.StrCmp(AV10c, "Í") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ì") == 0 ) )
				{
					AV9salida = AV9salida + "[IÍÌ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "O") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ó") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ò") == 0 ) )
				{
					AV9salida = AV9salida + "[OÓÒ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "U") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ú") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ù") == 0 ) )
				{
					AV9salida = AV9salida + "[UÚÙ]";
				}
				else
				{
					// Characters without a rule, including consonants and digits, are copied
					// unchanged.
					AV9salida = AV9salida + AV10c;
				}
				// The counter is a short, so the cast is needed after the int addition.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12i ;
		private string AV8entrada ;
		private string AV9salida ;
		private string AV11entradaMay ;
		private string AV10c ;
		private string aP1_salida ;
	}

	/// <summary>
	/// Supplies the database server, user and password. It reads them from the ini settings the
	/// first time and from the session cache afterwards; retN is 0 on success and 1 on failure.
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

		/// <summary>
		/// All outputs start empty or zero, so on failure the caller still gets defined values
		/// alongside retN 1.
		/// </summary>
		public void execute( out string aP0_servidor ,
		                     out string aP1_UsuarioBD ,
		                     out string aP2_contraseniaBD ,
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
		/// Returns retN as the function result, with the three strings as out parameters.
		/// </summary>
		public short executeUdp( out string aP0_servidor ,
		                         out string aP1_UsuarioBD ,
		                         out string aP2_contraseniaBD )
		{
			execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
			return AV9retN;
		}

		public void executeSubmit( out string aP0_servidor ,
		                           out string aP1_UsuarioBD ,
		                           out string aP2_contraseniaBD ,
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objleeservidor);
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leeservidor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV10SdtGlobal);
			// An empty server in the session structure means nothing has been cached yet, so the
			// ini settings are read.
			if ( ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 ) )
			{
				// Reading the server entry comes first; its retN decides whether the credential
				// entries are read at all.
				new GeneXus.Programs.leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
				// A failure reading "servidor" gives the error below. Failures reading "usuario" or
				// "contrasenia" are checked afterwards, where they cache nothing and set retN to 1.
				if ( ( AV9retN == 0 ) )
				{
					new GeneXus.Programs.leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
					// Kept separately because reading "contrasenia" overwrites AV9retN, and both
					// results are needed for the check below.
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// After decrypting, the first two characters are dropped and at most 100 are
					// kept, then the result is trimmed; a decrypted "ABuser" becomes "user".
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					new GeneXus.Programs.leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
					GXt_char1 = AV13valor;
					new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
					// Colons become commas, so "host:1433" turns into "host,1433", the host,port
					// form SQL Server accepts.
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						// The cache holds the already cleaned values, with the credentials
						// re-encrypted. That is why the cached branch only decrypts them, without
						// removing two characters again.
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						new GeneXus.Programs.pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
						GXt_char1 = "";
						new GeneXus.Programs.pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
						AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
						// Writes the updated structure back through set_sdtglobal, so later calls
						// take the cached branch.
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
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// The cached branch repeats the colon replacement, which leaves an already
				// converted "host,1433" unchanged.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
				GXt_char1 = AV12UsuarioBD;
				// Each credential is decrypted straight from the cached structure; the initial
				// value of GXt_char1 is replaced by the out parameter.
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
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11servidor = "";
			AV12UsuarioBD = "";
			AV8contraseniaBD = "";
			AV10SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context);
			AV13valor = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Status shared between the ini reads and the caller: each leeini call overwrites it, and
		/// the final branch sets it to 0 or 1.
		/// </summary>
		private short AV9retN ;
		private short AV14retNUsuario ;
		private string AV11servidor ;
		private string AV12UsuarioBD ;
		private string AV8contraseniaBD ;
		private string AV13valor ;
		private string GXt_char1 ;
		private string aP0_servidor ;
		private string aP1_UsuarioBD ;
		private string aP2_contraseniaBD ;
		private short aP3_retN ;
		private GeneXus.Programs.SdtsdtGlobal AV10SdtGlobal ;
	}

	/// <summary>
	/// Decrypts a Base64 string with the Decrypt64 helper and a fixed key; leeservidor runs both
	/// ini values and cached credentials through it.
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

		public void execute( string aP0_textoEnc ,
		                     out string aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		public String executeUdp( string aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto;
		}

		public void executeSubmit( string aP0_textoEnc ,
		                           out string aP1_Texto )
		{
			pdecryp64 objpdecryp64;
			objpdecryp64 = new pdecryp64();
			objpdecryp64.AV9textoEnc = aP0_textoEnc;
			objpdecryp64.AV8Texto = "" ;
			objpdecryp64.context.SetSubmitInitialConfig(context);
			objpdecryp64.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdecryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The fixed key in this call must be the one the stored text was encrypted with, or the
		/// decrypted output will not be the original text.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY_PLACEHOLDER>");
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
			AV8Texto = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9textoEnc ;
		private string AV8Texto ;
		private string aP1_Texto ;
	}

	/// <summary>
	/// Launches the audit report class arrptauditoria by name, passing the date, task, user and
	/// description filters and reading them back afterwards.
	/// </summary>
	public class rrptauditoria : GXProcedure
	{
		public rrptauditoria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The data stores are looked up by name in both constructors, so the report runs
			// against the same named stores as its context.
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public rrptauditoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All four filters are by reference: they go into fields, and whatever the report leaves
		/// there is copied back to the caller.
		/// </summary>
		public void execute( ref DateTime aP0_Fecha ,
		                     ref short aP1_Tareas ,
		                     ref string aP2_UsuNombre ,
		                     ref string aP3_AudDesc )
		{
			this.AV2Fecha = aP0_Fecha;
			this.AV3Tareas = aP1_Tareas;
			this.AV4UsuNombre = aP2_UsuNombre;
			this.AV5AudDesc = aP3_AudDesc;
			initialize();
			executePrivate();
			aP0_Fecha=this.AV2Fecha;
			aP1_Tareas=this.AV3Tareas;
			aP2_UsuNombre=this.AV4UsuNombre;
			aP3_AudDesc=this.AV5AudDesc;
		}

		/// <summary>
		/// Returns the description filter as the function result; the other three are still updated
		/// through ref.
		/// </summary>
		public string executeUdp( ref DateTime aP0_Fecha ,
		                           ref short aP1_Tareas ,
		                           ref string aP2_UsuNombre )
		{
			execute(ref aP0_Fecha, ref aP1_Tareas, ref aP2_UsuNombre, ref aP3_AudDesc);
			return AV5AudDesc;
		}

		public void executeSubmit( ref DateTime aP0_Fecha ,
		                           ref short aP1_Tareas ,
		                           ref string aP2_UsuNombre ,
		                           ref string aP3_AudDesc )
		{
			rrptauditoria objrrptauditoria;
			objrrptauditoria = new rrptauditoria();
			objrrptauditoria.AV2Fecha = aP0_Fecha;
			objrrptauditoria.AV3Tareas = aP1_Tareas;
			objrrptauditoria.AV4UsuNombre = aP2_UsuNombre;
			objrrptauditoria.AV5AudDesc = aP3_AudDesc;
			objrrptauditoria.context.SetSubmitInitialConfig(context);
			objrrptauditoria.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objrrptauditoria);
			aP0_Fecha=this.AV2Fecha;
			aP1_Tareas=this.AV3Tareas;
			aP2_UsuNombre=this.AV4UsuNombre;
			aP3_AudDesc=this.AV5AudDesc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rrptauditoria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			this.args = new Object[] {(Object)(AV2Fecha),(Object)(AV3Tareas),(Object)(AV4UsuNombre),(Object)(AV5AudDesc)} ;
			// The report is loaded and invoked by reflection with this context; its execute
			// receives the same args array, which it can change in place.
			ClassLoader.Execute("arrptauditoria","GeneXus.Programs","arrptauditoria", new Object[] {context} , "execute", this.args);

			// Values are copied back only when the array still has four entries, so a null or
			// resized array leaves the fields as they were before the call.
			if (this.args!=null && this.args.Length==4) {
				AV2Fecha = (DateTime)(this.args[0]) ;
				AV3Tareas = (short)(this.args[1]) ;
				AV4UsuNombre = (string)(this.args[2]) ;
				AV5AudDesc = (string)(this.args[3]) ;
			}
			cleanup();
		}

		/// <summary>
		/// Unlike the other procedures here, cleanup only closes cursors and, when this instance
		/// owns the context, its connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private DateTime AV2Fecha ;
		private short AV3Tareas ;
		private string AV4UsuNombre ;
		private string AV5AudDesc ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private DateTime aP0_Fecha ;
		private short aP1_Tareas ;
		private string aP2_UsuNombre ;
		private string aP3_AudDesc ;
		private Object[] args ;
	}

}
