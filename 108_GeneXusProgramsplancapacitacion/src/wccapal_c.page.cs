/*
 * Serves an embeddable web component that shows a ten-row paged grid of rows selected by
 * CapaCabId, CapaLinId and AV11CapaLinTipo, with add, modify and delete image buttons. A request
 * enters through webExecute as a page, or through componentprepare, getresponse and
 * componentrestorestate when a container embeds it. INITWEB answers special Ajax calls by their
 * first parameter, PA9E2 checks the encrypted query string, START9E2 and STRUP9E0 read the posted
 * state back, EVT9E2 dispatches the posted event, and WE9E2 reloads the grid through RF9E2 and
 * writes the closing hidden fields. State between posts travels in hidden fields: the wcpO copies
 * of the seven parameters, the page offset and the end-of-data flag. sPrefix is empty when the
 * object runs as its own page and holds the component prefix when embedded, and many steps branch
 * on that.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The pieces of wccapal_c that no file of part 108 holds, written from their callers in the
   /// other files and laid out as wccapal_d's (109): constructors, execute, the request and event
   /// cycle, the form, the grid's refresh, paging and rows, the tables, initialize and the fields.
   /// </summary>
   public partial class wccapal_c : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates a context of its own and loads its data stores, so this constructor serves the
      /// object when it runs as the top-level page, with IsMain true. The three data stores are
      /// then fetched from that context by name; pr_default, which the grid's cursors run on, is
      /// built later in initialize over the same context. The theme is set only while sPrefix has
      /// no length, the same test the rest of the class uses for running standalone.
      /// </summary>
      public wccapal_c( )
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
      /// Used when a caller embeds this object. The caller's context is shared, so output, messages
      /// and data stores go through the caller's request, and IsMain is false. Unlike the other
      /// constructor it loads no data stores and sets no theme before fetching the three stores by
      /// name.
      /// </summary>
      public wccapal_c( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the object with seven by-reference arguments: each is copied into its field, the
      /// whole web cycle runs, and each field is copied back out, so the caller sees any change the
      /// cycle made to a parameter. The argument order is the order that setparameters reads from
      /// obj positions 0 to 6, that componentbind stores control names in, and that
      /// RenderHtmlOpenForm writes into the encrypted form URL.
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
         this.AV11CapaLinTipo = aP2_CapaLinTipo;
         this.AV5CurInterno = aP3_CurInterno;
         this.AV13EstadoOrden = aP4_EstadoOrden;
         this.AV19Llamador = aP5_Llamador;
         this.AV15Modo = aP6_Modo;
         executePrivate();
         aP0_CapaCabId=this.A1512CapaCabId;
         aP1_CapaLinId=this.A1517CapaLinId;
         aP2_CapaLinTipo=this.AV11CapaLinTipo;
         aP3_CurInterno=this.AV5CurInterno;
         aP4_EstadoOrden=this.AV13EstadoOrden;
         aP5_Llamador=this.AV19Llamador;
         aP6_Modo=this.AV15Modo;
      }

      /// <summary>
      /// Marks the run as dynamic before entering webExecute, which does all of the request
      /// handling.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the prefix the containing page assigns. Hidden fields, event names and control
      /// properties below are keyed by sPrefix, and an empty prefix is the test for running as a
      /// standalone page.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the line-type combo box. It must exist before initialize runs, because initialize
      /// ends by setting cmbavCapalintipo.Enabled; that is why webExecute and setparameters call
      /// createObjects first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCapalintipo = new GXCombobox();
      }

      /// <summary>
      /// Routes the request by its first parameter before normal page processing. Routing happens
      /// only for a standalone page (empty sPrefix) whose parameters have not been taken yet
      /// (nGotPars is 0); getresponse sets nGotPars to 1, so an embedded render skips it. Special
      /// Ajax calls are answered here and return at once, and a failed IsValidAjaxCall sets
      /// GxWebError to 1, which webExecute checks before rendering.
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
               gxfirstwebparm_bkp = gxfirstwebparm;
               // The raw value is kept in gxfirstwebparm_bkp before decryption, so a plain request
               // that matches none of the Ajax keywords can restore it at the end of the chain.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               toggleJsOutput = isJsOutputEnabled( );
               // For a single-page-app request JavaScript output is turned off during routing;
               // below it is turned back on only if it was on when routing began, which
               // toggleJsOutput records.
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // A dyncall request hands the next parameter to dyncall and returns; nothing else
               // in this object runs for it.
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
                  // Loads the object as a dynamic component. Parameters are read by name and
                  // echoed to the client, then passed to componentprepare in the layout it
                  // expects: the two prefixes at positions 0 and 1 and the seven values at 2 to 8.
                  // nDynComponent = 1 makes componentprepare skip INITWEB, and setjustcreated
                  // steers componentprepare to take the array values instead of posted ones. The
                  // rendered output is wrapped between ajax_rspStartCmp and ajax_rspEndCmp.
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     nDynComponent = 1;
                     sCompPrefix = GetPar( "sCompPrefix");
                     sSFPrefix = GetPar( "sSFPrefix");
                     A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                     AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                     A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                     AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                     AV11CapaLinTipo = GetPar( "CapaLinTipo");
                     AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
                     AV5CurInterno = StringUtil.StrToBool( GetPar( "CurInterno"));
                     AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
                     AV13EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                     AssignAttri(sPrefix, false, "AV13EstadoOrden", StringUtil.LTrimStr( (decimal)(AV13EstadoOrden), 4, 0));
                     AV19Llamador = GetPar( "Llamador");
                     AssignAttri(sPrefix, false, "AV19Llamador", AV19Llamador);
                     AV15Modo = GetPar( "Modo");
                     AssignAttri(sPrefix, false, "AV15Modo", AV15Modo);
                     setjustcreated();
                     componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,A1512CapaCabId,A1517CapaLinId,AV11CapaLinTipo,AV5CurInterno,AV13EstadoOrden,AV19Llamador,AV15Modo});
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
                  // Event posts, here and in the gxfullajaxEvt case below, are only validated; the
                  // first parameter is then read again so processing continues through the normal
                  // event cycle.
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
                  // Serves a request for more grid rows. Besides the named values, the two button
                  // visibilities are read positionally with GetNextPar, delete first and modify
                  // second, so the client must send them in that order. sPrefix is taken from the
                  // request because rows render under the component's prefix. After validation
                  // gxnrGridcurdoc_newrow writes the rows and the call ends.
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
                  // Serves a grid refresh call. The combo's item list arrives as JSON, and the
                  // filter, paging and row values are read back into their fields; as above, the
                  // two visibilities are positional with delete first. The Fun values and their
                  // null flags are restored as well. After init_default_properties and validation
                  // the JSON response is written and the call ends.
                  subGridcurdoc_Rows = (int)(NumberUtil.Val( GetPar( "subGridcurdoc_Rows"), "."));
                  ((GXCombobox)cmbavCapalintipo).FromJSonString( GetNextPar( ));
                  AV11CapaLinTipo = GetPar( "CapaLinTipo");
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                  AV19Llamador = GetPar( "Llamador");
                  AV13EstadoOrden = (short)(NumberUtil.Val( GetPar( "EstadoOrden"), "."));
                  AV17respuesta = GetPar( "respuesta");
                  AV21CapaIdRCD = (long)(NumberUtil.Val( GetPar( "CapaIdRCD"), "."));
                  AV9CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
                  AV20FLAGREFRESH = GetPar( "FlagRefresh");
                  edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
                  edtavBtnmodificar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
                  n151FunFecBaja = false;
                  A147FunFecReco = context.localUtil.ParseDateParm( GetPar( "FunFecReco"));
                  n147FunFecReco = false;
                  A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                  A126FunCarDesc = GetPar( "FunCarDesc");
                  n126FunCarDesc = false;
                  sPrefix = GetPar( "sPrefix");
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter is an ordinary request: validity is checked without
                  // the Ajax requirement (false) and the undecrypted first parameter is restored.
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
         // Outside a component, when the client has no local storage, the current URL is pushed
         // onto the context.
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles one request from start to end. createObjects and initialize run only while
      /// initialized is 0, then INITWEB routes special Ajax calls. For a request that is not an
      /// Ajax call the order is PA9E2, then WS9E2; if it is still not an Ajax call and the object
      /// was not loaded as a dynamic component, a WebException is thrown, so a plain page request
      /// is refused. cleanup runs on every path.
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
            PA9E2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The seven grid display controls are disabled and the change is pushed to the
               // client before WS9E2, so the rows render read-only; initialize_formulas and
               // before_start_formulas repeat these steps for other entry paths.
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
               edtavCardesc1_Enabled = 0;
               AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_19_Refreshing);
               cmbavCapalintipo.Enabled = 0;
               AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_19_Refreshing);
               WS9E2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // Ajax replies go out here: normally the JSON response, but when a redirect is pending
            // the HTML headers are written and the redirect is sent as Ajax commands instead.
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
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers with the form's meta and http-equiv items; WB9E0 calls it only for
      /// a standalone page, and webExecute calls it before an Ajax redirect.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

        /// <summary>
        /// Puts the seven grid controls back to disabled and pushes each Enabled value to the
        /// client. RF9E2 calls this first, so every grid refresh starts from read-only controls
        /// whatever an event changed before. The last AssignProp argument is false while
        /// bGXsfl_19_Refreshing is true.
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
            edtavCardesc1_Enabled = 0;
            AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_19_Refreshing);
            cmbavCapalintipo.Enabled = 0;
            AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_19_Refreshing);
        }

        /// <summary>
        /// Refreshes the grid. It resets controls, runs the Refresh event E149E2 and sets the
        /// container's properties; then, unless a redirect is pending or nUserReturn is 1, it opens
        /// cursor 0 with CapaCabId, CapaLinId and AV11CapaLinTipo and loads one page of rows
        /// through the Load event E139E2. It ends by recording the end-of-data flag and calling
        /// WB9E0 with wbEnd set to 19.
        /// </summary>
        protected void RF9E2( )
        {
            initialize_formulas( ) ;
            clear_multi_value_controls();
            if ( isAjaxCallMode( ) )
            {
               // In an Ajax call the rows already in the container are dropped, so the refreshed
               // page replaces them instead of being appended.
               GridcurdocContainer.ClearRows();
            }
            // 19 is the grid's control number; wbStart and later wbEnd are set to it to mark the
            // grid's start and end in this render.
            wbStart = 19;
            /* Execute user event: Refresh */
            E149E2 ();
            nGXsfl_19_idx = 1;
            // Row indexes travel as four-digit zero-padded strings: row 1 becomes 0001 and row 12
            // becomes 0012. Names such as vCAPALINTIPO_0001 and gxhash_vNOMGEN_0001 are built from
            // this string, so it is recomputed with every change of the number and
            // SubsflControlProps_192 is called again after it.
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
            bGXsfl_19_Refreshing = true;
            GridcurdocContainer.AddObjectProperty("GridName", "Gridcurdoc");
            GridcurdocContainer.AddObjectProperty("CmpContext", sPrefix);
            GridcurdocContainer.AddObjectProperty("InMasterPage", "false");
            GridcurdocContainer.AddObjectProperty("Class", "Grid");
            GridcurdocContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Backcolorstyle), 1, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcurdoc_Sortable), 1, 0, ".", "")));
            // The page size comes from subGridcurdoc_fnc_Recordsperpage, fixed at 10, the same
            // figure the paging methods and sendrow_192 use.
            GridcurdocContainer.PageSize = subGridcurdoc_fnc_Recordsperpage( );
            // gxdyncontrolsrefreshing is true only while the combo value is checked against its
            // item list, and is cleared right after.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               SubsflControlProps_192( ) ;
               /* Using cursor H009E2 */
               pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId, AV11CapaLinTipo});
               /* Load data into grid control. */
               nGXsfl_19_idx = 1;
               sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
               SubsflControlProps_192( ) ;
               GRIDCURDOC_nEOF = 0;
               // The end-of-data flag is set to 0 and written as a hidden field before the rows
               // load, then rewritten after the loop with its real value.
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
               // Reads rows until the cursor reports status 101, no more data, or
               // GRIDCURDOC_nCurrentRecord reaches the page end, which is nFirstRecordOnPage plus
               // 10. For example, on the second page nFirstRecordOnPage is 10 and the loop runs
               // while the current record is below 20.
               while ( (pr_default.getStatus(0) != 101) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) )
               {
                  // The cursor's output buffers hold one row, at index 0. The values are copied to
                  // the attributes before E139E2 runs for the row, and readNext then overwrites
                  // the buffers with the next row.
                  A1540CapaIdRCD = H009E2_A1540CapaIdRCD[0];
                  A1531CapaLinGen = H009E2_A1531CapaLinGen[0];
                  A1533CapaLinTip = H009E2_A1533CapaLinTip[0];
                  n1533CapaLinTip = H009E2_n1533CapaLinTip[0];
                  E139E2 ();
                  pr_default.readNext(0);
               }
               // GRIDCURDOC_nEOF becomes 1 only when the cursor ran out of rows; it is posted
               // back, and subgridcurdoc_nextpage will not move while it is 1.
               GRIDCURDOC_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ".", "")));
               pr_default.close(0);
               // With wbEnd at 19, wb_table3_16_9E2 closes the grid and stores the rendered row
               // count in nRC_GXsfl_19 the next time it runs.
               wbEnd = 19;
               WB9E0( ) ;
            }
            bGXsfl_19_Refreshing = true;
         }

         /// <summary>
         /// Writes, per row, a signed token of the NomGen value under gxhash_vNOMGEN plus the row
         /// index, keyed by prefix and the four-digit index. STRUP9E0 and EVT9E2 write the same
         /// token again after reading the posted value.
         /// </summary>
         protected void send_integrity_lvl_hashes9E2( )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN"+"_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV16NomGen, "")), context));
         }

         /// <summary>
         /// Computes the number of pages as the record count divided by 10, rounded up. For 25
         /// records, 25 % 10 is 5, so the result is the whole part of 2.5, which is 2, plus 1,
         /// giving 3; for 30 records the remainder is 0 and the result is 3; with no records it is
         /// 0. The count cursor runs on every call.
         /// </summary>
         protected int subGridcurdoc_fnc_Pagecount( )
         {
            GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
            if ( (((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( ))))==0) )
            {
               return (int)(NumberUtil.Int( (long)(GRIDCURDOC_nRecordCount/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))) ;
            }
            return (int)(NumberUtil.Int( (long)(GRIDCURDOC_nRecordCount/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))+1) ;
         }

         /// <summary>
         /// Counts rows with cursor 1, given the same three arguments as the grid's cursor 0 so
         /// both see the same set. The count arrives in a one-slot buffer and is narrowed from long
         /// to int on return.
         /// </summary>
         protected int subGridcurdoc_fnc_Recordcount( )
         {
            /* Using cursor H009E3 */
            pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId, AV11CapaLinTipo});
            GRIDCURDOC_nRecordCount = H009E3_AGRIDCURDOC_nRecordCount[0];
            pr_default.close(1);
            return (int)(GRIDCURDOC_nRecordCount) ;
         }

         /// <summary>
         /// Rows per page, fixed at 10. Paging offsets, page counts, the load loop's bound and
         /// sendrow_192's cap on rows all use this value.
         /// </summary>
         protected int subGridcurdoc_fnc_Recordsperpage( )
         {
            return 10;
         }

         /// <summary>
         /// Page number from the first record's offset, counting from 1: an offset of 20 gives 20 /
         /// 10 = 2, plus 1, so page 3.
         /// </summary>
         protected int subGridcurdoc_fnc_Currentpage( )
         {
            return (int)(NumberUtil.Int( (long)(GRIDCURDOC_nFirstRecordOnPage/ (decimal)(subGridcurdoc_fnc_Recordsperpage( ))))+1) ;
         }

         /// <summary>
         /// Moves to the first page by setting the offset to 0 and writing it to a hidden field,
         /// from which STRUP9E0 restores it on the next post. It always returns 0.
         /// </summary>
         protected short subgridcurdoc_firstpage( )
         {
            GRIDCURDOC_nFirstRecordOnPage = 0;
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
            }
            send_integrity_footer_hashes( ) ;
            return (short)(0) ;
         }

         /// <summary>
         /// Moves forward one page only when there are at least 10 records and the last render did
         /// not reach end of data (GRIDCURDOC_nEOF is 0); otherwise it returns 2 and leaves the
         /// offset. With 25 records on the first page the offset goes from 0 to 10 and it returns
         /// 0; with 8 records it returns 2 at once. After moving, the offset is written to the
         /// hidden field and the grid container.
         /// </summary>
         protected short subgridcurdoc_nextpage( )
         {
            GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
            if ( ( GRIDCURDOC_nRecordCount >= subGridcurdoc_fnc_Recordsperpage( ) ) && ( GRIDCURDOC_nEOF == 0 ) )
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nFirstRecordOnPage+subGridcurdoc_fnc_Recordsperpage( ));
            }
            else
            {
               return 2 ;
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
            GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
            if ( isFullAjaxMode( ) )
            {
            }
            send_integrity_footer_hashes( ) ;
            return (short)(((GRIDCURDOC_nEOF==0) ? 0 : 2)) ;
         }

         /// <summary>
         /// Moves back one page when the offset is at least 10: an offset of 10 becomes 0 and 0 is
         /// returned. At offset 0 nothing changes and 2 is returned.
         /// </summary>
         protected short subgridcurdoc_previouspage( )
         {
            if ( GRIDCURDOC_nFirstRecordOnPage >= subGridcurdoc_fnc_Recordsperpage( ) )
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nFirstRecordOnPage-subGridcurdoc_fnc_Recordsperpage( ));
            }
            else
            {
               return 2 ;
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
            }
            send_integrity_footer_hashes( ) ;
            return (short)(0) ;
         }

         /// <summary>
         /// Moves to the start of the last page. With more than 10 records the offset is the count
         /// less its remainder by 10, or less 10 when there is no remainder: 25 records give 25 - 5
         /// = 20, and 30 records give 30 - 10 = 20. With 10 or fewer records the offset is 0.
         /// </summary>
         protected short subgridcurdoc_lastpage( )
         {
            GRIDCURDOC_nRecordCount = subGridcurdoc_fnc_Recordcount( );
            if ( GRIDCURDOC_nRecordCount > subGridcurdoc_fnc_Recordsperpage( ) )
            {
               if ( ((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( ))))==0 )
               {
                  GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nRecordCount-subGridcurdoc_fnc_Recordsperpage( ));
               }
               else
               {
                  GRIDCURDOC_nFirstRecordOnPage = (long)(GRIDCURDOC_nRecordCount-((int)((GRIDCURDOC_nRecordCount) % (subGridcurdoc_fnc_Recordsperpage( )))));
               }
            }
            else
            {
               GRIDCURDOC_nFirstRecordOnPage = 0;
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
            }
            send_integrity_footer_hashes( ) ;
            return (short)(0) ;
         }

         /// <summary>
         /// Moves to a 1-based page number: page 3 gives an offset of 10 * (3 - 1) = 20, while zero
         /// or a negative number gives 0. The offset is written to the hidden field and 0 is
         /// returned.
         /// </summary>
         protected int subgridcurdoc_gotopage( int nPageNo )
         {
            if ( nPageNo > 0 )
            {
               GRIDCURDOC_nFirstRecordOnPage = (long)(subGridcurdoc_fnc_Recordsperpage( )*(nPageNo-1));
            }
            else
            {
               GRIDCURDOC_nFirstRecordOnPage = 0;
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
            }
            send_integrity_footer_hashes( ) ;
            return (int)(0) ;
         }

         /// <summary>
         /// Runs before the start phase in STRUP9E0, and from clear_multi_value_controls on Ajax
         /// requests. It clears the error code, disables the same seven grid controls as
         /// initialize_formulas and checks the combo value against its item list.
         /// </summary>
         protected void before_start_formulas( )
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
            edtavCardesc1_Enabled = 0;
            AssignProp(sPrefix, false, edtavCardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCardesc1_Enabled), 5, 0), !bGXsfl_19_Refreshing);
            cmbavCapalintipo.Enabled = 0;
            AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCapalintipo.Enabled), 5, 0), !bGXsfl_19_Refreshing);
            fix_multi_value_controls();
         }

   /// <summary>
   /// Prepares the object as an embedded component. obj holds the component prefix and the subfile
   /// prefix at 0 and 1, joined into sPrefix, and the seven parameters at 2 to 8. The object
   /// registers under that prefix, runs INITWEB or only the property setup, runs PA9E2, and then
   /// takes its parameters either from the posted state or from obj.
   /// </summary>
   public override void componentprepare( Object [] obj)
   {
      wbLoad = false;
      sCompPrefix = (string)((string)getParm(obj,0));
      sSFPrefix = (string)((string)getParm(obj,1));
      sPrefix = sCompPrefix + sSFPrefix;
      AddComponentObject(sPrefix, "plancapacitacion\\wccapal_c", GetJustCreated( ));
      // INITWEB runs only when the start phase has not run and the object was not loaded as a
      // dynamic component; otherwise only default properties and web controls are set up, because
      // the dyncomponent branch of INITWEB has already read the request.
      if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
      {
         INITWEB( ) ;
      }
      else
      {
         init_default_properties( ) ;
         init_web_controls( ) ;
      }
      PA9E2( ) ;
      // On a POST to an object that was not just created, and before any start phase has run in
      // this request, the parameters come from the posted state through WCParametersGet; in every
      // other case they come from obj and are echoed to the client.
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
         AV11CapaLinTipo = (string)getParm(obj,4);
         AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
         AV5CurInterno = (bool)getParm(obj,5);
         AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
         AV13EstadoOrden = (short)(Convert.ToInt16(getParm(obj,6)));
         AssignAttri(sPrefix, false, "AV13EstadoOrden", StringUtil.LTrimStr( (decimal)(AV13EstadoOrden), 4, 0));
         AV19Llamador = (string)getParm(obj,7);
         AssignAttri(sPrefix, false, "AV19Llamador", AV19Llamador);
         AV15Modo = (string)getParm(obj,8);
         AssignAttri(sPrefix, false, "AV15Modo", AV15Modo);
      }
      // The wcpO fields receive the parameter values that the previous render wrote to hidden
      // fields in SendCloseFormHiddens.
      wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
      wcpOA1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1517CapaLinId"), ",", "."));
      wcpOAV11CapaLinTipo = cgiGet( sPrefix+"wcpOAV11CapaLinTipo");
      wcpOAV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV5CurInterno"));
      wcpOAV13EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV13EstadoOrden"), ",", "."));
      wcpOAV19Llamador = cgiGet( sPrefix+"wcpOAV19Llamador");
      wcpOAV15Modo = cgiGet( sPrefix+"wcpOAV15Modo");
      // If the object is not new but any of the seven parameters differs from its previous value,
      // it is marked as just created, so STRUP9E0 and EVT9E2 do not read the old posted row state.
      // For example, a container that switches AV11CapaLinTipo from C to R causes a fresh start.
      if ( ( ! GetJustCreated( ) && ( ( A1512CapaCabId != wcpOA1512CapaCabId ) || ( A1517CapaLinId != wcpOA1517CapaLinId ) || ( StringUtil.StrCmp(AV11CapaLinTipo, wcpOAV11CapaLinTipo) != 0 ) || ( AV5CurInterno != wcpOAV5CurInterno ) || ( AV13EstadoOrden != wcpOAV13EstadoOrden ) || ( StringUtil.StrCmp(AV19Llamador, wcpOAV19Llamador) != 0 ) || ( StringUtil.StrCmp(AV15Modo, wcpOAV15Modo) != 0 ) ) ) )
      {
         setjustcreated();
      }
      // The current values become the previous ones, to be written to the hidden fields when this
      // render closes.
      wcpOA1512CapaCabId = A1512CapaCabId;
      wcpOA1517CapaLinId = A1517CapaLinId;
      wcpOAV11CapaLinTipo = AV11CapaLinTipo;
      wcpOAV5CurInterno = AV5CurInterno;
      wcpOAV13EstadoOrden = AV13EstadoOrden;
      wcpOAV19Llamador = AV19Llamador;
      wcpOAV15Modo = AV15Modo;
   }

      /// <summary>
      /// Adds one row to the grid container from the current field values, at the row index in
      /// nGXsfl_19_idx. It calls WB9E0 first; once wbLoad is true, WB9E0 no longer writes the
      /// headers or opens the form, so this per-row call adds nothing twice. Rows past the tenth
      /// are not added.
      /// </summary>
      protected void sendrow_192( )
      {
         this.SubsflControlProps_192( ) ;
         this.WB9E0( ) ;
         // The cap works on the row index, so with 10 rows per page an index of 11 is never sent.
         if ( ( nGXsfl_19_idx <= subGridcurdoc_fnc_Recordsperpage( ) ) )
         {
            GridcurdocRow = GXWebRow.GetNew(context, GridcurdocContainer);
            // The back-colour style picks the row's class suffix: 0 uses Odd, 1 uses Uniform with
            // the shared back colour, 2 uses Odd with a fixed colour, and 3 alternates by row
            // index, so row 2 gets the grid class plus Even and row 3 the grid class plus Odd. No
            // suffix is applied when subGridcurdoc_Class is empty.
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
            // In wrapped mode the row is also written straight out as an HTML table row carrying
            // the padded row index in its gxrow attribute; otherwise only the container's row
            // model is filled.
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGridcurdoc_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_19_idx+"\">") ;
            }
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            // An onfocus handler is added only when the control is both enabled and visible; the
            // seven display controls are disabled before rendering, so their cells normally carry
            // no handler.
            if ( ( edtavCapaidrcd_Enabled != 0 ) && ( edtavCapaidrcd_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            // The value is passed twice, raw and formatted with the ten-digit picture; both
            // branches of the Enabled test use the same picture.
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapaidrcd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CapaIdRCD), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapaidrcd_Enabled!=0) ? context.localUtil.Format( (decimal)(AV21CapaIdRCD), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV21CapaIdRCD), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapaidrcd_Enabled!=0) && (edtavCapaidrcd_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,21);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapaidrcd_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapaidrcd_Enabled,(short)0,"text","1",(short)30,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               // The CapaLinId and CapaCabid cells are written with display:none, matching their
               // hidden header cells in wb_table3_16_9E2.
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
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalinid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CapaLinId), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapalinid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV10CapaLinId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV10CapaLinId), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapalinid_Enabled!=0) && (edtavCapalinid_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,22);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapalinid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapalinid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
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
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapacabid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CapaCabid), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapacabid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV8CapaCabid), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV8CapaCabid), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapacabid_Enabled!=0) && (edtavCapacabid_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,23);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapacabid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapacabid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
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
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalingen_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaLinGen), 15, 0, ",", "")),StringUtil.LTrim( ((edtavCapalingen_Enabled!=0) ? context.localUtil.Format( (decimal)(AV9CapaLinGen), "ZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV9CapaLinGen), "ZZZZZZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapalingen_Enabled!=0) && (edtavCapalingen_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,24);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapalingen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapalingen_Enabled,(short)0,"text","1",(short)100,"px",(short)17,"px",(short)15,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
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
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNomgen_Internalname,StringUtil.RTrim( AV16NomGen),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavNomgen_Enabled!=0) && (edtavNomgen_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,25);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavNomgen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavNomgen_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            if ( ( edtavInternoexterno_Enabled != 0 ) && ( edtavInternoexterno_Visible != 0 ) )
            {
               TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'"+sGXsfl_19_idx+"',19)\"";
            }
            else
            {
               TempTags = " "+" ";
            }
            ROClassString = "Attribute";
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavInternoexterno_Internalname,StringUtil.RTrim( AV14InternoExterno),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavInternoexterno_Enabled!=0) && (edtavInternoexterno_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,26);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavInternoexterno_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavInternoexterno_Enabled,(short)0,"text","",(short)80,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               // The Cargo cell is hidden whenever edtavCardesc1_Visible is 0, the same test its
               // header cell uses.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((edtavCardesc1_Visible==0) ? "display:none;" : "")+"\">") ;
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
            GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCardesc1_Internalname,StringUtil.RTrim( AV12CarDesc1),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavCardesc1_Enabled!=0) && (edtavCardesc1_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,28);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCardesc1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCardesc1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)19,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
            }
            // When the combo has no items during an Ajax call, its three items are added under the
            // row's control name; the ItemCount test keeps them from being added a second time.
            // AV11CapaLinTipo is then checked against the item codes C, R and D with
            // getValidValue.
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
                  AV11CapaLinTipo = cmbavCapalintipo.getValidValue(AV11CapaLinTipo);
                  AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
               }
            }
            GridcurdocRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCapalintipo,(String)cmbavCapalintipo_Internalname,StringUtil.RTrim( AV11CapaLinTipo),(short)1,(String)cmbavCapalintipo_Jsonclick,(short)0,"'"+sPrefix+"',false,''","char","",(short)0,cmbavCapalintipo.Enabled,(short)0,(short)0,(short)96,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
            // After the combo column is added, its current value and JavaScript item list are set
            // and pushed to the client for this row.
            cmbavCapalintipo.CurrentValue = StringUtil.RTrim( AV11CapaLinTipo);
            AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Values", (String)(cmbavCapalintipo.ToJavascriptSource()), !bGXsfl_19_Refreshing);
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            TempTags = " " + ((edtavBtnmodificar_Enabled!=0)&&(edtavBtnmodificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',19)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // IsBlob is true when both image sources are empty or when AV7BtnModificar has a
            // value. The URL is AV7BtnModificar made relative when it has a value, else
            // AV25Btnmodificar_GXI; for example, an empty AV7BtnModificar with a set GXI value
            // gives IsBlob false and the GXI value as the URL. The delete button below follows the
            // same rule.
            AV7BtnModificar_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV25Btnmodificar_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)));
            sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)) ? AV25Btnmodificar_GXI : context.PathToRelativeUrl( AV7BtnModificar));
            // The click event text is the prefix, E, 'MODIFICAR', a dot and the padded row index,
            // for example E'MODIFICAR'.0003; EVT9E2 takes the last four characters back as the row
            // number before running the event.
            GridcurdocRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtnmodificar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtnmodificar_Visible,(short)1,"","Modificar",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtnmodificar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_19_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV7BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            TempTags = " " + ((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'"+sPrefix+"',false,'',19)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            AV6BtnEliminar_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV24Btneliminar_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)));
            sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ? AV24Btneliminar_GXI : context.PathToRelativeUrl( AV6BtnEliminar));
            GridcurdocRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtneliminar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtneliminar_Visible,(short)1,"","Eliminar",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtneliminar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_19_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV6BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            // The row's hash is written before the row is added, and then the index advances; on
            // the last page (subGridcurdoc_Islastpage is 1) an index past 10 wraps back to 1.
            send_integrity_lvl_hashes9E2( ) ;
            GridcurdocContainer.AddRow(GridcurdocRow);
            nGXsfl_19_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_19_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_idx+1);
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
         /* End function sendrow_192 */
      }

      /// <summary>
      /// Sets up the line-type combo with its three items, codes C, R and D, named for the current
      /// row index. PA9E2 calls it once per request and componentprepare calls it on the
      /// dynamic-component path.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vCAPALINTIPO_" + sGXsfl_19_idx;
         cmbavCapalintipo.Name = GXCCtl;
         cmbavCapalintipo.WebTags = "";
         cmbavCapalintipo.addItem("C", "Capacitadores", 0);
         cmbavCapalintipo.addItem("R", "Responsables", 0);
         cmbavCapalintipo.addItem("D", "Destinatarios", 0);
         if ( cmbavCapalintipo.ItemCount > 0 )
         {
         }
         GXCCtl = "vCAPALINASIST_" + sGXsfl_19_idx;
      }

      /// <summary>
      /// Gives every string, date and buffer field its starting value and builds the grid, form and
      /// message objects. It must run after createObjects, since it ends by disabling the combo.
      /// Each cursor output array has one slot because rows are read one at a time.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV11CapaLinTipo = "";
         wcpOAV19Llamador = "";
         wcpOAV15Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV17respuesta = "";
         AV20FLAGREFRESH = "";
         A151FunFecBaja = DateTime.MinValue;
         A147FunFecReco = DateTime.MinValue;
         A126FunCarDesc = "";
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
         AV16NomGen = "";
         AV14InternoExterno = "";
         AV12CarDesc1 = "";
         AV7BtnModificar = "";
         AV25Btnmodificar_GXI = "";
         AV6BtnEliminar = "";
         AV24Btneliminar_GXI = "";
         GXDecQS = "";
         H009E2_A1512CapaCabId = new long[1] ;
         H009E2_A1517CapaLinId = new long[1] ;
         H009E2_A1540CapaIdRCD = new long[1] ;
         H009E2_A1531CapaLinGen = new long[1] ;
         H009E2_A1533CapaLinTip = new string[] {""} ;
         H009E2_n1533CapaLinTip = new bool[] {false} ;
         A1533CapaLinTip = "";
         H009E3_AGRIDCURDOC_nRecordCount = new long[1] ;
         GXt_char1 = "";
         edtavInternoexterno_Jsonclick = "";
         GridcurdocRow = new GXWebRow();
         AV18Window = new GXWindow();
         Gx_msg = "";
         H009E4_A125FunCarId = new short[1] ;
         H009E4_n125FunCarId = new bool[] {false} ;
         H009E4_A81FunId = new int[1] ;
         H009E4_A126FunCarDesc = new string[] {""} ;
         H009E4_n126FunCarDesc = new bool[] {false} ;
         H009E4_A82FunAL = new short[1] ;
         H009E4_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H009E4_n147FunFecReco = new bool[] {false} ;
         H009E4_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H009E4_n151FunFecBaja = new bool[] {false} ;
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
         sCtrlAV11CapaLinTipo = "";
         sCtrlAV5CurInterno = "";
         sCtrlAV13EstadoOrden = "";
         sCtrlAV19Llamador = "";
         sCtrlAV15Modo = "";
         ROClassString = "";
         GXCCtl = "";
         // pr_default runs the statements described by wccapal_c__default. The outer array lists
         // the output buffers per cursor in order: cursor 0 fills the H009E2 arrays read by RF9E2,
         // cursor 1 fills the count buffer read by subGridcurdoc_fnc_Recordcount, and cursor 2
         // fills the H009E4 arrays. A cursor's buffers must sit at its own position in this list.
         pr_default = new DataStoreProvider(context, new wccapal_c__default(),
            new Object[][] {
                new Object[] {
               H009E2_A1512CapaCabId, H009E2_A1517CapaLinId, H009E2_A1540CapaIdRCD, H009E2_A1531CapaLinGen, H009E2_A1533CapaLinTip, H009E2_n1533CapaLinTip
               }
               , new Object[] {
               H009E3_AGRIDCURDOC_nRecordCount
               }
               , new Object[] {
               H009E4_A125FunCarId, H009E4_n125FunCarId, H009E4_A81FunId, H009E4_A126FunCarDesc, H009E4_n126FunCarDesc, H009E4_A82FunAL, H009E4_A147FunFecReco, H009E4_n147FunFecReco, H009E4_A151FunFecBaja, H009E4_n151FunFecBaja
               }
            }
         );
         // The error code is cleared and the seven display controls start disabled; unlike
         // initialize_formulas, nothing is sent to the client here.
         context.Gx_err = 0;
         edtavCapaidrcd_Enabled = 0;
         edtavCapalinid_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavCapalingen_Enabled = 0;
         edtavNomgen_Enabled = 0;
         edtavCardesc1_Enabled = 0;
         cmbavCapalintipo.Enabled = 0;
      }

      /// <summary>
      /// Runs the start phase once per object (nDoneStart becomes 1). On a POST to an object that
      /// is not just created it reads back the hidden state and the posted row values; otherwise it
      /// only calls dynload_actions.
      /// </summary>
      protected void STRUP9E0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart is 1 from here on, and componentprepare checks it, so a component
         // prepared later in this request takes its parameters from obj instead of the post.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // The test reads as: not just created and the method is POST. Only then is there a
         // previous render whose hidden fields can be read.
         if ( ! ( ( GetJustCreated( )) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            nRC_GXsfl_19 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_19"), ",", "."));
            wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
            wcpOA1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1517CapaLinId"), ",", "."));
            wcpOAV11CapaLinTipo = cgiGet( sPrefix+"wcpOAV11CapaLinTipo");
            wcpOAV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV5CurInterno"));
            wcpOAV13EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV13EstadoOrden"), ",", "."));
            wcpOAV19Llamador = cgiGet( sPrefix+"wcpOAV19Llamador");
            wcpOAV15Modo = cgiGet( sPrefix+"wcpOAV15Modo");
            // The paging offset and end-of-data flag from the previous render are restored here,
            // and the paging methods start from them.
            GRIDCURDOC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCURDOC_nFirstRecordOnPage"), ",", "."));
            GRIDCURDOC_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCURDOC_nEOF"), ",", "."));
            // The row number for posted row values comes from the grid's _ROW field; when it is 0,
            // no row values are read.
            nGXsfl_19_idx = (int)(context.localUtil.CToN( cgiGet( subGridcurdoc_Internalname+"_ROW"), ",", "."));
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
            if ( ( nGXsfl_19_idx > 0 ) )
            {
               // Each numeric field is range-checked before it is stored: 0 to 9999999999 for the
               // ten-digit fields and 0 to 999999999999999 for AV9CapaLinGen. An out-of-range
               // value such as -1 adds the GXM_badnum message, moves focus to the field, sets
               // wbErr and stores 0; wbErr then keeps EVT9E2 from running any event.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPAIDRCD");
                  GX_FocusControl = edtavCapaidrcd_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV21CapaIdRCD = 0;
                  AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
               }
               else
               {
                  AV21CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                  GX_FocusControl = edtavCapalinid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV10CapaLinId = 0;
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinId), 10, 0));
               }
               else
               {
                  AV10CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinId), 10, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                  GX_FocusControl = edtavCapacabid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV8CapaCabid = 0;
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV8CapaCabid), 10, 0));
               }
               else
               {
                  AV8CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV8CapaCabid), 10, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
                  GX_FocusControl = edtavCapalingen_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV9CapaLinGen = 0;
                  AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaLinGen), 15, 0));
               }
               else
               {
                  AV9CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaLinGen), 15, 0));
               }
               // NomGen is text and has no range check; its signed token is written again for this
               // row right after it is read.
               AV16NomGen = cgiGet( edtavNomgen_Internalname);
               AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV16NomGen);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV16NomGen, "")), context));
               AV14InternoExterno = cgiGet( edtavInternoexterno_Internalname);
               AssignAttri(sPrefix, false, edtavInternoexterno_Internalname, AV14InternoExterno);
               AV12CarDesc1 = cgiGet( edtavCardesc1_Internalname);
               AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV12CarDesc1);
               // The combo value is read from the post only for a standalone page; inside a
               // component it keeps the value it was given.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  cmbavCapalintipo.Name = cmbavCapalintipo_Internalname;
                  cmbavCapalintipo.CurrentValue = cgiGet( cmbavCapalintipo_Internalname);
                  AV11CapaLinTipo = cgiGet( cmbavCapalintipo_Internalname);
                  AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
               }
               AV7BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
               AV6BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
            }
            // GXKey is decrypted from the session cookie with the server key; the encrypted form
            // URL and the query string check depend on it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Writes the table that holds the grid. With wbgen true it opens the table and then, in
      /// wrapped mode, writes the grid's HTML header row, or otherwise builds the grid as a data
      /// model with one column entry per field. When wbEnd is 19 it closes the grid; otherwise it
      /// only calls the end routine with false.
      /// </summary>
      protected void wb_table3_16_9E2( bool wbgen )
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
               // The header row's class follows the same scheme as the rows: style 0 uses Title,
               // style 1 uses UniformTitle with the shared colour, and any other style uses Title
               // with Titlebackstyle 1.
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
               // Header cells come in the same order as the row cells in sendrow_192. The
               // CapaLinId, CapaCabid and Tipo headers are always hidden; Cargo and the two button
               // headers follow their controls' Visible values.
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
               context.SendWebValue( "Interno/Externo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcurdoc_Linesclass+"\"  style=\""+(edtavCardesc1_Visible==0 ? "display:none;" : "")+"\" >") ;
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
               // In an Ajax call the container is replaced by a new one, otherwise it is cleared,
               // so no properties from an earlier render are kept.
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
               // Columns are added in the same order as sendrow_192 adds row cells: CapaIdRCD,
               // CapaLinId, CapaCabid, CapaLinGen, NomGen, InternoExterno, CarDesc1, CapaLinTipo,
               // then the modify and delete images.
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CapaIdRCD), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapaidrcd_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CapaLinId), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalinid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CapaCabid), 10, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapacabid_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaLinGen), 15, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCapalingen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV16NomGen));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomgen_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV14InternoExterno));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavInternoexterno_Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV12CarDesc1));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCardesc1_Enabled), 5, 0, ".", "")));
               GridcurdocColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCardesc1_Visible), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", StringUtil.RTrim( AV11CapaLinTipo));
               GridcurdocColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCapalintipo.Enabled), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", context.convertURL( AV7BtnModificar));
               GridcurdocColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
               GridcurdocContainer.AddColumnProperties(GridcurdocColumn);
               GridcurdocColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcurdocColumn.AddObjectProperty("Value", context.convertURL( AV6BtnEliminar));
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
         // wbEnd of 19, set by RF9E2 after the rows load, marks the grid's end; it is reset to 0
         // so the close happens once.
         if ( wbEnd == 19 )
         {
            wbEnd = 0;
            // nRC_GXsfl_19 is the number of rows sent: after rows 1 to 7 the index stands at 8, so
            // 7 is stored. It is written as a hidden field and read back in STRUP9E0.
            nRC_GXsfl_19 = (int)(nGXsfl_19_idx-1);
            if ( GridcurdocContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Without wrapping, the grid goes out as data: the paging state goes into the
               // container, an empty placeholder div is written, and the container is assigned to
               // the Ajax response under the prefixed grid name. Outside Ajax calls and SPA
               // requests its JavaScript source also goes into a hidden field; its values go into
               // GridcurdocContainerDataV, as a hidden field on Ajax and SPA requests and as a raw
               // input otherwise.
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nEOF", GRIDCURDOC_nEOF);
               GridcurdocContainer.AddObjectProperty("GRIDCURDOC_nFirstRecordOnPage", GRIDCURDOC_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcurdocContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcurdoc", GridcurdocContainer);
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
            wb_table3_16_9E2e( true) ;
         }
         else
         {
            wb_table3_16_9E2e( false) ;
         }
      }

      /// <summary>
      /// Writes the title table: the Capacitadores label and the add image, whose click posts
      /// E'AGREGAR'. with the component prefix, which EVT9E2 matches to run E119E2.
      /// </summary>
      protected void wb_table2_8_9E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='titulo'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:250px")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Capacitadores", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PlanCapacitacion\\WCCapaL_C.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            sImgUrl = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanCapacitacion\\WCCapaL_C.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_9E2e( true) ;
         }
         else
         {
            wb_table2_8_9E2e( false) ;
         }
      }

      /// <summary>
      /// Sets the seven parameters for a caller that supplies them directly. It first creates and
      /// initializes the object, then reads obj positions 0 to 6, two positions earlier than
      /// componentprepare, because no prefixes come first.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1512CapaCabId = Convert.ToInt64(getParm(obj,0));
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1517CapaLinId = Convert.ToInt64(getParm(obj,1));
         AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         AV11CapaLinTipo = (string)getParm(obj,2);
         AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
         AV5CurInterno = (bool)getParm(obj,3);
         AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
         AV13EstadoOrden = Convert.ToInt16(getParm(obj,4));
         AssignAttri(sPrefix, false, "AV13EstadoOrden", StringUtil.LTrimStr( (decimal)(AV13EstadoOrden), 4, 0));
         AV19Llamador = (string)getParm(obj,5);
         AssignAttri(sPrefix, false, "AV19Llamador", AV19Llamador);
         AV15Modo = (string)getParm(obj,6);
         AssignAttri(sPrefix, false, "AV15Modo", AV15Modo);
      }

      /// <summary>
      /// Renders the component into the caller's response and returns an empty string, since the
      /// markup is written through the context. The caller's message list is swapped for this
      /// object's own during the render and restored after SaveComponentMsgList keeps its messages
      /// under the prefix. nGotPars = 1 keeps INITWEB from routing, and wrapped mode makes the grid
      /// render as HTML.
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
         PA9E2( ) ;
         WS9E2( ) ;
         WE9E2( ) ;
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
      /// Records the names of the caller's controls bound to the seven parameters, in execute's
      /// order, unless the component's URL was already created, in which case nothing changes.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1512CapaCabId = (string)getParm(obj,0);
         sCtrlA1517CapaLinId = (string)getParm(obj,1);
         sCtrlAV11CapaLinTipo = (string)getParm(obj,2);
         sCtrlAV5CurInterno = (string)getParm(obj,3);
         sCtrlAV13EstadoOrden = (string)getParm(obj,4);
         sCtrlAV19Llamador = (string)getParm(obj,5);
         sCtrlAV15Modo = (string)getParm(obj,6);
      }

      /// <summary>
      /// Restores a component from posted state: the two prefixes are joined into sPrefix, PA9E2
      /// runs, and WCParametersGet reads the parameters back.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA9E2( ) ;
         WCParametersGet( ) ;
      }

      public override string GetPgmname( )
      {
         return "PlanCapacitacion.WCCapaL_C" ;
      }

      public override string GetPgmdesc( )
      {
         return "WCCapa L_C" ;
      }

      /// <summary>
      /// Opens the output. A standalone page writes the title, an optional BASE href from sDynURL,
      /// styles, the body and a form whose action carries the encrypted parameters; a component
      /// writes only a div whose class is gxwebcomponent-body plus the form class, or Form when
      /// empty, followed by -fx.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "WCCapa L_C") ;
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
            // Without wrapping, the body starts fully transparent through its inline opacity
            // styles.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The action URL carries the seven parameters: the program name followed directly by
            // the URL-encoded values joined with commas, then a six-character checksum of that
            // text, all encrypted with GXKey. For CapaCabId 5 and CapaLinId 12 the plain text
            // begins plancapacitacion.wccapal_c.aspx5,12, and PA9E2 reverses these steps when the
            // form posts.
            GXEncryptionTmp = "plancapacitacion.wccapal_c.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV11CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(AV13EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV19Llamador)) + "," + UrlEncode(StringUtil.RTrim(AV15Modo));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.wccapal_c.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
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
      /// Only refreshes GXKey from the session cookie; no footer hash fields are written. The
      /// paging methods and Refresh call it after they change state.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the state the next post needs: the rendered row count, the previous parameter
      /// values, the current parameters and variables, the paging offset and the end-of-data flag.
      /// Names carry sPrefix, so several instances on one page keep separate state. STRUP9E0 and
      /// componentprepare read these same names back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_19", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_19), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1517CapaLinId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11CapaLinTipo", StringUtil.RTrim( wcpOAV11CapaLinTipo));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV5CurInterno", StringUtil.BoolToStr( wcpOAV5CurInterno));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV13EstadoOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV13EstadoOrden), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV19Llamador", StringUtil.RTrim( wcpOAV19Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV15Modo", StringUtil.RTrim( wcpOAV15Modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLLAMADOR", StringUtil.RTrim( AV19Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPUESTA", StringUtil.RTrim( AV17respuesta));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFLAGREFRESH", StringUtil.RTrim( AV20FLAGREFRESH));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURINTERNO", StringUtil.BoolToStr( AV5CurInterno));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODO", StringUtil.RTrim( AV15Modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the output after writing the hidden state, the focus marker and the security token.
      /// A standalone page then sends the encryption key, component objects, server commands and
      /// state, closes the form, includes the scripts and closes body and html; a component sends
      /// its component state and closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm9E2( )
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
      /// Writes the start of the page once per render. While wbLoad is false, the headers
      /// (standalone only), the opening form and the _CMPPGM hidden field (component only) go out
      /// before the main table; with wbLoad true only the main table routine runs, with false. On
      /// Ajax requests direct output is turned off first.
      /// </summary>
      protected void WB9E0( )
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
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "plancapacitacion.wccapal_c.aspx");
            }
            wb_table1_3_9E2( true) ;
         }
         else
         {
            wb_table1_3_9E2( false) ;
         }
      }

      /// <summary>
      /// Marks the page start as written; WB9E0 checks wbLoad, so the per-row calls from
      /// sendrow_192 do not write it again.
      /// </summary>
      protected void wb_table1_3_9E2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers and the error flag for a new pass. A standalone page also gets
      /// the description meta item and has its redirect, return and handled state cleared. STRUP9E0
      /// then runs if it has not yet, but inside a component only when nDraw is 1.
      /// </summary>
      protected void START9E2( )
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
            Form.Meta.addItem("description", "WCCapa L_C", 0) ;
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
               STRUP9E0( ) ;
            }
         }
      }

      /// <summary>
      /// The start phase always comes before event dispatch, so posted values and wbErr are set
      /// before any event runs.
      /// </summary>
      protected void WS9E2( )
      {
         START9E2( ) ;
         EVT9E2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on a POST to an object that is not just created
      /// and, inside a component, only when the event name contains this prefix; a pending
      /// redirect, nUserReturn of 1, wbErr or an already handled event stops it. Event texts ending
      /// in a dot are page events; the others end with a four-digit row number.
      /// </summary>
      protected void EVT9E2( )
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
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event kind. For E'AGREGAR'. the kind is E and
                     // the rest is 'AGREGAR'.; the final dot marks a page event, so the dot is
                     // dropped and 'AGREGAR' runs E119E2.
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
                                 STRUP9E0( ) ;
                              }
                           }
                           // A paging event reads its direction from the prefixed GRIDCURDOCPAGING
                           // field; FIRST, PREV, NEXT and LAST move the offset, and any other
                           // value leaves it unchanged.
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
                                    E119E2 ();
                                 }
                              }
                           }
                        }
                        else
                        {
                           // A grid row event ends with the row number. For E'MODIFICAR'.0003 the
                           // last four characters 0003 give row 3 and leave 'MODIFICAR'.; that
                           // row's posted values are read into the fields, and once the dot is
                           // dropped E159E2 runs. LOAD, REFRESH and 'ELIMINAR' are handled the
                           // same way.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 STRUP9E0( ) ;
                              }
                           }
                           nGXsfl_19_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
                           SubsflControlProps_192( ) ;
                           AV21CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
                           AV10CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinId), 10, 0));
                           AV8CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV8CapaCabid), 10, 0));
                           AV9CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaLinGen), 15, 0));
                           AV16NomGen = cgiGet( edtavNomgen_Internalname);
                           AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV16NomGen);
                           GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV16NomGen, "")), context));
                           AV14InternoExterno = cgiGet( edtavInternoexterno_Internalname);
                           AV12CarDesc1 = cgiGet( edtavCardesc1_Internalname);
                           AV7BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                           AV6BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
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
                                    if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       /* Execute user event: Load */
                                       E139E2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       /* Execute user event: Refresh */
                                       E149E2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                    {
                                       /* Execute user event: 'MODIFICAR' */
                                       E159E2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                    {
                                       /* Execute user event: 'ELIMINAR' */
                                       E169E2 ();
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event, matched or not, ends marked as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request unless a redirect is pending: Rfr0gs is set, the grid is refreshed,
      /// and if the refresh did not start a redirect the form is closed with the hidden state.
      /// </summary>
      protected void WE9E2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm9E2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per object (nDonePA). A component sets up its properties, and every run takes
      /// GXKey from the session cookie. For a standalone request that is not Ajax and has a query
      /// string, the string is decrypted and checked; the web controls are then set up.
      /// </summary>
      protected void PA9E2( )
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
                  // The decrypted text must end with a six-character checksum of the rest and
                  // start with the program name. For plancapacitacion.wccapal_c.aspx5,12,...
                  // followed by its checksum, both tests pass and the query string becomes
                  // 5,12,..., with name and checksum removed.
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.wccapal_c.aspx")), "plancapacitacion.wccapal_c.aspx") == 0 ) )
                  {
                     SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.wccapal_c.aspx"))));
                  }
                  else
                  {
                     // A failed check answers 403 Forbidden with a short HTML body, logs the code,
                     // and sets GxWebError, so webExecute renders nothing more.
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
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a new-rows Ajax call: rows are sent from the current index while it does not pass
      /// nRC_GXsfl_19, the row count taken from the request, and the container's JSON is returned.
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
      /// Refreshes the grid for an Ajax refresh: controls are reset, the Refresh event E149E2 runs,
      /// the record counter is set to 0 so the load loop starts counting afresh, RF9E2 reloads the
      /// page, and GXKey is refreshed.
      /// </summary>
      protected void gxgrGridcurdoc_refresh( int subGridcurdoc_Rows ,
                                             string AV11CapaLinTipo ,
                                             long A1512CapaCabId ,
                                             long A1517CapaLinId ,
                                             string AV19Llamador ,
                                             short AV13EstadoOrden ,
                                             string AV17respuesta ,
                                             long AV21CapaIdRCD ,
                                             long AV9CapaLinGen ,
                                             string AV20FLAGREFRESH ,
                                             int A81FunId ,
                                             DateTime A151FunFecBaja ,
                                             DateTime A147FunFecReco ,
                                             short A82FunAL ,
                                             string A126FunCarDesc ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E149E2 ();
         GRIDCURDOC_nCurrentRecord = 0;
         RF9E2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Only on Ajax requests: re-runs the pre-start steps, so the controls start disabled and the
      /// combo value is checked before RF9E2 adds rows.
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
      /// When the combo has items, AV11CapaLinTipo is passed through getValidValue against them and
      /// the result is sent to the client; with no items the value stays as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCapalintipo.ItemCount > 0 )
         {
            AV11CapaLinTipo = cmbavCapalintipo.getValidValue(AV11CapaLinTipo);
            AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
         }
      }

      /// <summary>
      /// Reloads the grid through RF9E2 and, in full Ajax mode, refreshes GXKey; WE9E2 calls it
      /// before closing the form.
      /// </summary>
      public void Refresh( )
      {
         RF9E2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      private short AV13EstadoOrden ;
      /// <summary>
      /// The wcpO fields hold the values of the seven parameters from the previous render;
      /// componentprepare compares them with the new values to decide whether to start over.
      /// </summary>
      private short wcpOAV13EstadoOrden ;
      /// <summary>
      /// 1 when the last load reached the end of the cursor's rows; posted back so
      /// subgridcurdoc_nextpage can decline to move.
      /// </summary>
      private short GRIDCURDOC_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse, so INITWEB does not route the request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed Ajax or query-string check; webExecute renders only while it is 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when the object was loaded through the dyncomponent call; componentprepare then skips
      /// INITWEB and webExecute does not throw.
      /// </summary>
      private short nDynComponent ;
      private short A82FunAL ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      /// <summary>
      /// nDoneStart and nDonePA let STRUP9E0 and PA9E2 run only once each per object.
      /// </summary>
      private short nDoneStart ;
      private short nDonePA ;
      /// <summary>
      /// Selects the row and header class scheme, 0 to 3, in sendrow_192 and wb_table3_16_9E2.
      /// </summary>
      private short subGridcurdoc_Backcolorstyle ;
      private short subGridcurdoc_Sortable ;
      private short gxcookieaux ;
      private short AV31GXLvl123 ;
      private short A125FunCarId ;
      private short subGridcurdoc_Titlebackstyle ;
      private short subGridcurdoc_Allowselection ;
      private short subGridcurdoc_Allowhovering ;
      private short subGridcurdoc_Allowcollapsing ;
      private short subGridcurdoc_Collapsed ;
      /// <summary>
      /// 1 when rendering wrapped HTML, as getresponse sets it; 0 when the grid goes out as a data
      /// model.
      /// </summary>
      private short nGXWrapped ;
      private short subGridcurdoc_Backstyle ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtnmodificar_Visible ;
      /// <summary>
      /// Rows sent in the last render, stored when the grid closes and posted back;
      /// gxnrGridcurdoc_newrow sends rows up to this number.
      /// </summary>
      private int nRC_GXsfl_19 ;
      private int subGridcurdoc_Rows ;
      private int A81FunId ;
      private int edtavCapaidrcd_Enabled ;
      private int edtavCapalinid_Enabled ;
      private int edtavCapacabid_Enabled ;
      private int edtavCapalingen_Enabled ;
      private int edtavNomgen_Enabled ;
      private int edtavInternoexterno_Enabled ;
      private int edtavCardesc1_Enabled ;
      private int GXt_int2 ;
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
      private int edtavInternoexterno_Visible ;
      private int edtavCardesc1_Visible ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtneliminar_Enabled ;
      private long A1512CapaCabId ;
      private long A1517CapaLinId ;
      private long wcpOA1512CapaCabId ;
      private long wcpOA1517CapaLinId ;
      /// <summary>
      /// Zero-based offset of the page's first record, a multiple of 10 after paging; kept across
      /// posts in a hidden field.
      /// </summary>
      private long GRIDCURDOC_nFirstRecordOnPage ;
      private long AV21CapaIdRCD ;
      private long AV9CapaLinGen ;
      private long AV10CapaLinId ;
      private long AV8CapaCabid ;
      /// <summary>
      /// Record counter compared with the page end in the load loop; gxgrGridcurdoc_refresh sets it
      /// to 0.
      /// </summary>
      private long GRIDCURDOC_nCurrentRecord ;
      private long A1540CapaIdRCD ;
      private long A1531CapaLinGen ;
      /// <summary>
      /// Latest result of the count cursor, taken again by each paging method that needs it.
      /// </summary>
      private long GRIDCURDOC_nRecordCount ;
      private string AV11CapaLinTipo ;
      private string AV19Llamador ;
      private string AV15Modo ;
      private string wcpOAV11CapaLinTipo ;
      private string wcpOAV19Llamador ;
      private string wcpOAV15Modo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for a standalone page; for a component, the component prefix followed by the subfile
      /// prefix. It prefixes hidden fields, event names and control properties.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string cmbavCapalintipo_Internalname ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtnmodificar_Internalname ;
      private string AV17respuesta ;
      private string AV20FLAGREFRESH ;
      private string A126FunCarDesc ;
      private string edtavCapaidrcd_Internalname ;
      private string edtavCapalinid_Internalname ;
      private string edtavCapacabid_Internalname ;
      private string edtavCapalingen_Internalname ;
      private string edtavNomgen_Internalname ;
      private string edtavInternoexterno_Internalname ;
      private string edtavCardesc1_Internalname ;
      private string scmdbuf ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Session key decrypted from the cookie, used to encrypt the form's query string and to
      /// check it when it returns.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV16NomGen ;
      private string AV14InternoExterno ;
      private string AV12CarDesc1 ;
      private string GXDecQS ;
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
      private string sCtrlAV11CapaLinTipo ;
      private string sCtrlAV5CurInterno ;
      private string sCtrlAV13EstadoOrden ;
      private string sCtrlAV19Llamador ;
      private string sCtrlAV15Modo ;
      private string ROClassString ;
      private string edtavCapaidrcd_Jsonclick ;
      private string edtavCapalinid_Jsonclick ;
      private string edtavCapacabid_Jsonclick ;
      private string edtavCapalingen_Jsonclick ;
      private string edtavNomgen_Jsonclick ;
      private string edtavInternoexterno_Jsonclick ;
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
      /// True once the page start has been written in this render; START9E2 and componentprepare
      /// set it back to false.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP9E0 when a posted number is out of range; while it is true EVT9E2 runs no
      /// event.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private string A1533CapaLinTip ;
      private bool n1533CapaLinTip ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n125FunCarId ;
      private bool AV7BtnModificar_IsBlob ;
      private bool AV6BtnEliminar_IsBlob ;
      private string AV25Btnmodificar_GXI ;
      private string AV24Btneliminar_GXI ;
      private string AV7BtnModificar ;
      private string AV6BtnEliminar ;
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
      /// One-slot output buffers of grid cursor 0; each readNext overwrites slot 0 with the next
      /// row.
      /// </summary>
      private long[] H009E2_A1512CapaCabId ;
      private long[] H009E2_A1517CapaLinId ;
      private long[] H009E2_A1540CapaIdRCD ;
      private long[] H009E2_A1531CapaLinGen ;
      private string[] H009E2_A1533CapaLinTip ;
      private bool[] H009E2_n1533CapaLinTip ;
      /// <summary>
      /// One-slot buffer receiving the row count from cursor 1.
      /// </summary>
      private long[] H009E3_AGRIDCURDOC_nRecordCount ;
      private short[] H009E4_A125FunCarId ;
      private bool[] H009E4_n125FunCarId ;
      private int[] H009E4_A81FunId ;
      private string[] H009E4_A126FunCarDesc ;
      private bool[] H009E4_n126FunCarDesc ;
      private short[] H009E4_A82FunAL ;
      private DateTime[] H009E4_A147FunFecReco ;
      private bool[] H009E4_n147FunFecReco ;
      private DateTime[] H009E4_A151FunFecBaja ;
      private bool[] H009E4_n151FunFecBaja ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWindow AV18Window ;
      /// <summary>
      /// 1-based index of the row being rendered or posted, with its four-digit padded form below;
      /// both start at the first row.
      /// </summary>
      private int nGXsfl_19_idx=1 ;
      private string sGXsfl_19_idx="0001" ;
      private string sGXsfl_19_fel_idx="0001" ;
      /// <summary>
      /// Passed, negated, to the AssignProp calls; RF9E2 sets it to true when the grid refresh
      /// starts.
      /// </summary>
      private bool bGXsfl_19_Refreshing=false ;
   }

}
