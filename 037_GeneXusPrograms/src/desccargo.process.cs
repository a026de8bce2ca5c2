/*
 * Runs a web component that edits one record from a form and embeds a child component named
 * "CarReportan". On each request standaloneStartup runs standaloneStartupServer once per instance,
 * guarded by nDoneStart. On a matching POST, that method reads the posted and hidden values into
 * the A, Z, O and AV fields and checks a hash of the protected hidden values. Otherwise it loads
 * the record from the key. Process then decodes the posted event name and either runs the matching
 * handler or forwards the event to the child component. AnyError, wbErr and Gx_mode are shared by
 * all these steps and decide which of them go on.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webx.Security;
using GeneXus.WebControls;
using GeneXus.Drawing;
using GeneXus.XMLSerializer;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class desccargo : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Runs startup first, then, unless a redirect or user return is pending, sets up the
      /// embedded component, feeds it the car key and starts it.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // An empty component name means no child instance exists yet, so it is created once;
            // later requests on this instance reuse it.
            if ( StringUtil.StrCmp(WebComp_Webccarreportan_Component, "") == 0 )
            {
               WebComp_Webccarreportan = (GeneXus.Http.GXWebComponent)GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", "carreportan", new Object[] {context} );
               WebComp_Webccarreportan.ComponentInit();
               WebComp_Webccarreportan.Name = "CarReportan";
               WebComp_Webccarreportan_Component = "CarReportan";
            }
            WebComp_Webccarreportan.setjustcreated();
            // The child gets the prefix sPrefix+"W0052" so its control names stay unique inside
            // this component, and AV7CarId as its parameter.
            WebComp_Webccarreportan.componentprepare(new Object[] {(String)sPrefix+"W0052",(String)"",(short?)AV7CarId});
            WebComp_Webccarreportan.componentbind(new Object[] {(String)""});
            // The child's HTML is written between the ajax start and end markers only in full ajax
            // mode, or in an ajax call when the child was not created dynamically.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && ! bDynCreated_Webccarreportan ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0052");
               WebComp_Webccarreportan.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            // A Visible value of 0 leaves the child prepared and bound but never started.
            if ( WebComp_Webccarreportan_Visible != 0 )
            {
               WebComp_Webccarreportan.componentstart();
            }
         }
      }

      /// <summary>
      /// The order is required: environment and transaction setup must precede UserMain, and the
      /// hidden fields that close the form are sent only after Draw has written the form.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Server startup runs here only for a top-level instance (empty prefix) or when nDraw is 1,
      /// and only once per instance through nDoneStart. A prefixed instance otherwise starts lazily
      /// when Process meets its first event. Buttons and enabled states are set before Process
      /// dispatches the event.
      /// </summary>
      protected void standaloneStartup( )
      {
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while E113V2 runs and becomes 1 afterwards, so the context can
         // tell that the start event is in progress.
         context.wbGlbDoneStart = 0;
         E113V2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Setting nDoneStart here stops Process from running this startup a second time for the
         // same instance.
         nDoneStart = 1;
         if ( AnyError == 0 )
         {
            sXEvt = cgiGet( "_EventName");
            // Posted values are read only for a POST that is not the first render of the instance,
            // and only when this instance is top level or its prefix appears in the event name. A
            // nested instance therefore ignores posts meant for other components.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z fields hold the key and attribute values as they were when the form was sent.
               // Numbers are parsed with "," as the thousands and "." as the decimal separator,
               // then cast to short.
               Z95CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z95CarId"), ",", "."));
               Z1261CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"Z1261CoCaFecVig"), 0);
               Z1315DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1315DCArId"), ",", "."));
               Z1317DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1317DCDepId"), ",", "."));
               Z1340DCReqIdNot = cgiGet( sPrefix+"Z1340DCReqIdNot");
               Z1314DcObjetivo = cgiGet( sPrefix+"Z1314DcObjetivo");
               Z1327DCIncEnIn = cgiGet( sPrefix+"Z1327DCIncEnIn");
               Z1328DCIncAIn = cgiGet( sPrefix+"Z1328DCIncAIn");
               Z1329DCIncEnExt = cgiGet( sPrefix+"Z1329DCIncEnExt");
               Z1330DCIncAExt = cgiGet( sPrefix+"Z1330DCIncAExt");
               Z1321CarId3 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1321CarId3"), ",", "."));
               Z1319DCNiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1319DCNiId"), ",", "."));
               // The wcpO fields keep the component parameters from the previous round trip.
               wcpOAV7CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7CarId"), ",", "."));
               wcpOAV8CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV8CoCaFecVig"), 0);
               wcpOAV28DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV28DCArId"), ",", "."));
               wcpOAV29DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV29DCDepId"), ",", "."));
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               // A1340DCReqIdNot is read again below from the DCREQIDNOT hidden field, and that
               // later value is the one kept.
               A1340DCReqIdNot = cgiGet( sPrefix+"Z1340DCReqIdNot");
               // The O fields keep the old non-key values that the form carried.
               O1330DCIncAExt = cgiGet( sPrefix+"O1330DCIncAExt");
               O1329DCIncEnExt = cgiGet( sPrefix+"O1329DCIncEnExt");
               O1328DCIncAIn = cgiGet( sPrefix+"O1328DCIncAIn");
               O1327DCIncEnIn = cgiGet( sPrefix+"O1327DCIncEnIn");
               O1321CarId3 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1321CarId3"), ",", "."));
               O1319DCNiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1319DCNiId"), ",", "."));
               O1317DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1317DCDepId"), ",", "."));
               O1315DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1315DCArId"), ",", "."));
               O1314DcObjetivo = cgiGet( sPrefix+"O1314DcObjetivo");
               O1261CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"O1261CoCaFecVig"), 0);
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
               Gx_mode = cgiGet( sPrefix+"Mode");
               // Hidden fields whose names start with "v" carry the AV variables between requests.
               AV7CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCARID"), ",", "."));
               AV8CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"vCOCAFECVIG"), 0);
               AV28DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDCARID"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
               AV29DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDCDEPID"), ",", "."));
               AV19ACoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"vACOCAFECVIG"), 0);
               AV27ADcObjetivo = cgiGet( sPrefix+"vADCOBJETIVO");
               AV20ADCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vADCARID"), ",", "."));
               AV21ADCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vADCDEPID"), ",", "."));
               AV26ADCNiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vADCNIID"), ",", "."));
               AV18ACarId3 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vACARID3"), ",", "."));
               AV25ADCIncEnIn = cgiGet( sPrefix+"vADCINCENIN");
               AV23ADCIncAIn = cgiGet( sPrefix+"vADCINCAIN");
               AV24ADCIncEnExt = cgiGet( sPrefix+"vADCINCENEXT");
               AV22ADCIncAExt = cgiGet( sPrefix+"vADCINCAEXT");
               A1340DCReqIdNot = cgiGet( sPrefix+"DCREQIDNOT");
               A1316DCArDesc = cgiGet( sPrefix+"DCARDESC");
               A1318DCDepDesc = cgiGet( sPrefix+"DCDEPDESC");
               A1320DCNiDesc = cgiGet( sPrefix+"DCNIDESC");
               // Each visible control is read through its internal name and echoed with
               // AssignAttri, so the ajax client sees the normalized value. For example, a posted
               // "0012" becomes 12 and is sent back as "12".
               A95CarId = (short)(context.localUtil.CToN( cgiGet( edtCarId_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
               A116CarDesc1 = cgiGet( edtCarDesc1_Internalname);
               n116CarDesc1 = false;
               AssignAttri(sPrefix, false, "A116CarDesc1", A116CarDesc1);
               // For a dynamic combo, the raw text is kept as CurrentValue and the numeric key is
               // parsed separately with "." as the decimal point.
               dynDCArId.CurrentValue = cgiGet( dynDCArId_Internalname);
               A1315DCArId = (short)(NumberUtil.Val( cgiGet( dynDCArId_Internalname), "."));
               AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
               dynDCDepId.CurrentValue = cgiGet( dynDCDepId_Internalname);
               A1317DCDepId = (short)(NumberUtil.Val( cgiGet( dynDCDepId_Internalname), "."));
               AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
               // VCDate returns 0 when the text is not a valid date in format 2. The error is then
               // queued for COCAFECVIG, the control gets focus, wbErr blocks the event handlers
               // and the date falls back to DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtCoCaFecVig_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Vigencia"}), 1, "COCAFECVIG");
                  AnyError = 1;
                  GX_FocusControl = edtCoCaFecVig_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1261CoCaFecVig = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               }
               else
               {
                  A1261CoCaFecVig = context.localUtil.CToD( cgiGet( edtCoCaFecVig_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               }
               A1314DcObjetivo = cgiGet( edtDcObjetivo_Internalname);
               AssignAttri(sPrefix, false, "A1314DcObjetivo", A1314DcObjetivo);
               dynDCNiId.CurrentValue = cgiGet( dynDCNiId_Internalname);
               A1319DCNiId = (short)(NumberUtil.Val( cgiGet( dynDCNiId_Internalname), "."));
               n1319DCNiId = false;
               AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
               // CarId3 must lie in 0..9999, which also keeps the short cast in range. An input of
               // "12345" raises GXM_badnum and stores 0, while "15" is stored as 15.
               if ( ( context.localUtil.CToN( cgiGet( edtCarId3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCarId3_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CARID3");
                  AnyError = 1;
                  GX_FocusControl = edtCarId3_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1321CarId3 = 0;
                  n1321CarId3 = false;
                  AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
               }
               else
               {
                  A1321CarId3 = (short)(context.localUtil.CToN( cgiGet( edtCarId3_Internalname), ",", "."));
                  n1321CarId3 = false;
                  AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
               }
               A1322CarDesc3 = cgiGet( edtCarDesc3_Internalname);
               n1322CarDesc3 = false;
               AssignAttri(sPrefix, false, "A1322CarDesc3", A1322CarDesc3);
               A1327DCIncEnIn = cgiGet( edtDCIncEnIn_Internalname);
               n1327DCIncEnIn = false;
               AssignAttri(sPrefix, false, "A1327DCIncEnIn", A1327DCIncEnIn);
               A1328DCIncAIn = cgiGet( edtDCIncAIn_Internalname);
               n1328DCIncAIn = false;
               AssignAttri(sPrefix, false, "A1328DCIncAIn", A1328DCIncAIn);
               A1329DCIncEnExt = cgiGet( edtDCIncEnExt_Internalname);
               n1329DCIncEnExt = false;
               AssignAttri(sPrefix, false, "A1329DCIncEnExt", A1329DCIncEnExt);
               A1330DCIncAExt = cgiGet( edtDCIncAExt_Internalname);
               n1330DCIncAExt = false;
               AssignAttri(sPrefix, false, "A1330DCIncAExt", A1330DCIncAExt);
               // HayCargos is echoed as a single digit, so only values 0 to 9 show without loss.
               AV16HayCargos = (short)(context.localUtil.CToN( cgiGet( edtavHaycargos_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV16HayCargos", StringUtil.Str( (decimal)(AV16HayCargos), 1, 0));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The salt includes the prefix, so a hash made for one instance does not verify for
               // another. Gx_mode is hashed in upper case and DCReqIdNot is hashed as text.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"DescCargo");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("DCReqIdNot", StringUtil.RTrim( context.localUtil.Format( A1340DCReqIdNot, "")));
               hsh = cgiGet( sPrefix+"hsh");
               // The hash is checked only when all four key parts match their Z values, or when
               // the mode is INS. A mismatch logs the values, sends a 403 page and returns before
               // any further setup runs.
               if ( ( ( ( A95CarId == Z95CarId ) && ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) == DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) && ( A1315DCArId == Z1315DCArId ) && ( A1317DCDepId == Z1317DCDepId ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && !GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("desccargo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = StringUtil.Str( 403, 3, 0);
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code "+StringUtil.Str( 403, 3, 0));
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // Runs on a GET, or on a POST that belongs to another component, where the values
               // come from parameters and the database rather than the form.
               standaloneNotModal( ) ;
               // In viewer mode the key comes from URL parameters and getEqualNoModal loads the
               // record. The area and department key parts are then replaced by AV28DCArId and
               // AV29DCDepId, and the date by AV8CoCaFecVig unless in insert mode, and the form
               // stays in display mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
                  AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
                  A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
                  AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                  A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                  AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                  A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                  AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                  getEqualNoModal( ) ;
                  if ( ! IsIns( )  )
                  {
                     A1261CoCaFecVig = AV8CoCaFecVig;
                     AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                  }
                  A1315DCArId = AV28DCArId;
                  AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                  A1317DCDepId = AV29DCDepId;
                  AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode Gx_mode is set to UPD while the key parts are copied from the
                  // AV variables, so the IsIns test inside fails and the date is copied too. The
                  // saved mode is then restored from sMode165.
                  if ( IsDsp( )  )
                  {
                     sMode165 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     if ( ! IsIns( )  )
                     {
                        A1261CoCaFecVig = AV8CoCaFecVig;
                        AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                     }
                     A1315DCArId = AV28DCArId;
                     AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                     A1317DCDepId = AV29DCDepId;
                     AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                     Gx_mode = sMode165;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Outside insert mode the record is fetched by its key. If it is found and the
                  // mode is delete, it is confirmed at once and the button gets focus. If it is
                  // not found, GXM_noinsert is reported on CARID.
                  if ( ! IsIns( )  )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound165 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           CONFIRM_3V0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttButton1_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CARID");
                        AnyError = 1;
                        GX_FocusControl = edtCarId_Internalname;
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decodes the posted event name, in which the first character gives the type. For "EENTER."
      /// the type is E, and the trailing "." marks a finished name, which leaves "ENTER". For
      /// "W0052X" the type is W, the next four characters give component id 52, and "X" is
      /// forwarded to that component.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! ( context.wbHandled != 0 ) )
            {
               // Only a top-level instance reads the event fields from the request. With a prefix,
               // sEvt keeps whatever value it already holds.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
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
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // A nested instance runs its server startup here on its first event if
                           // it has not done so yet.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                           {
                              // Setting wbHandled marks the event as consumed, so later calls to
                              // Process in the same request skip dispatching.
                              context.wbHandled = 1;
                              // When validation set wbErr, the event is consumed but its handler
                              // does not run.
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 E113V2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 E123V2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // ENTER does nothing in display mode.
                                 if ( ! IsDsp( ) )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     if ( nCmpId == 52 )
                     {
                        // The posted W0052 value names the component that the client holds. If it
                        // is empty or differs from the current one, a new instance is created from
                        // that name before the event is forwarded to it.
                        OldWebccarreportan = cgiGet( sPrefix+"W0052");
                        if ( ( StringUtil.Len( OldWebccarreportan) == 0 ) || ( StringUtil.StrCmp(OldWebccarreportan, WebComp_Webccarreportan_Component) != 0 ) )
                        {
                           WebComp_Webccarreportan = (GeneXus.Http.GXWebComponent)GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GeneXus.Programs", OldWebccarreportan, new Object[] {context} );
                           WebComp_Webccarreportan.ComponentInit();
                           WebComp_Webccarreportan.Name = "OldWebccarreportan";
                           WebComp_Webccarreportan_Component = OldWebccarreportan;
                        }
                        WebComp_Webccarreportan.componentprocess(sPrefix+"W0052", "", sEvt);
                        WebComp_Webccarreportan_Component = OldWebccarreportan;
                     }
                  }
                  // The event is marked as handled even when its type or name matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only after a finished transaction (trnEnded is 1). It shows a non-blank end message,
      /// runs E123V2, clears the flag and redoes the mode setup. In insert mode it also clears the
      /// fields with InitAll3V165 and repeats the setup, so the form is ready for a new entry. The
      /// end message is always cleared.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E123V2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               InitAll3V165( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Display mode hides the button, and display or delete mode disables the attributes. The
      /// enabled state of every listed control and the button's visibility are then pushed to the
      /// client in every mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttButton1_Visible = 0;
               AssignProp(sPrefix, false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
            }
            DisableAttributes3V165( ) ;
         }
         AssignProp(sPrefix, false, edtCarDesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDesc1_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtDcObjetivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDcObjetivo_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, dynDCNiId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCNiId.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCarId3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarId3_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCarDesc3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDesc3_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtDCIncEnIn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCIncEnIn_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtDCIncAIn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCIncAIn_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtDCIncEnExt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCIncEnExt_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtDCIncAExt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCIncAExt_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtavHaycargos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHaycargos_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
      }

      /// <summary>
      /// Adds a message only after a confirmation with no errors: the delete confirmation text in
      /// delete mode, otherwise the must-confirm text.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Runs the before-validate checks, then the delete controls in delete mode, or else the
      /// extended table checks followed by closing their cursors. IsConfirmed becomes 1, and is
      /// echoed to the client, only if no step set AnyError.
      /// </summary>
      protected void CONFIRM_3V0( )
      {
         BeforeValidate3V165( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3V165( ) ;
            }
            else
            {
               CheckExtendedTable3V165( ) ;
               CloseExtendedTableCursors3V165( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption3V0( )
      {
      }
   }

}
