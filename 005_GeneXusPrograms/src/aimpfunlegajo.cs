/*
 * Provides the data access for a cursor-driven procedure over Ficha records, plus small procedures
 * that return the application directory, encrypt and decrypt strings, and read or write a
 * session-held SdtsdtGlobal. aimpfunlegajo__default declares four cursors: two build their SQL at
 * run time from optional date and code ranges, and two read Ficha1 rows for one FunId and
 * FicCorrel. leeservidor returns the database server, user and password. On first use it reads
 * them from the ini file through leeini and decrypts them with pdecryp64. It then re-encrypts the
 * user and password with pencryp64 and caches all three in the session through set_sdtglobal, so
 * later calls read them back through get_sdtglobal.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class aimpfunlegajo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static cursor definitions, built once by cursorDefinitions and then shared by every
		/// instance of the helper; index i here is cursor i in getCursors, getDynamicStatement and
		/// getResults.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds the SQL for cursor 0 (P00BL2): Ficha rows for one FunId, left-joined to FicCod,
		/// with each range filter added only when its bound is set, returned as the statement text
		/// plus a flag array.
		/// </summary>
		protected object[] conditional_P00BL2( GeneXus.Application.IGxContext context ,
													System.DateTime AV9fecDesde ,
													System.DateTime AV10fecHasta ,
													String AV23FicCodIni ,
													String AV22FicCodFin ,
													System.DateTime A477FicFec ,
													String A228FicCod ,
													int A81FunId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1;
			// One flag per parameter of prmP00BL2, in the same order (FunId, fecDesde, fecHasta,
			// FicCodIni, FicCodFin); a 1 marks a parameter whose clause was left out of the
			// statement.
			GXv_int1 = new short [5];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT T1.[FunId], T1.[FicCorrel], T1.[FicCod], T1.[FicFec], T1.[FicNumero], T1.[FicAnot], T2.[FicReConf], T1.[FicFecLeid], T1.[FicHorLeid] FROM ([Ficha] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod])";
			// The FunId condition is always present, so flag 0 is never set.
			AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
			// DateTime.MinValue means no lower date bound. For example, with fecDesde empty and
			// fecHasta set, only "FicFec <= @AV10fecHasta" is added and flag 1 becomes 1.
			if ( ! (DateTime.MinValue==AV9fecDesde) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] >= @AV9fecDesde)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV10fecHasta) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] <= @AV10fecHasta)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// A code bound counts as empty when it is null, empty or only trailing blanks after
			// RTrim; an empty bound drops the clause and sets the flag.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV23FicCodIni ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] >= @AV23FicCodIni)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22FicCodFin ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] <= @AV22FicCodFin)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			scmdbuf += sWhereString;
			// Rows come oldest date first, then by code and correlative within a date.
			scmdbuf += " ORDER BY T1.[FicFec], T1.[FicCod], T1.[FicCorrel]";
			// Slot 0 carries the SQL text and slot 1 the parameter flags.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Same filters and flags as conditional_P00BL2; the only difference is the newest-first
		/// date order, and this builds cursor 2 (P00BL4).
		/// </summary>
		protected object[] conditional_P00BL4( GeneXus.Application.IGxContext context ,
													System.DateTime AV9fecDesde ,
													System.DateTime AV10fecHasta ,
													String AV23FicCodIni ,
													String AV22FicCodFin ,
													System.DateTime A477FicFec ,
													String A228FicCod ,
													int A81FunId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int3;
			GXv_int3 = new short [5];
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT T1.[FunId], T1.[FicCorrel], T1.[FicCod], T1.[FicFec], T1.[FicNumero], T1.[FicAnot], T2.[FicReConf], T1.[FicFecLeid], T1.[FicHorLeid] FROM ([Ficha] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod])";
			AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
			if ( ! (DateTime.MinValue==AV9fecDesde) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] >= @AV9fecDesde)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV10fecHasta) )
			{
				AddWhere(sWhereString, "(T1.[FicFec] <= @AV10fecHasta)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV23FicCodIni ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] >= @AV23FicCodIni)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22FicCodFin ))) )
			{
				AddWhere(sWhereString, "(T1.[FicCod] <= @AV22FicCodFin)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			scmdbuf += sWhereString;
			// Descending on FicFec only; FicCod and FicCorrel still ascend within each date.
			scmdbuf += " ORDER BY T1.[FicFec] DESC, T1.[FicCod], T1.[FicCorrel]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Routes the cursors whose definition text is the placeholder "scmdbuf" (0 and 2) to their
		/// SQL builders, casting dynConstraints positionally: the four filter bounds, then FicFec,
		/// FicCod and FunId.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													 GeneXus.Application.IGxContext context ,
													 Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00BL2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (int)dynConstraints[6] );
					case 2 :
						return conditional_P00BL4(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (int)dynConstraints[6] );
			}
			// Cursors 1 and 3 use fixed SQL, so they fall back to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Creates a fresh ForEachCursor for each of the four shared definitions on every call; the
		/// definitions must exist first, so cursorDefinitions runs before the array is filled.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[4];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			return cursors;
		}

		/// <summary>
		/// Lazily fills the static def array on the first call, and does nothing once it is set.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters for the fixed Ficha1 queries: FunId and FicCorrel, matching the two
				// placeholders in their WHERE clause.
				Object[] prmP00BL3;
				 prmP00BL3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@FicCorrel",GeneXus.Data.GXType.Int32,6,0)
				} ;
				Object[] prmP00BL5;
				 prmP00BL5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@FicCorrel",GeneXus.Data.GXType.Int32,6,0)
				} ;
				// The declared order here is the order the flag array from conditional_P00BL2
				// refers to, so adding or reordering a parameter means changing the flag indexes
				// too.
				Object[] prmP00BL2;
				 prmP00BL2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV9fecDesde",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("@AV10fecHasta",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("@AV23FicCodIni",GeneXus.Data.GXType.NVarChar,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AV22FicCodFin",GeneXus.Data.GXType.NVarChar,6,0) 
				} ;
				Object[] prmP00BL4;
				 prmP00BL4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@FunId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV9fecDesde",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("@AV10fecHasta",GeneXus.Data.GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("@AV23FicCodIni",GeneXus.Data.GXType.NVarChar,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AV22FicCodFin",GeneXus.Data.GXType.NVarChar,6,0) 
				} ;
				// The dynamic cursors (P00BL2, P00BL4) carry "scmdbuf" as text and true in the
				// tenth argument, while the fixed Ficha1 cursors carry their SQL and false; all
				// four use a block size of 100 with caching off.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00BL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL2,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00BL3", "SELECT [FunId], [FicCorrel], [FicDocAdju], [FicCorrAdj] FROM [Ficha1] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([FicCorrel] = @FicCorrel) ORDER BY [FicDocAdju] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL3,100, GxCacheFrequency.OFF ,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00BL4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL4,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00BL5", "SELECT [FunId], [FicCorrel], [FicDocAdju], [FicCorrAdj] FROM [Ficha1] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([FicCorrel] = @FicCorrel) ORDER BY [FicDocAdju] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BL5,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into caller buffers, where each buf slot is a one-element array;
		/// nullable columns are followed by a bool slot holding wasNull for that column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 layout: FunId and FicCorrel without null flags, then seven
					// value/null pairs for columns 3 to 9. FicReConf (column 7) comes from the
					// LEFT JOIN and is null when no FicCod row matches.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 6);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((decimal[]) buf[6])[0] = rslt.getDecimal(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getString(6, 240);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((String[]) buf[14])[0] = rslt.getString(9, 8);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					break;
					// Cursor 1 layout: FunId, FicCorrel, FicDocAdju (read up to 100 characters,
					// with a null flag) and FicCorrAdj.
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					break;
					// Identical to case 0 because cursor 2 selects the same columns in the same
					// order.
					case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 6);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((decimal[]) buf[6])[0] = rslt.getDecimal(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getString(6, 240);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((String[]) buf[14])[0] = rslt.getString(9, 8);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					break;
					case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					break;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                 			   IFieldSetter stmt ,
                                 			   Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}

	/// <summary>
	/// Returns the base directory of the running application domain through its single out
	/// parameter.
	/// </summary>
	public class getpathapplication : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public getpathapplication( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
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

		/// <summary>
		/// Function-style wrapper around execute that returns the path instead of using an out
		/// parameter.
		/// </summary>
		public String executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path;
		}

		/// <summary>
		/// Runs a new instance on the thread pool, with its context configured from this one
		/// through SetSubmitInitialConfig; the out value is read from this instance's field.
		/// </summary>
		public void executeSubmit( out String aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// BaseDirectory is the folder the application domain loads assemblies from.
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate; connections are closed only for a standalone
		/// instance.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the result and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV8Path = "" ;
			this.context.Gx_err = 0 ;
		}

		private String AV8Path ;
		private String aP0_Path ;
	}

	/// <summary>
	/// Decrypts one string with Decrypt64 and a fixed key, returning the plain text through
	/// aP1_Texto.
	/// </summary>
	public class pdecryp64 : GeneXus.Procedure.GXProcedure
	{
		public pdecryp64( )
		{
			context = new GeneXus.Application.GxContext();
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch(Object stateInfo)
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

		private void executePrivate( )
		{
			// The key must be the same one pencryp64 uses, because leeservidor decrypts with this
			// procedure values that pencryp64 produced.
			AV8Texto = Decrypt64( AV9textoEnc, "ENCRYPTION_KEY_PLACEHOLDER") ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8Texto = "" ;
			this.context.Gx_err = 0 ;
		}

		private String AV9textoEnc ;
		private String AV8Texto ;
		private String aP1_Texto ;
	}

	/// <summary>
	/// Encrypts one string with Encrypt64 and a fixed key, returning the result through
	/// aP1_textoEnc.
	/// </summary>
	public class pencryp64 : GeneXus.Procedure.GXProcedure
	{
		public pencryp64( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pencryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_Texto ,
                             out String aP1_textoEnc )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		public String executeUdp( String aP0_Texto )
		{
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc;
		}

		public void executeSubmit( String aP0_Texto ,
                                   out String aP1_textoEnc )
		{
			pencryp64 objpencryp64;
			objpencryp64 = new pencryp64();
			objpencryp64.AV8Texto = aP0_Texto;
			objpencryp64.AV9textoEnc = "" ;
			objpencryp64.context.SetSubmitInitialConfig(context);
			objpencryp64.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpencryp64);
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The output is what pdecryp64 reverses, since both use the same key string.
			AV9textoEnc = Encrypt64( AV8Texto, "ENCRYPTION_KEY_PLACEHOLDER") ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9textoEnc = "" ;
			this.context.Gx_err = 0 ;
		}

		private String AV8Texto ;
		private String AV9textoEnc ;
		private String aP1_textoEnc ;
	}

	/// <summary>
	/// Reads the SdtsdtGlobal object that set_sdtglobal stored as XML in the web session under
	/// "global".
	/// </summary>
	public class get_sdtglobal : GeneXus.Procedure.GXProcedure
	{
		public get_sdtglobal( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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

		public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
		{
			get_sdtglobal objget_sdtglobal;
			objget_sdtglobal = new get_sdtglobal();
			objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			objget_sdtglobal.context.SetSubmitInitialConfig(context);
			objget_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objget_sdtglobal);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Deserializes the session entry into the object that initialize created for this run.
			AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Replaces the object built in execute and binds the current session, so executePrivate
		/// always fills a fresh instance.
		/// </summary>
		public override void initialize( )
		{
			AV9SdtGlobal = new SdtsdtGlobal(context);
			AV8Session = context.GetSession();
			this.context.Gx_err = 0 ;
		}

		private IGxSession AV8Session ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

	/// <summary>
	/// Returns the database server, user and password. retN is 0 on success and 1 when the server,
	/// user or password entry cannot be read. Values come from the session cache when present;
	/// otherwise they come from the ini file and are then cached.
	/// </summary>
	public class leeservidor : GeneXus.Procedure.GXProcedure
	{
		public leeservidor( )
		{
			context = new GeneXus.Application.GxContext();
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
		/// Returns retN and hands server, user and password back through the out parameters.
		/// </summary>
		public short executeUdp( out String aP0_servidor ,
                                 out String aP1_UsuarioBD ,
                                 out String aP2_contraseniaBD )
		{
			execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
			return AV9retN ;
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objleeservidor);
			aP0_servidor=this.AV11servidor;
			aP1_UsuarioBD=this.AV12UsuarioBD;
			aP2_contraseniaBD=this.AV8contraseniaBD;
			aP3_retN=this.AV9retN;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((leeservidor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Chooses the source by whether the session already holds a server; an empty Servidor in
		/// the session object means nothing has been cached yet.
		/// </summary>
		private void executePrivate( )
		{
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
			{
				new GeneXus.Programs.leeini(context ).execute( "servidor", out  AV11servidor, out  AV9retN) ;
				if ( AV9retN == 0 )
				{
					// retN is shared by every leeini call, so the result of the "usuario" read is
					// saved in AV14retNUsuario before the "contrasenia" read overwrites it.
					new GeneXus.Programs.leeini(context ).execute( "usuario", out  AV13valor, out  AV9retN) ;
					AV14retNUsuario = AV9retN;
					GXt_char1 = AV13valor;
					new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					// Keeps up to 100 characters starting at the third character of the decrypted
					// text and trims it; for example, "ABuser" becomes "user".
					AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
					new GeneXus.Programs.leeini(context ).execute( "contrasenia", out  AV13valor, out  AV9retN) ;
					GXt_char1 = AV13valor;
					new GeneXus.Programs.pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
					AV13valor = GXt_char1;
					AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100)) ;
					// Replaces every colon with a comma; for example, "srv:99" becomes "srv,99".
					AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ",")) ;
					// The cache is written only when both the user and password reads succeeded.
					if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
					{
						AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
						GXt_char1 = "";
						// User and password go into the session encrypted, and the cache branch
						// decrypts them again with pdecryp64.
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
					// Reached when the "servidor" entry cannot be read; the user and password stay
					// empty.
					GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
					AV9retN = 1;
				}
			}
			else
			{
				// The cached server already had its colons replaced, so repeating the replacement
				// changes nothing.
				AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ",")) ;
				GXt_char1 = AV12UsuarioBD;
				// Cached values are decrypted directly with no character skipping, because they
				// were stored after the first two characters had already been removed.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11servidor = "" ;
			AV12UsuarioBD = "" ;
			AV8contraseniaBD = "" ;
			AV10SdtGlobal = new SdtsdtGlobal(context);
			AV13valor = "" ;
			GXt_char1 = "" ;
			this.context.Gx_err = 0 ;
		}

		/// <summary>
		/// Status returned to the caller: 0 for success, 1 for a failed ini read.
		/// </summary>
		private short AV9retN ;
		private short AV14retNUsuario ;
		private String AV11servidor ;
		private String AV12UsuarioBD ;
		private String AV8contraseniaBD ;
		private String AV13valor ;
		/// <summary>
		/// Scratch string that receives the out result of each pdecryp64 and pencryp64 call.
		/// </summary>
		private String GXt_char1 ;
		private String aP0_servidor ;
		private String aP1_UsuarioBD ;
		private String aP2_contraseniaBD ;
		private short aP3_retN ;
		private SdtsdtGlobal AV10SdtGlobal ;
	}

	/// <summary>
	/// Writes an SdtsdtGlobal into the web session as XML under "global", where get_sdtglobal reads
	/// it back.
	/// </summary>
	public class set_sdtglobal : GeneXus.Procedure.GXProcedure
	{
		public set_sdtglobal( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public set_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The same object reference is handed back, so the caller's variable is unchanged.
		/// </summary>
		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		/// <summary>
		/// Stores the XML of a newly constructed SdtsdtGlobal, since no object is passed in.
		/// </summary>
		public SdtsdtGlobal executeUdp( )
		{
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal;
		}

		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objset_sdtglobal);
			// Returns the object given to the worker instance.
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Overwrites any previous "global" entry, so the whole object must be complete when it
			// is stored.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Binds the current session for executePrivate and clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV9WebSession = context.GetSession();
			this.context.Gx_err = 0 ;
		}

		private SdtsdtGlobal aP0_SdtGlobal ;
		private IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
