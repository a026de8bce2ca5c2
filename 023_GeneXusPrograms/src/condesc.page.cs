/*
 * Runs the web page that adds, shows, changes or deletes one behaviour evaluation scale, with its
 * name, its comments and a grid of its grades. A request goes through webExecute: INITTRN settles
 * the mode and the scale's id, and the master page then runs the request with this page as its
 * data area. The page writes its head, its form body (Draw and wb_grid_4G122) and its closing
 * hidden values, in that order. The grid's row counter (nGXsfl_18_idx) is shared by the grid
 * drawing, the row reading and the hidden values, and the last of these posts its final value as
 * the row count. Stored (Z) and first-read (O) copies of each value go out with the form and come
 * back on the post, with hashes that bind the mode and the id to the session.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the behaviour scale page that its other files call and that no part holds: its
   /// constructors and run (webExecute, with its parameters Mode and ConEId: "condesc.aspx?UPD,3"),
   /// the start (standaloneStartup), the form (its head, body with the grades grid, and the
   /// hidden values it posts back), the reading of a posted grade row (ReadRow4G122), the
   /// clearing of the scale and of a grade, and the page's fields. They follow the grade scale
   /// page (coescala), whose form is the same. The menu opens the page without a mode: it then
   /// adds a new scale.
   /// </summary>
   public partial class condesc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: builds its own context, loads the data stores into it, marks the
      /// page as main and sets the default theme.
      /// </summary>
      public condesc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for a call from another program that shares its context. It does not call
      /// LoadDataStores, so it takes the three data stores from the context as it finds them, and
      /// it marks the page as not main.
      /// </summary>
      public condesc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_Gx_mode ,
                           short aP1_ConEId )
      {
         // A direct call gives the mode and the id here, so INITTRN does not read them from the
         // URL.
         this.Gx_mode = aP0_Gx_mode;
         this.AV11ConEId = aP1_ConEId;
         // A nonzero nGotPars tells INITTRN that the parameters are already set.
         nGotPars = 1;
         executePrivate();
      }

      void executePrivate( )
      {
         // The page runs in its non-static form before webExecute.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The check boxes must exist before initialize_properties and ReadRow4G122 set their
         // Enabled state, which is why webExecute calls createObjects before initialize.
         chkConEFund = new GXCheckbox();
         chkConEPostul = new GXCheckbox();
      }

      /// <summary>
      /// Reads the page's parameters, the mode and the scale's id ("UPD,3"), unless execute gave
      /// them. Without a mode (as the menu opens it) the page adds a new scale.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Only a request that came through the URL, with no execute call, reads its parameters
         // here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // A first parameter of "viewer" skips this block and leaves Gx_mode and AV11ConEId as
            // they were.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The next parameter is parsed as a number and cast to short. For "UPD,3" the mode
               // becomes "UPD" and the id becomes 3.
               AV11ConEId = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "AV11ConEId", StringUtil.LTrimStr( (decimal)(AV11ConEId), 4, 0));
            }
         }
         // RTrim makes a mode made only of blanks count as empty too, so that case also falls back
         // to insert.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // wcpOGx_mode keeps the mode as it stands after defaulting.
         wcpOGx_mode = Gx_mode;
      }

      public override void webExecute( )
      {
         // The initialized flag makes createObjects and initialize run only once per instance,
         // even if webExecute runs again.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         // Mode and id must be settled before the master page takes over the request.
         INITTRN( ) ;
         // The master page is loaded by its class name with the same context, and setDataArea
         // hands it this page. Its webExecute then runs the request, and cleanup follows only
         // after it returns.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>
      /// The start of a request: reads the scale (or the posted form), then locks the fields in
      /// display and delete modes. A post that the security check refused runs no event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         if ( GxWebError != 0 )
         {
            ChangePostValue( "_EventName", "") ;
         }
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 when the request is an Ajax call and 0 otherwise, and keeps that value in
         // gxajaxcallmode.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, which matches the form's data-HasEnter attribute and the confirm button
         // that posts the ENTER event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The key is the GX_SESSION_ID cookie decrypted with the server key, so the link is valid
         // only for this session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plain query is the page name followed by the mode and the id, with no separator
         // before the mode. For UPD and 3 this gives "condesc.aspxUPD,3", and a 6-character
         // checksum of it is appended before the whole string is encrypted.
         GXEncryptionTmp = "condesc.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV11ConEId),4,0));
         return formatLink("condesc.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "CondEsc" ;
      }

      public override String GetPgmdesc( )
      {
         return "Escala de evaluación de conductas" ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers from the form's meta and meta-equiv settings.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
      }

      /// <summary>
      /// The head and the opening of the form, which posts back to the page with its mode and
      /// scale's id in its encrypted query.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes go on the body tag: enter is handled and not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Colours come from the form. initialize_properties sets the back colour to 0xFFFFFF and
         // the text colour to 0x0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form's action is built the same way as GetSelfLink, so the post returns to the page
         // with the same mode and id.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "condesc.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV11ConEId,4,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("condesc.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         // These three hidden fields start empty. _EventName is the field that standaloneStartup
         // blanks after an error.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is blank the class is "gx-ct-body Form-fx"; otherwise Form.Class takes
         // the place of Form.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The order matters: the hashes and hidden values go first, then the focus control, the
         // Ajax key, the security token, the components, the commands and the state. The scripts
         // are included only after the form is closed.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// The salt, the mode and the scale's id are hashed together (hsh); the id alone too in
      /// update and delete (hsh2). standaloneStartupServer checks both on the post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Two property sets are built fresh on each render, so nothing from an earlier request is
         // carried into the hashes.
         forbiddenHiddens = new GXProperties();
         // A fixed salt is part of the hashed text, which keeps this page's hash apart from hashes
         // of the same values on other pages.
         forbiddenHiddens.Add("hshsalt", "hshCondEsc");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // The record's key (A1243ConEId) is hashed here, not the parameter AV11ConEId, using the
         // four-digit picture "ZZZ9".
         forbiddenHiddens.Add("ConEId", context.localUtil.Format( (decimal)(A1243ConEId), "ZZZ9"));
         // The hash covers the text of the whole set and is encrypted with the session key. A
         // change to the salt, the mode or the id therefore gives a different value.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("condesc:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // In insert and display modes forbiddenHiddens2 stays empty, so hsh2 is the hash of an
         // empty set.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("ConEId", context.localUtil.Format( (decimal)(A1243ConEId), "ZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("condesc:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      /// <summary>
      /// The hidden values that standaloneStartupServer reads back on the post: the key and the
      /// stored (Z) and first-read (O) values, the mode and the grid's row count.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The hashes are written first, inside the same form as the values they guard.
         send_integrity_footer_hashes( ) ;
         // Z values are the ones stored when the scale was read. O values are the ones first
         // shown. They are sent with the form so the post can compare them.
         GxWebStd.gx_hidden_field( context, "Z1243ConEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1243ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1409ConENom", StringUtil.RTrim( Z1409ConENom));
         GxWebStd.gx_hidden_field( context, "Z1410ConEComent", StringUtil.RTrim( Z1410ConEComent));
         // The grade count is written with up to 2 integer digits and no decimals.
         GxWebStd.gx_hidden_field( context, "O1252ConECanGra", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1252ConECanGra), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1410ConEComent", StringUtil.RTrim( O1410ConEComent));
         GxWebStd.gx_hidden_field( context, "O1409ConENom", StringUtil.RTrim( O1409ConENom));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The mode goes out twice, as Mode and as vMODE, each with its own signed token over the
         // formatted mode, so a changed value no longer matches its token.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The grid has been drawn by now, so nGXsfl_18_idx holds the last row's index.
         // wb_grid_4G122 reads it back as the row count after a failed post, which is why this
         // method must run after Draw.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_18_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV9AudDescripcion));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
         // Both the page's parameter (vCONEID) and the record's key (CONEID) are sent, each as a
         // four-digit number.
         GxWebStd.gx_hidden_field( context, "vCONEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1243ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vACOENOM", StringUtil.RTrim( AV8ACoENom));
         GxWebStd.gx_hidden_field( context, "vACOECOMENTARIOS", StringUtil.RTrim( AV7ACoEComentarios));
         GxWebStd.gx_hidden_field( context, "CONECANGRA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1252ConECanGra), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
      }

      protected void define_styles( )
      {
         /* The plain HTML stand-in links no theme style sheets. */
      }

      protected void include_jscripts( )
      {
         // The build number is added as a query string, so the script's URL changes whenever the
         // build changes.
         context.AddJavascriptSource("condesc.js", "?"+context.GetBuildNumber( 159740), false, true);
      }

      protected void dynload_actions( )
      {
      }

      protected void assign_properties_default( )
      {
         // Keeps a copy of the id column's enabled state as it stands after the properties are
         // set.
         defedtConEId1_Enabled = edtConEId1_Enabled;
      }

      protected void init_default_properties( )
      {
         // These are the controls' HTML names. For the grid columns they are the names that
         // ReadRow4G122 reads with cgiGet, and it calls SubsflControlProps_18122 for the row
         // before reading them.
         lblTextblockcoenom_Internalname = "TEXTBLOCKCOENOM";
         edtConENom_Internalname = "CONENOM";
         lblTextblockcoedes_Internalname = "TEXTBLOCKCOEDES";
         edtConEComent_Internalname = "CONECOMENT";
         edtConEId1_Internalname = "CONEID1";
         edtConEGrado_Internalname = "CONEGRADO";
         edtConEAclara_Internalname = "CONEACLARA";
         edtConEPuntaj_Internalname = "CONEPUNTAJ";
         chkConEFund_Internalname = "CONEFUND";
         chkConEPostul_Internalname = "CONEPOSTUL";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable3_Internalname = "TABLE3";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridcoescala_coe_Internalname = "GRIDCOESCALA_COE";
      }

      public override void initialize_properties( )
      {
         // Runs on every request from INITTRN, so the theme is set here as well as in the
         // entry-point constructor.
         context.SetDefaultTheme("Humano");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Black text on a white background.
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Escala de evaluación de conductas";
         subGridcoescala_coe_Class = "Grid";
         // Every button starts visible and every field starts enabled. standaloneStartup then
         // calls enableDisable, which can lock them.
         bttBtn_help_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         chkConEPostul.Enabled = 1;
         chkConEFund.Enabled = 1;
         edtConEPuntaj_Enabled = 1;
         edtConEAclara_Enabled = 1;
         edtConEGrado_Enabled = 1;
         edtConEId1_Enabled = 1;
         subGridcoescala_coe_Backcolorstyle = 2;
         edtConEComent_Enabled = 1;
         edtConENom_Enabled = 1;
         // DisplayMode 1 is the value that Draw passes to gx_msg_list.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Reads one posted grade row, the next after nGXsfl_18_idx: its cells, their enabled
      /// states, its stored (Z) values and its deleted, exists and modified marks, as SendRow4G122
      /// wrote them. A check box that is not checked posts nothing and reads as 0.
      /// </summary>
      protected void ReadRow4G122( )
      {
         // The index is raised before anything is read, so a loop that starts at 0 reads rows 1 to
         // n. The padded suffix turns 7 into "0007".
         nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_18122( ) ;
         // The enabled states come back from the hidden fields that carry the row suffix,
         // "CONEID1_0007Enabled" for row 7.
         edtConEId1_Enabled = (int)(context.localUtil.CToN( cgiGet( "CONEID1_"+sGXsfl_18_idx+"Enabled"), ",", "."));
         edtConEGrado_Enabled = (int)(context.localUtil.CToN( cgiGet( "CONEGRADO_"+sGXsfl_18_idx+"Enabled"), ",", "."));
         edtConEAclara_Enabled = (int)(context.localUtil.CToN( cgiGet( "CONEACLARA_"+sGXsfl_18_idx+"Enabled"), ",", "."));
         edtConEPuntaj_Enabled = (int)(context.localUtil.CToN( cgiGet( "CONEPUNTAJ_"+sGXsfl_18_idx+"Enabled"), ",", "."));
         chkConEFund.Enabled = (int)(context.localUtil.CToN( cgiGet( "CONEFUND_"+sGXsfl_18_idx+"Enabled"), ",", "."));
         chkConEPostul.Enabled = (int)(context.localUtil.CToN( cgiGet( "CONEPOSTUL_"+sGXsfl_18_idx+"Enabled"), ",", "."));
         // The row id must lie in 0 to 99. A value such as 120 adds GXM_badnum to the messages,
         // sets AnyError, moves the focus to the cell and stores 0. Reading continues either way.
         if ( ( context.localUtil.CToN( cgiGet( edtConEId1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtConEId1_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
         {
            GXCCtl = "CONEID1_" + sGXsfl_18_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtConEId1_Internalname;
            wbErr = true;
            A1247ConEId1 = 0;
         }
         else
         {
            A1247ConEId1 = (short)(context.localUtil.CToN( cgiGet( edtConEId1_Internalname), ",", "."));
         }
         // Grade and clarification are taken as posted, without any check.
         A1248ConEGrado = cgiGet( edtConEGrado_Internalname);
         A1249ConEAclara = cgiGet( edtConEAclara_Internalname);
         // The score must lie in 0 to 999. A value such as -5 is rejected in the same way as the
         // id and is stored as 0.
         if ( ( context.localUtil.CToN( cgiGet( edtConEPuntaj_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtConEPuntaj_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
         {
            GXCCtl = "CONEPUNTAJ_" + sGXsfl_18_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtConEPuntaj_Internalname;
            wbErr = true;
            A1250ConEPuntaj = 0;
         }
         else
         {
            A1250ConEPuntaj = (short)(context.localUtil.CToN( cgiGet( edtConEPuntaj_Internalname), ",", "."));
         }
         // Only the exact value "1" counts as checked. Any other value, or no value at all, gives
         // 0.
         A1421ConEFund = (short)(((StringUtil.StrCmp(cgiGet( chkConEFund_Internalname), "1")==0) ? 1 : 0));
         A1424ConEPostul = (short)(((StringUtil.StrCmp(cgiGet( chkConEPostul_Internalname), "1")==0) ? 1 : 0));
         // The stored values come from fields named with the row suffix, such as
         // "Z1247ConEId1_0003" for row 3.
         GXCCtl = "Z1247ConEId1_" + sGXsfl_18_idx;
         Z1247ConEId1 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1248ConEGrado_" + sGXsfl_18_idx;
         Z1248ConEGrado = cgiGet( GXCCtl);
         GXCCtl = "Z1249ConEAclara_" + sGXsfl_18_idx;
         Z1249ConEAclara = cgiGet( GXCCtl);
         GXCCtl = "Z1250ConEPuntaj_" + sGXsfl_18_idx;
         Z1250ConEPuntaj = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1421ConEFund_" + sGXsfl_18_idx;
         Z1421ConEFund = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1424ConEPostul_" + sGXsfl_18_idx;
         Z1424ConEPostul = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The deleted, exists and modified marks also come back per row, and SendRow4G122 writes
         // them again for the next post.
         GXCCtl = "nRcdDeleted_122_" + sGXsfl_18_idx;
         nRcdDeleted_122 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_122_" + sGXsfl_18_idx;
         nRcdExists_122 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_122_" + sGXsfl_18_idx;
         nIsMod_122 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// After the commit, each row's stored values as confirmed (ZT_) take the place of the ones
      /// first sent (Z), for the next concurrency check.
      /// </summary>
      protected void ConfirmValues4G0( )
      {
         // Starting at 0 makes the loop visit rows 1 to nRC_GXsfl_18. With a count of 0 no row is
         // touched.
         nGXsfl_18_idx = 0;
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
         SubsflControlProps_18122( ) ;
         while ( nGXsfl_18_idx < nRC_GXsfl_18 )
         {
            nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
            sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
            SubsflControlProps_18122( ) ;
            // Each ZT_ value becomes the row's Z value and is then removed from the post, so a
            // later read of the post finds only the confirmed copy.
            ChangePostValue( "Z1247ConEId1_"+sGXsfl_18_idx, cgiGet( "ZT_Z1247ConEId1_"+sGXsfl_18_idx)) ;
            DeletePostValue( "ZT_Z1247ConEId1_"+sGXsfl_18_idx) ;
            ChangePostValue( "Z1248ConEGrado_"+sGXsfl_18_idx, cgiGet( "ZT_Z1248ConEGrado_"+sGXsfl_18_idx)) ;
            DeletePostValue( "ZT_Z1248ConEGrado_"+sGXsfl_18_idx) ;
            ChangePostValue( "Z1249ConEAclara_"+sGXsfl_18_idx, cgiGet( "ZT_Z1249ConEAclara_"+sGXsfl_18_idx)) ;
            DeletePostValue( "ZT_Z1249ConEAclara_"+sGXsfl_18_idx) ;
            ChangePostValue( "Z1250ConEPuntaj_"+sGXsfl_18_idx, cgiGet( "ZT_Z1250ConEPuntaj_"+sGXsfl_18_idx)) ;
            DeletePostValue( "ZT_Z1250ConEPuntaj_"+sGXsfl_18_idx) ;
            ChangePostValue( "Z1421ConEFund_"+sGXsfl_18_idx, cgiGet( "ZT_Z1421ConEFund_"+sGXsfl_18_idx)) ;
            DeletePostValue( "ZT_Z1421ConEFund_"+sGXsfl_18_idx) ;
            ChangePostValue( "Z1424ConEPostul_"+sGXsfl_18_idx, cgiGet( "ZT_Z1424ConEPostul_"+sGXsfl_18_idx)) ;
            DeletePostValue( "ZT_Z1424ConEPostul_"+sGXsfl_18_idx) ;
         }
      }

      /// <summary>
      /// Clears the scale's name, comments and grade count; the O copies equal the cleared values.
      /// </summary>
      protected void InitializeNonKey4G121( )
      {
         // The two AV values are cleared along with the A values they go with.
         AV8ACoENom = "";
         AssignAttri("", false, "AV8ACoENom", AV8ACoENom);
         AV7ACoEComentarios = "";
         AssignAttri("", false, "AV7ACoEComentarios", AV7ACoEComentarios);
         A1409ConENom = "";
         AssignAttri("", false, "A1409ConENom", A1409ConENom);
         A1410ConEComent = "";
         AssignAttri("", false, "A1410ConEComent", A1410ConEComent);
         A1252ConECanGra = 0;
         // The n flag is reset together with the grade count.
         n1252ConECanGra = false;
         AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
         O1252ConECanGra = A1252ConECanGra;
         O1410ConEComent = A1410ConEComent;
         O1409ConENom = A1409ConENom;
         // Clearing Z leaves no stored name or comments to compare against, as for a scale that
         // has not yet been read.
         Z1409ConENom = "";
         Z1410ConEComent = "";
      }

      protected void InitAll4G121( )
      {
         // The key is cleared first, then InitializeNonKey4G121 clears the rest.
         A1243ConEId = 0;
         n1243ConEId = false;
         AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
         InitializeNonKey4G121( ) ;
      }

      protected void InitializeNonKey4G122( )
      {
         // The message is cleared together with the grade row's values.
         Gx_msg = "";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         A1248ConEGrado = "";
         A1249ConEAclara = "";
         A1250ConEPuntaj = 0;
         A1421ConEFund = 0;
         A1424ConEPostul = 0;
         // Z copies are zeroed so that a new row has no stored values to compare against. The row
         // key A1247ConEId1 is not touched here; InitAll4G122 clears it.
         Z1248ConEGrado = "";
         Z1249ConEAclara = "";
         Z1250ConEPuntaj = 0;
         Z1421ConEFund = 0;
         Z1424ConEPostul = 0;
      }

      protected void InitAll4G122( )
      {
         A1247ConEId1 = 0;
         InitializeNonKey4G122( ) ;
      }

      /// <summary>
      /// The form body: the messages, the scale's name and comments, its grades grid and the
      /// buttons. Confirm posts the ENTER event; cancel and help are the browser's (no script here).
      /// </summary>
      protected void Draw( )
      {
         // The message list comes first, above the tables.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcoenom_Internalname, "Nombre", "", "", lblTextblockcoenom_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td><td>") ;
         TempTags = "";
         GxWebStd.gx_single_line_edit( context, edtConENom_Internalname, StringUtil.RTrim( A1409ConENom), StringUtil.RTrim( context.localUtil.Format( A1409ConENom, "")), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtConENom_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcoedes_Internalname, "Comentarios", "", "", lblTextblockcoedes_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtConEComent_Internalname, StringUtil.RTrim( A1410ConEComent), StringUtil.RTrim( context.localUtil.Format( A1410ConEComent, "")), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtConEComent_Enabled, 0, "text", "", 80, "chr", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The grid sits in its own cell, between the table of scale fields and the table of
         // buttons.
         wb_grid_4G122( ) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Only the confirm button uses bttBtn_enter_Enabled. Cancel and help are always drawn
         // enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'',true,'ECANCEL_client'", TempTags, "", context.GetButtonType( ), "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "BtnHelp";
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "", "Ayuda", bttBtn_help_Jsonclick, 3, "Ayuda", "", StyleString, ClassString, bttBtn_help_Visible, 1, "standard", "'',false,'EHELP_client'", TempTags, "", context.GetButtonType( ), "HLP_CondEsc.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// The grades grid. After a post that failed, its rows are the posted ones, as the user left
      /// them; else the scale's stored grades (not in insert mode), then empty rows for new grades
      /// in insert and update modes. Each row is sent by SendRow4G122.
      /// </summary>
      protected void wb_grid_4G122( )
      {
         String sHeaderMode ;
         short nEmptyRow ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, subGridcoescala_coe_Internalname, subGridcoescala_coe_Internalname, "", subGridcoescala_coe_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Title";
         context.WriteHtmlText( "<tr class=\""+subGridcoescala_coe_Linesclass+"\"><th>Orden</th><th>Grado</th><th>Aclaración</th><th>Puntaje</th><th>Fundamenta</th><th>Postulantes</th></tr>") ;
         // The header's mode is saved because each row switches Gx_mode for a while. It must be
         // restored after each row, or everything drawn afterwards would see the row's mode.
         sHeaderMode = Gx_mode;
         nGXsfl_18_idx = 0;
         // Posted rows are redrawn only after a POST that set AnyError, for example when
         // ReadRow4G122 found a value out of range.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            // The row count is the nRC_GXsfl_18 that SendCloseFormHiddens posted. The loop ends
            // because each ReadRow4G122 call raises nGXsfl_18_idx by one.
            nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), ",", "."));
            while ( nGXsfl_18_idx < nRC_GXsfl_18 )
            {
               ReadRow4G122( ) ;
               SendRow4G122( ) ;
            }
         }
         else
         {
            if ( ! IsIns( ) )
            {
               // The scan keeps going while RcdFound122 is nonzero, and each pass reads one stored
               // grade by its key.
               ScanStart4G122( ) ;
               while ( RcdFound122 != 0 )
               {
                  getByPrimaryKey4G122( ) ;
                  // In update mode the row is prepared as UPD. In display and delete modes that
                  // step is skipped.
                  if ( ! ( IsDsp( ) || IsDlt( ) ) )
                  {
                     Gx_mode = "UPD";
                     standaloneModal4G122( ) ;
                     Gx_mode = sHeaderMode;
                  }
                  // A stored row is marked as existing, unmodified and not deleted.
                  nRcdExists_122 = 1;
                  nIsMod_122 = 0;
                  nRcdDeleted_122 = 0;
                  AddRow4G122( ) ;
                  ScanNext4G122( ) ;
               }
               ScanEnd4G122( ) ;
            }
            if ( IsIns( ) || IsUpd( ) )
            {
               /* Empty rows for new grades */
               nEmptyRow = 1;
               // Five empty rows are added. For an update of a scale with 3 grades the grid shows
               // 3 stored rows and then 5 empty ones; in insert mode it shows only the 5 empty
               // ones.
               while ( nEmptyRow <= 5 )
               {
                  // Each empty row is prepared in INS mode with its key and its stored key set to
                  // 0.
                  Gx_mode = "INS";
                  InitAll4G122( ) ;
                  Z1247ConEId1 = 0;
                  standaloneModal4G122( ) ;
                  Gx_mode = sHeaderMode;
                  // An exists mark of 0 tells the post that the row is new.
                  nRcdExists_122 = 0;
                  nIsMod_122 = 0;
                  nRcdDeleted_122 = 0;
                  AddRow4G122( ) ;
                  nEmptyRow = (short)(nEmptyRow+1);
               }
            }
         }
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// The grade row's check boxes, created in createObjects. Their Enabled state is set per row
      /// by ReadRow4G122.
      /// </summary>
      private GXCheckbox chkConEFund ;
      private GXCheckbox chkConEPostul ;
      /// <summary>
      /// Hash input for hsh, which binds the salt, the mode and the key. It is rebuilt on each
      /// render.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Hash input for hsh2, which holds the key only in update and delete modes.
      /// </summary>
      private GXProperties forbiddenHiddens2 ;
      private GXWebColumn Gridcoescala_coeColumn ;
      private GXWebForm Form ;
      private GXWebGrid Gridcoescala_coeContainer ;
      private GXWebRow Gridcoescala_coeRow ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_master ;
      private IDataStoreProvider pr_tellavio_master ;
      private IGxDataStore dsDefault ;
      private SdtsdtGlobal AV10sdtGlobal ;
      private bool bGXsfl_18_Refreshing ;
      private bool entryPointCalled ;
      private bool n1243ConEId ;
      private bool n1252ConECanGra ;
      private bool returnInSub ;
      private bool wbErr ;
      private bool[] T004G10_n1243ConEId ;
      private bool[] T004G11_n1243ConEId ;
      private bool[] T004G12_n1243ConEId ;
      private bool[] T004G13_n1243ConEId ;
      private bool[] T004G17_n1243ConEId ;
      private bool[] T004G18_n1243ConEId ;
      private bool[] T004G19_n1243ConEId ;
      private bool[] T004G23_n1243ConEId ;
      private bool[] T004G2_n1243ConEId ;
      private bool[] T004G3_n1243ConEId ;
      private bool[] T004G4_n1243ConEId ;
      private bool[] T004G5_n1243ConEId ;
      private bool[] T004G7_n1252ConECanGra ;
      private bool[] T004G9_n1243ConEId ;
      private bool[] T004G9_n1252ConECanGra ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_help_Visible ;
      private int defedtConEId1_Enabled ;
      private int edtConEAclara_Enabled ;
      private int edtConEComent_Enabled ;
      private int edtConEGrado_Enabled ;
      private int edtConEId1_Enabled ;
      private int edtConENom_Enabled ;
      private int edtConEPuntaj_Enabled ;
      /// <summary>
      /// The current grid row. ReadRow4G122 raises it before reading, and its final value is posted
      /// as nRC_GXsfl_18.
      /// </summary>
      private int nGXsfl_18_idx ;
      /// <summary>
      /// The number of grid rows read back from the post.
      /// </summary>
      private int nRC_GXsfl_18 ;
      private int subGridcoescala_coe_Allbackcolor ;
      private int subGridcoescala_coe_Backcolor ;
      private int subGridcoescala_coe_Backcolorstyle ;
      private int subGridcoescala_coe_Backstyle ;
      private int[] T004G16_A1253CoCId ;
      /// <summary>
      /// The scale's key as it is read and stored. AV11ConEId is the id that came as a parameter.
      /// </summary>
      private short A1243ConEId ;
      private short A1247ConEId1 ;
      private short A1250ConEPuntaj ;
      private short A1252ConECanGra ;
      private short A1421ConEFund ;
      private short A1424ConEPostul ;
      private short AV11ConEId ;
      /// <summary>
      /// Set to 1 by a failed check on a posted row. wb_grid_4G122 then redraws the posted rows
      /// instead of the stored ones.
      /// </summary>
      private short AnyError ;
      private short GXt_int1 ;
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// The grade count as first shown, posted back as O1252ConECanGra.
      /// </summary>
      private short O1252ConECanGra ;
      private short RcdFound121 ;
      private short RcdFound122 ;
      /// <summary>
      /// Z fields hold the values stored when the record was read. They are posted per row so they
      /// can be compared on the next post.
      /// </summary>
      private short Z1243ConEId ;
      private short Z1247ConEId1 ;
      private short Z1250ConEPuntaj ;
      private short Z1421ConEFund ;
      private short Z1424ConEPostul ;
      private short gxajaxcallmode ;
      private short nIsDirty_121 ;
      private short nIsDirty_122 ;
      private short nIsMod_122 ;
      private short nKeyPressed ;
      /// <summary>
      /// Per-row marks, posted with each row and read back by ReadRow4G122.
      /// </summary>
      private short nRcdDeleted_122 ;
      private short nRcdExists_122 ;
      private short trnEnded ;
      private short[] T004G10_A1243ConEId ;
      private short[] T004G11_A1243ConEId ;
      private short[] T004G12_A1243ConEId ;
      private short[] T004G13_A1243ConEId ;
      private short[] T004G17_A1243ConEId ;
      private short[] T004G18_A1243ConEId ;
      private short[] T004G18_A1247ConEId1 ;
      private short[] T004G18_A1250ConEPuntaj ;
      private short[] T004G18_A1421ConEFund ;
      private short[] T004G18_A1424ConEPostul ;
      private short[] T004G19_A1243ConEId ;
      private short[] T004G19_A1247ConEId1 ;
      private short[] T004G23_A1243ConEId ;
      private short[] T004G23_A1247ConEId1 ;
      private short[] T004G2_A1243ConEId ;
      private short[] T004G2_A1247ConEId1 ;
      private short[] T004G2_A1250ConEPuntaj ;
      private short[] T004G2_A1421ConEFund ;
      private short[] T004G2_A1424ConEPostul ;
      private short[] T004G3_A1243ConEId ;
      private short[] T004G3_A1247ConEId1 ;
      private short[] T004G3_A1250ConEPuntaj ;
      private short[] T004G3_A1421ConEFund ;
      private short[] T004G3_A1424ConEPostul ;
      private short[] T004G4_A1243ConEId ;
      private short[] T004G5_A1243ConEId ;
      private short[] T004G7_A1252ConECanGra ;
      private short[] T004G9_A1243ConEId ;
      private short[] T004G9_A1252ConECanGra ;
      private string A1248ConEGrado ;
      private string A1249ConEAclara ;
      private string A1409ConENom ;
      private string A1410ConEComent ;
      private string AV7ACoEComentarios ;
      private string AV8ACoENom ;
      private string AV9AudDescripcion ;
      private string B1409ConENom ;
      private string B1410ConEComent ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// The session key, decrypted from the GX_SESSION_ID cookie, used to encrypt the self link
      /// and the hashes.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// The page mode. INITTRN sets it to "INS" when it is blank, and wb_grid_4G122 switches it
      /// per row before restoring it.
      /// </summary>
      private string Gx_mode ;
      private string Gx_msg ;
      private string O1409ConENom ;
      private string O1410ConEComent ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string Z1248ConEGrado ;
      private string Z1249ConEAclara ;
      private short Z1252ConECanGra ;
      private string Z1409ConENom ;
      private string Z1410ConEComent ;
      private string ZV7ACoEComentarios ;
      private string ZV8ACoENom ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string chkConEFund_Internalname ;
      private string chkConEPostul_Internalname ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private string edtConEAclara_Internalname ;
      private string edtConEAclara_Jsonclick ;
      private string edtConEComent_Internalname ;
      private string edtConEGrado_Internalname ;
      private string edtConEGrado_Jsonclick ;
      private string edtConEId1_Internalname ;
      private string edtConEId1_Jsonclick ;
      private string edtConENom_Internalname ;
      private string edtConEPuntaj_Internalname ;
      private string edtConEPuntaj_Jsonclick ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string hsh2 ;
      /// <summary>
      /// Nonzero once createObjects and initialize have run for this instance.
      /// </summary>
      private short initialized ;
      private string lblTextblockcoedes_Internalname ;
      private string lblTextblockcoedes_Jsonclick ;
      private string lblTextblockcoenom_Internalname ;
      private string lblTextblockcoenom_Jsonclick ;
      /// <summary>
      /// Set to 1 by execute, so INITTRN skips reading the URL.
      /// </summary>
      private short nGotPars ;
      private short s1252ConECanGra ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_18_fel_idx ;
      private string sGXsfl_18_idx ;
      private string sMode121 ;
      private string sMode122 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGridcoescala_coe_Class ;
      private string subGridcoescala_coe_Internalname ;
      private string subGridcoescala_coe_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      /// <summary>
      /// The mode as INITTRN left it after defaulting.
      /// </summary>
      private string wcpOGx_mode ;
      private string[] T004G18_A1248ConEGrado ;
      private string[] T004G18_A1249ConEAclara ;
      private string[] T004G2_A1248ConEGrado ;
      private string[] T004G2_A1249ConEAclara ;
      private string[] T004G3_A1248ConEGrado ;
      private string[] T004G3_A1249ConEAclara ;
      private string[] T004G4_A1409ConENom ;
      private string[] T004G4_A1410ConEComent ;
      private string[] T004G5_A1409ConENom ;
      private string[] T004G5_A1410ConEComent ;
      private string[] T004G9_A1409ConENom ;
      private string[] T004G9_A1410ConEComent ;
   }

}
