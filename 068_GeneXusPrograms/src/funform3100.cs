/*
 * Runs a web component that shows three read-only grids for the employee whose FunId it receives.
 * Gridatmedic lists the D9 records, Gridodeduc the D10 records and Gridconyuge the D8 records,
 * tied to row sequences 20, 42 and 60. A combobox of FecPres dates drives their refresh.
 * webExecute calls INITWEB first, which reads the first request parameter and either answers a
 * grid, row or dyncall Ajax request at once or falls through. It then calls PA382 and WS382 to
 * build the page. The three grids share the FunId, the chosen date, the prefix and the per-grid
 * row counters held in fields.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class funform3100 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the component as a main object with a context of its own. It loads every data store
      /// into that context, then looks up the three stores by name, so LoadDataStores must come
      /// before the GetDataStore calls.
      /// </summary>
      public funform3100( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         // The Humano theme is set only while sPrefix is empty. A prefix is only given later
         // through SetPrefix, so here this depends on the field's starting value.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Builds the component inside a caller's context and marks it as not main. It does not call
      /// LoadDataStores, so the three stores come from whatever the given context already holds.
      /// </summary>
      public funform3100( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the FunId argument in A81FunId before running, because INITWEB and the grid
      /// refreshes read the employee id from that field, not from a parameter.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         this.A81FunId = aP0_FunId;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the run as dynamic before handing over to the shared webExecute pipeline.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix scopes every AssignAttri and AssignProp call. A non-empty prefix also makes
      /// INITWEB skip all request-parameter parsing, and webExecute skip ValidateSpaRequest.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         // Only the FecPres combobox needs creating here. webExecute calls this before initialize,
         // and only while initialized is still zero.
         cmbavFecpres = new GXCombobox();
      }

      /// <summary>
      /// Sends the request to a handler by the first parameter. Grid row, grid refresh and dyncall
      /// requests are answered here and return early. Component requests are prepared and drawn
      /// here, while event and plain requests only fix up gxfirstwebparm and fall through to page
      /// rendering. On a failed IsValidAjaxCall check, each branch sets GxWebError to 1 and
      /// returns, and webExecute then skips rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            // Parameters are parsed only when none have been taken yet for this run.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false ;
               // The first parameter is read under the name FunId and backed up before decryption.
               // The plain-request branch can then restore the raw value once the decrypted one
               // has been compared against the command names.
               gxfirstwebparm = GetFirstPar( "FunId");
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // Records whether JS output was on, then turns it off for SPA requests. Only
               // branches that fall through reach the later re-enable, so the early-returning Ajax
               // branches end with it still off.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // A dyncall takes the next parameter as its target and ends request handling
                  // here.
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  // Parses the text with a period as the decimal separator, and the int cast drops
                  // any fraction. For example, "123" becomes 123.
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  // Publishes FunId as text of at most 9 digits with no decimals, so 123 goes out
                  // as "123".
                  AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(int)A81FunId});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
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
                  gxfirstwebparm = GetFirstPar( "FunId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "FunId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridatmedic") == 0 )
               {
                  nRC_GXsfl_20 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_20"), "."));
                  nGXsfl_20_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_20_idx"), "."));
                  sGXsfl_20_idx = GetPar( "sGXsfl_20_idx");
                  sPrefix = GetPar( "sPrefix");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridatmedic_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridatmedic") == 0 )
               {
                  cmbavFecpres.FromJSonString( GetNextPar( ));
                  // FecPres arrives as a date parameter and becomes the filter value passed to the
                  // refresh.
                  AV10FecPres = context.localUtil.ParseDateParm( GetPar( "FecPres"));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  sPrefix = GetPar( "sPrefix");
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGridatmedic_refresh( AV10FecPres, A81FunId, sPrefix) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridodeduc") == 0 )
               {
                  nRC_GXsfl_42 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_42"), "."));
                  nGXsfl_42_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_42_idx"), "."));
                  sGXsfl_42_idx = GetPar( "sGXsfl_42_idx");
                  sPrefix = GetPar( "sPrefix");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridodeduc_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridodeduc") == 0 )
               {
                  cmbavFecpres.FromJSonString( GetNextPar( ));
                  AV10FecPres = context.localUtil.ParseDateParm( GetPar( "FecPres"));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  sPrefix = GetPar( "sPrefix");
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGridodeduc_refresh( AV10FecPres, A81FunId, sPrefix) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridconyuge") == 0 )
               {
                  nRC_GXsfl_60 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_60"), "."));
                  nGXsfl_60_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_60_idx"), "."));
                  sGXsfl_60_idx = GetPar( "sGXsfl_60_idx");
                  sPrefix = GetPar( "sPrefix");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridconyuge_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridconyuge") == 0 )
               {
                  cmbavFecpres.FromJSonString( GetNextPar( ));
                  AV10FecPres = context.localUtil.ParseDateParm( GetPar( "FecPres"));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  sPrefix = GetPar( "sPrefix");
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGridconyuge_refresh( AV10FecPres, A81FunId, sPrefix) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // Turns JS output back on only if it was on before INITWEB turned it off for an SPA
               // request.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            // When the client has no local storage, the current URL is pushed onto the context's
            // stack. This runs even for requests where parameters were already taken.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main request pipeline. It initializes on first use, parses the request in INITWEB, and
      /// then, unless an Ajax call was already answered, runs PA382 and WS382. For Ajax requests it
      /// then emits either the JSON response or a redirect, and cleanup ends each pass.
      /// </summary>
      public override void webExecute()
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB();
         // Grid row, refresh and dyncall branches switch to Ajax call mode, so the page-building
         // steps below are skipped for them.
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            PA382( ) ;
            // Rendering continues only if INITWEB found no invalid call.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // The four FecDesde/FecHasta edit variables are shown but can't be edited. Each
               // AssignProp passes the negated refreshing flag of the grid that owns the column:
               // row 20 for D9, row 42 for D10 and row 60 for D8.
               edtavD9fecdesdee_Enabled = 0;
               AssignProp(sPrefix, false, edtavD9fecdesdee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD9fecdesdee_Enabled), 5, 0), !bGXsfl_20_Refreshing);
               edtavD10fecdesdee_Enabled = 0;
               AssignProp(sPrefix, false, edtavD10fecdesdee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD10fecdesdee_Enabled), 5, 0), !bGXsfl_42_Refreshing);
               edtavD10fechastae_Enabled = 0;
               AssignProp(sPrefix, false, edtavD10fechastae_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD10fechastae_Enabled), 5, 0), !bGXsfl_42_Refreshing);
               edtavD8fecdesdee_Enabled = 0;
               AssignProp(sPrefix, false, edtavD8fecdesdee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD8fecdesdee_Enabled), 5, 0), !bGXsfl_60_Refreshing);
               WS382( ) ;
               // After WS382, a non-Ajax run that did not come through the dyncomponent branch is
               // refused with an exception. This component can't be served as a page of its own.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException( "WebComponent is not allowed to run") ;
                  }
               }
            }
            // Builds the response only for Ajax requests without errors, after output was turned
            // back on.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the accumulated JSON response is written. Otherwise
               // output is turned off, headers are rendered, and the redirect to wjLoc goes out
               // together with any queued Ajax commands.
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
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head from the form's meta and meta-equiv collections, with empty values
      /// for the two string arguments.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Zero means request parameters still have to be parsed in INITWEB.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an Ajax call fails validation. webExecute checks it before rendering and
      /// before writing a response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Becomes 1 only in the dyncomponent branch. webExecute throws if it is still 0 after a
      /// non-Ajax render.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// While zero, webExecute runs createObjects and initialize before each INITWEB.
      /// </summary>
      private short initialized ;
      private short A469D9CauBaja ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short A462D9RelFilia ;
      private short A463D9CodReg ;
      private short A464D9CodCausa ;
      private short A399D10CodDedu ;
      private short A401D10CatDedu ;
      private short nDonePA ;
      private short subGridatmedic_Backcolorstyle ;
      private short subGridodeduc_Backcolorstyle ;
      private short A406D10CauBaja ;
      private short subGridconyuge_Backcolorstyle ;
      private short A434D8CauBaja ;
      private short GXt_int3 ;
      private short GRIDATMEDIC_nEOF ;
      private short GRIDODEDUC_nEOF ;
      private short GRIDCONYUGE_nEOF ;
      private short AV12x ;
      private short AV11i ;
      private short subGridatmedic_Titlebackstyle ;
      private short subGridatmedic_Allowselection ;
      private short subGridatmedic_Allowhovering ;
      private short subGridatmedic_Allowcollapsing ;
      private short subGridatmedic_Collapsed ;
      private short subGridodeduc_Titlebackstyle ;
      private short subGridodeduc_Allowselection ;
      private short subGridodeduc_Allowhovering ;
      private short subGridodeduc_Allowcollapsing ;
      private short subGridodeduc_Collapsed ;
      private short subGridconyuge_Titlebackstyle ;
      private short subGridconyuge_Allowselection ;
      private short subGridconyuge_Allowhovering ;
      private short subGridconyuge_Allowcollapsing ;
      private short subGridconyuge_Collapsed ;
      private short nGXWrapped ;
      private short subGridatmedic_Backstyle ;
      private short subGridodeduc_Backstyle ;
      private short subGridconyuge_Backstyle ;
      /// <summary>
      /// Employee id filtering all three grids. It is set by execute, or parsed from the FunId
      /// parameter in the component and refresh branches.
      /// </summary>
      private int A81FunId ;
      private int wcpOA81FunId ;
      /// <summary>
      /// Row counts sent by the client for new-row requests, one per grid: 20 for Gridatmedic, 42
      /// for Gridodeduc and 60 for Gridconyuge.
      /// </summary>
      private int nRC_GXsfl_20 ;
      private int nRC_GXsfl_42 ;
      private int nRC_GXsfl_60 ;
      /// <summary>
      /// Enabled flags for the date edit variables. webExecute sets all four to 0 before WS382.
      /// </summary>
      private int edtavD9fecdesdee_Enabled ;
      private int edtavD10fecdesdee_Enabled ;
      private int edtavD10fechastae_Enabled ;
      private int edtavD8fecdesdee_Enabled ;
      /// <summary>
      /// FecDesde and FecHast columns kept as ints in this component, unlike the DateTime FecPres
      /// and HlFch columns.
      /// </summary>
      private int A467D9FecDesde ;
      private int A404D10FecDesd ;
      private int A405D10FecHast ;
      private int A433D8FecDesde ;
      private int A451D9DocumPai ;
      private int A422D8DocumPai ;
      private int subGridatmedic_Islastpage ;
      private int subGridodeduc_Islastpage ;
      private int subGridconyuge_Islastpage ;
      private int A470D9CorLiq ;
      private int A407D10CorLiq ;
      private int A435D8CorLiq ;
      private int subGridatmedic_Titlebackcolor ;
      private int subGridatmedic_Allbackcolor ;
      private int subGridatmedic_Selectedindex ;
      private int subGridatmedic_Selectioncolor ;
      private int subGridatmedic_Hoveringcolor ;
      private int subGridodeduc_Titlebackcolor ;
      private int subGridodeduc_Allbackcolor ;
      private int subGridodeduc_Selectedindex ;
      private int subGridodeduc_Selectioncolor ;
      private int subGridodeduc_Hoveringcolor ;
      private int subGridconyuge_Titlebackcolor ;
      private int subGridconyuge_Allbackcolor ;
      private int subGridconyuge_Selectedindex ;
      private int subGridconyuge_Selectioncolor ;
      private int subGridconyuge_Hoveringcolor ;
      private int idxLst ;
      private int subGridatmedic_Backcolor ;
      private int subGridodeduc_Backcolor ;
      private int subGridconyuge_Backcolor ;
      private int GX_I ;
      /// <summary>
      /// Paging state per grid: the current record and the first record shown on the page.
      /// </summary>
      private long GRIDATMEDIC_nCurrentRecord ;
      private long GRIDODEDUC_nCurrentRecord ;
      private long GRIDCONYUGE_nCurrentRecord ;
      private long GRIDATMEDIC_nFirstRecordOnPage ;
      private long GRIDODEDUC_nFirstRecordOnPage ;
      private long GRIDCONYUGE_nFirstRecordOnPage ;
      private decimal A465D9Porcenta ;
      private decimal A466D9Monto ;
      private decimal A403D10Monto ;
      /// <summary>
      /// First request parameter after decryption, compared against the command names in INITWEB.
      /// The _bkp copy keeps the raw text so the plain-request branch can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix. An empty value marks the component as unprefixed, which enables
      /// parameter parsing, the theme and SPA validation.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavD9fecdesdee_Internalname ;
      private string edtavD10fecdesdee_Internalname ;
      private string edtavD10fechastae_Internalname ;
      private string edtavD8fecdesdee_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string A454D9Nom1 ;
      private string A455D9Nom2 ;
      private string A456D9Ape1 ;
      private string A457D9Ape2 ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string cmbavFecpres_Internalname ;
      private string edtD9FecPres_Internalname ;
      private string edtD9DocumPai_Internalname ;
      private string A452D9DocumTip ;
      private string edtD9DocumTip_Internalname ;
      private string A453D9DocumNro ;
      private string edtD9DocumNro_Internalname ;
      private string A458D9ApeNom ;
      private string edtD9ApeNom_Internalname ;
      private string edtD9RelFilia_Internalname ;
      private string edtD9CodReg_Internalname ;
      private string edtD9Porcenta_Internalname ;
      private string edtD9CodCausa_Internalname ;
      private string AV9D9FecDesdeE ;
      private string edtD9Monto_Internalname ;
      private string A1223D9CaBajaDe ;
      private string edtD9CaBajaDe_Internalname ;
      private string A472D9TlDesc ;
      private string edtD9TlDesc_Internalname ;
      private string edtD9HlFch_Internalname ;
      private string edtD8FecPres_Internalname ;
      private string edtD8DocumPai_Internalname ;
      private string A423D8DocumTip ;
      private string edtD8DocumTip_Internalname ;
      private string A424D8DocumNro ;
      private string edtD8DocumNro_Internalname ;
      private string A429D8ApeNom ;
      private string edtD8ApeNom_Internalname ;
      private string AV8D8FecDesdeE ;
      private string A1222D8CaBajaDe ;
      private string edtD8CaBajaDe_Internalname ;
      private string A437D8TlDesc ;
      private string edtD8TlDesc_Internalname ;
      private string edtD8HlFch_Internalname ;
      private string edtD10FecPres_Internalname ;
      private string edtD10CodDedu_Internalname ;
      private string A400D10DesDedu ;
      private string edtD10DesDedu_Internalname ;
      private string edtD10CatDedu_Internalname ;
      private string edtD10Monto_Internalname ;
      private string AV6D10FecDesdeE ;
      private string AV7D10FecHastaE ;
      private string A1221D10CaBajaD ;
      private string edtD10CaBajaD_Internalname ;
      private string A409D10TlDesc ;
      private string edtD10TlDesc_Internalname ;
      private string edtD10HlFch_Internalname ;
      private string GXDecQS ;
      private string scmdbuf ;
      private string A471D9TlId ;
      private string A408D10TlId ;
      private string A436D8TlId ;
      private string A428D8Ape2 ;
      private string A427D8Ape1 ;
      private string A426D8Nom2 ;
      private string A425D8Nom1 ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string tblTblmain_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string subGridatmedic_Internalname ;
      private string subGridatmedic_Class ;
      private string subGridatmedic_Linesclass ;
      private string subGridatmedic_Header ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string subGridodeduc_Internalname ;
      private string subGridodeduc_Class ;
      private string subGridodeduc_Linesclass ;
      private string subGridodeduc_Header ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string subGridconyuge_Internalname ;
      private string subGridconyuge_Class ;
      private string subGridconyuge_Linesclass ;
      private string subGridconyuge_Header ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string TempTags ;
      private string cmbavFecpres_Jsonclick ;
      private string sCtrlA81FunId ;
      private string ROClassString ;
      private string edtD9FecPres_Jsonclick ;
      private string edtD9DocumPai_Jsonclick ;
      private string edtD9DocumTip_Jsonclick ;
      private string edtD9DocumNro_Jsonclick ;
      private string edtD9ApeNom_Jsonclick ;
      private string edtD9RelFilia_Jsonclick ;
      private string edtD9CodReg_Jsonclick ;
      private string edtD9Porcenta_Jsonclick ;
      private string edtD9CodCausa_Jsonclick ;
      private string edtavD9fecdesdee_Jsonclick ;
      private string edtD9Monto_Jsonclick ;
      private string edtD9CaBajaDe_Jsonclick ;
      private string edtD9TlDesc_Jsonclick ;
      private string edtD9HlFch_Jsonclick ;
      private string edtD10FecPres_Jsonclick ;
      private string edtD10CodDedu_Jsonclick ;
      private string edtD10DesDedu_Jsonclick ;
      private string edtD10CatDedu_Jsonclick ;
      private string edtD10Monto_Jsonclick ;
      private string edtavD10fecdesdee_Jsonclick ;
      private string edtavD10fechastae_Jsonclick ;
      private string edtD10CaBajaD_Jsonclick ;
      private string edtD10TlDesc_Jsonclick ;
      private string edtD10HlFch_Jsonclick ;
      private string edtD8FecPres_Jsonclick ;
      private string edtD8DocumPai_Jsonclick ;
      private string edtD8DocumTip_Jsonclick ;
      private string edtD8DocumNro_Jsonclick ;
      private string edtD8ApeNom_Jsonclick ;
      private string edtavD8fecdesdee_Jsonclick ;
      private string edtD8CaBajaDe_Jsonclick ;
      private string edtD8TlDesc_Jsonclick ;
      private string edtD8HlFch_Jsonclick ;
      /// <summary>
      /// Presentation date chosen in the FecPres combobox. Refresh requests parse it from the
      /// FecPres parameter and pass it to each grid refresh.
      /// </summary>
      private DateTime AV10FecPres ;
      private DateTime A450D9FecPres ;
      private DateTime A473D9HlFch ;
      private DateTime A421D8FecPres ;
      private DateTime A438D8HlFch ;
      private DateTime A398D10FecPres ;
      private DateTime A410D10HlFch ;
      /// <summary>
      /// Array of FecPres dates held alongside the combobox.
      /// </summary>
      private DateTime[] AV5ArrFecPres ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Each n-prefixed bool pairs with the attribute of the same number. It is loaded from the
      /// matching H0038x array, so each value's companion flag can be told apart from the value
      /// itself.
      /// </summary>
      private bool n450D9FecPres ;
      private bool n451D9DocumPai ;
      private bool n452D9DocumTip ;
      private bool n453D9DocumNro ;
      private bool n462D9RelFilia ;
      private bool n463D9CodReg ;
      private bool n465D9Porcenta ;
      private bool n464D9CodCausa ;
      private bool n466D9Monto ;
      private bool n472D9TlDesc ;
      private bool n473D9HlFch ;
      private bool n421D8FecPres ;
      private bool n422D8DocumPai ;
      private bool n423D8DocumTip ;
      private bool n424D8DocumNro ;
      private bool n437D8TlDesc ;
      private bool n438D8HlFch ;
      private bool n398D10FecPres ;
      private bool n399D10CodDedu ;
      private bool n401D10CatDedu ;
      private bool n403D10Monto ;
      private bool n409D10TlDesc ;
      private bool n410D10HlFch ;
      private bool gxdyncontrolsrefreshing ;
      private bool n470D9CorLiq ;
      private bool n471D9TlId ;
      private bool n467D9FecDesde ;
      private bool n457D9Ape2 ;
      private bool n456D9Ape1 ;
      private bool n455D9Nom2 ;
      private bool n454D9Nom1 ;
      private bool n469D9CauBaja ;
      private bool n407D10CorLiq ;
      private bool n408D10TlId ;
      private bool n404D10FecDesd ;
      private bool n405D10FecHast ;
      private bool n406D10CauBaja ;
      private bool n435D8CorLiq ;
      private bool n436D8TlId ;
      private bool n433D8FecDesde ;
      private bool n428D8Ape2 ;
      private bool n427D8Ape1 ;
      private bool n426D8Nom2 ;
      private bool n425D8Nom1 ;
      private bool n434D8CauBaja ;
      private bool returnInSub ;
      /// <summary>
      /// Grid, row and column objects for the three grids, one of each per grid.
      /// </summary>
      private GXWebGrid GridatmedicContainer ;
      private GXWebGrid GridodeducContainer ;
      private GXWebGrid GridconyugeContainer ;
      private GXWebRow GridatmedicRow ;
      private GXWebRow GridodeducRow ;
      private GXWebRow GridconyugeRow ;
      private GXWebColumn GridatmedicColumn ;
      private GXWebColumn GridodeducColumn ;
      private GXWebColumn GridconyugeColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// FecPres combobox. Created in createObjects, and restored from JSON at the start of every
      /// grid refresh request.
      /// </summary>
      private GXCombobox cmbavFecpres ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for the D9 rows shown in Gridatmedic. Each value array has a bool array of
      /// the same name with an n prefix.
      /// </summary>
      private int[] H00382_A449D9Id ;
      private int[] H00382_A470D9CorLiq ;
      private bool[] H00382_n470D9CorLiq ;
      private string[] H00382_A471D9TlId ;
      private bool[] H00382_n471D9TlId ;
      private int[] H00382_A81FunId ;
      private int[] H00382_A467D9FecDesde ;
      private bool[] H00382_n467D9FecDesde ;
      private DateTime[] H00382_A473D9HlFch ;
      private bool[] H00382_n473D9HlFch ;
      private string[] H00382_A472D9TlDesc ;
      private bool[] H00382_n472D9TlDesc ;
      private decimal[] H00382_A466D9Monto ;
      private bool[] H00382_n466D9Monto ;
      private short[] H00382_A464D9CodCausa ;
      private bool[] H00382_n464D9CodCausa ;
      private decimal[] H00382_A465D9Porcenta ;
      private bool[] H00382_n465D9Porcenta ;
      private short[] H00382_A463D9CodReg ;
      private bool[] H00382_n463D9CodReg ;
      private short[] H00382_A462D9RelFilia ;
      private bool[] H00382_n462D9RelFilia ;
      private string[] H00382_A453D9DocumNro ;
      private bool[] H00382_n453D9DocumNro ;
      private string[] H00382_A452D9DocumTip ;
      private bool[] H00382_n452D9DocumTip ;
      private int[] H00382_A451D9DocumPai ;
      private bool[] H00382_n451D9DocumPai ;
      private DateTime[] H00382_A450D9FecPres ;
      private bool[] H00382_n450D9FecPres ;
      private string[] H00382_A457D9Ape2 ;
      private bool[] H00382_n457D9Ape2 ;
      private string[] H00382_A456D9Ape1 ;
      private bool[] H00382_n456D9Ape1 ;
      private string[] H00382_A455D9Nom2 ;
      private bool[] H00382_n455D9Nom2 ;
      private string[] H00382_A454D9Nom1 ;
      private bool[] H00382_n454D9Nom1 ;
      private short[] H00382_A469D9CauBaja ;
      private bool[] H00382_n469D9CauBaja ;
      /// <summary>
      /// Result buffers for the D10 rows shown in Gridodeduc, paired with n-prefixed bool arrays in
      /// the same way.
      /// </summary>
      private int[] H00383_A397D10Id ;
      private int[] H00383_A407D10CorLiq ;
      private bool[] H00383_n407D10CorLiq ;
      private string[] H00383_A408D10TlId ;
      private bool[] H00383_n408D10TlId ;
      private int[] H00383_A81FunId ;
      private int[] H00383_A404D10FecDesd ;
      private bool[] H00383_n404D10FecDesd ;
      private int[] H00383_A405D10FecHast ;
      private bool[] H00383_n405D10FecHast ;
      private DateTime[] H00383_A410D10HlFch ;
      private bool[] H00383_n410D10HlFch ;
      private string[] H00383_A409D10TlDesc ;
      private bool[] H00383_n409D10TlDesc ;
      private decimal[] H00383_A403D10Monto ;
      private bool[] H00383_n403D10Monto ;
      private short[] H00383_A401D10CatDedu ;
      private bool[] H00383_n401D10CatDedu ;
      private DateTime[] H00383_A398D10FecPres ;
      private bool[] H00383_n398D10FecPres ;
      private short[] H00383_A399D10CodDedu ;
      private bool[] H00383_n399D10CodDedu ;
      private short[] H00383_A406D10CauBaja ;
      private bool[] H00383_n406D10CauBaja ;
      /// <summary>
      /// Result buffers for the D8 rows shown in Gridconyuge, with matching n-prefixed bool arrays.
      /// </summary>
      private int[] H00384_A420D8Id ;
      private int[] H00384_A435D8CorLiq ;
      private bool[] H00384_n435D8CorLiq ;
      private string[] H00384_A436D8TlId ;
      private bool[] H00384_n436D8TlId ;
      private int[] H00384_A81FunId ;
      private int[] H00384_A433D8FecDesde ;
      private bool[] H00384_n433D8FecDesde ;
      private DateTime[] H00384_A438D8HlFch ;
      private bool[] H00384_n438D8HlFch ;
      private string[] H00384_A437D8TlDesc ;
      private bool[] H00384_n437D8TlDesc ;
      private string[] H00384_A424D8DocumNro ;
      private bool[] H00384_n424D8DocumNro ;
      private string[] H00384_A423D8DocumTip ;
      private bool[] H00384_n423D8DocumTip ;
      private int[] H00384_A422D8DocumPai ;
      private bool[] H00384_n422D8DocumPai ;
      private DateTime[] H00384_A421D8FecPres ;
      private bool[] H00384_n421D8FecPres ;
      private string[] H00384_A428D8Ape2 ;
      private bool[] H00384_n428D8Ape2 ;
      private string[] H00384_A427D8Ape1 ;
      private bool[] H00384_n427D8Ape1 ;
      private string[] H00384_A426D8Nom2 ;
      private bool[] H00384_n426D8Nom2 ;
      private string[] H00384_A425D8Nom1 ;
      private bool[] H00384_n425D8Nom1 ;
      private short[] H00384_A434D8CauBaja ;
      private bool[] H00384_n434D8CauBaja ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Current row index per grid, starting at 1. New-row requests overwrite it from the
      /// nGXsfl_*_idx parameter.
      /// </summary>
      private int nGXsfl_20_idx=1 ;
      private int nGXsfl_42_idx=1 ;
      private int nGXsfl_60_idx=1 ;
      /// <summary>
      /// Four-character zero-padded text form of each grid's row index, so index 1 reads "0001".
      /// New-row requests set it from the matching parameter.
      /// </summary>
      private string sGXsfl_20_idx="0001" ;
      private string sGXsfl_42_idx="0001" ;
      private string sGXsfl_60_idx="0001" ;
      /// <summary>
      /// Second padded row index per grid, starting at "0001" like the one above.
      /// </summary>
      private string sGXsfl_20_fel_idx="0001" ;
      private string sGXsfl_42_fel_idx="0001" ;
      private string sGXsfl_60_fel_idx="0001" ;
      /// <summary>
      /// Per-grid refreshing flags. webExecute passes their negation to AssignProp when turning off
      /// the date editors of that grid.
      /// </summary>
      bool bGXsfl_20_Refreshing=false;
      bool bGXsfl_42_Refreshing=false;
      bool bGXsfl_60_Refreshing=false;
   }

}
