/*
 * Serves the web form described as "Requisito - Idiomas", identified by CarId, CoCaFecVig, DCArId
 * and DCDepId, plus a DCReqIdiId and a mode string. INITTRN is the request entry point and
 * branches on the first request parameter. Ajax sub-requests (a dynamic call, an aggregate
 * selection, or one of the gxLoad_12 to gxLoad_16 lookups) read their own parameters, validate the
 * call and answer at once. Events and page loads instead check the session cookie and the
 * encrypted query string, read the identifying parameters into fields, and prepare controls, meta
 * tags and focus. execute runs the same page for another program: the six values go in by
 * reference and are read back afterwards.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class dcreqidiomas : GXDataArea, IRequiresSessionState
   {
      protected void INITENV( )
      {
      }

      /// <summary>
      /// Branches on the first request parameter. Every Ajax branch validates with
      /// IsValidAjaxCall(true) before calling its handler, and leaves JS output as it was set at
      /// the top. Every failed check sets GxWebError to 1 instead of throwing. Only the final
      /// branch runs the cookie, query-string and control setup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "CarId");
         // Keeps the raw first parameter because the next line replaces gxfirstwebparm with its
         // DecryptAjaxCall result. The plain page-load path later restores this raw value.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Records whether JS output was on, so that after it is turned off for an SPA request it
         // is turned back on only if it had been on. The same save, disable and restore pattern
         // wraps parameter reading and init_web_controls further down.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // The first parameter works as a selector: each branch compares it with one fixed token
         // through StringUtil.StrCmp, and anything unmatched falls to the final else.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // On a failed validation only GxWebError is set and the handler is skipped; the method
            // then returns normally with nothing else done for this request.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               // dyncall takes the next request parameter as its argument.
               dyncall( GetNextPar( )) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_DCREQIDIID") == 0 )
         {
            // The aggregate selection needs the full context. DCReqIdiId, Mode and the four
            // identifying values are each read and echoed with AssignAttri before validation.
            // Numbers are echoed with LTrimStr at 4 integer digits and 0 decimals, and the date
            // with the 99/99/99 mask.
            AV7DCReqIdiId = (short)(NumberUtil.Val( GetPar( "DCReqIdiId"), "."));
            AssignAttri("", false, "AV7DCReqIdiId", StringUtil.LTrimStr( (decimal)(AV7DCReqIdiId), 4, 0));
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
            AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
            A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
            AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
            A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
            AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
            A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
            AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               // Receives the six values just read, in the same order that execute takes them.
               GX1ASADCREQIDIID41168( AV7DCReqIdiId, Gx_mode, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            // gxLoad_12 to gxLoad_16 share one shape: read one code from its named parameter, echo
            // it with 2 integer digits (not the 4 used for the identifying values), validate, then
            // call the matching loader with that code alone.
            A1342DCEduIdiID = (short)(NumberUtil.Val( GetPar( "DCEduIdiID"), "."));
            AssignAttri("", false, "A1342DCEduIdiID", StringUtil.LTrimStr( (decimal)(A1342DCEduIdiID), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_12( A1342DCEduIdiID) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
         {
            A1344DCEdIdiLee = (short)(NumberUtil.Val( GetPar( "DCEdIdiLee"), "."));
            AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_13( A1344DCEdIdiLee) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
         {
            A1346DCEdIdiHab = (short)(NumberUtil.Val( GetPar( "DCEdIdiHab"), "."));
            AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_14( A1346DCEdIdiHab) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_15") == 0 )
         {
            A1348DCEdIdiEsc = (short)(NumberUtil.Val( GetPar( "DCEdIdiEsc"), "."));
            AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_15( A1348DCEdIdiEsc) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
         {
            A1352DCEdIdiExa = (short)(NumberUtil.Val( GetPar( "DCEdIdiExa"), "."));
            // DCEdIdiExa is the only gxLoad code with a null flag. Clearing it marks the field as
            // holding the value just read from the request.
            n1352DCEdIdiExa = false;
            AssignAttri("", false, "A1352DCEdIdiExa", StringUtil.LTrimStr( (decimal)(A1352DCEdIdiExa), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_16( A1352DCEdIdiExa) ;
            }
         }
         else
         {
            // Events and page loads share this branch. Each path first validates the call and
            // returns early on failure, then continues to the common session, query-string and
            // control setup.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Only the plain Ajax event sets event mode here; the full-Ajax event validates
               // without changing the mode.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // After validation the first parameter is read again under the name CarId, so
               // gxfirstwebparm no longer holds the event token.
               gxfirstwebparm = GetFirstPar( "CarId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "CarId");
            }
            else
            {
               // A request that is neither kind of Ajax event is validated with false rather than
               // true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Puts back the value saved before DecryptAjaxCall, so later code sees the first
               // parameter as it arrived.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // The session key is the GX_SESSION_ID cookie decrypted with the server key. It is the
            // key used below to decrypt the query string.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // A missing or blank cookie gets a 403. SendForbidden sets GxWebError to 1, and that
            // skips the query-string check below, but this method still runs on to the control
            // setup.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               SendForbidden( ) ;
            }
            // The query string is decrypted and verified only when all three hold: it is not
            // empty, no earlier check failed, and the request is neither Ajax nor full Ajax.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end with a 6-character checksum of everything before it,
               // and must begin with the page name dcreqidiomas.aspx. If either test fails, the
               // response is 403.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "dcreqidiomas.aspx")), "dcreqidiomas.aspx") == 0 ) )
               {
                  // Removes both the trailing checksum and the leading page name and keeps the
                  // parameters between them. For a 40-character decrypted string, the part without
                  // the checksum is 34 characters; its rightmost 34 - 17 = 17 characters are kept,
                  // dropping the 17-character page name.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "dcreqidiomas.aspx")))) ;
               }
               else
               {
                  SendForbidden( ) ;
               }
            }
            // Request parameters are read into fields only on full page loads. Ajax and full-Ajax
            // requests do not read them again here.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               entryPointCalled = false;
               // Reads the first parameter again, now from the query string that SetQueryString
               // may have replaced above.
               gxfirstwebparm = GetFirstPar( "CarId");
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  // The first parameter is taken as CarId, and A95CarId is set from it even when
                  // that parameter is the literal word viewer.
                  A95CarId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
                  // With viewer as the first parameter, the date, DCArId, DCDepId, DCReqIdiId and
                  // Mode are not read from the request, so those fields keep their current values.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
                     AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                     A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                     AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                     A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                     AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                     // DCReqIdiId and Mode are read after the four identifying values. Mode is
                     // kept as the raw string without conversion.
                     AV7DCReqIdiId = (short)(NumberUtil.Val( GetPar( "DCReqIdiId"), "."));
                     AssignAttri("", false, "AV7DCReqIdiId", StringUtil.LTrimStr( (decimal)(AV7DCReqIdiId), 4, 0));
                     Gx_mode = GetPar( "Mode");
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            // init_web_controls runs with JS output switched off for SPA requests. Output is
            // switched back on afterwards only if it had been on before.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Meta tags are added only outside SPA requests. The generator tag also requires
            // ExposeMetadata, while the description tag is always added there.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               Form.Meta.addItem("description", "Requisito - Idiomas", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // Initial focus is set to the cmbDCEdIdiRD combo only on non-Ajax requests; Ajax
            // requests leave GX_FocusControl unchanged.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbDCEdIdiRD_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("Humano");
            // PushCurrentUrl is called only when the context reports no local storage support.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Turns the response into 403 Forbidden: sets GxWebError to 1, sets the status code and
      /// description, writes a short HTML body and logs the code. It does not stop its caller, so
      /// callers must test GxWebError to skip later work.
      /// </summary>
      private void SendForbidden( )
      {
         GxWebError = 1;
         context.HttpContext.Response.StatusDescription = 403.ToString();
         context.HttpContext.Response.StatusCode = 403;
         context.WriteHtmlText( "<title>403 Forbidden</title>") ;
         context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
         context.WriteHtmlText( "<p /><hr />") ;
         GXUtil.WriteLog("send_http_error_code " + 403.ToString());
      }

      /// <summary>
      /// Standalone constructor. It creates a fresh context, loads its data stores, looks up the
      /// three stores by name, sets IsMain to true and sets the Humano theme.
      /// </summary>
      public dcreqidiomas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for running inside another program's context. It shares the given context and
      /// sets IsMain to false. Unlike the parameterless constructor, it neither loads the data
      /// stores nor sets the theme; it only looks up the same three stores by name.
      /// </summary>
      public dcreqidiomas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the six ref arguments into the fields the page works on, runs the page, then copies
      /// the fields back. The caller therefore sees any value the page changed, Gx_mode included.
      /// </summary>
      public void execute( ref short aP0_CarId ,
                           ref DateTime aP1_CoCaFecVig ,
                           ref short aP2_DCArId ,
                           ref short aP3_DCDepId ,
                           ref short aP4_DCReqIdiId ,
                           ref string aP5_Gx_mode )
      {
         this.A95CarId = aP0_CarId;
         this.A1261CoCaFecVig = aP1_CoCaFecVig;
         this.A1315DCArId = aP2_DCArId;
         this.A1317DCDepId = aP3_DCDepId;
         this.AV7DCReqIdiId = aP4_DCReqIdiId;
         this.Gx_mode = aP5_Gx_mode;
         executePrivate();
         aP0_CarId=this.A95CarId;
         aP1_CoCaFecVig=this.A1261CoCaFecVig;
         aP2_DCArId=this.A1315DCArId;
         aP3_DCDepId=this.A1317DCDepId;
         aP4_DCReqIdiId=this.AV7DCReqIdiId;
         aP5_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Clears isStatic before webExecute, so every run through execute goes through webExecute
      /// with isStatic false.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five combo controls. These fields are null until this override runs, so no
      /// code may use them before it.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDCEdIdiRD = new GXCombobox();
         dynDCEdIdiLee = new GXCombobox();
         dynDCEdIdiHab = new GXCombobox();
         dynDCEdIdiEsc = new GXCombobox();
         dynDCArId = new GXCombobox();
      }

      private short wcpOA95CarId ;
      private short wcpOA1315DCArId ;
      private short wcpOA1317DCDepId ;
      private short wcpOAV7DCReqIdiId ;
      /// <summary>
      /// Z- and O-prefixed fields repeat the A attributes with the same numbers and suffixes.
      /// DCEdIdiExa and DCEdIdiObs also have n-prefixed null flags.
      /// </summary>
      private short Z95CarId ;
      private short Z1315DCArId ;
      private short Z1317DCDepId ;
      private short Z1339DCReqIdiId ;
      private short Z1342DCEduIdiID ;
      private short Z1344DCEdIdiLee ;
      private short Z1346DCEdIdiHab ;
      private short Z1348DCEdIdiEsc ;
      private short Z1352DCEdIdiExa ;
      private short O1352DCEdIdiExa ;
      private short O1348DCEdIdiEsc ;
      private short O1346DCEdIdiHab ;
      private short O1344DCEdIdiLee ;
      private short O1342DCEduIdiID ;
      /// <summary>
      /// 0 means no error. It is set to 1 by any failed call validation and by SendForbidden, and a
      /// value other than 0 skips the query-string decryption.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set from the DCReqIdiId request parameter, or from execute's fifth argument, and copied
      /// back to that argument when execute ends.
      /// </summary>
      private short AV7DCReqIdiId ;
      /// <summary>
      /// The four identifying values come from the first parameter (named CarId) and the
      /// CoCaFecVig, DCArId and DCDepId parameters. They are also execute's first four arguments.
      /// </summary>
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      /// <summary>
      /// Codes set by the gxLoad_12 to gxLoad_16 requests, one each, and passed to the matching
      /// loader.
      /// </summary>
      private short A1342DCEduIdiID ;
      private short A1344DCEdIdiLee ;
      private short A1346DCEdIdiHab ;
      private short A1348DCEdIdiEsc ;
      private short A1352DCEdIdiExa ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A1339DCReqIdiId ;
      private short AV9ADCEduIdiID ;
      private short AV11ADCEdIdiLee ;
      private short AV12ADCEdIdiHabla ;
      private short AV13ADCEdIdiEscribe ;
      private short AV14ADCEdIdiExa ;
      private short RcdFound168 ;
      private short GX_JID ;
      private short nIsDirty_168 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short GXt_int1 ;
      private short ZV9ADCEduIdiID ;
      private short ZV11ADCEdIdiLee ;
      private short ZV12ADCEdIdiHabla ;
      private short ZV13ADCEdIdiEscribe ;
      private short ZV14ADCEdIdiExa ;
      private int trnEnded ;
      private int edtDCEduIdiID_Enabled ;
      private int edtDCEduIdiDe_Enabled ;
      private int edtDCEdIdiExa_Enabled ;
      private int edtDCEdIdiExD_Enabled ;
      private int edtDCEdIdiObs_Enabled ;
      private int bttBtn_enter3_Visible ;
      private int bttBtn_enter3_Enabled ;
      private int bttBtn_cancel3_Visible ;
      private int tblOcultas_Visible ;
      private int edtCarId_Enabled ;
      private int edtCoCaFecVig_Enabled ;
      private int edtDCReqIdiId_Enabled ;
      private int edtDCDepId_Enabled ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z1354DCEdIdiRD ;
      private string Z1351DCEdIdiObs ;
      private string O1351DCEdIdiObs ;
      private string O1354DCEdIdiRD ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter. Depending on the request type, INITTRN replaces it with
      /// the DecryptAjaxCall result, reads it again under the name CarId, or restores it from
      /// gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Taken from the Mode request parameter or from execute's sixth argument, and returned to
      /// execute's caller.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie and used to decrypt the query string.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Decrypted query string laid out as page name, then parameters, then a 6-character
      /// checksum.
      /// </summary>
      private string GXDecQS ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// Names the control that receives initial focus on non-Ajax requests.
      /// </summary>
      private string cmbDCEdIdiRD_Internalname ;
      private string A1354DCEdIdiRD ;
      private string dynDCEdIdiLee_Internalname ;
      private string dynDCEdIdiHab_Internalname ;
      private string dynDCEdIdiEsc_Internalname ;
      private string dynDCArId_Internalname ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string TempTags ;
      private string cmbDCEdIdiRD_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtDCEduIdiID_Internalname ;
      private string edtDCEduIdiID_Jsonclick ;
      private string edtDCEduIdiDe_Internalname ;
      private string A1343DCEduIdiDe ;
      private string edtDCEduIdiDe_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string dynDCEdIdiLee_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string dynDCEdIdiHab_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string dynDCEdIdiEsc_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtDCEdIdiExa_Internalname ;
      private string edtDCEdIdiExa_Jsonclick ;
      private string edtDCEdIdiExD_Internalname ;
      private string A1353DCEdIdiExD ;
      private string edtDCEdIdiExD_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string edtDCEdIdiObs_Internalname ;
      private string A1351DCEdIdiObs ;
      private string tblTable4_Internalname ;
      private string bttBtn_enter3_Internalname ;
      private string bttBtn_enter3_Jsonclick ;
      private string bttBtn_cancel3_Internalname ;
      private string bttBtn_cancel3_Jsonclick ;
      private string tblOcultas_Internalname ;
      private string edtCarId_Internalname ;
      private string edtCarId_Jsonclick ;
      private string edtCoCaFecVig_Internalname ;
      private string edtCoCaFecVig_Jsonclick ;
      private string edtDCReqIdiId_Internalname ;
      private string edtDCReqIdiId_Jsonclick ;
      private string dynDCArId_Jsonclick ;
      private string edtDCDepId_Internalname ;
      private string edtDCDepId_Jsonclick ;
      private string AV10ADCEdIdiRD ;
      private string AV15ADCEdIdiObs ;
      private string A1345DCEdIdiLDe ;
      private string A1347DCEdIdiHDe ;
      private string A1349DCEdIdiEDe ;
      private string hsh ;
      private string sMode168 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV16AudDescripcion ;
      private string Z1343DCEduIdiDe ;
      private string Z1345DCEdIdiLDe ;
      private string Z1347DCEdIdiHDe ;
      private string Z1349DCEdIdiEDe ;
      private string Z1353DCEdIdiExD ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string gxwrpcisep ;
      private string ZV10ADCEdIdiRD ;
      private string ZV15ADCEdIdiObs ;
      private DateTime wcpOA1261CoCaFecVig ;
      private DateTime Z1261CoCaFecVig ;
      private DateTime A1261CoCaFecVig ;
      /// <summary>
      /// Set to false at the start of INITTRN and again before page-load parameters are read;
      /// parameters are read only while it is false.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// True when JS output was on before an SPA request switched it off; JS output is switched
      /// back on only in that case.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flag for A1352DCEdIdiExa. The gxLoad_16 branch clears it after reading a value.
      /// </summary>
      private bool n1352DCEdIdiExa ;
      private bool wbErr ;
      private bool n1351DCEdIdiObs ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Each of the three stores is looked up from the context by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// execute's parameters have the same names and shadow these fields, so execute neither reads
      /// nor writes them.
      /// </summary>
      private short aP0_CarId ;
      private DateTime aP1_CoCaFecVig ;
      private short aP2_DCArId ;
      private short aP3_DCDepId ;
      private short aP4_DCReqIdiId ;
      private string aP5_Gx_mode ;
      private GXCombobox cmbDCEdIdiRD ;
      private GXCombobox dynDCEdIdiLee ;
      private GXCombobox dynDCEdIdiHab ;
      private GXCombobox dynDCEdIdiEsc ;
      private GXCombobox dynDCArId ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays named T0041 plus a number hold one attribute each and are grouped by that number.
      /// The bool arrays for n1351 and n1352 sit beside the DCEdIdiObs and DCEdIdiExa arrays of the
      /// same group.
      /// </summary>
      private short[] T00414_A95CarId ;
      private short[] T004110_A1339DCReqIdiId ;
      private string[] T004110_A1354DCEdIdiRD ;
      private string[] T004110_A1343DCEduIdiDe ;
      private string[] T004110_A1345DCEdIdiLDe ;
      private string[] T004110_A1347DCEdIdiHDe ;
      private string[] T004110_A1349DCEdIdiEDe ;
      private string[] T004110_A1353DCEdIdiExD ;
      private string[] T004110_A1351DCEdIdiObs ;
      private bool[] T004110_n1351DCEdIdiObs ;
      private short[] T004110_A95CarId ;
      private DateTime[] T004110_A1261CoCaFecVig ;
      private short[] T004110_A1315DCArId ;
      private short[] T004110_A1317DCDepId ;
      private short[] T004110_A1342DCEduIdiID ;
      private short[] T004110_A1344DCEdIdiLee ;
      private short[] T004110_A1346DCEdIdiHab ;
      private short[] T004110_A1348DCEdIdiEsc ;
      private short[] T004110_A1352DCEdIdiExa ;
      private bool[] T004110_n1352DCEdIdiExa ;
      private string[] T00415_A1343DCEduIdiDe ;
      private string[] T00416_A1345DCEdIdiLDe ;
      private string[] T00417_A1347DCEdIdiHDe ;
      private string[] T00418_A1349DCEdIdiEDe ;
      private string[] T00419_A1353DCEdIdiExD ;
      private string[] T004111_A1343DCEduIdiDe ;
      private string[] T004112_A1345DCEdIdiLDe ;
      private string[] T004113_A1347DCEdIdiHDe ;
      private string[] T004114_A1349DCEdIdiEDe ;
      private string[] T004115_A1353DCEdIdiExD ;
      private short[] T004116_A95CarId ;
      private DateTime[] T004116_A1261CoCaFecVig ;
      private short[] T004116_A1315DCArId ;
      private short[] T004116_A1317DCDepId ;
      private short[] T004116_A1339DCReqIdiId ;
      private short[] T00413_A1339DCReqIdiId ;
      private string[] T00413_A1354DCEdIdiRD ;
      private string[] T00413_A1351DCEdIdiObs ;
      private bool[] T00413_n1351DCEdIdiObs ;
      private short[] T00413_A95CarId ;
      private DateTime[] T00413_A1261CoCaFecVig ;
      private short[] T00413_A1315DCArId ;
      private short[] T00413_A1317DCDepId ;
      private short[] T00413_A1342DCEduIdiID ;
      private short[] T00413_A1344DCEdIdiLee ;
      private short[] T00413_A1346DCEdIdiHab ;
      private short[] T00413_A1348DCEdIdiEsc ;
      private short[] T00413_A1352DCEdIdiExa ;
      private bool[] T00413_n1352DCEdIdiExa ;
      private short[] T004117_A95CarId ;
      private DateTime[] T004117_A1261CoCaFecVig ;
      private short[] T004117_A1315DCArId ;
      private short[] T004117_A1317DCDepId ;
      private short[] T004117_A1339DCReqIdiId ;
      private short[] T004118_A95CarId ;
      private DateTime[] T004118_A1261CoCaFecVig ;
      private short[] T004118_A1315DCArId ;
      private short[] T004118_A1317DCDepId ;
      private short[] T004118_A1339DCReqIdiId ;
      private short[] T00412_A1339DCReqIdiId ;
      private string[] T00412_A1354DCEdIdiRD ;
      private string[] T00412_A1351DCEdIdiObs ;
      private bool[] T00412_n1351DCEdIdiObs ;
      private short[] T00412_A95CarId ;
      private DateTime[] T00412_A1261CoCaFecVig ;
      private short[] T00412_A1315DCArId ;
      private short[] T00412_A1317DCDepId ;
      private short[] T00412_A1342DCEduIdiID ;
      private short[] T00412_A1344DCEdIdiLee ;
      private short[] T00412_A1346DCEdIdiHab ;
      private short[] T00412_A1348DCEdIdiEsc ;
      private short[] T00412_A1352DCEdIdiExa ;
      private bool[] T00412_n1352DCEdIdiExa ;
      private string[] T004122_A1343DCEduIdiDe ;
      private string[] T004123_A1345DCEdIdiLDe ;
      private string[] T004124_A1347DCEdIdiHDe ;
      private string[] T004125_A1349DCEdIdiEDe ;
      private string[] T004126_A1353DCEdIdiExD ;
      private short[] T004127_A95CarId ;
      private DateTime[] T004127_A1261CoCaFecVig ;
      private short[] T004127_A1315DCArId ;
      private short[] T004127_A1317DCDepId ;
      private short[] T004127_A1339DCReqIdiId ;
      /// <summary>
      /// T004128 and T004135 each pair a DCArId array with a DCArDesc array, and T004129 to T004134
      /// each pair an IDINId array with an IDINDesc array.
      /// </summary>
      private short[] T004128_A1315DCArId ;
      private string[] T004128_A1316DCArDesc ;
      private short[] T004129_A1204IDINId ;
      private string[] T004129_A1205IDINDesc ;
      private short[] T004130_A1204IDINId ;
      private string[] T004130_A1205IDINDesc ;
      private short[] T004131_A1204IDINId ;
      private string[] T004131_A1205IDINDesc ;
      private short[] T004132_A1204IDINId ;
      private string[] T004132_A1205IDINDesc ;
      private short[] T004133_A1204IDINId ;
      private string[] T004133_A1205IDINDesc ;
      private short[] T004134_A1204IDINId ;
      private string[] T004134_A1205IDINDesc ;
      private short[] T004135_A1315DCArId ;
      private string[] T004135_A1316DCArDesc ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      /// <summary>
      /// Receives the description meta tag on non-SPA requests, and the generator tag as well when
      /// metadata is exposed.
      /// </summary>
      private GXWebForm Form ;
      private SdtsdtGlobal AV8sdtGlobal ;
   }

}
