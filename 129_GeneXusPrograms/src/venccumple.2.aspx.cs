/*
 * Sets up the default display state of a session-aware web form built on GXDataArea and captioned
 * "Cumpleaños", and tells the framework how the page treats Ajax. On SPA requests all property
 * assignments run between a paired disable and re-enable of JavaScript output. The explicit
 * per-control values come after init_default_properties.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class venccumple : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // JavaScript output is switched off here and switched back on at the end of the method
         // for the same condition, so the pair must stay matched if steps are added or removed
         // between them.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Called before the assignments below, so any property it sets that is also assigned
         // below ends up with the value given here.
         init_default_properties( ) ;
         chkavCumplen18.Caption = "" ;
         chkavIncluirfamiliares.Caption = "" ;
         edtavCtltradesc_Jsonclick = "" ;
         edtavCtlfunemail_Jsonclick = "" ;
         edtavCtledadc_Jsonclick = "" ;
         edtavCtlcumpleanioc_Jsonclick = "" ;
         edtavCtlfamnom_Jsonclick = "" ;
         edtavCtlfamprtdes_Jsonclick = "" ;
         edtavCtlfunapenom_Jsonclick = "" ;
         edtavCtlfunid_Jsonclick = "" ;
         edtavDocvtohasta_Jsonclick = "" ;
         edtavDocvtodesde_Jsonclick = "" ;
         bttBtnenvant_Visible = 1 ;
         bttBtnpref_Visible = 1 ;
         bttBtnalertas_Visible = 1 ;
         edtavCantcumple_Jsonclick = "" ;
         edtavCantcumple_Enabled = 1 ;
         subGridvencdoc_Allowcollapsing = 0 ;
         subGridvencdoc_Allowselection = 0 ;
         edtavCtltradesc_Enabled = 0 ;
         edtavCtlfunemail_Enabled = 0 ;
         edtavCtledadc_Enabled = 0 ;
         edtavCtlcumpleanioc_Enabled = 0 ;
         edtavCtlfamnom_Enabled = 0 ;
         edtavCtlfamprtdes_Enabled = 0 ;
         edtavCtlfunapenom_Linktarget = "" ;
         edtavCtlfunapenom_Link = "" ;
         edtavCtlfunapenom_Enabled = 0 ;
         edtavCtlfunid_Enabled = 0 ;
         subGridvencdoc_Header = "" ;
         edtavCtlfamnom_Visible = -1 ;
         edtavCtlfamprtdes_Visible = -1 ;
         subGridvencdoc_Class = "Grid" ;
         edtavAdm_Jsonclick = "" ;
         edtavFun_Jsonclick = "" ;
         edtavRespuesta_Jsonclick = "" ;
         edtavEcoidenvio_Jsonclick = "" ;
         edtavRetnenvio_Jsonclick = "" ;
         edtavServidorcontrasenia_Jsonclick = "" ;
         edtavCtlfamnom_Visible = -1 ;
         edtavCtlfamprtdes_Visible = -1 ;
         tblOcultas_Visible = 1 ;
         subGridvencdoc_Sortable = 0 ;
         subGridvencdoc_Backcolorstyle = 3 ;
         // These -1 values are assigned after the 0 values set above for the same controls, so -1
         // is what remains when the method returns.
         edtavCtltradesc_Enabled = -1 ;
         edtavCtlfunemail_Enabled = -1 ;
         edtavCtledadc_Enabled = -1 ;
         edtavCtlcumpleanioc_Enabled = -1 ;
         edtavCtlfamnom_Enabled = -1 ;
         edtavCtlfamprtdes_Enabled = -1 ;
         edtavCtlfunapenom_Enabled = -1 ;
         edtavCtlfunid_Enabled = -1 ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Cumpleaños";
         // The vencdoc grid is configured for 10 rows.
         subGridvencdoc_Rows = 10 ;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true declares that this page accepts Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // "Warn" is the value returned to the framework for session timeouts on Ajax requests.
         return "Warn";
      }
	}
}
