/*
 * Renders the header tables and registers the styles, scripts and nested components for an
 * evaluation-form web page that can also be hosted inside another page. When hosted, setparameters
 * takes nine positional values into page variables, and getresponse then runs PA4P2, WS4P2 and
 * WE4P2 in that order with the context's message list swapped out. define_styles creates the two
 * nested components WCEvComNec and WCEvSegReu when their name fields are empty. The grid with
 * index 164 shares one set of control-name fields across all rows, and the SubsflControlProps
 * methods rebind those names to the current row.
 */
using GeneXus.Application;
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
   using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// When wbgen is true, writes a one-row, right-aligned table holding two image cells; when
      /// false, writes nothing. Both branches end by calling wb_table6_17_4P2e, passing the same
      /// flag, so the closing step always runs and learns whether the table was emitted.
      /// </summary>
      protected void wb_table6_17_4P2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "right", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class=''>") ;
            context.WriteHtmlText( "<td class=''>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            // Visibility and enabled state come from the imgImgmodificar_Visible and
            // imgImgmodificar_Enabled fields, so other code can hide or disable this image before
            // rendering.
            GxWebStd.gx_bitmap( context, imgImgmodificar_Internalname, sImgUrl, imgImgmodificar_Link, "", "", context.GetTheme( ), imgImgmodificar_Visible, imgImgmodificar_Enabled, "", "Modificar", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalComp_U.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class=''>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "d0747d0f-78d4-48b7-bfd8-016c21b8588e", "", context.GetTheme( ));
            // Unlike the first image, this one is always passed 1 for both visible and enabled.
            GxWebStd.gx_bitmap( context, imgImgdetallado_Internalname, sImgUrl, imgImgdetallado_Link, "", "", context.GetTheme( ), 1, 1, "", "Ver formulario compacto", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalComp_U.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_17_4P2e( true) ;
         }
         else
         {
            wb_table6_17_4P2e( false) ;
         }
      }

      /// <summary>
      /// Emits the full-size title table containing one text label, following the same pattern as
      /// wb_table6_17_4P2: the end method is called with true after rendering, or with false when
      /// wbgen is false.
      /// </summary>
      protected void wb_table5_11_4P2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, "Formulario de evaluación", "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_ResulEvalComp_U.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_11_4P2e( true) ;
         }
         else
         {
            wb_table5_11_4P2e( false) ;
         }
      }

      /// <summary>
      /// createObjects and initialize run first because they reset the fields that the assignments
      /// below fill. Parameters are read strictly by position 0 to 8, so the caller must pass them
      /// in this order. Convert.ToInt16 throws OverflowException for values outside -32768..32767.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV36modo = (string)getParm(obj,0);
         // AssignAttri sends each value to the client under its variable name, so client script
         // sees the same parameters.
         AssignAttri("", false, "AV36modo", AV36modo);
         // The hidden gxhash field carries a signed token computed over the value as formatted
         // here. The picture passed to Format must match the one used wherever the token is
         // checked, or the comparison will differ.
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36modo, "")), context));
         AV12EvId = Convert.ToInt32(getParm(obj,1));
         // The LTrimStr width of 8 matches the eight-character picture ZZZZZZZ9 used for the token
         // of the same value.
         AssignAttri("", false, "AV12EvId", StringUtil.LTrimStr( (decimal)(AV12EvId), 8, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12EvId), "ZZZZZZZ9"), context));
         AV20EvOFunId = Convert.ToInt32(getParm(obj,2));
         AssignAttri("", false, "AV20EvOFunId", StringUtil.LTrimStr( (decimal)(AV20EvOFunId), 9, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EvOFunId), "ZZZZZZZZ9"), context));
         AV18EvOCarId = Convert.ToInt16(getParm(obj,3));
         AssignAttri("", false, "AV18EvOCarId", StringUtil.LTrimStr( (decimal)(AV18EvOCarId), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV18EvOCarId), "ZZZ9"), context));
         AV24EvRFunId = Convert.ToInt32(getParm(obj,4));
         AssignAttri("", false, "AV24EvRFunId", StringUtil.LTrimStr( (decimal)(AV24EvRFunId), 9, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24EvRFunId), "ZZZZZZZZ9"), context));
         AV50llamador = (string)getParm(obj,5);
         AssignAttri("", false, "AV50llamador", AV50llamador);
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50llamador, "")), context));
         // The values at positions 6 and 7 are sent to the client but get no gxhash field, unlike
         // the other seven parameters.
         AV91EVODcArId = Convert.ToInt16(getParm(obj,6));
         AssignAttri("", false, "AV91EVODcArId", StringUtil.LTrimStr( (decimal)(AV91EVODcArId), 4, 0));
         AV90EVODcDepId = Convert.ToInt16(getParm(obj,7));
         AssignAttri("", false, "AV90EVODcDepId", StringUtil.LTrimStr( (decimal)(AV90EVODcDepId), 4, 0));
         AV89Puntaje = (string)getParm(obj,8);
         AssignAttri("", false, "AV89Puntaje", AV89Puntaje);
         GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89Puntaje, "")), context));
      }

      /// <summary>
      /// Entry point when the page runs wrapped inside another page. nGotPars and nGXWrapped are
      /// set before PA4P2, so that step runs with both set. The result is written through the
      /// context, and the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and LclMsgLst is put in its place, so messages
         // raised during PA4P2, WS4P2 and WE4P2 collect in this component's own list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA4P2( ) ;
         WS4P2( ) ;
         WE4P2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Restoring the saved list after cleanup matters: without it, later code on the same
         // context would keep writing messages into this component's list.
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the shared stylesheets and the theme stylesheet, whose cache-invalidation token
      /// changes the URL so browsers refetch it. Then prepares both nested components and registers
      /// the form's script sources.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // An empty component-name field means no instance exists yet. After creation the name is
         // set to WCEvComNec, so repeated calls reuse the same instance instead of creating
         // another.
         if ( StringUtil.StrCmp(WebComp_Compnecev_Component, "") == 0 )
         {
            WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
            WebComp_Compnecev.ComponentInit();
            WebComp_Compnecev.Name = "WCEvComNec";
            WebComp_Compnecev_Component = "WCEvComNec";
         }
         // Theme registration runs whenever an instance exists, whether it was created just above
         // or on an earlier call.
         if ( WebComp_Compnecev != null )
         {
            WebComp_Compnecev.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Evsegreu_Component, "") == 0 )
         {
            WebComp_Evsegreu = getWebComponent(GetType(), "GeneXus.Programs", "wcevsegreu", new Object[] {context} );
            WebComp_Evsegreu.ComponentInit();
            WebComp_Evsegreu.Name = "WCEvSegReu";
            WebComp_Evsegreu_Component = "WCEvSegReu";
         }
         if ( WebComp_Evsegreu != null )
         {
            WebComp_Evsegreu.componentthemes();
         }
         // For SPA requests, output is forced on so that the script registrations below are
         // emitted. The saved flag then turns it off again only if it was off before, leaving the
         // earlier state unchanged.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         // Form.Jscriptsrc is walked from index 1 up to Count inclusive; if the collection is
         // empty, no script is added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202632615281575", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Registers four client scripts. messages.spa.js takes the cache-invalidation token,
      /// resulevalcomp_u.js takes a fixed query string, and the ext and gxui bundles are added with
      /// no query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("resulevalcomp_u.js", "?202632615281575", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// All rows of grid 164 share these name fields, so this must run before each row is rendered
      /// or read. It appends the row index to each base name, for example an index of 0003 yields
      /// CTLCOEGRADO_C1_0003. There are ten grade-and-checkbox pairs, C1 through C10, plus the
      /// comment label and field.
      /// </summary>
      protected void SubsflControlProps_1642( )
      {
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_164_idx;
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_164_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c1_Internalname = "CTLCOEGRADO_C1_"+sGXsfl_164_idx;
         chkavCtlselecc_c1_Internalname = "CTLSELECC_C1_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c2_Internalname = "CTLCOEGRADO_C2_"+sGXsfl_164_idx;
         chkavCtlselecc_c2_Internalname = "CTLSELECC_C2_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c3_Internalname = "CTLCOEGRADO_C3_"+sGXsfl_164_idx;
         chkavCtlselecc_c3_Internalname = "CTLSELECC_C3_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c4_Internalname = "CTLCOEGRADO_C4_"+sGXsfl_164_idx;
         chkavCtlselecc_c4_Internalname = "CTLSELECC_C4_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c5_Internalname = "CTLCOEGRADO_C5_"+sGXsfl_164_idx;
         chkavCtlselecc_c5_Internalname = "CTLSELECC_C5_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c6_Internalname = "CTLCOEGRADO_C6_"+sGXsfl_164_idx;
         chkavCtlselecc_c6_Internalname = "CTLSELECC_C6_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c7_Internalname = "CTLCOEGRADO_C7_"+sGXsfl_164_idx;
         chkavCtlselecc_c7_Internalname = "CTLSELECC_C7_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c8_Internalname = "CTLCOEGRADO_C8_"+sGXsfl_164_idx;
         chkavCtlselecc_c8_Internalname = "CTLSELECC_C8_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c9_Internalname = "CTLCOEGRADO_C9_"+sGXsfl_164_idx;
         chkavCtlselecc_c9_Internalname = "CTLSELECC_C9_"+sGXsfl_164_idx;
         edtavCtlcoegrado_c10_Internalname = "CTLCOEGRADO_C10_"+sGXsfl_164_idx;
         chkavCtlselecc_c10_Internalname = "CTLSELECC_C10_"+sGXsfl_164_idx;
         lblTbcomentarios_Internalname = "TBCOMENTARIOS_"+sGXsfl_164_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_164_idx;
      }

      /// <summary>
      /// Sets the same names as SubsflControlProps_1642 but suffixes sGXsfl_164_fel_idx instead of
      /// sGXsfl_164_idx. Any control added to one method must be added to the other, or the names
      /// will differ between the two indices.
      /// </summary>
      protected void SubsflControlProps_fel_1642( )
      {
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_164_fel_idx;
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_164_fel_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c1_Internalname = "CTLCOEGRADO_C1_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c1_Internalname = "CTLSELECC_C1_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c2_Internalname = "CTLCOEGRADO_C2_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c2_Internalname = "CTLSELECC_C2_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c3_Internalname = "CTLCOEGRADO_C3_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c3_Internalname = "CTLSELECC_C3_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c4_Internalname = "CTLCOEGRADO_C4_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c4_Internalname = "CTLSELECC_C4_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c5_Internalname = "CTLCOEGRADO_C5_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c5_Internalname = "CTLSELECC_C5_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c6_Internalname = "CTLCOEGRADO_C6_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c6_Internalname = "CTLSELECC_C6_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c7_Internalname = "CTLCOEGRADO_C7_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c7_Internalname = "CTLSELECC_C7_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c8_Internalname = "CTLCOEGRADO_C8_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c8_Internalname = "CTLSELECC_C8_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c9_Internalname = "CTLCOEGRADO_C9_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c9_Internalname = "CTLSELECC_C9_"+sGXsfl_164_fel_idx;
         edtavCtlcoegrado_c10_Internalname = "CTLCOEGRADO_C10_"+sGXsfl_164_fel_idx;
         chkavCtlselecc_c10_Internalname = "CTLSELECC_C10_"+sGXsfl_164_fel_idx;
         lblTbcomentarios_Internalname = "TBCOMENTARIOS_"+sGXsfl_164_fel_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_164_fel_idx;
      }

   }

}
