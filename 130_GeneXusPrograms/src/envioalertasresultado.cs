/*
 * Shows, for one batch id, every EnvCorr1 recipient row with name, address, send time and a state
 * label, plus a Cerrar button that returns to the opener. On a web request INITWEB reads the id
 * once as the first URL parameter, and GetSelfLink puts it back into the encrypted action URL so a
 * post keeps showing the same batch. webExecute reads the parameter, decrypts the session key and
 * handles a Cerrar post. Unless that handler asked to return, it then draws the grid from cursor
 * H00EB2 filtered by the id.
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
   /// The result of a mail batch, which vencdoc and 129's venccumple open after a send and
   /// envioalertasant opens for an earlier one: envioalertasresultado.aspx with (ECoId). It is in
   /// no part: written in its plainest form, as 070's selcodigoanotacion: the batch's recipients
   /// (EnvCorr1) with their address, the time of the send and its state, named as envioalertas
   /// names it ("Sin Enviar", "Enviado", "Error al enviar"); Cerrar returns to the opener.
   /// </summary>
   public class envioalertasresultado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: its own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public envioalertasresultado( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false cleanup leaves its connections open.
      /// </summary>
      public envioalertasresultado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_ECoId )
      {
         // The id set here stands only until INITWEB runs with nGotPars still 0, which reassigns
         // it from the request's first parameter.
         this.AV5ECoId = aP0_ECoId;
         executePrivate();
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
         // nGotPars makes the parameter read happen once per instance; later calls keep the id
         // read first.
         if ( nGotPars == 0 )
         {
            // Parsed with . as the decimal separator and truncated to int by the cast.
            AV5ECoId = (int)(NumberUtil.Val( GetFirstPar( "ECoId"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Must run before rendering and before GetSelfLink, both of which use AV5ECoId.
         INITWEB( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         DispatchEvents( ) ;
         // After Cerrar, nUserReturn is 1 and nothing is drawn; otherwise, a GET included, the
         // recipients are listed.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      /// <summary>Runs the button that the post names in _EventName: E'CERRAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CERRAR'.") == 0 )
            {
               /* Execute user event: 'Cerrar' */
               E11022 ();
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
         context.SendWebValue( "Resultado del envío") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "GRIDRESULTADO", "GRIDRESULTADO", "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>Destinatario</th><th>Correo-e</th><th>Fecha</th><th>Estado</th></tr>") ;
         nGXsfl_idx = 0;
         /* Using cursor H00EB2 */
         pr_default.execute(0, new Object[] {AV5ECoId});
         // Reads until status 101; an id with no recipient rows leaves a grid with only its
         // header, and the Cerrar button is still drawn after it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1309ECoNombreD = H00EB2_A1309ECoNombreD[0];
            A1308ECoCorreoD = H00EB2_A1308ECoCorreoD[0];
            A1306ECoFec1 = H00EB2_A1306ECoFec1[0];
            A1307ECoEstado = H00EB2_A1307ECoEstado[0];
            // 0 is shown as unsent, 1 as sent, and any other value falls to the last branch, e.g.
            // state 2 gives Error al enviar.
            if ( A1307ECoEstado == 0 )
            {
               AV6Estado = "Sin Enviar";
            }
            else if ( A1307ECoEstado == 1 )
            {
               AV6Estado = "Enviado";
            }
            else
            {
               AV6Estado = "Error al enviar";
            }
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Row number padded to 4 digits, e.g. 5 gives 0005, so each row's field names are
            // distinct.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_single_line_edit( context, "ECONOMBRED_"+sGXsfl_idx, StringUtil.RTrim( A1309ECoNombreD), StringUtil.RTrim( A1309ECoNombreD), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 120, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EnvioAlertasResultado.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "ECOCORREOD_"+sGXsfl_idx, StringUtil.RTrim( A1308ECoCorreoD), StringUtil.RTrim( A1308ECoCorreoD), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EnvioAlertasResultado.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The time part here has 8 digits, so the box is 19 wide: 10 for the date, a space and
            // 8 for the time.
            GxWebStd.gx_single_line_edit( context, "ECOFEC1_"+sGXsfl_idx, context.localUtil.TToC( A1306ECoFec1, 10, 8, 0, 3, "/", ":", " "), context.localUtil.TToC( A1306ECoFec1, 10, 8, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, -1, true, "", "right", true, "", "HLP_EnvioAlertasResultado.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "vESTADO_"+sGXsfl_idx, AV6Estado, AV6Estado, "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 15, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EnvioAlertasResultado.htm");
            context.WriteHtmlTextNl( "</td></tr>") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlText( "</table>") ;
         // Drawn after the table; its event string must match the E'CERRAR'. that DispatchEvents
         // compares with.
         GxWebStd.gx_button_ctrl( context, bttBtncerrar_Internalname, "", "Cerrar", "", 5, "Cerrar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CERRAR\\'.'", "", "", context.GetButtonType( ), "HLP_EnvioAlertasResultado.htm");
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
         // The id is URL-encoded after the page name, a checksum of length 6 is appended and the
         // whole is encrypted with GXKey, so a post returns to the same batch.
         GXEncryptionTmp = "envioalertasresultado.aspx"+UrlEncode(StringUtil.LTrimStr(AV5ECoId,8,0));
         return formatLink("envioalertasresultado.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "EnvioAlertasResultado" ;
      }

      public override String GetPgmdesc( )
      {
         return "Resultado del envío" ;
      }

      /// <summary>Returns to the page that opened it.</summary>
      protected void E11022( )
      {
         /* 'Cerrar' Routine */
         context.wjLocDisableFrm = 1;
         // nUserReturn 1 makes webExecute skip rendering; no return parameters are set, so the
         // opener gets only control back.
         context.nUserReturn = 1;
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
         // Start values, created once per instance; initialized is set last so webExecute does not
         // repeat this.
         A1309ECoNombreD = "";
         A1308ECoCorreoD = "";
         A1306ECoFec1 = (DateTime)(DateTime.MinValue);
         AV6Estado = "";
         sEvt = "";
         sGXsfl_idx = "0000";
         GXKey = "";
         GXEncryptionTmp = "";
         bttBtncerrar_Internalname = "BTNCERRAR";
         Form = new GXWebForm();
         // Each buffer has one element, which getResults overwrites with the current row.
         H00EB2_A1309ECoNombreD = new string[] {""} ;
         H00EB2_A1308ECoCorreoD = new string[] {""} ;
         H00EB2_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
         H00EB2_A1307ECoEstado = new short[1] ;
         // The buffers are listed in the order getResults fills them: name, address, send time,
         // state.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.envioalertasresultado__default(),
            new Object[][] {
                new Object[] {
               H00EB2_A1309ECoNombreD, H00EB2_A1308ECoCorreoD, H00EB2_A1306ECoFec1, H00EB2_A1307ECoEstado
               }
            }
         );
         initialized = 1;
      }

      private short nGotPars ;
      private short initialized ;
      private short A1307ECoEstado ;
      private int nGXsfl_idx ;
      private int AV5ECoId ;
      private DateTime A1306ECoFec1 ;
      private string A1309ECoNombreD ;
      private string A1308ECoCorreoD ;
      private string AV6Estado ;
      private string sEvt ;
      private string sGXsfl_idx ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string bttBtncerrar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00EB2_A1309ECoNombreD ;
      private string[] H00EB2_A1308ECoCorreoD ;
      private DateTime[] H00EB2_A1306ECoFec1 ;
      private short[] H00EB2_A1307ECoEstado ;
   }

   /// <summary>The recipients of a batch in their order (H00EB2).</summary>
   public class envioalertasresultado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Each call returns one ForEachCursor over the single definition, index 0 being H00EB2.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definition is built on the first call to cursorDefinitions and shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00EB2;
            // The single parameter is a 32-bit integer of up to 8 digits, the width the page uses
            // when it writes the id into its link.
            prmH00EB2 = new Object[] {
            new ParDef("@AV5ECoId",GXType.Int32,8,0)
            };
            // Filters on the batch id and orders by ECoId1, so the rows come out in that column's
            // order.
            def= new CursorDef[] {
                new CursorDef("H00EB2", "SELECT [ECoNombreD], [ECoCorreoD], [ECoFec1], [ECoEstado] FROM [EnvCorr1] WITH (NOLOCK) WHERE [ECoId] = @AV5ECoId ORDER BY [ECoId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EB2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based and follow the SELECT list; the name is read with
               // length 120 and the address with 100, the same lengths the grid's boxes allow.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
