/*
 * Sets up the default state of the page's controls: the internal names the markup and client
 * scripts use, and the initial look, enablement and paging of the buttons, filters and evaluation
 * grid. initialize_properties is the entry point: it sets the theme, pauses script output for
 * single-page requests, calls init_default_properties for the names, then assigns the rest.
 * SupportAjaxEvent and AjaxOnSessionTimeout tell the base page how to treat asynchronous events
 * and an expired session.
 */
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Webpanels;
using GeneXus.WebControls;
using GeneXus.Http;
/*
				   File: consolidadoevaluaciones2
			Description: Consolidado de formularios
*/
namespace GeneXus.Programs {
   public partial class consolidadoevaluaciones2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
      /// <summary>
      /// Gives every control its internal name, which the rendering and event code use as its
      /// identifier, so changing a string here changes how the control is addressed.
      /// </summary>
      protected void init_default_properties( )
      {
         // The upper-case strings starting with "v" belong to filter variables, those starting
         // with "CTL" to grid columns, and the rest to labels, tables, buttons and images.
         lblTextblock7_Internalname = "TEXTBLOCK7" ;
         tblTable2_Internalname = "TABLE2" ;
         bttBtnevaluaciones_Internalname = "BTNEVALUACIONES" ;
         bttBtnformularios_Internalname = "BTNFORMULARIOS" ;
         bttBtndatos_Internalname = "BTNDATOS" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         cmbavEstado_Internalname = "vESTADO" ;
         lblTextblock11_Internalname = "TEXTBLOCK11" ;
         cmbavEvocaridfiltro_Internalname = "vEVOCARIDFILTRO" ;
         lblTextblock8_Internalname = "TEXTBLOCK8" ;
         edtavEvofunidfiltro_Internalname = "vEVOFUNIDFILTRO" ;
         imgImgbusevofunid_Internalname = "IMGBUSEVOFUNID" ;
         edtavEvofunapenomfiltro_Internalname = "vEVOFUNAPENOMFILTRO" ;
         tblTable7_Internalname = "TABLE7" ;
         lblTextblock9_Internalname = "TEXTBLOCK9" ;
         edtavEvrfunidfiltro_Internalname = "vEVRFUNIDFILTRO" ;
         imgImgbusevofunid2_Internalname = "IMGBUSEVOFUNID2" ;
         edtavEvrfunapenomfiltro_Internalname = "vEVRFUNAPENOMFILTRO" ;
         lblTextblock10_Internalname = "TEXTBLOCK10" ;
         edtavEvcfunidfiltro_Internalname = "vEVCFUNIDFILTRO" ;
         imgImgbusevcfunid_Internalname = "IMGBUSEVCFUNID" ;
         edtavEvcfunapenomfiltro_Internalname = "vEVCFUNAPENOMFILTRO" ;
         lblTextblockpostulados_Internalname = "TEXTBLOCKPOSTULADOS" ;
         cmbavPostulados_Internalname = "vPOSTULADOS" ;
         tblTable6_Internalname = "TABLE6" ;
         bttButton2_Internalname = "BUTTON2" ;
         tblTable4_Internalname = "TABLE4" ;
         grpGroup1_Internalname = "GROUP1" ;
         imgImgmarcadesmarca_Internalname = "IMGMARCADESMARCA" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         tblTable3_Internalname = "TABLE3" ;
         chkavCtlselecc_Internalname = "CTLSELECC" ;
         edtavCtlevid_Internalname = "CTLEVID" ;
         edtavCtlevocarid_Internalname = "CTLEVOCARID" ;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM" ;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID" ;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1" ;
         edtavCtlevrfunapenom_Internalname = "CTLEVRFUNAPENOM" ;
         edtavCtlevrfunid_Internalname = "CTLEVRFUNID" ;
         edtavCtlevcfunapenom_Internalname = "CTLEVCFUNAPENOM" ;
         edtavCtlevcfunid_Internalname = "CTLEVCFUNID" ;
         tblTable1_Internalname = "TABLE1" ;
         tblTableborde_Internalname = "TABLEBORDE" ;
         tblTable5_Internalname = "TABLE5" ;
         tblTablemain_Internalname = "TABLEMAIN" ;
         // The form and the grid are named last, after all the controls they contain.
         Form.Internalname = "FORM" ;
         subGridformularios_Internalname = "GRIDFORMULARIOS" ;
      }

