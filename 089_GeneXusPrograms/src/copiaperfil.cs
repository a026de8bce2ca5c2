/*
 * Asks for a new profile key, checks it, copies the given profile to it with pcopiaperfil, and
 * passes the new key and a cancel flag back to the opener. webExecute initializes an instance
 * once, reads the three URL parameters, takes GXKey from the session cookie, and on a POST reads
 * the typed key before running the button event. Aceptar validates in S122, which looks the key up
 * with cursor H00A02 and puts problems in the message list. Only a valid key leads to the copy and
 * to S112, which flags the return. Otherwise the form is rendered again, posting back to
 * GetSelfLink.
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
   /// The popup that the profile list (perfiles, 'Copiar') opens to copy a profile:
   /// copiaperfil.aspx with (PrfClaveOri, PrfClaveDest, CancelaCopia), the last two being its
   /// outputs. It shows the profile to copy and asks for the new key. Aceptar checks the key
   /// (given, and no profile has it), copies the profile with pcopiaperfil and returns
   /// CancelaCopia "N"; Cancelar returns "S". Either returns PrfClaveDest and CancelaCopia to
   /// the list, whose variables named in its SetReturnParms take them.
   /// </summary>
   public class copiaperfil : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: the instance gets a new context, and because IsMain is true, cleanup
      /// closes its connections.
      /// </summary>
      public copiaperfil( )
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
      /// Called with a caller's context: IsMain false keeps cleanup from closing that context's
      /// connections.
      /// </summary>
      public copiaperfil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Server-side call: the new key goes in and out by reference, and the cancel flag starts
      /// empty.
      /// </summary>
      public void execute( string aP0_PrfClaveOri ,
                           ref string aP1_PrfClaveDest ,
                           out string aP2_CancelaCopia )
      {
         this.AV7PrfClaveOri = aP0_PrfClaveOri;
         this.AV6PrfClaveDest = aP1_PrfClaveDest;
         this.AV5CancelaCopia = "" ;
         executePrivate();
         aP1_PrfClaveDest=this.AV6PrfClaveDest;
         aP2_CancelaCopia=this.AV5CancelaCopia;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: profile to copy, new key, cancelled.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars limits parameter reading to once per instance; the reading order matches the
         // order GetSelfLink writes them.
         if ( nGotPars == 0 )
         {
            AV7PrfClaveOri = GetFirstPar( "PrfClaveOri");
            AV6PrfClaveDest = GetNextPar( );
            AV5CancelaCopia = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialized is set by initialize, so the variables and the cursor provider are built
         // once per instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // GetSelfLink encrypts with GXKey, so GXKey must be set before rendering.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Aceptar with a valid key, or Cancelar, sets nUserReturn to 1 and nothing is written;
            // a rejected key falls through and the form is rendered with its messages.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         // Reset on each request, so that only this post's button decides whether to return.
         context.nUserReturn = 0;
         wbErr = false;
         return (short)(GxWebError) ;
      }

      /// <summary>Reads the new key and runs the button that the post names in _EventName: E'ACEPTAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         // A GET shows the form with the URL's values; only a POST reads the field and runs a
         // button.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Read before either event runs, so both buttons return the typed key: " nuevo "
            // becomes "NUEVO".
            AV6PrfClaveDest = StringUtil.Upper( StringUtil.Trim( cgiGet( edtavPrfclavedest_Internalname)));
            sEvt = cgiGet( "_EventName");
            // Same format as the buttons' event texts: "E'ACEPTAR'.", 11 characters, loses its
            // first and last characters and gives "'ACEPTAR'"; unknown names run nothing.
            if ( ( StringUtil.Len( sEvt) > 2 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1), ".") == 0 ) )
            {
               sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
               if ( StringUtil.StrCmp(sEvt, "'ACEPTAR'") == 0 )
               {
                  /* Execute user event: 'Aceptar' */
                  E11022 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
               {
                  /* Execute user event: 'Cancelar' */
                  E12022 ();
               }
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
         // A fixed title, the same text as the program description.
         context.SendWebValue( "Copia de perfil") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // Shows the messages S122 adds for a rejected key, because the form is rendered again in
         // that same request.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Perfil", "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_CopiaPerfil.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Shows the source profile; DispatchEvents does not read this field back, so the source
         // key comes only from the URL.
         GxWebStd.gx_single_line_edit( context, edtavPrfclaveori_Internalname, StringUtil.RTrim( AV7PrfClaveOri), StringUtil.RTrim( context.localUtil.Format( AV7PrfClaveOri, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CopiaPerfil.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Nuevo perfil", "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_CopiaPerfil.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Its id, vPRFCLAVEDEST, is the field DispatchEvents reads; after a rejected post it
         // shows the trimmed, upper-cased text.
         GxWebStd.gx_single_line_edit( context, edtavPrfclavedest_Internalname, StringUtil.RTrim( AV6PrfClaveDest), StringUtil.RTrim( context.localUtil.Format( AV6PrfClaveDest, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CopiaPerfil.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // These event texts must match the names DispatchEvents compares.
         GxWebStd.gx_button_ctrl( context, bttBtnaceptar_Internalname, "", "Aceptar", "", 5, "Aceptar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'ACEPTAR\\'.'", "", "", context.GetButtonType( ), "HLP_CopiaPerfil.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_CopiaPerfil.htm");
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
         // Also carries the current new key, so after a rejected Aceptar the next post starts from
         // it; the values are trimmed, URL-encoded, joined by commas after the page name, given a
         // 6-character checksum and encrypted with GXKey.
         GXEncryptionTmp = "copiaperfil.aspx"+UrlEncode(StringUtil.RTrim(AV7PrfClaveOri)) + "," + UrlEncode(StringUtil.RTrim(AV6PrfClaveDest)) + "," + UrlEncode(StringUtil.RTrim(AV5CancelaCopia));
         return formatLink("copiaperfil.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "CopiaPerfil" ;
      }

      public override String GetPgmdesc( )
      {
         return "Copia de perfil" ;
      }

      /// <summary>
      /// When the key is rejected, nothing is copied and no return is flagged, so the popup stays
      /// open with its messages.
      /// </summary>
      protected void E11022( )
      {
         /* 'Aceptar' Routine */
         S122 ();
         if ( StringUtil.StrCmp(AV8mal, "N") == 0 )
         {
            // The plain keys are passed: the source as received and the new key trimmed and
            // upper-cased; the encrypted form serves only the lookup.
            new pcopiaperfil(context ).execute(  AV7PrfClaveOri,  AV6PrfClaveDest) ;
            // "N" tells the opener that the copy was made.
            AV5CancelaCopia = "N";
            S112 ();
         }
      }

      protected void E12022( )
      {
         /* 'Cancelar' Routine */
         AV5CancelaCopia = "S";
         S112 ();
      }

      /// <summary>Returns to the opener with the page's outputs: the new key and whether the copy was cancelled.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV6PrfClaveDest,(string)AV5CancelaCopia});
         // Names the variables behind both outputs, in parameter order: new key, then cancel flag.
         context.setWebReturnParmsMetadata(new Object[] {"AV6PrfClaveDest","AV5CancelaCopia"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      /// <summary>
      /// The new key must be given and no profile may have it: it is looked up as profiles keep
      /// it (upper-cased, padded to 20 and encrypted), as pcopiaperfil stores it.
      /// </summary>
      protected void S122( )
      {
         /* 'VALIDARCLAVE' Routine */
         AV8mal = "N";
         // Thanks to RTrim, an all-space key counts as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV6PrfClaveDest)) )
         {
            GX_msglist.addItem("Falta indicar perfil.");
            AV8mal = "S";
            return;
         }
         // Shaped to match H00A02's NChar(20) parameter: "NUEVO" becomes "NUEVO" plus 15 spaces,
         // then is encrypted with length 20.
         AV9PrfClaveEnc = StringUtil.Upper( StringUtil.PadR( AV6PrfClaveDest, 20, " "));
         new pencriptar(context ).execute(  AV9PrfClaveEnc,  20,  "E", out  AV10Error, out  AV9PrfClaveEnc) ;
         // pencriptar reports "S" in its error output, which the message calls invalid characters;
         // the key is then rejected before any lookup.
         if ( StringUtil.StrCmp(AV10Error, "S") == 0 )
         {
            GX_msglist.addItem("Caracteres inválidos en perfil");
            AV8mal = "S";
            return;
         }
         /* Using cursor H00A02 */
         pr_default.execute(0, new Object[] {AV9PrfClaveEnc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A917PrfClave = H00A02_A917PrfClave[0];
            GX_msglist.addItem("Ya existe perfil");
            AV8mal = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // Reached whether or not a row was found, so the cursor is closed in both cases.
         pr_default.close(0);
      }

      public override void initialize_properties( )
      {
         // Ids for the rendered elements; vPRFCLAVEDEST also names the posted field that
         // DispatchEvents reads.
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavPrfclaveori_Internalname = "vPRFCLAVEORI";
         edtavPrfclavedest_Internalname = "vPRFCLAVEDEST";
         bttBtnaceptar_Internalname = "BTNACEPTAR";
         bttBtncancelar_Internalname = "BTNCANCELAR";
      }

      public override void cleanup( )
      {
         // Only a standalone instance closes connections; a called instance leaves them to its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Clears the variables, builds the one-element buffer for H00A02's key and the provider over
      /// copiaperfil__default, then marks the instance initialized.
      /// </summary>
      public override void initialize( )
      {
         AV5CancelaCopia = "";
         AV6PrfClaveDest = "";
         AV7PrfClaveOri = "";
         AV8mal = "";
         AV9PrfClaveEnc = "";
         AV10Error = "";
         A917PrfClave = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         H00A02_A917PrfClave = new string[] {""} ;
         Form = new GXWebForm();
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.copiaperfil__default(),
            new Object[][] {
                new Object[] {
               H00A02_A917PrfClave
               }
            }
         );
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private bool wbErr ;
      private string AV5CancelaCopia ;
      private string AV6PrfClaveDest ;
      private string AV7PrfClaveOri ;
      /// <summary>
      /// S122's result: "N" for a valid key, "S" for a rejected one.
      /// </summary>
      private string AV8mal ;
      /// <summary>
      /// Padded, encrypted form of the new key, used only for the lookup.
      /// </summary>
      private string AV9PrfClaveEnc ;
      private string AV10Error ;
      private string A917PrfClave ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string edtavPrfclaveori_Internalname ;
      private string edtavPrfclavedest_Internalname ;
      private string bttBtnaceptar_Internalname ;
      private string bttBtncancelar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00A02_A917PrfClave ;
   }

   /// <summary>
   /// Supplies the single lookup cursor that S122 uses.
   /// </summary>
   public class copiaperfil__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00A02;
          prmH00A02 = new Object[] {
          new ParDef("@AV9PrfClaveEnc",GXType.NChar,20,0)
          };
          // Read with NOLOCK, so the lookup does not wait on locks held by other transactions.
          def= new CursorDef[] {
              new CursorDef("H00A02", "SELECT [PrfClave] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV9PrfClaveEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A02,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Cursor 0 returns only the key column, copied as 20 characters into the buffer.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                return;
       }
    }

 }

}
