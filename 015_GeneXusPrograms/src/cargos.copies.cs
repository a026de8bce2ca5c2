/*
 * Covers three pieces: teardown and field setup for the cargos web page, the getdcardesc procedure
 * and its query helper getdcardesc__default, and the leeini procedure. getdcardesc runs one
 * parameterized query to fetch an area description by id. leeini scans humano.ini in the
 * application folder for a key=value line. Both procedures follow the same order: execute stores
 * the inputs, initialize resets fields, executePrivate does the work and ends in cleanup, and then
 * the outputs are copied back. executeSubmit instead runs the work on a separate instance through
 * the thread pool and returns at once.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSearch;
using GeneXus.Web.Security;
using GeneXus.XML;
using HumanoV2;
using System;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class cargos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Buffered output is flushed before cursors close, and connections are closed only when
		/// this object created its own context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to an empty string or DateTime.MinValue. It also allocates the
		/// one-element buffers that the data store overwrites with each fetched row.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV10comenzando = "";
			AV28sdtCargos = new GXBaseCollection<SdtSDTCargos_SDTCargosItem>( context, "SDTCargosItem", "HumanoV2");
			A1261CoCaFecVig = DateTime.MinValue;
			AV5CarDesc1 = "";
			A1320DCNiDesc = "";
			AV22DCArDesc = "";
			AV23DCDepDesc = "";
			AV8CoCaFecVig = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV21btnAgregar = "";
			AV43Btnagregar_GXI = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each H0070x group holds single-slot buffers in the column order of one cursor; a
			// fetch overwrites slot 0, so only the current row is ever held.
			H00702_A1315DCArId = new short[1] ;
			H00702_A1316DCArDesc = new string[] {""} ;
			H00703_A1317DCDepId = new short[1] ;
			H00703_A1318DCDepDesc = new string[] {""} ;
			H00703_A1315DCArId = new short[1] ;
			H00704_A1319DCNiId = new short[1] ;
			H00704_n1319DCNiId = new bool[] {false} ;
			H00704_A1320DCNiDesc = new string[] {""} ;
			AV25sdtGlobal = new SdtsdtGlobal(context);
			AV27WebSession = context.GetSession();
			AV13terminando = "";
			GXEncryptionTmp = "";
			Grid1Row = new GXWebRow();
			H00705_A1483RelCADId = new long[1] ;
			H00705_A1484DeptoIdRel = new short[1] ;
			H00705_A1485AreaIdRel = new short[1] ;
			H00705_A1486CarIdRel = new short[1] ;
			H00706_A1319DCNiId = new short[1] ;
			H00706_n1319DCNiId = new bool[] {false} ;
			H00706_A1317DCDepId = new short[1] ;
			H00706_A1315DCArId = new short[1] ;
			H00706_A95CarId = new short[1] ;
			H00706_A1320DCNiDesc = new string[] {""} ;
			H00706_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			AV29sdtCargosItem = new SdtSDTCargos_SDTCargosItem(context);
			GXt_char1 = "";
			H00707_A1319DCNiId = new short[1] ;
			H00707_n1319DCNiId = new bool[] {false} ;
			H00707_A1317DCDepId = new short[1] ;
			H00707_A1315DCArId = new short[1] ;
			H00707_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			H00707_A95CarId = new short[1] ;
			ClassString = "";
			StyleString = "";
			lblTextblock7_Jsonclick = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			lblTextblock8_Jsonclick = "";
			TempTags = "";
			lblTextblock9_Jsonclick = "";
			sImgUrl = "";
			imgImgbuscacargo_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			imgImage1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			// The position of each inner array is the cursor index, so the first group receives
			// cursor 0's columns and the last receives cursor 5's; reordering them would route
			// columns into the wrong buffers.
			pr_default = new DataStoreProvider(context, new cargos__default(),
				new Object[][] {
					new Object[] {
					H00702_A1315DCArId, H00702_A1316DCArDesc
					}
					, new Object[] {
					H00703_A1317DCDepId, H00703_A1318DCDepDesc, H00703_A1315DCArId
					}
					, new Object[] {
					H00704_A1319DCNiId, H00704_A1320DCNiDesc
					}
					, new Object[] {
					H00705_A1483RelCADId, H00705_A1484DeptoIdRel, H00705_A1485AreaIdRel, H00705_A1486CarIdRel
					}
					, new Object[] {
					H00706_A1319DCNiId, H00706_n1319DCNiId, H00706_A1317DCDepId, H00706_A1315DCArId, H00706_A95CarId, H00706_A1320DCNiDesc, H00706_A1261CoCaFecVig
					}
					, new Object[] {
					H00707_A1319DCNiId, H00707_n1319DCNiId, H00707_A1317DCDepId, H00707_A1315DCArId, H00707_A1261CoCaFecVig, H00707_A95CarId
					}
				}
			);
			context.Gx_err = 0;
			// The grid's edit controls start disabled, so the rows show values without letting the
			// user edit them.
			edtavCtlcarid_Enabled = 0;
			edtavCtlcardesc1_Enabled = 0;
			edtavCtldcardesc_Enabled = 0;
			edtavCtldcdepdesc_Enabled = 0;
			edtavCtldcnidesc_Enabled = 0;
			edtavCtlcocafecvig_Enabled = 0;
		}
	}

	/// <summary>
	/// Returns the DCArDesc of the DCArea row whose DCArId equals the given id, or an empty string
	/// when no row matches.
	/// </summary>
	public class getdcardesc : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup will
		/// close the connections.
		/// </summary>
		public getdcardesc( )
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
		/// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public getdcardesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output starts as an empty string, and executePrivate only overwrites it when the
		/// cursor returns a row.
		/// </summary>
		public void execute( short aP0_DCArId ,
							 out string aP1_DCArDesc )
		{
			this.A1315DCArId = aP0_DCArId;
			this.AV8DCArDesc = "" ;
			initialize();
			executePrivate();
			aP1_DCArDesc=this.AV8DCArDesc;
		}

		/// <summary>
		/// Function-style form: the out value lands in the aP1_DCArDesc field and the description
		/// is returned instead.
		/// </summary>
		public string executeUdp( short aP0_DCArId )
		{
			execute(aP0_DCArId, out aP1_DCArDesc);
			return AV8DCArDesc ;
		}

		/// <summary>
		/// The query runs later on a fresh instance with its own context, so aP1_DCArDesc receives
		/// this instance's AV8DCArDesc and not the queued lookup's result.
		/// </summary>
		public void executeSubmit( short aP0_DCArId ,
								   out string aP1_DCArDesc )
		{
			getdcardesc objgetdcardesc;
			objgetdcardesc = new getdcardesc();
			objgetdcardesc.A1315DCArId = aP0_DCArId;
			objgetdcardesc.AV8DCArDesc = "" ;
			objgetdcardesc.context.SetSubmitInitialConfig(context);
			objgetdcardesc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetdcardesc);
			aP1_DCArDesc=this.AV8DCArDesc;
		}

		/// <summary>
		/// Runs on a thread-pool thread; the exception is written to the event log under
		/// "PlanCapacitacion" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getdcardesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		/// <summary>
		/// Status 101 from getStatus signals that no row remains; the break keeps only the first
		/// row returned.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00942 */
			pr_default.execute(0, new Object[] {A1315DCArId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1316DCArDesc = P00942_A1316DCArDesc[0] ;
				AV8DCArDesc = A1316DCArDesc ;
				if (true) break;
			}
			// The cursor is closed before cleanup, which also calls ExitApp.
			pr_default.close(0);
			this.cleanup();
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
			AV8DCArDesc = "" ;
			scmdbuf = "" ;
			P00942_A1315DCArId = new short[1] ;
			P00942_A1316DCArDesc = new string[] {""} ;
			A1316DCArDesc = "" ;
			// Registers a single cursor, index 0, whose buffers are in the same order that
			// getResults fills them: DCArId into buf[0], DCArDesc into buf[1].
			pr_default = new DataStoreProvider(context, new getdcardesc__default(),
				new Object[][] {
					new Object[] {
					P00942_A1315DCArId, P00942_A1316DCArDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1315DCArId ;
		private string AV8DCArDesc ;
		private string scmdbuf ;
		private string A1316DCArDesc ;
		private IDataStoreProvider pr_default ;
		private short[] P00942_A1315DCArId ;
		private string[] P00942_A1316DCArDesc ;
		private string aP1_DCArDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

	public class getdcardesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The static def array is built on first use and then shared by every instance of the
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00942;
				 prmP00942 = new Object[] {
				new ParDef("@DCArId",GXType.Int16,4,0)
				} ;
				// The query reads with NOLOCK and takes @DCArId as a 16-bit integer, matching the
				// short id passed to execute.
				def= new CursorDef[] {
					new CursorDef("P00942", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ORDER BY [DCArId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP00942,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public override void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a short and column 2 as a string of at most 40 characters.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					break;
			}
		}

	}

	/// <summary>
	/// Looks up a key in humano.ini. The value comes back in pvalor and a status in retN: 1 when
	/// the file is missing, 2 when no line matches, and otherwise the status from closing the file
	/// after a match.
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
		/// Returns retN and hands back the value through aP1_pvalor; the status out parameter lands
		/// in the aP2_retN field.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeini);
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
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The ini path is the application path with "\humano.ini" appended, so a backslash
			// separator is assumed.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// Both the requested key and each line's key are lowercased, making the match
			// case-insensitive. Neither is trimmed, so "Server = x" yields the key "server " and
			// does not match "server".
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// The file is read as records of up to 1024 characters split on newlines; dfrnext
				// returns 0 while another record is available, which drives the loop.
				AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt(out AV12Linea, 1024));
					AV8retN = GXt_int2;
					// StringSearch returns the 1-based position of the first '='; 0 means the line
					// has none, and the whole line is then taken as the key with an empty value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// The key is everything before the first '=' and the value starts right
						// after it. For "a=b=c", primIgual is 2, the key is "a" and the value is
						// "b=c".
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// The first matching line wins. Its value is trimmed, the file is closed and
					// cleanup runs before the early return, so later duplicates of the key are
					// ignored.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				// Reaching the end without a match closes the file and then overrides its status
				// with 2.
				AV8retN = context.FileIOInstance.dfrclose();
				AV8retN = 2;
			}
			else
			{
				// Missing file: the value stays an empty string and the status is 1.
				AV8retN = 1;
			}
			this.cleanup();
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
			AV17pvalor = "" ;
			AV11ini = "" ;
			GXt_char1 = "" ;
			AV18pclaveAux = "" ;
			AV12Linea = "" ;
			AV10clave = "" ;
			AV15valor = "" ;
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

}
