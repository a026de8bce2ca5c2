/*
 * Lists the language requirements stored for one position description. In update mode it also lets
 * the user open dcreqidiomas to add, change or delete one of them. componentprepare takes four
 * keys and a mode from the holding page, the post or the URL. componentdraw writes them back as
 * hidden fields so the next post can rebuild them, then runs the single cursor and writes one
 * table row per result through sendrow. A row button posts an event ending in its four-digit row
 * number; componentprocess uses it to read that row's hidden id before S112 opens the popup, and
 * initialize must run before drawing.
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
   /// A position description's required languages (DCReqIdi), which no part holds, written plainly:
   /// the component that desccargos shows (display mode) and the popup that its "Modificar idiomas"
   /// opens (dctraidioma.aspx?CarId,CoCaFecVig,DCArId,DCDepId,UPD,ModoLlamada). In update mode it
   /// has Agregar and, on each row, Modificar and Eliminar, which open dcreqidiomas to add, change or
   /// delete the requirement; the list is drawn again when that page returns. The keys travel in
   /// the component's hidden fields.
   /// </summary>
   public class dctraidioma : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the component is served as its own page: it builds its own context and data
      /// store and marks itself main, which later lets cleanup close the connections it opened.
      /// </summary>
      public dctraidioma( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when embedded: the holding page's context is shared, so IsMain stays false and
      /// cleanup leaves that context's connections open.
      /// </summary>
      public dctraidioma( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
      }

      /// <summary>
      /// The keys: those the holding page passes, else those of the component's own post, else
      /// those of its URL (served by itself).
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         // The prefixes keep every field name unique to this component instance on the page; the
         // hidden fields, row ids and button events below all carry sPrefix.
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         // A non-null third parameter means the holding page passed the keys directly, in the
         // order CarId, date, area, department, mode, call mode.
         if ( getParm(obj,2) != null )
         {
            AV8CarId = Convert.ToInt16(getParm(obj,2));
            AV9CoCaFecVig = (DateTime)getParm(obj,3);
            AV10DCArId = Convert.ToInt16(getParm(obj,4));
            AV11DCDepId = Convert.ToInt16(getParm(obj,5));
            AV14Modo = (String)getParm(obj,6);
            AV12ModoLlamada = Convert.ToInt16(getParm(obj,7));
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the keys come back from the hidden fields that componentdraw wrote on the
            // previous render; without those fields the component would lose its description after
            // the first button press.
            AV8CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCARID"), ",", "."));
            AV9CoCaFecVig = context.localUtil.ParseDateParm( cgiGet( sPrefix+"vCOCAFECVIG"));
            AV10DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDCARID"), ",", "."));
            AV11DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDCDEPID"), ",", "."));
            AV14Modo = cgiGet( sPrefix+"vMODE");
            AV12ModoLlamada = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMODOLLAMADA"), ",", "."));
         }
         else
         {
            // Otherwise the keys are read from the request parameters, parsed with '.' as the
            // decimal point and cast to short.
            AV8CarId = (short)(NumberUtil.Val( GetFirstPar( "CarId"), "."));
            AV9CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
            AV10DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
            AV11DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
            AV14Modo = GetPar( "Mode");
            AV12ModoLlamada = (short)(NumberUtil.Val( GetPar( "ModoLlamada"), "."));
         }
      }

      /// <summary>Runs the component's event: E'AGREGAR'., E'MODIFICAR'.nnnn or E'ELIMINAR'.nnnn (nnnn the row).</summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         // sCompEvt has the form E'MODIFICAR'.0003. E marks a user event, then come the quoted
         // name and a dot, and for row events four digits.
         sPrefix = sPPrefix + sPSFPrefix;
         sEvt = sCompEvt;
         // Any event not starting with E is ignored and leaves the keys and the list as they are.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         sEvtRow = "";
         // Trace for E'MODIFICAR'.0003: removing E gives 'MODIFICAR'.0003. Its last character is
         // not a dot, so 0003 becomes sEvtRow and 'MODIFICAR'. remains. E'AGREGAR'. ends in a dot,
         // so sEvtRow stays empty.
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            sEvtRow = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
         }
         // Drops the trailing dot, leaving the quoted name that the branches below compare, e.g.
         // 'MODIFICAR'.
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
         {
            /* Execute user event: 'Agregar' */
            AV13DCReqIdiId = 0;
            // Adding has no existing requirement, so the id sent to the popup is 0.
            S112 ("INS");
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
         {
            /* Execute user event: 'Modificar' */
            AV13DCReqIdiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DCREQIDIID_"+sEvtRow), ",", "."));
            // The id comes from the hidden field that sendrow wrote for that row, e.g.
            // DCREQIDIID_0003. It is therefore the id as drawn, not one re-read from the database.
            S112 ("UPD");
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            /* Execute user event: 'Eliminar' */
            AV13DCReqIdiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DCREQIDIID_"+sEvtRow), ",", "."));
            // Deleting also goes through the popup, with mode DLT; nothing is removed by this
            // component.
            S112 ("DLT");
         }
      }

      /// <summary>Opens the requirement's page for the mode.</summary>
      protected void S112( String mode )
      {
         // The key that encrypts the link is recovered from the GX_SESSION_ID cookie, decrypted
         // with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The checksummed text is the page name followed directly by six URL-encoded values,
         // comma separated: the four keys, the requirement id and the mode. The numbers are
         // trimmed to at most four digits, and the date uses the platform's date parameter format.
         GXEncryptionTmp = "dcreqidiomas.aspx"+UrlEncode(StringUtil.LTrimStr(AV8CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV9CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV10DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV11DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV13DCReqIdiId,4,0))+","+UrlEncode(StringUtil.RTrim(mode));
         // A six-character checksum is appended before encryption, and only the encrypted text
         // follows '?' in the popup's address.
         context.PopUp(formatLink("dcreqidiomas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
      }

      /// <summary>The keys in hidden fields, the list of the requirements and, in update mode, the buttons.</summary>
      public override void componentdraw( )
      {
         // These hidden fields are what componentprepare reads back on a post, so their names must
         // stay equal to the vCARID through vMODOLLAMADA names read there.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCARID", StringUtil.LTrimStr( (decimal)(AV8CarId), 4, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCOCAFECVIG", DateTimeUtil.FormatDateParm( AV9CoCaFecVig));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDCARID", StringUtil.LTrimStr( (decimal)(AV10DCArId), 4, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDCDEPID", StringUtil.LTrimStr( (decimal)(AV11DCDepId), 4, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( AV14Modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODOLLAMADA", StringUtil.LTrimStr( (decimal)(AV12ModoLlamada), 1, 0));
         GxWebStd.gx_table_start( context, sPrefix+"GRID", sPrefix+"GRID", "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>") ;
         context.SendWebValue( "Requerido/Deseado") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Idioma") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Lee") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Habla") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Escribe") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Exámen") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Observaciones") ;
         context.WriteHtmlTextNl( "</th><th></th></tr>") ;
         // Row numbers restart at 1 on each draw; the same number names each row's hidden id and
         // its buttons.
         nGXsfl_idx = 0;
         /* Using cursor H00AI2 */
         pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
         // Status 101 marks the end of the rows; with no requirements only the header row is
         // written.
         while ( (pr_default.getStatus(0) != 101) )
         {
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Row 7 gives 0007; this four-digit form is exactly what componentprocess cuts from
            // the end of a row event.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            sendrow( ) ;
            pr_default.readNext(0);
         }
         // Frees the cursor once all rows are out; cleanup closes it again when the request ends.
         pr_default.close(0);
         context.WriteHtmlTextNl( "</table>") ;
         // Only mode UPD shows Agregar; in any other mode, an empty one included, the list is
         // read-only.
         if ( StringUtil.StrCmp(AV14Modo, "UPD") == 0 )
         {
            // The click posts prefix plus E'AGREGAR'. with no row number, the form that
            // componentprocess treats as a whole-list event.
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNAGREGAR", "", "Agregar", "", 5, "Agregar", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", "", "", context.GetButtonType( ), "HLP_DCTraIdioma.htm");
         }
      }

      /// <summary>A row: the number (posted as DCEDUID_nnnn), its values and, in update mode, its buttons.</summary>
      protected void sendrow( )
      {
         // Rows alternate classes by number: row 1 is GridOdd and row 2 is GridEven.
         context.WriteHtmlText( "<tr class=\"Grid"+(((nGXsfl_idx%2)==0) ? "Even" : "Odd")+"\"><td>") ;
         // The requirement id goes into a hidden field named with this row's number, so a row
         // button can find it on post.
         GxWebStd.gx_hidden_field( context, sPrefix+"DCREQIDIID_"+sGXsfl_idx, StringUtil.LTrimStr( (decimal)(H00AI2_A1339DCReqIdiId[0]), 4, 0));
         // Only R shows Requerido; any other value, blank included, shows Deseado.
         context.SendWebValue( ((StringUtil.StrCmp(H00AI2_A1354DCEdIdiRD[0], "R")==0) ? "Requerido" : "Deseado")) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AI2_A1343DCEduIdiDe[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         // The read, speak and write columns show level descriptions joined from IdiNivel, not the
         // stored codes.
         context.SendWebValue( StringUtil.RTrim( H00AI2_A1345DCEdIdiLDe[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AI2_A1347DCEdIdiHDe[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AI2_A1349DCEdIdiEDe[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         // The exam description comes from a left join, so a requirement without a matching exam
         // shows an empty cell.
         context.SendWebValue( StringUtil.RTrim( H00AI2_A1353DCEdIdiExD[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AI2_A1351DCEdIdiObs[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         if ( StringUtil.StrCmp(AV14Modo, "UPD") == 0 )
         {
            // Both row buttons post an event ending in this row's four-digit number, e.g.
            // E'ELIMINAR'.0003.
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNMODIFICAR_"+sGXsfl_idx, "", "Modificar", "", 5, "Modificar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_DCTraIdioma.htm");
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNELIMINAR_"+sGXsfl_idx, "", "Eliminar", "", 5, "Eliminar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_DCTraIdioma.htm");
         }
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      public override String GetPgmname( )
      {
         return "DCTraIdioma" ;
      }

      public override String GetPgmdesc( )
      {
         return "Idiomas" ;
      }

      public override void cleanup( )
      {
         // The cursor is closed again here in case drawing stopped before its own close.
         pr_default.close(0);
         if ( IsMain )
         {
            // Only a component that created its own context closes the connections; an embedded
            // one leaves them to its holder.
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Must run before componentdraw, because it creates pr_default and the buffers it fills.
      /// </summary>
      public override void initialize( )
      {
         sEvt = "";
         sEvtRow = "";
         AV14Modo = "";
         GXKey = "";
         GXEncryptionTmp = "";
         sGXsfl_idx = "0001";
         AV9CoCaFecVig = DateTime.MinValue;
         // Each buffer holds one value. The cursor overwrites index 0 on every fetch, and sendrow
         // reads it before the next readNext.
         H00AI2_A1339DCReqIdiId = new short[1] ;
         H00AI2_A1354DCEdIdiRD = new string[] {""} ;
         H00AI2_A1343DCEduIdiDe = new string[] {""} ;
         H00AI2_A1345DCEdIdiLDe = new string[] {""} ;
         H00AI2_A1347DCEdIdiHDe = new string[] {""} ;
         H00AI2_A1349DCEdIdiEDe = new string[] {""} ;
         H00AI2_A1353DCEdIdiExD = new string[] {""} ;
         H00AI2_A1351DCEdIdiObs = new string[] {""} ;
         // The order of the buffers here must match the buf indexes in getResults, which fills
         // them by position.
         pr_default = new DataStoreProvider(context, new dctraidioma__default(),
            new Object[][] {
                new Object[] {
               H00AI2_A1339DCReqIdiId, H00AI2_A1354DCEdIdiRD, H00AI2_A1343DCEduIdiDe, H00AI2_A1345DCEdIdiLDe, H00AI2_A1347DCEdIdiHDe, H00AI2_A1349DCEdIdiEDe, H00AI2_A1353DCEdIdiExD, H00AI2_A1351DCEdIdiObs
               }
            }
         );
      }

      private short AV8CarId ;
      private short AV10DCArId ;
      private short AV11DCDepId ;
      private short AV12ModoLlamada ;
      private short AV13DCReqIdiId ;
      private int nGXsfl_idx ;
      private string sEvt ;
      private string sEvtRow ;
      private string AV14Modo ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string sGXsfl_idx ;
      private DateTime AV9CoCaFecVig ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] H00AI2_A1339DCReqIdiId ;
      private string[] H00AI2_A1354DCEdIdiRD ;
      private string[] H00AI2_A1343DCEduIdiDe ;
      private string[] H00AI2_A1345DCEdIdiLDe ;
      private string[] H00AI2_A1347DCEdIdiHDe ;
      private string[] H00AI2_A1349DCEdIdiEDe ;
      private string[] H00AI2_A1353DCEdIdiExD ;
      private string[] H00AI2_A1351DCEdIdiObs ;
   }

   /// <summary>The required languages of a description, with the language's, levels' and exam's descriptions, in their order.</summary>
   public class dctraidioma__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the shared definitions if needed, then wraps the one query in a cursor that is
      /// cursor 0 for execute and readNext.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions built by the first call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00AI2;
          // The parameters follow the four keys' order in the call to execute: three short numbers
          // and a date.
          prmH00AI2 = new Object[] {
          new ParDef("@AV8CarId",GXType.Int16,4,0) ,
          new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
          new ParDef("@AV11DCDepId",GXType.Int16,4,0)
          };
          // The inner joins drop a requirement whose language or any of its three level codes has
          // no match, while the exam is left-joined. Rows come ordered by requirement id, so row
          // numbers follow that order. NOLOCK reads without shared locks, so rows not yet
          // committed may appear.
          def= new CursorDef[] {
              new CursorDef("H00AI2", "SELECT T1.[DCReqIdiId], T1.[DCEdIdiRD], T2.[IDIDesc] AS DCEduIdiDe, T3.[IDINDesc] AS DCEdIdiLDe, T4.[IDINDesc] AS DCEdIdiHDe, T5.[IDINDesc] AS DCEdIdiEDe, T6.[IDIEDesc] AS DCEdIdiExD, T1.[DCEdIdiObs] FROM ((((([DCReqIdi] T1 WITH (NOLOCK) INNER JOIN [Idioma] T2 WITH (NOLOCK) ON T2.[IDIId] = T1.[DCEduIdiID]) INNER JOIN [IdiNivel] T3 WITH (NOLOCK) ON T3.[IDINId] = T1.[DCEdIdiLee]) INNER JOIN [IdiNivel] T4 WITH (NOLOCK) ON T4.[IDINId] = T1.[DCEdIdiHab]) INNER JOIN [IdiNivel] T5 WITH (NOLOCK) ON T5.[IDINId] = T1.[DCEdIdiEsc]) LEFT JOIN [IdiExame] T6 WITH (NOLOCK) ON T6.[IDIEId] = T1.[DCEdIdiExa]) WHERE T1.[CarId] = @AV8CarId and T1.[CoCaFecVig] = @AV9CoCaFecVig and T1.[DCArId] = @AV10DCArId and T1.[DCDepId] = @AV11DCDepId ORDER BY T1.[DCReqIdiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AI2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Select column n goes into buf[n-1]. The second argument is the column length read:
             // 1 for the R flag, 30 for the descriptions and 200 for the observations.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getString(5, 30);
                ((string[]) buf[5])[0] = rslt.getString(6, 30);
                ((string[]) buf[6])[0] = rslt.getString(7, 30);
                ((string[]) buf[7])[0] = rslt.getString(8, 200);
                return;
       }
    }

 }

}
