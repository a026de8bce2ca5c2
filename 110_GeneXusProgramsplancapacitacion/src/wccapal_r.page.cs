/*
 * Serves a web component that lists capacitation lines for one header id and line id in a paged
 * grid named Gridcurdoc, with an add image above the grid and a modify and a delete image on each
 * row. A standalone request runs webExecute, which goes INITWEB, then PA9D2 (query-string check),
 * then WS9D2 (START9D2 then EVT9D2, which dispatches the posted event). An instance embedded under
 * a parent runs through componentprepare and getresponse instead, which chain PA9D2, WS9D2 and
 * WE9D2 (refresh and close of the form). The field sPrefix decides between the two modes and is
 * prepended to every control and hidden-field name. The wcpO* fields carry the parameters from the
 * previous post so that a changed parameter set can be detected.
 */
using GeneXus;
using System;
using System.Net;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.WebSockets;
using GeneXus.Http.Client;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The pieces of wccapal_r that no file of part 110 holds, written from their callers in the
   /// other files (as 109's wccapal_d.requestcycle.cs): constructors, execute, the request and event cycle
   /// (PA/WS/WE/WB), the form, the grid's rows, the tables' ends, the parameters' entry points,
   /// initialize and the fields.
   /// </summary>
   public partial class wccapal_r : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own context, loads the data stores and marks the
      /// instance as main. The Humano theme is applied only when no prefix is in place.
      /// </summary>
      public wccapal_r( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context and data stores instead of creating
      /// new ones, sets IsMain to false and leaves the theme untouched.
      /// </summary>
      public wccapal_r( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a direct call. It copies the seven ref arguments into the fields the page
      /// cycle reads, runs that cycle, and then copies the fields back. Any change the cycle makes
      /// to a parameter therefore reaches the caller. The argument order here is the order used by
      /// setparameters, componentbind and the encrypted form URL.
      /// </summary>
      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId ,
                           ref string aP2_CapaLinTipo ,
                           ref bool aP3_CurInterno ,
                           ref short aP4_EstadoOrden ,
                           ref string aP5_Llamador ,
                           ref string aP6_Modo )
      {
         this.A1512CapaCabId = aP0_CapaCabId;
         this.A1517CapaLinId = aP1_CapaLinId;
         this.AV12CapaLinTipo = aP2_CapaLinTipo;
         this.AV5CurInterno = aP3_CurInterno;
         this.AV15EstadoOrden = aP4_EstadoOrden;
         this.AV20Llamador = aP5_Llamador;
         this.AV16Modo = aP6_Modo;
         executePrivate();
         aP0_CapaCabId=this.A1512CapaCabId;
         aP1_CapaLinId=this.A1517CapaLinId;
         aP2_CapaLinTipo=this.AV12CapaLinTipo;
         aP3_CurInterno=this.AV5CurInterno;
         aP4_EstadoOrden=this.AV15EstadoOrden;
         aP5_Llamador=this.AV20Llamador;
         aP6_Modo=this.AV16Modo;
      }

      /// <summary>
      /// Marks the run as non-static before entering the full web cycle.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix keeps control names unique when several instances share one page. An empty
      /// prefix means this instance is the whole page.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The combo box must exist before initialize runs, because initialize writes
      /// cmbavCapalintipo.Enabled. webExecute and setparameters therefore call this method first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCapalintipo = new GXCombobox();
      }

      /// <summary>
      /// Decides how a standalone request is served from its first query parameter. Embedded
      /// instances (non-empty prefix) skip the whole block. The block also runs only while nGotPars
      /// is 0, and getresponse sets that to 1. Each failed IsValidAjaxCall sets GxWebError to 1,
      /// which webExecute checks before doing any work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "CapaCabId");
               // The raw value is kept so the default branch can restore it after the decrypted
               // form has been used to choose a branch.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // JavaScript output is switched off for SPA requests while the parameters are read.
               // It is switched back on near the end of this method, but only if it was on when
               // the method started.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // A dyncall request is validated, handed the next parameter and answered right
               // away. No page rendering takes place.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( ));
                     return  ;
                  }
                  else
                  {
                     GxWebError = 1;
                     return  ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     nDynComponent = 1;
                     sCompPrefix = GetPar( "sCompPrefix");
                     sSFPrefix = GetPar( "sSFPrefix");
                     // Text is parsed with "." as decimal separator and the cast to long
                     // truncates, so "12.7" becomes 12 and text that does not parse gives whatever
                     // NumberUtil.Val returns for it.
                     A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                     AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                     A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                     AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                     AV12CapaLinTipo = GetPar( "CapaLinTipo");
                     AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
                     AV5CurInterno = StringUtil.StrToBool( GetPar( "CurInterno"));
                     AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
                     // EstadoOrden is read like the others but, unlike them, is not echoed back
                     // with AssignAttri.
                     AV15EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                     AV20Llamador = GetPar( "Llamador");
                     AssignAttri(sPrefix, false, "AV20Llamador", AV20Llamador);
                     AV16Modo = GetPar( "Modo");
                     AssignAttri(sPrefix, false, "AV16Modo", AV16Modo);
                     // The instance is flagged as just created before componentprepare runs.
                     // EVT9D2 ignores posted events while that flag is set, so a freshly loaded
                     // component does not replay a stale event.
                     setjustcreated();
                     componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,A1512CapaCabId,A1517CapaLinId,AV12CapaLinTipo,AV5CurInterno,AV15EstadoOrden,AV20Llamador,AV16Modo});
                     componentstart();
                     // componentdraw's output is wrapped between start and end markers of a
                     // component response keyed by the prefix.
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
                  else
                  {
                     GxWebError = 1;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "CapaCabId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "CapaCabId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcurdoc") == 0 )
               {
                  nRC_GXsfl_19 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_19"), "."));
                  nGXsfl_19_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_19_idx"), "."));
                  sGXsfl_19_idx = GetPar( "sGXsfl_19_idx");
                  sPrefix = GetPar( "sPrefix");
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridcurdoc_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcurdoc") == 0 )
               {
                  subGridcurdoc_Rows = (int)(NumberUtil.Val( GetPar( "subGridcurdoc_Rows"), "."));
                  ((GXCombobox)cmbavCapalintipo).FromJSonString( GetNextPar( ));
                  AV12CapaLinTipo = GetPar( "CapaLinTipo");
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                  AV20Llamador = GetPar( "Llamador");
                  AV15EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                  AV18respuesta = GetPar( "respuesta");
                  AV21CapaIdRCD = (long)(NumberUtil.Val( GetPar( "CapaIdRCD"), "."));
                  AV10CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
                  AV22FlagRefresh = GetPar( "FlagRefresh");
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
                  // Each date or description read here has its paired n-flag cleared, so the value
                  // counts as present for the refresh.
                  n151FunFecBaja = false;
                  A147FunFecReco = context.localUtil.ParseDateParm( GetPar( "FunFecReco"));
                  n147FunFecReco = false;
                  A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                  A126FunCarDesc = GetPar( "FunCarDesc");
                  n126FunCarDesc = false;
                  A1487AreaIdRelD = GetPar( "AreaIdRelD");
                  A1489DeptoRelDe = GetPar( "DeptoRelDe");
                  sPrefix = GetPar( "sPrefix");
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The arguments are passed positionally and must match gxgrGridcurdoc_refresh's
                  // signature. That method's parameters shadow the same-named fields, which this
                  // branch has just set to the same values.
                  gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV12CapaLinTipo, A1512CapaCabId, A1517CapaLinId, AV20Llamador, AV15EstadoOrden, AV22FlagRefresh, AV18respuesta, AV21CapaIdRCD, AV10CapaLinGen, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is a normal page request. It gets the non-strict
                  // validation, and the undecrypted original is put back for the rest of the
                  // cycle.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = (string)(gxfirstwebparm_bkp);
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // Only a standalone page records its URL, and only when the client offers no local
         // storage.
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request driver. The object build and initialize run only while initialized is 0. On a
      /// non-ajax request, PA9D2 runs first, and if no error is flagged all nine grid fields are
      /// made read-only before WS9D2 handles events. cleanup always runs at the end, even after an
      /// error or an ajax call.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               ValidateSpaRequest();
            }
            PA9D2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Clears the error code and forces every grid column read-only so that sendrow_192
               // renders them without focus handlers. initialize_formulas repeats this for ajax
               // refreshes.
               context.Gx_err = 0;
               edtavCapaidrcd_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavCapalinid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavCapacabid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavCapalingen_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavNomgen_Enabled = 0;
               AssignProp(sPrefix, false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavAreaidreldesc_Enabled = 0;
               AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavDeptoreldesc_Enabled = 0;
               AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               edtavCardesc1_Enabled = 0;
               AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               cmbavCapalintipo.Enabled = 0;
               AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_19_Refreshing);
               // WS9D2 runs START9D2 and then EVT9D2, so posted events are dispatched only after
               // the start-up flags are reset.
               WS9D2( ) ;
               // A plain, non-ajax request that was not loaded as a dynamic component is refused
               // with an exception. This component can only be rendered through a parent or by the
               // dyncomponent path.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For an ajax request the response is the JSON built during the cycle. If a redirect
            // is pending, headers are written and the redirect is sent as an ajax command instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path through this method, including error and ajax exits.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML header block using the form's meta and meta-equivalent entries.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Program name reported to the runtime; it also matches the page name used in the encrypted
      /// URL, with dots as separators.
      /// </summary>
      public override string GetPgmname( )
      {
         return "PlanCapacitacion.WCCapaL_R" ;
      }

      public override string GetPgmdesc( )
      {
         return "WCCapa L_R" ;
      }

      /// <summary>
      /// Opens the output. A standalone page writes the title, an optional BASE tag, styles, the
      /// body tag and a MAINFORM whose action URL carries the parameters encrypted. An embedded
      /// instance writes only a div whose class is Form.Class, or "Form" when that is blank, with
      /// "-fx" appended.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "WCCapa L_R") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "" ;
            // When the page is not wrapped, the body starts fully transparent.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The session key comes from the GX_SESSION_ID cookie decrypted with the server key.
            // It encrypts the form URL here and decrypts the query string in PA9D2.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Builds the plain URL: the page name immediately followed by the comma-joined,
            // URL-encoded parameters in execute's order. For CapaCabId 15, CapaLinId 3 and
            // CapaLinTipo "R", the text begins "plancapacitacion.wccapal_r.aspx15,3,R,". No
            // separator follows the page name, which PA9D2 relies on when it strips exactly that
            // many characters.
            GXEncryptionTmp = "plancapacitacion.wccapal_r.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV12CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(AV15EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV20Llamador)) + "," + UrlEncode(StringUtil.RTrim(AV16Modo));
            // A 6-character checksum of the plain text is appended before encryption. PA9D2
            // recomputes it over everything but the last 6 characters and rejects the request with
            // 403 on a mismatch.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.wccapal_r.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // The three hidden fields are filled by the client to name the event, grid and row.
            // EVT9D2 and START9D2 read them back.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Here this only refreshes GXKey from the session cookie; it is called wherever a response
      /// is about to be closed.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the hidden state the next post needs. The wcpO* values let componentprepare tell
      /// whether the parent changed the parameters. The current ids, flags and mode are written as
      /// well, and so is the grid's paging position. All names carry the prefix, and the numbers
      /// use the same separator pair that componentprepare's CToN calls read back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_19", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_19), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1517CapaLinId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12CapaLinTipo", StringUtil.RTrim( wcpOAV12CapaLinTipo));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV5CurInterno", StringUtil.BoolToStr( wcpOAV5CurInterno));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV15EstadoOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV15EstadoOrden), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV20Llamador", StringUtil.RTrim( wcpOAV20Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV16Modo", StringUtil.RTrim( wcpOAV16Modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLLAMADOR", StringUtil.RTrim( AV20Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPUESTA", StringUtil.RTrim( AV18respuesta));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFLAGREFRESH", StringUtil.RTrim( AV22FlagRefresh));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURINTERNO", StringUtil.BoolToStr( AV5CurInterno));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODO", StringUtil.RTrim( AV16Modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened. A standalone page sends its security token, ajax
      /// key, component objects, server commands and state, then closes form, body and html after
      /// the scripts. An embedded instance sends its component state and closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm9D2( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Draws the component's outer table. The form is opened only while wbLoad is false, and the
      /// table's end marker sets wbLoad. Later calls, such as the one sendrow_192 makes for every
      /// row, therefore pass false and do not re-render the form.
      /// </summary>
      protected void WB9D0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded instance records its program path in a prefixed hidden field so that
               // posts can find the component again.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "plancapacitacion.wccapal_r.aspx");
            }
            wb_table1_3_9D2( true) ;
         }
         else
         {
            wb_table1_3_9D2( false) ;
         }
      }

      /// <summary>
      /// End marker of the outer table; setting wbLoad here is what stops WB9D0 from opening the
      /// form twice.
      /// </summary>
      protected void wb_table1_3_9D2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags for a new pass. A standalone page adds its description meta entry,
      /// clears redirect, return and handled state, and reads the posted event name. STRUP9D0 runs
      /// only once, guarded by nDoneStart, and only for a standalone page or when nDraw is 1.
      /// </summary>
      protected void START9D2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("description", "WCCapa L_R", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP9D0( ) ;
            }
         }
      }

      protected void WS9D2( )
      {
         START9D2( ) ;
         EVT9D2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. It acts only on a POST that is not for a just-created instance,
      /// and only when the page is standalone or the event name contains this instance's prefix. It
      /// skips the work when a redirect is pending, the user has returned or an error is flagged.
      /// </summary>
      protected void EVT9D2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len( sPrefix) == 0 || ( StringUtil.Len( sPrefix) > 0 && StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // The first character is the event kind and is removed. For "E" events, a
                  // trailing "." marks a form-level event. Any other ending means the last four
                  // characters are the grid row number.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 STRUP9D0( ) ;
                              }
                           }
                           // Paging reads the direction from a prefixed field: FIRST, PREV, NEXT
                           // or LAST. Any other value changes nothing but still counts as handled.
                           if ( StringUtil.StrCmp(sEvt, "GRIDCURDOCPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              sEvt = cgiGet( sPrefix+"GRIDCURDOCPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridcurdoc_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridcurdoc_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridcurdoc_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridcurdoc_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                           else if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                                 {
                                    /* Execute user event: 'AGREGAR' */
                                    E119D2 ();
                                 }
                              }
                           }
                        }
                        else
                        {
                           // Row event. "'MODIFICAR'.0003" is split into the row text "0003" and
                           // "'MODIFICAR'.", the row becomes 3, and the "." is then checked and
                           // stripped to leave "'MODIFICAR'", which selects E159D2.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 STRUP9D0( ) ;
                              }
                           }
                           nGXsfl_19_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           // Restores the four-digit padded index (3 becomes "0003") and points
                           // the *_Internalname fields at that row's controls before any row value
                           // is read.
                           sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
                           SubsflControlProps_192( ) ;
                           // Posted numbers are parsed with "," and "." as separators and
                           // truncated to long by the cast.
                           AV21CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
                           AV11CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV11CapaLinId), 10, 0));
                           AV9CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
                           AV10CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinGen), 15, 0));
                           AV17NomGen = cgiGet( edtavNomgen_Internalname);
                           AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV17NomGen);
                           // The row's name value gets a signed token under a row-specific hidden
                           // name, so that a later post can be checked against what was rendered.
                           GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV17NomGen, "")), context));
                           AV6AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
                           AV14DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
                           AV13CarDesc1 = cgiGet( edtavCardesc1_Internalname);
                           AV8BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                           AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                           // After the row suffix is removed, a row event must still end in "." to
                           // be dispatched. START, LOAD, REFRESH, 'MODIFICAR' and 'ELIMINAR' are
                           // the names recognised.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       /* Execute user event: Start */
                                       E129D2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       /* Execute user event: Load */
                                       E139D2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       /* Execute user event: Refresh */
                                       E149D2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                    {
                                       /* Execute user event: 'MODIFICAR' */
                                       E159D2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                    {
                                       /* Execute user event: 'ELIMINAR' */
                                       E169D2 ();
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event marks the request handled, even a name none of the
                     // branches above recognised.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closing step of a request: unless a redirect is already set, the grid is refreshed and, if
      /// that did not start a redirect, the form is closed.
      /// </summary>
      protected void WE9D2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm9D2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation, guarded by nDonePA. A standalone, non-ajax request with a query
      /// string must decrypt to the page name, then the parameters, then a 6-character checksum. If
      /// it does, the text between page name and checksum becomes the query string. Otherwise the
      /// request is answered with 403 and GxWebError stops webExecute from going on.
      /// </summary>
      protected void PA9D2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.wccapal_r.aspx")), "plancapacitacion.wccapal_r.aspx") == 0 ) )
                  {
                     // Example: when the decrypted text is the page name, then "15,3,R", then six
                     // checksum characters, dropping the last 6 and keeping the right-hand part
                     // after the page name's length leaves "15,3,R".
                     SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.wccapal_r.aspx"))));
                  }
                  else
                  {
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  }
               }
            }
            // Controls are set up on every first pass, whether or not a query string was present.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Serves rows requested over ajax. Starting at the index the client sent, it emits rows
      /// while the index stays within nRC_GXsfl_19, the count the client reported. It then returns
      /// the grid container as JSON.
      /// </summary>
      protected void gxnrGridcurdoc_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_192( ) ;
         while ( nGXsfl_19_idx <= nRC_GXsfl_19 )
         {
            sendrow_192( ) ;
            nGXsfl_19_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_19_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_idx+1);
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
         AddString(context.httpAjaxContext.getJSONContainerResponse( GridcurdocContainer));
      }

      /// <summary>
      /// Ajax refresh of the grid. Formulas are reset first so that the columns stay read-only,
      /// then the Refresh user event runs, then the record counter restarts at 0 before RF9D2 draws
      /// the rows. Every parameter shadows the field of the same name, so the event and RF9D2 see
      /// the field values INITWEB set just before this call.
      /// </summary>
      protected void gxgrGridcurdoc_refresh( int subGridcurdoc_Rows ,
                                             string AV12CapaLinTipo ,
                                             long A1512CapaCabId ,
                                             long A1517CapaLinId ,
                                             string AV20Llamador ,
                                             short AV15EstadoOrden ,
                                             string AV22FlagRefresh ,
                                             string AV18respuesta ,
                                             long AV21CapaIdRCD ,
                                             long AV10CapaLinGen ,
                                             int A81FunId ,
                                             DateTime A151FunFecBaja ,
                                             DateTime A147FunFecReco ,
                                             short A82FunAL ,
                                             string A126FunCarDesc ,
                                             string A1487AreaIdRelD ,
                                             string A1489DeptoRelDe ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E149D2 ();
         GRIDCURDOC_nCurrentRecord = 0;
         RF9D2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// On ajax requests only, runs the dynamic actions and the before-start formulas.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// When the combo has items, CapaLinTipo is replaced with whatever getValidValue returns for
      /// it against those items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCapalintipo.ItemCount > 0 )
         {
            AV12CapaLinTipo = cmbavCapalintipo.getValidValue(AV12CapaLinTipo);
            AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
         }
      }

      /// <summary>
      /// Draws the grid rows; in full ajax mode the session key is refreshed afterwards for the
      /// closing response.
      /// </summary>
      public void Refresh( )
      {
         RF9D2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Draws the table holding the grid. When wrapped (value 1), the grid is written as an HTML
      /// table with its header row. Otherwise the grid's metadata and one column descriptor per
      /// cell are loaded into GridcurdocContainer so the client can draw it. The closing half runs
      /// when wbEnd is 19.
      /// </summary>
      protected void wb_table3_16_9D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /*  Grid Control  */
            GridcurdocContainer.SetWrapped(nGXWrapped);
            if ( ( GridcurdocContainer.GetWrapped() == 1 ) )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcurdocContainerDivS\" data-gxgridid=\"19\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridcurdoc_Internalname, subGridcurdoc_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class follows Backcolorstyle: 0 gives Class+"Title", 1 gives
               // Class+"UniformTitle" and copies the all-lines back color to the title, and any
               // other value gives Class+"Title". With Class "Grid" and style 1 this is
               // "GridUniformTitle". An empty Class leaves Linesclass as it was.
               if ( subGridcurdoc_Backcolorstyle == 0 )
               {
                  subGridcurdoc_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Title";
                  }
               }
               else
               {
                  subGridcurdoc_Titlebackstyle = 1;
                  if ( subGridcurdoc_Backcolorstyle == 1 )
                  {
                     subGridcurdoc_Titlebackcolor = subGridcurdoc_Allbackcolor;
                     if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                     {
                        subGridcurdoc_Linesclass = subGridcurdoc_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcurdoc_Class) > 0 )
                     {
                        subGridcurdoc_Linesclass = subGridcurdoc_Class+"Title";
                     }
                  }
               }
               // Header cells are written in the same order sendrow_192 adds cells. The two id
               // columns and the Tipo column are always hidden, and each button column is hidden
               // when its Visible value is 0.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Capa Lin Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Id plan de capacitacion") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(410), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Nombre") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Area") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Departamento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(96), 4, 0)+"px class=\""+subGridcurdoc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\""+(edtavBtnmodificar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
            }
            else
            {
               // In ajax call mode the container is replaced with a new one; otherwise it is
               // cleared, so rows from an earlier draw never carry over.
               if ( isAjaxCallMode( ) )
               {
                  GridcurdocContainer = new GXWebGrid( context);
               }
               else
               {
                  GridcurdocContainer.Clear();
               }
               GridcurdocContainer.SetWrapped(nGXWrapped);
               GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
               GridcurdocContainer.AddObjectProperty("Header", subGridcurdoc_Header);
               GridcurdocContainer.AddObjectProperty("Class", "Grid");
               GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Sortable), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("CmpContext", sPrefix);
               GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
               // One column descriptor per cell, in the same order as sendrow_192 adds them. Edit
               // fields report Enabled, while the two image buttons report Visible instead.
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CapaIdRCD), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapaidrcd_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CapaLinId), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabid), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapacabid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CapaLinGen), 15, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalingen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV17NomGen));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomgen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV6AreaIdRelDesc));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAreaidreldesc_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV14DeptoRelDesc));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeptoreldesc_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV13CarDesc1));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCardesc1_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV12CapaLinTipo));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCapalintipo.Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", context.convertURL( AV8BtnModificar));
               GridcurdocColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", context.convertURL( AV7BtnEliminar));
               GridcurdocColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Selectedindex), 4, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowselection), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Selectioncolor), 9, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowhovering), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Hoveringcolor), 9, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Allowcollapsing), 1, 0, ".", "")));
               GridcurdocContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closing pass of the grid. nRC_GXsfl_19 becomes the next unused index minus one, so
         // after five rows (index 6) it is 5. That count travels back in SendCloseFormHiddens.
         if ( wbEnd == 19 )
         {
            wbEnd = 0;
            nRC_GXsfl_19 = (int)(nGXsfl_19_idx-1);
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped, the end-of-data flag and first record on the page are attached to the
               // container. An empty placeholder div is written, and the grid is assigned into the
               // ajax response under the prefixed name.
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nEOF", GRIDCURDOC_nEOF);
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcurdocContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcurdoc", GridcurdocContainer);
               // The full container source goes into a hidden field only for plain page requests.
               // The row values are always sent, as a hidden field on ajax and SPA requests or as
               // a raw input otherwise.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcurdocContainerData", GridcurdocContainer.ToJavascriptSource());
               }
               if ( ( context.isAjaxRequest() || context.isSpaRequest() ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcurdocContainerDataV", GridcurdocContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcurdocContainerDataV\" value='"+GridcurdocContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_16_9D2e( true) ;
         }
         else
         {
            wb_table3_16_9D2e( false) ;
         }
      }

      /// <summary>
      /// Draws the title row: the "Responsables" label and the add image. The image's click raises
      /// the prefixed event "E'AGREGAR'.", which EVT9D2 dispatches to E119D2. imgBtnagregar_Visible
      /// controls whether the image is shown.
      /// </summary>
      protected void wb_table2_8_9D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Responsables", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\WCCapaL_R.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaL_R.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_9D2e( true) ;
         }
         else
         {
            wb_table2_8_9D2e( false) ;
         }
      }

      /// <summary>
      /// Receives the seven parameters as an object array in execute's order, after building and
      /// resetting the fields. Numbers go through Convert, while the string and bool slots use
      /// direct casts. A value of another type in those slots therefore throws
      /// InvalidCastException.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1512CapaCabId = Convert.ToInt64(getParm(obj,0));
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1517CapaLinId = Convert.ToInt64(getParm(obj,1));
         AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         AV12CapaLinTipo = (string)getParm(obj,2);
         AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
         AV5CurInterno = (bool)getParm(obj,3);
         AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
         AV15EstadoOrden = Convert.ToInt16(getParm(obj,4));
         AV20Llamador = (string)getParm(obj,5);
         AssignAttri(sPrefix, false, "AV20Llamador", AV20Llamador);
         AV16Modo = (string)getParm(obj,6);
         AssignAttri(sPrefix, false, "AV16Modo", AV16Modo);
      }

      /// <summary>
      /// Renders an embedded instance inside a parent's output. The component's messages go into a
      /// local list, which is saved under the prefix and then swapped back. Wrapping is forced on,
      /// so the grid is written as an HTML table. nGotPars is set to 1 so that INITWEB will not
      /// parse parameters. The markup is written through the context, so the returned string is
      /// always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA9D2( ) ;
         WS9D2( ) ;
         WE9D2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Stores the seven parameters as strings in the sCtrl* fields, in execute's order. It does
      /// nothing once the URL has been created.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1512CapaCabId = (string)getParm(obj,0);
         sCtrlA1517CapaLinId = (string)getParm(obj,1);
         sCtrlAV12CapaLinTipo = (string)getParm(obj,2);
         sCtrlAV5CurInterno = (string)getParm(obj,3);
         sCtrlAV15EstadoOrden = (string)getParm(obj,4);
         sCtrlAV20Llamador = (string)getParm(obj,5);
         sCtrlAV16Modo = (string)getParm(obj,6);
      }

      /// <summary>
      /// Restores an embedded instance after a post. The prefix is the component prefix plus the
      /// subfile prefix, PA9D2 runs, and the parameters come back from WCParametersGet.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA9D2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance. obj holds the component and subfile prefixes at 0 and 1 and
      /// the seven parameters at 2 to 8. Full INITWEB runs only on the first start of a non-dynamic
      /// instance. Otherwise only default properties and controls are set up.
      /// </summary>
      public override void componentprepare( Object [] obj)
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "plancapacitacion\\wccapal_r", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA9D2( ) ;
         // On a real post to an instance that already existed, before the global start, the
         // parameters come from WCParametersGet. In every other case they come from obj.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A1512CapaCabId = (long)(Convert.ToInt64(getParm(obj,2)));
            AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
            A1517CapaLinId = (long)(Convert.ToInt64(getParm(obj,3)));
            AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
            AV12CapaLinTipo = (string)getParm(obj,4);
            AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
            AV5CurInterno = (bool)getParm(obj,5);
            AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
            AV15EstadoOrden = (short)(Convert.ToInt16(getParm(obj,6)));
            AV20Llamador = (string)getParm(obj,7);
            AssignAttri(sPrefix, false, "AV20Llamador", AV20Llamador);
            AV16Modo = (string)getParm(obj,8);
            AssignAttri(sPrefix, false, "AV16Modo", AV16Modo);
         }
         // The previous parameters are read back from the hidden fields SendCloseFormHiddens
         // wrote.
         wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
         wcpOA1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1517CapaLinId"), ",", "."));
         wcpOAV12CapaLinTipo = cgiGet( sPrefix+"wcpOAV12CapaLinTipo");
         wcpOAV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV5CurInterno"));
         wcpOAV15EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV15EstadoOrden"), ",", "."));
         wcpOAV20Llamador = cgiGet( sPrefix+"wcpOAV20Llamador");
         wcpOAV16Modo = cgiGet( sPrefix+"wcpOAV16Modo");
         // If the parent now passes different parameters, the instance is treated as just created,
         // so EVT9D2 ignores the event posted for the old one. For example, a previous CapaCabId
         // of 15 with 16 passed now triggers this.
         if ( ( ! GetJustCreated( ) && ( ( A1512CapaCabId != wcpOA1512CapaCabId ) || ( A1517CapaLinId != wcpOA1517CapaLinId ) || ( StringUtil.StrCmp(AV12CapaLinTipo, wcpOAV12CapaLinTipo) != 0 ) || ( AV5CurInterno != wcpOAV5CurInterno ) || ( AV15EstadoOrden != wcpOAV15EstadoOrden ) || ( StringUtil.StrCmp(AV20Llamador, wcpOAV20Llamador) != 0 ) || ( StringUtil.StrCmp(AV16Modo, wcpOAV16Modo) != 0 ) ) ) )
         {
            setjustcreated();
         }
         // The current parameters become the values written out for comparison on the next post.
         wcpOA1512CapaCabId = A1512CapaCabId;
         wcpOA1517CapaLinId = A1517CapaLinId;
         wcpOAV12CapaLinTipo = AV12CapaLinTipo;
         wcpOAV5CurInterno = AV5CurInterno;
         wcpOAV15EstadoOrden = AV15EstadoOrden;
         wcpOAV20Llamador = AV20Llamador;
         wcpOAV16Modo = AV16Modo;
      }

      /// <summary>
      /// Adds one grid row at the current index, but only while the index is within the records per
      /// page. WB9D0 is called first, and after the first call it only passes false to the table
      /// method. The row's background and class follow Backcolorstyle. Cells are added in header
      /// order, and the index then advances.
      /// </summary>
      protected void sendrow_192( )
      {
         this.SubsflControlProps_192( ) ;
         this.WB9D0( ) ;
         if ( ( nGXsfl_19_idx <= subGridcurdoc_fnc_Recordsperpage( ) ) )
         {
            GridcurdocRow = GXWebRow.GetNew(context, GridcurdocContainer);
            // Style 0 keeps no back color and uses Class+"Odd". Style 1 uses the all-lines color
            // with Class+"Uniform". Style 2 uses a single fixed color with Class+"Odd". Style 3
            // alternates by index, so index 4 gets the Even color and "GridEven" when Class is
            // "Grid", and index 5 gets "GridOdd".
            if ( subGridcurdoc_Backcolorstyle == 0 )
            {
               subGridcurdoc_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
               {
                  subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
               }
            }
            else if ( subGridcurdoc_Backcolorstyle == 1 )
            {
               subGridcurdoc_Backstyle = 0;
               subGridcurdoc_Backcolor = subGridcurdoc_Allbackcolor;
               if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
               {
                  subGridcurdoc_Linesclass = subGridcurdoc_Class+"Uniform";
               }
            }
            else if ( subGridcurdoc_Backcolorstyle == 2 )
            {
               subGridcurdoc_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
               {
                  subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
               }
               subGridcurdoc_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGridcurdoc_Backcolorstyle == 3 )
            {
               subGridcurdoc_Backstyle = 1;
               if ( ( nGXsfl_19_idx % 2 ) == 0 )
               {
                  subGridcurdoc_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Even";
                  }
               }
               else
               {
                  subGridcurdoc_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
                  {
                     subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
                  }
               }
            }
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               // Wrapped output writes the row tag itself, with the padded index in gxrow, so that
               // client events can name the row.
               context.WriteHtmlText( "<tr "+" class=\""+subGridcurdoc_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_19_idx+"\">") ;
            }
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            // Focus and blur hooks are added only when a field is both enabled and visible. While
            // webExecute and initialize_formulas keep the Enabled flags at 0, every cell gets the
            // blank tags.
            if ( ( edtavCapaidrcd_Enabled != 0 ) && ( edtavCapaidrcd_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            // The cell posts its value formatted with NToC. It displays the value with the picture
            // "ZZZZZZZZZ9", which blanks leading zeros, and the result is left-trimmed, so 42
            // shows as "42".
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapaidrcd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CapaIdRCD), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapaidrcd_Enabled!=0) ? context.localUtil.Format( (decimal)(AV21CapaIdRCD), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV21CapaIdRCD), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapaidrcd_Enabled!=0) && (edtavCapaidrcd_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,21);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapaidrcd_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapaidrcd_Enabled,(short)0,"text","1",(short)30,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            if ( ( edtavCapalinid_Enabled != 0 ) && ( edtavCapalinid_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalinid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CapaLinId), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapalinid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV11CapaLinId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV11CapaLinId), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapalinid_Enabled!=0) && (edtavCapalinid_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,22);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapalinid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapalinid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            if ( ( edtavCapacabid_Enabled != 0 ) && ( edtavCapacabid_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 23,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapacabid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabid), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapacabid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV9CapaCabid), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV9CapaCabid), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapacabid_Enabled!=0) && (edtavCapacabid_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,23);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapacabid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapacabid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            if ( ( edtavCapalingen_Enabled != 0 ) && ( edtavCapalingen_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 24,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            // CapaLinGen uses a 15-digit picture and a 15-character length, matching the 15 used
            // when EVT9D2 echoes it back.
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalingen_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CapaLinGen), 15, 0, ",", "")),StringUtil.LTrim( ((edtavCapalingen_Enabled!=0) ? context.localUtil.Format( (decimal)(AV10CapaLinGen), "ZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV10CapaLinGen), "ZZZZZZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapalingen_Enabled!=0) && (edtavCapalingen_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,24);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapalingen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapalingen_Enabled,(short)0,"text","1",(short)100,"px",(short)17,"px",(short)15,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            if ( ( edtavNomgen_Enabled != 0 ) && ( edtavNomgen_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNomgen_Internalname,StringUtil.RTrim( AV17NomGen),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavNomgen_Enabled!=0) && (edtavNomgen_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,25);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavNomgen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavNomgen_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            if ( ( edtavAreaidreldesc_Enabled != 0 ) && ( edtavAreaidreldesc_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAreaidreldesc_Internalname,StringUtil.RTrim( AV6AreaIdRelDesc),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavAreaidreldesc_Enabled!=0) && (edtavAreaidreldesc_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,26);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavAreaidreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavAreaidreldesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            if ( ( edtavDeptoreldesc_Enabled != 0 ) && ( edtavDeptoreldesc_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 27,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDeptoreldesc_Internalname,StringUtil.RTrim( AV14DeptoRelDesc),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavDeptoreldesc_Enabled!=0) && (edtavDeptoreldesc_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,27);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavDeptoreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavDeptoreldesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            if ( ( edtavCardesc1_Enabled != 0 ) && ( edtavCardesc1_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCardesc1_Internalname,StringUtil.RTrim( AV13CarDesc1),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavCardesc1_Enabled!=0) && (edtavCardesc1_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,28);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCardesc1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCardesc1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
            }
            // The combo's items are filled only in ajax call mode and only when it is empty. It is
            // named per row, for example "vCAPALINTIPO_0003", and gets the three codes C, R and D.
            // The current CapaLinTipo is then coerced to a valid item.
            if ( ( cmbavCapalintipo.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vCAPALINTIPO_" + sGXsfl_19_idx;
               cmbavCapalintipo.Name = GXCCtl;
               cmbavCapalintipo.WebTags = "";
               cmbavCapalintipo.addItem("C", "Capacitadores", 0);
               cmbavCapalintipo.addItem("R", "Responsables", 0);
               cmbavCapalintipo.addItem("D", "Destinatarios", 0);
               if ( cmbavCapalintipo.ItemCount > 0 )
               {
                  AV12CapaLinTipo = cmbavCapalintipo.getValidValue(AV12CapaLinTipo);
                  AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
               }
            }
            // The combo cell is added, then its current value is set and its item list is pushed
            // to the client under the row-bound name.
            GridcurdocRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCapalintipo,(String)cmbavCapalintipo_Internalname,StringUtil.RTrim( AV12CapaLinTipo),(short)1,(String)cmbavCapalintipo_Jsonclick,(short)0,"'"+sPrefix+"',false,''","char","",(short)0,cmbavCapalintipo.Enabled,(short)0,(short)0,(short)96,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
            cmbavCapalintipo.CurrentValue = StringUtil.RTrim( AV12CapaLinTipo);
            AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Values", (String)(cmbavCapalintipo.ToJavascriptSource()), !bGXsfl_19_Refreshing);
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
            }
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            TempTags = " " + ((edtavBtnmodificar_Enabled!=0)&&(edtavBtnmodificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',19)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // IsBlob is false only when BtnModificar is empty and the _GXI value is not. The URL
            // uses the _GXI value when BtnModificar is empty and otherwise BtnModificar made
            // relative. Example: empty BtnModificar with a non-empty _GXI gives IsBlob false and
            // the _GXI URL.
            AV8BtnModificar_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV26Btnmodificar_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)));
            sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV26Btnmodificar_GXI : context.PathToRelativeUrl( AV8BtnModificar));
            // Clicking raises the prefixed event "E'MODIFICAR'." with the row's padded index
            // appended, which is the text EVT9D2 splits into event and row.
            GridcurdocRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtnmodificar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtnmodificar_Visible,(short)1,"","Modificar",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtnmodificar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_19_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV8BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            TempTags = " " + ((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'"+sPrefix+"',false,'',19)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same rule as the modify image: IsBlob is false only when BtnEliminar is empty and
            // its _GXI value is not.
            AV7BtnEliminar_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV25Btneliminar_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)));
            sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV25Btneliminar_GXI : context.PathToRelativeUrl( AV7BtnEliminar));
            // Clicking raises "E'ELIMINAR'." plus the padded row index, which EVT9D2 dispatches to
            // E169D2 for that row.
            GridcurdocRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtneliminar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtneliminar_Visible,(short)1,"","Eliminar",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtneliminar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_19_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV7BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            // Row hashes are emitted before the row joins the container. On the last page the
            // index wraps to 1 once it would pass the page size, so with 10 rows per page index 10
            // becomes 1.
            send_integrity_lvl_hashes9D2( ) ;
            GridcurdocContainer.AddRow(GridcurdocRow);
            nGXsfl_19_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_19_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_idx+1);
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
         /* End function sendrow_192 */
      }

      /// <summary>
      /// Clears the error code and makes all nine row controls read-only, pushing each Enabled
      /// value to the client. gxgrGridcurdoc_refresh runs this so an ajax refresh keeps the same
      /// read-only grid as webExecute.
      /// </summary>
      protected void initialize_formulas( )
      {
          context.Gx_err = 0;
          edtavCapaidrcd_Enabled = 0;
          AssignProp(sPrefix, false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavCapalinid_Enabled = 0;
          AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavCapacabid_Enabled = 0;
          AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavCapalingen_Enabled = 0;
          AssignProp(sPrefix, false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavNomgen_Enabled = 0;
          AssignProp(sPrefix, false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavAreaidreldesc_Enabled = 0;
          AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavDeptoreldesc_Enabled = 0;
          AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          edtavCardesc1_Enabled = 0;
          AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_19_Refreshing);
          cmbavCapalintipo.Enabled = 0;
          AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_19_Refreshing);
      }

      /// <summary>
      /// Resets every string to "" so that Len checks and concatenations never meet null. It
      /// creates the grid, form, row, column, window and both message lists, then binds the fetch
      /// buffers to the data provider. It also resets sPrefix, so it must run before any prefix is
      /// assigned.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV12CapaLinTipo = "";
         wcpOAV20Llamador = "";
         wcpOAV16Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV18respuesta = "";
         AV22FlagRefresh = "";
         A151FunFecBaja = DateTime.MinValue;
         A147FunFecReco = DateTime.MinValue;
         A126FunCarDesc = "";
         A1487AreaIdRelD = "";
         A1489DeptoRelDe = "";
         scmdbuf = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         GridcurdocContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV17NomGen = "";
         AV6AreaIdRelDesc = "";
         AV14DeptoRelDesc = "";
         AV13CarDesc1 = "";
         AV8BtnModificar = "";
         AV26Btnmodificar_GXI = "";
         AV7BtnEliminar = "";
         AV25Btneliminar_GXI = "";
         GXDecQS = "";
         // Each one-element array is the buffer that the data provider fills for the row currently
         // fetched.
         H009D2_A1512CapaCabId = new long[1] ;
         H009D2_A1517CapaLinId = new long[1] ;
         H009D2_A1540CapaIdRCD = new long[1] ;
         H009D2_A1531CapaLinGen = new long[1] ;
         H009D2_A1533CapaLinTip = new string[] {""} ;
         H009D2_n1533CapaLinTip = new bool[] {false} ;
         A1533CapaLinTip = "";
         H009D3_AGRIDCURDOC_nRecordCount = new long[1] ;
         GXt_char1 = "";
         GridcurdocRow = new GXWebRow();
         AV19Window = new GXWindow();
         Gx_msg = "";
         H009D4_A125FunCarId = new short[1] ;
         H009D4_n125FunCarId = new bool[] {false} ;
         H009D4_A1485AreaIdRel = new short[1] ;
         H009D4_n1485AreaIdRel = new bool[] {false} ;
         H009D4_A1484DeptoIdRel = new short[1] ;
         H009D4_n1484DeptoIdRel = new bool[] {false} ;
         H009D4_A81FunId = new int[1] ;
         H009D4_A126FunCarDesc = new string[] {""} ;
         H009D4_n126FunCarDesc = new bool[] {false} ;
         H009D4_A1487AreaIdRelD = new string[] {""} ;
         H009D4_A1489DeptoRelDe = new string[] {""} ;
         H009D4_A82FunAL = new short[1] ;
         H009D4_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H009D4_n147FunFecReco = new bool[] {false} ;
         H009D4_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H009D4_n151FunFecBaja = new bool[] {false} ;
         ClassString = "";
         StyleString = "";
         subGridcurdoc_Linesclass = "";
         GridcurdocColumn = new GXWebColumn();
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         sImgUrl = "";
         imgBtnagregar_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlA1512CapaCabId = "";
         sCtrlA1517CapaLinId = "";
         sCtrlAV12CapaLinTipo = "";
         sCtrlAV5CurInterno = "";
         sCtrlAV15EstadoOrden = "";
         sCtrlAV20Llamador = "";
         sCtrlAV16Modo = "";
         ROClassString = "";
         GXCCtl = "";
         // Buffers are grouped by cursor, and within a group they must follow the cursor's column
         // order, not the field order above. Cursor 0 fills the line ids and type (LinGen comes
         // before IdRCD there), and cursor 1 fills the record count used for paging. Cursor 2
         // fills the Fun*, area and department values with their n-flags.
         pr_default = new DataStoreProvider(context, new wccapal_r__default(),
            new Object[][] {
                new Object[] {
               H009D2_A1512CapaCabId, H009D2_A1517CapaLinId, H009D2_A1531CapaLinGen, H009D2_A1540CapaIdRCD, H009D2_A1533CapaLinTip, H009D2_n1533CapaLinTip
               }
               , new Object[] {
               H009D3_AGRIDCURDOC_nRecordCount
               }
               , new Object[] {
               H009D4_A125FunCarId, H009D4_n125FunCarId, H009D4_A1485AreaIdRel, H009D4_n1485AreaIdRel, H009D4_A1484DeptoIdRel, H009D4_n1484DeptoIdRel, H009D4_A81FunId, H009D4_A126FunCarDesc, H009D4_n126FunCarDesc, H009D4_A1487AreaIdRelD,
               H009D4_A1489DeptoRelDe, H009D4_A82FunAL, H009D4_A147FunFecReco, H009D4_n147FunFecReco, H009D4_A151FunFecBaja, H009D4_n151FunFecBaja
               }
            }
         );
         // Same read-only start state as initialize_formulas, set here without pushing it to the
         // client.
         context.Gx_err = 0;
         edtavCapaidrcd_Enabled = 0;
         edtavCapalinid_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavCapalingen_Enabled = 0;
         edtavNomgen_Enabled = 0;
         edtavAreaidreldesc_Enabled = 0;
         edtavDeptoreldesc_Enabled = 0;
         edtavCardesc1_Enabled = 0;
         cmbavCapalintipo.Enabled = 0;
      }

      /// <summary>
      /// Order state passed in as the fifth parameter; it travels as text with 4 digits.
      /// </summary>
      private short AV15EstadoOrden ;
      /// <summary>
      /// Value from the previous post, compared in componentprepare to detect a change of
      /// parameters.
      /// </summary>
      private short wcpOAV15EstadoOrden ;
      /// <summary>
      /// End-of-data flag of the grid's paging, sent in a hidden field with a single digit.
      /// </summary>
      private short GRIDCURDOC_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// When 1, INITWEB skips reading parameters from the request; getresponse sets it.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any non-zero value stops webExecute from running events or writing the ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only on the dyncomponent path; webExecute throws on a plain request while it
      /// stays 0.
      /// </summary>
      private short nDynComponent ;
      private short A82FunAL ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      /// <summary>
      /// Guards STRUP9D0 so the start-up routine runs at most once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Guards PA9D2's query-string check and control set-up so they run once.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Grid coloring mode, from 0 to 3; sendrow_192 and the header code branch on it.
      /// </summary>
      private short subGridcurdoc_Backcolorstyle ;
      private short subGridcurdoc_Sortable ;
      private short gxcookieaux ;
      private short A125FunCarId ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short subGridcurdoc_Titlebackstyle ;
      private short subGridcurdoc_Allowselection ;
      private short subGridcurdoc_Allowhovering ;
      private short subGridcurdoc_Allowcollapsing ;
      private short subGridcurdoc_Collapsed ;
      /// <summary>
      /// Wrap mode: 1 writes the grid as HTML; 0 sends it as container data for the client.
      /// </summary>
      private short nGXWrapped ;
      private short subGridcurdoc_Backstyle ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtnmodificar_Visible ;
      /// <summary>
      /// Number of rows the grid holds; written to and read back from the client for new-row and
      /// refresh requests.
      /// </summary>
      private int nRC_GXsfl_19 ;
      private int subGridcurdoc_Rows ;
      private int A81FunId ;
      private int edtavCapaidrcd_Enabled ;
      private int edtavCapalinid_Enabled ;
      private int edtavCapacabid_Enabled ;
      private int edtavCapalingen_Enabled ;
      private int edtavNomgen_Enabled ;
      private int edtavAreaidreldesc_Enabled ;
      private int edtavDeptoreldesc_Enabled ;
      private int edtavCardesc1_Enabled ;
      /// <summary>
      /// When 1, the row index wraps to 1 after passing the records per page.
      /// </summary>
      private int subGridcurdoc_Islastpage ;
      private int imgBtnagregar_Visible ;
      private int subGridcurdoc_Titlebackcolor ;
      private int subGridcurdoc_Allbackcolor ;
      private int subGridcurdoc_Selectedindex ;
      private int subGridcurdoc_Selectioncolor ;
      private int subGridcurdoc_Hoveringcolor ;
      private int idxLst ;
      private int subGridcurdoc_Backcolor ;
      private int edtavCapaidrcd_Visible ;
      private int edtavCapalinid_Visible ;
      private int edtavCapacabid_Visible ;
      private int edtavCapalingen_Visible ;
      private int edtavNomgen_Visible ;
      private int edtavAreaidreldesc_Visible ;
      private int edtavDeptoreldesc_Visible ;
      private int edtavCardesc1_Visible ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtneliminar_Enabled ;
      /// <summary>
      /// Header id parameter, carried as text of up to 10 digits in the URL and hidden fields.
      /// </summary>
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long wcpOA1512CapaCabId ;
      private long wcpOA1517CapaLinId ;
      /// <summary>
      /// Paging position of the first record shown, written as a 15-digit hidden value.
      /// </summary>
      private long GRIDCURDOC_nFirstRecordOnPage ;
      private long AV21CapaIdRCD ;
      private long AV10CapaLinGen ;
      private long AV11CapaLinId ;
      private long AV9CapaCabid ;
      private long GRIDCURDOC_nCurrentRecord ;
      private long A1540CapaIdRCD ;
      private long A1531CapaLinGen ;
      private long GRIDCURDOC_nRecordCount ;
      private string AV12CapaLinTipo ;
      private string AV20Llamador ;
      private string AV16Modo ;
      private string wcpOAV12CapaLinTipo ;
      private string wcpOAV20Llamador ;
      private string wcpOAV16Modo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for a standalone page; otherwise the component prefix plus the subfile prefix.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string cmbavCapalintipo_Internalname ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtnmodificar_Internalname ;
      private string AV18respuesta ;
      private string AV22FlagRefresh ;
      private string A126FunCarDesc ;
      private string A1487AreaIdRelD ;
      private string A1489DeptoRelDe ;
      private string edtavCapaidrcd_Internalname ;
      private string edtavCapalinid_Internalname ;
      private string edtavCapacabid_Internalname ;
      private string edtavCapalingen_Internalname ;
      private string edtavNomgen_Internalname ;
      private string edtavAreaidreldesc_Internalname ;
      private string edtavDeptoreldesc_Internalname ;
      private string edtavCardesc1_Internalname ;
      private string scmdbuf ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV17NomGen ;
      private string AV6AreaIdRelDesc ;
      private string AV14DeptoRelDesc ;
      private string AV13CarDesc1 ;
      private string GXDecQS ;
      private string A1533CapaLinTip ;
      private string subGridcurdoc_Internalname ;
      private string imgBtnagregar_Internalname ;
      private string GXt_char1 ;
      private string Gx_msg ;
      private string tblTable2_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable5_Internalname ;
      private string subGridcurdoc_Class ;
      private string subGridcurdoc_Linesclass ;
      private string subGridcurdoc_Header ;
      private string tblTable7_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string TempTags ;
      private string sImgUrl ;
      private string imgBtnagregar_Jsonclick ;
      private string sCtrlA1512CapaCabId ;
      private string sCtrlA1517CapaLinId ;
      private string sCtrlAV12CapaLinTipo ;
      private string sCtrlAV5CurInterno ;
      private string sCtrlAV15EstadoOrden ;
      private string sCtrlAV20Llamador ;
      private string sCtrlAV16Modo ;
      private string ROClassString ;
      private string edtavCapaidrcd_Jsonclick ;
      private string edtavCapalinid_Jsonclick ;
      private string edtavCapacabid_Jsonclick ;
      private string edtavCapalingen_Jsonclick ;
      private string edtavNomgen_Jsonclick ;
      private string edtavAreaidreldesc_Jsonclick ;
      private string edtavDeptoreldesc_Jsonclick ;
      private string edtavCardesc1_Jsonclick ;
      private string GXCCtl ;
      private string cmbavCapalintipo_Jsonclick ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private DateTime A151FunFecBaja ;
      private DateTime A147FunFecReco ;
      private bool AV5CurInterno ;
      private bool wcpOAV5CurInterno ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n151FunFecBaja ;
      private bool n147FunFecReco ;
      private bool n126FunCarDesc ;
      /// <summary>
      /// Becomes true once the outer table's end marker runs, stopping WB9D0 from reopening the
      /// form.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1533CapaLinTip ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n125FunCarId ;
      private bool n1485AreaIdRel ;
      private bool n1484DeptoIdRel ;
      private bool AV8BtnModificar_IsBlob ;
      private bool AV7BtnEliminar_IsBlob ;
      private string AV26Btnmodificar_GXI ;
      private string AV25Btneliminar_GXI ;
      private string AV8BtnModificar ;
      private string AV7BtnEliminar ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXWebGrid GridcurdocContainer ;
      private GXWebRow GridcurdocRow ;
      private GXWebColumn GridcurdocColumn ;
      private GXWebForm Form ;
      private long aP0_CapaCabId ;
      private long aP1_CapaLinId ;
      private string aP2_CapaLinTipo ;
      private bool aP3_CurInterno ;
      private short aP4_EstadoOrden ;
      private string aP5_Llamador ;
      private string aP6_Modo ;
      private GXCombobox cmbavCapalintipo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for the first cursor, bound in initialize in the cursor's column order.
      /// </summary>
      private long[] H009D2_A1512CapaCabId ;
      private long[] H009D2_A1517CapaLinId ;
      private long[] H009D2_A1540CapaIdRCD ;
      private long[] H009D2_A1531CapaLinGen ;
      private string[] H009D2_A1533CapaLinTip ;
      private bool[] H009D2_n1533CapaLinTip ;
      private long[] H009D3_AGRIDCURDOC_nRecordCount ;
      private short[] H009D4_A125FunCarId ;
      private bool[] H009D4_n125FunCarId ;
      private short[] H009D4_A1485AreaIdRel ;
      private bool[] H009D4_n1485AreaIdRel ;
      private short[] H009D4_A1484DeptoIdRel ;
      private bool[] H009D4_n1484DeptoIdRel ;
      private int[] H009D4_A81FunId ;
      private string[] H009D4_A126FunCarDesc ;
      private bool[] H009D4_n126FunCarDesc ;
      private string[] H009D4_A1487AreaIdRelD ;
      private string[] H009D4_A1489DeptoRelDe ;
      private short[] H009D4_A82FunAL ;
      private DateTime[] H009D4_A147FunFecReco ;
      private bool[] H009D4_n147FunFecReco ;
      private DateTime[] H009D4_A151FunFecBaja ;
      private bool[] H009D4_n151FunFecBaja ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWindow AV19Window ;
      /// <summary>
      /// Current grid row, starting at 1; its padded text form below must always be kept in step.
      /// </summary>
      private int nGXsfl_19_idx=1 ;
      /// <summary>
      /// Four-digit, zero-padded form of the row index, used in row control names and event
      /// suffixes.
      /// </summary>
      private string sGXsfl_19_idx="0001" ;
      private string sGXsfl_19_fel_idx="0001" ;
      /// <summary>
      /// Passed negated as the last argument of every AssignProp call in this component.
      /// </summary>
      private bool bGXsfl_19_Refreshing=false ;
   }

}
