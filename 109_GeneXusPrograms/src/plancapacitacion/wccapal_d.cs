/*
 * A web component that takes a set of key values (A1512CapaCabId, A1517CapaLinId, A1521CapaLinArI,
 * A1523CapaLinDep) and display options, keeps them in fields, and then serves either the page or
 * one of several Ajax requests for the Gridcurdoc grid. execute copies its ref parameters into
 * fields, runs webExecute through executePrivate, and copies the fields back out. webExecute
 * builds the controls once and lets INITWEB route the request by its first parameter. For a normal
 * request it then disables the display fields, reads A1500EstadoOrde through cursor H009F2 and
 * renders through WS9F2. Fields such as sPrefix, GxWebError and nDynComponent carry state between
 * these steps, so INITWEB must run before rendering.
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
   public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for running as the main object. It creates its own GxContext, loads the data
      /// stores into it, and looks up three stores by name. IsMain is set to true. The default
      /// theme "Humano" is set only when sPrefix has length zero.
      /// </summary>
      public wccapal_d( )
      {
         context = new GxContext( );
         // Loads the data stores into the new context so the three GetDataStore lookups that
         // follow can find them.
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
      /// Constructor for running inside a caller's context. It shares that context instead of
      /// creating one and sets IsMain to false. Unlike the other constructor, it does not load data
      /// stores or set a theme, so the three lookups depend on stores already present in the given
      /// context.
      /// </summary>
      public wccapal_d( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a direct call. Each of the nine ref parameters is copied into its field,
      /// the request logic runs, and the fields are copied back. The caller therefore sees any
      /// change the run made, for example to AV20Modo or A1512CapaCabId. The copy-in must come
      /// first because webExecute and the methods it calls read these fields rather than the
      /// parameters.
      /// </summary>
      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId ,
                           ref short aP2_CapaLinArI ,
                           ref short aP3_CapaLinDep ,
                           ref string aP4_CapaLinTipo ,
                           ref bool aP5_CurInterno ,
                           ref short aP6_EstadoOrden ,
                           ref string aP7_Llamador ,
                           ref string aP8_Modo )
      {
         this.A1512CapaCabId = aP0_CapaCabId;
         this.A1517CapaLinId = aP1_CapaLinId;
         this.A1521CapaLinArI = aP2_CapaLinArI;
         this.A1523CapaLinDep = aP3_CapaLinDep;
         this.AV15CapaLinTipo = aP4_CapaLinTipo;
         this.AV5CurInterno = aP5_CurInterno;
         this.AV18EstadoOrden = aP6_EstadoOrden;
         this.AV24Llamador = aP7_Llamador;
         this.AV20Modo = aP8_Modo;
         executePrivate();
         // The copy-back runs after executePrivate, so values changed during the run reach the
         // caller's variables, not just the values passed in.
         aP0_CapaCabId=this.A1512CapaCabId;
         aP1_CapaLinId=this.A1517CapaLinId;
         aP2_CapaLinArI=this.A1521CapaLinArI;
         aP3_CapaLinDep=this.A1523CapaLinDep;
         aP4_CapaLinTipo=this.AV15CapaLinTipo;
         aP5_CurInterno=this.AV5CurInterno;
         aP6_EstadoOrden=this.AV18EstadoOrden;
         aP7_Llamador=this.AV24Llamador;
         aP8_Modo=this.AV20Modo;
      }

      /// <summary>
      /// Clears isStatic and then runs webExecute; execute reaches the request handling only
      /// through this method.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the prefix given by a containing page. While sPrefix is non-empty, INITWEB skips
      /// parameter routing and does not push the current URL, webExecute skips ValidateSpaRequest,
      /// and the parameterless constructor skips setting the theme.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the combo box and checkbox. webExecute calls this only while initialized is 0,
      /// before initialize, so later code such as the FromJSonString call on cmbavCapalintipo in
      /// INITWEB finds the objects in place.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCapalintipo = new GXCombobox();
         chkavCapalinasist = new GXCheckbox();
      }

      /// <summary>
      /// Routes the incoming request by its first parameter, gxfirstwebparm, read under the name
      /// "CapaCabId" and passed through DecryptAjaxCall. Routing happens only when sPrefix is empty
      /// and nGotPars is 0. Each branch checks IsValidAjaxCall, and a failed check sets GxWebError
      /// to 1 and returns; webExecute reads that flag to skip rendering. The dyncall, dyncomponent,
      /// new-row and grid-refresh branches answer the request themselves and return early.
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
               // The raw value is kept in gxfirstwebparm_bkp because the next line replaces
               // gxfirstwebparm with its decrypted form. The final else branch restores the raw
               // value when the request matches none of the named commands.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // JS output is switched off for SPA requests. At the end of routing it is switched
               // back on only if it was enabled beforehand (toggleJsOutput is true), so a request
               // that started without JS output stays that way.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // "dyncall" hands the next parameter to dyncall and returns at once. An invalid
               // call only sets GxWebError.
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
                  // "dyncomponent" creates the component on demand. Each key and option is read
                  // from the request by name, stored, and echoed to the client with AssignAttri.
                  // The values are then passed to componentprepare, and start and draw are wrapped
                  // between ajax_rspStartCmp and ajax_rspEndCmp so the drawn output is sent as one
                  // component response.
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     // webExecute throws a WebException when it is outside Ajax call mode and
                     // nDynComponent is 0; setting the flag here means a component built through
                     // this branch passes that check.
                     nDynComponent = 1;
                     sCompPrefix = GetPar( "sCompPrefix");
                     sSFPrefix = GetPar( "sSFPrefix");
                     // NumberUtil.Val parses the text with "." as the decimal separator, and the
                     // result is cast to long, so "42" becomes 42. LTrimStr with length 10 and 0
                     // decimals turns it back into text for the echo to the client.
                     A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                     AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                     A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                     AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                     A1521CapaLinArI = (short)(NumberUtil.Val( GetPar( "CapaLinArI"), "."));
                     // The n-flag for A1521CapaLinArI is cleared whenever a parsed value is stored
                     // in it; the same pairing holds for A1523CapaLinDep and the other n-prefixed
                     // fields in these branches.
                     n1521CapaLinArI = false;
                     AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
                     A1523CapaLinDep = (short)(NumberUtil.Val( GetPar( "CapaLinDep"), "."));
                     n1523CapaLinDep = false;
                     AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
                     AV15CapaLinTipo = GetPar( "CapaLinTipo");
                     AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
                     AV5CurInterno = StringUtil.StrToBool( GetPar( "CurInterno"));
                     AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
                     AV18EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                     AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV18EstadoOrden), 4, 0));
                     AV24Llamador = GetPar( "Llamador");
                     AssignAttri(sPrefix, false, "AV24Llamador", AV24Llamador);
                     AV20Modo = GetPar( "Modo");
                     AssignAttri(sPrefix, false, "AV20Modo", AV20Modo);
                     setjustcreated();
                     // The array order is sCompPrefix, sSFPrefix, then the nine values in the same
                     // order as the execute parameters.
                     componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,A1512CapaCabId,A1517CapaLinId,A1521CapaLinArI,A1523CapaLinDep,AV15CapaLinTipo,AV5CurInterno,AV18EstadoOrden,AV24Llamador,AV20Modo});
                     componentstart();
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
                  // "gxajaxEvt" switches to Ajax event mode, re-reads the first parameter, and
                  // falls through to the normal flow instead of returning. "gxfullajaxEvt" below
                  // does the same but does not change the mode.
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
                  // New-row request for Gridcurdoc. It reads the row count and the row index, both
                  // as a number and as text in the four-character form shown by the "0001"
                  // initializers, plus the prefix. The two button visibility values are then read
                  // by position with GetNextPar, eliminar first and modificar second, so the
                  // client must send them in that order.
                  nRC_GXsfl_20 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_20"), "."));
                  nGXsfl_20_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_20_idx"), "."));
                  sGXsfl_20_idx = GetPar( "sGXsfl_20_idx");
                  sPrefix = GetPar( "sPrefix");
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // After validation, gxnrGridcurdoc_newrow writes the new row's response and
                  // routing stops.
                  gxnrGridcurdoc_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcurdoc") == 0 )
               {
                  // Grid refresh request. It reads rows per page, restores the combo state from
                  // JSON, and then reads every value gxgrGridcurdoc_refresh needs. Named values
                  // come from GetPar, while the combo state and the two button visibilities are
                  // read by position with GetNextPar. The refreshed grid is returned as the JSON
                  // response.
                  subGridcurdoc_Rows = (int)(NumberUtil.Val( GetPar( "subGridcurdoc_Rows"), "."));
                  ((GXCombobox)cmbavCapalintipo).FromJSonString( GetNextPar( ));
                  AV15CapaLinTipo = GetPar( "CapaLinTipo");
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                  A1523CapaLinDep = (short)(NumberUtil.Val( GetPar( "CapaLinDep"), "."));
                  n1523CapaLinDep = false;
                  A1521CapaLinArI = (short)(NumberUtil.Val( GetPar( "CapaLinArI"), "."));
                  n1521CapaLinArI = false;
                  AV24Llamador = GetPar( "Llamador");
                  AV18EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                  AV22respuesta = GetPar( "respuesta");
                  AV25CapaIdRCD = (long)(NumberUtil.Val( GetPar( "CapaIdRCD"), "."));
                  AV13CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
                  AV19FlagRefresh = GetPar( "FlagRefresh");
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  // Dates are parsed with the context's local settings through ParseDateParm, and
                  // their n-flags are cleared as for the numeric values.
                  A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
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
                  gxgrGridcurdoc_refresh( subGridcurdoc_Rows, AV15CapaLinTipo, A1512CapaCabId, A1517CapaLinId, A1523CapaLinDep, A1521CapaLinArI, AV24Llamador, AV18EstadoOrden, AV22respuesta, AV25CapaIdRCD, AV13CapaLinGen, AV19FlagRefresh, A81FunId, A151FunFecBaja, A147FunFecReco, A82FunAL, A126FunCarDesc, A1487AreaIdRelD, A1489DeptoRelDe, sPrefix) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is handled as a normal page request, validated with
                  // IsValidAjaxCall(false) instead of true.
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
         // At top level (empty sPrefix), when the context reports no local storage support, the
         // current URL is pushed so it can be tracked on the server side.
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request flow. Controls are created and initialized once, guarded by initialized, and
      /// INITWEB routes the request. Outside Ajax call mode, PA9F2 runs, and if no error was
      /// flagged the display fields are disabled, A1500EstadoOrde is read and WS9F2 renders. Ajax
      /// requests then get either a JSON response or a redirect, and cleanup runs at the end.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // The dyncall, new-row and grid-refresh branches of INITWEB set Ajax call mode and have
         // already answered, so this whole block is skipped for them.
         if ( ! isAjaxCallMode( ) )
         {
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               // ValidateSpaRequest is called only for a top-level component, that is, one with an
               // empty sPrefix.
               ValidateSpaRequest();
            }
            PA9F2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Resets Gx_err, then sets Enabled to 0 on each display field, the combo and the
               // checkbox. Each change is sent to the client with AssignProp so the rendered
               // controls come out read-only.
               context.Gx_err = 0;
               edtavCapaidrcd_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapaidrcd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapaidrcd_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavCapalinid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavCapacabid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavCapalingen_Enabled = 0;
               AssignProp(sPrefix, false, edtavCapalingen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalingen_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavNomgen_Enabled = 0;
               AssignProp(sPrefix, false, edtavNomgen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNomgen_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavAreaidreldesc_Enabled = 0;
               AssignProp(sPrefix, false, edtavAreaidreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreaidreldesc_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavDeptoreldesc_Enabled = 0;
               AssignProp(sPrefix, false, edtavDeptoreldesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDeptoreldesc_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavCardesc1_Enabled = 0;
               AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               cmbavCapalintipo.Enabled = 0;
               AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_20_Refreshing);
               chkavCapalinasist.Enabled = 0;
               AssignProp(sPrefix, false, chkavCapalinasist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCapalinasist.Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavEstadoorden_Enabled = 0;
               AssignProp(sPrefix, false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               /* Using cursor H009F2 */
               pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId});
               // Cursor H009F2 runs with A1512CapaCabId and A1517CapaLinId as parameters. Only the
               // first value placed in H009F2_A1500EstadoOrde is copied into A1500EstadoOrde, and
               // the cursor is closed before WS9F2 renders.
               A1500EstadoOrde = H009F2_A1500EstadoOrde[0];
               pr_default.close(0);
               WS9F2( ) ;
               // Outside Ajax call mode, the run is allowed only when nDynComponent is 1, which
               // the dyncomponent branch of INITWEB sets. Otherwise a WebException ends the
               // request.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For an Ajax request with no error, output is re-enabled. If no redirect is pending,
            // the JSON response is appended. Otherwise headers are rendered, the redirect to
            // context.wjLoc is issued, and it is dispatched as Ajax commands.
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
         // cleanup runs on every normal exit from this method, including Ajax call mode and
         // flagged errors. It does not run when an exception, such as the WebException above,
         // leaves the method.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers with the form's Meta and Metaequiv collections; webExecute calls
      /// this just before redirecting.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      private short A1521CapaLinArI ;
      private short A1523CapaLinDep ;
      private short AV18EstadoOrden ;
      private short wcpOA1521CapaLinArI ;
      private short wcpOA1523CapaLinDep ;
      private short wcpOAV18EstadoOrden ;
      private short GRIDCURDOC_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB routes request parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when INITWEB rejects an Ajax call; webExecute renders and answers only while it
      /// is 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 by the dyncomponent branch; webExecute throws when it is 0 outside Ajax call
      /// mode.
      /// </summary>
      private short nDynComponent ;
      private short A82FunAL ;
      /// <summary>
      /// While this is 0, webExecute calls createObjects and initialize before routing.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds the first value returned by cursor H009F2, read in webExecute before rendering.
      /// </summary>
      private short A1500EstadoOrde ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short subGridcurdoc_Backcolorstyle ;
      private short subGridcurdoc_Sortable ;
      private short gxcookieaux ;
      private short AV31GXLvl123 ;
      private short A125FunCarId ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short subGridcurdoc_Titlebackstyle ;
      private short subGridcurdoc_Allowselection ;
      private short subGridcurdoc_Allowhovering ;
      private short subGridcurdoc_Allowcollapsing ;
      private short subGridcurdoc_Collapsed ;
      private short nGXWrapped ;
      private short subGridcurdoc_Backstyle ;
      /// <summary>
      /// The two button visibility values below are read by position from new-row and grid-refresh
      /// requests and echoed back with AssignProp.
      /// </summary>
      private int edtavBtneliminar_Visible ;
      private int edtavBtnmodificar_Visible ;
      private int nRC_GXsfl_20 ;
      /// <summary>
      /// Rows per page for Gridcurdoc, taken from the grid-refresh request and passed to
      /// gxgrGridcurdoc_refresh.
      /// </summary>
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
      private int edtavEstadoorden_Enabled ;
      private int subGridcurdoc_Islastpage ;
      private int imgBtnagregar_Visible ;
      private int imgBtnasistencia_Visible ;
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
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long wcpOA1512CapaCabId ;
      private long wcpOA1517CapaLinId ;
      private long GRIDCURDOC_nFirstRecordOnPage ;
      private long AV25CapaIdRCD ;
      private long AV13CapaLinGen ;
      private long AV14CapaLinId ;
      private long AV9CapaCabid ;
      private long GRIDCURDOC_nCurrentRecord ;
      private long A1540CapaIdRCD ;
      private long A1531CapaLinGen ;
      private long GRIDCURDOC_nRecordCount ;
      private string AV15CapaLinTipo ;
      private string AV24Llamador ;
      private string AV20Modo ;
      private string wcpOAV15CapaLinTipo ;
      private string wcpOAV24Llamador ;
      private string wcpOAV20Modo ;
      /// <summary>
      /// The first request parameter after DecryptAjaxCall; the next field keeps its raw form so
      /// the normal-request branch can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix. It is set by SetPrefix and also read from new-row and grid-refresh
      /// requests; it is passed to every AssignAttri and AssignProp call so values reach the right
      /// instance on the client.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string cmbavCapalintipo_Internalname ;
      private string edtavEstadoorden_Internalname ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtnmodificar_Internalname ;
      private string AV22respuesta ;
      private string AV19FlagRefresh ;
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
      private string chkavCapalinasist_Internalname ;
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
      private string AV21NomGen ;
      private string AV6AreaIdRelDesc ;
      private string AV17DeptoRelDesc ;
      private string AV16CarDesc1 ;
      private string GXDecQS ;
      private string A1533CapaLinTip ;
      private string subGridcurdoc_Internalname ;
      private string imgBtnagregar_Internalname ;
      private string imgBtnasistencia_Internalname ;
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
      private string imgBtnasistencia_Jsonclick ;
      private string sCtrlA1512CapaCabId ;
      private string sCtrlA1517CapaLinId ;
      private string sCtrlA1521CapaLinArI ;
      private string sCtrlA1523CapaLinDep ;
      private string sCtrlAV15CapaLinTipo ;
      private string sCtrlAV5CurInterno ;
      private string sCtrlAV18EstadoOrden ;
      private string sCtrlAV24Llamador ;
      private string sCtrlAV20Modo ;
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
      private string edtavEstadoorden_Jsonclick ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private DateTime A151FunFecBaja ;
      private DateTime A147FunFecReco ;
      private bool AV5CurInterno ;
      private bool wcpOAV5CurInterno ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n1521CapaLinArI ;
      private bool n1523CapaLinDep ;
      private bool n151FunFecBaja ;
      private bool n147FunFecReco ;
      private bool n126FunCarDesc ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV11CapaLinAsist ;
      private bool gxdyncontrolsrefreshing ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      private bool n1533CapaLinTip ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n125FunCarId ;
      private bool n1485AreaIdRel ;
      private bool n1484DeptoIdRel ;
      private bool AV8BtnModificar_IsBlob ;
      private bool AV7BtnEliminar_IsBlob ;
      private string AV29Btnmodificar_GXI ;
      private string AV28Btneliminar_GXI ;
      private string AV8BtnModificar ;
      private string AV7BtnEliminar ;
      /// <summary>
      /// The three stores are looked up by name in both constructors from the context in use.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXWebGrid GridcurdocContainer ;
      private GXWebRow GridcurdocRow ;
      private GXWebColumn GridcurdocColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// These fields share their names with execute's parameters, which hide them inside execute,
      /// so execute reads and writes its parameters and not these fields.
      /// </summary>
      private long aP0_CapaCabId ;
      private long aP1_CapaLinId ;
      private short aP2_CapaLinArI ;
      private short aP3_CapaLinDep ;
      private string aP4_CapaLinTipo ;
      private bool aP5_CurInterno ;
      private short aP6_EstadoOrden ;
      private string aP7_Llamador ;
      private string aP8_Modo ;
      private GXCombobox cmbavCapalintipo ;
      private GXCheckbox chkavCapalinasist ;
      /// <summary>
      /// Data provider that runs the H009F2 cursor in webExecute with parameter index 0 and is
      /// closed right after use.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result arrays for cursor H009F2; webExecute reads only element 0 of
      /// H009F2_A1500EstadoOrde.
      /// </summary>
      private short[] H009F2_A1523CapaLinDep ;
      private bool[] H009F2_n1523CapaLinDep ;
      private short[] H009F2_A1521CapaLinArI ;
      private bool[] H009F2_n1521CapaLinArI ;
      private short[] H009F2_A1500EstadoOrde ;
      private long[] H009F3_A1512CapaCabId ;
      private long[] H009F3_A1517CapaLinId ;
      private short[] H009F3_A1523CapaLinDep ;
      private bool[] H009F3_n1523CapaLinDep ;
      private short[] H009F3_A1521CapaLinArI ;
      private bool[] H009F3_n1521CapaLinArI ;
      private long[] H009F3_A1540CapaIdRCD ;
      private long[] H009F3_A1531CapaLinGen ;
      private bool[] H009F3_A1534CapaLinAsi ;
      private bool[] H009F3_n1534CapaLinAsi ;
      private short[] H009F3_A1500EstadoOrde ;
      private string[] H009F3_A1533CapaLinTip ;
      private bool[] H009F3_n1533CapaLinTip ;
      private long[] H009F4_AGRIDCURDOC_nRecordCount ;
      private short[] H009F5_A1523CapaLinDep ;
      private bool[] H009F5_n1523CapaLinDep ;
      private short[] H009F5_A1521CapaLinArI ;
      private bool[] H009F5_n1521CapaLinArI ;
      private short[] H009F5_A1500EstadoOrde ;
      private short[] H009F6_A125FunCarId ;
      private bool[] H009F6_n125FunCarId ;
      private short[] H009F6_A1485AreaIdRel ;
      private bool[] H009F6_n1485AreaIdRel ;
      private short[] H009F6_A1484DeptoIdRel ;
      private bool[] H009F6_n1484DeptoIdRel ;
      private int[] H009F6_A81FunId ;
      private string[] H009F6_A126FunCarDesc ;
      private bool[] H009F6_n126FunCarDesc ;
      private string[] H009F6_A1487AreaIdRelD ;
      private string[] H009F6_A1489DeptoRelDe ;
      private short[] H009F6_A82FunAL ;
      private DateTime[] H009F6_A147FunFecReco ;
      private bool[] H009F6_n147FunFecReco ;
      private DateTime[] H009F6_A151FunFecBaja ;
      private bool[] H009F6_n151FunFecBaja ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWindow AV23Window ;
      /// <summary>
      /// The Gridcurdoc row index starts at 1, with text forms "0001". New-row requests overwrite
      /// nGXsfl_20_idx and sGXsfl_20_idx from the request.
      /// </summary>
      private int nGXsfl_20_idx=1 ;
      private string sGXsfl_20_idx="0001" ;
      private string sGXsfl_20_fel_idx="0001" ;
      /// <summary>
      /// Starts as false; its negation is passed as the last argument of each AssignProp call in
      /// this class.
      /// </summary>
      private bool bGXsfl_20_Refreshing=false ;
   }

}
