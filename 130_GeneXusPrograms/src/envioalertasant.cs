/*
 * Lists every mail batch in EnvCorre, highest id first, one table row each, and opens the chosen
 * batch's result page in a popup. RenderHtmlContent runs cursor H00EA2, whose two subqueries count
 * the batch's EnvCorr1 rows with state 0 and with state 2 or above, and turns those counts into a
 * state label. Each row gets a 4-digit index that names its fields and its Ver button. On a post,
 * DispatchEvents takes the index back from the event name, reads that row's posted ECOID_ field
 * and calls E11022, which builds the encrypted link to envioalertasresultado carrying the id.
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
   /// The earlier sends that the "Envíos anteriores" buttons of vencdoc and 129's venccumple open:
   /// envioalertasant.aspx. It is in no part: written in its plainest form, as 070's
   /// selcodigoanotacion: the mail batches (EnvCorre), the latest first, with their date, subject
   /// and state from their recipients (EnvCorr1: "Con errores" when a send failed, "Pendiente" when
   /// one is not sent, else "Enviado"); a row's Ver opens the batch's result (envioalertasresultado).
   /// </summary>
   public class envioalertasant : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: its own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public envioalertasant( )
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
      public envioalertasant( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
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

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Read on every request; E11022 reads it again after making sure the cookie exists.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Events are handled before the grid is drawn; E11022 does not set nUserReturn, so unless
         // the context reports a redirect the list is rendered again on the same response.
         DispatchEvents( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      /// <summary>A row's button: E'VER'. with the row's index, whose batch it opens.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // A result of 1 means the event name starts with E'VER'., which leaves the row index
            // as its tail.
            if ( StringUtil.StringSearch( sEvt, "E'VER'.", 1) == 1 )
            {
               // The index is always the last 4 characters: for the event E'VER'.0003 it is 0003,
               // and the id is then read from the posted field ECOID_0003.
               sGXsfl_idx = StringUtil.Right( sEvt, 4);
               // The id comes from the row's posted ECOID_ field, not from a new query; Val parses
               // it with . as the decimal separator and the cast truncates it to int.
               A1301ECoId = (int)(NumberUtil.Val( cgiGet( "ECOID_"+sGXsfl_idx), "."));
               /* Execute user event: 'Ver' */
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
         context.SendWebValue( "Envíos anteriores") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "GRIDENVIOS", "GRIDENVIOS", "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>Envío</th><th>Fecha</th><th>Asunto</th><th>Estado</th><th></th></tr>") ;
         // The counter restarts on each render, so rows are indexed 0001, 0002 and so on in the
         // order the cursor returns the batches.
         nGXsfl_idx = 0;
         /* Using cursor H00EA2 */
         pr_default.execute(0);
         // Rows are read until the cursor status is 101; with no batches the table holds only its
         // header row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1301ECoId = H00EA2_A1301ECoId[0];
            A1302ECoFec = H00EA2_A1302ECoFec[0];
            A1303ECoAsunto = H00EA2_A1303ECoAsunto[0];
            AV5SinEnviar = H00EA2_AV5SinEnviar[0];
            AV6Errores = H00EA2_AV6Errores[0];
            // Errors take precedence over pending: a batch with one failed and one unsent
            // recipient shows Con errores, and only a batch with both counts at zero shows
            // Enviado.
            if ( AV6Errores > 0 )
            {
               AV7Estado = "Con errores";
            }
            else if ( AV5SinEnviar > 0 )
            {
               AV7Estado = "Pendiente";
            }
            else
            {
               AV7Estado = "Enviado";
            }
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // The row number left-padded with zeros to 4 digits, e.g. row 12 gives 0012; it
            // suffixes every field name and the Ver event so a post can be tied to its row.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            // This read-only field is what carries the batch id back on a post; the id is written
            // without leading spaces.
            GxWebStd.gx_single_line_edit( context, "ECOID_"+sGXsfl_idx, StringUtil.LTrimStr( (decimal)(A1301ECoId), 8, 0), StringUtil.LTrimStr( (decimal)(A1301ECoId), 8, 0), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "right", true, "", "HLP_EnvioAlertasAnt.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The date-time is formatted with 10 digits of date and 5 of time, which fits the box
            // width of 16 with the separating space.
            GxWebStd.gx_single_line_edit( context, "ECOFEC_"+sGXsfl_idx, context.localUtil.TToC( A1302ECoFec, 10, 5, 0, 3, "/", ":", " "), context.localUtil.TToC( A1302ECoFec, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 16, "chr", 1, "row", 16, 0, 0, 0, 1, -1, -1, true, "", "right", true, "", "HLP_EnvioAlertasAnt.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "ECOASUNTO_"+sGXsfl_idx, StringUtil.RTrim( A1303ECoAsunto), StringUtil.RTrim( A1303ECoAsunto), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 60, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EnvioAlertasAnt.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "vESTADO_"+sGXsfl_idx, AV7Estado, AV7Estado, "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 12, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EnvioAlertasAnt.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The event string is E'VER'. followed by the row index, the exact shape that
            // DispatchEvents splits apart.
            GxWebStd.gx_button_ctrl( context, "BTNVER_"+sGXsfl_idx, "", "Ver", "", 5, "Ver", "", "", "BtnSelect", 1, 1, "standard", "'',false,'E\\'VER\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_EnvioAlertasAnt.htm");
            context.WriteHtmlTextNl( "</td></tr>") ;
            pr_default.readNext(0);
         }
         // Releases the cursor once the loop has passed the last row, before the table is closed.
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

      public override String GetSelfLink( )
      {
         // The list takes no parameter, so its post-back link is the plain page address, without
         // the encryption the result page's link gets.
         return formatLink("envioalertasant.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "EnvioAlertasAnt" ;
      }

      public override String GetPgmdesc( )
      {
         return "Envíos anteriores" ;
      }

      /// <summary>Opens the row's batch result, as vencdoc opens it after a send.</summary>
      protected void E11022( )
      {
         /* 'Ver' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // When no session cookie exists yet, one is created holding the encryption key
            // encrypted with the server key, so the decryption on the next line has a value to
            // read.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The protected text is the target page name followed by the URL-encoded id, e.g.
         // envioalertasresultado.aspx then 42 for batch 42; a checksum of length 6 is appended
         // before encrypting with GXKey.
         GXEncryptionTmp = "envioalertasresultado.aspx"+UrlEncode(StringUtil.LTrimStr(A1301ECoId,8,0)) ;
         // The popup is passed no return parameters; the result page reads the id back as the
         // first parameter of its URL.
         context.PopUp(formatLink("envioalertasresultado.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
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
         A1302ECoFec = (DateTime)(DateTime.MinValue);
         A1303ECoAsunto = "";
         AV7Estado = "";
         sEvt = "";
         sGXsfl_idx = "0000";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Each buffer has one element because getResults overwrites element 0 with the current
         // row.
         H00EA2_A1301ECoId = new int[1] ;
         H00EA2_A1302ECoFec = new DateTime[] {DateTime.MinValue} ;
         H00EA2_A1303ECoAsunto = new string[] {""} ;
         H00EA2_AV5SinEnviar = new int[1] ;
         H00EA2_AV6Errores = new int[1] ;
         // The buffers are listed in the order getResults fills them: id, date, subject, unsent
         // count, error count.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.envioalertasant__default(),
            new Object[][] {
                new Object[] {
               H00EA2_A1301ECoId, H00EA2_A1302ECoFec, H00EA2_A1303ECoAsunto, H00EA2_AV5SinEnviar, H00EA2_AV6Errores
               }
            }
         );
         initialized = 1;
      }

      private short initialized ;
      private short gxcookieaux ;
      private int nGXsfl_idx ;
      private int A1301ECoId ;
      private int AV5SinEnviar ;
      private int AV6Errores ;
      private DateTime A1302ECoFec ;
      private string A1303ECoAsunto ;
      private string AV7Estado ;
      private string sEvt ;
      private string sGXsfl_idx ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] H00EA2_A1301ECoId ;
      private DateTime[] H00EA2_A1302ECoFec ;
      private string[] H00EA2_A1303ECoAsunto ;
      private int[] H00EA2_AV5SinEnviar ;
      private int[] H00EA2_AV6Errores ;
   }

   /// <summary>The mail batches, the latest first, with the count of their recipients not sent and of those whose send failed (H00EA2).</summary>
   public class envioalertasant__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Each call returns one ForEachCursor over the single definition, so index 0 is the
         // H00EA2 query that execute(0) runs.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definition is built once, on the first call to cursorDefinitions, and
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00EA2;
            // The query takes no parameters, so every batch is listed.
            prmH00EA2 = new Object[] {
            };
            // State 0 is counted as not sent and 2 or above as failed; state 1 falls into neither
            // count, so a batch whose recipients are all in state 1 shows as Enviado.
            def= new CursorDef[] {
                new CursorDef("H00EA2", "SELECT T1.[ECoId], T1.[ECoFec], T1.[ECoAsunto], (SELECT COUNT(*) FROM [EnvCorr1] T2 WITH (NOLOCK) WHERE T2.[ECoId] = T1.[ECoId] AND T2.[ECoEstado] = 0), (SELECT COUNT(*) FROM [EnvCorr1] T2 WITH (NOLOCK) WHERE T2.[ECoId] = T1.[ECoId] AND T2.[ECoEstado] >= 2) FROM [EnvCorre] T1 WITH (NOLOCK) ORDER BY T1.[ECoId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EA2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based and follow the SELECT list; the subject is read with
               // length 200, and columns 4 and 5 become the unsent and error counts.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
         }
      }

   }

}
