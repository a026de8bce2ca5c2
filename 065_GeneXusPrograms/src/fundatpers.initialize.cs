/*
 * Prepares a fundatpers web component for a request by giving every instance field a starting
 * value and building the three data store providers it queries through. The T002V result buffers
 * are allocated first and then passed to pr_default by position, one Object[] per cursor. Each
 * buffer must therefore be assigned before that constructor runs; a field still null at that
 * moment would put null into the list. The list holds references to the same arrays, so
 * reassigning a T002V field after pr_default is built would detach it from the provider. A final
 * block then assigns the flagged fields again, which sets their starting values, clears their n
 * flags and makes statement order matter for them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Controls.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;

namespace GeneXus.Programs {
	public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts every field into a known empty state before a request uses it. Strings become "",
		/// dates DateTime.MinValue, numbers 0. Objects, message lists and data providers are
		/// created fresh. Nothing here reads request parameters or runs a query; it only sets
		/// starting values and builds the providers with their result buffers.
		/// </summary>
		public override void initialize( )
		{
			// Many names below exist in several prefixed copies (Z, O, A, i, AV, ZV, h, Zh, l).
			// Each copy is a separate field with its own reset line, so a new copy of a name needs
			// its own line here to start empty.
			sPrefix = "";
			wcpOGx_mode = "";
			// Before the providers are built, these assignments touch distinct fields and their
			// order has no effect; order only matters for the fields that the final block assigns
			// a second time.
			Z84FunApeNom = "";
			Z119FunNomApe = "";
			Z87FunApe1 = "";
			Z88FunApe2 = "";
			Z85FunNom1 = "";
			Z86FunNom2 = "";
			Z500FunTelef = "";
			Z1379FunCelular = "";
			Z535FunEmail = "";
			Z1568FunEmailIn = "";
			// The Z, O, A and i copies of FunSexo, FunNaciona and FunEstCivi are reset to "" here
			// or nearby, and again in the final block, which also clears their n flags; both
			// resets give the same text value.
			Z504FunSexo = "";
			// DateTime.MinValue is the empty value for every date field in this method. An unset
			// date therefore compares equal to DateTime.MinValue and is never null.
			Z503FunNacim = DateTime.MinValue;
			Z505FunNaciona = "";
			Z509FunEstCivi = "";
			Z1121FunDomici3 = "";
			// This "" for FunActEgr is later replaced by "A" at the end of this method.
			Z118FunActEgr = "";
			// The O group resets its fields in a different order from the Z group. FunApeNom,
			// FunNomApe and the lookup names have Z copies but no O copies in this method.
			O1379FunCelular = "";
			O509FunEstCivi = "";
			O1121FunDomici3 = "";
			O118FunActEgr = "";
			O505FunNaciona = "";
			O503FunNacim = DateTime.MinValue;
			O504FunSexo = "";
			O1568FunEmailIn = "";
			O535FunEmail = "";
			O500FunTelef = "";
			O88FunApe2 = "";
			O87FunApe1 = "";
			O86FunNom2 = "";
			O85FunNom1 = "";
			scmdbuf = "";
			// gxfirstwebparm and gxfirstwebparm_bkp both start as "", so right after
			// initialization the two compare equal.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A87FunApe1 = "";
			A88FunApe2 = "";
			A85FunNom1 = "";
			A86FunNom2 = "";
			AV28FunSexo = "";
			AV29ParValorFec = DateTime.MinValue;
			AV27FunNacionalidad = "";
			AV26FunEstCivil = "";
			A1131LclDomNom = "";
			A1120LclNacNom = "";
			// h1130LclDomId and h1119LclNacId are text fields reset to "", while the T002V buffers
			// for LclDomId and LclNacId are int arrays; moving a value between them needs a
			// conversion in either direction.
			h1130LclDomId = "";
			h1119LclNacId = "";
			A503FunNacim = DateTime.MinValue;
			// A1122PaiNacId and A1126PaiDomId are text, matching the String buffers for PaiNacId
			// and PaiDomId, whereas the DptNacId and DptDomId buffers below are short.
			A1122PaiNacId = "";
			A1126PaiDomId = "";
			GXKey = "";
			GXDecQS = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on each initialization.
			Form = new GXWebForm();
			// sXEvt here, and sEvt, EvtGridId, EvtRowId and sEvtType further down, all start as
			// "", so none of these event fields keeps a value from an earlier use of the instance.
			sXEvt = "";
			GX_FocusControl = "";
			// A504FunSexo, A505FunNaciona and A509FunEstCivi get "" here and again at the end.
			// A118FunActEgr gets "" here but "A" at the end, and that is the value left when the
			// method returns.
			A504FunSexo = "";
			A505FunNaciona = "";
			A509FunEstCivi = "";
			A118FunActEgr = "";
			sStyleString = "";
			// The _Jsonclick fields of labels, images and buttons start as "" and are interleaved
			// with A fields; this interleaving has no effect on the result.
			lblTextblockfunid_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			lblTextblockfunape1_Jsonclick = "";
			lblTextblockfunape3_Jsonclick = "";
			lblTextblockfunnom2_Jsonclick = "";
			lblTextblockfunnom7_Jsonclick = "";
			lblTextblockfunsexo_Jsonclick = "";
			lblTextblockfunnacionalidad_Jsonclick = "";
			lblTextblockfunestcivil_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblockfunnom3_Jsonclick = "";
			A1121FunDomici3 = "";
			lblTextblockfunnom4_Jsonclick = "";
			imgHelpdomlocalidad_Jsonclick = "";
			lblTextblockfunnom6_Jsonclick = "";
			// A1129DptDomNom, A1127PaiDomNom, A1125DptNacNom and A1123PaiNacNom are text, like the
			// single-column String buffers that cursors such as T002V6 to T002V9 fill.
			A1129DptDomNom = "";
			lblTextblockfunnom5_Jsonclick = "";
			A1127PaiDomNom = "";
			lblTextblockfuntelef2_Jsonclick = "";
			lblTextblockfuntelef_Jsonclick = "";
			A500FunTelef = "";
			lblTextblock1_Jsonclick = "";
			A1379FunCelular = "";
			lblTextblockfuntelef3_Jsonclick = "";
			A535FunEmail = "";
			lblTextblockfuntelef4_Jsonclick = "";
			A1568FunEmailIn = "";
			lblTextblockfunnacim_Jsonclick = "";
			lblLbledad_Jsonclick = "";
			lblTextblockfunnom8_Jsonclick = "";
			imgHelpnaclocalidad_Jsonclick = "";
			lblTextblockfunnom10_Jsonclick = "";
			A1125DptNacNom = "";
			lblTextblockfunnom9_Jsonclick = "";
			A1123PaiNacNom = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton3_Jsonclick = "";
			// The message control is created here so that the Gxui_message1 properties, reset to
			// "" below, have an object to apply to.
			ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
			// A84FunApeNom and A119FunNomApe correspond to the first two columns of the T002V2,
			// T002V3 and T002V10 entries, which are read ahead of FunId and have no null-flag
			// buffers.
			A84FunApeNom = "";
			A119FunNomApe = "";
			AV35Texto = "";
			// Each of the fourteen AV fields from here to AV39AFunCelular has a ZV field of the
			// same name reset further down. AV44AFunNacim and ZV44AFunNacim are the only dates
			// among them, and AV35Texto, AV20Sincro and AV14Hay have no ZV partner.
			AV46AFunNom1 = "";
			AV47AFunNom2 = "";
			AV37AFunApe1 = "";
			AV38AFunApe2 = "";
			AV49AFunTelef = "";
			AV42AFunEmail = "";
			AV76AFunEmailInst = "";
			AV48AFunSexo = "";
			AV44AFunNacim = DateTime.MinValue;
			AV45AFunNacionalidad = "";
			AV36AFunActEgr = "";
			AV41AFunDomici3 = "";
			AV43AFunEstCivil = "";
			AV39AFunCelular = "";
			AV20Sincro = "";
			AV14Hay = "";
			Gxui_message1_Objectcall = "";
			Gxui_message1_Class = "";
			Gxui_message1_Show = "";
			Gxui_message1_Message = "";
			Gxui_message1_Icon = "";
			Gxui_message1_Cls = "";
			// forbiddenHiddens is a new, empty property set on each initialization.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode42 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			AV19rutafotos = "";
			// Both objects receive the application's physical path from context.GetPhysicalPath()
			// when they are created.
			AV7directory = new GxDirectory(context.GetPhysicalPath());
			AV9barra = "";
			AV21file = new GxFile(context.GetPhysicalPath());
			AV25ext = "";
			GXEncryptionTmp = "";
			// A new window object is created here, so none is shared between initializations.
			AV31window = new GXWindow();
			Gx_msg = "";
			AV74nombreArchivo = "";
			AV75rutaServidor = "";
			AV22foto = "";
			AV52TextoAudit = "";
			// These Z copies of the lookup names and ids have no O copy in this method.
			// Z1122PaiNacId and Z1126PaiDomId are text, like A1122PaiNacId and A1126PaiDomId.
			Z1120LclNacNom = "";
			Z1122PaiNacId = "";
			Z1123PaiNacNom = "";
			Z1125DptNacNom = "";
			Z1131LclDomNom = "";
			Z1126PaiDomId = "";
			Z1127PaiDomNom = "";
			Z1129DptDomNom = "";
			GXt_char1 = "";
			// Every result buffer is a one-element array, so index 0 holds the current row's value
			// for that column. Seeding with "", false, 0 or DateTime.MinValue means a read before
			// any fetch yields an empty value rather than null.
			T002V10_A84FunApeNom = new String[] {""} ;
			T002V10_A119FunNomApe = new String[] {""} ;
			T002V10_A81FunId = new int[1] ;
			// Each nullable column's value buffer is followed by a bool buffer for its null flag.
			// In the provider list below, a value and its flag sit side by side in column order,
			// e.g. T002V2_A87FunApe1 then T002V2_n87FunApe1. Inserting a column means adding both
			// buffers in the same place in the list.
			T002V10_n81FunId = new bool[] {false} ;
			T002V10_A87FunApe1 = new String[] {""} ;
			T002V10_n87FunApe1 = new bool[] {false} ;
			T002V10_A88FunApe2 = new String[] {""} ;
			T002V10_n88FunApe2 = new bool[] {false} ;
			T002V10_A85FunNom1 = new String[] {""} ;
			T002V10_n85FunNom1 = new bool[] {false} ;
			T002V10_A86FunNom2 = new String[] {""} ;
			T002V10_n86FunNom2 = new bool[] {false} ;
			T002V10_A500FunTelef = new String[] {""} ;
			T002V10_n500FunTelef = new bool[] {false} ;
			// T002V10_A1379FunCelular has no null-flag buffer, unlike its neighbours, so in the
			// provider list it is followed directly by T002V10_A534FunCp. The same holds in the
			// T002V2 and T002V3 entries.
			T002V10_A1379FunCelular = new String[] {""} ;
			T002V10_A534FunCp = new int[1] ;
			T002V10_n534FunCp = new bool[] {false} ;
			T002V10_A535FunEmail = new String[] {""} ;
			T002V10_n535FunEmail = new bool[] {false} ;
			T002V10_A1568FunEmailIn = new String[] {""} ;
			T002V10_n1568FunEmailIn = new bool[] {false} ;
			T002V10_A504FunSexo = new String[] {""} ;
			T002V10_n504FunSexo = new bool[] {false} ;
			T002V10_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
			T002V10_n503FunNacim = new bool[] {false} ;
			// T002V10 reads three lookup names that T002V2 and T002V3 do not. In its provider
			// entry PaiNacNom, DptNacNom and LclNacNom sit between FunNacim's flag and FunNaciona.
			T002V10_A1123PaiNacNom = new String[] {""} ;
			T002V10_A1125DptNacNom = new String[] {""} ;
			T002V10_A1120LclNacNom = new String[] {""} ;
			T002V10_A505FunNaciona = new String[] {""} ;
			T002V10_n505FunNaciona = new bool[] {false} ;
			T002V10_A509FunEstCivi = new String[] {""} ;
			T002V10_n509FunEstCivi = new bool[] {false} ;
			T002V10_A1121FunDomici3 = new String[] {""} ;
			T002V10_n1121FunDomici3 = new bool[] {false} ;
			// Likewise PaiDomNom, DptDomNom and LclDomNom sit between FunDomici3's flag and
			// FunActEgr in the T002V10 entry, none of them with a null flag.
			T002V10_A1127PaiDomNom = new String[] {""} ;
			T002V10_A1129DptDomNom = new String[] {""} ;
			T002V10_A1131LclDomNom = new String[] {""} ;
			T002V10_A118FunActEgr = new String[] {""} ;
			T002V10_n118FunActEgr = new bool[] {false} ;
			T002V10_A1119LclNacId = new int[1] ;
			T002V10_n1119LclNacId = new bool[] {false} ;
			T002V10_A1130LclDomId = new int[1] ;
			T002V10_n1130LclDomId = new bool[] {false} ;
			// The last four T002V10 columns, PaiNacId, DptNacId, PaiDomId and DptDomId, carry no
			// null flags and close its provider entry. At 46 buffers that entry is the longest;
			// the T002V2 and T002V3 entries hold 36 each.
			T002V10_A1122PaiNacId = new String[] {""} ;
			// The numeric buffers are created with new short[1], new int[1] or new long[1], so
			// index 0 starts at 0 until a row is fetched.
			T002V10_A1124DptNacId = new short[1] ;
			T002V10_A1126PaiDomId = new String[] {""} ;
			T002V10_A1128DptDomId = new short[1] ;
			// T002V11 and T002V14 each read the LclDomNom and LclDomId pair, and T002V12 and
			// T002V13 the LclNacNom and LclNacId pair; in the provider list each entry lists the
			// name before the id.
			T002V11_A1131LclDomNom = new String[] {""} ;
			T002V11_A1130LclDomId = new int[1] ;
			T002V11_n1130LclDomId = new bool[] {false} ;
			T002V12_A1120LclNacNom = new String[] {""} ;
			T002V12_A1119LclNacId = new int[1] ;
			T002V12_n1119LclNacId = new bool[] {false} ;
			T002V13_A1120LclNacNom = new String[] {""} ;
			T002V13_A1119LclNacId = new int[1] ;
			T002V13_n1119LclNacId = new bool[] {false} ;
			// T002V4 reads LclNacNom with PaiNacId (String) and DptNacId (short), and T002V5 reads
			// the matching Dom columns. T002V6 to T002V9 each read one name: PaiNacNom, DptNacNom,
			// PaiDomNom and DptDomNom in turn.
			T002V4_A1120LclNacNom = new String[] {""} ;
			T002V4_A1122PaiNacId = new String[] {""} ;
			T002V4_A1124DptNacId = new short[1] ;
			T002V6_A1123PaiNacNom = new String[] {""} ;
			T002V7_A1125DptNacNom = new String[] {""} ;
			T002V14_A1131LclDomNom = new String[] {""} ;
			T002V14_A1130LclDomId = new int[1] ;
			T002V14_n1130LclDomId = new bool[] {false} ;
			T002V5_A1131LclDomNom = new String[] {""} ;
			T002V5_A1126PaiDomId = new String[] {""} ;
			T002V5_A1128DptDomId = new short[1] ;
			T002V8_A1127PaiDomNom = new String[] {""} ;
			T002V9_A1129DptDomNom = new String[] {""} ;
			// This three-column, one-column, one-column shape recurs. T002V15 to T002V17 and
			// T002V29 to T002V31 cover the Nac side, T002V18 to T002V20 and T002V32 to T002V34 the
			// Dom side, and later T002V67 to T002V69 and T002V71 to T002V73.
			T002V15_A1120LclNacNom = new String[] {""} ;
			T002V15_A1122PaiNacId = new String[] {""} ;
			T002V15_A1124DptNacId = new short[1] ;
			T002V16_A1123PaiNacNom = new String[] {""} ;
			T002V17_A1125DptNacNom = new String[] {""} ;
			T002V18_A1131LclDomNom = new String[] {""} ;
			T002V18_A1126PaiDomId = new String[] {""} ;
			T002V18_A1128DptDomId = new short[1] ;
			T002V19_A1127PaiDomNom = new String[] {""} ;
			T002V20_A1129DptDomNom = new String[] {""} ;
			// Cursors T002V21, T002V22 and T002V23 each return only FunId with its null flag.
			T002V21_A81FunId = new int[1] ;
			T002V21_n81FunId = new bool[] {false} ;
			// T002V3's buffers repeat T002V2's 36-entry layout exactly, in the same order in the
			// provider list. T002V10 uses the same layout plus the six lookup names and four ids.
			T002V3_A84FunApeNom = new String[] {""} ;
			T002V3_A119FunNomApe = new String[] {""} ;
			T002V3_A81FunId = new int[1] ;
			T002V3_n81FunId = new bool[] {false} ;
			T002V3_A87FunApe1 = new String[] {""} ;
			T002V3_n87FunApe1 = new bool[] {false} ;
			T002V3_A88FunApe2 = new String[] {""} ;
			T002V3_n88FunApe2 = new bool[] {false} ;
			T002V3_A85FunNom1 = new String[] {""} ;
			T002V3_n85FunNom1 = new bool[] {false} ;
			T002V3_A86FunNom2 = new String[] {""} ;
			T002V3_n86FunNom2 = new bool[] {false} ;
			T002V3_A500FunTelef = new String[] {""} ;
			T002V3_n500FunTelef = new bool[] {false} ;
			T002V3_A1379FunCelular = new String[] {""} ;
			T002V3_A534FunCp = new int[1] ;
			T002V3_n534FunCp = new bool[] {false} ;
			T002V3_A535FunEmail = new String[] {""} ;
			T002V3_n535FunEmail = new bool[] {false} ;
			T002V3_A1568FunEmailIn = new String[] {""} ;
			T002V3_n1568FunEmailIn = new bool[] {false} ;
			T002V3_A504FunSexo = new String[] {""} ;
			T002V3_n504FunSexo = new bool[] {false} ;
			T002V3_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
			T002V3_n503FunNacim = new bool[] {false} ;
			T002V3_A505FunNaciona = new String[] {""} ;
			T002V3_n505FunNaciona = new bool[] {false} ;
			T002V3_A509FunEstCivi = new String[] {""} ;
			T002V3_n509FunEstCivi = new bool[] {false} ;
			T002V3_A1121FunDomici3 = new String[] {""} ;
			T002V3_n1121FunDomici3 = new bool[] {false} ;
			T002V3_A118FunActEgr = new String[] {""} ;
			T002V3_n118FunActEgr = new bool[] {false} ;
			T002V3_A1119LclNacId = new int[1] ;
			T002V3_n1119LclNacId = new bool[] {false} ;
			T002V3_A1130LclDomId = new int[1] ;
			T002V3_n1130LclDomId = new bool[] {false} ;
			T002V22_A81FunId = new int[1] ;
			T002V22_n81FunId = new bool[] {false} ;
			T002V23_A81FunId = new int[1] ;
			T002V23_n81FunId = new bool[] {false} ;
			T002V24_A1120LclNacNom = new String[] {""} ;
			T002V24_A1119LclNacId = new int[1] ;
			T002V24_n1119LclNacId = new bool[] {false} ;
			// T002V25's entry is the last before the three empty entries in the provider list, and
			// T002V29's is the first after them; no T002V26, T002V27 or T002V28 buffers are
			// allocated here.
			T002V25_A1131LclDomNom = new String[] {""} ;
			T002V25_A1130LclDomId = new int[1] ;
			T002V25_n1130LclDomId = new bool[] {false} ;
			T002V2_A84FunApeNom = new String[] {""} ;
			T002V2_A119FunNomApe = new String[] {""} ;
			T002V2_A81FunId = new int[1] ;
			T002V2_n81FunId = new bool[] {false} ;
			T002V2_A87FunApe1 = new String[] {""} ;
			T002V2_n87FunApe1 = new bool[] {false} ;
			T002V2_A88FunApe2 = new String[] {""} ;
			T002V2_n88FunApe2 = new bool[] {false} ;
			T002V2_A85FunNom1 = new String[] {""} ;
			T002V2_n85FunNom1 = new bool[] {false} ;
			T002V2_A86FunNom2 = new String[] {""} ;
			T002V2_n86FunNom2 = new bool[] {false} ;
			T002V2_A500FunTelef = new String[] {""} ;
			T002V2_n500FunTelef = new bool[] {false} ;
			T002V2_A1379FunCelular = new String[] {""} ;
			T002V2_A534FunCp = new int[1] ;
			T002V2_n534FunCp = new bool[] {false} ;
			T002V2_A535FunEmail = new String[] {""} ;
			T002V2_n535FunEmail = new bool[] {false} ;
			T002V2_A1568FunEmailIn = new String[] {""} ;
			T002V2_n1568FunEmailIn = new bool[] {false} ;
			T002V2_A504FunSexo = new String[] {""} ;
			T002V2_n504FunSexo = new bool[] {false} ;
			T002V2_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
			T002V2_n503FunNacim = new bool[] {false} ;
			T002V2_A505FunNaciona = new String[] {""} ;
			T002V2_n505FunNaciona = new bool[] {false} ;
			T002V2_A509FunEstCivi = new String[] {""} ;
			T002V2_n509FunEstCivi = new bool[] {false} ;
			T002V2_A1121FunDomici3 = new String[] {""} ;
			T002V2_n1121FunDomici3 = new bool[] {false} ;
			T002V2_A118FunActEgr = new String[] {""} ;
			T002V2_n118FunActEgr = new bool[] {false} ;
			T002V2_A1119LclNacId = new int[1] ;
			T002V2_n1119LclNacId = new bool[] {false} ;
			T002V2_A1130LclDomId = new int[1] ;
			T002V2_n1130LclDomId = new bool[] {false} ;
			T002V29_A1120LclNacNom = new String[] {""} ;
			T002V29_A1122PaiNacId = new String[] {""} ;
			T002V29_A1124DptNacId = new short[1] ;
			T002V30_A1123PaiNacNom = new String[] {""} ;
			T002V31_A1125DptNacNom = new String[] {""} ;
			T002V32_A1131LclDomNom = new String[] {""} ;
			T002V32_A1126PaiDomId = new String[] {""} ;
			T002V32_A1128DptDomId = new short[1] ;
			T002V33_A1127PaiDomNom = new String[] {""} ;
			T002V34_A1129DptDomNom = new String[] {""} ;
			// From T002V35 on, the buffers hold key columns of other tables only; no personal-data
			// columns of this form are read into them.
			T002V35_A1477NotiFunId = new int[1] ;
			T002V35_A1478NotiFecha = new DateTime[] {DateTime.MinValue} ;
			T002V35_A1479NotiTipo = new String[] {""} ;
			// T002V36, T002V37 and T002V38 share one four-column layout with EvOCarId as short.
			// T002V39 and T002V40 likewise share a single MovId column.
			T002V36_A1265EvId = new int[1] ;
			T002V36_A1273EvOFunId = new int[1] ;
			T002V36_A1277EvOCarId = new short[1] ;
			T002V36_A1274EvRFunId = new int[1] ;
			T002V37_A1265EvId = new int[1] ;
			T002V37_A1273EvOFunId = new int[1] ;
			T002V37_A1277EvOCarId = new short[1] ;
			T002V37_A1274EvRFunId = new int[1] ;
			T002V38_A1265EvId = new int[1] ;
			T002V38_A1273EvOFunId = new int[1] ;
			T002V38_A1277EvOCarId = new short[1] ;
			T002V38_A1274EvRFunId = new int[1] ;
			T002V39_A810MovId = new int[1] ;
			T002V40_A810MovId = new int[1] ;
			T002V41_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
			T002V41_A379CroFunId = new int[1] ;
			T002V41_A1104CroNroJorn = new short[1] ;
			T002V41_A383CroGHId = new String[] {""} ;
			// WBId here, and CapaCabId and CapaLinId in T002V44, are read into long buffers; they
			// are the only 64-bit buffers in this method.
			T002V42_A1235WBId = new long[1] ;
			T002V43_A1039TarNro = new String[] {""} ;
			// From T002V44 to T002V61 every cursor reads FunId, though not always first: T002V48,
			// T002V49 and T002V54 put another column ahead of it, and T002V53 starts with
			// MarFecha. Each provider entry follows the order in which its buffers are allocated
			// here.
			T002V44_A81FunId = new int[1] ;
			T002V44_n81FunId = new bool[] {false} ;
			T002V44_A1512CapaCabId = new long[1] ;
			T002V44_A1517CapaLinId = new long[1] ;
			T002V45_A81FunId = new int[1] ;
			T002V45_n81FunId = new bool[] {false} ;
			T002V45_A1384AdCorr = new int[1] ;
			T002V46_A81FunId = new int[1] ;
			T002V46_n81FunId = new bool[] {false} ;
			T002V46_A1232MedAId = new short[1] ;
			T002V47_A81FunId = new int[1] ;
			T002V47_n81FunId = new bool[] {false} ;
			T002V47_A1224MedIId = new short[1] ;
			T002V48_A1209EdIdiId = new short[1] ;
			T002V48_A81FunId = new int[1] ;
			T002V48_n81FunId = new bool[] {false} ;
			T002V49_A1182EdId = new int[1] ;
			T002V49_A81FunId = new int[1] ;
			T002V49_n81FunId = new bool[] {false} ;
			T002V50_A81FunId = new int[1] ;
			T002V50_n81FunId = new bool[] {false} ;
			T002V50_A1161FamId = new short[1] ;
			T002V51_A81FunId = new int[1] ;
			T002V51_n81FunId = new bool[] {false} ;
			T002V51_A1147DocId = new short[1] ;
			T002V52_A81FunId = new int[1] ;
			T002V52_n81FunId = new bool[] {false} ;
			T002V52_A1102SaGHId = new String[] {""} ;
			T002V53_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
			T002V53_A81FunId = new int[1] ;
			T002V53_n81FunId = new bool[] {false} ;
			T002V53_A1107MarNroJorn = new short[1] ;
			T002V54_A1092HLFCorLiq = new int[1] ;
			T002V54_A81FunId = new int[1] ;
			T002V54_n81FunId = new bool[] {false} ;
			T002V55_A81FunId = new int[1] ;
			T002V55_n81FunId = new bool[] {false} ;
			T002V55_A567HPLFch = new DateTime[] {DateTime.MinValue} ;
			T002V55_A568HCorLiq = new short[1] ;
			T002V55_A569HCorLin = new short[1] ;
			T002V56_A81FunId = new int[1] ;
			T002V56_n81FunId = new bool[] {false} ;
			T002V56_A476FicCorrel = new int[1] ;
			T002V57_A81FunId = new int[1] ;
			T002V57_n81FunId = new bool[] {false} ;
			T002V57_A449D9Id = new int[1] ;
			T002V58_A81FunId = new int[1] ;
			T002V58_n81FunId = new bool[] {false} ;
			T002V58_A420D8Id = new int[1] ;
			T002V59_A81FunId = new int[1] ;
			T002V59_n81FunId = new bool[] {false} ;
			T002V59_A397D10Id = new int[1] ;
			T002V60_A81FunId = new int[1] ;
			T002V60_n81FunId = new bool[] {false} ;
			T002V60_A82FunAL = new short[1] ;
			// T002V61 reads FunId alone, the same single-column shape as T002V21 to T002V23.
			T002V61_A81FunId = new int[1] ;
			T002V61_n81FunId = new bool[] {false} ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// FunActEgr, FunSexo, FunEstCivi and FunNaciona are the only names with an i copy
			// here. Together with FunId they are exactly the fields that the final block assigns
			// again.
			i118FunActEgr = "";
			i504FunSexo = "";
			i509FunEstCivi = "";
			i505FunNaciona = "";
			sCtrlGx_mode = "";
			sCtrlAV8FunId = "";
			// BackMsgLst and LclMsgLst are two separate, fresh message lists.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// Both collections start empty.
			gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
			gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
			gxwrpcisep = "";
			// l1131LclDomNom and l1120LclNacNom are text fields reset beside the T002V62 and
			// T002V63 buffers. Each of those cursors reads a single name column: LclDomNom for
			// T002V62 and LclNacNom for T002V63.
			l1131LclDomNom = "";
			T002V62_A1131LclDomNom = new String[] {""} ;
			l1120LclNacNom = "";
			// The T002V62 to T002V73 buffers follow the same one-element pattern as the rest.
			// Their matching entries come last in the pr_default list and must stay in that order.
			T002V63_A1120LclNacNom = new String[] {""} ;
			T002V64_A1131LclDomNom = new String[] {""} ;
			T002V64_A1130LclDomId = new int[1] ;
			T002V64_n1130LclDomId = new bool[] {false} ;
			T002V65_A1120LclNacNom = new String[] {""} ;
			T002V65_A1119LclNacId = new int[1] ;
			T002V65_n1119LclNacId = new bool[] {false} ;
			// Each ZV field is reset to the same empty value as its AV namesake, "" for text and
			// DateTime.MinValue for ZV44AFunNacim, so every AV and ZV pair starts equal.
			ZV46AFunNom1 = "";
			ZV47AFunNom2 = "";
			ZV37AFunApe1 = "";
			// GXt_char7, 5, 4, 2 and 8 start as "" like GXt_char1 above; the order of these five
			// lines has no effect.
			GXt_char7 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char2 = "";
			GXt_char8 = "";
			ZV38AFunApe2 = "";
			ZV48AFunSexo = "";
			ZV45AFunNacionalidad = "";
			ZV43AFunEstCivil = "";
			// ZV36AFunActEgr and AV36AFunActEgr both stay "" after this method. They start equal
			// to each other but not to the "A" that the Z, O, A and i copies of FunActEgr receive
			// at the end.
			ZV36AFunActEgr = "";
			ZV41AFunDomici3 = "";
			T002V66_A1131LclDomNom = new String[] {""} ;
			T002V66_A1130LclDomId = new int[1] ;
			T002V66_n1130LclDomId = new bool[] {false} ;
			T002V67_A1131LclDomNom = new String[] {""} ;
			T002V67_A1126PaiDomId = new String[] {""} ;
			T002V67_A1128DptDomId = new short[1] ;
			T002V68_A1127PaiDomNom = new String[] {""} ;
			T002V69_A1129DptDomNom = new String[] {""} ;
			// Zh1130LclDomId, like h1130LclDomId, is text and starts as ""; the same holds for
			// Zh1119LclNacId and h1119LclNacId.
			Zh1130LclDomId = "";
			ZV49AFunTelef = "";
			ZV39AFunCelular = "";
			ZV42AFunEmail = "";
			ZV76AFunEmailInst = "";
			ZV44AFunNacim = DateTime.MinValue;
			// T002V70 reads the LclNacNom and LclNacId pair, the same shape as T002V12, T002V13,
			// T002V24 and T002V65.
			T002V70_A1120LclNacNom = new String[] {""} ;
			T002V70_A1119LclNacId = new int[1] ;
			T002V70_n1119LclNacId = new bool[] {false} ;
			T002V71_A1120LclNacNom = new String[] {""} ;
			T002V71_A1122PaiNacId = new String[] {""} ;
			T002V71_A1124DptNacId = new short[1] ;
			T002V72_A1123PaiNacNom = new String[] {""} ;
			T002V73_A1125DptNacNom = new String[] {""} ;
			Zh1119LclNacId = "";
			// This provider and pr_master are registered with an empty buffer list, unlike
			// pr_default below.
			pr_tellavio_master = new DataStoreProvider(context, new fundatpers__tellavio_master(),
				new Object[][] {
				}
			);
			// None of the T002V buffers is passed to pr_tellavio_master or pr_master; every buffer
			// array is referenced only from the pr_default list.
			pr_master = new DataStoreProvider(context, new fundatpers__master(),
				new Object[][] {
				}
			);
			// The outer array is indexed by cursor position: its first entry serves the first
			// statement of fundatpers__default, the next entry the second, and so on. Entries must
			// stay in this order. That includes the three empty arrays after the T002V25 entry,
			// which keep the places of cursors that return no columns. Dropping or moving any
			// entry shifts every later cursor onto the wrong buffers.
			pr_default = new DataStoreProvider(context, new fundatpers__default(),
				new Object[][] {
					new Object[] {
					T002V2_A84FunApeNom, T002V2_A119FunNomApe, T002V2_A81FunId, T002V2_A87FunApe1, T002V2_n87FunApe1, T002V2_A88FunApe2, T002V2_n88FunApe2, T002V2_A85FunNom1, T002V2_n85FunNom1, T002V2_A86FunNom2,
					T002V2_n86FunNom2, T002V2_A500FunTelef, T002V2_n500FunTelef, T002V2_A1379FunCelular, T002V2_A534FunCp, T002V2_n534FunCp, T002V2_A535FunEmail, T002V2_n535FunEmail, T002V2_A1568FunEmailIn, T002V2_n1568FunEmailIn,
					T002V2_A504FunSexo, T002V2_n504FunSexo, T002V2_A503FunNacim, T002V2_n503FunNacim, T002V2_A505FunNaciona, T002V2_n505FunNaciona, T002V2_A509FunEstCivi, T002V2_n509FunEstCivi, T002V2_A1121FunDomici3, T002V2_n1121FunDomici3,
					T002V2_A118FunActEgr, T002V2_n118FunActEgr, T002V2_A1119LclNacId, T002V2_n1119LclNacId, T002V2_A1130LclDomId, T002V2_n1130LclDomId
					}
					, new Object[] {
					T002V3_A84FunApeNom, T002V3_A119FunNomApe, T002V3_A81FunId, T002V3_A87FunApe1, T002V3_n87FunApe1, T002V3_A88FunApe2, T002V3_n88FunApe2, T002V3_A85FunNom1, T002V3_n85FunNom1, T002V3_A86FunNom2,
					T002V3_n86FunNom2, T002V3_A500FunTelef, T002V3_n500FunTelef, T002V3_A1379FunCelular, T002V3_A534FunCp, T002V3_n534FunCp, T002V3_A535FunEmail, T002V3_n535FunEmail, T002V3_A1568FunEmailIn, T002V3_n1568FunEmailIn,
					T002V3_A504FunSexo, T002V3_n504FunSexo, T002V3_A503FunNacim, T002V3_n503FunNacim, T002V3_A505FunNaciona, T002V3_n505FunNaciona, T002V3_A509FunEstCivi, T002V3_n509FunEstCivi, T002V3_A1121FunDomici3, T002V3_n1121FunDomici3,
					T002V3_A118FunActEgr, T002V3_n118FunActEgr, T002V3_A1119LclNacId, T002V3_n1119LclNacId, T002V3_A1130LclDomId, T002V3_n1130LclDomId
					}
					, new Object[] {
					T002V4_A1120LclNacNom, T002V4_A1122PaiNacId, T002V4_A1124DptNacId
					}
					, new Object[] {
					T002V5_A1131LclDomNom, T002V5_A1126PaiDomId, T002V5_A1128DptDomId
					}
					, new Object[] {
					T002V6_A1123PaiNacNom
					}
					, new Object[] {
					T002V7_A1125DptNacNom
					}
					, new Object[] {
					T002V8_A1127PaiDomNom
					}
					, new Object[] {
					T002V9_A1129DptDomNom
					}
					, new Object[] {
					T002V10_A84FunApeNom, T002V10_A119FunNomApe, T002V10_A81FunId, T002V10_A87FunApe1, T002V10_n87FunApe1, T002V10_A88FunApe2, T002V10_n88FunApe2, T002V10_A85FunNom1, T002V10_n85FunNom1, T002V10_A86FunNom2,
					T002V10_n86FunNom2, T002V10_A500FunTelef, T002V10_n500FunTelef, T002V10_A1379FunCelular, T002V10_A534FunCp, T002V10_n534FunCp, T002V10_A535FunEmail, T002V10_n535FunEmail, T002V10_A1568FunEmailIn, T002V10_n1568FunEmailIn,
					T002V10_A504FunSexo, T002V10_n504FunSexo, T002V10_A503FunNacim, T002V10_n503FunNacim, T002V10_A1123PaiNacNom, T002V10_A1125DptNacNom, T002V10_A1120LclNacNom, T002V10_A505FunNaciona, T002V10_n505FunNaciona, T002V10_A509FunEstCivi,
					T002V10_n509FunEstCivi, T002V10_A1121FunDomici3, T002V10_n1121FunDomici3, T002V10_A1127PaiDomNom, T002V10_A1129DptDomNom, T002V10_A1131LclDomNom, T002V10_A118FunActEgr, T002V10_n118FunActEgr, T002V10_A1119LclNacId, T002V10_n1119LclNacId,
					T002V10_A1130LclDomId, T002V10_n1130LclDomId, T002V10_A1122PaiNacId, T002V10_A1124DptNacId, T002V10_A1126PaiDomId, T002V10_A1128DptDomId
					}
					, new Object[] {
					T002V11_A1131LclDomNom, T002V11_A1130LclDomId
					}
					, new Object[] {
					T002V12_A1120LclNacNom, T002V12_A1119LclNacId
					}
					, new Object[] {
					T002V13_A1120LclNacNom, T002V13_A1119LclNacId
					}
					, new Object[] {
					T002V14_A1131LclDomNom, T002V14_A1130LclDomId
					}
					, new Object[] {
					T002V15_A1120LclNacNom, T002V15_A1122PaiNacId, T002V15_A1124DptNacId
					}
					, new Object[] {
					T002V16_A1123PaiNacNom
					}
					, new Object[] {
					T002V17_A1125DptNacNom
					}
					, new Object[] {
					T002V18_A1131LclDomNom, T002V18_A1126PaiDomId, T002V18_A1128DptDomId
					}
					, new Object[] {
					T002V19_A1127PaiDomNom
					}
					, new Object[] {
					T002V20_A1129DptDomNom
					}
					, new Object[] {
					T002V21_A81FunId
					}
					, new Object[] {
					T002V22_A81FunId
					}
					, new Object[] {
					T002V23_A81FunId
					}
					, new Object[] {
					T002V24_A1120LclNacNom, T002V24_A1119LclNacId
					}
					, new Object[] {
					T002V25_A1131LclDomNom, T002V25_A1130LclDomId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002V29_A1120LclNacNom, T002V29_A1122PaiNacId, T002V29_A1124DptNacId
					}
					, new Object[] {
					T002V30_A1123PaiNacNom
					}
					, new Object[] {
					T002V31_A1125DptNacNom
					}
					, new Object[] {
					T002V32_A1131LclDomNom, T002V32_A1126PaiDomId, T002V32_A1128DptDomId
					}
					, new Object[] {
					T002V33_A1127PaiDomNom
					}
					, new Object[] {
					T002V34_A1129DptDomNom
					}
					, new Object[] {
					T002V35_A1477NotiFunId, T002V35_A1478NotiFecha, T002V35_A1479NotiTipo
					}
					, new Object[] {
					T002V36_A1265EvId, T002V36_A1273EvOFunId, T002V36_A1277EvOCarId, T002V36_A1274EvRFunId
					}
					, new Object[] {
					T002V37_A1265EvId, T002V37_A1273EvOFunId, T002V37_A1277EvOCarId, T002V37_A1274EvRFunId
					}
					, new Object[] {
					T002V38_A1265EvId, T002V38_A1273EvOFunId, T002V38_A1277EvOCarId, T002V38_A1274EvRFunId
					}
					, new Object[] {
					T002V39_A810MovId
					}
					, new Object[] {
					T002V40_A810MovId
					}
					, new Object[] {
					T002V41_A378CroFecha, T002V41_A379CroFunId, T002V41_A1104CroNroJorn, T002V41_A383CroGHId
					}
					, new Object[] {
					T002V42_A1235WBId
					}
					, new Object[] {
					T002V43_A1039TarNro
					}
					, new Object[] {
					T002V44_A81FunId, T002V44_A1512CapaCabId, T002V44_A1517CapaLinId
					}
					, new Object[] {
					T002V45_A81FunId, T002V45_A1384AdCorr
					}
					, new Object[] {
					T002V46_A81FunId, T002V46_A1232MedAId
					}
					, new Object[] {
					T002V47_A81FunId, T002V47_A1224MedIId
					}
					, new Object[] {
					T002V48_A1209EdIdiId, T002V48_A81FunId
					}
					, new Object[] {
					T002V49_A1182EdId, T002V49_A81FunId
					}
					, new Object[] {
					T002V50_A81FunId, T002V50_A1161FamId
					}
					, new Object[] {
					T002V51_A81FunId, T002V51_A1147DocId
					}
					, new Object[] {
					T002V52_A81FunId, T002V52_A1102SaGHId
					}
					, new Object[] {
					T002V53_A780MarFecha, T002V53_A81FunId, T002V53_A1107MarNroJorn
					}
					, new Object[] {
					T002V54_A1092HLFCorLiq, T002V54_A81FunId
					}
					, new Object[] {
					T002V55_A81FunId, T002V55_A567HPLFch, T002V55_A568HCorLiq, T002V55_A569HCorLin
					}
					, new Object[] {
					T002V56_A81FunId, T002V56_A476FicCorrel
					}
					, new Object[] {
					T002V57_A81FunId, T002V57_A449D9Id
					}
					, new Object[] {
					T002V58_A81FunId, T002V58_A420D8Id
					}
					, new Object[] {
					T002V59_A81FunId, T002V59_A397D10Id
					}
					, new Object[] {
					T002V60_A81FunId, T002V60_A82FunAL
					}
					, new Object[] {
					T002V61_A81FunId
					}
					, new Object[] {
					T002V62_A1131LclDomNom
					}
					, new Object[] {
					T002V63_A1120LclNacNom
					}
					, new Object[] {
					T002V64_A1131LclDomNom, T002V64_A1130LclDomId
					}
					, new Object[] {
					T002V65_A1120LclNacNom, T002V65_A1119LclNacId
					}
					, new Object[] {
					T002V66_A1131LclDomNom, T002V66_A1130LclDomId
					}
					, new Object[] {
					T002V67_A1131LclDomNom, T002V67_A1126PaiDomId, T002V67_A1128DptDomId
					}
					, new Object[] {
					T002V68_A1127PaiDomNom
					}
					, new Object[] {
					T002V69_A1129DptDomNom
					}
					, new Object[] {
					T002V70_A1120LclNacNom, T002V70_A1119LclNacId
					}
					, new Object[] {
					T002V71_A1120LclNacNom, T002V71_A1122PaiNacId, T002V71_A1124DptNacId
					}
					, new Object[] {
					T002V72_A1123PaiNacNom
					}
					, new Object[] {
					T002V73_A1125DptNacNom
					}
				}
			);
			// This final block runs after the providers are built and sets each defaulted field
			// again. A field's last assignment in this method is its starting value. Each value is
			// paired with clearing its n flag, so the field starts as present, not null.
			Z509FunEstCivi = "";
			// A single n509FunEstCivi field serves the Z, O, A and i copies and is cleared after
			// each of their four assignments, so it ends false whichever line runs last.
			n509FunEstCivi = false;
			O509FunEstCivi = "";
			n509FunEstCivi = false;
			A509FunEstCivi = "";
			n509FunEstCivi = false;
			i509FunEstCivi = "";
			n509FunEstCivi = false;
			// FunNaciona here and FunSexo next follow the same pattern: four copies are set to ""
			// and one shared n flag is cleared after each.
			Z505FunNaciona = "";
			n505FunNaciona = false;
			O505FunNaciona = "";
			n505FunNaciona = false;
			A505FunNaciona = "";
			n505FunNaciona = false;
			i505FunNaciona = "";
			n505FunNaciona = false;
			Z504FunSexo = "";
			n504FunSexo = false;
			O504FunSexo = "";
			n504FunSexo = false;
			A504FunSexo = "";
			n504FunSexo = false;
			i504FunSexo = "";
			n504FunSexo = false;
			// Both copies of FunId start at 0 and are not flagged null.
			Z81FunId = 0;
			// n81FunId is one flag shared by Z81FunId and A81FunId; FunId has no O or i copy in
			// this method.
			n81FunId = false;
			A81FunId = 0;
			n81FunId = false;
			// FunActEgr starts as "A" in all four copies, each with its n flag cleared. These
			// lines come after the earlier "" assignments to the same fields, so they win. Moved
			// above them, the field would start empty instead of "A".
			Z118FunActEgr = "A";
			n118FunActEgr = false;
			O118FunActEgr = "A";
			n118FunActEgr = false;
			// Traced through the method, A118FunActEgr is "" after its earlier reset and then "A"
			// here, so code reading it right after initialize() sees "A" with n118FunActEgr false.
			A118FunActEgr = "A";
			n118FunActEgr = false;
			i118FunActEgr = "A";
			n118FunActEgr = false;
		}

	}
}
