/*
 * Resets every field of the dcreqeducacion page to an empty starting value and builds the three
 * data-store providers it queries through. Strings become "", dates become DateTime.MinValue,
 * numeric keys become 0, and helper objects such as the web form and property and string
 * collections are created fresh. Each cursor column gets a one-element array, and these arrays are
 * handed to pr_default in groups. The position of a group is the cursor index whose fetched row is
 * copied into it, so later page code reads query results straight from these arrays. The
 * TELLAVIO_MASTER and MASTER providers get empty buffer lists, matching helpers that declare no
 * cursors.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class dcreqeducacion : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs before any page event reads state, so every field the events touch starts non-null.
		/// Nearly every statement is an independent assignment, so order matters only where noted.
		/// AV10sdtGlobal and the providers take context, which must already be set.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// DateTime.MinValue is the empty date throughout this method. The wcpO fields get the
			// same empty values as the sPrefix-style strings around them.
			wcpOA1261CoCaFecVig = DateTime.MinValue;
			wcpOAV7TipoEdu = "";
			wcpOGx_mode = "";
			// Z-prefixed fields are set to the same empty values as their A-prefixed counterparts,
			// so both copies start equal.
			Z1261CoCaFecVig = DateTime.MinValue;
			Z1363DCEdCarrDe = "";
			Z1360DCEdCompl = "";
			Z1359DCEdRD = "";
			Z1364DCEdObserv = "";
			Z1361DCCarrId = "";
			O1364DCEdObserv = "";
			O1361DCCarrId = "";
			O1360DCEdCompl = "";
			O1359DCEdRD = "";
			N1361DCCarrId = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1181NiDesc = "";
			A1368DCEdArDesc = "";
			A1362DCCarrDesc = "";
			h1356DCEdNiId = "";
			h1367DCEdArId = "";
			h1361DCCarrId = "";
			A1361DCCarrId = "";
			GXKey = "";
			GXDecQS = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm per initialization, so no form state carries over from an earlier
			// instance.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A1359DCEdRD = "";
			A1360DCEdCompl = "";
			A1358DCEdNiForm = "";
			sStyleString = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTxtcarrera_Jsonclick = "";
			A1363DCEdCarrDe = "";
			lblTextblock13_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			A1364DCEdObserv = "";
			bttBtn_enter3_Jsonclick = "";
			bttBtn_cancel3_Jsonclick = "";
			A1370DCEdPideAr = "";
			AV13ADCEdRD = "";
			AV14ADCEdCompl = "";
			AV15ADCCarrId = "";
			AV16ADCEdObservaciones = "";
			A1357DCEdNiDesc = "";
			// Starts as an empty property set; nothing is registered in it here.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode169 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Built with the current context, so context must be valid before this line runs.
			AV10sdtGlobal = new SdtsdtGlobal(context);
			AV17AudDescripcion = "";
			Z1357DCEdNiDesc = "";
			Z1358DCEdNiForm = "";
			Z1370DCEdPideAr = "";
			Z1362DCCarrDesc = "";
			Z1368DCEdArDesc = "";
			// Each cursor column gets a one-element buffer. short and int arrays start at 0,
			// string arrays start at {""} rather than null, and each paired bool array starts
			// false. A fetch overwrites element 0, so code reading element 0 before any fetch sees
			// these defaults.
			T00454_A95CarId = new short[1] ;
			T00458_A1355DCEduId = new short[1] ;
			T00458_A1363DCEdCarrDe = new string[] {""} ;
			T00458_n1363DCEdCarrDe = new bool[] {false} ;
			T00458_A1360DCEdCompl = new string[] {""} ;
			T00458_A1357DCEdNiDesc = new string[] {""} ;
			T00458_A1358DCEdNiForm = new string[] {""} ;
			T00458_A1369DCEdNiOrde = new short[1] ;
			T00458_n1369DCEdNiOrde = new bool[] {false} ;
			T00458_A1370DCEdPideAr = new string[] {""} ;
			T00458_A1359DCEdRD = new string[] {""} ;
			T00458_A1362DCCarrDesc = new string[] {""} ;
			T00458_A1364DCEdObserv = new string[] {""} ;
			T00458_n1364DCEdObserv = new bool[] {false} ;
			T00458_A1368DCEdArDesc = new string[] {""} ;
			T00458_A95CarId = new short[1] ;
			// Date buffers start at DateTime.MinValue, the same empty date used for the scalar
			// fields.
			T00458_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T00458_A1315DCArId = new short[1] ;
			T00458_A1317DCDepId = new short[1] ;
			T00458_A1356DCEdNiId = new int[1] ;
			T00458_A1361DCCarrId = new string[] {""} ;
			T00458_n1361DCCarrId = new bool[] {false} ;
			T00458_A1367DCEdArId = new int[1] ;
			T00458_n1367DCEdArId = new bool[] {false} ;
			T00459_A1181NiDesc = new string[] {""} ;
			T00459_A1194NiFormal = new string[] {""} ;
			T00459_A1180NiId = new int[1] ;
			T004510_A1368DCEdArDesc = new string[] {""} ;
			T004510_A1367DCEdArId = new int[1] ;
			T004510_n1367DCEdArId = new bool[] {false} ;
			T004511_A1362DCCarrDesc = new string[] {""} ;
			T004511_A1361DCCarrId = new string[] {""} ;
			T004511_n1361DCCarrId = new bool[] {false} ;
			T00455_A1357DCEdNiDesc = new string[] {""} ;
			T00455_A1358DCEdNiForm = new string[] {""} ;
			T00455_A1369DCEdNiOrde = new short[1] ;
			T00455_n1369DCEdNiOrde = new bool[] {false} ;
			T00455_A1370DCEdPideAr = new string[] {""} ;
			T004512_A1362DCCarrDesc = new string[] {""} ;
			T004512_A1361DCCarrId = new string[] {""} ;
			T004512_n1361DCCarrId = new bool[] {false} ;
			T00456_A1362DCCarrDesc = new string[] {""} ;
			T004513_A1368DCEdArDesc = new string[] {""} ;
			T004513_A1367DCEdArId = new int[1] ;
			T004513_n1367DCEdArId = new bool[] {false} ;
			T00457_A1368DCEdArDesc = new string[] {""} ;
			T004514_A1357DCEdNiDesc = new string[] {""} ;
			T004514_A1358DCEdNiForm = new string[] {""} ;
			T004514_A1369DCEdNiOrde = new short[1] ;
			T004514_n1369DCEdNiOrde = new bool[] {false} ;
			T004514_A1370DCEdPideAr = new string[] {""} ;
			T004515_A1362DCCarrDesc = new string[] {""} ;
			T004516_A1368DCEdArDesc = new string[] {""} ;
			T004517_A95CarId = new short[1] ;
			T004517_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T004517_A1315DCArId = new short[1] ;
			T004517_A1317DCDepId = new short[1] ;
			T004517_A1355DCEduId = new short[1] ;
			// The T00453 and T00452 groups list the same 16 columns in the same order. Only their
			// place in the provider list tells them apart.
			T00453_A1355DCEduId = new short[1] ;
			T00453_A1363DCEdCarrDe = new string[] {""} ;
			T00453_n1363DCEdCarrDe = new bool[] {false} ;
			T00453_A1360DCEdCompl = new string[] {""} ;
			T00453_A1359DCEdRD = new string[] {""} ;
			T00453_A1364DCEdObserv = new string[] {""} ;
			T00453_n1364DCEdObserv = new bool[] {false} ;
			T00453_A95CarId = new short[1] ;
			T00453_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T00453_A1315DCArId = new short[1] ;
			T00453_A1317DCDepId = new short[1] ;
			T00453_A1356DCEdNiId = new int[1] ;
			T00453_A1361DCCarrId = new string[] {""} ;
			T00453_n1361DCCarrId = new bool[] {false} ;
			T00453_A1367DCEdArId = new int[1] ;
			T00453_n1367DCEdArId = new bool[] {false} ;
			T004518_A95CarId = new short[1] ;
			T004518_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T004518_A1315DCArId = new short[1] ;
			T004518_A1317DCDepId = new short[1] ;
			T004518_A1355DCEduId = new short[1] ;
			T004519_A95CarId = new short[1] ;
			T004519_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T004519_A1315DCArId = new short[1] ;
			T004519_A1317DCDepId = new short[1] ;
			T004519_A1355DCEduId = new short[1] ;
			T004520_A1362DCCarrDesc = new string[] {""} ;
			T004520_A1361DCCarrId = new string[] {""} ;
			T004520_n1361DCCarrId = new bool[] {false} ;
			T004521_A1368DCEdArDesc = new string[] {""} ;
			T004521_A1367DCEdArId = new int[1] ;
			T004521_n1367DCEdArId = new bool[] {false} ;
			T00452_A1355DCEduId = new short[1] ;
			T00452_A1363DCEdCarrDe = new string[] {""} ;
			T00452_n1363DCEdCarrDe = new bool[] {false} ;
			T00452_A1360DCEdCompl = new string[] {""} ;
			T00452_A1359DCEdRD = new string[] {""} ;
			T00452_A1364DCEdObserv = new string[] {""} ;
			T00452_n1364DCEdObserv = new bool[] {false} ;
			T00452_A95CarId = new short[1] ;
			T00452_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T00452_A1315DCArId = new short[1] ;
			T00452_A1317DCDepId = new short[1] ;
			T00452_A1356DCEdNiId = new int[1] ;
			T00452_A1361DCCarrId = new string[] {""} ;
			T00452_n1361DCCarrId = new bool[] {false} ;
			T00452_A1367DCEdArId = new int[1] ;
			T00452_n1367DCEdArId = new bool[] {false} ;
			T004525_A1357DCEdNiDesc = new string[] {""} ;
			T004525_A1358DCEdNiForm = new string[] {""} ;
			T004525_A1369DCEdNiOrde = new short[1] ;
			T004525_n1369DCEdNiOrde = new bool[] {false} ;
			T004525_A1370DCEdPideAr = new string[] {""} ;
			T004526_A1362DCCarrDesc = new string[] {""} ;
			T004527_A1368DCEdArDesc = new string[] {""} ;
			T004528_A95CarId = new short[1] ;
			T004528_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T004528_A1315DCArId = new short[1] ;
			T004528_A1317DCDepId = new short[1] ;
			T004528_A1355DCEduId = new short[1] ;
			// URL, form-process and body-style strings start empty and are filled while the page
			// is rendered.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			// Two separate empty collections. They are built here so later code can add to them
			// without a null check.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// Buffers from T004529 on are also listed in pr_default, after the cursors listed
			// earlier, so their group positions follow those.
			T004529_A1315DCArId = new short[1] ;
			T004529_A1316DCArDesc = new string[] {""} ;
			// The l-prefixed strings start empty, alongside the buffers for the cursors that read
			// the matching description columns.
			l1181NiDesc = "";
			T004530_A1181NiDesc = new string[] {""} ;
			l1368DCEdArDesc = "";
			T004531_A1368DCEdArDesc = new string[] {""} ;
			l1362DCCarrDesc = "";
			T004532_A1362DCCarrDesc = new string[] {""} ;
			T004533_A1181NiDesc = new string[] {""} ;
			T004533_A1194NiFormal = new string[] {""} ;
			T004533_A1180NiId = new int[1] ;
			A1194NiFormal = "";
			T004534_A1368DCEdArDesc = new string[] {""} ;
			T004534_A1367DCEdArId = new int[1] ;
			T004534_n1367DCEdArId = new bool[] {false} ;
			T004535_A1362DCCarrDesc = new string[] {""} ;
			T004535_A1361DCCarrId = new string[] {""} ;
			T004535_n1361DCCarrId = new bool[] {false} ;
			T004536_A1315DCArId = new short[1] ;
			T004536_A1316DCArDesc = new string[] {""} ;
			// The ZV and Zh strings start empty, like the AV and h fields with the same suffixes.
			ZV13ADCEdRD = "";
			T004537_A1181NiDesc = new string[] {""} ;
			T004537_A1194NiFormal = new string[] {""} ;
			T004537_A1180NiId = new int[1] ;
			Zh1356DCEdNiId = "";
			ZV14ADCEdCompl = "";
			T004538_A1368DCEdArDesc = new string[] {""} ;
			T004538_A1367DCEdArId = new int[1] ;
			T004538_n1367DCEdArId = new bool[] {false} ;
			Zh1367DCEdArId = "";
			T004539_A1362DCCarrDesc = new string[] {""} ;
			T004539_A1361DCCarrId = new string[] {""} ;
			T004539_n1361DCCarrId = new bool[] {false} ;
			ZV15ADCCarrId = "";
			Zh1361DCCarrId = "";
			ZV16ADCEdObservaciones = "";
			// Both master providers get an empty Object[][], because their helpers define no
			// cursors and so have no result columns to fill.
			pr_tellavio_master = new DataStoreProvider( context, new dcreqeducacion__tellavio_master(),
				new Object[][]{
				}
			);
			pr_master = new DataStoreProvider( context, new dcreqeducacion__master(),
				new Object[][]{
				}
			);
			// Each inner Object[] lists the buffers for one cursor, in column order. For example,
			// the first group holds 16 arrays, from T00452_A1355DCEduId to T00452_n1367DCEdArId,
			// and a fetched row's columns are copied into element 0 of each. If a group is
			// reordered or an array is dropped, values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new dcreqeducacion__default(),
				new Object[][] {
					new Object[] {
					T00452_A1355DCEduId, T00452_A1363DCEdCarrDe, T00452_n1363DCEdCarrDe, T00452_A1360DCEdCompl, T00452_A1359DCEdRD, T00452_A1364DCEdObserv, T00452_n1364DCEdObserv, T00452_A95CarId, T00452_A1261CoCaFecVig, T00452_A1315DCArId,
					T00452_A1317DCDepId, T00452_A1356DCEdNiId, T00452_A1361DCCarrId, T00452_n1361DCCarrId, T00452_A1367DCEdArId, T00452_n1367DCEdArId
					}
					, new Object[] {
					T00453_A1355DCEduId, T00453_A1363DCEdCarrDe, T00453_n1363DCEdCarrDe, T00453_A1360DCEdCompl, T00453_A1359DCEdRD, T00453_A1364DCEdObserv, T00453_n1364DCEdObserv, T00453_A95CarId, T00453_A1261CoCaFecVig, T00453_A1315DCArId,
					T00453_A1317DCDepId, T00453_A1356DCEdNiId, T00453_A1361DCCarrId, T00453_n1361DCCarrId, T00453_A1367DCEdArId, T00453_n1367DCEdArId
					}
					, new Object[] {
					T00454_A95CarId
					}
					, new Object[] {
					T00455_A1357DCEdNiDesc, T00455_A1358DCEdNiForm, T00455_A1369DCEdNiOrde, T00455_n1369DCEdNiOrde, T00455_A1370DCEdPideAr
					}
					, new Object[] {
					T00456_A1362DCCarrDesc
					}
					, new Object[] {
					T00457_A1368DCEdArDesc
					}
					, new Object[] {
					T00458_A1355DCEduId, T00458_A1363DCEdCarrDe, T00458_n1363DCEdCarrDe, T00458_A1360DCEdCompl, T00458_A1357DCEdNiDesc, T00458_A1358DCEdNiForm, T00458_A1369DCEdNiOrde, T00458_n1369DCEdNiOrde, T00458_A1370DCEdPideAr, T00458_A1359DCEdRD,
					T00458_A1362DCCarrDesc, T00458_A1364DCEdObserv, T00458_n1364DCEdObserv, T00458_A1368DCEdArDesc, T00458_A95CarId, T00458_A1261CoCaFecVig, T00458_A1315DCArId, T00458_A1317DCDepId, T00458_A1356DCEdNiId, T00458_A1361DCCarrId,
					T00458_n1361DCCarrId, T00458_A1367DCEdArId, T00458_n1367DCEdArId
					}
					, new Object[] {
					T00459_A1181NiDesc, T00459_A1194NiFormal, T00459_A1180NiId
					}
					, new Object[] {
					T004510_A1368DCEdArDesc, T004510_A1367DCEdArId
					}
					, new Object[] {
					T004511_A1362DCCarrDesc, T004511_A1361DCCarrId
					}
					, new Object[] {
					T004512_A1362DCCarrDesc, T004512_A1361DCCarrId
					}
					, new Object[] {
					T004513_A1368DCEdArDesc, T004513_A1367DCEdArId
					}
					, new Object[] {
					T004514_A1357DCEdNiDesc, T004514_A1358DCEdNiForm, T004514_A1369DCEdNiOrde, T004514_n1369DCEdNiOrde, T004514_A1370DCEdPideAr
					}
					, new Object[] {
					T004515_A1362DCCarrDesc
					}
					, new Object[] {
					T004516_A1368DCEdArDesc
					}
					, new Object[] {
					T004517_A95CarId, T004517_A1261CoCaFecVig, T004517_A1315DCArId, T004517_A1317DCDepId, T004517_A1355DCEduId
					}
					, new Object[] {
					T004518_A95CarId, T004518_A1261CoCaFecVig, T004518_A1315DCArId, T004518_A1317DCDepId, T004518_A1355DCEduId
					}
					, new Object[] {
					T004519_A95CarId, T004519_A1261CoCaFecVig, T004519_A1315DCArId, T004519_A1317DCDepId, T004519_A1355DCEduId
					}
					, new Object[] {
					T004520_A1362DCCarrDesc, T004520_A1361DCCarrId
					}
					, new Object[] {
					T004521_A1368DCEdArDesc, T004521_A1367DCEdArId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T004525_A1357DCEdNiDesc, T004525_A1358DCEdNiForm, T004525_A1369DCEdNiOrde, T004525_n1369DCEdNiOrde, T004525_A1370DCEdPideAr
					}
					, new Object[] {
					T004526_A1362DCCarrDesc
					}
					, new Object[] {
					T004527_A1368DCEdArDesc
					}
					, new Object[] {
					T004528_A95CarId, T004528_A1261CoCaFecVig, T004528_A1315DCArId, T004528_A1317DCDepId, T004528_A1355DCEduId
					}
					, new Object[] {
					T004529_A1315DCArId, T004529_A1316DCArDesc
					}
					, new Object[] {
					T004530_A1181NiDesc
					}
					, new Object[] {
					T004531_A1368DCEdArDesc
					}
					, new Object[] {
					T004532_A1362DCCarrDesc
					}
					, new Object[] {
					T004533_A1181NiDesc, T004533_A1194NiFormal, T004533_A1180NiId
					}
					, new Object[] {
					T004534_A1368DCEdArDesc, T004534_A1367DCEdArId
					}
					, new Object[] {
					T004535_A1362DCCarrDesc, T004535_A1361DCCarrId
					}
					, new Object[] {
					T004536_A1315DCArId, T004536_A1316DCArDesc
					}
					, new Object[] {
					T004537_A1181NiDesc, T004537_A1194NiFormal, T004537_A1180NiId
					}
					, new Object[] {
					T004538_A1368DCEdArDesc, T004538_A1367DCEdArId
					}
					, new Object[] {
					T004539_A1362DCCarrDesc, T004539_A1361DCCarrId
					}
				}
			);
			// Key fields are reset after the providers are built. Each Z/A pair ends equal: both
			// DCDepId and DCArId are 0, both CoCaFecVig are DateTime.MinValue, and both CarId are
			// 0.
			Z1317DCDepId = 0;
			A1317DCDepId = 0;
			Z1315DCArId = 0;
			A1315DCArId = 0;
			Z1261CoCaFecVig = DateTime.MinValue;
			A1261CoCaFecVig = DateTime.MinValue;
			Z95CarId = 0;
			A95CarId = 0;
		}
	}

	/// <summary>
	/// Helper for the TELLAVIO_MASTER data store. It declares no cursors, so the page runs no query
	/// through it.
	/// </summary>
	public class dcreqeducacion__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// static, so one definitions array is shared by every instance of this helper. It is
		/// created the first time cursorDefinitions runs.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the definitions if needed, then returns an empty cursor array. Any cursor index
		/// requested through this store has nothing to run.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Lazy initialization: later calls see def already set and skip the allocation.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				} ;
			 }
		}

		/// <summary>
		/// Has an empty body because no cursor exists to copy results from. buf is left untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// The provider uses this name to pick which data store connection the helper belongs to.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

	/// <summary>
	/// Helper for the MASTER data store. Like the TELLAVIO_MASTER helper, it declares no cursors.
	/// </summary>
	public class dcreqeducacion__master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared static definitions, built once on the first cursorDefinitions call, the same as
		/// in the TELLAVIO_MASTER helper.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns no cursors, so pr_master has nothing to open.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Allocates an empty definitions array only while def is still null.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				} ;
			 }
		}

		/// <summary>
		/// Has an empty body because no cursor exists to copy results from.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// This name ties the helper to the MASTER data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "MASTER";
		}

	}

}
