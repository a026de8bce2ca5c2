/*
 * Each request runs webExecute, which calls initialize once per instance. INITWEB then takes the
 * three parameters from the URL unless execute already set them, and the session cookie yields the
 * key for the page's own encrypted link. ExecuteStartEvent loads the employee's name and either
 * today's date or the posted date and template. On a post, DispatchEvents runs Enter or Cancel:
 * Enter chains cargarclavescontratos, sustituirclavesenarchivo and download through shared fields
 * and sets a flag that stops the form from being written, while Cancel returns to the opener
 * instead. In every other case the form is rendered with the current values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The window that the employee's work data (064's fundatoslaborables, "Crear documento") and
   /// record (056's ficfuncional) open to make a contract: pidefechadoc.aspx with (employee,
   /// employment number, Cancela), Cancela being the output. It asks for the contract's date and
   /// the template (a file whose keys, as "&lt;&lt;NOMBRE_APELLIDO_FUN------------&gt;&gt;", stand for the
   /// employee's data); Confirmar fills the keys (cargarclavescontratos), writes the document beside
   /// the template with the employee's name (sustituirclavesenarchivo) and hands it on to the
   /// browser (download). No part holds this page: it is written in its plainest form from what its
   /// callers hand it and what the procedures of part 090 take.
   /// </summary>
   public class pidefechadoc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// As a standalone page it opens its own context and the three data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public pidefechadoc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// When run inside another program's context, cleanup leaves that program's connections open.
      /// </summary>
      public pidefechadoc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           short aP1_FunAL ,
                           ref string aP2_Cancela )
      {
         this.AV5FunId = aP0_FunId;
         this.AV6FunAL = aP1_FunAL;
         this.AV7Cancela = aP2_Cancela;
         // Marks the parameters as already given, so INITWEB does not read them from the URL.
         nGotPars = 1;
         executePrivate();
         aP2_Cancela=this.AV7Cancela;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: employee, employment, Cancela.</summary>
      protected void INITWEB( )
      {
         // Sets the control names before the start event reads the posted fields by them.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            // The order FunId, FunAL, Cancela is the same order in which GetSelfLink writes them.
            AV5FunId = (int)(NumberUtil.Val( GetFirstPar( "FunId"), "."));
            AV6FunAL = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AV7Cancela = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so the fields are reset only on an instance's first
         // request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey comes from the session cookie, and GetSelfLink encrypts the form's action URL
            // with it, so it must be set before rendering.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // A nonzero GxWebError from the start event skips the buttons.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After the download the answer is the document itself.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ( AV14Descargado == 0 ) )
            {
               // Rendering is also skipped once Cancel has set nUserReturn to 1 or when a redirect
               // is pending.
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         cleanup();
      }

      /// <summary>The start: the employee's name, and the date and template that the form posts (today, none).</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         GXt_char1 = AV13FunApeNom;
         // GXt_char1 carries the out value of pgetfunapenom into the name field.
         new pgetfunapenom(context ).execute(  AV5FunId, out  GXt_char1) ;
         AV13FunApeNom = GXt_char1;
         // Today is only the default for the first display; a post replaces it with what the user
         // typed.
         AV8FecCon = DateTimeUtil.Today( context);
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The context's locale utilities turn the posted text back into a date.
            AV8FecCon = context.localUtil.CToD( cgiGet( edtavFeccon_Internalname), 2);
            // The template is a name typed into a text field, not an uploaded file.
            AV9DocumentoModelo = cgiGet( edtavDocumentomodelo_Internalname);
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: EENTER. or ECANCEL.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden _EventName field is rendered empty and the button's script fills it; any
            // other value runs nothing, and the form is shown again with the posted values.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
            {
               /* Execute user event: Enter */
               E11PD2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "ECANCEL.") == 0 )
            {
               /* Execute user event: Cancel */
               AV7Cancela = "S";
               // S112 runs after Cancela has been set to "S", so the returned parameter carries
               // it.
               S112 ();
            }
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Fecha del documento") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action is the page's own encrypted link, so the post brings the same three
         // parameters back to INITWEB.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // Shows the GX_msglist entries, such as the missing-template message from E11PD2.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfunid_Internalname, "Funcionario", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Employee 42 shows as "42 - " followed by the right-trimmed name.
         GxWebStd.gx_label_ctrl( context, lblFunapenom_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV5FunId), 9, 0))+" - "+StringUtil.RTrim( AV13FunApeNom), "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfeccon_Internalname, "Fecha", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The edit posts under edtavFeccon_Internalname, which ExecuteStartEvent reads, and shows
         // the date in the 99/99/9999 picture.
         GxWebStd.gx_single_line_edit( context, edtavFeccon_Internalname, context.localUtil.Format(AV8FecCon, "99/99/9999"), context.localUtil.Format( AV8FecCon, "99/99/9999"), "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdocumentomodelo_Internalname, "Documento modelo", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavDocumentomodelo_Internalname, StringUtil.RTrim( AV9DocumentoModelo), StringUtil.RTrim( AV9DocumentoModelo), "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", 1, 1, 0, "text", "", 60, "chr", 1, "row", 256, 0, 0, 0, 1, -1, 0, true, "", "left", false, "", "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Confirmar posts EENTER. and Cancelar posts ECANCEL., the two values that DispatchEvents
         // checks.
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_PideFechaDoc.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>The page's own URL with its parameters, so that its post keeps them.</summary>
      public override String GetSelfLink( )
      {
         // The parameters are appended to the page name, comma separated, in INITWEB's order; this
         // string plus its checksum is encrypted with GXKey and placed after "?".
         GXEncryptionTmp = "pidefechadoc.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV5FunId),9,0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(AV6FunAL),3,0))+","+UrlEncode(StringUtil.RTrim(AV7Cancela));
         return formatLink("pidefechadoc.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PideFechaDoc" ;
      }

      public override String GetPgmdesc( )
      {
         return "Fecha del documento" ;
      }

      protected void E11PD2( )
      {
         /* Enter Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9DocumentoModelo)) )
         {
            // Because of the RTrim, a name made only of blanks counts as missing; returning here
            // leaves AV14Descargado at 0, so the form is rendered again with this message.
            GX_msglist.addItem("Debe indicar el documento modelo");
            return  ;
         }
         // Builds the key table for this employee, employment and date into AV10VecPalabrasClave.
         new cargarclavescontratos(context ).execute(  AV5FunId,  AV6FunAL,  AV8FecCon, out  AV10VecPalabrasClave) ;
         // It starts as the trimmed template name and is passed by ref, so
         // sustituirclavesenarchivo can replace it.
         AV11NomArchivo = StringUtil.Trim( AV9DocumentoModelo);
         // AV7Cancela is an out parameter of this call, so the call sets its value.
         new sustituirclavesenarchivo(context ).execute(  StringUtil.Trim( AV9DocumentoModelo), ref  AV11NomArchivo,  AV10VecPalabrasClave,  AV5FunId, out  AV12DocumentoFinal, out  AV7Cancela) ;
         AV15NomArch = "";
         // Sends the produced document AV12DocumentoFinal, with an empty name argument.
         new download(context ).execute( ref  AV15NomArch,  "",  AV12DocumentoFinal) ;
         // Without this flag, webExecute would write the form after the document in the same
         // response.
         AV14Descargado = 1;
      }

      /// <summary>Returns to the opener with Cancela, the page's output parameter.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV7Cancela});
         // The metadata names the variable that each returned value belongs to.
         context.setWebReturnParmsMetadata(new Object[] {"AV7Cancela"});
         context.wjLocDisableFrm = 1;
         // An nUserReturn of 1 stops webExecute from rendering the form.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // Rendering and reading both use these variables, so the posted field names vFECCON and
         // vDOCUMENTOMODELO stay in step.
         tblTable1_Internalname = "TABLE1";
         lblTextblockfunid_Internalname = "TEXTBLOCKFUNID";
         lblFunapenom_Internalname = "FUNAPENOM";
         lblTextblockfeccon_Internalname = "TEXTBLOCKFECCON";
         edtavFeccon_Internalname = "vFECCON";
         lblTextblockdocumentomodelo_Internalname = "TEXTBLOCKDOCUMENTOMODELO";
         edtavDocumentomodelo_Internalname = "vDOCUMENTOMODELO";
         bttBtnenter_Internalname = "BTNENTER";
         bttBtncancel_Internalname = "BTNCANCEL";
      }

      public override void cleanup( )
      {
         // Closes the connections only for a standalone page.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV7Cancela = "";
         AV8FecCon = DateTime.MinValue;
         AV9DocumentoModelo = "";
         AV11NomArchivo = "";
         AV12DocumentoFinal = "";
         AV13FunApeNom = "";
         AV15NomArch = "";
         GXt_char1 = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Marks the instance so that webExecute does not reset the fields again.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short AV6FunAL ;
      /// <summary>
      /// Set to 1 by a finished Enter, and webExecute reads it to skip rendering.
      /// </summary>
      private short AV14Descargado ;
      private int AV5FunId ;
      private string AV7Cancela ;
      private string AV9DocumentoModelo ;
      private string AV11NomArchivo ;
      private string AV12DocumentoFinal ;
      private string AV13FunApeNom ;
      private string AV15NomArch ;
      /// <summary>
      /// Filled by cargarclavescontratos and handed on to sustituirclavesenarchivo.
      /// </summary>
      private string[][] AV10VecPalabrasClave ;
      private string GXt_char1 ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTextblockfunid_Internalname ;
      private string lblFunapenom_Internalname ;
      private string lblTextblockfeccon_Internalname ;
      private string edtavFeccon_Internalname ;
      private string lblTextblockdocumentomodelo_Internalname ;
      private string edtavDocumentomodelo_Internalname ;
      private string bttBtnenter_Internalname ;
      private string bttBtncancel_Internalname ;
      private DateTime AV8FecCon ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
