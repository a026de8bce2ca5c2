/*
 * Sets the default properties for a web form partial class that includes an attachments grid. It
 * gives each control the name it uses in the page, then sets starting enabled, visible, link,
 * tooltip and style values. It also sets the form caption, the background and text colours, and
 * the grid's row count and colour style. The class reports that it supports Ajax events and
 * returns a fixed value for Ajax session timeouts. initialize_properties calls
 * init_default_properties before it assigns the remaining values, so all names are in place first.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class funlegajomodif : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns each control field a fixed uppercase name for the page. Edit fields bound to
      /// variables (the edtav fields) get names that start with "v", such as vFICCORREL. Labels,
      /// images, tables, buttons, the form and the grid get plain names, such as TEXTBLOCK1 or
      /// GRIDADJUNTOS.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavFiccorrel_Internalname = "vFICCORREL";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavFunid_Internalname = "vFUNID";
         edtavFunapenom_Internalname = "vFUNAPENOM";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavFicfec_Internalname = "vFICFEC";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavFiccod_Internalname = "vFICCOD";
         imgImgselcodanot_Internalname = "IMGSELCODANOT";
         edtavFicdesc_Internalname = "vFICDESC";
         lblTbleida_Internalname = "TBLEIDA";
         edtavLeida_Internalname = "vLEIDA";
         imgImage1_Internalname = "IMAGE1";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavFicanot_Internalname = "vFICANOT";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavFicnumero_Internalname = "vFICNUMERO";
         tblTable2_Internalname = "TABLE2";
         imgBtnagregar_Internalname = "BTNAGREGAR";
         tblTable4_Internalname = "TABLE4";
         edtavFiccorradj_Internalname = "vFICCORRADJ";
         edtavFicdocadjunto_Internalname = "vFICDOCADJUNTO";
         edtavBtneliminar_Internalname = "vBTNELIMINAR";
         tblTable3_Internalname = "TABLE3";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         tblTable5_Internalname = "TABLE5";
         tblTable1_Internalname = "TABLE1";
         edtavAuddescripcionpant_Internalname = "vAUDDESCRIPCIONPANT";
         edtavRespuesta_Internalname = "vRESPUESTA";
         edtavFiccorradjpant_Internalname = "vFICCORRADJPANT";
         edtavFiccorrelpant_Internalname = "vFICCORRELPANT";
         edtavArchupload_Internalname = "vARCHUPLOAD";
         edtavSelect_Internalname = "vSELECT";
         edtavRutaarchivo_Internalname = "vRUTAARCHIVO";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGridadjuntos_Internalname = "GRIDADJUNTOS";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // For a single-page-application request, JavaScript output stays off while the defaults
         // are set. The matching check at the end of the method turns it back on, so both calls
         // must stay paired.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavFicdocadjunto_Jsonclick = "";
         // The document and delete columns of the grid start with Visible set to -1, while the
         // correlative column beside them starts at 0.
         edtavFicdocadjunto_Visible = -1;
         edtavFiccorradj_Jsonclick = "";
         edtavFiccorradj_Visible = 0;
         edtavFicnumero_Jsonclick = "";
         imgImage1_Visible = 1;
         edtavLeida_Jsonclick = "";
         edtavLeida_Enabled = 1;
         lblTbleida_Visible = 1;
         edtavFicdesc_Jsonclick = "";
         edtavFicdesc_Enabled = 1;
         edtavFiccod_Jsonclick = "";
         edtavFicfec_Jsonclick = "";
         edtavFunapenom_Jsonclick = "";
         edtavFunapenom_Enabled = 1;
         edtavFunid_Jsonclick = "";
         edtavFiccorrel_Jsonclick = "";
         edtavFiccorrel_Enabled = 1;
         imgBtnagregar_Visible = 1;
         // Collapsing and selection are both turned off for the attachments grid.
         subGridadjuntos_Allowcollapsing = 0;
         subGridadjuntos_Allowselection = 0;
         edtavFicdocadjunto_Tooltiptext = "";
         edtavFicdocadjunto_Link = "";
         edtavFicdocadjunto_Enabled = 1;
         edtavFiccorradj_Enabled = 1;
         subGridadjuntos_Header = "";
         subGridadjuntos_Class = "Grid";
         edtavSelect_Jsonclick = "";
         edtavArchupload_Jsonclick = "";
         edtavFiccorrelpant_Jsonclick = "";
         edtavFiccorradjpant_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavAuddescripcionpant_Jsonclick = "";
         edtavFicnumero_Enabled = 1;
         edtavFicanot_Enabled = 1;
         edtavFiccod_Enabled = 1;
         edtavFicfec_Enabled = 1;
         tblOcultas_Visible = 1;
         subGridadjuntos_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Backcolor holds a packed integer colour, and 0x00FFFFFF puts 255 in each RGB channel.
         Form.Backcolor = (int)(0x00FFFFFF);
         Form.Caption = "Legajo de funcionario";
         // Sets the attachments grid's Rows value to 8.
         subGridadjuntos_Rows = 8;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         // Turns JavaScript output back on, only when it was turned off for an SPA request at the
         // start of the method.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, so Ajax events are supported for this page in every case.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the fixed string "Warn" as the page's setting for an Ajax session timeout.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
   }

}
