/*
 * Sets up the starting configuration of a web page with a grid of records. One method gives every
 * control the fixed name string that identifies it, and the other applies the theme, visibility,
 * enabled state, links, grid options, form colours and caption. It also declares that the page
 * accepts Ajax events and how it reacts when the session times out. initialize_properties calls
 * init_default_properties before any other assignment, so the names exist before the remaining
 * defaults are applied.
 */
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class lisficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// Only name strings are assigned here, one per control field, including the form and the
        /// grid. No visibility or state is set, so it is safe to call before any other default is
        /// applied.
        /// </summary>
        protected void init_default_properties() {
            lblTextblock7_Internalname = "TEXTBLOCK7";
            lblTextblock8_Internalname = "TEXTBLOCK8";
            edtavFunapenom_Internalname = "vFUNAPENOM";
            lblTextblock10_Internalname = "TEXTBLOCK10";
            edtavFunid_Internalname = "vFUNID";
            lblTextblock9_Internalname = "TEXTBLOCK9";
            edtavFundocumnro_Internalname = "vFUNDOCUMNRO";
            lblTextblock12_Internalname = "TEXTBLOCK12";
            cmbavFunactegr_Internalname = "vFUNACTEGR";
            lblTextblock13_Internalname = "TEXTBLOCK13";
            edtavCarid_Internalname = "vCARID";
            imgImgbuscacargo_Internalname = "IMGBUSCACARGO";
            edtavCardesc1_Internalname = "vCARDESC1";
            lblTextblock11_Internalname = "TEXTBLOCK11";
            edtavTraid_Internalname = "vTRAID";
            imgImgbuscalugar_Internalname = "IMGBUSCALUGAR";
            edtavTradesc_Internalname = "vTRADESC";
            lblTextblock14_Internalname = "TEXTBLOCK14";
            cmbavOrden_Internalname = "vORDEN";
            imgImage1_Internalname = "IMAGE1";
            tblTable6_Internalname = "TABLE6";
            grpGroup1_Internalname = "GROUP1";
            imgImgimprimir_Internalname = "IMGIMPRIMIR";
            imgImgagregar_Internalname = "IMGAGREGAR";
            edtFunApeNom_Internalname = "FUNAPENOM";
            edtFunId_Internalname = "FUNID";
            edtavFuncardesc1grid_Internalname = "vFUNCARDESC1GRID";
            edtavTradescgrid_Internalname = "vTRADESCGRID";
            edtavAreaidreldesc_Internalname = "vAREAIDRELDESC";
            edtavDeptoreldesc_Internalname = "vDEPTORELDESC";
            edtavBtnimprimir_Internalname = "vBTNIMPRIMIR";
            edtavBtneliminar_Internalname = "vBTNELIMINAR";
            edtavDeptoidrel_Internalname = "vDEPTOIDREL";
            dynavAreaidrel_Internalname = "vAREAIDREL";
            tblTable3_Internalname = "TABLE3";
            tblTable2_Internalname = "TABLE2";
            tblTableborde_Internalname = "TABLEBORDE";
            tblTable5_Internalname = "TABLE5";
            tblTablemain_Internalname = "TABLEMAIN";
            edtavOk_Internalname = "vOK";
            edtavFunidimpresion_Internalname = "vFUNIDIMPRESION";
            tblOcultas_Internalname = "OCULTAS";
            lblJs_Internalname = "JS";
            Form.Internalname = "FORM";
            subGrdfichafunc_Internalname = "GRDFICHAFUNC";
        }

        /// <summary>
        /// The theme is set first, and the name assignment follows it, before any visibility or
        /// state value is written.
        /// </summary>
        public override void initialize_properties( ) {
            context.SetDefaultTheme("Humano");
            // For a single-page-application request, JavaScript output is switched off while the
            // defaults are written. It is switched back on by the matching check at the end of the
            // method, and both checks read the same context call.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // This must run before the assignments below, so that each control already has its
            // name when its other properties are set.
            init_default_properties();
            dynavAreaidrel_Jsonclick = "";
            // The area-id combo and the department-id field both start hidden with 0. The
            // descriptive grid columns below are given -1, a value kept distinct from both 0 and
            // 1.
            dynavAreaidrel.Visible = 0;
            edtavDeptoidrel_Jsonclick = "";
            edtavDeptoidrel_Visible = 0;
            edtavBtneliminar_Jsonclick = "";
            edtavBtneliminar_Enabled = 1;
            edtavDeptoreldesc_Jsonclick = "";
            edtavDeptoreldesc_Visible = -1;
            edtavAreaidreldesc_Jsonclick = "";
            edtavAreaidreldesc_Visible = -1;
            edtavTradescgrid_Jsonclick = "";
            edtavTradescgrid_Visible = -1;
            edtavFuncardesc1grid_Jsonclick = "";
            edtavFuncardesc1grid_Visible = -1;
            edtFunId_Jsonclick = "";
            edtFunApeNom_Jsonclick = "";
            cmbavOrden_Jsonclick = "";
            edtavTradesc_Jsonclick = "";
            edtavTradesc_Enabled = 1;
            edtavTraid_Jsonclick = "";
            edtavCardesc1_Jsonclick = "";
            edtavCardesc1_Enabled = 1;
            edtavCarid_Jsonclick = "";
            cmbavFunactegr_Jsonclick = "";
            edtavFundocumnro_Jsonclick = "";
            edtavFunid_Jsonclick = "";
            edtavFunapenom_Jsonclick = "";
            // The grid starts with collapsing and selection turned off, and it is later made
            // unsortable with the same 0 value.
            subGrdfichafunc_Allowcollapsing = 0;
            subGrdfichafunc_Allowselection = 0;
            dynavAreaidrel.Enabled = 1;
            edtavDeptoidrel_Enabled = 1;
            edtavBtnimprimir_Linktarget = "";
            edtavBtnimprimir_Link = "";
            edtavDeptoreldesc_Enabled = 1;
            edtavAreaidreldesc_Enabled = 1;
            edtavTradescgrid_Enabled = 1;
            edtavFuncardesc1grid_Enabled = 1;
            edtFunApeNom_Linktarget = "";
            edtFunApeNom_Link = "";
            subGrdfichafunc_Header = "";
            subGrdfichafunc_Class = "Grid";
            imgImgagregar_Visible = 1;
            imgImgimprimir_Visible = 1;
            imgImgimprimir_Linktarget = "";
            imgImgimprimir_Link = "";
            edtavFunidimpresion_Jsonclick = "";
            edtavOk_Jsonclick = "";
            tblOcultas_Visible = 1;
            subGrdfichafunc_Sortable = 0;
            // Backcolorstyle uses the numeric code 3, together with the "Grid" class set above.
            subGrdfichafunc_Backcolorstyle = 3;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            // 0xFFFFFF is 16777215, which is 255 in each of the red, green and blue bytes, so the
            // form background is white.
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Ficha funcional";
            // The grid row count is fixed at 10 for every request, as none of these defaults
            // depend on input.
            subGrdfichafunc_Rows = 10;
            edtavBtneliminar_Visible = -1;
            edtavBtnimprimir_Visible = -1;
            context.GX_msglist.DisplayMode = 1;
            // This re-enables the JavaScript output that was turned off at the start, so later
            // output for a single-page request is not suppressed.
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
        }

        /// <summary>
        /// Returning true lets the page take part in Ajax event handling instead of full postbacks
        /// only.
        /// </summary>
        public override bool SupportAjaxEvent()
        {
            return true ;
        }

        /// <summary>
        /// The fixed string "Warn" is returned as the page's reaction to an Ajax call that arrives
        /// after the session has expired.
        /// </summary>
        public override string AjaxOnSessionTimeout( )
        {
            return "Warn";
        }

    }
}
