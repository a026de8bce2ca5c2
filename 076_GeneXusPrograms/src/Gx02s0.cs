/*
 * Provides the database cursors and three startup procedures for a GeneXus web application on SQL
 * Server. gx02s0__default defines ten cursors over the Pais, Departam and Localida tables. Two of
 * them, a paged Localida listing and its row count, get SQL built per call from whichever filters
 * are set. set_sdtglobal writes a global settings object into the web session as XML, and leeini
 * looks up one key in humano.ini under the application path. beforeconnect fills a data store's
 * user, password and connection string from leeservidor and get_sdtglobal. Each procedure runs
 * inline through execute or on the thread pool through executeSubmit.
 */
using System;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{

	/// <summary>
	/// Cursor definitions and result readers for this data store. A cursor's number is its position
	/// in def and getCursors, and getDynamicStatement and getResults switch on that same number.
	/// </summary>
	public class gx02s0__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Only cursors 4 and 5 have SQL that changes per call; all other cursor numbers fall
		/// through to the base class. For both, dynConstraints must be in the order comenzando,
		/// PaiId, DptId, LclNom, terminando, PaiId, DptId, because the casts below are positional.
		/// </summary>
		public override object [] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 4 :
					return conditional_H001F6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] );
				case 5 :
					return conditional_H001F7(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds the static definitions on first use, then wraps each of the ten in a
		/// ForEachCursor in index order.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
		};
	}

	/// <summary>
	/// Shared by all instances and filled once, the first time cursorDefinitions runs.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions()
	{
		if ( def == null )
		{
		 // Cursors 0 and 1 return up to five distinct names that match a case-insensitive LIKE
		 // pattern. Cursors 2, 3, 6, 7, 8 and 9 look up a row by exact name, and 6 to 9 repeat the
		 // SQL of 2 and 3. The text of cursors 4 and 5 comes from getDynamicStatement. The 11 and
		 // 1 passed for them match the FAST 11 hint and the single count row.
		 def = new CursorDef[] {
			 new CursorDef("H001F2", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@l1114PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F3", "SELECT DISTINCT TOP 5 [DptNom] FROM [Departam] WITH (NOLOCK) WHERE UPPER([DptNom]) like UPPER(@l1116DptNom) ORDER BY [DptNom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@l1116DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F4", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F5", "SELECT [DptNom], [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] = @DptNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{ new ParDef("@lV8terminando",GXType.NChar,40,0) ,new ParDef("@AV10PaiId",GXType.NChar,2,0) ,new ParDef("@AV12DptId",GXType.Int16,3,0) ,new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0)}, 11, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{ new ParDef("@lV8terminando",GXType.NChar,40,0) ,new ParDef("@AV10PaiId",GXType.NChar,2,0) ,new ParDef("@AV12DptId",GXType.Int16,3,0)}, 1, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F8", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F9", "SELECT [DptNom], [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] = @DptNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F10", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@PaiNom",GXType.NChar,50,0)}, 0, GxCacheFrequency.OFF, true, false )
			, new CursorDef("H001F11", "SELECT [DptNom], [PaiId], [DptId] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] = @DptNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DptNom",GXType.NChar,30,0)}, 0, GxCacheFrequency.OFF, true, false )
		};
	 }
}

		/// <summary>
		/// Copies the current row into the caller's one-element typed arrays. Which slot and type
		/// each column goes to depends on the cursor. String lengths match the ParDef sizes, which
		/// are 50 for PaiNom, 30 for DptNom and 2 for PaiId.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// The column order follows the select list built in conditional_H001F6: DptId,
					// PaiId, PaiNom, DptNom, LclNom, then LclId as an int.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((string[]) buf[3])[0] = rslt.getString(4, 30);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					// COUNT(*) is read as a long.
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		/// <summary>
		/// Builds the paged Localida query joined to Pais and Departam. It returns the SQL together
		/// with a flag array that lines up by position with the seven ParDefs of H001F6.
		/// </summary>
		protected  Object[] conditional_H001F6( IGxContext context ,
		                                        string AV6comenzando ,
		                                        string AV10PaiId ,
		                                        short AV12DptId ,
		                                        string A1118LclNom ,
		                                        string AV8terminando ,
		                                        string A1113PaiId ,
		                                        short A1115DptId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String SelectString;
			// Slots 0 to 2 match the three filter parameters. A 1 marks a filter whose WHERE
			// clause was left out. Slots 3 to 6, the paging parameters, always stay 0.
			short[] GXv_int3 = new short[7] ;
			Object[] GXv_Object4 = new Object[2] ;
			String scmdbuf = " T1.[DptId], T1.[PaiId], T2.[PaiNom], T3.[DptNom], T1.[LclNom], T1.[LclId]";
			String sFromString = " FROM (([Localida] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiId] AND T3.[DptId] = T1.[DptId])";
			String sOrderString = "";
			// The name filter is switched on by AV6comenzando but binds @lV8terminando. A
			// comenzando value that is blank after right-trimming leaves the filter out.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6comenzando ))) )
			{
				AddWhere(sWhereString, "(UPPER(T1.[LclNom]) like @lV8terminando)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId ))) )
			{
				AddWhere(sWhereString, "(T1.[PaiId] = @AV10PaiId)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// A DptId of 0 means no department filter.
			if ( ! (0==AV12DptId) )
			{
				AddWhere(sWhereString, "(T1.[DptId] = @AV12DptId)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// ORDER BY sits inside ROW_NUMBER's OVER clause, so paging follows PaiId, then DptNom,
			// then LclNom. The outer SELECT has no ORDER BY of its own.
			sOrderString += " ORDER BY T1.[PaiId], T3.[DptNom], T1.[LclNom]";
			// Rows are kept while GX_ROW_NUMBER is between From and To. For example, From 11 and
			// To 20 returns rows 11 to 20. With From 11 and To 0, To is below From, so the upper
			// bound becomes the largest bigint and every row from 11 on comes back.
			scmdbuf = "SELECT * FROM (SELECT " + scmdbuf + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// The SQL Server FAST 11 hint asks the optimizer to return the first 11 rows quickly.
			SelectString = scmdbuf + " OPTION (FAST 11)";
			GXv_Object4[0] = SelectString;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4;
		}

		/// <summary>
		/// Counts the rows that conditional_H001F6 would page over. It uses the same joins and the
		/// same three optional filters, with no ordering or paging, so the two must change
		/// together.
		/// </summary>
		protected  Object[] conditional_H001F7( IGxContext context ,
		                                        string AV6comenzando ,
		                                        string AV10PaiId ,
		                                        short AV12DptId ,
		                                        string A1118LclNom ,
		                                        string AV8terminando ,
		                                        string A1113PaiId ,
		                                        short A1115DptId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Three slots, one per ParDef of H001F7, with a 1 for each filter that was left out.
			short[] GXv_int5 = new short[3] ;
			Object[] GXv_Object6 = new Object[2] ;
			scmdbuf = "SELECT COUNT(*) FROM (([Localida] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiId] AND T3.[DptId] = T1.[DptId])";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV6comenzando ))) )
			{
				AddWhere(sWhereString, "(UPPER(T1.[LclNom]) like @lV8terminando)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId ))) )
			{
				AddWhere(sWhereString, "(T1.[PaiId] = @AV10PaiId)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! (0==AV12DptId) )
			{
				AddWhere(sWhereString, "(T1.[DptId] = @AV12DptId)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			// sWhereString is still empty when no filter is set, so the count covers every joined
			// row.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

	}

	/// <summary>
	/// Stores a global settings object in the web session as XML under the key "global".
	/// </summary>
	public class set_sdtglobal : GXProcedure
	{
		/// <summary>
		/// The no-argument constructor makes its own context and loads the data stores. IsMain then
		/// makes cleanup close that context's connections.
		/// </summary>
		public set_sdtglobal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context, and cleanup then leaves its connections open.
		/// </summary>
		public set_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before executePrivate, because it fetches the session object that
		/// executePrivate writes to.
		/// </summary>
		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		/// <summary>
		/// Starts from a new, empty SdtsdtGlobal, so the session receives a default object.
		/// </summary>
		public SdtsdtGlobal executeUdp( )
		{
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal ;
		}

		/// <summary>
		/// Runs on a separate instance with its own context copied from this one. The caller's ref
		/// value is assigned back before the queued work runs.
		/// </summary>
		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objset_sdtglobal);
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		/// <summary>
		/// Logs any exception to the event log under "Design" and rethrows it on the thread-pool
		/// thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The XML replaces any value already stored under "global".
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors does nothing here, since this procedure opens no cursors.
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

		public override void initialize( )
		{
			AV9WebSession = context.GetSession();
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtsdtGlobal aP0_SdtGlobal ;
		private IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

	/// <summary>
	/// Reads one setting from humano.ini in the application path and returns its value and a status
	/// code.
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
		/// aP2_retN is 1 when the file is missing and 2 when the key is not found. When the key is
		/// found, it holds the result of closing the file.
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

		/// <summary>
		/// Returns the status code and gives the value through aP1_pvalor.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objleeini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Scans the file line by line and stops at the first line whose key matches. Keys are
		/// compared in lowercase, so the match ignores case.
		/// </summary>
		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The backslash separator assumes a Windows-style path.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) )
			{
				// Opens the file for delimited reading with records of up to 1024 characters split
				// on newline. The loop continues only while dfrnext returns 0.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024));
					AV8retN = GXt_int2;
					// Finds the first '=', counting from 1. A 0 means the line has no '=', and
					// then the whole line, lowercased, becomes the key with an empty value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// Splits at the first '='. For "Base=Ventas" the '=' is at 5, so the key
						// is "base" and the value starts at position 6. Later '=' signs stay in
						// the value, and spaces before the '=' stay in the key.
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// Only the value is trimmed before it is returned.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					else
					{
						AV8retN = context.FileIOInstance.dfrnext();
					}
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// The whole file was read without a match.
				AV8retN = 2;
			}
			else
			{
				AV8retN = 1;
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
			AV17pvalor = "" ;
			AV11ini = "" ;
			GXt_char1 = "" ;
			AV18pclaveAux = "" ;
			AV12Linea = "" ;
			AV10clave = "" ;
			AV15valor = "" ;
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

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
	}

	/// <summary>
	/// Sets the user, password, database and server of the data store passed in, using leeservidor
	/// and the global settings object.
	/// </summary>
	public class beforeconnect : GXProcedure
	{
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objbeforeconnect);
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
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The database name depends on the data store Id, compared without regard to case. DEFAULT
		/// takes Base from the global settings object, MASTER uses "master", and the third
		/// recognized Id uses its own name. Any other Id leaves the name empty.
		/// </summary>
		void executePrivate( )
		{
			new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
			new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
			if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
			{
				AV8base = AV16SdtGlobal.gxTpr_Base;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
			{
				AV8base = "master";
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
			{
				AV8base = "TELLAVIO_MASTER";
			}
			// The credentials and server are applied even when leeservidor reports a nonzero
			// status in AV14retN, which is not checked.
			AV9DBConnection.Connection.UserId = AV19usuarioBD;
			AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
			// For example, Base "Ventas" and server "SRV1" give "Database=Ventas;Server=SRV1;".
			AV9DBConnection.Connection.Data = "Database=" + AV8base + ";" + "Server=" + AV18servidor + ";";
			AV9DBConnection.Connection.ShowPrompt = 2;
			// The connection string is already set at this point. An empty database name only adds
			// a message to GX_msglist, which includes the data store Id.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV18servidor = "" ;
			AV19usuarioBD = "" ;
			AV17contraseniaBD = "" ;
			AV16SdtGlobal = new SdtsdtGlobal(context);
			AV8base = "" ;
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14retN ;
		private string AV18servidor ;
		private string AV19usuarioBD ;
		private string AV17contraseniaBD ;
		private string AV8base ;
		private GxDataStore aP0_DBConnection ;
		private GxDataStore AV9DBConnection ;
		private SdtsdtGlobal AV16SdtGlobal ;
	}

}
