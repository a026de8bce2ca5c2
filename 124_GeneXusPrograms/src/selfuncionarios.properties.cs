/*
 * Sets the starting state of a web page: its theme, form caption and colors, grid settings, and
 * defaults for the filter inputs, extra fields and grid columns. initialize_properties calls
 * init_default_properties first and then assigns values over it, so the assignments here decide
 * what the page starts with. On single-page-app requests, JavaScript output is switched off for
 * the whole setup and back on at the end. The two small overrides tell the framework that the page
 * takes Ajax events and what to do when the session times out.
 */
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // JavaScript output stays off while the defaults below are assigned and comes back on at
         // the matching check at the end; the two checks must stay paired, or SPA responses would
         // be left with output disabled.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Framework defaults come first, so every assignment after this call takes precedence
         // over them.
         init_default_properties( ) ;
         edtavCtlfunidstr_Jsonclick = "" ;
         edtavCtlfuncarid_Jsonclick = "" ;
         edtavCtlfuncardesc1_Jsonclick = "" ;
         edtavCtlfunid2_Jsonclick = "" ;
         edtavCtlfunapenom2_Jsonclick = "" ;
         chkavCtlmarcado2.Caption = "" ;
         chkavCtlmarcado2.Visible = -1 ;
         chkavCtlmarcado2.Enabled = 1 ;
         cmbavOrden_Jsonclick = "" ;
         // Each Desde/Hasta filter pair (Loc, Gh, Cob, Tra, Car, Cc) follows one pattern: every
         // field gets an empty Jsonclick, and only the description fields get an explicit Enabled
         // of 1.
         edtavLocdeschasta_Jsonclick = "" ;
         edtavLocdeschasta_Enabled = 1 ;
         edtavLocidhasta_Jsonclick = "" ;
         edtavLocdescdesde_Jsonclick = "" ;
         edtavLocdescdesde_Enabled = 1 ;
         edtavLociddesde_Jsonclick = "" ;
         edtavGhdeschasta_Jsonclick = "" ;
         edtavGhdeschasta_Enabled = 1 ;
         edtavGhidhasta_Jsonclick = "" ;
         edtavGhdescdesde_Jsonclick = "" ;
         edtavGhdescdesde_Enabled = 1 ;
         edtavGhiddesde_Jsonclick = "" ;
         edtavCobdeschasta_Jsonclick = "" ;
         edtavCobdeschasta_Enabled = 1 ;
         edtavCobidhasta_Jsonclick = "" ;
         edtavCobdescdesde_Jsonclick = "" ;
         edtavCobdescdesde_Enabled = 1 ;
         edtavCobiddesde_Jsonclick = "" ;
         edtavTradeschasta_Jsonclick = "" ;
         edtavTradeschasta_Enabled = 1 ;
         edtavTraidhasta_Jsonclick = "" ;
         edtavTradescdesde_Jsonclick = "" ;
         edtavTradescdesde_Enabled = 1 ;
         edtavTraiddesde_Jsonclick = "" ;
         edtavCardeschasta_Jsonclick = "" ;
         edtavCardeschasta_Enabled = 1 ;
         edtavCaridhasta_Jsonclick = "" ;
         edtavCardescdesde_Jsonclick = "" ;
         edtavCardescdesde_Enabled = 1 ;
         edtavCariddesde_Jsonclick = "" ;
         edtavCcdeschasta_Jsonclick = "" ;
         edtavCcdeschasta_Enabled = 1 ;
         edtavCcidhasta_Jsonclick = "" ;
         edtavCcdescdesde_Jsonclick = "" ;
         edtavCcdescdesde_Enabled = 1 ;
         edtavCciddesde_Jsonclick = "" ;
         cmbavFunmenjor_Jsonclick = "" ;
         cmbavFunadmobr_Jsonclick = "" ;
         cmbavFunactegr_Jsonclick = "" ;
         edtavCantseleccionados_Jsonclick = "" ;
         edtavCantseleccionados_Enabled = 1 ;
         subGrdfuncionarios_Allowcollapsing = 0 ;
         subGrdfuncionarios_Hoveringcolor = 12632319 ;
         subGrdfuncionarios_Allowhovering = -1 ;
         subGrdfuncionarios_Selectioncolor = 16769216 ;
         subGrdfuncionarios_Allowselection = 1 ;
         // These five column flags are set to 0 here and assigned -1 again further down, so -1 is
         // the value they end up with.
         edtavCtlfunidstr_Enabled = 0 ;
         edtavCtlfuncarid_Enabled = 0 ;
         edtavCtlfuncardesc1_Enabled = 0 ;
         edtavCtlfunid2_Enabled = 0 ;
         edtavCtlfunapenom2_Enabled = 0 ;
         subGrdfuncionarios_Header = "" ;
         edtavCtlfuncardesc1_Visible = -1 ;
         subGrdfuncionarios_Class = "Grid" ;
         imgavImgseleccionar_Jsonclick = "" ;
         edtavSeleccion_Jsonclick = "" ;
         edtavOrdenant_Jsonclick = "" ;
         edtavCarga_Jsonclick = "" ;
         // The fields ending in "ant" get only an empty Jsonclick here; their visibility and
         // enabled state are not set in this method.
         edtavLocidhastaant_Jsonclick = "" ;
         edtavLociddesdeant_Jsonclick = "" ;
         edtavGhidhastaant_Jsonclick = "" ;
         edtavGhiddesdeant_Jsonclick = "" ;
         edtavCobidhastaant_Jsonclick = "" ;
         edtavCobiddesdeant_Jsonclick = "" ;
         edtavTraidhastaant_Jsonclick = "" ;
         edtavTraiddesdeant_Jsonclick = "" ;
         edtavCaridhastaant_Jsonclick = "" ;
         edtavCariddesdeant_Jsonclick = "" ;
         edtavCcidhastaant_Jsonclick = "" ;
         edtavCciddesdeant_Jsonclick = "" ;
         edtavFunmenjorant_Jsonclick = "" ;
         edtavFunadmobrant_Jsonclick = "" ;
         edtavFunactegrant_Jsonclick = "" ;
         // This is the same value assigned earlier in the method, so the column's visibility stays
         // -1.
         edtavCtlfuncardesc1_Visible = -1 ;
         tblOcultas_Visible = 1 ;
         subGrdfuncionarios_Sortable = 0 ;
         subGrdfuncionarios_Backcolorstyle = 3 ;
         edtavCtlfunidstr_Enabled = -1 ;
         edtavCtlfuncarid_Enabled = -1 ;
         edtavCtlfuncardesc1_Enabled = -1 ;
         edtavCtlfunid2_Enabled = -1 ;
         edtavCtlfunapenom2_Enabled = -1 ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         Form.Backcolor = 16777215 ;
         Form.Caption = "Selección de funcionarios mediante filtro" ;
         // The grid is given a Rows value of 10, set after its class, colors and sorting flags.
         subGrdfuncionarios_Rows = 10 ;
         // The message list's display mode is set last, just before JavaScript output is restored.
         context.GX_msglist.DisplayMode = 1 ;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets the framework route Ajax events to this page.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // On session timeout the framework receives the mode string "Warn" from this page.
         return "Warn";
      }

   }

}
