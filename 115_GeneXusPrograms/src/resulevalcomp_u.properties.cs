/*
 * Sets up the controls of a web form that shows evaluation data, criteria columns and comments in
 * compact form. init_web_controls fills the edit-mode combo with its three codes and checks the
 * bound variable against them. It names the ten per-row selection checkboxes with the current grid
 * row suffix, and brings the feedback and selection variables back to their two allowed states.
 * init_default_properties maps every control field to the internal name used on the page.
 * initialize_properties runs that mapping first, then assigns theme, captions, visibility, enabled
 * flags and message settings, with JavaScript output switched off around the work for SPA
 * requests. All state lives in fields of the partial class, so the methods share it directly
 * rather than through parameters.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region initializer
      /// <summary>
      /// Configures the list and checkbox controls and publishes the resulting values. The grid
      /// checkbox names depend on the current value of sGXsfl_164_idx, so the names it builds
      /// belong to whichever row that index points at when it runs.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEvpermedicion.Name = "vEVPERMEDICION";
         cmbavEvpermedicion.WebTags = "";
         // The first argument is the stored code and the second the text shown, so
         // AV79EvPermEdicion holds one of E, C or A, not the label.
         cmbavEvpermedicion.addItem("E", "Evaluador", 0);
         cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
         cmbavEvpermedicion.addItem("A", "Ambos", 0);
         // The count is checked just after three items were added, so the current
         // AV79EvPermEdicion is passed through getValidValue against those codes. AssignAttri then
         // sends the resulting value to the client state under the variable name.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV79EvPermEdicion = cmbavEvpermedicion.getValidValue(AV79EvPermEdicion);
            AssignAttri("", false, "AV79EvPermEdicion", AV79EvPermEdicion);
         }
         // Each checkbox name is the column prefix plus the row index string, so every grid row
         // gets its own control. For example, an index value of 0003 gives CTLSELECC_C1_0003 here
         // and CTLSELECC_C10_0003 for the tenth column. GXCCtl is reused as scratch for each of
         // the ten names.
         GXCCtl = "CTLSELECC_C1_" + sGXsfl_164_idx;
         chkavCtlselecc_c1.Name = GXCCtl;
         chkavCtlselecc_c1.WebTags = "";
         chkavCtlselecc_c1.Caption = "";
         // The last flag is the negation of bGXsfl_164_Refreshing, so its value follows the grid
         // refresh state. The checkboxes outside the grid further down pass a literal true
         // instead.
         AssignProp("", false, chkavCtlselecc_c1_Internalname, "TitleCaption", chkavCtlselecc_c1.Caption, !bGXsfl_164_Refreshing);
         // The checked value is the string false, the same for all ten columns; the grid-free
         // selection checkbox further down uses it too.
         chkavCtlselecc_c1.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C2_" + sGXsfl_164_idx;
         chkavCtlselecc_c2.Name = GXCCtl;
         chkavCtlselecc_c2.WebTags = "";
         chkavCtlselecc_c2.Caption = "";
         AssignProp("", false, chkavCtlselecc_c2_Internalname, "TitleCaption", chkavCtlselecc_c2.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c2.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C3_" + sGXsfl_164_idx;
         chkavCtlselecc_c3.Name = GXCCtl;
         chkavCtlselecc_c3.WebTags = "";
         chkavCtlselecc_c3.Caption = "";
         AssignProp("", false, chkavCtlselecc_c3_Internalname, "TitleCaption", chkavCtlselecc_c3.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c3.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C4_" + sGXsfl_164_idx;
         chkavCtlselecc_c4.Name = GXCCtl;
         chkavCtlselecc_c4.WebTags = "";
         chkavCtlselecc_c4.Caption = "";
         AssignProp("", false, chkavCtlselecc_c4_Internalname, "TitleCaption", chkavCtlselecc_c4.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c4.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C5_" + sGXsfl_164_idx;
         chkavCtlselecc_c5.Name = GXCCtl;
         chkavCtlselecc_c5.WebTags = "";
         chkavCtlselecc_c5.Caption = "";
         AssignProp("", false, chkavCtlselecc_c5_Internalname, "TitleCaption", chkavCtlselecc_c5.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c5.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C6_" + sGXsfl_164_idx;
         chkavCtlselecc_c6.Name = GXCCtl;
         chkavCtlselecc_c6.WebTags = "";
         chkavCtlselecc_c6.Caption = "";
         AssignProp("", false, chkavCtlselecc_c6_Internalname, "TitleCaption", chkavCtlselecc_c6.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c6.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C7_" + sGXsfl_164_idx;
         chkavCtlselecc_c7.Name = GXCCtl;
         chkavCtlselecc_c7.WebTags = "";
         chkavCtlselecc_c7.Caption = "";
         AssignProp("", false, chkavCtlselecc_c7_Internalname, "TitleCaption", chkavCtlselecc_c7.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c7.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C8_" + sGXsfl_164_idx;
         chkavCtlselecc_c8.Name = GXCCtl;
         chkavCtlselecc_c8.WebTags = "";
         chkavCtlselecc_c8.Caption = "";
         AssignProp("", false, chkavCtlselecc_c8_Internalname, "TitleCaption", chkavCtlselecc_c8.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c8.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C9_" + sGXsfl_164_idx;
         chkavCtlselecc_c9.Name = GXCCtl;
         chkavCtlselecc_c9.WebTags = "";
         chkavCtlselecc_c9.Caption = "";
         AssignProp("", false, chkavCtlselecc_c9_Internalname, "TitleCaption", chkavCtlselecc_c9.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c9.CheckedValue = "false";
         GXCCtl = "CTLSELECC_C10_" + sGXsfl_164_idx;
         chkavCtlselecc_c10.Name = GXCCtl;
         chkavCtlselecc_c10.WebTags = "";
         chkavCtlselecc_c10.Caption = "";
         AssignProp("", false, chkavCtlselecc_c10_Internalname, "TitleCaption", chkavCtlselecc_c10.Caption, !bGXsfl_164_Refreshing);
         chkavCtlselecc_c10.CheckedValue = "false";
         // This checkbox is outside the grid, so it keeps a fixed name with no row suffix.
         chkavEvfeedback.Name = "vEVFEEDBACK";
         chkavEvfeedback.WebTags = "";
         chkavEvfeedback.Caption = "¿Realizó la reunión de feedback?";
         AssignProp("", false, chkavEvfeedback_Internalname, "TitleCaption", chkavEvfeedback.Caption, true);
         // Unlike the boolean checkboxes, this one is tied to a numeric variable, so its checked
         // value is the string 0.
         chkavEvfeedback.CheckedValue = "0";
         // Brings AV82EvFeedback down to 0 or 1: the number is formatted with one digit and no
         // decimals, trimmed and compared with the text 1. So 1 stays 1, while 0 or any other
         // value that formats differently, such as 2, becomes 0.
         AV82EvFeedback = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82EvFeedback), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         // The value is sent as a one-character string because Str is called with length 1 and no
         // decimals.
         AssignAttri("", false, "AV82EvFeedback", StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0));
         chkavSelecc.Name = "vSELECC";
         chkavSelecc.WebTags = "";
         chkavSelecc.Caption = "";
         AssignProp("", false, chkavSelecc_Internalname, "TitleCaption", chkavSelecc.Caption, true);
         chkavSelecc.CheckedValue = "false";
         // Sends the boolean through its string form and back, so AV34selecc ends up as the bool
         // that StrToBool yields for that text before it is published.
         AV34selecc = StringUtil.StrToBool( StringUtil.BoolToStr( AV34selecc));
         AssignAttri("", false, "AV34selecc", AV34selecc);
      }
      #endregion

      #region design

      /// <summary>
      /// Gives each control field the internal name that AssignProp and the page use to find it.
      /// The checkbox names here are the same prefixes that init_web_controls extends with a row
      /// suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO";
         tblTable7_Internalname = "TABLE7";
         imgImgmodificar_Internalname = "IMGMODIFICAR";
         imgImgdetallado_Internalname = "IMGDETALLADO";
         tblTable9_Internalname = "TABLE9";
         lblTextblockevnom_Internalname = "TEXTBLOCKEVNOM";
         edtavEvnom_Internalname = "vEVNOM";
         lblTextblockevnom2_Internalname = "TEXTBLOCKEVNOM2";
         edtavEvdesc_Internalname = "vEVDESC";
         lblTextblockevfecini9_Internalname = "TEXTBLOCKEVFECINI9";
         lblTextblockevfecfin2_Internalname = "TEXTBLOCKEVFECFIN2";
         edtavEvfecini_Internalname = "vEVFECINI";
         lblTextblockevfecfin_Internalname = "TEXTBLOCKEVFECFIN";
         edtavEvfecfin_Internalname = "vEVFECFIN";
         imgFoto_Internalname = "FOTO";
         lblTextblockevingini2_Internalname = "TEXTBLOCKEVINGINI2";
         lblTextblockevfecfin3_Internalname = "TEXTBLOCKEVFECFIN3";
         edtavEvingini_Internalname = "vEVINGINI";
         lblTextblockevfecfin4_Internalname = "TEXTBLOCKEVFECFIN4";
         edtavEvingfin_Internalname = "vEVINGFIN";
         lblTextblockevfecini_Internalname = "TEXTBLOCKEVFECINI";
         edtavEvofunapenom_Internalname = "vEVOFUNAPENOM";
         lblTextblockevingini_Internalname = "TEXTBLOCKEVINGINI";
         edtavEvocardesc1_Internalname = "vEVOCARDESC1";
         lblTextblockevfecini2_Internalname = "TEXTBLOCKEVFECINI2";
         edtavEvrfunapenom_Internalname = "vEVRFUNAPENOM";
         lblTextblockevcfunid_Internalname = "TEXTBLOCKEVCFUNID";
         edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM";
         lblTextblockpermedicion_Internalname = "TEXTBLOCKPERMEDICION";
         cmbavEvpermedicion_Internalname = "vEVPERMEDICION";
         lblTextblockevfecini3_Internalname = "TEXTBLOCKEVFECINI3";
         edtavEvfec_Internalname = "vEVFEC";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavPuntaje_Internalname = "vPUNTAJE";
         tblTable10_Internalname = "TABLE10";
         edtavCtlcocnom_Internalname = "CTLCOCNOM";
         edtavCtlcocid_Internalname = "CTLCOCID";
         edtavCtlcocdes_Internalname = "CTLCOCDES";
         // The ten criteria columns repeat one pattern: a grade edit CTLCOEGRADO_Cn, a checkbox
         // CTLSELECC_Cn and a container table TBLCOLn, for n from 1 to 10. Keep all three in step
         // when adding or removing a column.
         edtavCtlcoegrado_c1_Internalname = "CTLCOEGRADO_C1";
         chkavCtlselecc_c1_Internalname = "CTLSELECC_C1";
         tblTblcol1_Internalname = "TBLCOL1";
         edtavCtlcoegrado_c2_Internalname = "CTLCOEGRADO_C2";
         chkavCtlselecc_c2_Internalname = "CTLSELECC_C2";
         tblTblcol2_Internalname = "TBLCOL2";
         edtavCtlcoegrado_c3_Internalname = "CTLCOEGRADO_C3";
         chkavCtlselecc_c3_Internalname = "CTLSELECC_C3";
         tblTblcol3_Internalname = "TBLCOL3";
         edtavCtlcoegrado_c4_Internalname = "CTLCOEGRADO_C4";
         chkavCtlselecc_c4_Internalname = "CTLSELECC_C4";
         tblTblcol4_Internalname = "TBLCOL4";
         edtavCtlcoegrado_c5_Internalname = "CTLCOEGRADO_C5";
         chkavCtlselecc_c5_Internalname = "CTLSELECC_C5";
         tblTblcol5_Internalname = "TBLCOL5";
         edtavCtlcoegrado_c6_Internalname = "CTLCOEGRADO_C6";
         chkavCtlselecc_c6_Internalname = "CTLSELECC_C6";
         tblTblcol6_Internalname = "TBLCOL6";
         edtavCtlcoegrado_c7_Internalname = "CTLCOEGRADO_C7";
         chkavCtlselecc_c7_Internalname = "CTLSELECC_C7";
         tblTblcol7_Internalname = "TBLCOL7";
         edtavCtlcoegrado_c8_Internalname = "CTLCOEGRADO_C8";
         chkavCtlselecc_c8_Internalname = "CTLSELECC_C8";
         tblTblcol8_Internalname = "TBLCOL8";
         edtavCtlcoegrado_c9_Internalname = "CTLCOEGRADO_C9";
         chkavCtlselecc_c9_Internalname = "CTLSELECC_C9";
         tblTblcol9_Internalname = "TBLCOL9";
         edtavCtlcoegrado_c10_Internalname = "CTLCOEGRADO_C10";
         chkavCtlselecc_c10_Internalname = "CTLSELECC_C10";
         tblTblcol10_Internalname = "TBLCOL10";
         tblTable6_Internalname = "TABLE6";
         tblTable2_Internalname = "TABLE2";
         lblTbcomentarios_Internalname = "TBCOMENTARIOS";
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO";
         tblTable8_Internalname = "TABLE8";
         lblTextblockevrobs_Internalname = "TEXTBLOCKEVROBS";
         edtavEvrobs_Internalname = "vEVROBS";
         lblTextblockevpuntosfuertes_Internalname = "TEXTBLOCKEVPUNTOSFUERTES";
         edtavEvpuntfuertes_Internalname = "vEVPUNTFUERTES";
         lblTextblockevpuntosdebiles_Internalname = "TEXTBLOCKEVPUNTOSDEBILES";
         edtavEvpuntdebiles_Internalname = "vEVPUNTDEBILES";
         chkavEvfeedback_Internalname = "vEVFEEDBACK";
         lblTextblockevrecomendaciones_Internalname = "TEXTBLOCKEVRECOMENDACIONES";
         tblTablerecomendaciones_Internalname = "TABLERECOMENDACIONES";
         lblTextblockevoobs_Internalname = "TEXTBLOCKEVOOBS";
         edtavEvoobs_Internalname = "vEVOOBS";
         tblTable11_Internalname = "TABLE11";
         lblTextblockevseguimiento_Internalname = "TEXTBLOCKEVSEGUIMIENTO";
         tblTableseguimiento_Internalname = "TABLESEGUIMIENTO";
         lblTextblockevultfecmodevaluado_Internalname = "TEXTBLOCKEVULTFECMODEVALUADO";
         edtavEvultfecmodevaluado_Internalname = "vEVULTFECMODEVALUADO";
         tblTable5_Internalname = "TABLE5";
         bttBtnenter_Internalname = "BTNENTER";
         bttButton2_Internalname = "BUTTON2";
         tblTblbotones_Internalname = "TBLBOTONES";
         tblTable4_Internalname = "TABLE4";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTable1_Internalname = "TABLE1";
         tblTable3_Internalname = "TABLE3";
         // These names belong to the controls placed in the OCULTAS table.
         chkavSelecc_Internalname = "vSELECC";
         edtavColumna_Internalname = "vCOLUMNA";
         edtavEvcalifaeval_Internalname = "vEVCALIFAEVAL";
         edtavEvcalifreval_Internalname = "vEVCALIFREVAL";
         edtavEvfecfin_Internalname = "vEVFECFIN";
         tblOcultas_Internalname = "OCULTAS";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         Form.Internalname = "FORM";
         subGridevresult_Internalname = "GRIDEVRESULT";
      }

      /// <summary>
      /// Sets the default state of the page before it is rendered. The JavaScript output switch at
      /// the start is turned back on at the end for SPA requests, so both checks must stay paired.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            // Output is suspended only for SPA requests and resumed by the matching check at the
            // end of this method.
            disableJsOutput();
         }
         // Runs before the defaults so the internal name fields are filled before anything else in
         // this method.
         init_default_properties();
         chkavSelecc.Caption = "";
         // The feedback caption is cleared here while init_web_controls assigns it question text.
         // Which caption remains depends on which of the two methods runs last.
         chkavEvfeedback.Caption = "";
         lblTbcomentarios_Visible = 1;
         chkavCtlselecc_c10.Caption = "";
         edtavCtlcoegrado_c10_Jsonclick = "";
         chkavCtlselecc_c9.Caption = "";
         edtavCtlcoegrado_c9_Jsonclick = "";
         chkavCtlselecc_c8.Caption = "";
         edtavCtlcoegrado_c8_Jsonclick = "";
         chkavCtlselecc_c7.Caption = "";
         edtavCtlcoegrado_c7_Jsonclick = "";
         chkavCtlselecc_c6.Caption = "";
         edtavCtlcoegrado_c6_Jsonclick = "";
         chkavCtlselecc_c5.Caption = "";
         edtavCtlcoegrado_c5_Jsonclick = "";
         chkavCtlselecc_c4.Caption = "";
         edtavCtlcoegrado_c4_Jsonclick = "";
         chkavCtlselecc_c3.Caption = "";
         edtavCtlcoegrado_c3_Jsonclick = "";
         chkavCtlselecc_c2.Caption = "";
         edtavCtlcoegrado_c2_Jsonclick = "";
         chkavCtlselecc_c1.Caption = "";
         edtavCtlcoegrado_c1_Jsonclick = "";
         edtavCtlcocid_Jsonclick = "";
         edtavCtlcocnom_Jsonclick = "";
         // The grid is given the FreeStyleGrid class, matching its per-row layout of fixed column
         // tables instead of a plain column grid.
         subGridevresult_Class = "FreeStyleGrid";
         imgImgdetallado_Link = "";
         imgImgmodificar_Enabled = 1;
         imgImgmodificar_Visible = 1;
         imgImgmodificar_Link = "";
         edtavPuntaje_Jsonclick = "";
         edtavEvfec_Jsonclick = "";
         cmbavEvpermedicion_Jsonclick = "";
         lblTextblockpermedicion_Visible = 1;
         edtavEvcfunapenom_Jsonclick = "";
         edtavEvcfunapenom_Enabled = 1;
         lblTextblockevcfunid_Visible = 1;
         edtavEvrfunapenom_Jsonclick = "";
         edtavEvrfunapenom_Enabled = 1;
         edtavEvocardesc1_Jsonclick = "";
         edtavEvocardesc1_Enabled = 1;
         edtavEvofunapenom_Jsonclick = "";
         edtavEvofunapenom_Enabled = 1;
         edtavEvingfin_Jsonclick = "";
         edtavEvingfin_Enabled = 1;
         edtavEvingini_Jsonclick = "";
         edtavEvingini_Enabled = 1;
         // The photo starts with the bitmap value (none), so no image is set until other code
         // assigns one.
         imgFoto_Bitmap = "(none)";
         edtavEvfecini_Jsonclick = "";
         edtavEvfecini_Enabled = 1;
         edtavEvdesc_Enabled = 1;
         edtavEvnom_Jsonclick = "";
         edtavEvnom_Enabled = 1;
         edtavEvultfecmodevaluado_Jsonclick = "";
         edtavEvultfecmodevaluado_Enabled = 1;
         lblTextblockevultfecmodevaluado_Visible = 1;
         lblTextblockevseguimiento_Visible = 1;
         lblTextblockevrecomendaciones_Visible = 1;
         lblTextblockevpuntosdebiles_Visible = 1;
         lblTextblockevpuntosfuertes_Visible = 1;
         lblTextblockevrobs_Visible = 1;
         bttBtnenter_Visible = 1;
         // Collapsing is off for the results grid.
         subGridevresult_Allowcollapsing = 0;
         edtavCtlevingcomentario_Visible = 1;
         edtavCtlevingcomentario_Enabled = 1;
         lblTbcomentarios_Caption = "Comentarios";
         chkavCtlselecc_c10.Visible = 1;
         chkavCtlselecc_c10.Enabled = 1;
         // This 0 is not final: the grade edits, along with CTLCOCDES, CTLCOCID and CTLCOCNOM, are
         // set again to -1 further down this method, and the later assignment is the one that
         // stays.
         edtavCtlcoegrado_c10_Enabled = 0;
         chkavCtlselecc_c9.Visible = 1;
         chkavCtlselecc_c9.Enabled = 1;
         edtavCtlcoegrado_c9_Enabled = 0;
         chkavCtlselecc_c8.Visible = 1;
         chkavCtlselecc_c8.Enabled = 1;
         edtavCtlcoegrado_c8_Enabled = 0;
         chkavCtlselecc_c7.Visible = 1;
         chkavCtlselecc_c7.Enabled = 1;
         edtavCtlcoegrado_c7_Enabled = 0;
         chkavCtlselecc_c6.Visible = 1;
         chkavCtlselecc_c6.Enabled = 1;
         edtavCtlcoegrado_c6_Enabled = 0;
         chkavCtlselecc_c5.Visible = 1;
         chkavCtlselecc_c5.Enabled = 1;
         edtavCtlcoegrado_c5_Enabled = 0;
         chkavCtlselecc_c4.Visible = 1;
         chkavCtlselecc_c4.Enabled = 1;
         edtavCtlcoegrado_c4_Enabled = 0;
         chkavCtlselecc_c3.Visible = 1;
         chkavCtlselecc_c3.Enabled = 1;
         edtavCtlcoegrado_c3_Enabled = 0;
         chkavCtlselecc_c2.Visible = 1;
         chkavCtlselecc_c2.Enabled = 1;
         edtavCtlcoegrado_c2_Enabled = 0;
         chkavCtlselecc_c1.Visible = 1;
         chkavCtlselecc_c1.Enabled = 1;
         edtavCtlcoegrado_c1_Enabled = 0;
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcocid_Visible = 1;
         edtavCtlcocid_Enabled = 0;
         edtavCtlcocnom_Enabled = 0;
         edtavEvfecfin_Jsonclick = "";
         edtavEvfecfin_Enabled = 1;
         edtavEvcalifreval_Jsonclick = "";
         edtavEvcalifaeval_Jsonclick = "";
         edtavColumna_Jsonclick = "";
         // Every criteria column table starts visible; hiding unused columns is left to whatever
         // code changes these flags afterwards.
         tblTblcol10_Visible = 1;
         tblTblcol9_Visible = 1;
         tblTblcol8_Visible = 1;
         tblTblcol7_Visible = 1;
         tblTblcol6_Visible = 1;
         tblTblcol5_Visible = 1;
         tblTblcol4_Visible = 1;
         tblTblcol3_Visible = 1;
         tblTblcol2_Visible = 1;
         tblTblcol1_Visible = 1;
         chkavEvfeedback.Visible = 1;
         tblTableseguimiento_Visible = 1;
         tblTablerecomendaciones_Visible = 1;
         edtavEvpuntfuertes_Visible = 1;
         edtavEvpuntdebiles_Visible = 1;
         edtavEvultfecmodevaluado_Visible = 1;
         edtavEvrobs_Visible = 1;
         tblTable11_Visible = 1;
         cmbavEvpermedicion.Enabled = 1;
         // The comment edit's enabled flag is assigned 1 a second time, and the ten checkbox
         // enabled flags below repeat their earlier value of 1. These repeats do not change the
         // result.
         edtavCtlevingcomentario_Enabled = 1;
         tblTblbotones_Visible = 1;
         edtavEvpuntfuertes_Enabled = 1;
         edtavEvpuntdebiles_Enabled = 1;
         edtavEvrobs_Enabled = 1;
         edtavEvoobs_Enabled = 1;
         chkavCtlselecc_c10.Enabled = 1;
         chkavCtlselecc_c9.Enabled = 1;
         chkavCtlselecc_c8.Enabled = 1;
         chkavCtlselecc_c7.Enabled = 1;
         chkavCtlselecc_c6.Enabled = 1;
         chkavCtlselecc_c5.Enabled = 1;
         chkavCtlselecc_c4.Enabled = 1;
         chkavCtlselecc_c3.Enabled = 1;
         chkavCtlselecc_c2.Enabled = 1;
         chkavCtlselecc_c1.Enabled = 1;
         edtavEvfec_Enabled = 1;
         cmbavEvpermedicion.Visible = 1;
         edtavEvcfunapenom_Visible = 1;
         // Link and link target for the three name fields start empty, so they show as plain text
         // unless other code sets a link.
         edtavEvcfunapenom_Link = "";
         edtavEvcfunapenom_Linktarget = "";
         edtavEvrfunapenom_Link = "";
         edtavEvrfunapenom_Linktarget = "";
         edtavEvofunapenom_Link = "";
         edtavEvofunapenom_Linktarget = "";
         tblOcultas_Visible = 1;
         subGridevresult_Borderwidth = 0;
         subGridevresult_Backcolorstyle = 0;
         // These -1 values overwrite the 0 and -1 assignments made above, so each grade edit and
         // each CTLCOC field leaves this method with Enabled set to -1.
         edtavCtlcoegrado_c10_Enabled = -1;
         edtavCtlcoegrado_c9_Enabled = -1;
         edtavCtlcoegrado_c8_Enabled = -1;
         edtavCtlcoegrado_c7_Enabled = -1;
         edtavCtlcoegrado_c6_Enabled = -1;
         edtavCtlcoegrado_c5_Enabled = -1;
         edtavCtlcoegrado_c4_Enabled = -1;
         edtavCtlcoegrado_c3_Enabled = -1;
         edtavCtlcoegrado_c2_Enabled = -1;
         edtavCtlcoegrado_c1_Enabled = -1;
         edtavCtlcocdes_Enabled = -1;
         edtavCtlcocid_Enabled = -1;
         edtavCtlcocnom_Enabled = -1;
         // The message control gets a duration of 30, the position string tr, the type
         // notification and a default title.
         Gxui_message1_Duration = 30;
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Gxui_message1_Title = "Titulo";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         // Sets the form caption shown as the page title. It is independent of the TXTTITULO label
         // named in init_default_properties.
         Form.Caption = "Formulario de evaluación compacto";
         context.GX_msglist.DisplayMode = 1;
         // Resumes the JavaScript output that was suspended at the start of this method for SPA
         // requests.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true with no conditions, so every request to this form is reported as able to use
      /// Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true;
      }

      /// <summary>
      /// Returns the constant Warn on every call, whatever the request or session state.
      /// </summary>
      public override String AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      #endregion
   }
}
