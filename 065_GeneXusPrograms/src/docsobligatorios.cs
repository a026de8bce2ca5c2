/*
 * Checks or requests a FunId's mandatory documents, depending on the Funcion code. With 'C' it
 * walks every document type flagged TDocObl = 1 and looks for any Document row with that FunId and
 * type; the descriptions of types with no row are joined into AV9ErrorDocs. With 'A' it opens a
 * documentos.aspx pop-up for each type with TDocObl >= 1, passing an encrypted parameter list.
 * docsobligatorios__default supplies the three SQL cursors, and its getResults copies each fetched
 * row into the one-element arrays that initialize registers with the data store provider.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class docsobligatorios : GXProcedure {
		public docsobligatorios( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public docsobligatorios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
                          string aP1_Funcion ,
                          out string aP2_ErrorDocs )
		{
			this.AV8FunId = aP0_FunId;
			this.AV11Funcion = aP1_Funcion;
			this.AV9ErrorDocs = "" ;
			initialize();
			executePrivate();
			aP2_ErrorDocs=this.AV9ErrorDocs;
		}

		public string executeUdp( int aP0_FunId ,
                                string aP1_Funcion )
		{
			execute(aP0_FunId, aP1_Funcion, out aP2_ErrorDocs);
			return AV9ErrorDocs ;
		}

		public void executeSubmit( int aP0_FunId ,
                                 string aP1_Funcion ,
                                 out string aP2_ErrorDocs )
		{
			docsobligatorios objdocsobligatorios;
			objdocsobligatorios = new docsobligatorios();
			objdocsobligatorios.AV8FunId = aP0_FunId;
			objdocsobligatorios.AV11Funcion = aP1_Funcion;
			objdocsobligatorios.AV9ErrorDocs = "" ;
			objdocsobligatorios.context.SetSubmitInitialConfig(context);
			objdocsobligatorios.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdocsobligatorios);
			/* Skip Cursors, or if their execution is not necessary. */
			aP2_ErrorDocs=this.AV9ErrorDocs;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((docsobligatorios)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The code is compared case-sensitively. Any value other than 'C' or 'A' does nothing
			// and leaves AV9ErrorDocs empty.
			if ( StringUtil.StrCmp(AV11Funcion, "C") == 0 )
			{
				AV9ErrorDocs = "";
				/* Using cursor P009O2 */
				pr_default.execute(0);
				// Cursor 0 (P009O2) yields the TDocObl = 1 types in TDocId order, and the loop
				// keeps reading while getStatus(0) is not 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1153TDocId = P009O2_A1153TDocId[0];
					A1155TDocObl = P009O2_A1155TDocObl[0];
					A1154TDocDes = P009O2_A1154TDocDes[0];
					OV10TieneDocumento = AV10TieneDocumento;
					// Reset for each type, so a document found for an earlier type cannot mark
					// this one as present.
					AV10TieneDocumento = false;
					/* Using cursor P009O3 */
					pr_default.execute(1, new Object[] {AV8FunId, A1153TDocId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A81FunId = P009O3_A81FunId[0];
						A1147DocId = P009O3_A1147DocId[0];
						AV10TieneDocumento = true;
						pr_default.readNext(1);
					}
					pr_default.close(1);
					if ( ! AV10TieneDocumento )
					{
						// A comma goes only between entries: with missing descriptions 'A' and 'B'
						// the list becomes 'A,B', with no leading or trailing comma.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDocs)) )
						{
							AV9ErrorDocs += ",";
						}
						AV9ErrorDocs += StringUtil.Trim( A1154TDocDes);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDocs)) )
				{
					// The prefix is added only when something is missing, so an empty result means
					// every TDocObl = 1 type has at least one Document row for this FunId.
					AV9ErrorDocs = "Faltan los siguientes documentos obligatorios: " + AV9ErrorDocs;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV11Funcion, "A") == 0 )
				{
					/* Using cursor P009O4 */
					pr_default.execute(2);
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1155TDocObl = P009O4_A1155TDocObl[0];
						A1153TDocId = P009O4_A1153TDocId[0];
						// Creates the GX_SESSION_ID cookie on first need, storing the encryption
						// key encrypted with the server key. Later iterations reuse the existing
						// cookie.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
						}
						GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
						// The plain parameter list is the page name followed by 'INS', the FunId
						// (LTrimStr width 9, no decimals), 0 and the TDocId (width 3), each
						// URL-encoded and comma-separated.
						GXEncryptionTmp = "documentos.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("INS")) + "," + GXUtil.UrlEncode(StringUtil.LTrimStr(AV8FunId, 9, 0)) + "," + GXUtil.UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + GXUtil.UrlEncode(StringUtil.LTrimStr(A1153TDocId, 3, 0));
						// The CheckSum result is appended before the list is encrypted with the
						// session key. One pop-up is requested for each row returned by cursor 2.
						context.PopUp(formatLink("documentos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6) , GXKey), new Object[] {});
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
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
			AV9ErrorDocs = "";
			scmdbuf = "";
			P009O2_A1153TDocId = new short[1] ;
			P009O2_A1155TDocObl = new short[1] ;
			P009O2_A1154TDocDes = new string[] {""} ;
			A1154TDocDes = "";
			AV10TieneDocumento = false;
			P009O3_A1153TDocId = new short[1] ;
			P009O3_A81FunId = new int[1] ;
			P009O3_A1147DocId = new short[1] ;
			P009O4_A1155TDocObl = new short[1] ;
			P009O4_A1153TDocId = new short[1] ;
			GXKey = "";
			GXEncryptionTmp = "";
			// Each inner array lists, in column order, the buffers one cursor fills. getResults
			// writes into buf[0], buf[1] and buf[2] of these same arrays, so their order must
			// match the SELECT column order.
			this.pr_default = new DataStoreProvider(context, new docsobligatorios__default(),
				new Object[][] {
					new Object[] {
					P009O2_A1153TDocId, P009O2_A1155TDocObl, P009O2_A1154TDocDes
					}
					, new Object[] {
					P009O3_A1153TDocId, P009O3_A81FunId, P009O3_A1147DocId
					}
					, new Object[] {
					P009O4_A1155TDocObl, P009O4_A1153TDocId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A1153TDocId ;
		private short A1155TDocObl ;
		private short A1147DocId ;
		private short gxcookieaux ;
		private int AV8FunId ;
		private int A81FunId ;
		private string AV11Funcion ;
		private string AV9ErrorDocs ;
		private string scmdbuf ;
		private string A1154TDocDes ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private bool OV10TieneDocumento ;
		private bool AV10TieneDocumento ;
		private string aP2_ErrorDocs ;
		private IDataStoreProvider pr_default ;
		private short[] P009O2_A1153TDocId ;
		private short[] P009O2_A1155TDocObl ;
		private string[] P009O2_A1154TDocDes ;
		private short[] P009O3_A1153TDocId ;
		private int[] P009O3_A81FunId ;
		private short[] P009O3_A1147DocId ;
		private short[] P009O4_A1155TDocObl ;
		private short[] P009O4_A1153TDocId ;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Holds the SQL text and parameter definitions for the three cursors and maps each result
	/// column to its buffer.
	/// </summary>
	public class docsobligatorios__default : DataStoreHelperBase, IDataStoreHelper
	{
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
		/// Static, so the definitions are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The index order 0, 1, 2 is the cursor number that docsobligatorios passes to
				 // execute, getStatus, readNext and close.
				 def = new CursorDef[] {
				 new CursorDef("P009O2", "SELECT [TDocId], [TDocObl], [TDocDes] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocObl] = 1 ORDER BY [TDocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P009O3", "SELECT [TDocId], [FunId], [DocId] FROM [Document] WITH (NOLOCK) WHERE ([FunId] = @AV8FunId) AND ([TDocId] = @TDocId) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8FunId",GXType.Int32,9,0) ,new ParDef("@TDocId",GXType.Int16,3,0)}, 100, GxCacheFrequency.OFF ,false, false )
				,new CursorDef("P009O4", "SELECT [TDocObl], [TDocId] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocObl] >= 1 ORDER BY [TDocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF ,false, false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Cursor numbers outside 0 to 2 fall through the switch and leave the buffers
			// untouched. TDocDes is read with a length of 20.
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
					case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}

	}

}
