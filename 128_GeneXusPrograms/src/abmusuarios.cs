/*
 * Serves a form that adds or edits one user of the Usuarios table. It runs either as its own page,
 * where the first constructor owns the connections and cleanup closes them, or inside a caller's
 * context. Each request goes through webExecute: initialize runs once per instance, INITWEB takes
 * the URL parameters once, and ExecuteStartEvent refills the profile combo and loads or reads the
 * fields. DispatchEvents then runs the pressed button only when the start reported no error, and
 * the HTML is written only while no redirect or return is set. The fields AV5 to AV8 carry the
 * user's values between these steps, and the URL from GetSelfLink carries user, mode and full name
 * across posts. The nested helper abmusuarios__default supplies the three queries that pr_default
 * runs by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The user page that the user list opens: abmusuarios.aspx with (user, mode, full name), the
   /// full name being its output. "INS" adds a user (the name is typed), "UPD" changes one (the
   /// name is fixed; its full name, password and profile are read from its data block, decrypted:
   /// characters 3-32 the full name, 33-52 the password, 53-72 the profile). The profile is one of
   /// the profiles' keys. Confirmar checks the name (given; on "INS" not already a user, names
   /// being stored encrypted, upper-cased and padded to 20), writes the user through pgrabausuario,
   /// audits it and returns the full name; Cancelar returns without writing.
   /// </summary>
   public class abmusuarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: the page builds its own context and loads the data stores. IsMain
      /// is true, so cleanup closes the connections at the end of the run.
      /// </summary>
      public abmusuarios( )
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
      /// Used when another program calls this page. It shares the caller's context, and IsMain
      /// false keeps cleanup from closing that caller's connections.
      /// </summary>
      public abmusuarios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// AV6UsuNomCompleto is reset before the page run and copied to the out parameter after it.
      /// The caller therefore gets whatever S122 or the posted form left there.
      /// </summary>
      public void execute( string aP0_UsuNombre ,
                           string aP1_Gx_mode ,
                           out string aP2_UsuNomCompleto )
      {
         this.AV5UsuNombre = aP0_UsuNombre;
         this.Gx_mode = aP1_Gx_mode;
         this.AV6UsuNomCompleto = "" ;
         executePrivate();
         aP2_UsuNomCompleto=this.AV6UsuNomCompleto;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo must exist before E13BX2 fills it, which happens on every request.
         cmbavUsuperfil = new GXCombobox();
      }

      /// <summary>The parameters come by position in the (encrypted) URL: user, mode, full name.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars makes the parameters be read only once per instance; after that the fields
         // keep what the events set. The order user, mode, full name matches the order GetSelfLink
         // writes them.
         if ( nGotPars == 0 )
         {
            AV5UsuNombre = GetFirstPar( "UsuNombre");
            Gx_mode = GetNextPar( );
            AV6UsuNomCompleto = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1 at its end, so objects and fields are set up only on
         // the first run of an instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call skips the whole start, event and render sequence; only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey comes from the session cookie, decrypted with the server key. GetSelfLink uses
            // it to encrypt this page's own URL.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Events run only if the start left GxWebError at 0.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // S132 sets nUserReturn to 1, so after Confirmar or Cancelar no form is written and
            // the page returns instead.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         // Connections are closed only on a standalone run (IsMain).
         cleanup();
      }

      /// <summary>
      /// Start: the profiles fill the profile combo; a first display of "UPD" shows the user's
      /// data, a post reads the fields as typed (the name only on "INS").
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         // The profile combo is rebuilt on every request, POST or not, before any field is read.
         E13BX2 ();
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // In UPD the name field is rendered disabled, so the name is read from the post only
            // in INS; otherwise it stays as the URL gave it. It is trimmed and upper-cased,
            // matching the "@!" picture the field shows.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV5UsuNombre = StringUtil.Upper( StringUtil.Trim( cgiGet( edtavUsunombre_Internalname)));
            }
            // Full name, password and profile are taken from the post in both modes, replacing
            // what the URL or S122 gave.
            AV6UsuNomCompleto = cgiGet( edtavUsunomcompleto_Internalname);
            AV7UsuContrasenia = cgiGet( edtavUsucontrasenia_Internalname);
            AV8UsuPerfil = cgiGet( cmbavUsuperfil_Internalname);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            // A request that is not a POST loads the stored user in UPD mode. In INS mode the
            // fields stay empty, or as the URL gave them.
            S122 ();
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: EENTER. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A request that is not a POST runs no event. An _EventName matching neither button
            // also runs none, so the form is simply rendered again.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
            {
               /* Execute user event: Enter */
               E11BX2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
            {
               /* Execute user event: 'Cancelar' */
               E12BX2 ();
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
         context.SendWebValue( GetPgmdesc( )) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so the encrypted parameters survive the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // DispatchEvents reads this hidden field to know which button was pressed.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         // The name edit is enabled only in INS, matching ExecuteStartEvent, which reads the name
         // from the post only in that mode.
         edtavUsunombre_Enabled = (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0);
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusunombre_Internalname, "Usuario", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Length 20 matches the 20 characters that names are padded to before encryption.
         GxWebStd.gx_single_line_edit( context, edtavUsunombre_Internalname, StringUtil.RTrim( AV5UsuNombre), StringUtil.RTrim( context.localUtil.Format( AV5UsuNombre, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavUsunombre_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusunomcompleto_Internalname, "Nombre completo", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The full name allows 30 characters, the width of its slot (characters 3-32) in the data
         // block.
         GxWebStd.gx_single_line_edit( context, edtavUsunomcompleto_Internalname, StringUtil.RTrim( AV6UsuNomCompleto), "", "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusucontrasenia_Internalname, "Contraseña", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The password allows 20 characters, the width of its slot (characters 33-52) in the data
         // block.
         GxWebStd.gx_single_line_edit( context, edtavUsucontrasenia_Internalname, StringUtil.RTrim( AV7UsuContrasenia), "", "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 1, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusuperfil_Internalname, "Perfil", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The current profile is passed as the selected value; it is one of the keys E13BX2
         // loaded.
         GxWebStd.gx_combobox_ctrl1( context, cmbavUsuperfil, cmbavUsuperfil_Internalname, StringUtil.RTrim( AV8UsuPerfil), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "px", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // The messages that S112 adds when Confirmar fails are shown here.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Each button's script names the event string that DispatchEvents compares _EventName
         // against.
         GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_ABMUsuarios.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_ABMUsuarios.htm");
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
         // Values are right-trimmed and URL-encoded, in the order INITWEB reads them. Example:
         // user JUAN, mode UPD and an empty full name give "abmusuarios.aspxJUAN,UPD," before the
         // checksum.
         GXEncryptionTmp = "abmusuarios.aspx"+UrlEncode(StringUtil.RTrim(AV5UsuNombre)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV6UsuNomCompleto));
         // A 6-character checksum is appended, and the whole string is encrypted with GXKey, the
         // key taken from the session cookie.
         return formatLink("abmusuarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "ABMUsuarios" ;
      }

      public override String GetPgmdesc( )
      {
         return "Usuario" ;
      }

      /// <summary>The profile combo: every profile's key, decrypted.</summary>
      protected void E13BX2( )
      {
         /* Start Routine */
         cmbavUsuperfil.removeAllItems();
         /* Using cursor H00BX2 */
         pr_default.execute(0);
         // Reads every row of cursor 0, all profile keys ordered by their stored value. The loop
         // stops when getStatus returns 101, which this code treats as no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A917PrfClave = H00BX2_A917PrfClave[0];
            // The key is padded to 20 because pencriptar is called with length 20. The decrypted
            // result is trimmed and used as both the value and the text of the item.
            AV9PrfClave = StringUtil.PadR( A917PrfClave, 20, " ");
            new pencriptar(context ).execute(  AV9PrfClave,  20,  "D", out  AV10Error, out  AV9PrfClave) ;
            cmbavUsuperfil.addItem(StringUtil.Trim( AV9PrfClave), StringUtil.Trim( AV9PrfClave), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>Enter: the checks of S112, then the user is written, audited, and the page returns.</summary>
      protected void E11BX2( )
      {
         /* Enter Routine */
         S112 ();
         // AV11Mal is "N" only when S112 found no problem. Otherwise nothing is written and the
         // page renders again with S112's messages.
         if ( StringUtil.StrCmp(AV11Mal, "N") == 0 )
         {
            // pgrabausuario receives every value by ref, so the audit text and the returned full
            // name use whatever values it leaves.
            new pgrabausuario(context ).execute( ref  AV5UsuNombre, ref  AV6UsuNomCompleto, ref  AV8UsuPerfil, ref  AV7UsuContrasenia, ref  Gx_mode) ;
            // The text is built after the write; with mode INS and user JUAN it reads "Agrega
            // usuario JUAN".
            AV13TextoAudita = (StringUtil.StrCmp(Gx_mode, "INS")==0 ? "Agrega usuario " : "Modifica usuario ") + StringUtil.Trim( AV5UsuNombre);
            // The audit code 25 goes through a temporary because auditoria takes it by ref.
            GXt_int1 = 25;
            new auditoria(context ).execute( ref  GXt_int1, ref  AV13TextoAudita) ;
            // The page returns only after a successful write.
            S132 ();
         }
      }

      /// <summary>
      /// Cancelar skips S112 and writes nothing. It only returns, with the full name as it was
      /// loaded or posted.
      /// </summary>
      protected void E12BX2( )
      {
         /* 'Cancelar' Routine */
         S132 ();
      }

      /// <summary>'PuedeEjecutar': the name must be given and, on "INS", not be a user already.</summary>
      protected void S112( )
      {
         // AV11Mal starts as "N" and becomes "S" at the first failed check. Each failed check adds
         // a message and stops; the duplicate check is the last one.
         AV11Mal = "N";
         // RTrim makes a name made only of spaces count as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5UsuNombre)) )
         {
            GX_msglist.addItem("Falta indicar usuario.");
            AV11Mal = "S";
            return  ;
         }
         // In UPD the name came from the URL and its field is disabled, so only INS checks for an
         // existing user.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The name is encoded the way it is stored: upper-cased, padded to 20, then encrypted.
            // Example: "juan" becomes "JUAN" plus 16 spaces before encryption.
            AV12UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV5UsuNombre, 20, " "));
            new pencriptar(context ).execute(  AV12UsuNombreEnc,  20,  "E", out  AV10Error, out  AV12UsuNombreEnc) ;
            // An AV10Error of "S" from pencriptar is treated as an invalid character in the name.
            if ( StringUtil.StrCmp(AV10Error, "S") == 0 )
            {
               GX_msglist.addItem("Caracteres inválidos en usuario");
               AV11Mal = "S";
               return  ;
            }
            /* Using cursor H00BX3 */
            pr_default.execute(1, new Object[] {AV12UsuNombreEnc});
            // Any row found for the encrypted name means the user exists. The cursor is closed
            // whether or not a row was found.
            if ( pr_default.getStatus(1) != 101 )
            {
               GX_msglist.addItem("Ya existe usuario");
               AV11Mal = "S";
            }
            pr_default.close(1);
         }
      }

      /// <summary>'LeerUsuario': the user's full name, password and profile from its data block.</summary>
      protected void S122( )
      {
         // Same encoding as in S112, so the lookup matches the stored key.
         AV12UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV5UsuNombre, 20, " "));
         new pencriptar(context ).execute(  AV12UsuNombreEnc,  20,  "E", out  AV10Error, out  AV12UsuNombreEnc) ;
         /* Using cursor H00BX4 */
         pr_default.execute(2, new Object[] {AV12UsuNombreEnc});
         // When no row matches, the three fields keep their current values.
         if ( pr_default.getStatus(2) != 101 )
         {
            A1066UsuDatos = H00BX4_A1066UsuDatos[0];
            // The block is padded to 72 and decrypted with length 72. Then fixed slices are taken:
            // Substring(…, 3, 30) gives characters 3 to 32 for the full name, (33, 20) the
            // password and (53, 20) the profile, each trimmed.
            AV14UsuDatos = StringUtil.PadR( A1066UsuDatos, 72, " ");
            new pencriptar(context ).execute(  AV14UsuDatos,  72,  "D", out  AV10Error, out  AV14UsuDatos) ;
            AV6UsuNomCompleto = StringUtil.Trim( StringUtil.Substring( AV14UsuDatos, 3, 30));
            AV7UsuContrasenia = StringUtil.Trim( StringUtil.Substring( AV14UsuDatos, 33, 20));
            AV8UsuPerfil = StringUtil.Trim( StringUtil.Substring( AV14UsuDatos, 53, 20));
         }
         pr_default.close(2);
      }

      /// <summary>'RETURN': back to the opener with the full name, the page's output parameter.</summary>
      protected void S132( )
      {
         // The full name is the only returned value; the metadata names the variable it comes
         // from.
         context.setWebReturnParms(new Object[] {(string)AV6UsuNomCompleto});
         context.setWebReturnParmsMetadata(new Object[] {"AV6UsuNomCompleto"});
         context.wjLocDisableFrm = 1;
         // webExecute checks nUserReturn 1 to skip rendering.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names are the HTML ids. ExecuteStartEvent reads the posted values by the same
         // ids, so they must match what the render writes.
         tblTable1_Internalname = "TABLE1";
         lblTextblockusunombre_Internalname = "TEXTBLOCKUSUNOMBRE";
         edtavUsunombre_Internalname = "vUSUNOMBRE";
         lblTextblockusunomcompleto_Internalname = "TEXTBLOCKUSUNOMCOMPLETO";
         edtavUsunomcompleto_Internalname = "vUSUNOMCOMPLETO";
         lblTextblockusucontrasenia_Internalname = "TEXTBLOCKUSUCONTRASENIA";
         edtavUsucontrasenia_Internalname = "vUSUCONTRASENIA";
         lblTextblockusuperfil_Internalname = "TEXTBLOCKUSUPERFIL";
         cmbavUsuperfil_Internalname = "vUSUPERFIL";
         bttBtnconfirmar_Internalname = "BTNCONFIRMAR";
         bttBtncancelar_Internalname = "BTNCANCELAR";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // All fields start empty; initialize runs once per instance, as webExecute decides.
         AV5UsuNombre = "";
         Gx_mode = "";
         AV6UsuNomCompleto = "";
         AV7UsuContrasenia = "";
         AV8UsuPerfil = "";
         AV9PrfClave = "";
         AV10Error = "";
         AV11Mal = "";
         AV12UsuNombreEnc = "";
         AV13TextoAudita = "";
         AV14UsuDatos = "";
         A917PrfClave = "";
         A1066UsuDatos = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // One-element buffers that getResults fills with the current row. Their order per cursor
         // must match the buffer indexes getResults writes.
         H00BX2_A917PrfClave = new string[] {""} ;
         H00BX3_A79UsuNombre = new string[] {""} ;
         H00BX4_A1066UsuDatos = new string[] {""} ;
         H00BX4_n1066UsuDatos = new bool[] {false} ;
         // The outer array is indexed by cursor number, matching the order of def in
         // abmusuarios__default.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.abmusuarios__default(),
            new Object[][] {
                new Object[] {
               H00BX2_A917PrfClave
               }
               , new Object[] {
               H00BX3_A79UsuNombre
               }
               , new Object[] {
               H00BX4_A1066UsuDatos, H00BX4_n1066UsuDatos
               }
            }
         );
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short GXt_int1 ;
      private int edtavUsunombre_Enabled ;
      private bool wbErr ;
      private string AV5UsuNombre ;
      private string Gx_mode ;
      private string AV6UsuNomCompleto ;
      private string AV7UsuContrasenia ;
      private string AV8UsuPerfil ;
      private string AV9PrfClave ;
      private string AV10Error ;
      /// <summary>
      /// "N" when S112's checks pass, "S" after any failed check.
      /// </summary>
      private string AV11Mal ;
      /// <summary>
      /// The upper-cased, padded and encrypted name used as the cursor parameter.
      /// </summary>
      private string AV12UsuNombreEnc ;
      private string AV13TextoAudita ;
      /// <summary>
      /// The 72-character data block, padded and then decrypted.
      /// </summary>
      private string AV14UsuDatos ;
      private string A917PrfClave ;
      private string A1066UsuDatos ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTextblockusunombre_Internalname ;
      private string edtavUsunombre_Internalname ;
      private string lblTextblockusunomcompleto_Internalname ;
      private string edtavUsunomcompleto_Internalname ;
      private string lblTextblockusucontrasenia_Internalname ;
      private string edtavUsucontrasenia_Internalname ;
      private string lblTextblockusuperfil_Internalname ;
      private string cmbavUsuperfil_Internalname ;
      private string bttBtnconfirmar_Internalname ;
      private string bttBtncancelar_Internalname ;
      private GXCombobox cmbavUsuperfil ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00BX2_A917PrfClave ;
      private string[] H00BX3_A79UsuNombre ;
      private string[] H00BX4_A1066UsuDatos ;
      private bool[] H00BX4_n1066UsuDatos ;
   }

   /// <summary>
   /// Holds the three SQL cursors; the index passed to pr_default.execute picks def[0], def[1] or
   /// def[2].
   /// </summary>
   public class abmusuarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// def is static, so it is built once on first use and shared by every instance; the null check
    /// in cursorDefinitions guards that.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00BX2;
          prmH00BX2 = new Object[] {
          };
          Object[] prmH00BX3;
          // The parameter is NChar of 20, the padded length of the encrypted name.
          prmH00BX3 = new Object[] {
          new ParDef("@AV12UsuNombreEnc",GXType.NChar,20,0)
          };
          Object[] prmH00BX4;
          prmH00BX4 = new Object[] {
          new ParDef("@AV12UsuNombreEnc",GXType.NChar,20,0)
          };
          // Cursor 0 lists every profile key. Cursors 1 and 2 look up one user by encrypted name:
          // cursor 1 for the existence check, cursor 2 for the data block.
          def= new CursorDef[] {
              new CursorDef("H00BX2", "SELECT [PrfClave] FROM [Perfiles] WITH (NOLOCK) ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BX2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00BX3", "SELECT [UsuNombre] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV12UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BX3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H00BX4", "SELECT [UsuDatos] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV12UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BX4,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Copies column values into the buffers initialize registered per cursor. Keys and names
       // get 20 characters; the data block gets 72, plus a flag telling whether it was NULL.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 72) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1) ;
                return;
       }
    }

 }

}
