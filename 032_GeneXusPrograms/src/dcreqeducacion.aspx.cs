/*
 * Holds the per-request state of a GeneXus web data-area page as instance fields shared by the
 * class's methods, plus one guard method. It derives from GXDataArea, which ties it to the GeneXus
 * web runtime. It implements IRequiresSessionState, the ASP.NET marker that gives the handler
 * read-write session state during a request. INITENV reads only GxWebError and leaves at once when
 * that value is nonzero. The fields are grouped by element type, and one name suffix such as
 * 1367DCEdArId can recur under several prefixes and types, so a change to one declaration may need
 * matching changes elsewhere.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class dcreqeducacion : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Reads GxWebError, which as a field starts at 0. The early return is taken only after
		/// some member has stored a nonzero code there; with 0 the method simply reaches its end.
		/// </summary>
		protected void INITENV( )
		{
			// Any nonzero value counts as an error here, negative codes included, because the test
			// is != 0 and not > 0.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// These four short fields share suffixes with A95CarId, A1315DCArId, A1317DCDepId and
		/// AV9DCEduId below. As short they hold only -32768 to 32767, and each is 0 until assigned.
		/// </summary>
		private short wcpOA95CarId ;
		private short wcpOA1315DCArId ;
		private short wcpOA1317DCDepId ;
		private short wcpOAV9DCEduId ;
		/// <summary>
		/// Each Z-prefixed field here has the same type as the A-prefixed field with its suffix;
		/// for example, Z1355DCEduId and A1355DCEduId are both short, so copying between them needs
		/// no cast.
		/// </summary>
		private short Z95CarId ;
		private short Z1315DCArId ;
		private short Z1317DCDepId ;
		private short Z1355DCEduId ;
		/// <summary>
		/// INITENV returns early whenever this holds a nonzero value.
		/// </summary>
		private short GxWebError ;
		private short AV9DCEduId ;
		private short A95CarId ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		/// <summary>
		/// These flags are short rather than bool, so tests on them compare numbers, and each
		/// starts at 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A1355DCEduId ;
		private short A1369DCEdNiOrde ;
		private short RcdFound169 ;
		/// <summary>
		/// Like the other short counters here, this wraps past 32767 under unchecked arithmetic
		/// instead of growing.
		/// </summary>
		private short GX_JID ;
		private short Z1369DCEdNiOrde ;
		private short nIsDirty_169 ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		private short gxhchits ;
		private short GXt_int1 ;
		/// <summary>
		/// The Z, O, N and A forms of 1367DCEdArId and 1356DCEdNiId are int, unlike the short ids
		/// above, so they reach 2147483647. Narrowing one into a short field needs an explicit
		/// cast.
		/// </summary>
		private int Z1356DCEdNiId ;
		private int Z1367DCEdArId ;
		private int O1367DCEdArId ;
		private int O1356DCEdNiId ;
		private int N1367DCEdArId ;
		private int A1356DCEdNiId ;
		private int A1367DCEdArId ;
		private int trnEnded ;
		/// <summary>
		/// Control-state fields such as edtDCEdNiId_Enabled and tblTblbuttons_Visible are int
		/// rather than bool, so each reads 0 until code sets it.
		/// </summary>
		private int edtDCEdNiId_Enabled ;
		private int edtDCEdArId_Enabled ;
		private int edtDCCarrId_Enabled ;
		private int edtDCEdCarrDe_Visible ;
		private int edtDCEdCarrDe_Enabled ;
		private int edtDCEdObserv_Enabled ;
		private int tblTblbuttons_Visible ;
		private int bttBtn_enter3_Visible ;
		private int bttBtn_enter3_Enabled ;
		private int bttBtn_cancel3_Visible ;
		private int tblOcultas_Visible ;
		private int edtCarId_Enabled ;
		private int edtCoCaFecVig_Enabled ;
		private int edtDCEduId_Enabled ;
		private int edtDCDepId_Enabled ;
		/// <summary>
		/// AV11ADCEdNiId and AV12ADCEdArId are int, matching ZV11ADCEdNiId and ZV12ADCEdArId
		/// declared below with the same suffixes.
		/// </summary>
		private int AV11ADCEdNiId ;
		private int AV12ADCEdArId ;
		private int idxLst ;
		private int gxdynajaxindex ;
		private int A1180NiId ;
		private int ZV11ADCEdNiId ;
		private int ZV12ADCEdArId ;
		/// <summary>
		/// String fields start as null until assigned, so calling an instance method such as Trim
		/// on one before it is set throws NullReferenceException.
		/// </summary>
		private string sPrefix ;
		private string wcpOAV7TipoEdu ;
		/// <summary>
		/// Gx_mode, declared below, has the same string type, so one value can be copied into the
		/// other directly.
		/// </summary>
		private string wcpOGx_mode ;
		private string Z1363DCEdCarrDe ;
		private string Z1360DCEdCompl ;
		private string Z1359DCEdRD ;
		private string Z1364DCEdObserv ;
		private string Z1361DCCarrId ;
		private string O1364DCEdObserv ;
		private string O1361DCCarrId ;
		private string O1360DCEdCompl ;
		private string O1359DCEdRD ;
		private string N1361DCCarrId ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV7TipoEdu ;
		private string A1181NiDesc ;
		private string A1368DCEdArDesc ;
		private string A1362DCCarrDesc ;
		/// <summary>
		/// The h fields are strings even though A1356DCEdNiId and A1367DCEdArId are int. Moving a
		/// value between an h field and its A counterpart needs an explicit conversion, and parsing
		/// text that is not a number can fail.
		/// </summary>
		private string h1356DCEdNiId ;
		private string h1367DCEdArId ;
		private string h1361DCCarrId ;
		private string Gx_mode ;
		private string A1361DCCarrId ;
		private string GXKey ;
		private string GXDecQS ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string cmbDCEdRD_Internalname ;
		private string A1359DCEdRD ;
		private string A1360DCEdCompl ;
		private string cmbDCEdCompl_Internalname ;
		private string A1358DCEdNiForm ;
		private string cmbDCEdNiForm_Internalname ;
		private string dynDCArId_Internalname ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string tblTable5_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string TempTags ;
		private string cmbDCEdRD_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtDCEdNiId_Internalname ;
		private string edtDCEdNiId_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string cmbDCEdCompl_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtDCEdArId_Internalname ;
		private string edtDCEdArId_Jsonclick ;
		private string lblTxtcarrera_Internalname ;
		private string lblTxtcarrera_Caption ;
		private string lblTxtcarrera_Jsonclick ;
		private string edtDCCarrId_Internalname ;
		private string edtDCCarrId_Jsonclick ;
		private string edtDCEdCarrDe_Internalname ;
		private string A1363DCEdCarrDe ;
		private string edtDCEdCarrDe_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string edtDCEdObserv_Internalname ;
		private string A1364DCEdObserv ;
		private string tblTblbuttons_Internalname ;
		private string bttBtn_enter3_Internalname ;
		private string bttBtn_enter3_Jsonclick ;
		private string bttBtn_cancel3_Internalname ;
		private string bttBtn_cancel3_Jsonclick ;
		private string tblOcultas_Internalname ;
		private string edtCarId_Internalname ;
		private string edtCarId_Jsonclick ;
		private string edtCoCaFecVig_Internalname ;
		private string edtCoCaFecVig_Jsonclick ;
		private string cmbDCEdNiForm_Jsonclick ;
		private string edtDCEduId_Internalname ;
		private string edtDCEduId_Jsonclick ;
		private string edtDCDepId_Internalname ;
		private string edtDCDepId_Jsonclick ;
		private string dynDCArId_Jsonclick ;
		private string A1370DCEdPideAr ;
		private string AV13ADCEdRD ;
		private string AV14ADCEdCompl ;
		private string AV15ADCCarrId ;
		private string AV16ADCEdObservaciones ;
		private string A1357DCEdNiDesc ;
		/// <summary>
		/// Starts as null like the other strings; any comparison against it must allow for that
		/// before it is assigned.
		/// </summary>
		private string hsh ;
		private string sMode169 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string AV17AudDescripcion ;
		private string Z1357DCEdNiDesc ;
		private string Z1358DCEdNiForm ;
		private string Z1370DCEdPideAr ;
		private string Z1362DCCarrDesc ;
		private string Z1368DCEdArDesc ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXEncryptionTmp ;
		private string gxwrpcisep ;
		private string l1181NiDesc ;
		private string l1368DCEdArDesc ;
		private string l1362DCCarrDesc ;
		private string A1194NiFormal ;
		private string ZV13ADCEdRD ;
		/// <summary>
		/// Each Zh string field shares its suffix with one of the h string fields above, e.g.
		/// Zh1356DCEdNiId with h1356DCEdNiId, so both sides have the same type.
		/// </summary>
		private string Zh1356DCEdNiId ;
		private string ZV14ADCEdCompl ;
		private string Zh1367DCEdArId ;
		private string ZV15ADCCarrId ;
		private string Zh1361DCCarrId ;
		private string ZV16ADCEdObservaciones ;
		/// <summary>
		/// The wcpO, Z and A forms of 1261CoCaFecVig are DateTime, a value type. Unassigned they
		/// equal DateTime.MinValue rather than null.
		/// </summary>
		private DateTime wcpOA1261CoCaFecVig ;
		private DateTime Z1261CoCaFecVig ;
		private DateTime A1261CoCaFecVig ;
		/// <summary>
		/// Bool fields start as false until assigned.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Each n-prefixed bool shares a suffix with a value field, e.g. n1361DCCarrId with
		/// A1361DCCarrId and n1367DCEdArId with A1367DCEdArId.
		/// </summary>
		private bool n1361DCCarrId ;
		private bool n1367DCEdArId ;
		private bool wbErr ;
		private bool n1369DCEdNiOrde ;
		private bool n1363DCEdCarrDe ;
		private bool n1364DCEdObserv ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Both collections are reference fields and stay null until an instance is assigned.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Three IGxDataStore fields are declared here, and three IDataStoreProvider fields sit at
		/// pr_default, pr_tellavio_master and pr_master. All are null until assigned.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// All four controls here are GXCombobox, including dynDCArId despite its different prefix.
		/// </summary>
		private GXCombobox cmbDCEdRD ;
		private GXCombobox cmbDCEdCompl ;
		private GXCombobox cmbDCEdNiForm ;
		private GXCombobox dynDCArId ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Array fields have no length until an array is assigned, so indexing one first throws
		/// NullReferenceException. Arrays that share a prefix such as T00458 are declared together
		/// as one group.
		/// </summary>
		private short[] T00454_A95CarId ;
		/// <summary>
		/// Within this group, each bool array with an n sits beside a value array with its suffix,
		/// e.g. T00458_n1363DCEdCarrDe next to T00458_A1363DCEdCarrDe.
		/// </summary>
		private short[] T00458_A1355DCEduId ;
		private string[] T00458_A1363DCEdCarrDe ;
		private bool[] T00458_n1363DCEdCarrDe ;
		private string[] T00458_A1360DCEdCompl ;
		private string[] T00458_A1357DCEdNiDesc ;
		private string[] T00458_A1358DCEdNiForm ;
		private short[] T00458_A1369DCEdNiOrde ;
		private bool[] T00458_n1369DCEdNiOrde ;
		private string[] T00458_A1370DCEdPideAr ;
		private string[] T00458_A1359DCEdRD ;
		private string[] T00458_A1362DCCarrDesc ;
		private string[] T00458_A1364DCEdObserv ;
		private bool[] T00458_n1364DCEdObserv ;
		private string[] T00458_A1368DCEdArDesc ;
		private short[] T00458_A95CarId ;
		private DateTime[] T00458_A1261CoCaFecVig ;
		private short[] T00458_A1315DCArId ;
		private short[] T00458_A1317DCDepId ;
		private int[] T00458_A1356DCEdNiId ;
		private string[] T00458_A1361DCCarrId ;
		private bool[] T00458_n1361DCCarrId ;
		private int[] T00458_A1367DCEdArId ;
		private bool[] T00458_n1367DCEdArId ;
		/// <summary>
		/// The T00459, T004533 and T004537 groups declare the same trio: two string arrays for
		/// 1181NiDesc and 1194NiFormal and one int array for 1180NiId.
		/// </summary>
		private string[] T00459_A1181NiDesc ;
		private string[] T00459_A1194NiFormal ;
		private int[] T00459_A1180NiId ;
		private string[] T004510_A1368DCEdArDesc ;
		private int[] T004510_A1367DCEdArId ;
		private bool[] T004510_n1367DCEdArId ;
		private string[] T004511_A1362DCCarrDesc ;
		private string[] T004511_A1361DCCarrId ;
		private bool[] T004511_n1361DCCarrId ;
		private string[] T00455_A1357DCEdNiDesc ;
		private string[] T00455_A1358DCEdNiForm ;
		private short[] T00455_A1369DCEdNiOrde ;
		private bool[] T00455_n1369DCEdNiOrde ;
		private string[] T00455_A1370DCEdPideAr ;
		private string[] T004512_A1362DCCarrDesc ;
		private string[] T004512_A1361DCCarrId ;
		private bool[] T004512_n1361DCCarrId ;
		private string[] T00456_A1362DCCarrDesc ;
		private string[] T004513_A1368DCEdArDesc ;
		private int[] T004513_A1367DCEdArId ;
		private bool[] T004513_n1367DCEdArId ;
		private string[] T00457_A1368DCEdArDesc ;
		private string[] T004514_A1357DCEdNiDesc ;
		private string[] T004514_A1358DCEdNiForm ;
		private short[] T004514_A1369DCEdNiOrde ;
		private bool[] T004514_n1369DCEdNiOrde ;
		private string[] T004514_A1370DCEdPideAr ;
		private string[] T004515_A1362DCCarrDesc ;
		private string[] T004516_A1368DCEdArDesc ;
		/// <summary>
		/// T004517, T004518, T004519 and T004528 each hold five arrays whose element types match
		/// the class fields A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId and A1355DCEduId.
		/// Elements read from them can be stored in those fields without conversion.
		/// </summary>
		private short[] T004517_A95CarId ;
		private DateTime[] T004517_A1261CoCaFecVig ;
		private short[] T004517_A1315DCArId ;
		private short[] T004517_A1317DCDepId ;
		private short[] T004517_A1355DCEduId ;
		/// <summary>
		/// T00453 and T00452 declare the same sixteen suffixes with the same element types, so an
		/// element at one index can be copied from one group to the other without casts.
		/// </summary>
		private short[] T00453_A1355DCEduId ;
		private string[] T00453_A1363DCEdCarrDe ;
		private bool[] T00453_n1363DCEdCarrDe ;
		private string[] T00453_A1360DCEdCompl ;
		private string[] T00453_A1359DCEdRD ;
		private string[] T00453_A1364DCEdObserv ;
		private bool[] T00453_n1364DCEdObserv ;
		private short[] T00453_A95CarId ;
		private DateTime[] T00453_A1261CoCaFecVig ;
		private short[] T00453_A1315DCArId ;
		private short[] T00453_A1317DCDepId ;
		private int[] T00453_A1356DCEdNiId ;
		private string[] T00453_A1361DCCarrId ;
		private bool[] T00453_n1361DCCarrId ;
		private int[] T00453_A1367DCEdArId ;
		private bool[] T00453_n1367DCEdArId ;
		private short[] T004518_A95CarId ;
		private DateTime[] T004518_A1261CoCaFecVig ;
		private short[] T004518_A1315DCArId ;
		private short[] T004518_A1317DCDepId ;
		private short[] T004518_A1355DCEduId ;
		private short[] T004519_A95CarId ;
		private DateTime[] T004519_A1261CoCaFecVig ;
		private short[] T004519_A1315DCArId ;
		private short[] T004519_A1317DCDepId ;
		private short[] T004519_A1355DCEduId ;
		private string[] T004520_A1362DCCarrDesc ;
		private string[] T004520_A1361DCCarrId ;
		private bool[] T004520_n1361DCCarrId ;
		private string[] T004521_A1368DCEdArDesc ;
		private int[] T004521_A1367DCEdArId ;
		private bool[] T004521_n1367DCEdArId ;
		private short[] T00452_A1355DCEduId ;
		private string[] T00452_A1363DCEdCarrDe ;
		private bool[] T00452_n1363DCEdCarrDe ;
		private string[] T00452_A1360DCEdCompl ;
		private string[] T00452_A1359DCEdRD ;
		private string[] T00452_A1364DCEdObserv ;
		private bool[] T00452_n1364DCEdObserv ;
		private short[] T00452_A95CarId ;
		private DateTime[] T00452_A1261CoCaFecVig ;
		private short[] T00452_A1315DCArId ;
		private short[] T00452_A1317DCDepId ;
		private int[] T00452_A1356DCEdNiId ;
		private string[] T00452_A1361DCCarrId ;
		private bool[] T00452_n1361DCCarrId ;
		private int[] T00452_A1367DCEdArId ;
		private bool[] T00452_n1367DCEdArId ;
		private string[] T004525_A1357DCEdNiDesc ;
		private string[] T004525_A1358DCEdNiForm ;
		private short[] T004525_A1369DCEdNiOrde ;
		private bool[] T004525_n1369DCEdNiOrde ;
		private string[] T004525_A1370DCEdPideAr ;
		private string[] T004526_A1362DCCarrDesc ;
		private string[] T004527_A1368DCEdArDesc ;
		private short[] T004528_A95CarId ;
		private DateTime[] T004528_A1261CoCaFecVig ;
		private short[] T004528_A1315DCArId ;
		private short[] T004528_A1317DCDepId ;
		private short[] T004528_A1355DCEduId ;
		/// <summary>
		/// T004529 and T004536 both pair a short array for 1315DCArId with a string array for
		/// 1316DCArDesc.
		/// </summary>
		private short[] T004529_A1315DCArId ;
		private string[] T004529_A1316DCArDesc ;
		private string[] T004530_A1181NiDesc ;
		private string[] T004531_A1368DCEdArDesc ;
		private string[] T004532_A1362DCCarrDesc ;
		private string[] T004533_A1181NiDesc ;
		private string[] T004533_A1194NiFormal ;
		private int[] T004533_A1180NiId ;
		private string[] T004534_A1368DCEdArDesc ;
		private int[] T004534_A1367DCEdArId ;
		private bool[] T004534_n1367DCEdArId ;
		private string[] T004535_A1362DCCarrDesc ;
		private string[] T004535_A1361DCCarrId ;
		private bool[] T004535_n1361DCCarrId ;
		private short[] T004536_A1315DCArId ;
		private string[] T004536_A1316DCArDesc ;
		private string[] T004537_A1181NiDesc ;
		private string[] T004537_A1194NiFormal ;
		private int[] T004537_A1180NiId ;
		private string[] T004538_A1368DCEdArDesc ;
		private int[] T004538_A1367DCEdArId ;
		private bool[] T004538_n1367DCEdArId ;
		private string[] T004539_A1362DCCarrDesc ;
		private string[] T004539_A1361DCCarrId ;
		private bool[] T004539_n1361DCCarrId ;
		/// <summary>
		/// These two providers join pr_default, making three IDataStoreProvider fields in all; each
		/// is null until assigned.
		/// </summary>
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		/// <summary>
		/// The page's form object is a reference field, null until some member creates or assigns
		/// it.
		/// </summary>
		private GXWebForm Form ;
		private SdtsdtGlobal AV10sdtGlobal ;
	}
}
