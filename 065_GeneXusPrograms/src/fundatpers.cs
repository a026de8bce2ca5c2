/*
 * Holds the state of fundatpers, a web component that gets read-write ASP.NET session access
 * through the IRequiresSessionState marker, plus INITENV, which ends early when GxWebError is
 * nonzero. The fields come in families tied by a shared numbered attribute name. Each of the 31 A
 * fields has a Z field of the same type, many also have an O field, and many have an n bool.
 * Screen controls are tracked through parallel _Internalname, _Jsonclick, _Enabled and _Visible
 * fields, apart from the four comboboxes, the user control and the form. The T002V arrays use the
 * same element types as the fields whose names they repeat, so values pass between them without
 * conversion.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks GxWebError before doing anything else. As shown, neither path changes any field,
		/// so calling it leaves the component's state as it was.
		/// </summary>
		protected void INITENV( )
		{
			// Any nonzero value, positive or negative, takes the early return. Only zero falls
			// through to the end of the method.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Declared as a short, so it holds values from -32768 to 32767. INITENV tests it only
		/// against zero.
		/// </summary>
		private short GxWebError ;
		private short nDynComponent ;
		/// <summary>
		/// Declared as a short, not an int like the LclNacId and LclDomId fields. This matches the
		/// short element type of every DptNacId array: T002V4, T002V10, T002V15, T002V29 and
		/// T002V71.
		/// </summary>
		private short A1124DptNacId ;
		/// <summary>
		/// Also a short, matching the short DptDomId arrays T002V5, T002V10, T002V18, T002V32 and
		/// T002V67. The PaiDomId value in the same arrays is a string, so the two parts of that
		/// pair differ in type.
		/// </summary>
		private short A1128DptDomId ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// As a short, it cannot hold values above 32767. Z1170FunEdad has the same type, and no O
		/// or n field exists for this attribute.
		/// </summary>
		private short A1170FunEdad ;
		private short nDraw ;
		private short nDoneStart ;
		private short Gx_BScreen ;
		/// <summary>
		/// Shares the suffix 42 with sMode42 and nIsDirty_42. All three are declared here with no
		/// other link between them in these declarations.
		/// </summary>
		private short RcdFound42 ;
		private short AV15largo ;
		private short gxcookieaux ;
		private short GX_JID ;
		private short Z1124DptNacId ;
		private short Z1128DptDomId ;
		/// <summary>
		/// GXt_int6, GXt_int3 and GXt_int9 are all shorts. The GXt_char fields further down are the
		/// string fields of the same naming pattern.
		/// </summary>
		private short GXt_int6 ;
		private short GXt_int3 ;
		private short nIsDirty_42 ;
		private short gxhchits ;
		private short GXt_int9 ;
		private short Z1170FunEdad ;
		/// <summary>
		/// Paired by name with AV8FunId, and of the same int type. In the same way, wcpOGx_mode
		/// pairs with Gx_mode, and sCtrlAV8FunId and sCtrlGx_mode are string fields for the same
		/// two names.
		/// </summary>
		private int wcpOAV8FunId ;
		/// <summary>
		/// The int attributes FunId, FunCp, LclNacId and LclDomId each have a Z field here. Only
		/// FunCp, LclNacId and LclDomId also have an O field, and FunId has none.
		/// </summary>
		private int Z81FunId ;
		private int Z534FunCp ;
		private int Z1119LclNacId ;
		private int Z1130LclDomId ;
		private int O1130LclDomId ;
		private int O1119LclNacId ;
		private int O534FunCp ;
		private int AV8FunId ;
		/// <summary>
		/// A plain int, so it wraps or throws on overflow according to the checked or unchecked
		/// context of the code that changes it.
		/// </summary>
		private int AV34nro ;
		/// <summary>
		/// An int that pairs with n1119LclNacId, which sits in the bool block below. The string
		/// fields h1119LclNacId and Zh1119LclNacId carry the same number in text form.
		/// </summary>
		private int A1119LclNacId ;
		/// <summary>
		/// An int that pairs with n1130LclDomId. Its string counterparts are h1130LclDomId and
		/// Zh1130LclDomId.
		/// </summary>
		private int A1130LclDomId ;
		private int trnEnded ;
		/// <summary>
		/// The int arrays named A81FunId in T002V2, T002V3, T002V10, T002V21 to T002V23 and T002V44
		/// to T002V61 match this field's type. Each of those arrays is matched by an n81FunId bool
		/// array.
		/// </summary>
		private int A81FunId ;
		/// <summary>
		/// Enabled and visible states are stored as ints, not bools. Any code that sets them
		/// therefore writes numbers, and there is one field per control and per property.
		/// </summary>
		private int edtFunId_Enabled ;
		private int imgFoto_Visible ;
		private int edtFunNom1_Enabled ;
		private int edtFunNom2_Enabled ;
		private int edtFunApe1_Enabled ;
		private int edtFunApe2_Enabled ;
		private int edtFunDomici3_Enabled ;
		private int edtLclDomId_Enabled ;
		private int imgHelpdomlocalidad_Visible ;
		private int edtDptDomNom_Enabled ;
		private int edtPaiDomNom_Enabled ;
		/// <summary>
		/// Stored as an int, so any leading zeros typed into the value are not kept by the field.
		/// It has Z, O and n counterparts.
		/// </summary>
		private int A534FunCp ;
		private int edtFunCp_Enabled ;
		private int edtFunTelef_Enabled ;
		private int edtFunCelular_Enabled ;
		private int edtFunEmail_Enabled ;
		private int edtFunEmailIn_Enabled ;
		private int edtFunNacim_Enabled ;
		private int lblLbledad_Visible ;
		private int edtFunEdad_Enabled ;
		private int edtFunEdad_Visible ;
		private int edtLclNacId_Enabled ;
		private int imgHelpnaclocalidad_Visible ;
		private int edtDptNacNom_Enabled ;
		private int edtPaiNacNom_Enabled ;
		private int tblTblbuttons_Visible ;
		private int bttButton1_Visible ;
		private int bttButton1_Enabled ;
		private int bttButton2_Visible ;
		private int bttButton3_Visible ;
		/// <summary>
		/// The only numeric Gxui_message1 property. Title, Type, Position, Class, Show, Message,
		/// Icon and Cls are strings, and Enabled and Visible are bools.
		/// </summary>
		private int Gxui_message1_Duration ;
		/// <summary>
		/// AV40AFunCP, AV51ALclNacId and AV50ALclDomId are ints. Each has a ZV field of the same
		/// type further down.
		/// </summary>
		private int AV40AFunCP ;
		private int AV51ALclNacId ;
		private int AV50ALclDomId ;
		/// <summary>
		/// gxdynajaxindex is an int that sits beside the gxdynajaxctrlcodr and gxdynajaxctrldescr
		/// string collections declared further down.
		/// </summary>
		private int idxLst ;
		private int gxdynajaxindex ;
		private int ZV50ALclDomId ;
		private int ZV40AFunCP ;
		private int ZV51ALclNacId ;
		/// <summary>
		/// The only decimal field. It pairs by name with the DateTime AV29ParValorFec, so the two
		/// together cover a numeric and a date value under the same ParValor name.
		/// </summary>
		private decimal AV30ParValorNum ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string Z84FunApeNom ;
		private string Z119FunNomApe ;
		private string Z87FunApe1 ;
		private string Z88FunApe2 ;
		private string Z85FunNom1 ;
		private string Z86FunNom2 ;
		private string Z500FunTelef ;
		private string Z1379FunCelular ;
		private string Z504FunSexo ;
		private string Z505FunNaciona ;
		private string Z509FunEstCivi ;
		private string Z1121FunDomici3 ;
		private string Z118FunActEgr ;
		private string O1379FunCelular ;
		private string O509FunEstCivi ;
		private string O1121FunDomici3 ;
		private string O118FunActEgr ;
		private string O505FunNaciona ;
		private string O504FunSexo ;
		private string O500FunTelef ;
		private string O88FunApe2 ;
		private string O87FunApe1 ;
		private string O86FunNom2 ;
		private string O85FunNom1 ;
		/// <summary>
		/// A single string buffer. Any reuse for several commands overwrites the earlier text.
		/// </summary>
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Gx_mode and wcpOGx_mode are both strings. sCtrlGx_mode carries the same name with an
		/// sCtrl prefix.
		/// </summary>
		private string Gx_mode ;
		private string A87FunApe1 ;
		private string A88FunApe2 ;
		private string A85FunNom1 ;
		private string A86FunNom2 ;
		private string AV28FunSexo ;
		private string AV27FunNacionalidad ;
		private string AV26FunEstCivil ;
		private string A1131LclDomNom ;
		private string A1120LclNacNom ;
		/// <summary>
		/// A string, although A1130LclDomId is an int. Any move between the two needs a conversion,
		/// and Zh1130LclDomId is its string counterpart.
		/// </summary>
		private string h1130LclDomId ;
		/// <summary>
		/// A string beside the int A1119LclNacId, with Zh1119LclNacId as its counterpart of the
		/// same string type.
		/// </summary>
		private string h1119LclNacId ;
		/// <summary>
		/// The PaiNacId and PaiDomId ids are strings, while the matching Dpt ids are shorts. Code
		/// that compares or copies across the pair cannot treat them alike.
		/// </summary>
		private string A1122PaiNacId ;
		private string A1126PaiDomId ;
		private string GXKey ;
		private string GXDecQS ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string sXEvt ;
		private string GX_FocusControl ;
		private string edtFunId_Internalname ;
		/// <summary>
		/// FunSexo, FunNaciona, FunEstCivi and FunActEgr share one layout: an A string, a combobox,
		/// a combobox _Internalname, Z, O and i strings, and an n bool. A change to one of them
		/// should match the others.
		/// </summary>
		private string A504FunSexo ;
		private string cmbFunSexo_Internalname ;
		private string A505FunNaciona ;
		private string cmbFunNaciona_Internalname ;
		private string A509FunEstCivi ;
		private string cmbFunEstCivi_Internalname ;
		private string A118FunActEgr ;
		private string cmbFunActEgr_Internalname ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string tblTable1_Internalname ;
		private string lblTextblockfunid_Internalname ;
		private string lblTextblockfunid_Jsonclick ;
		/// <summary>
		/// TempTags, ClassString, StyleString and sStyleString are single shared strings. Each new
		/// assignment replaces the value left by the previous control.
		/// </summary>
		private string TempTags ;
		private string edtFunId_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgFoto_Internalname ;
		private string lblTextblockfunape1_Internalname ;
		private string lblTextblockfunape1_Jsonclick ;
		private string edtFunNom1_Internalname ;
		private string edtFunNom1_Jsonclick ;
		private string lblTextblockfunape3_Internalname ;
		private string lblTextblockfunape3_Jsonclick ;
		private string edtFunNom2_Internalname ;
		private string edtFunNom2_Jsonclick ;
		private string lblTextblockfunnom2_Internalname ;
		private string lblTextblockfunnom2_Jsonclick ;
		private string edtFunApe1_Internalname ;
		private string edtFunApe1_Jsonclick ;
		private string lblTextblockfunnom7_Internalname ;
		private string lblTextblockfunnom7_Jsonclick ;
		private string edtFunApe2_Internalname ;
		private string edtFunApe2_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTextblockfunsexo_Internalname ;
		private string lblTextblockfunsexo_Jsonclick ;
		private string cmbFunSexo_Jsonclick ;
		private string lblTextblockfunnacionalidad_Internalname ;
		private string lblTextblockfunnacionalidad_Jsonclick ;
		private string cmbFunNaciona_Jsonclick ;
		private string lblTextblockfunestcivil_Internalname ;
		private string lblTextblockfunestcivil_Jsonclick ;
		private string cmbFunEstCivi_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string cmbFunActEgr_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblTextblockfunnom3_Internalname ;
		private string lblTextblockfunnom3_Jsonclick ;
		private string A1121FunDomici3 ;
		private string edtFunDomici3_Internalname ;
		private string lblTextblockfunnom4_Internalname ;
		private string lblTextblockfunnom4_Jsonclick ;
		private string edtLclDomId_Internalname ;
		private string edtLclDomId_Jsonclick ;
		private string imgHelpdomlocalidad_Internalname ;
		private string imgHelpdomlocalidad_Jsonclick ;
		private string lblTextblockfunnom6_Internalname ;
		private string lblTextblockfunnom6_Jsonclick ;
		/// <summary>
		/// Each of the four lookup names DptDomNom, PaiDomNom, DptNacNom and PaiNacNom has an A
		/// string, an edt control, and a Z string. None has an n flag or an O field.
		/// </summary>
		private string A1129DptDomNom ;
		private string edtDptDomNom_Internalname ;
		private string edtDptDomNom_Jsonclick ;
		private string lblTextblockfunnom5_Internalname ;
		private string lblTextblockfunnom5_Jsonclick ;
		private string A1127PaiDomNom ;
		private string edtPaiDomNom_Internalname ;
		private string edtPaiDomNom_Jsonclick ;
		private string lblTextblockfuntelef2_Internalname ;
		private string lblTextblockfuntelef2_Jsonclick ;
		private string edtFunCp_Internalname ;
		private string edtFunCp_Jsonclick ;
		private string tblTable6_Internalname ;
		private string lblTextblockfuntelef_Internalname ;
		private string lblTextblockfuntelef_Jsonclick ;
		private string A500FunTelef ;
		private string edtFunTelef_Internalname ;
		private string edtFunTelef_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string A1379FunCelular ;
		private string edtFunCelular_Internalname ;
		private string edtFunCelular_Jsonclick ;
		private string lblTextblockfuntelef3_Internalname ;
		private string lblTextblockfuntelef3_Jsonclick ;
		private string edtFunEmail_Internalname ;
		private string edtFunEmail_Jsonclick ;
		private string lblTextblockfuntelef4_Internalname ;
		private string lblTextblockfuntelef4_Jsonclick ;
		private string edtFunEmailIn_Internalname ;
		private string edtFunEmailIn_Jsonclick ;
		private string tblTable7_Internalname ;
		private string lblTextblockfunnacim_Internalname ;
		private string lblTextblockfunnacim_Jsonclick ;
		private string edtFunNacim_Internalname ;
		private string edtFunNacim_Jsonclick ;
		private string lblLbledad_Internalname ;
		private string lblLbledad_Jsonclick ;
		private string edtFunEdad_Internalname ;
		private string edtFunEdad_Jsonclick ;
		private string lblTextblockfunnom8_Internalname ;
		private string lblTextblockfunnom8_Jsonclick ;
		private string edtLclNacId_Internalname ;
		private string edtLclNacId_Jsonclick ;
		private string imgHelpnaclocalidad_Internalname ;
		private string imgHelpnaclocalidad_Jsonclick ;
		private string lblTextblockfunnom10_Internalname ;
		private string lblTextblockfunnom10_Jsonclick ;
		private string A1125DptNacNom ;
		private string edtDptNacNom_Internalname ;
		private string edtDptNacNom_Jsonclick ;
		private string lblTextblockfunnom9_Internalname ;
		private string lblTextblockfunnom9_Jsonclick ;
		private string A1123PaiNacNom ;
		private string edtPaiNacNom_Internalname ;
		private string edtPaiNacNom_Jsonclick ;
		private string tblTblbuttons_Internalname ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string Gxui_message1_Title ;
		private string Gxui_message1_Type ;
		private string Gxui_message1_Position ;
		private string Gxui_message1_Internalname ;
		/// <summary>
		/// A84FunApeNom and A119FunNomApe have Z counterparts but no O field and no n flag. They
		/// are also the first arrays of T002V2, T002V3 and T002V10.
		/// </summary>
		private string A84FunApeNom ;
		private string A119FunNomApe ;
		private string AV35Texto ;
		/// <summary>
		/// Every AV field with an A after the number, from AV36AFunActEgr to AV76AFunEmailInst, has
		/// a ZV field of the same type. That makes 17 pairs across strings, ints and one DateTime.
		/// </summary>
		private string AV46AFunNom1 ;
		private string AV47AFunNom2 ;
		private string AV37AFunApe1 ;
		private string AV38AFunApe2 ;
		private string AV49AFunTelef ;
		private string AV48AFunSexo ;
		private string AV45AFunNacionalidad ;
		private string AV36AFunActEgr ;
		private string AV41AFunDomici3 ;
		private string AV43AFunEstCivil ;
		private string AV39AFunCelular ;
		/// <summary>
		/// AV20Sincro and AV14Hay are plain strings, with no ZV counterpart.
		/// </summary>
		private string AV20Sincro ;
		private string AV14Hay ;
		/// <summary>
		/// The string Gxui_message1 properties are held separately from the ucGxui_message1 user
		/// control declared further down.
		/// </summary>
		private string Gxui_message1_Objectcall ;
		private string Gxui_message1_Class ;
		private string Gxui_message1_Show ;
		private string Gxui_message1_Message ;
		private string Gxui_message1_Icon ;
		private string Gxui_message1_Cls ;
		private string hsh ;
		/// <summary>
		/// A string that shares its suffix 42 with RcdFound42 and nIsDirty_42.
		/// </summary>
		private string sMode42 ;
		/// <summary>
		/// sEvt, EvtGridId, EvtRowId and sEvtType are four separate strings for one event. Nothing
		/// here ties them together except their names.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod are both strings and have no counterpart fields.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// AV19rutafotos, AV9barra and AV25ext are strings, as are AV74nombreArchivo,
		/// AV75rutaServidor and AV22foto further down. imgFoto_Bitmap and imgFoto_Visible belong to
		/// the image control.
		/// </summary>
		private string AV19rutafotos ;
		private string AV9barra ;
		private string AV25ext ;
		private string GXEncryptionTmp ;
		private string Gx_msg ;
		private string AV74nombreArchivo ;
		private string AV75rutaServidor ;
		private string AV22foto ;
		private string AV52TextoAudit ;
		/// <summary>
		/// Lookup fields with a Z string but no A counterpart in the string block include
		/// Z1120LclNacNom. Its A field is A1120LclNacNom, which is declared above with the other
		/// name attributes.
		/// </summary>
		private string Z1120LclNacNom ;
		private string Z1122PaiNacId ;
		private string Z1123PaiNacNom ;
		private string Z1125DptNacNom ;
		private string Z1131LclDomNom ;
		private string Z1126PaiDomId ;
		private string Z1127PaiDomNom ;
		private string Z1129DptDomNom ;
		private string GXt_char1 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// The i fields exist only for the four combobox attributes FunActEgr, FunSexo, FunEstCivi
		/// and FunNaciona. Each is a string, like its A field.
		/// </summary>
		private string i118FunActEgr ;
		private string i504FunSexo ;
		private string i509FunEstCivi ;
		private string i505FunNaciona ;
		private string sCtrlGx_mode ;
		private string sCtrlAV8FunId ;
		private string gxwrpcisep ;
		/// <summary>
		/// l1131LclDomNom and l1120LclNacNom are strings that repeat the names of A1131LclDomNom
		/// and A1120LclNacNom.
		/// </summary>
		private string l1131LclDomNom ;
		private string l1120LclNacNom ;
		private string ZV46AFunNom1 ;
		private string ZV47AFunNom2 ;
		private string ZV37AFunApe1 ;
		private string GXt_char7 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char2 ;
		private string GXt_char8 ;
		private string ZV38AFunApe2 ;
		private string ZV48AFunSexo ;
		private string ZV45AFunNacionalidad ;
		private string ZV43AFunEstCivil ;
		private string ZV36AFunActEgr ;
		private string ZV41AFunDomici3 ;
		private string Zh1130LclDomId ;
		private string ZV49AFunTelef ;
		private string ZV39AFunCelular ;
		private string Zh1119LclNacId ;
		/// <summary>
		/// DateTime is a value type and cannot hold null, so these fields always carry some date.
		/// For FunNacim, the separate bool n503FunNacim is the only null-like field declared.
		/// </summary>
		private DateTime Z503FunNacim ;
		private DateTime O503FunNacim ;
		private DateTime AV29ParValorFec ;
		private DateTime A503FunNacim ;
		private DateTime AV44AFunNacim ;
		private DateTime ZV44AFunNacim ;
		/// <summary>
		/// entryPointCalled and toggleJsOutput are plain bools, so both start as false.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Each n bool carries the number of one attribute. FunCelular 1379 has none, and no T002V
		/// array has an n1379 partner either.
		/// </summary>
		private bool n87FunApe1 ;
		private bool n88FunApe2 ;
		private bool n85FunNom1 ;
		private bool n86FunNom2 ;
		private bool n503FunNacim ;
		private bool n1119LclNacId ;
		private bool n1130LclDomId ;
		private bool wbErr ;
		private bool n504FunSexo ;
		private bool n505FunNaciona ;
		private bool n509FunEstCivi ;
		private bool n118FunActEgr ;
		private bool Gxui_message1_Enabled ;
		private bool Gxui_message1_Visible ;
		private bool n81FunId ;
		private bool n1121FunDomici3 ;
		private bool n534FunCp ;
		private bool n500FunTelef ;
		private bool n535FunEmail ;
		private bool n1568FunEmailIn ;
		/// <summary>
		/// returnInSub and Gx_longc are bools that start as false and are not tied to any attribute
		/// number.
		/// </summary>
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// The two email attributes are strings declared after the bool block. Each still has its
		/// A, Z and O string and its n bool, like the other nullable attributes.
		/// </summary>
		private string Z535FunEmail ;
		private string Z1568FunEmailIn ;
		private string O1568FunEmailIn ;
		private string O535FunEmail ;
		private string A535FunEmail ;
		private string A1568FunEmailIn ;
		private string AV42AFunEmail ;
		private string AV76AFunEmailInst ;
		private string ZV42AFunEmail ;
		private string ZV76AFunEmailInst ;
		/// <summary>
		/// The bitmap of the foto image control is a string, next to imgFoto_Internalname and
		/// imgFoto_Visible.
		/// </summary>
		private string imgFoto_Bitmap ;
		/// <summary>
		/// These two parallel string collections share gxdynajaxindex and idxLst as int fields of
		/// the same family.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		/// <summary>
		/// forbiddenHiddens is a single GXProperties instance shared by the component.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXUserControl ucGxui_message1 ;
		private GXWebForm Form ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// These four comboboxes match the four attributes that also have i fields: FunSexo,
		/// FunNaciona, FunEstCivi and FunActEgr.
		/// </summary>
		private GXCombobox cmbFunSexo ;
		private GXCombobox cmbFunNaciona ;
		private GXCombobox cmbFunEstCivi ;
		private GXCombobox cmbFunActEgr ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T002V10 holds every array of T002V3 plus ten more: the Pai, Dpt and Lcl name columns for
		/// both Nac and Dom, and PaiNacId, DptNacId, PaiDomId and DptDomId.
		/// </summary>
		private string[] T002V10_A84FunApeNom ;
		private string[] T002V10_A119FunNomApe ;
		private int[] T002V10_A81FunId ;
		private bool[] T002V10_n81FunId ;
		private string[] T002V10_A87FunApe1 ;
		private bool[] T002V10_n87FunApe1 ;
		private string[] T002V10_A88FunApe2 ;
		private bool[] T002V10_n88FunApe2 ;
		private string[] T002V10_A85FunNom1 ;
		private bool[] T002V10_n85FunNom1 ;
		private string[] T002V10_A86FunNom2 ;
		private bool[] T002V10_n86FunNom2 ;
		private string[] T002V10_A500FunTelef ;
		private bool[] T002V10_n500FunTelef ;
		private string[] T002V10_A1379FunCelular ;
		private int[] T002V10_A534FunCp ;
		private bool[] T002V10_n534FunCp ;
		private string[] T002V10_A535FunEmail ;
		private bool[] T002V10_n535FunEmail ;
		private string[] T002V10_A1568FunEmailIn ;
		private bool[] T002V10_n1568FunEmailIn ;
		private string[] T002V10_A504FunSexo ;
		private bool[] T002V10_n504FunSexo ;
		private DateTime[] T002V10_A503FunNacim ;
		private bool[] T002V10_n503FunNacim ;
		private string[] T002V10_A1123PaiNacNom ;
		private string[] T002V10_A1125DptNacNom ;
		private string[] T002V10_A1120LclNacNom ;
		private string[] T002V10_A505FunNaciona ;
		private bool[] T002V10_n505FunNaciona ;
		private string[] T002V10_A509FunEstCivi ;
		private bool[] T002V10_n509FunEstCivi ;
		private string[] T002V10_A1121FunDomici3 ;
		private bool[] T002V10_n1121FunDomici3 ;
		private string[] T002V10_A1127PaiDomNom ;
		private string[] T002V10_A1129DptDomNom ;
		private string[] T002V10_A1131LclDomNom ;
		private string[] T002V10_A118FunActEgr ;
		private bool[] T002V10_n118FunActEgr ;
		private int[] T002V10_A1119LclNacId ;
		private bool[] T002V10_n1119LclNacId ;
		private int[] T002V10_A1130LclDomId ;
		private bool[] T002V10_n1130LclDomId ;
		private string[] T002V10_A1122PaiNacId ;
		private short[] T002V10_A1124DptNacId ;
		private string[] T002V10_A1126PaiDomId ;
		private short[] T002V10_A1128DptDomId ;
		/// <summary>
		/// T002V11, T002V14, T002V25, T002V64 and T002V66 each hold LclDomNom with LclDomId and its
		/// n flag. T002V12, T002V13, T002V24, T002V65 and T002V70 do the same for LclNacNom.
		/// </summary>
		private string[] T002V11_A1131LclDomNom ;
		private int[] T002V11_A1130LclDomId ;
		private bool[] T002V11_n1130LclDomId ;
		private string[] T002V12_A1120LclNacNom ;
		private int[] T002V12_A1119LclNacId ;
		private bool[] T002V12_n1119LclNacId ;
		private string[] T002V13_A1120LclNacNom ;
		private int[] T002V13_A1119LclNacId ;
		private bool[] T002V13_n1119LclNacId ;
		/// <summary>
		/// T002V4, T002V15, T002V29 and T002V71 share one layout: a LclNacNom string, a PaiNacId
		/// string and a DptNacId short.
		/// </summary>
		private string[] T002V4_A1120LclNacNom ;
		private string[] T002V4_A1122PaiNacId ;
		private short[] T002V4_A1124DptNacId ;
		/// <summary>
		/// Each single-name lookup recurs four times: PaiNacNom in T002V6, 16, 30 and 72, and
		/// DptNacNom in T002V7, 17, 31 and 73.
		/// </summary>
		private string[] T002V6_A1123PaiNacNom ;
		private string[] T002V7_A1125DptNacNom ;
		private string[] T002V14_A1131LclDomNom ;
		private int[] T002V14_A1130LclDomId ;
		private bool[] T002V14_n1130LclDomId ;
		/// <summary>
		/// T002V5, T002V18, T002V32 and T002V67 mirror the Nac layout for Dom: a LclDomNom string,
		/// a PaiDomId string and a DptDomId short.
		/// </summary>
		private string[] T002V5_A1131LclDomNom ;
		private string[] T002V5_A1126PaiDomId ;
		private short[] T002V5_A1128DptDomId ;
		/// <summary>
		/// PaiDomNom appears in T002V8, 19, 33 and 68, and DptDomNom appears in T002V9, 20, 34 and
		/// 69.
		/// </summary>
		private string[] T002V8_A1127PaiDomNom ;
		private string[] T002V9_A1129DptDomNom ;
		private string[] T002V15_A1120LclNacNom ;
		private string[] T002V15_A1122PaiNacId ;
		private short[] T002V15_A1124DptNacId ;
		private string[] T002V16_A1123PaiNacNom ;
		private string[] T002V17_A1125DptNacNom ;
		private string[] T002V18_A1131LclDomNom ;
		private string[] T002V18_A1126PaiDomId ;
		private short[] T002V18_A1128DptDomId ;
		private string[] T002V19_A1127PaiDomNom ;
		private string[] T002V20_A1129DptDomNom ;
		/// <summary>
		/// T002V21, T002V22 and T002V23 each hold only A81FunId and n81FunId, with no other column.
		/// </summary>
		private int[] T002V21_A81FunId ;
		private bool[] T002V21_n81FunId ;
		private string[] T002V3_A84FunApeNom ;
		private string[] T002V3_A119FunNomApe ;
		private int[] T002V3_A81FunId ;
		private bool[] T002V3_n81FunId ;
		private string[] T002V3_A87FunApe1 ;
		private bool[] T002V3_n87FunApe1 ;
		private string[] T002V3_A88FunApe2 ;
		private bool[] T002V3_n88FunApe2 ;
		private string[] T002V3_A85FunNom1 ;
		private bool[] T002V3_n85FunNom1 ;
		private string[] T002V3_A86FunNom2 ;
		private bool[] T002V3_n86FunNom2 ;
		private string[] T002V3_A500FunTelef ;
		private bool[] T002V3_n500FunTelef ;
		private string[] T002V3_A1379FunCelular ;
		private int[] T002V3_A534FunCp ;
		private bool[] T002V3_n534FunCp ;
		private string[] T002V3_A535FunEmail ;
		private bool[] T002V3_n535FunEmail ;
		private string[] T002V3_A1568FunEmailIn ;
		private bool[] T002V3_n1568FunEmailIn ;
		private string[] T002V3_A504FunSexo ;
		private bool[] T002V3_n504FunSexo ;
		private DateTime[] T002V3_A503FunNacim ;
		private bool[] T002V3_n503FunNacim ;
		private string[] T002V3_A505FunNaciona ;
		private bool[] T002V3_n505FunNaciona ;
		private string[] T002V3_A509FunEstCivi ;
		private bool[] T002V3_n509FunEstCivi ;
		private string[] T002V3_A1121FunDomici3 ;
		private bool[] T002V3_n1121FunDomici3 ;
		private string[] T002V3_A118FunActEgr ;
		private bool[] T002V3_n118FunActEgr ;
		private int[] T002V3_A1119LclNacId ;
		private bool[] T002V3_n1119LclNacId ;
		private int[] T002V3_A1130LclDomId ;
		private bool[] T002V3_n1130LclDomId ;
		private int[] T002V22_A81FunId ;
		private bool[] T002V22_n81FunId ;
		private int[] T002V23_A81FunId ;
		private bool[] T002V23_n81FunId ;
		private string[] T002V24_A1120LclNacNom ;
		private int[] T002V24_A1119LclNacId ;
		private bool[] T002V24_n1119LclNacId ;
		private string[] T002V25_A1131LclDomNom ;
		private int[] T002V25_A1130LclDomId ;
		private bool[] T002V25_n1130LclDomId ;
		/// <summary>
		/// T002V2 declares the same arrays in the same order as T002V3, from A84FunApeNom through
		/// n1130LclDomId.
		/// </summary>
		private string[] T002V2_A84FunApeNom ;
		private string[] T002V2_A119FunNomApe ;
		private int[] T002V2_A81FunId ;
		private bool[] T002V2_n81FunId ;
		private string[] T002V2_A87FunApe1 ;
		private bool[] T002V2_n87FunApe1 ;
		private string[] T002V2_A88FunApe2 ;
		private bool[] T002V2_n88FunApe2 ;
		private string[] T002V2_A85FunNom1 ;
		private bool[] T002V2_n85FunNom1 ;
		private string[] T002V2_A86FunNom2 ;
		private bool[] T002V2_n86FunNom2 ;
		private string[] T002V2_A500FunTelef ;
		private bool[] T002V2_n500FunTelef ;
		private string[] T002V2_A1379FunCelular ;
		private int[] T002V2_A534FunCp ;
		private bool[] T002V2_n534FunCp ;
		private string[] T002V2_A535FunEmail ;
		private bool[] T002V2_n535FunEmail ;
		private string[] T002V2_A1568FunEmailIn ;
		private bool[] T002V2_n1568FunEmailIn ;
		private string[] T002V2_A504FunSexo ;
		private bool[] T002V2_n504FunSexo ;
		private DateTime[] T002V2_A503FunNacim ;
		private bool[] T002V2_n503FunNacim ;
		private string[] T002V2_A505FunNaciona ;
		private bool[] T002V2_n505FunNaciona ;
		private string[] T002V2_A509FunEstCivi ;
		private bool[] T002V2_n509FunEstCivi ;
		private string[] T002V2_A1121FunDomici3 ;
		private bool[] T002V2_n1121FunDomici3 ;
		private string[] T002V2_A118FunActEgr ;
		private bool[] T002V2_n118FunActEgr ;
		private int[] T002V2_A1119LclNacId ;
		private bool[] T002V2_n1119LclNacId ;
		private int[] T002V2_A1130LclDomId ;
		private bool[] T002V2_n1130LclDomId ;
		private string[] T002V29_A1120LclNacNom ;
		private string[] T002V29_A1122PaiNacId ;
		private short[] T002V29_A1124DptNacId ;
		private string[] T002V30_A1123PaiNacNom ;
		private string[] T002V31_A1125DptNacNom ;
		private string[] T002V32_A1131LclDomNom ;
		private string[] T002V32_A1126PaiDomId ;
		private short[] T002V32_A1128DptDomId ;
		private string[] T002V33_A1127PaiDomNom ;
		private string[] T002V34_A1129DptDomNom ;
		/// <summary>
		/// T002V35 to T002V43 carry no A81FunId array. T002V42 holds a long, and T002V43 holds a
		/// string named TarNro.
		/// </summary>
		private int[] T002V35_A1477NotiFunId ;
		private DateTime[] T002V35_A1478NotiFecha ;
		private string[] T002V35_A1479NotiTipo ;
		private int[] T002V36_A1265EvId ;
		private int[] T002V36_A1273EvOFunId ;
		private short[] T002V36_A1277EvOCarId ;
		private int[] T002V36_A1274EvRFunId ;
		/// <summary>
		/// T002V36, T002V37 and T002V38 have identical layouts: three ints and a short.
		/// </summary>
		private int[] T002V37_A1265EvId ;
		private int[] T002V37_A1273EvOFunId ;
		private short[] T002V37_A1277EvOCarId ;
		private int[] T002V37_A1274EvRFunId ;
		private int[] T002V38_A1265EvId ;
		private int[] T002V38_A1273EvOFunId ;
		private short[] T002V38_A1277EvOCarId ;
		private int[] T002V38_A1274EvRFunId ;
		private int[] T002V39_A810MovId ;
		private int[] T002V40_A810MovId ;
		private DateTime[] T002V41_A378CroFecha ;
		private int[] T002V41_A379CroFunId ;
		private short[] T002V41_A1104CroNroJorn ;
		private string[] T002V41_A383CroGHId ;
		/// <summary>
		/// A long array, so this WBId column allows values beyond the int range. T002V44 carries
		/// two more long arrays.
		/// </summary>
		private long[] T002V42_A1235WBId ;
		private string[] T002V43_A1039TarNro ;
		/// <summary>
		/// Every array group from T002V44 to T002V61 includes A81FunId with n81FunId. T002V61 holds
		/// only those two arrays.
		/// </summary>
		private int[] T002V44_A81FunId ;
		private bool[] T002V44_n81FunId ;
		private long[] T002V44_A1512CapaCabId ;
		private long[] T002V44_A1517CapaLinId ;
		private int[] T002V45_A81FunId ;
		private bool[] T002V45_n81FunId ;
		private int[] T002V45_A1384AdCorr ;
		private int[] T002V46_A81FunId ;
		private bool[] T002V46_n81FunId ;
		private short[] T002V46_A1232MedAId ;
		private int[] T002V47_A81FunId ;
		private bool[] T002V47_n81FunId ;
		private short[] T002V47_A1224MedIId ;
		private short[] T002V48_A1209EdIdiId ;
		private int[] T002V48_A81FunId ;
		private bool[] T002V48_n81FunId ;
		private int[] T002V49_A1182EdId ;
		private int[] T002V49_A81FunId ;
		private bool[] T002V49_n81FunId ;
		private int[] T002V50_A81FunId ;
		private bool[] T002V50_n81FunId ;
		private short[] T002V50_A1161FamId ;
		private int[] T002V51_A81FunId ;
		private bool[] T002V51_n81FunId ;
		private short[] T002V51_A1147DocId ;
		private int[] T002V52_A81FunId ;
		private bool[] T002V52_n81FunId ;
		private string[] T002V52_A1102SaGHId ;
		private DateTime[] T002V53_A780MarFecha ;
		private int[] T002V53_A81FunId ;
		private bool[] T002V53_n81FunId ;
		private short[] T002V53_A1107MarNroJorn ;
		private int[] T002V54_A1092HLFCorLiq ;
		private int[] T002V54_A81FunId ;
		private bool[] T002V54_n81FunId ;
		private int[] T002V55_A81FunId ;
		private bool[] T002V55_n81FunId ;
		private DateTime[] T002V55_A567HPLFch ;
		private short[] T002V55_A568HCorLiq ;
		private short[] T002V55_A569HCorLin ;
		private int[] T002V56_A81FunId ;
		private bool[] T002V56_n81FunId ;
		private int[] T002V56_A476FicCorrel ;
		private int[] T002V57_A81FunId ;
		private bool[] T002V57_n81FunId ;
		private int[] T002V57_A449D9Id ;
		private int[] T002V58_A81FunId ;
		private bool[] T002V58_n81FunId ;
		private int[] T002V58_A420D8Id ;
		private int[] T002V59_A81FunId ;
		private bool[] T002V59_n81FunId ;
		private int[] T002V59_A397D10Id ;
		private int[] T002V60_A81FunId ;
		private bool[] T002V60_n81FunId ;
		private short[] T002V60_A82FunAL ;
		private int[] T002V61_A81FunId ;
		private bool[] T002V61_n81FunId ;
		/// <summary>
		/// Two separate message lists are declared, so messages gathered in one are not kept in the
		/// other unless code moves them.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// T002V62 and T002V63 hold only a name array each, without the matching Lcl id or its n
		/// flag.
		/// </summary>
		private string[] T002V62_A1131LclDomNom ;
		private string[] T002V63_A1120LclNacNom ;
		private string[] T002V64_A1131LclDomNom ;
		private int[] T002V64_A1130LclDomId ;
		private bool[] T002V64_n1130LclDomId ;
		private string[] T002V65_A1120LclNacNom ;
		private int[] T002V65_A1119LclNacId ;
		private bool[] T002V65_n1119LclNacId ;
		private string[] T002V66_A1131LclDomNom ;
		private int[] T002V66_A1130LclDomId ;
		private bool[] T002V66_n1130LclDomId ;
		private string[] T002V67_A1131LclDomNom ;
		private string[] T002V67_A1126PaiDomId ;
		private short[] T002V67_A1128DptDomId ;
		private string[] T002V68_A1127PaiDomNom ;
		private string[] T002V69_A1129DptDomNom ;
		private string[] T002V70_A1120LclNacNom ;
		private int[] T002V70_A1119LclNacId ;
		private bool[] T002V70_n1119LclNacId ;
		private string[] T002V71_A1120LclNacNom ;
		private string[] T002V71_A1122PaiNacId ;
		private short[] T002V71_A1124DptNacId ;
		private string[] T002V72_A1123PaiNacNom ;
		private string[] T002V73_A1125DptNacNom ;
		/// <summary>
		/// Three store providers sit beside the three data stores dsTELLAVIO_MASTER, dsMaster and
		/// dsDefault.
		/// </summary>
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		/// <summary>
		/// The global:: alias resolves GxDirectory from the root namespace, so a type of the same name
		/// inside GeneXus.Programs or GeneXus cannot take over this declaration.
		/// </summary>
		private GxFile AV21file ;
		/// <summary>
		/// This directory field sits beside AV21file. Neither is created in these declarations, so
		/// each stays null until assigned.
		/// </summary>
		private global::GxDirectory AV7directory ;
		/// <summary>
		/// A GXWindow field that stays null until assigned.
		/// </summary>
		private GXWindow AV31window ;
	}

}
