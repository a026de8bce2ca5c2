/*
 * Serves a small popup form whose request cycle runs through webExecute. initialize runs once per
 * instance, INITWEB reads the three URL parameters once, ExecuteStartEvent reads the typed new
 * name on a post, and DispatchEvents runs Confirmar or Cancelar. Rendering happens only while no
 * return has been set. Both buttons can end in S112, which sets the return values and stops
 * rendering; a failed Confirmar instead adds a message and lets the form render again. The source
 * user's name is never posted; it survives posts only through the encrypted URL from GetSelfLink.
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
   /// The copy popup of the user list: copiausuario.aspx with (user, new user, cancel), the last
   /// two being its output. It asks for the new user's name; Confirmar checks it (not empty, not
   /// already a user) and writes the new user through pgrabausuario with the copied user's full
   /// name and profile and no password, then returns (new user, "N"); Cancelar returns ("", "S").
   /// The list then opens the new user's page (abmusuarios, UPD), where the password is set.
   /// </summary>
   public class copiausuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction with its own context; IsMain true lets cleanup close the
      /// connections.
      /// </summary>
      public copiausuario( )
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
      /// Shares the caller's context; IsMain false keeps the caller's connections open.
      /// </summary>
      public copiausuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The copied user's name is the only input. The new name and the cancel flag start empty and
      /// are copied out after the page run.
      /// </summary>
      public void execute( string aP0_UsuNombre ,
                           out string aP1_UsuNombreDest ,
                           out string aP2_Cancelar )
      {
         this.AV5UsuNombre = aP0_UsuNombre;
         this.AV6UsuNombreDest = "" ;
         this.AV7Cancelar = "" ;
         executePrivate();
         aP1_UsuNombreDest=this.AV6UsuNombreDest;
         aP2_Cancelar=this.AV7Cancelar;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: user, new user, cancel.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are read once per instance, in the order GetSelfLink writes them.
         if ( nGotPars == 0 )
         {
            AV5UsuNombre = GetFirstPar( "UsuNombre");
            AV6UsuNombreDest = GetNextPar( );
            AV7Cancelar = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so setup happens only on the first run of an
         // instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The session cookie, decrypted with the server key, gives the key GetSelfLink
            // encrypts with.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // S112 sets nUserReturn to 1, which skips rendering and lets the page return.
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

      /// <summary>A post reads the new user's name as typed (upper-cased, as its picture "@!" shows it).</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The new name is trimmed and upper-cased, so the existence check and the written name
            // both use the form the "@!" field shows.
            AV6UsuNombreDest = StringUtil.Upper( StringUtil.Trim( cgiGet( edtavUsunombredest_Internalname)));
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A request that is not a POST runs no event; an unmatched _EventName also runs none,
            // and the form renders again.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CONFIRMAR'.") == 0 )
            {
               /* Execute user event: 'Confirmar' */
               E11BW2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
            {
               /* Execute user event: 'Cancelar' */
               E12BW2 ();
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
         // Posting to GetSelfLink keeps the source user, new user and cancel values across the
         // post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // The title shows which user is being copied, taken from the URL parameter.
         GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, "Copiar usuario "+StringUtil.Trim( AV5UsuNombre), "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CopiaUsuario.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusunombredest_Internalname, "Nuevo usuario", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CopiaUsuario.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Length 20 matches the 20 characters that names are padded to before encryption.
         GxWebStd.gx_single_line_edit( context, edtavUsunombredest_Internalname, StringUtil.RTrim( AV6UsuNombreDest), StringUtil.RTrim( context.localUtil.Format( AV6UsuNombreDest, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CopiaUsuario.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // The messages of a failed Confirmar appear here.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The button scripts carry the event strings that DispatchEvents matches.
         GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_CopiaUsuario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_CopiaUsuario.htm");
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
         // Example: copying JUAN with nothing typed yet gives "copiausuario.aspxJUAN,," before the
         // checksum.
         GXEncryptionTmp = "copiausuario.aspx"+UrlEncode(StringUtil.RTrim(AV5UsuNombre)) + "," + UrlEncode(StringUtil.RTrim(AV6UsuNombreDest)) + "," + UrlEncode(StringUtil.RTrim(AV7Cancelar));
         // A 6-character checksum is appended, and the whole string is encrypted with GXKey.
         return formatLink("copiausuario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "CopiaUsuario" ;
      }

      public override String GetPgmdesc( )
      {
         return "Copiar usuario" ;
      }

      /// <summary>
      /// Confirmar: the new name must be given and not be a user already (names are stored
      /// encrypted, upper-cased and padded to 20); then the copied user's full name and profile
      /// are written under it.
      /// </summary>
      protected void E11BW2( )
      {
         /* 'Confirmar' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV6UsuNombreDest)) )
         {
            // A name made only of spaces counts as missing. Nothing is written and no return is
            // set, so the form shows the message.
            GX_msglist.addItem("Falta indicar usuario.");
            return  ;
         }
         // The new name is encoded as names are stored, so the lookup compares with the stored
         // key.
         AV8UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV6UsuNombreDest, 20, " "));
         new pencriptar(context ).execute(  AV8UsuNombreEnc,  20,  "E", out  AV9Error, out  AV8UsuNombreEnc) ;
         // An AV9Error of "S" is taken as a character pencriptar could not encode.
         if ( StringUtil.StrCmp(AV9Error, "S") == 0 )
         {
            GX_msglist.addItem("Caracteres inválidos en usuario");
            return  ;
         }
         /* Using cursor H00BW2 */
         pr_default.execute(0, new Object[] {AV8UsuNombreEnc});
         // A row for the new name means the name is taken. The cursor is closed on both paths.
         if ( pr_default.getStatus(0) != 101 )
         {
            pr_default.close(0);
            GX_msglist.addItem("Ya existe usuario");
            return  ;
         }
         pr_default.close(0);
         // The same encoding is now applied to the source user, reusing AV8UsuNombreEnc as the
         // parameter of cursor 1.
         AV8UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV5UsuNombre, 20, " "));
         new pencriptar(context ).execute(  AV8UsuNombreEnc,  20,  "E", out  AV9Error, out  AV8UsuNombreEnc) ;
         // If the source user has no row, these stay empty, and the new user is still written with
         // an empty full name and profile.
         AV10UsuNomCompleto = "";
         AV11UsuPerfil = "";
         /* Using cursor H00BW3 */
         pr_default.execute(1, new Object[] {AV8UsuNombreEnc});
         if ( pr_default.getStatus(1) != 101 )
         {
            A1066UsuDatos = H00BW3_A1066UsuDatos[0];
            // The 72-character block is decrypted, and the full name (characters 3-32) and profile
            // (53-72) are sliced out. The source password (33-52) is not copied.
            AV12UsuDatos = StringUtil.PadR( A1066UsuDatos, 72, " ");
            new pencriptar(context ).execute(  AV12UsuDatos,  72,  "D", out  AV9Error, out  AV12UsuDatos) ;
            AV10UsuNomCompleto = StringUtil.Trim( StringUtil.Substring( AV12UsuDatos, 3, 30));
            AV11UsuPerfil = StringUtil.Trim( StringUtil.Substring( AV12UsuDatos, 53, 20));
         }
         pr_default.close(1);
         // The new user gets an empty password and INS mode.
         AV13UsuContrasenia = "";
         AV14Modo = "INS";
         new pgrabausuario(context ).execute( ref  AV6UsuNombreDest, ref  AV10UsuNomCompleto, ref  AV11UsuPerfil, ref  AV13UsuContrasenia, ref  AV14Modo) ;
         // "N" tells the opener the copy was made. pgrabausuario took the name by ref, so the
         // returned name is the value it left.
         AV7Cancelar = "N";
         S112 ();
      }

      protected void E12BW2( )
      {
         /* 'Cancelar' Routine */
         AV6UsuNombreDest = "";
         // Cancel writes nothing and returns an empty new name with "S".
         AV7Cancelar = "S";
         S112 ();
      }

      /// <summary>Returns to the opener with the page's output parameters: the new user and cancel.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV6UsuNombreDest,(string)AV7Cancelar});
         // The two values return in the order of the execute out parameters: new user, then cancel
         // flag.
         context.setWebReturnParmsMetadata(new Object[] {"AV6UsuNombreDest","AV7Cancelar"});
         context.wjLocDisableFrm = 1;
         // Stops webExecute from rendering the form after the event.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // HTML ids; the post is read back by vUSUNOMBREDEST, so it must match what the render
         // writes.
         tblTable1_Internalname = "TABLE1";
         lblTitulo_Internalname = "TITULO";
         lblTextblockusunombredest_Internalname = "TEXTBLOCKUSUNOMBREDEST";
         edtavUsunombredest_Internalname = "vUSUNOMBREDEST";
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
         AV5UsuNombre = "";
         AV6UsuNombreDest = "";
         AV7Cancelar = "";
         AV8UsuNombreEnc = "";
         AV9Error = "";
         AV10UsuNomCompleto = "";
         AV11UsuPerfil = "";
         AV12UsuDatos = "";
         AV13UsuContrasenia = "";
         AV14Modo = "";
         A1066UsuDatos = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Buffers that getResults fills: for cursor 0 the found name, for cursor 1 the data block
         // and its NULL flag.
         H00BW2_A79UsuNombre = new string[] {""} ;
         H00BW3_A1066UsuDatos = new string[] {""} ;
         H00BW3_n1066UsuDatos = new bool[] {false} ;
         // The outer array is indexed by cursor number, matching the order of def in
         // copiausuario__default.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.copiausuario__default(),
            new Object[][] {
                new Object[] {
               H00BW2_A79UsuNombre
               }
               , new Object[] {
               H00BW3_A1066UsuDatos, H00BW3_n1066UsuDatos
               }
            }
         );
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private bool wbErr ;
      private string AV5UsuNombre ;
      private string AV6UsuNombreDest ;
      private string AV7Cancelar ;
      private string AV8UsuNombreEnc ;
      private string AV9Error ;
      private string AV10UsuNomCompleto ;
      private string AV11UsuPerfil ;
      private string AV12UsuDatos ;
      private string AV13UsuContrasenia ;
      private string AV14Modo ;
      private string A1066UsuDatos ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTitulo_Internalname ;
      private string lblTextblockusunombredest_Internalname ;
      private string edtavUsunombredest_Internalname ;
      private string bttBtnconfirmar_Internalname ;
      private string bttBtncancelar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00BW2_A79UsuNombre ;
      private string[] H00BW3_A1066UsuDatos ;
      private bool[] H00BW3_n1066UsuDatos ;
   }

   /// <summary>
   /// Holds two cursors on Usuarios by encrypted name: def[0] for the existence check of the new
   /// name, def[1] for the source user's data block.
   /// </summary>
   public class copiausuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// def is static, so it is built once on first call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00BW2;
          prmH00BW2 = new Object[] {
          new ParDef("@AV8UsuNombreEnc",GXType.NChar,20,0)
          };
          Object[] prmH00BW3;
          prmH00BW3 = new Object[] {
          new ParDef("@AV8UsuNombreEnc",GXType.NChar,20,0)
          };
          def= new CursorDef[] {
              new CursorDef("H00BW2", "SELECT [UsuNombre] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV8UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BW2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H00BW3", "SELECT [UsuDatos] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV8UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BW3,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Fills the buffers registered in initialize: 20 characters for the name, and 72 for the
       // block plus its NULL flag.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 72) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1) ;
                return;
       }
    }

 }

}
