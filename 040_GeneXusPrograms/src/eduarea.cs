/*
 * Supplies data access for the EduArea table and two helpers that run before a database connection
 * is opened. Three data store helpers are defined. The MASTER and TELLAVIO_MASTER helpers declare
 * no cursors. The DEFAULT helper lazily builds a static table of twelve SQL cursor definitions,
 * and getResults copies each cursor's columns into caller buffers by the same index. leeini looks
 * up a key in humano.ini under the application path and returns its value and a status code.
 * beforeconnect fills user, password, database and server into a data store's connection, choosing
 * the database from the store's Id.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data store helper named TELLAVIO_MASTER that has no cursors, so getCursors returns an empty
	/// array and getResults has no columns to copy.
	/// </summary>
	public class eduarea__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so one definition table is shared by every instance and built on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new ICursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}
		void IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt ,
		 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}
	}

}
namespace GeneXus.Programs
{
	/// <summary>
	/// Same empty shape as the TELLAVIO_MASTER helper, for the data store named MASTER.
	/// </summary>
	public class eduarea__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new ICursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "MASTER";
		}
		void IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt ,
		 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}
	}

}
namespace GeneXus.Programs
{
	/// <summary>
	/// Helper for the DEFAULT store. A cursor number is the same index in def, in the getCursors
	/// array and in the getResults switch, so all three must be kept aligned when a cursor is added
	/// or removed.
	/// </summary>
	public class eduarea__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// Positions 6 to 8 are UpdateCursor because those definitions run INSERT, UPDATE and
			// DELETE. All other positions are ForEachCursor over a SELECT.
			return new ICursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2]) ,
				new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,
				new UpdateCursor(def[6]) ,
				new UpdateCursor(def[7]) ,
				new UpdateCursor(def[8]) ,
				new ForEachCursor(def[9]) ,
				new ForEachCursor(def[10]) ,
				new ForEachCursor(def[11])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Each parameter array is passed to the CursorDef at the same position. @ArId is
				// an Int32 of width 6, marked nullable.
				Object[] prmT00382;
				 prmT00382 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00383;
				 prmT00383 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00384;
				 prmT00384 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00385;
				 prmT00385 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00386;
				 prmT00386 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00387;
				 prmT00387 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT00388;
				 // Parameter order follows the statement: ArId then ArDesc for INSERT ...
				 // VALUES(@ArId, @ArDesc).
				 prmT00388 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@ArDesc",GXType.NChar,25,0)
				} ;
				Object[] prmT00389;
				 // The UPDATE lists ArDesc first because its SET clause comes before the WHERE on
				 // ArId.
				 prmT00389 = new Object[] {
				new ParDef("@ArDesc",GXType.NChar,25,0) ,
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003810;
				 prmT003810 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003811;
				 prmT003811 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				Object[] prmT003812;
				 prmT003812 = new Object[] {
				new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
				} ;
				// Empty because the full listing query T003813 takes no parameters.
				Object[] prmT003813;
				 prmT003813 = new Object[] {
				} ;
				// T00382 reads a row WITH (UPDLOCK) so it stays locked for a later change, and
				// T00383 reads it without locks. T00385 only tests whether the key exists. T00386
				// and T00387 find the neighbouring key; with keys 3, 5 and 9 and @ArId = 5 they
				// return 9 and 3. T003811 and T003812 return one row of DCReqEdu or Educacio that
				// refers to the area, if any.
				def= new CursorDef[] {
					new CursorDef("T00382", "SELECT [ArId], [ArDesc] FROM [EduArea] WITH (UPDLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00382,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00383", "SELECT [ArId], [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00383,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00384", "SELECT TM1.[ArId], TM1.[ArDesc] FROM [EduArea] TM1 WITH (NOLOCK) WHERE TM1.[ArId] = @ArId ORDER BY TM1.[ArId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00384,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00385", "SELECT [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00385,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00386", "SELECT TOP 1 [ArId] FROM [EduArea] WITH (NOLOCK) WHERE ( [ArId] > @ArId) ORDER BY [ArId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00386,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00387", "SELECT TOP 1 [ArId] FROM [EduArea] WITH (NOLOCK) WHERE ( [ArId] < @ArId) ORDER BY [ArId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00387,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00388", "INSERT INTO [EduArea]([ArId], [ArDesc]) VALUES(@ArId, @ArDesc)", GxErrorMask.GX_NOMASK,prmT00388)
					,new CursorDef("T00389", "UPDATE [EduArea] SET [ArDesc]=@ArDesc  WHERE [ArId] = @ArId", GxErrorMask.GX_NOMASK,prmT00389)
					,new CursorDef("T003810", "DELETE FROM [EduArea]  WHERE [ArId] = @ArId", GxErrorMask.GX_NOMASK,prmT003810)
					,new CursorDef("T003811", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [DCEdArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003811,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003812", "SELECT TOP 1 [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003812,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003813", "SELECT [ArId] FROM [EduArea] WITH (NOLOCK) ORDER BY [ArId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003813,100, GxCacheFrequency.OFF ,true,false )
				} ;
			}
		}

		public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
			// Each buffer slot is a one-element array of the column's type, filled in SELECT
			// column order. Cursors 6 to 8 have no case because they return no rows. ArDesc is
			// read with length 25 to match its NChar(25) parameter.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// DCReqEdu row: every column is read as short except the second, which is read
					// as a date, so the caller's buffers must use those types.
					case 9 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					case 10 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 11 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}
		void IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt ,
		 Object[] parms )
		{
			setParameters(cursor, stmt, parms);
		}
	}

}
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that looks up a key in humano.ini. Matching ignores case, and the value is
	/// returned trimmed. retN is 1 when context.FileExists returns nonzero, 2 when the whole file
	/// is read without a match, and the close status when a match is found.
	/// </summary>
	public class leeini : GXProcedure
	{
		private short AV8retN ;
		private short GXt_int2 ;
		private short AV13primIgual ;
		private string AV16pclave ;
		private string AV17pvalor ;
		private string AV11ini ;
		private string GXt_char1 ;
		private string AV18pclaveAux ;
		private string AV12Linea ;
		private string AV10clave ;
		private string AV15valor ;
		private string aP1_pvalor ;
		private short aP2_retN ;
		/// <summary>
		/// Owns a new context and sets IsMain, so cleanup closes that context's connections.
		/// </summary>
		public leeini( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
		/// </summary>
		public leeini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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

		/// <summary>
		/// Returns the status code directly and gives the value through the out parameter.
		/// </summary>
		public short executeUdp( string aP0_pclave ,
		 out string aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		/// <summary>
		/// Queues a new instance, primed with the key and the submitting context's settings, to run
		/// executePrivate on a thread-pool thread.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objleeini);/* Start async execution on another thread */
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		/// <summary>
		/// Logs the exception under the PlanCapacitacion source and rethrows it on the worker
		/// thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// Joins the path with a backslash, so the application path is expected without a
			// trailing separator.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists(AV11ini) != 0 )
			{
				AV8retN = 1;
			}
			else
			{
				// Opens the file with records up to 1024 characters, "\n" as delimiter and a
				// double quote as string delimiter. dfrnext then loads the first record, and the
				// loop runs while status is 0.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( ( AV8retN == 0 ) )
				{
					// The read status overwrites retN, so a failed read also ends the loop at the
					// next check.
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
					AV8retN = GXt_int2;
					// Splits on the first '=' only (1-based position). For "Base=a=b" the position
					// is 5, the key is "base" and the value is everything from position 6, "a=b".
					// A line without '=' becomes a key with an empty value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// Both sides are lowercased, so "BASE" matches a lookup for "base". The first
					// matching line wins, and the procedure closes the file and returns at once.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// Reached only when no line matched.
				AV8retN = 2;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate on every path.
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
			AV17pvalor = "";
			AV11ini = "";
			GXt_char1 = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
			context.Gx_err = 0;
		}

	}

}
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure run with a data store before it connects. It fills the connection from server
	/// settings and the global settings object.
	/// </summary>
	public class beforeconnect : GXProcedure
	{
		private short AV14retN ;
		private string AV18servidor ;
		private string AV19usuarioBD ;
		private string AV17contraseniaBD ;
		private string AV8base ;
		private GxDataStore aP0_DBConnection ;
		private GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
		public beforeconnect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public beforeconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GxDataStore aP0_DBConnection )
		{
			this.AV9DBConnection = aP0_DBConnection;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV9DBConnection;
		}

		public GxDataStore executeUdp( )
		{
			execute(ref aP0_DBConnection);
			return AV9DBConnection ;
		}

		public void executeSubmit( ref GxDataStore aP0_DBConnection )
		{
			beforeconnect objbeforeconnect;
			objbeforeconnect = new beforeconnect();
			objbeforeconnect.AV9DBConnection = aP0_DBConnection;
			objbeforeconnect.context.SetSubmitInitialConfig(context);
			objbeforeconnect.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objbeforeconnect);/* Start async execution on another thread */
			aP0_DBConnection=this.AV9DBConnection;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((beforeconnect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// The status from leeservidor is not checked here; the three values are used as
			// returned.
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			// DEFAULT takes its database from the global settings object; MASTER and
			// TELLAVIO_MASTER get fixed names that match the data store names returned by the
			// helper classes.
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
					if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
					{
						AV8base = "TELLAVIO_MASTER";
					}
				}
			}
			// Example: base "master" and server "srv1" give the Data string
			// "Database=master;Server=srv1;".
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// An Id other than the three handled names leaves AV8base at "" from initialize. A
			// message is then added, but the connection fields have already been assigned.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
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

		/// <summary>
		/// Resets the fields and creates a fresh global settings object before each run; execute
		/// calls it ahead of executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV18servidor = "";
			AV19usuarioBD = "";
			AV17contraseniaBD = "";
			AV16SdtGlobal = new SdtsdtGlobal(context);
			AV8base = "";
			context.Gx_err = 0;
		}

	}

}
