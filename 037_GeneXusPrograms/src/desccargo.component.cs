/*
 * Renders the closing part of a web component's form and moves its five parameters and its record
 * values between server and browser through hidden fields whose names all start with sPrefix.
 * componentprepare takes the parameters from the call's object array, or on a postback from posted
 * fields through WCParametersGet. It then compares them with the wcpO copies that
 * SendCloseFormHiddens wrote on the previous render, to decide whether the component counts as
 * newly created. WCParametersSet and WCParametersGet write and read the same _PARM and _CTRL field
 * names. InitAll3V165 resets the key fields and then calls InitializeNonKey3V165 for the rest.
 */
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class desccargo : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Writes every Z, wcpO and O value, the confirmation flags and the variables as hidden
      /// fields, so a later post can read them back under the same prefixed names. Numbers are
      /// formatted to width 4 with no decimals and then left-trimmed, so 7 is sent as "7". Dates
      /// are sent through DToC with "/" as the separator.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"Z95CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z95CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1261CoCaFecVig", context.localUtil.DToC( Z1261CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1315DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1315DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1317DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1317DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1340DCReqIdNot", StringUtil.RTrim( Z1340DCReqIdNot));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1314DcObjetivo", StringUtil.RTrim( Z1314DcObjetivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1327DCIncEnIn", StringUtil.RTrim( Z1327DCIncEnIn));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1328DCIncAIn", StringUtil.RTrim( Z1328DCIncAIn));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1329DCIncEnExt", StringUtil.RTrim( Z1329DCIncEnExt));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1330DCIncAExt", StringUtil.RTrim( Z1330DCIncAExt));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1321CarId3", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1321CarId3), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1319DCNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1319DCNiId), 4, 0, ",", "")));
         // These wcpO fields are what componentprepare reads back to tell whether any of the five
         // parameters changed between two requests.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CoCaFecVig", context.localUtil.DToC( wcpOAV8CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV28DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV28DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV29DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV29DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1330DCIncAExt", StringUtil.RTrim( O1330DCIncAExt));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1329DCIncEnExt", StringUtil.RTrim( O1329DCIncEnExt));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1328DCIncAIn", StringUtil.RTrim( O1328DCIncAIn));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1327DCIncEnIn", StringUtil.RTrim( O1327DCIncEnIn));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1321CarId3", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1321CarId3), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1319DCNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1319DCNiId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1317DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1317DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1315DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1315DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1314DcObjetivo", StringUtil.RTrim( O1314DcObjetivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1261CoCaFecVig", context.localUtil.DToC( O1261CoCaFecVig, 0, "/"));
         // IsConfirmed and IsModified are sent in the same numeric format as the record fields.
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value goes out under two names, "Mode" and "vMODE".
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAUDDESCRIPCION", StringUtil.RTrim( AV17AudDescripcion));
         // Only vAUDDESCRIPCION and vCANTVIGENCIAS get a gxhash_ companion. The token is computed
         // from the value formatted the way it is shown, with picture "ZZZ9" for the count.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCANTVIGENCIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CantVigencias), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCANTVIGENCIAS", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV15CantVigencias), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCOCAFECVIG", context.localUtil.DToC( AV8CoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28DCArId), 4, 0, ",", "")));
         // Gx_BScreen is written with width 1 instead of 4.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACOCAFECVIG", context.localUtil.DToC( AV19ACoCaFecVig, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCOBJETIVO", StringUtil.RTrim( AV27ADcObjetivo));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20ADCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21ADCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCNIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26ADCNiId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACARID3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ACarId3), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCINCENIN", StringUtil.RTrim( AV25ADCIncEnIn));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCINCAIN", StringUtil.RTrim( AV23ADCIncAIn));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCINCENEXT", StringUtil.RTrim( AV24ADCIncEnExt));
         GxWebStd.gx_hidden_field( context, sPrefix+"vADCINCAEXT", StringUtil.RTrim( AV22ADCIncAExt));
         // These four attribute values go out under names with no Z, O or v prefix.
         GxWebStd.gx_hidden_field( context, sPrefix+"DCREQIDNOT", StringUtil.RTrim( A1340DCReqIdNot));
         GxWebStd.gx_hidden_field( context, sPrefix+"DCARDESC", StringUtil.RTrim( A1316DCArDesc));
         GxWebStd.gx_hidden_field( context, sPrefix+"DCDEPDESC", StringUtil.RTrim( A1318DCDepDesc));
         GxWebStd.gx_hidden_field( context, sPrefix+"DCNIDESC", StringUtil.RTrim( A1320DCNiDesc));
      }

      /// <summary>
      /// Closes the form in one of two ways, depending on sPrefix. An empty prefix means a
      /// top-level page: it sends the page-wide state, "&lt;/form&gt;", the scripts,
      /// "&lt;/body&gt;" and "&lt;/html&gt;". A non-empty prefix means an embedded component: it
      /// sends only the component state and a closing "&lt;/div&gt;".
      /// </summary>
      protected void RenderHtmlCloseForm3V165( )
      {
         // The hidden fields go out first, so they land inside the form before anything closes it.
         SendCloseFormHiddens( ) ;
         // Component scripts are written here only for a nested component answering an Ajax or SPA
         // request.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest() || context.isSpaRequest() ) )
         {
            componentjscripts( ) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // In an SPA request, output is switched off around "</form>" so that the tag is not
            // written, and switched back on right after.
            if ( context.isSpaRequest() )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest() )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            // The embedded component's scripts are added only when that component object exists.
            if ( WebComp_Webccarreportan != null )
            {
               WebComp_Webccarreportan.componentjscripts();
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest() )
            {
               enableOutput();
            }
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            // Script output is turned back on only when toggleJsOutput is set and the request is
            // an SPA request.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest() )
               {
                  enableJsOutput();
               }
            }
         }
      }

      /// <summary>
      /// Returns the fixed program name used to identify this component.
      /// </summary>
      public override string GetPgmname( )
      {
         return "DescCargo" ;
      }

      public override string GetPgmdesc( )
      {
         return "Descripción de cargo" ;
      }

      /// <summary>
      /// Resets every non-key variable and attribute to an empty string or zero and pushes each one
      /// to the client through AssignAttri. Dates are formatted with "99/99/99" and numbers with
      /// LTrimStr to width 4. The matching n flags are set to false together with their values. The
      /// O copies are then set equal to the reset values, and the Z values are cleared.
      /// </summary>
      protected void InitializeNonKey3V165( )
      {
         AV19ACoCaFecVig = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV19ACoCaFecVig", context.localUtil.Format(AV19ACoCaFecVig, "99/99/99"));
         AV27ADcObjetivo = "";
         AssignAttri(sPrefix, false, "AV27ADcObjetivo", AV27ADcObjetivo);
         AV20ADCArId = 0;
         AssignAttri(sPrefix, false, "AV20ADCArId", StringUtil.LTrimStr( (decimal)(AV20ADCArId), 4, 0));
         AV21ADCDepId = 0;
         AssignAttri(sPrefix, false, "AV21ADCDepId", StringUtil.LTrimStr( (decimal)(AV21ADCDepId), 4, 0));
         AV26ADCNiId = 0;
         AssignAttri(sPrefix, false, "AV26ADCNiId", StringUtil.LTrimStr( (decimal)(AV26ADCNiId), 4, 0));
         AV18ACarId3 = 0;
         AssignAttri(sPrefix, false, "AV18ACarId3", StringUtil.LTrimStr( (decimal)(AV18ACarId3), 4, 0));
         AV25ADCIncEnIn = "";
         AssignAttri(sPrefix, false, "AV25ADCIncEnIn", AV25ADCIncEnIn);
         AV23ADCIncAIn = "";
         AssignAttri(sPrefix, false, "AV23ADCIncAIn", AV23ADCIncAIn);
         AV24ADCIncEnExt = "";
         AssignAttri(sPrefix, false, "AV24ADCIncEnExt", AV24ADCIncEnExt);
         AV22ADCIncAExt = "";
         AssignAttri(sPrefix, false, "AV22ADCIncAExt", AV22ADCIncAExt);
         A1340DCReqIdNot = "";
         AssignAttri(sPrefix, false, "A1340DCReqIdNot", A1340DCReqIdNot);
         A116CarDesc1 = "";
         // Each attribute that has an n flag gets it cleared in the same step as its value, so the
         // flag and the value never disagree after a reset.
         n116CarDesc1 = false;
         AssignAttri(sPrefix, false, "A116CarDesc1", A116CarDesc1);
         A1314DcObjetivo = "";
         AssignAttri(sPrefix, false, "A1314DcObjetivo", A1314DcObjetivo);
         A1316DCArDesc = "";
         AssignAttri(sPrefix, false, "A1316DCArDesc", A1316DCArDesc);
         A1318DCDepDesc = "";
         AssignAttri(sPrefix, false, "A1318DCDepDesc", A1318DCDepDesc);
         A1319DCNiId = 0;
         n1319DCNiId = false;
         AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
         A1320DCNiDesc = "";
         AssignAttri(sPrefix, false, "A1320DCNiDesc", A1320DCNiDesc);
         A1321CarId3 = 0;
         n1321CarId3 = false;
         AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
         A1322CarDesc3 = "";
         n1322CarDesc3 = false;
         AssignAttri(sPrefix, false, "A1322CarDesc3", A1322CarDesc3);
         A1327DCIncEnIn = "";
         n1327DCIncEnIn = false;
         AssignAttri(sPrefix, false, "A1327DCIncEnIn", A1327DCIncEnIn);
         A1328DCIncAIn = "";
         n1328DCIncAIn = false;
         AssignAttri(sPrefix, false, "A1328DCIncAIn", A1328DCIncAIn);
         A1329DCIncEnExt = "";
         n1329DCIncEnExt = false;
         AssignAttri(sPrefix, false, "A1329DCIncEnExt", A1329DCIncEnExt);
         A1330DCIncAExt = "";
         n1330DCIncAExt = false;
         AssignAttri(sPrefix, false, "A1330DCIncAExt", A1330DCIncAExt);
         // The O copies are taken after the reset above, so each old value equals its new value,
         // empty or 0, and no change is seen between them. Each value is also sent to the client a
         // second time.
         O1330DCIncAExt = A1330DCIncAExt;
         n1330DCIncAExt = false;
         AssignAttri(sPrefix, false, "A1330DCIncAExt", A1330DCIncAExt);
         O1329DCIncEnExt = A1329DCIncEnExt;
         n1329DCIncEnExt = false;
         AssignAttri(sPrefix, false, "A1329DCIncEnExt", A1329DCIncEnExt);
         O1328DCIncAIn = A1328DCIncAIn;
         n1328DCIncAIn = false;
         AssignAttri(sPrefix, false, "A1328DCIncAIn", A1328DCIncAIn);
         O1327DCIncEnIn = A1327DCIncEnIn;
         n1327DCIncEnIn = false;
         AssignAttri(sPrefix, false, "A1327DCIncEnIn", A1327DCIncEnIn);
         O1321CarId3 = A1321CarId3;
         n1321CarId3 = false;
         AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
         O1319DCNiId = A1319DCNiId;
         n1319DCNiId = false;
         AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
         O1314DcObjetivo = A1314DcObjetivo;
         AssignAttri(sPrefix, false, "A1314DcObjetivo", A1314DcObjetivo);
         // The Z values are cleared only on the server, with no AssignAttri call, so the client is
         // not told of this change.
         Z1340DCReqIdNot = "";
         Z1314DcObjetivo = "";
         Z1327DCIncEnIn = "";
         Z1328DCIncAIn = "";
         Z1329DCIncEnExt = "";
         Z1330DCIncAExt = "";
         Z1321CarId3 = 0;
         Z1319DCNiId = 0;
      }

      /// <summary>
      /// Resets the key fields and then the non-key fields. A95CarId becomes 0 and the date becomes
      /// DateTime.MinValue, but A1315DCArId and A1317DCDepId start at 9999, not 0.
      /// </summary>
      protected void InitAll3V165( )
      {
         A95CarId = 0;
         AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
         A1261CoCaFecVig = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
         A1315DCArId = 9999;
         AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
         A1317DCDepId = 9999;
         AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
         InitializeNonKey3V165( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Stores the names of the controls that supply the five parameters, taken from positions 0
      /// to 4 of the array. Nothing is stored when IsUrlCreated is true.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV7CarId = (string)((string)getParm(obj,0));
         sCtrlAV8CoCaFecVig = (string)((string)getParm(obj,1));
         sCtrlAV28DCArId = (string)((string)getParm(obj,2));
         sCtrlAV29DCDepId = (string)((string)getParm(obj,3));
         sCtrlGx_mode = (string)((string)getParm(obj,4));
      }

      /// <summary>
      /// Rebuilds sPrefix from the two prefixes and then reloads the parameters from the posted
      /// fields. Properties are re-initialized only for a non-empty prefix.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            initialize_properties( ) ;
         }
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the component for a request. It builds the prefix from obj[0] and obj[1],
      /// registers the component, and loads the parameters from obj[2] to obj[6] or from the post.
      /// It then flags the component as newly created if any parameter differs from the values it
      /// saw last time.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         // Objects are created and initialized only on the first start, while nDoneStart is still
         // 0.
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "desccargo",  GetJustCreated( ));
         // A full INITENV and INITTRN runs only on a first, non-dynamic start; otherwise only
         // default properties and web controls are set up again.
         if ( nDoneStart == 0 && nDynComponent == 0 )
         {
            INITENV( ) ;
            INITTRN();
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         // For a POST to a component that already exists, where the global start has not run, the
         // parameters come from the posted hidden fields. In every other case they come from the
         // array, where Convert.ToInt16 throws if a value is outside the short range.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV7CarId = Convert.ToInt16((object)getParm(obj,2));
            AssignAttri(sPrefix, false, "AV7CarId", StringUtil.LTrimStr( (decimal)(AV7CarId), 4, 0));
            AV8CoCaFecVig = (DateTime)((DateTime)getParm(obj,3));
            AssignAttri(sPrefix, false, "AV8CoCaFecVig", context.localUtil.Format(AV8CoCaFecVig, "99/99/99"));
            AV28DCArId = Convert.ToInt16((object)getParm(obj,4));
            AssignAttri(sPrefix, false, "AV28DCArId", StringUtil.LTrimStr( (decimal)(AV28DCArId), 4, 0));
            AV29DCDepId = Convert.ToInt16((object)getParm(obj,5));
            AssignAttri(sPrefix, false, "AV29DCDepId", StringUtil.LTrimStr( (decimal)(AV29DCDepId), 4, 0));
            Gx_mode = (string)getParm(obj,6);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         // These are the values SendCloseFormHiddens wrote on the previous render. On a first
         // request the fields are absent from the post.
         wcpOAV7CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7CarId"), ",", "."));
         wcpOAV8CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV8CoCaFecVig"), 0);
         wcpOAV28DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV28DCArId"), ",", "."));
         wcpOAV29DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV29DCDepId"), ",", "."));
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         // For a component that already exists, any change in a parameter makes it count as new
         // again. Dates are compared with their time removed, so the same day at another hour
         // counts as unchanged. For example, if AV7CarId is 5 and wcpOAV7CarId is 3,
         // setjustcreated runs.
         if ( ! GetJustCreated( ) && ( ( AV7CarId != wcpOAV7CarId ) || ( DateTimeUtil.ResetTime( AV8CoCaFecVig ) != DateTimeUtil.ResetTime( wcpOAV8CoCaFecVig ) ) || ( AV28DCArId != wcpOAV28DCArId ) || ( AV29DCDepId != wcpOAV29DCDepId ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values become the "previous" ones, so the next render sends them as the
         // baseline for the next comparison.
         wcpOAV7CarId = AV7CarId;
         wcpOAV8CoCaFecVig = AV8CoCaFecVig;
         wcpOAV28DCArId = AV28DCArId;
         wcpOAV29DCDepId = AV29DCDepId;
         wcpOGx_mode = Gx_mode;
      }

      /// <summary>
      /// For each parameter it reads the posted _CTRL field. If that field names a control, the
      /// value comes from the control's posted field and is also pushed to the client. Otherwise
      /// the value comes from the _PARM field, and the client is not updated.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlAV7CarId = cgiGet( sPrefix+"AV7CarId_CTRL");
         if ( StringUtil.Len( sCtrlAV7CarId) > 0 )
         {
            AV7CarId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV7CarId), ",", "."));
            AssignAttri(sPrefix, false, "AV7CarId", StringUtil.LTrimStr( (decimal)(AV7CarId), 4, 0));
         }
         else
         {
            AV7CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV7CarId_PARM"), ",", "."));
         }
         sCtrlAV8CoCaFecVig = cgiGet( sPrefix+"AV8CoCaFecVig_CTRL");
         if ( StringUtil.Len( sCtrlAV8CoCaFecVig) > 0 )
         {
            // A date read from a control is parsed with CToD mode 2, while the _PARM date below
            // uses mode 0, the same mode DToC writes with.
            AV8CoCaFecVig = context.localUtil.CToD( cgiGet( sCtrlAV8CoCaFecVig), 2);
            AssignAttri(sPrefix, false, "AV8CoCaFecVig", context.localUtil.Format(AV8CoCaFecVig, "99/99/99"));
         }
         else
         {
            AV8CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"AV8CoCaFecVig_PARM"), 0);
         }
         sCtrlAV28DCArId = cgiGet( sPrefix+"AV28DCArId_CTRL");
         if ( StringUtil.Len( sCtrlAV28DCArId) > 0 )
         {
            AV28DCArId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV28DCArId), ",", "."));
            AssignAttri(sPrefix, false, "AV28DCArId", StringUtil.LTrimStr( (decimal)(AV28DCArId), 4, 0));
         }
         else
         {
            AV28DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV28DCArId_PARM"), ",", "."));
         }
         sCtrlAV29DCDepId = cgiGet( sPrefix+"AV29DCDepId_CTRL");
         if ( StringUtil.Len( sCtrlAV29DCDepId) > 0 )
         {
            AV29DCDepId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV29DCDepId), ",", "."));
            AssignAttri(sPrefix, false, "AV29DCDepId", StringUtil.LTrimStr( (decimal)(AV29DCDepId), 4, 0));
         }
         else
         {
            AV29DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV29DCDepId_PARM"), ",", "."));
         }
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
      }

      /// <summary>
      /// Handles an event addressed to this component. It sets the prefixes and runs INITENV and
      /// INITTRN. In full Ajax mode it runs UserMain before Process and componentdraw after it;
      /// otherwise it only reloads the parameters from the post.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // Messages raised while this component is processing go to its own list, LclMsgLst. That
         // list is saved under the prefix, and the page's list is put back at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         INITENV( ) ;
         INITTRN();
         // nDraw is 0 here, while WCStart sets it to 1.
         nDraw = 0;
         sEvt = sCompEvt;
         if ( isFullAjaxMode( ) )
         {
            UserMain( ) ;
         }
         else
         {
            WCParametersGet( ) ;
         }
         Process ();
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Starts the component only once, while nDoneStart is still 0.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      /// <summary>
      /// Runs UserMain with nDraw set to 1, using the same message-list swap as componentprocess.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         UserMain( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// The counterpart of WCParametersGet. It always writes each parameter's value to its _PARM
      /// field, and writes a _CTRL field only when a control name remains after trimming trailing
      /// blanks. A later WCParametersGet can therefore read from a control when one was bound, and
      /// fall back to _PARM when none was.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7CarId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CarId), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7CarId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7CarId_CTRL", StringUtil.RTrim( sCtrlAV7CarId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8CoCaFecVig_PARM", context.localUtil.DToC( AV8CoCaFecVig, 0, "/"));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8CoCaFecVig)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8CoCaFecVig_CTRL", StringUtil.RTrim( sCtrlAV8CoCaFecVig));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV28DCArId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28DCArId), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV28DCArId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV28DCArId_CTRL", StringUtil.RTrim( sCtrlAV28DCArId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV29DCDepId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29DCDepId), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV29DCDepId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV29DCDepId_CTRL", StringUtil.RTrim( sCtrlAV29DCDepId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
      }
   }
}
