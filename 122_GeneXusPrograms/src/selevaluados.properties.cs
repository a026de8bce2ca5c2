/*
 * Sets up the fixed presentation defaults of the selevaluados page, a GXDataArea that keeps
 * session state. init_default_properties binds each control field to the internal name that
 * identifies it in the rendered page. initialize_properties calls it, then assigns captions, click
 * scripts, enabled and visible flags, grid settings and form attributes. For
 * single-page-application requests these defaults are set while JavaScript output is switched off,
 * and the output is switched back on at the end. The last two overrides report Ajax event support
 * and the session-timeout setting to the framework.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Drawing.Imaging;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class selevaluados : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns names only, with no values or layout, so it must run before anything reads an
      /// _Internalname field; initialize_properties calls it right after the theme and output
      /// setup.
      /// </summary>
      protected void init_default_properties( )
      {
         // Every field whose name has the "av" segment, such as chkav, edtav, cmbav or imgav, gets
         // a name beginning with "v", except the grid column controls, which get a CTL prefix
         // instead.
         chkavAutoevaluacion_Internalname = "vAUTOEVALUACION" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         edtavEvrfunid_Internalname = "vEVRFUNID" ;
         imgImgbusevaluador_Internalname = "IMGBUSEVALUADOR" ;
         edtavEvrfunapenom_Internalname = "vEVRFUNAPENOM" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         edtavEvcfunid_Internalname = "vEVCFUNID" ;
         imgImgbuscoevaluador_Internalname = "IMGBUSCOEVALUADOR" ;
         edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM" ;
         lblTextblock4_Internalname = "TEXTBLOCK4" ;
         cmbavEvpermedicion_Internalname = "vEVPERMEDICION" ;
         tblTableevaluador_Internalname = "TABLEEVALUADOR" ;
         lblTextblock10_Internalname = "TEXTBLOCK10" ;
         edtavComenzando_Internalname = "vCOMENZANDO" ;
         lblTextblock11_Internalname = "TEXTBLOCK11" ;
         edtavFuncarid_Internalname = "vFUNCARID" ;
         imgImgbuscargo_Internalname = "IMGBUSCARGO" ;
         edtavFuncardesc1_Internalname = "vFUNCARDESC1" ;
         lblTextblock12_Internalname = "TEXTBLOCK12" ;
         edtavTraid_Internalname = "vTRAID" ;
         imgImgbuslugtrab_Internalname = "IMGBUSLUGTRAB" ;
         edtavTradesc_Internalname = "vTRADESC" ;
         lblTextblock13_Internalname = "TEXTBLOCK13" ;
         edtavFunccid_Internalname = "vFUNCCID" ;
         imgImgbusccosto_Internalname = "IMGBUSCCOSTO" ;
         edtavFunccdesc_Internalname = "vFUNCCDESC" ;
         lblTextblock16_Internalname = "TEXTBLOCK16" ;
         edtavLocid_Internalname = "vLOCID" ;
         imgImgbuslocal_Internalname = "IMGBUSLOCAL" ;
         edtavLocdesc_Internalname = "vLOCDESC" ;
         lblTextblock15_Internalname = "TEXTBLOCK15" ;
         edtavGhid_Internalname = "vGHID" ;
         imgImgbusturno_Internalname = "IMGBUSTURNO" ;
         edtavGhdesc_Internalname = "vGHDESC" ;
         lblTextblock14_Internalname = "TEXTBLOCK14" ;
         edtavCobid_Internalname = "vCOBID" ;
         imgImgbuslugcobro_Internalname = "IMGBUSLUGCOBRO" ;
         edtavCobdesc_Internalname = "vCOBDESC" ;
         chkavMostrarincluidos_Internalname = "vMOSTRARINCLUIDOS" ;
         bttBtnrenovar_Internalname = "BTNRENOVAR" ;
         tblTable3_Internalname = "TABLE3" ;
         grpGroup1_Internalname = "GROUP1" ;
         imgavImgseleccionar_Internalname = "vIMGSELECCIONAR" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         edtavCantseleccionados_Internalname = "vCANTSELECCIONADOS" ;
         tblTable5_Internalname = "TABLE5" ;
         // These six CTL controls, together with the grid field named below, make up the columns
         // of GRIDEVALUADOS.
         chkavCtlselecc_Internalname = "CTLSELECC" ;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM" ;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID" ;
         edtavCtlevocarid_Internalname = "CTLEVOCARID" ;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1" ;
         dynavCtlevodcarid_Internalname = "CTLEVODCARID" ;
         dynavCtlevodcdepid_Internalname = "CTLEVODCDEPID" ;
         tblTable6_Internalname = "TABLE6" ;
         bttButton1_Internalname = "BUTTON1" ;
         bttButton2_Internalname = "BUTTON2" ;
         tblTable4_Internalname = "TABLE4" ;
         tblTable1_Internalname = "TABLE1" ;
         edtavComenzandoant_Internalname = "vCOMENZANDOANT" ;
         edtavLocidant_Internalname = "vLOCIDANT" ;
         edtavGhidant_Internalname = "vGHIDANT" ;
         edtavCobidant_Internalname = "vCOBIDANT" ;
         edtavTraidant_Internalname = "vTRAIDANT" ;
         edtavFuncaridant_Internalname = "vFUNCARIDANT" ;
         edtavEvrfunidant_Internalname = "vEVRFUNIDANT" ;
         edtavFunccidant_Internalname = "vFUNCCIDANT" ;
         edtavCarga_Internalname = "vCARGA" ;
         edtavEvfecini_Internalname = "vEVFECINI" ;
         chkavMostrarincluidosant_Internalname = "vMOSTRARINCLUIDOSANT" ;
         edtavSeleccion_Internalname = "vSELECCION" ;
         cmbavEvmetodo_Internalname = "vEVMETODO" ;
         tblOcultas_Internalname = "OCULTAS" ;
         Form.Internalname = "FORM" ;
         subGridevaluados_Internalname = "GRIDEVALUADOS" ;
      }

      /// <summary>
      /// The order matters: the theme is set, JS output is suppressed for SPA requests, internal
      /// names are bound, property values are assigned, and finally JS output is restored.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // This check is paired with the identical one at the end of the method, so that every
         // disableJsOutput call is matched by an enableJsOutput call within the same request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // The checkboxes get empty captions; the text next to them in the form comes from
         // separate TEXTBLOCK label controls.
         chkavMostrarincluidosant.Caption = "";
         chkavMostrarincluidos.Caption = "";
         chkavAutoevaluacion.Caption = "";
         dynavCtlevodcdepid_Jsonclick = "" ;
         dynavCtlevodcarid_Jsonclick = "" ;
         edtavCtlevocardesc1_Jsonclick = "" ;
         edtavCtlevocarid_Jsonclick = "" ;
         edtavCtlevofunid_Jsonclick = "" ;
         edtavCtlevofunapenom_Jsonclick = "" ;
         chkavCtlselecc.Caption = "";
         cmbavEvpermedicion_Jsonclick = "" ;
         // Visible and Enabled flags start at 1 for the evaluator table, the co-evaluator controls
         // and the description edits.
         lblTextblock4_Visible = 1 ;
         edtavEvcfunapenom_Jsonclick = "" ;
         edtavEvcfunapenom_Enabled = 1 ;
         imgImgbuscoevaluador_Visible = 1 ;
         edtavEvcfunid_Jsonclick = "" ;
         lblTextblock3_Visible = 1 ;
         edtavEvrfunapenom_Jsonclick = "" ;
         edtavEvrfunapenom_Enabled = 1 ;
         edtavEvrfunid_Jsonclick = "" ;
         tblTableevaluador_Visible = 1 ;
         chkavMostrarincluidos.Enabled = 1;
         edtavCobdesc_Jsonclick = "" ;
         edtavCobdesc_Enabled = 1 ;
         edtavCobid_Jsonclick = "" ;
         edtavGhdesc_Jsonclick = "" ;
         edtavGhdesc_Enabled = 1 ;
         edtavGhid_Jsonclick = "" ;
         edtavLocdesc_Jsonclick = "" ;
         edtavLocdesc_Enabled = 1 ;
         edtavLocid_Jsonclick = "" ;
         edtavFunccdesc_Jsonclick = "" ;
         edtavFunccdesc_Enabled = 1 ;
         edtavFunccid_Jsonclick = "" ;
         edtavTradesc_Jsonclick = "" ;
         edtavTradesc_Enabled = 1 ;
         edtavTraid_Jsonclick = "" ;
         edtavFuncardesc1_Jsonclick = "" ;
         edtavFuncardesc1_Enabled = 1 ;
         edtavFuncarid_Jsonclick = "" ;
         edtavComenzando_Jsonclick = "" ;
         edtavCantseleccionados_Jsonclick = "" ;
         edtavCantseleccionados_Enabled = 1 ;
         imgavImgseleccionar_Jsonclick = "" ;
         // A value of 0 turns off both row collapsing and row selection in the grid.
         subGridevaluados_Allowcollapsing = 0;
         subGridevaluados_Allowselection = 0;
         // The same seven grid column controls are set to 0 here and to -1 further down. The later
         // assignment is the value they hold when this method returns.
         dynavCtlevodcdepid.Enabled = 0;
         dynavCtlevodcarid.Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0 ;
         edtavCtlevocarid_Enabled = 0 ;
         edtavCtlevofunid_Enabled = 0 ;
         edtavCtlevofunapenom_Enabled = 0 ;
         chkavCtlselecc.Enabled = 0;
         subGridevaluados_Header = "" ;
         subGridevaluados_Class = "Grid" ;
         cmbavEvmetodo_Jsonclick = "" ;
         edtavSeleccion_Jsonclick = "" ;
         edtavEvfecini_Jsonclick = "" ;
         edtavCarga_Jsonclick = "" ;
         edtavFunccidant_Jsonclick = "" ;
         edtavEvrfunidant_Jsonclick = "" ;
         edtavFuncaridant_Jsonclick = "" ;
         edtavTraidant_Jsonclick = "" ;
         edtavCobidant_Jsonclick = "" ;
         edtavGhidant_Jsonclick = "" ;
         edtavLocidant_Jsonclick = "" ;
         edtavComenzandoant_Jsonclick = "" ;
         cmbavEvpermedicion.Visible = 1;
         edtavEvcfunapenom_Visible = 1 ;
         edtavEvcfunid_Visible = 1 ;
         tblOcultas_Visible = 1 ;
         // Gives the grid its starting back-colour style, alongside the "Grid" class set above.
         subGridevaluados_Backcolorstyle = 3;
         // These assignments replace the earlier 0 values for the grid column controls. Any change
         // to their default Enabled value has to be made here, or it will be overwritten.
         dynavCtlevodcdepid.Enabled = -1;
         dynavCtlevodcarid.Enabled = -1;
         edtavCtlevocardesc1_Enabled = -1 ;
         edtavCtlevocarid_Enabled = -1 ;
         edtavCtlevofunid_Enabled = -1 ;
         edtavCtlevofunapenom_Enabled = -1 ;
         chkavCtlselecc.Enabled = -1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 16777215 equals 0xFFFFFF, the largest 24-bit value, and Textcolor is 0.
         Form.Backcolor = 16777215;
         Form.Caption = "Selección de funcionarios a evaluar";
         // The grid starts with a row count of 10.
         subGridevaluados_Rows = 10;
         // This is set before JS output is restored, so it is part of the same default setup.
         context.GX_msglist.DisplayMode = 1;
         // Restores the output that was switched off under the same condition at the start of the
         // method.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true unconditionally, so the page always declares that it handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the fixed string "Warn" as the page's Ajax session-timeout setting. What that
      /// value triggers is decided by the framework, not by this class.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

   }

}
