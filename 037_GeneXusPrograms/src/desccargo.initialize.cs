/*
 * Sets up the desccargo web component's state: it resets the component's fields to empty strings,
 * DateTime.MinValue or new objects, and builds the one-element buffer arrays that the data store
 * providers are given for their cursors. pr_default receives those buffers grouped per cursor,
 * while pr_master and pr_tellavio_master receive empty lists. Once the providers exist, the
 * embedded component slot gets a null placeholder and the area and department id fields get their
 * formula defaults. The second class is the data store helper for TELLAVIO_MASTER; it defines no
 * cursors, so its result and parameter methods have nothing of their own to handle.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Xml;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class desccargo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the component's initialization. The buffer arrays must be created before the
		/// DataStoreProvider calls, because the providers are given these same array objects in
		/// their buffer lists; assigning new arrays to the fields afterwards would leave the
		/// providers holding the old ones.
		/// </summary>
		public override void initialize( )
		{
			// An empty prefix is the starting value; text fields in this method start as "" rather
			// than null, so later string operations on them have a value to work with.
			sPrefix = "";
			wcpOAV8CoCaFecVig = DateTime.MinValue;
			wcpOGx_mode = "";
			// The Z- and O-prefixed fields mirror A-prefixed attributes of the same number. Here
			// they start at the same defaults as the A fields: empty strings for the text
			// attributes and DateTime.MinValue for the date.
			Z1261CoCaFecVig = DateTime.MinValue;
			Z1340DCReqIdNot = "";
			Z1314DcObjetivo = "";
			Z1327DCIncEnIn = "";
			Z1328DCIncAIn = "";
			Z1329DCIncEnExt = "";
			Z1330DCIncAExt = "";
			O1330DCIncAExt = "";
			O1329DCIncEnExt = "";
			O1328DCIncAIn = "";
			O1327DCIncEnIn = "";
			O1314DcObjetivo = "";
			O1261CoCaFecVig = DateTime.MinValue;
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			GXDecQS = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form object is created fresh for this component instance.
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			sStyleString = "";
			lblTextblockcargo_Jsonclick = "";
			A116CarDesc1 = "";
			lblTextblockarea_Jsonclick = "";
			TempTags = "";
			lblTextblockdepto_Jsonclick = "";
			lblTextblockvigencia_Jsonclick = "";
			A1261CoCaFecVig = DateTime.MinValue;
			lblTextblockfunape1_Jsonclick = "";
			A1314DcObjetivo = "";
			ClassString = "";
			StyleString = "";
			lblTextblockfunnom7_Jsonclick = "";
			lblTextblockfunsexo_Jsonclick = "";
			A1322CarDesc3 = "";
			lblTxtcargosreportan_Jsonclick = "";
			WebComp_Webccarreportan_Component = "";
			OldWebccarreportan = "";
			lblTextblockfunsexo3_Jsonclick = "";
			lblTextblockfunnom10_Jsonclick = "";
			lblTextblockfunnom11_Jsonclick = "";
			lblTextblockfunnom8_Jsonclick = "";
			A1327DCIncEnIn = "";
			A1328DCIncAIn = "";
			lblTextblockfunnom9_Jsonclick = "";
			A1329DCIncEnExt = "";
			A1330DCIncAExt = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			A1340DCReqIdNot = "";
			AV19ACoCaFecVig = DateTime.MinValue;
			AV27ADcObjetivo = "";
			AV25ADCIncEnIn = "";
			AV23ADCIncAIn = "";
			AV24ADCIncEnExt = "";
			AV22ADCIncAExt = "";
			A1316DCArDesc = "";
			A1318DCDepDesc = "";
			A1320DCNiDesc = "";
			// Starts as an empty property collection. Nothing in this method adds entries to it.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode165 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// The global structure is built with the component's context, so context must already
			// be set when initialize runs.
			AV14sdtGlobal = new SdtsdtGlobal(context);
			AV17AudDescripcion = "";
			GXEncryptionTmp = "";
			// A new window object; nothing in this method sets any of its properties.
			AV13Window = new GXWindow();
			Z116CarDesc1 = "";
			Z1316DCArDesc = "";
			Z1318DCDepDesc = "";
			Z1320DCNiDesc = "";
			Z1322CarDesc3 = "";
			// Cursor output buffers. Each field holds one slot: string arrays start with "", bool
			// arrays start false, and short or int arrays start at 0 by language default. A
			// field's T003Vn prefix matches the cursor whose group it belongs to in the pr_default
			// list below.
			T003V6_A1316DCArDesc = new string[] {""} ;
			T003V8_A1320DCNiDesc = new string[] {""} ;
			T003V4_A116CarDesc1 = new string[] {""} ;
			T003V4_n116CarDesc1 = new bool[] {false} ;
			T003V7_A1318DCDepDesc = new string[] {""} ;
			// T003V9 has the widest buffer set, 25 arrays. The pr_default group for T003V9 lists
			// those 25 arrays in column order, interleaving each nullable value with its bool
			// flag, for example T003V9_A116CarDesc1 followed by T003V9_n116CarDesc1.
			T003V9_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V9_A1340DCReqIdNot = new string[] {""} ;
			T003V9_A116CarDesc1 = new string[] {""} ;
			T003V9_n116CarDesc1 = new bool[] {false} ;
			T003V9_A1314DcObjetivo = new string[] {""} ;
			T003V9_A1316DCArDesc = new string[] {""} ;
			T003V9_A1318DCDepDesc = new string[] {""} ;
			T003V9_A1320DCNiDesc = new string[] {""} ;
			T003V9_A1322CarDesc3 = new string[] {""} ;
			T003V9_n1322CarDesc3 = new bool[] {false} ;
			T003V9_A1327DCIncEnIn = new string[] {""} ;
			T003V9_n1327DCIncEnIn = new bool[] {false} ;
			T003V9_A1328DCIncAIn = new string[] {""} ;
			T003V9_n1328DCIncAIn = new bool[] {false} ;
			T003V9_A1329DCIncEnExt = new string[] {""} ;
			T003V9_n1329DCIncEnExt = new bool[] {false} ;
			T003V9_A1330DCIncAExt = new string[] {""} ;
			T003V9_n1330DCIncAExt = new bool[] {false} ;
			// new short[1] yields a single element holding 0, so id buffers need no explicit
			// initial value.
			T003V9_A95CarId = new short[1] ;
			T003V9_A1321CarId3 = new short[1] ;
			T003V9_n1321CarId3 = new bool[] {false} ;
			T003V9_A1315DCArId = new short[1] ;
			T003V9_A1317DCDepId = new short[1] ;
			T003V9_A1319DCNiId = new short[1] ;
			T003V9_n1319DCNiId = new bool[] {false} ;
			T003V5_A1322CarDesc3 = new string[] {""} ;
			T003V5_n1322CarDesc3 = new bool[] {false} ;
			T003V10_A116CarDesc1 = new string[] {""} ;
			T003V10_n116CarDesc1 = new bool[] {false} ;
			T003V11_A1316DCArDesc = new string[] {""} ;
			T003V12_A1318DCDepDesc = new string[] {""} ;
			T003V13_A1320DCNiDesc = new string[] {""} ;
			T003V14_A1322CarDesc3 = new string[] {""} ;
			T003V14_n1322CarDesc3 = new bool[] {false} ;
			// T003V15, T003V16 and T003V17 share the same four-column shape: CarId, CoCaFecVig,
			// DCArId and DCDepId, in that order.
			T003V15_A95CarId = new short[1] ;
			T003V15_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V15_A1315DCArId = new short[1] ;
			T003V15_A1317DCDepId = new short[1] ;
			T003V3_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V3_A1340DCReqIdNot = new string[] {""} ;
			T003V3_A1314DcObjetivo = new string[] {""} ;
			T003V3_A1327DCIncEnIn = new string[] {""} ;
			T003V3_n1327DCIncEnIn = new bool[] {false} ;
			T003V3_A1328DCIncAIn = new string[] {""} ;
			T003V3_n1328DCIncAIn = new bool[] {false} ;
			T003V3_A1329DCIncEnExt = new string[] {""} ;
			T003V3_n1329DCIncEnExt = new bool[] {false} ;
			T003V3_A1330DCIncAExt = new string[] {""} ;
			T003V3_n1330DCIncAExt = new bool[] {false} ;
			T003V3_A95CarId = new short[1] ;
			T003V3_A1321CarId3 = new short[1] ;
			T003V3_n1321CarId3 = new bool[] {false} ;
			T003V3_A1315DCArId = new short[1] ;
			T003V3_A1317DCDepId = new short[1] ;
			T003V3_A1319DCNiId = new short[1] ;
			T003V3_n1319DCNiId = new bool[] {false} ;
			T003V16_A95CarId = new short[1] ;
			T003V16_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V16_A1315DCArId = new short[1] ;
			T003V16_A1317DCDepId = new short[1] ;
			T003V17_A95CarId = new short[1] ;
			T003V17_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V17_A1315DCArId = new short[1] ;
			T003V17_A1317DCDepId = new short[1] ;
			T003V2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V2_A1340DCReqIdNot = new string[] {""} ;
			T003V2_A1314DcObjetivo = new string[] {""} ;
			T003V2_A1327DCIncEnIn = new string[] {""} ;
			T003V2_n1327DCIncEnIn = new bool[] {false} ;
			T003V2_A1328DCIncAIn = new string[] {""} ;
			T003V2_n1328DCIncAIn = new bool[] {false} ;
			T003V2_A1329DCIncEnExt = new string[] {""} ;
			T003V2_n1329DCIncEnExt = new bool[] {false} ;
			T003V2_A1330DCIncAExt = new string[] {""} ;
			T003V2_n1330DCIncAExt = new bool[] {false} ;
			T003V2_A95CarId = new short[1] ;
			T003V2_A1321CarId3 = new short[1] ;
			T003V2_n1321CarId3 = new bool[] {false} ;
			T003V2_A1315DCArId = new short[1] ;
			T003V2_A1317DCDepId = new short[1] ;
			T003V2_A1319DCNiId = new short[1] ;
			T003V2_n1319DCNiId = new bool[] {false} ;
			T003V21_A116CarDesc1 = new string[] {""} ;
			T003V21_n116CarDesc1 = new bool[] {false} ;
			T003V22_A1316DCArDesc = new string[] {""} ;
			T003V23_A1318DCDepDesc = new string[] {""} ;
			T003V24_A1320DCNiDesc = new string[] {""} ;
			T003V25_A1322CarDesc3 = new string[] {""} ;
			T003V25_n1322CarDesc3 = new bool[] {false} ;
			T003V26_A95CarId = new short[1] ;
			T003V26_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V26_A1315DCArId = new short[1] ;
			T003V26_A1317DCDepId = new short[1] ;
			// From T003V26 through T003V31, each buffer set repeats the four key columns and then
			// adds one extra id column, which differs for each cursor.
			T003V26_A1136FunAId = new short[1] ;
			T003V27_A95CarId = new short[1] ;
			T003V27_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V27_A1315DCArId = new short[1] ;
			T003V27_A1317DCDepId = new short[1] ;
			T003V27_A1355DCEduId = new short[1] ;
			T003V28_A95CarId = new short[1] ;
			T003V28_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V28_A1315DCArId = new short[1] ;
			T003V28_A1317DCDepId = new short[1] ;
			T003V28_A1339DCReqIdiId = new short[1] ;
			T003V29_A95CarId = new short[1] ;
			T003V29_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V29_A1315DCArId = new short[1] ;
			T003V29_A1317DCDepId = new short[1] ;
			T003V29_A1338DCReqEspId = new short[1] ;
			T003V30_A95CarId = new short[1] ;
			T003V30_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V30_A1315DCArId = new short[1] ;
			T003V30_A1317DCDepId = new short[1] ;
			T003V30_A1331DCAPId = new short[1] ;
			T003V31_A95CarId = new short[1] ;
			T003V31_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V31_A1315DCArId = new short[1] ;
			T003V31_A1317DCDepId = new short[1] ;
			// This extra id buffer is an int array, unlike the short arrays used for the other id
			// columns.
			T003V31_A1253CoCId = new int[1] ;
			T003V32_A95CarId = new short[1] ;
			T003V32_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003V32_A1315DCArId = new short[1] ;
			T003V32_A1317DCDepId = new short[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			sCtrlAV7CarId = "";
			sCtrlAV8CoCaFecVig = "";
			sCtrlAV28DCArId = "";
			sCtrlAV29DCDepId = "";
			sCtrlGx_mode = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// T003V33 to T003V40 are created after the other fields, but the buffers already exist
			// when the providers are built, and they fill the last eight groups of pr_default.
			T003V33_A1315DCArId = new short[1] ;
			T003V33_A1316DCArDesc = new string[] {""} ;
			T003V34_A1315DCArId = new short[1] ;
			T003V34_A1317DCDepId = new short[1] ;
			T003V34_A1318DCDepDesc = new string[] {""} ;
			T003V35_A1319DCNiId = new short[1] ;
			T003V35_n1319DCNiId = new bool[] {false} ;
			T003V35_A1320DCNiDesc = new string[] {""} ;
			T003V36_A116CarDesc1 = new string[] {""} ;
			T003V36_n116CarDesc1 = new bool[] {false} ;
			T003V37_A1316DCArDesc = new string[] {""} ;
			T003V38_A1318DCDepDesc = new string[] {""} ;
			// These ZV-prefixed fields mirror the AV19, AV27, AV25, AV23, AV24 and AV22 fields.
			// They start with the same defaults: DateTime.MinValue for the date and "" for the
			// text fields.
			ZV19ACoCaFecVig = DateTime.MinValue;
			ZV27ADcObjetivo = "";
			T003V39_A1320DCNiDesc = new string[] {""} ;
			T003V40_A1322CarDesc3 = new string[] {""} ;
			T003V40_n1322CarDesc3 = new bool[] {false} ;
			ZV25ADCIncEnIn = "";
			ZV23ADCIncAIn = "";
			ZV24ADCIncEnExt = "";
			ZV22ADCIncAExt = "";
			// Both providers are given an empty buffer list. For TELLAVIO_MASTER this fits its
			// helper, whose getCursors returns an empty array.
			pr_tellavio_master = new DataStoreProvider(context, new desccargo__tellavio_master(), new Object[][]{});
			pr_master = new DataStoreProvider(context, new desccargo__master(), new Object[][]{});
			// Each inner Object[] corresponds to a cursor, and its position in the list is that
			// cursor's index. Cursor T003Vn sits at index n - 2. For example, T003V2 is at index
			// 0, T003V9 at index 7 and T003V40 at index 38, which makes 39 groups in all. The
			// groups at indices 16 to 18 (T003V18 to T003V20) are empty, so those cursors have no
			// output buffers. Reordering the groups or the arrays inside a group changes which
			// field receives which column.
			pr_default = new DataStoreProvider(context, new desccargo__default(),
				new Object[][] {
					new Object[] {
					T003V2_A1261CoCaFecVig, T003V2_A1340DCReqIdNot, T003V2_A1314DcObjetivo, T003V2_A1327DCIncEnIn, T003V2_n1327DCIncEnIn, T003V2_A1328DCIncAIn, T003V2_n1328DCIncAIn, T003V2_A1329DCIncEnExt, T003V2_n1329DCIncEnExt, T003V2_A1330DCIncAExt,
					T003V2_n1330DCIncAExt, T003V2_A95CarId, T003V2_A1321CarId3, T003V2_n1321CarId3, T003V2_A1315DCArId, T003V2_A1317DCDepId, T003V2_A1319DCNiId, T003V2_n1319DCNiId
					}
					, new Object[] {
					T003V3_A1261CoCaFecVig, T003V3_A1340DCReqIdNot, T003V3_A1314DcObjetivo, T003V3_A1327DCIncEnIn, T003V3_n1327DCIncEnIn, T003V3_A1328DCIncAIn, T003V3_n1328DCIncAIn, T003V3_A1329DCIncEnExt, T003V3_n1329DCIncEnExt, T003V3_A1330DCIncAExt,
					T003V3_n1330DCIncAExt, T003V3_A95CarId, T003V3_A1321CarId3, T003V3_n1321CarId3, T003V3_A1315DCArId, T003V3_A1317DCDepId, T003V3_A1319DCNiId, T003V3_n1319DCNiId
					}
					, new Object[] {
					T003V4_A116CarDesc1, T003V4_n116CarDesc1
					}
					, new Object[] {
					T003V5_A1322CarDesc3, T003V5_n1322CarDesc3
					}
					, new Object[] {
					T003V6_A1316DCArDesc
					}
					, new Object[] {
					T003V7_A1318DCDepDesc
					}
					, new Object[] {
					T003V8_A1320DCNiDesc
					}
					, new Object[] {
					T003V9_A1261CoCaFecVig, T003V9_A1340DCReqIdNot, T003V9_A116CarDesc1, T003V9_n116CarDesc1, T003V9_A1314DcObjetivo, T003V9_A1316DCArDesc, T003V9_A1318DCDepDesc, T003V9_A1320DCNiDesc, T003V9_A1322CarDesc3, T003V9_n1322CarDesc3,
					T003V9_A1327DCIncEnIn, T003V9_n1327DCIncEnIn, T003V9_A1328DCIncAIn, T003V9_n1328DCIncAIn, T003V9_A1329DCIncEnExt, T003V9_n1329DCIncEnExt, T003V9_A1330DCIncAExt, T003V9_n1330DCIncAExt, T003V9_A95CarId, T003V9_A1321CarId3,
					T003V9_n1321CarId3, T003V9_A1315DCArId, T003V9_A1317DCDepId, T003V9_A1319DCNiId, T003V9_n1319DCNiId
					}
					, new Object[] {
					T003V10_A116CarDesc1, T003V10_n116CarDesc1
					}
					, new Object[] {
					T003V11_A1316DCArDesc
					}
					, new Object[] {
					T003V12_A1318DCDepDesc
					}
					, new Object[] {
					T003V13_A1320DCNiDesc
					}
					, new Object[] {
					T003V14_A1322CarDesc3, T003V14_n1322CarDesc3
					}
					, new Object[] {
					T003V15_A95CarId, T003V15_A1261CoCaFecVig, T003V15_A1315DCArId, T003V15_A1317DCDepId
					}
					, new Object[] {
					T003V16_A95CarId, T003V16_A1261CoCaFecVig, T003V16_A1315DCArId, T003V16_A1317DCDepId
					}
					, new Object[] {
					T003V17_A95CarId, T003V17_A1261CoCaFecVig, T003V17_A1315DCArId, T003V17_A1317DCDepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003V21_A116CarDesc1, T003V21_n116CarDesc1
					}
					, new Object[] {
					T003V22_A1316DCArDesc
					}
					, new Object[] {
					T003V23_A1318DCDepDesc
					}
					, new Object[] {
					T003V24_A1320DCNiDesc
					}
					, new Object[] {
					T003V25_A1322CarDesc3, T003V25_n1322CarDesc3
					}
					, new Object[] {
					T003V26_A95CarId, T003V26_A1261CoCaFecVig, T003V26_A1315DCArId, T003V26_A1317DCDepId, T003V26_A1136FunAId
					}
					, new Object[] {
					T003V27_A95CarId, T003V27_A1261CoCaFecVig, T003V27_A1315DCArId, T003V27_A1317DCDepId, T003V27_A1355DCEduId
					}
					, new Object[] {
					T003V28_A95CarId, T003V28_A1261CoCaFecVig, T003V28_A1315DCArId, T003V28_A1317DCDepId, T003V28_A1339DCReqIdiId
					}
					, new Object[] {
					T003V29_A95CarId, T003V29_A1261CoCaFecVig, T003V29_A1315DCArId, T003V29_A1317DCDepId, T003V29_A1338DCReqEspId
					}
					, new Object[] {
					T003V30_A95CarId, T003V30_A1261CoCaFecVig, T003V30_A1315DCArId, T003V30_A1317DCDepId, T003V30_A1331DCAPId
					}
					, new Object[] {
					T003V31_A95CarId, T003V31_A1261CoCaFecVig, T003V31_A1315DCArId, T003V31_A1317DCDepId, T003V31_A1253CoCId
					}
					, new Object[] {
					T003V32_A95CarId, T003V32_A1261CoCaFecVig, T003V32_A1315DCArId, T003V32_A1317DCDepId
					}
					, new Object[] {
					T003V33_A1315DCArId, T003V33_A1316DCArDesc
					}
					, new Object[] {
					T003V34_A1315DCArId, T003V34_A1317DCDepId, T003V34_A1318DCDepDesc
					}
					, new Object[] {
					T003V35_A1319DCNiId, T003V35_A1320DCNiDesc
					}
					, new Object[] {
					T003V36_A116CarDesc1, T003V36_n116CarDesc1
					}
					, new Object[] {
					T003V37_A1316DCArDesc
					}
					, new Object[] {
					T003V38_A1318DCDepDesc
					}
					, new Object[] {
					T003V39_A1320DCNiDesc
					}
					, new Object[] {
					T003V40_A1322CarDesc3, T003V40_n1322CarDesc3
					}
				}
			);
			// The embedded component starts as a null component. Its name fields,
			// WebComp_Webccarreportan_Component and OldWebccarreportan, were set to "" earlier in
			// this method.
			WebComp_Webccarreportan = new GeneXus.Http.GXNullWebComponent();
			/* GeneXus formulas. */
			Z1315DCArId = 9999;
			// The O copy of the area id gets the same 9999 as its Z and A copies, so all three
			// start equal.
			O1315DCArId = 9999;
			A1315DCArId = 9999;
			// The department id's Z, O and A copies are also set to 9999. These formula defaults
			// come after the DCArId and DCDepId fields were zeroed by their short arrays, and they
			// apply only to these scalar fields, not to the cursor buffers.
			Z1317DCDepId = 9999;
			O1317DCDepId = 9999;
			A1317DCDepId = 9999;
		}

	}
	/// <summary>
	/// Data store helper for TELLAVIO_MASTER that declares no cursors. Any cursor index passed to it
	/// has no definition to match.
	/// </summary>
	public class desccargo__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is set, then returns an empty cursor array. A
		/// provider using this helper therefore has no cursor to open.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 };
		}

		/// <summary>
		/// Static, so all instances of this helper share one definitions array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call creates the array; after that def is non-null and later calls
			// leave it as it is.
			if ( def == null )
			{
				 // The definitions array is empty, which matches the empty array that getCursors
				 // returns.
				 def = new CursorDef[] {
			     };
			}
		}

		/// <summary>
		/// The body is empty: for any cursor index, nothing is read from rslt and nothing is
		/// written into buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Returns the fixed store name that identifies which data store this helper describes.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		 /// <summary>
		 /// The explicit interface method passes its arguments unchanged to the base class, and
		 /// this helper adds no parameter handling of its own.
		 /// </summary>
		 void IDataStoreHelper.setParameters( int cursor ,
		                                              IFieldSetter stmt ,
		                                              Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
