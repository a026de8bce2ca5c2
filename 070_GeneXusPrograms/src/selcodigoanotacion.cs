/*
 * A web page that lists every row of the FicCod table in a grid, each code with its description
 * and a Seleccionar button. On a GET it only renders. On a POST whose _EventName starts with
 * E'SELECCIONAR'., it takes the row suffix from the last four characters and reads that row's
 * posted code field. It then returns the code to the opener and skips rendering. The code
 * parameter is read once from the request and built into the encrypted self link, so a post keeps
 * it.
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
   /// The picker of an annotation code (selcodigoanotacion.aspx?code, the code as input and
   /// output): the window that funlegajomodif's image beside the code and funlegajo's image beside
   /// its code filter open. It is in no part: written in its plainest form, as confirm: it lists
   /// the codes (FicCod) with their descriptions, and a row's button returns to the page that
   /// opened it with that row's code.
   /// </summary>
   public class selcodigoanotacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry with its own context; cleanup closes its connections.
      /// </summary>
      public selcodigoanotacion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called entry sharing the caller's context; connections stay open.
      /// </summary>
      public selcodigoanotacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page through webExecute, then hands AV5FicCod back through the ref parameter.
      /// </summary>
      public void execute( ref string aP0_FicCod )
      {
         this.AV5FicCod = aP0_FicCod;
         executePrivate();
         aP0_FicCod=this.AV5FicCod;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         // nGotPars keeps the parameter from being read twice by the same instance.
         if ( nGotPars == 0 )
         {
            AV5FicCod = GetFirstPar( "FicCod");
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so objects and buffers are made only on the first
         // request of an instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It has to be set
         // before rendering, because GetSelfLink encrypts the form's URL with it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Events run before rendering so that a selection can set nUserReturn and stop the page
         // from being drawn.
         DispatchEvents( ) ;
         // A redirect or a return to the opener skips the HTML; cleanup runs either way.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      /// <summary>A row's button: E'SELECCIONAR'. with the row's index, whose code it returns.</summary>
      public override void DispatchEvents( )
      {
         // Only a POST carries events; a GET just shows the list.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // StringSearch returning 1 means the event name starts with the prefix.
            if ( StringUtil.StringSearch( sEvt, "E'SELECCIONAR'.", 1) == 1 )
            {
               // The last 4 characters are the row suffix: "E'SELECCIONAR'.0003" gives 0003, and
               // vFICCOD_0003 is that row's code field.
               sGXsfl_idx = StringUtil.Right( sEvt, 4);
               AV5FicCod = cgiGet( "vFICCOD_"+sGXsfl_idx);
               /* Execute user event: 'Seleccionar' */
               E11SC2 ();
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
         context.SendWebValue( "Códigos de anotación") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, the encrypted URL carrying the parameter.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // The _EventName field that DispatchEvents reads on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "GRIDCODIGOS", "GRIDCODIGOS", "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>Código</th><th>Descripción</th><th></th></tr>") ;
         // The row counter restarts on each render, so suffixes begin at 0001.
         nGXsfl_idx = 0;
         /* Using cursor H00SC2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A228FicCod = H00SC2_A228FicCod[0];
            A229FicDesc = H00SC2_A229FicDesc[0];
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Row index as four digits padded with zeros: row 12 becomes 0012.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            // Read-only field named vFICCOD_ plus the suffix; its posted value is what a selection
            // returns. The code is right-trimmed.
            GxWebStd.gx_single_line_edit( context, "vFICCOD_"+sGXsfl_idx, StringUtil.RTrim( A228FicCod), StringUtil.RTrim( A228FicCod), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelCodigoAnotacion.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The description is written as cell text, not as an input, so it is not posted back.
            context.SendWebValue( StringUtil.RTrim( A229FicDesc)) ;
            context.WriteHtmlText( "</td><td>") ;
            // The button's event string ends with the same suffix as the row's code field, which
            // lets DispatchEvents find that row.
            GxWebStd.gx_button_ctrl( context, "BTNSELECCIONAR_"+sGXsfl_idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'',false,'E\\'SELECCIONAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_SelCodigoAnotacion.htm");
            context.WriteHtmlTextNl( "</td></tr>") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlText( "</table>") ;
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

      /// <summary>The page's own URL with its parameter, so that its post keeps it.</summary>
      public override String GetSelfLink( )
      {
         // The code is URL-encoded and appended to the page name. A 6-character checksum of that
         // text is added, and the whole is encrypted with GXKey.
         GXEncryptionTmp = "selcodigoanotacion.aspx"+UrlEncode(StringUtil.RTrim(AV5FicCod));
         return formatLink("selcodigoanotacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "SelCodigoAnotacion" ;
      }

      public override String GetPgmdesc( )
      {
         return "Códigos de anotación" ;
      }

      /// <summary>Returns to the opener with the code chosen, the page's output parameter.</summary>
      protected void E11SC2( )
      {
         /* 'Seleccionar' Routine */
         context.setWebReturnParms(new Object[] {(string)AV5FicCod});
         // Names the variable the returned value belongs to.
         context.setWebReturnParmsMetadata(new Object[] {"AV5FicCod"});
         // nUserReturn 1 is what webExecute checks to skip rendering after a selection.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void cleanup( )
      {
         // Only a stand-alone run closes connections; the page only reads, so there is no commit.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV5FicCod = "";
         A228FicCod = "";
         A229FicDesc = "";
         sEvt = "";
         // The suffix starts as 0000 until a row or an event sets it.
         sGXsfl_idx = "0000";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         H00SC2_A228FicCod = new string[] {""} ;
         H00SC2_A229FicDesc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.selcodigoanotacion__default(),
            new Object[][] {
                new Object[] {
               H00SC2_A228FicCod, H00SC2_A229FicDesc
               }
            }
         );
         // Marks the instance as initialized so webExecute does not rebuild it.
         initialized = 1;
      }

      private short nGotPars ;
      private short initialized ;
      private int nGXsfl_idx ;
      private string AV5FicCod ;
      private string A228FicCod ;
      private string A229FicDesc ;
      private string sEvt ;
      private string sGXsfl_idx ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00SC2_A228FicCod ;
      private string[] H00SC2_A229FicDesc ;
   }

   /// <summary>The annotation codes in their order (H00SC2).</summary>
   public class selcodigoanotacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static, so the definition is built once and shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00SC2;
            prmH00SC2 = new Object[] {
            };
            // Every code in code order, read with NOLOCK and without parameters.
            def= new CursorDef[] {
                new CursorDef("H00SC2", "SELECT [FicCod], [FicDesc] FROM [FicCod] WITH (NOLOCK) ORDER BY [FicCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00SC2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Reads the code as 6 characters and the description as 30.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
         }
      }

   }

}