      /// <summary>
      /// Runs init_default_properties first so the names exist before any other property is
      /// assigned.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // For single-page requests, script output is switched off while properties are set and
         // switched back on at the end of the method.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // Empty Jsonclick values leave the grid cells and filter fields with no client click
         // script.
         edtavCtlevcfunid_Jsonclick = "" ;
         edtavCtlevcfunapenom_Jsonclick = "" ;
         edtavCtlevrfunid_Jsonclick = "" ;
         edtavCtlevrfunapenom_Jsonclick = "" ;
         edtavCtlevocardesc1_Jsonclick = "" ;
         edtavCtlevofunid_Jsonclick = "" ;
         edtavCtlevofunapenom_Jsonclick = "" ;
         edtavCtlevocarid_Jsonclick = "" ;
         edtavCtlevid_Jsonclick = "" ;
         // The selection checkbox gets no caption and is left visible and enabled, so rows can
         // still be marked.
         chkavCtlselecc.Caption = "" ;
         chkavCtlselecc.Visible = -1 ;
         chkavCtlselecc.Enabled = 1 ;
         edtavEvofunapenomfiltro_Jsonclick = "" ;
         edtavEvofunapenomfiltro_Enabled = 1 ;
         edtavEvofunidfiltro_Jsonclick = "" ;
         cmbavEvocaridfiltro_Jsonclick = "" ;
         cmbavEstado_Jsonclick = "" ;
         cmbavPostulados_Jsonclick = "" ;
         edtavEvcfunapenomfiltro_Jsonclick = "" ;
         edtavEvcfunapenomfiltro_Enabled = 1 ;
         edtavEvcfunidfiltro_Jsonclick = "" ;
         edtavEvrfunapenomfiltro_Jsonclick = "" ;
         edtavEvrfunapenomfiltro_Enabled = 1 ;
         edtavEvrfunidfiltro_Jsonclick = "" ;
         // The mark/unmark image is resolved through the current theme, so its path follows the
         // theme set at the top of this method.
         imgImgmarcadesmarca_Bitmap = (string)(context.GetImagePath( "ad42004a-f810-4c42-972b-3a72d4207216", "", context.GetTheme( )));
         subGridformularios_Allowcollapsing = 0;
         subGridformularios_Allowselection = 0;
         // Grid columns are first set to 0 here, but the block further down sets them to -1, and
         // that later value is the one left when the method returns.
         edtavCtlevcfunid_Enabled = 0;
         edtavCtlevcfunapenom_Enabled = 0;
         edtavCtlevrfunid_Enabled = 0;
         edtavCtlevrfunapenom_Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevofunapenom_Enabled = 0;
         edtavCtlevocarid_Enabled = 0;
         edtavCtlevid_Enabled = 0;
         subGridformularios_Header = "";
         // The last grid columns are marked visible twice, once before and once after the grid
         // class is set, and both assignments give the same value.
         edtavCtlevcfunid_Visible = -1;
         edtavCtlevcfunapenom_Visible = -1;
         subGridformularios_Class = "Grid";
         edtavCtlevcfunid_Visible = -1;
         edtavCtlevcfunapenom_Visible = -1;
         bttBtndatos_Backcolor = 10341881;
         // The data button keeps the normal button class, while the forms and evaluations buttons
         // start with the disabled class, all sharing one back colour.
         bttBtndatos_Class = "ActionButtons";
         bttBtnformularios_Backcolor = 10341881;
         bttBtnformularios_Class = "ActionButtonDisabled";
         bttBtnevaluaciones_Backcolor = 10341881;
         bttBtnevaluaciones_Class = "ActionButtonDisabled";
         subGridformularios_Sortable = 0;
         subGridformularios_Backcolorstyle = 3;
         // These assignments replace the earlier zeros, leaving every grid column with Enabled
         // equal to -1.
         edtavCtlevcfunid_Enabled = -1;
         edtavCtlevcfunapenom_Enabled = -1;
         edtavCtlevrfunid_Enabled = -1;
         edtavCtlevrfunapenom_Enabled = -1;
         edtavCtlevocardesc1_Enabled = -1;
         edtavCtlevofunid_Enabled = -1;
         edtavCtlevofunapenom_Enabled = -1;
         edtavCtlevocarid_Enabled = -1;
         edtavCtlevid_Enabled = -1;
         Form.Headerrawhtml = "";
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Consolidado de formularios";
         // The grid shows ten rows per page by default.
         subGridformularios_Rows = 10;
         // The message display mode is set before script output is turned back on.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets the base page handle this page's events as asynchronous requests.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The string returned here is what the base page receives when it asks how to handle an
      /// expired session.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
