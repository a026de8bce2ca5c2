/*
 * Serves a web page with two data grids, Grid and Gridescalas, that runs either as a full page
 * wrapped in a master page or as the target of Ajax calls. A caller stores eight arguments in AV
 * fields through execute, which leads to webExecute. webExecute creates its objects, lets INITWEB
 * act on the first request parameter, and then either stops, because INITWEB already wrote the
 * Ajax reply, or builds and runs the master page with this object as its data area. Grid refresh
 * requests parse their values from the request into the same AV fields that execute sets, so those
 * fields are the state both entry paths share. GxWebError is the failure flag that INITWEB raises
 * and webExecute checks before writing any JSON or redirect, and cleanup runs at the end of
 * webExecute whichever branch was taken.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry: this instance owns a new GxContext, so it marks itself as the main
      /// object and must load the data stores into that context before looking any of them up.
      /// </summary>
      public resulevalobj( )
      {
         context = new GxContext(  );
         // Runs before the three GetDataStore lookups below so the named stores are present in the
         // new context when they are requested.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The default theme is set only on this stand-alone path; the embedded constructor leaves
         // the caller's context as it is.
         context.SetDefaultTheme("Humano") ;
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context, so IsMain is false and LoadDataStores is not
      /// called; the same three stores are fetched by name from whatever that context already
      /// holds.
      /// </summary>
      public resulevalobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the eight arguments into the AV fields that the page and its grid handlers read,
      /// then renders. aP5_EVODcArId and aP6_EVODcDepId can arrive only this way, because neither
      /// grid refresh branch in INITWEB reads them from the request.
      /// </summary>
      public void execute( String aP0_modo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           short aP5_EVODcArId ,
                           short aP6_EVODcDepId ,
                           String aP7_Puntaje )
      {
         this.AV50modo = aP0_modo;
         this.AV14EvId = aP1_EvId;
         this.AV25EvOFunId = aP2_EvOFunId;
         this.AV23EvOCarId = aP3_EvOCarId;
         this.AV29EvRFunId = aP4_EvRFunId;
         this.AV85EVODcArId = aP5_EVODcArId;
         this.AV84EVODcDepId = aP6_EVODcDepId;
         this.AV83Puntaje = aP7_Puntaje;
         executePrivate();
      }

      private void executePrivate( )
      {
         // Clears isStatic, then hands off to webExecute, which reads the arguments back from the
         // AV fields set by execute.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Allocated here rather than in a constructor; webExecute calls createObjects before
         // initialize, and only while initialized is zero.
         chkavSelecc = new GXCheckbox();
      }

      /// <summary>
      /// Decides how the request is served from its first parameter: dyncall and the four
      /// grid-specific commands are answered completely here and return, while the two Ajax event
      /// commands and a plain page request fall through so webExecute can render. Every branch
      /// checks IsValidAjaxCall before doing its work, and on failure sets GxWebError to 1 and
      /// returns.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // When nGotPars is non-zero the whole dispatch is skipped and only the local-storage
         // check at the end still runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            // The raw value is copied to gxfirstwebparm_bkp before decryption so the plain-page
            // branch can restore it; the command comparisons below test the decrypted value.
            gxfirstwebparm = GetFirstPar( "modo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JS output was on before it is turned off for SPA requests, so it
            // is switched back on further down only if it had been on; branches that return early
            // leave it off.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // StrCmp returns zero on equality, so each test matches one exact command name and any
            // other value lands in the final else branch.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Ajax call mode is set before validation, so even a rejected call is kept out of
               // the master-page rendering in webExecute.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The next request parameter goes to dyncall; the branch returns right after, so
               // the JS-output and local-storage steps below are skipped.
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Unlike the gxfullajaxEvt branch, this one switches to event mode; both then read
               // modo again with GetFirstPar and continue to the rendering path.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridescalas") == 0 )
            {
               // The 167 suffix belongs to Gridescalas. Numeric parameters go through Val with "."
               // as its separator argument, are rounded to 18 decimals and then cast, which drops
               // any fraction toward zero: a posted 12.7 becomes 12.
               nRC_GXsfl_167 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_167"), "."), 18, MidpointRounding.ToEven));
               nGXsfl_167_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_167_idx"), "."), 18, MidpointRounding.ToEven));
               sGXsfl_167_idx = GetPar( "sGXsfl_167_idx");
               // guion is the only value this new-row branch reads beyond its counters; the Grid
               // new-row branch reads no extra value.
               AV61guion = GetPar( "guion");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // No JSON response is appended here, unlike in the refresh branches, and the branch
               // returns before the JS-output and local-storage steps.
               gxnrGridescalas_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridescalas") == 0 )
            {
               // All request values are parsed into the AV fields before the call is validated, so
               // a rejected call still leaves these fields overwritten even though no refresh
               // runs.
               AV61guion = GetPar( "guion");
               AV55selecc = StringUtil.StrToBool( GetPar( "selecc"));
               AV14EvId = (int)(Math.Round(NumberUtil.Val( GetPar( "EvId"), "."), 18, MidpointRounding.ToEven));
               AV25EvOFunId = (int)(Math.Round(NumberUtil.Val( GetPar( "EvOFunId"), "."), 18, MidpointRounding.ToEven));
               // EvOCarId is cast to short to match its field, while the other three ids are cast
               // to int.
               AV23EvOCarId = (short)(Math.Round(NumberUtil.Val( GetPar( "EvOCarId"), "."), 18, MidpointRounding.ToEven));
               AV29EvRFunId = (int)(Math.Round(NumberUtil.Val( GetPar( "EvRFunId"), "."), 18, MidpointRounding.ToEven));
               AV50modo = GetPar( "modo");
               AV83Puntaje = GetPar( "Puntaje");
               AV21EvNom = GetPar( "EvNom");
               AV10EvDesc = GetPar( "EvDesc");
               AV13EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
               AV12EvFecFin = context.localUtil.ParseDateParm( GetPar( "EvFecFin"));
               AV19EvIngIni = context.localUtil.ParseDateParm( GetPar( "EvIngIni"));
               AV18EvIngFin = context.localUtil.ParseDateParm( GetPar( "EvIngFin"));
               AV72EvAutEDFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEDFecIng"));
               AV73EvAutEHFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEHFecIng"));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Passes sixteen values: guion first, then the fifteen that the Grid refresh also
               // receives, in the same order.
               gxgrGridescalas_refresh( AV61guion, AV55selecc, AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId, AV50modo, AV83Puntaje, AV21EvNom, AV10EvDesc, AV13EvFecIni, AV12EvFecFin, AV19EvIngIni, AV18EvIngFin, AV72EvAutEDFecIng, AV73EvAutEHFecIng) ;
               // The refresh result goes out as the context's JSON response, and the branch
               // returns before any master page is built.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
            {
               // The 132 suffix belongs to Grid; its counters are parsed the same way as those for
               // Gridescalas.
               nRC_GXsfl_132 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_132"), "."), 18, MidpointRounding.ToEven));
               nGXsfl_132_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_132_idx"), "."), 18, MidpointRounding.ToEven));
               sGXsfl_132_idx = GetPar( "sGXsfl_132_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
            {
               // Same parsing as the Gridescalas refresh above, without guion, which this grid's
               // refresh does not take.
               AV55selecc = StringUtil.StrToBool( GetPar( "selecc"));
               AV14EvId = (int)(Math.Round(NumberUtil.Val( GetPar( "EvId"), "."), 18, MidpointRounding.ToEven));
               AV25EvOFunId = (int)(Math.Round(NumberUtil.Val( GetPar( "EvOFunId"), "."), 18, MidpointRounding.ToEven));
               AV23EvOCarId = (short)(Math.Round(NumberUtil.Val( GetPar( "EvOCarId"), "."), 18, MidpointRounding.ToEven));
               AV29EvRFunId = (int)(Math.Round(NumberUtil.Val( GetPar( "EvRFunId"), "."), 18, MidpointRounding.ToEven));
               AV50modo = GetPar( "modo");
               AV83Puntaje = GetPar( "Puntaje");
               AV21EvNom = GetPar( "EvNom");
               AV10EvDesc = GetPar( "EvDesc");
               AV13EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
               AV12EvFecFin = context.localUtil.ParseDateParm( GetPar( "EvFecFin"));
               AV19EvIngIni = context.localUtil.ParseDateParm( GetPar( "EvIngIni"));
               AV18EvIngFin = context.localUtil.ParseDateParm( GetPar( "EvIngFin"));
               AV72EvAutEDFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEDFecIng"));
               AV73EvAutEHFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEHFecIng"));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Fifteen values: the Gridescalas list without guion. EVODcArId and EVODcDepId
               // appear in neither list.
               gxgrGrid_refresh( AV55selecc, AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId, AV50modo, AV83Puntaje, AV21EvNom, AV10EvDesc, AV13EvFecIni, AV12EvFecFin, AV19EvIngIni, AV18EvIngFin, AV72EvAutEDFecIng, AV73EvAutEHFecIng) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // A plain page request is validated with false, while every Ajax branch passes
               // true, and no Ajax mode is set here, so webExecute goes on to build the master
               // page.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the value as it was before DecryptAjaxCall, so code that runs after
               // dispatch sees the raw first parameter for a plain page request.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Reached only by the two event branches and the plain page branch; JS output is
            // turned back on for an SPA request only if it was on when INITWEB started.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Runs even when nGotPars skips the dispatch, but not after any of the early returns
         // above.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles one request: object setup, INITWEB dispatch, then either nothing more, in Ajax
      /// call mode whose reply INITWEB already wrote, or master-page rendering, and finally
      /// cleanup, which every path through this method reaches.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects runs before initialize, and both run only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax call mode is set by the dyncall, new-row and grid-refresh branches, whose replies
         // INITWEB already wrote; the master page is built only for the remaining requests.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets its own GxContext made from this context's handle, data stores
            // and HTTP context, so it works on the same request and stores through a separate
            // context object.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            // Registers this page with the master page before the master page executes.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an error-free Ajax request gets a JSON body or redirect commands here; when
            // GxWebError is set, or the request is not Ajax, this block adds nothing.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no pending redirect, the context's JSON response is written; with one,
               // output is disabled, headers are rendered, the redirect to wjLoc is issued and
               // queued Ajax commands are dispatched, in that order.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, including after INITWEB set GxWebError, because INITWEB reports
         // failure by returning rather than throwing.
         cleanup();
      }

      private short subGrid_Backcolorstyle ;
      private short subGrid_Borderwidth ;
      private short subGridescalas_Backcolorstyle ;
      private short AV36columna ;
      private short AV9EvCalifREval ;
      private short AV20EvMetodo ;
      private short AV15EvIncObservaciones ;
      private short AV16EvIncPuntos ;
      private short AV17EvIncRecomendaciones ;
      private short AV63EvCantMaxPost ;
      private short AV66EEGId ;
      private short AV69EvObsEvaluado ;
      private short A1277EvOCarId ;
      private short A1396EvObId ;
      private short A1394EsCOId ;
      private short A1403EvObPond ;
      private short A1404EvObCump ;
      private short A1405EvObRes ;
      private short AV59EsCoId ;
      private short A1401EsCoVPorD ;
      private short A1400EsCoVPorH ;
      private short A1395EsCoVId ;
      private short AV47largo ;
      private short subGrid_Allowselection ;
      private short subGrid_Allowhovering ;
      private short subGrid_Allowcollapsing ;
      private short subGrid_Collapsed ;
      private short nGXWrapped ;
      private short subGridescalas_Backstyle ;
      private short subGrid_Backstyle ;
      private short subGridescalas_Titlebackstyle ;
      private short subGridescalas_Allowselection ;
      private short subGridescalas_Allowhovering ;
      private short subGridescalas_Allowcollapsing ;
      private short subGridescalas_Collapsed ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Tested at the top of INITWEB; any non-zero value skips the request-parameter dispatch
      /// entirely.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB whenever IsValidAjaxCall fails; webExecute writes a JSON or redirect
      /// reply only while it is still zero.
      /// </summary>
      private short GxWebError ;
      private short AV23EvOCarId ;
      /// <summary>
      /// webExecute runs createObjects and initialize only while this is zero.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      private short AV65EvPostulado ;
      private short AV67EEGId1 ;
      private short AV82EvFeedback ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      private short nDonePA ;
      private short wcpOAV23EvOCarId ;
      private short AV85EVODcArId ;
      private short AV84EVODcDepId ;
      private short wcpOAV85EVODcArId ;
      private short wcpOAV84EVODcDepId ;
      private short gxcookieaux ;
      private short GXt_int3 ;
      private short GXt_int9 ;
      private short GXt_int10 ;
      private short GRID_nEOF ;
      private short GRIDESCALAS_nEOF ;
      private short GXt_int11 ;
      private int AV14EvId ;
      private int AV25EvOFunId ;
      private int AV29EvRFunId ;
      private int wcpOAV14EvId ;
      private int wcpOAV25EvOFunId ;
      private int wcpOAV29EvRFunId ;
      /// <summary>
      /// Read from the new-row requests; 167 is Gridescalas and 132 is Grid, the same suffixes the
      /// index fields below use.
      /// </summary>
      private int nRC_GXsfl_167 ;
      private int nRC_GXsfl_132 ;
      private int AV79EVCFunId ;
      private int AV92GXV1 ;
      private int AV96GXV5 ;
      private int edtavEvnom_Enabled ;
      private int edtavEvdesc_Enabled ;
      private int edtavEvfecini_Enabled ;
      private int edtavEvfecfin_Enabled ;
      private int edtavEvingini_Enabled ;
      private int edtavEvingfin_Enabled ;
      private int edtavEvautedfecing_Enabled ;
      private int edtavEvautehfecing_Enabled ;
      private int edtavEvofunapenom_Enabled ;
      private int edtavEvocardesc1_Enabled ;
      private int edtavEvrfunapenom_Enabled ;
      private int edtavEvcfunapenom_Enabled ;
      private int edtavPuntaje_Enabled ;
      private int edtavCtlevobdesc1_Enabled ;
      private int edtavCtlevobdesc_Enabled ;
      private int edtavCtlescovid_Enabled ;
      private int edtavCtlescovpord_Enabled ;
      private int edtavGuion_Enabled ;
      private int edtavCtlescovporh_Enabled ;
      private int edtavCtlescovacl_Enabled ;
      private int subGrid_Islastpage ;
      private int subGridescalas_Islastpage ;
      private int tblOcultas_Visible ;
      private int bttBtnenter_Visible ;
      private int lblTextblockevcfunid_Visible ;
      private int edtavEvcfunapenom_Visible ;
      private int imgImgmodificar_Visible ;
      private int edtavEvfec_Enabled ;
      private int edtavEvoobs_Enabled ;
      private int edtavEvrobs_Enabled ;
      private int edtavEvjuiglobal_Enabled ;
      private int edtavEvpuntdebiles_Enabled ;
      private int edtavEvpuntfuertes_Enabled ;
      private int tblTblbotones_Visible ;
      private int edtavCtlevobcump_Enabled ;
      private int edtavCtlevobobs_Enabled ;
      private int lblTextblockevoobs_Visible ;
      private int edtavEvoobs_Visible ;
      private int lblTextblockevrobs_Visible ;
      private int edtavEvrobs_Visible ;
      private int lblTextblockevpuntosfuertes_Visible ;
      private int lblTextblockevpuntosdebiles_Visible ;
      private int edtavEvpuntdebiles_Visible ;
      private int edtavEvpuntfuertes_Visible ;
      private int lblTextblockevrecomendaciones_Visible ;
      private int tblTablerecomendaciones_Visible ;
      private int lblTextblockevjuiglobal_Visible ;
      private int edtavEvjuiglobal_Visible ;
      private int lblTextblockevingini2_Visible ;
      private int lblTextblockevfecfin3_Visible ;
      private int edtavEvingini_Visible ;
      private int lblTextblockevfecfin4_Visible ;
      private int edtavEvingfin_Visible ;
      private int lblTextblockevingini3_Visible ;
      private int lblTextblockevfecfin5_Visible ;
      private int edtavEvautedfecing_Visible ;
      private int lblTextblockevfecfin6_Visible ;
      private int edtavEvautehfecing_Visible ;
      private int AV102GXV11 ;
      private int AV103GXV12 ;
      private int A1274EvRFunId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int subGrid_Selectedindex ;
      private int subGrid_Selectioncolor ;
      private int subGrid_Hoveringcolor ;
      private int idxLst ;
      private int subGridescalas_Backcolor ;
      private int subGridescalas_Allbackcolor ;
      private int subGrid_Backcolor ;
      private int subGrid_Allbackcolor ;
      private int edtavCtlevobcump_Visible ;
      private int subGridescalas_Titlebackcolor ;
      private int subGridescalas_Selectedindex ;
      private int subGridescalas_Selectioncolor ;
      private int subGridescalas_Hoveringcolor ;
      private int edtavCtlevobobs_Visible ;
      /// <summary>
      /// The numeric and string indexes start in step, at 1 and "0001"; INITWEB's new-row branches
      /// overwrite each of them from its own request parameter.
      /// </summary>
      private int nGXsfl_167_idx=1 ;
      private int nGXsfl_132_idx=1 ;
      private int nGXsfl_132_fel_idx=1 ;
      private int nGXsfl_167_fel_idx=1 ;
      private int nGXsfl_132_bak_idx=1 ;
      private long GRIDESCALAS_nCurrentRecord ;
      private long GRID_nCurrentRecord ;
      private long GRID_nFirstRecordOnPage ;
      private long GRIDESCALAS_nFirstRecordOnPage ;
      private decimal AV8EvCalifAEval ;
      private decimal A1295EvCalifAEv ;
      /// <summary>
      /// Set by execute, and by either grid refresh branch from the modo request parameter.
      /// </summary>
      private String AV50modo ;
      private String AV83Puntaje ;
      private String wcpOAV50modo ;
      private String wcpOAV83Puntaje ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      /// <summary>
      /// Holds the decrypted first parameter during dispatch; for a plain page request it is reset
      /// to the raw value kept in gxfirstwebparm_bkp.
      /// </summary>
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String GXEncryptionTmp ;
      /// <summary>
      /// Read from the guion parameter by the two Gridescalas branches in INITWEB and passed first
      /// to the Gridescalas refresh.
      /// </summary>
      private String AV61guion ;
      private String AV81EvPermEdicion ;
      private String GXCCtl ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String sGXsfl_167_idx="0001" ;
      private String sGXsfl_132_idx="0001" ;
      private String sGXsfl_132_fel_idx="0001" ;
      private String sGXsfl_167_fel_idx="0001" ;
      private String AV21EvNom ;
      private String AV10EvDesc ;
      private String edtavEvnom_Internalname ;
      private String edtavEvdesc_Internalname ;
      private String edtavEvfecini_Internalname ;
      private String edtavEvfecfin_Internalname ;
      private String edtavEvingini_Internalname ;
      private String edtavEvingfin_Internalname ;
      private String edtavEvautedfecing_Internalname ;
      private String edtavEvautehfecing_Internalname ;
      private String edtavEvofunapenom_Internalname ;
      private String AV24EvOFunApeNom ;
      private String edtavEvocardesc1_Internalname ;
      private String AV22EvOCarDesc1 ;
      private String edtavEvrfunapenom_Internalname ;
      private String AV28EvRFunApeNom ;
      private String edtavEvcfunapenom_Internalname ;
      private String AV78EVCFunApeNom ;
      private String edtavPuntaje_Internalname ;
      private String edtavCtlevobdesc1_Internalname ;
      private String edtavCtlevobdesc_Internalname ;
      private String edtavCtlescovid_Internalname ;
      private String edtavCtlescovpord_Internalname ;
      private String OldCompnecev ;
      private String edtavGuion_Internalname ;
      private String edtavCtlescovporh_Internalname ;
      private String edtavCtlescovacl_Internalname ;
      private String subGridescalas_Linesfont ;
      private String WebComp_Compnecev_Component ;
      private String A1397EsCONom ;
      private String A1399EsCoVAcl ;
      private String edtavEvfec_Internalname ;
      private String edtavEvrobs_Internalname ;
      private String edtavEvoobs_Internalname ;
      private String edtavEvpuntfuertes_Internalname ;
      private String edtavEvpuntdebiles_Internalname ;
      private String edtavEvjuiglobal_Internalname ;
      private String chkavSelecc_Internalname ;
      private String edtavColumna_Internalname ;
      private String edtavEvcalifaeval_Internalname ;
      private String edtavEvcalifreval_Internalname ;
      private String hsh ;
      private String GXDecQS ;
      private String tblOcultas_Internalname ;
      private String bttBtnenter_Internalname ;
      private String edtavEvofunapenom_Linktarget ;
      private String edtavEvofunapenom_Link ;
      private String edtavEvrfunapenom_Linktarget ;
      private String edtavEvrfunapenom_Link ;
      private String edtavEvcfunapenom_Linktarget ;
      private String edtavEvcfunapenom_Link ;
      private String lblTextblockevcfunid_Internalname ;
      private String AV48llamador ;
      private String imgImgmodificar_Internalname ;
      private String tblTblbotones_Internalname ;
      private String edtavCtlevobcump_Internalname ;
      private String edtavCtlevobobs_Internalname ;
      private String lblTextblockevoobs_Internalname ;
      private String lblTextblockevrobs_Internalname ;
      private String lblTextblockevpuntosfuertes_Internalname ;
      private String lblTextblockevpuntosdebiles_Internalname ;
      private String lblTextblockevrecomendaciones_Internalname ;
      private String tblTablerecomendaciones_Internalname ;
      private String lblTextblockevjuiglobal_Internalname ;
      private String lblTextblockevingini2_Internalname ;
      private String lblTextblockevfecfin3_Internalname ;
      private String lblTextblockevfecfin4_Internalname ;
      private String lblTextblockevingini3_Internalname ;
      private String lblTextblockevfecfin5_Internalname ;
      private String lblTextblockevfecfin6_Internalname ;
      private String imgImgimprimir_Linktarget ;
      private String imgImgimprimir_Internalname ;
      private String imgImgimprimir_Link ;
      private String imgImgmodificar_Link ;
      private String AV49mal ;
      private String GXt_char7 ;
      private String scmdbuf ;
      private String GXt_char8 ;
      private String AV51rutafotos ;
      private String imgFoto_Internalname ;
      private String AV34barra ;
      private String AV43ext ;
      private String AV52rutaImagen ;
      private String GXt_char12 ;
      private String AV44foto ;
      private String imgFoto_Bitmap ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String edtavColumna_Jsonclick ;
      private String edtavEvcalifaeval_Jsonclick ;
      private String edtavEvcalifreval_Jsonclick ;
      private String edtavEvfecfin_Jsonclick ;
      private String tblTablemain_Internalname ;
      private String tblTablesize_Internalname ;
      private String tblTableborde_Internalname ;
      private String lblTxttitulo_Internalname ;
      private String lblTxttitulo_Jsonclick ;
      private String tblTable4_Internalname ;
      private String subGrid_Internalname ;
      private String subGrid_Header ;
      private String lblTextblockevnomobj_Caption ;
      private String lblTextblockevrescla_Caption ;
      private String lblTextblockevobcump_Caption ;
      private String lblTextblockevobpond4_Caption ;
      private String lblTextblockevobpond2_Caption ;
      private String lblTextblockevrecomendaciones_Jsonclick ;
      private String bttBtnenter_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String tblTable5_Internalname ;
      private String lblTextblockevrobs_Jsonclick ;
      private String lblTextblockevoobs_Jsonclick ;
      private String lblTextblockevpuntosfuertes_Jsonclick ;
      private String lblTextblockevpuntosdebiles_Jsonclick ;
      private String lblTextblockevjuiglobal_Jsonclick ;
      private String tblTable12_Internalname ;
      private String grpGrpfoto_Internalname ;
      private String sImgUrl ;
      private String tblTable14_Internalname ;
      private String lblTextblockevfecini3_Internalname ;
      private String lblTextblockevfecini3_Jsonclick ;
      private String edtavEvfec_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavPuntaje_Jsonclick ;
      private String tblTable11_Internalname ;
      private String tblTable13_Internalname ;
      private String lblTextblockevfecini_Internalname ;
      private String lblTextblockevfecini_Jsonclick ;
      private String edtavEvofunapenom_Jsonclick ;
      private String lblTextblockevingini_Internalname ;
      private String lblTextblockevingini_Jsonclick ;
      private String edtavEvocardesc1_Jsonclick ;
      private String lblTextblockevfecini2_Internalname ;
      private String lblTextblockevfecini2_Jsonclick ;
      private String edtavEvrfunapenom_Jsonclick ;
      private String lblTextblockevcfunid_Jsonclick ;
      private String edtavEvcfunapenom_Jsonclick ;
      private String tblTable9_Internalname ;
      private String lblTextblockevfecini9_Internalname ;
      private String lblTextblockevfecini9_Jsonclick ;
      private String lblTextblockevfecfin2_Internalname ;
      private String lblTextblockevfecfin2_Jsonclick ;
      private String edtavEvfecini_Jsonclick ;
      private String lblTextblockevfecfin_Internalname ;
      private String lblTextblockevfecfin_Jsonclick ;
      private String lblTextblockevingini2_Jsonclick ;
      private String lblTextblockevfecfin3_Jsonclick ;
      private String edtavEvingini_Jsonclick ;
      private String lblTextblockevfecfin4_Jsonclick ;
      private String edtavEvingfin_Jsonclick ;
      private String lblTextblockevingini3_Jsonclick ;
      private String lblTextblockevfecfin5_Jsonclick ;
      private String edtavEvautedfecing_Jsonclick ;
      private String lblTextblockevfecfin6_Jsonclick ;
      private String edtavEvautehfecing_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTextblockevnom2_Internalname ;
      private String lblTextblockevnom2_Jsonclick ;
      private String tblTable1_Internalname ;
      private String lblTextblockevnom_Internalname ;
      private String lblTextblockevnom_Jsonclick ;
      private String edtavEvnom_Jsonclick ;
      private String tblTable6_Internalname ;
      private String subGridescalas_Class ;
      private String subGridescalas_Linesclass ;
      private String ROClassString ;
      private String edtavCtlescovid_Jsonclick ;
      private String edtavCtlescovpord_Jsonclick ;
      private String edtavGuion_Jsonclick ;
      private String edtavCtlescovporh_Jsonclick ;
      private String edtavCtlescovacl_Jsonclick ;
      private String lblTextblockevnomobj_Internalname ;
      private String lblTextblockevrescla_Internalname ;
      private String lblTextblockevobcump_Internalname ;
      private String lblTextblockevobpond4_Internalname ;
      private String lblTextblockevobpond2_Internalname ;
      private String subGridescalas_Internalname ;
      private String subGrid_Class ;
      private String subGrid_Linesclass ;
      private String lblTextblockevnomobj_Jsonclick ;
      private String edtavCtlevobdesc1_Jsonclick ;
      private String tblTable10_Internalname ;
      private String lblTextblockevrescla_Jsonclick ;
      private String tblTable2_Internalname ;
      private String tblTable8_Internalname ;
      private String lblTextblockevobcump_Jsonclick ;
      private String edtavCtlevobcump_Jsonclick ;
      private String lblTextblockevobpond4_Jsonclick ;
      private String subGridescalas_Header ;
      private String tblTable7_Internalname ;
      private String lblTextblockevobpond2_Jsonclick ;
      private DateTime AV71EvUltFecModEvaluado ;
      private DateTime AV13EvFecIni ;
      private DateTime AV12EvFecFin ;
      private DateTime AV19EvIngIni ;
      private DateTime AV18EvIngFin ;
      private DateTime AV72EvAutEDFecIng ;
      private DateTime AV73EvAutEHFecIng ;
      private DateTime AV11EvFec ;
      private DateTime AV70EvFecIngDObsEv ;
      private DateTime AV68EvFecIngHObsEv ;
      private DateTime GXt_date1 ;
      private DateTime GXt_date2 ;
      private DateTime GXt_date4 ;
      private DateTime GXt_date5 ;
      private bool entryPointCalled ;
      /// <summary>
      /// Records whether JS output was enabled when INITWEB began, so an SPA request can have it
      /// switched back on after dispatch.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Parsed from the selecc parameter with StrToBool by both grid refresh branches; it is the
      /// first argument of the Grid refresh and the second of the Gridescalas refresh.
      /// </summary>
      private bool AV55selecc ;
      private bool AV80EvFunPublicar ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool bDynCreated_Compnecev ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV74EvComentarios ;
      private bool AV75EvJuicioGlobal ;
      private bool AV76EvFunExcelente ;
      private bool GXt_boolean6 ;
      private bool AV87Incompleta ;
      private bool gx_BV132 ;
      /// <summary>
      /// Each n-prefixed flag sits beside the A field with the same number, and the H008Q2 and
      /// H008Q3 result arrays carry matching n-arrays for those columns.
      /// </summary>
      private bool n1476EvObNom ;
      private bool n1403EvObPond ;
      private bool n1404EvObCump ;
      private bool n1405EvObRes ;
      private bool n1406EvObObs ;
      private bool n1401EsCoVPorD ;
      private bool n1400EsCoVPorH ;
      private bool bGXsfl_132_Refreshing=false ;
      private bool bGXsfl_167_Refreshing=false ;
      private String AV42EvRecomendaciones ;
      private String AV62EvFundExc ;
      private String AV64EvPostFund ;
      private String AV88EvObsPostulado ;
      private String AV30EvRObs ;
      private String AV26EvOObs ;
      private String AV41EvPuntFuertes ;
      private String AV40EvPuntDebiles ;
      private String AV77EvJuiGlobal ;
      private String A1402EvObDesc ;
      private String A1406EvObObs ;
      private String A1476EvObNom ;
      private GXWebComponent WebComp_Compnecev ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GridContainer ;
      private GXWebGrid GridescalasContainer ;
      private GXWebRow GridRow ;
      private GXWebRow GridescalasRow ;
      private GXWebColumn GridColumn ;
      private GXWebColumn GridescalasColumn ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result arrays for H008Q2, one per column, numbered like the A fields above; H008Q2 and
      /// H008Q3 both include an A1394EsCOId array.
      /// </summary>
      private int[] H008Q2_A1274EvRFunId ;
      private short[] H008Q2_A1277EvOCarId ;
      private int[] H008Q2_A1273EvOFunId ;
      private int[] H008Q2_A1265EvId ;
      private short[] H008Q2_A1396EvObId ;
      private String[] H008Q2_A1476EvObNom ;
      private bool[] H008Q2_n1476EvObNom ;
      private String[] H008Q2_A1402EvObDesc ;
      private short[] H008Q2_A1394EsCOId ;
      private String[] H008Q2_A1397EsCONom ;
      private short[] H008Q2_A1403EvObPond ;
      private bool[] H008Q2_n1403EvObPond ;
      private short[] H008Q2_A1404EvObCump ;
      private bool[] H008Q2_n1404EvObCump ;
      private short[] H008Q2_A1405EvObRes ;
      private bool[] H008Q2_n1405EvObRes ;
      private String[] H008Q2_A1406EvObObs ;
      private bool[] H008Q2_n1406EvObObs ;
      private decimal[] H008Q2_A1295EvCalifAEv ;
      /// <summary>
      /// H008Q3 columns: EsCOId plus the numbers 1395 to 1401 that appear here, with null flags
      /// only for A1401EsCoVPorD and A1400EsCoVPorH.
      /// </summary>
      private short[] H008Q3_A1394EsCOId ;
      private String[] H008Q3_A1399EsCoVAcl ;
      private short[] H008Q3_A1401EsCoVPorD ;
      private bool[] H008Q3_n1401EsCoVPorD ;
      private short[] H008Q3_A1400EsCoVPorH ;
      private bool[] H008Q3_n1400EsCoVPorH ;
      private short[] H008Q3_A1395EsCoVId ;
      /// <summary>
      /// Collection of SdtSDTEvObjRes_SDTEvObjResItem; AV58SDTEvObjResItem holds one item of that
      /// type, and AV60EscalaItem holds one of the nested EscalasItem type.
      /// </summary>
      private GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem> AV57SDTEvObjRes ;
      private GXCheckbox chkavSelecc ;
      /// <summary>
      /// Assigned by both constructors by name: the stand-alone constructor first loads the stores
      /// into its own new context, while the embedded one uses whatever the caller's context holds.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXWebForm Form ;
      private SdtSDTEvObjRes_SDTEvObjResItem AV58SDTEvObjResItem ;
      private SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem AV60EscalaItem ;
      private SdtsdtGlobal AV33SdtGlobal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxFile AV31file ;
      private GxDirectory AV7directory ;
   }
}
