/*
 * Renders a web component that lists one employee's formal education rows in an HTML table and
 * turns the clicks on its buttons into links to educacio.aspx. componentprepare fixes the employee
 * id and loads the global session data, whose permission string componentdraw then reads once and
 * hands to sendrow. componentdraw runs the single cursor of funeduformal__default, and sendrow
 * writes, for each row, a hidden EDID field named with the same four-digit suffix as that row's
 * buttons. When a button posts back, componentprocess uses the suffix to read that field and
 * passes the mode to S112, which builds the encrypted link.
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
   /// An employee's formal education (Educacio rows whose level is formal), the component that the
   /// staff record (ficfuncional) holds as "FunEduFormal" and that no part holds, written plainly as
   /// its non-formal twin (funedunoformal) works: the rows of the employee (FunId), newest first;
   /// with an "M" at character 104 of the session's permissions, Agregar and, on each row,
   /// Modificar and Eliminar, which open educacio (type "F") to add, change or delete the row; the
   /// list is drawn again when that page returns. Served by itself: funeduformal.aspx?FunId.
   /// </summary>
   public class funeduformal : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: the component creates and owns its context and loads the data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public funeduformal( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded use: the host's context is shared, so IsMain is false and cleanup leaves the
      /// host's connections open.
      /// </summary>
      public funeduformal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
      }

      /// <summary>The employee: the one the holding page passes, else its own post's, else its URL's.</summary>
      public override void componentprepare( Object[] obj )
      {
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         // In the post case the value comes from the FUNID hidden field that componentdraw wrote
         // under the same prefix, so a post from this component keeps its employee.
         if ( getParm(obj,2) != null )
         {
            A81FunId = Convert.ToInt32(getParm(obj,2));
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"FUNID"), ",", "."));
         }
         else
         {
            A81FunId = (int)(NumberUtil.Val( GetFirstPar( "FunId"), "."));
         }
         // Must run before componentdraw, which reads the permission string from AV7SdtGlobal.
         new get_sdtglobal(context ).execute( out  AV7SdtGlobal) ;
      }

      /// <summary>Runs the component's event: E'AGREGAR'., E'MODIFICAR'.nnnn or E'ELIMINAR'.nnnn (nnnn the row).</summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         sEvt = sCompEvt;
         // Worked trace: E'MODIFICAR'.0003 loses its E; it does not end in a dot, so sEvtRow
         // becomes 0003 and the rest is 'MODIFICAR'.; the trailing dot is then cut, leaving
         // 'MODIFICAR'. E'AGREGAR'. ends in a dot, so sEvtRow stays empty.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         sEvtRow = "";
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            // The suffix is taken as exactly four characters, matching the zero-padded sGXsfl_idx
            // used in the button and hidden-field names.
            sEvtRow = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
         {
            // A new row has no id yet, so 0 is sent to the education page.
            A1182EdId = 0;
            S112 ("INS");
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
         {
            // The suffix selects the hidden EDID field that sendrow wrote for the same row, which
            // holds the education id of the clicked line.
            A1182EdId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"EDID_"+sEvtRow), ",", "."));
            S112 ("UPD");
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            A1182EdId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"EDID_"+sEvtRow), ",", "."));
            S112 ("DLT");
         }
      }

      /// <summary>Opens the education page for the mode, formal education, as funedunoformal opens it.</summary>
      protected void S112( String mode )
      {
         // The session cookie, decrypted with the server key, becomes the key that encrypts the
         // link's query.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The string that is checksummed and encrypted is the page name followed directly by
         // mode, education id (up to 6 digits), employee id (up to 9 digits) and F, separated by
         // commas; for UPD, 12 and 57 it is educacio.aspxUPD,12,57,F.
         GXEncryptionTmp = "educacio.aspx"+UrlEncode(StringUtil.RTrim(mode)) + "," + UrlEncode(StringUtil.LTrimStr(A1182EdId,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim("F"));
         // A 6-character checksum of that string is appended before encryption, and the result
         // becomes everything after the question mark.
         AV8window.Url = formatLink("educacio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV8window.SetReturnParms(new Object[] {});
         context.NewWindow( AV8window);
      }

      /// <summary>The employee in a hidden field, the rows and, with the permission, the buttons.</summary>
      public override void componentdraw( )
      {
         // Computed once per draw and passed to sendrow, so the add button and every row's buttons
         // follow the same decision.
         bool changes = (StringUtil.StrCmp(StringUtil.Substring( AV7SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0);
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         GxWebStd.gx_label_ctrl( context, sPrefix+"TEXTBLOCKTITULO", "Educación formal", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_FunEduFormal.htm");
         if ( changes )
         {
            GxWebStd.gx_button_ctrl( context, sPrefix+"IMGAGREGAR", "", "Agregar", "", 5, "Agregar", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", "", "", context.GetButtonType( ), "HLP_FunEduFormal.htm");
         }
         GxWebStd.gx_table_start( context, sPrefix+"GRDEDUFORMAL", sPrefix+"GRDEDUFORMAL", "", "WorkWith", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>") ;
         context.SendWebValue( "Nivel") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Nivel completo") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Institución") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Carrera") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Año de inicio") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Año de finalización") ;
         context.WriteHtmlTextNl( "</th><th></th></tr>") ;
         // The counter restarts on every draw, so the first row always gets the suffix 0001.
         nGXsfl_idx = 0;
         /* Using cursor H00EF2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // Status 101 is the end-of-data value that stops the loop; with no matching rows, the
         // table keeps only its header row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Builds the four-character suffix: row 3 gives 3, padded on the left to 0003.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            // sendrow reads the H00EF2 buffers, which hold only the current row, so it must run
            // before readNext overwrites them.
            sendrow( changes) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlTextNl( "</table>") ;
      }

      /// <summary>A row: the number (posted as EDID_nnnn), its values and its buttons.</summary>
      protected void sendrow( bool changes )
      {
         // Odd rows get WorkWithOdd and even rows WorkWithEven, so row 0001 is Odd and row 0002 is
         // Even.
         context.WriteHtmlText( "<tr class=\"WorkWith"+(((nGXsfl_idx%2)==0) ? "Even" : "Odd")+"\"><td>") ;
         // componentprocess reads this field back through the suffix of the clicked button.
         GxWebStd.gx_hidden_field( context, sPrefix+"EDID_"+sGXsfl_idx, StringUtil.LTrimStr( (decimal)(H00EF2_A1182EdId[0]), 6, 0));
         context.SendWebValue( StringUtil.RTrim( H00EF2_A1181NiDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( ((StringUtil.StrCmp(H00EF2_A1187EdCompl[0], "C")==0) ? "Completo" : ((StringUtil.StrCmp(H00EF2_A1187EdCompl[0], "I")==0) ? "Incompleto" : ((StringUtil.StrCmp(H00EF2_A1187EdCompl[0], "E")==0) ? "Cursando" : "")))) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00EF2_A1183EduInsDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00EF2_A1184EduCarrDes[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         // A year of 0 is shown blank rather than as 0; the end year below follows the same rule.
         context.SendWebValue( ((H00EF2_A1185EdInicio[0]==0) ? "" : StringUtil.LTrimStr( (decimal)(H00EF2_A1185EdInicio[0]), 4, 0))) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( ((H00EF2_A1186EdFinaliza[0]==0) ? "" : StringUtil.LTrimStr( (decimal)(H00EF2_A1186EdFinaliza[0]), 4, 0))) ;
         context.WriteHtmlText( "</td><td>") ;
         if ( changes )
         {
            // The event carries the row suffix after the dot, for example 'MODIFICAR'.0002, which
            // componentprocess splits back off.
            GxWebStd.gx_button_ctrl( context, sPrefix+"vBTNMODIFICAR_"+sGXsfl_idx, "", "Modificar", "", 5, "Modificar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_FunEduFormal.htm");
            GxWebStd.gx_button_ctrl( context, sPrefix+"vBTNELIMINAR_"+sGXsfl_idx, "", "Eliminar", "", 5, "Eliminar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_FunEduFormal.htm");
         }
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      public override String GetPgmname( )
      {
         return "FunEduFormal" ;
      }

      public override String GetPgmdesc( )
      {
         return "Educación formal" ;
      }

      public override void cleanup( )
      {
         // The list cursor is closed here as well as at the end of componentdraw; connections are
         // closed only when the component owns its context.
         pr_default.close(0);
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sEvt = "";
         sEvtRow = "";
         GXKey = "";
         GXEncryptionTmp = "";
         sGXsfl_idx = "0001";
         AV7SdtGlobal = new SdtsdtGlobal(context);
         AV8window = new GXWindow();
         // Single-element buffers: each fetch overwrites index 0, and their order here must match
         // the buf indexes in funeduformal__default.getResults.
         H00EF2_A1182EdId = new int[1] ;
         H00EF2_A1181NiDesc = new string[] {""} ;
         H00EF2_A1187EdCompl = new string[] {""} ;
         H00EF2_A1183EduInsDesc = new string[] {""} ;
         H00EF2_A1184EduCarrDes = new string[] {""} ;
         H00EF2_A1185EdInicio = new short[1] ;
         H00EF2_A1186EdFinaliza = new short[1] ;
         // Position 0 of the outer array pairs these buffers with cursor 0, the one componentdraw
         // executes.
         pr_default = new DataStoreProvider(context, new funeduformal__default(),
            new Object[][] {
                new Object[] {
               H00EF2_A1182EdId, H00EF2_A1181NiDesc, H00EF2_A1187EdCompl, H00EF2_A1183EduInsDesc, H00EF2_A1184EduCarrDes, H00EF2_A1185EdInicio, H00EF2_A1186EdFinaliza
               }
            }
         );
      }

      private int A81FunId ;
      private int A1182EdId ;
      private int nGXsfl_idx ;
      private string sEvt ;
      private string sEvtRow ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string sGXsfl_idx ;
      private SdtsdtGlobal AV7SdtGlobal ;
      private GXWindow AV8window ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] H00EF2_A1182EdId ;
      private string[] H00EF2_A1181NiDesc ;
      private string[] H00EF2_A1187EdCompl ;
      private string[] H00EF2_A1183EduInsDesc ;
      private string[] H00EF2_A1184EduCarrDes ;
      private short[] H00EF2_A1185EdInicio ;
      private short[] H00EF2_A1186EdFinaliza ;
   }

   /// <summary>The education rows of an employee whose level is formal (EduNivel.NiFormal "F"), newest first.</summary>
   public class funeduformal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // One for-each cursor at index 0, the index that pr_default.execute(0) uses in
         // funeduformal.
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The static definitions are built on the first call and reused by all instances
       // afterwards.
       if ( def == null )
       {
          Object[] prmH00EF2;
          prmH00EF2 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Reads with NOLOCK and keeps only rows whose level has NiFormal F; as the parameter
          // fixes FunId, the sort is in effect by EdId descending.
          def= new CursorDef[] {
              new CursorDef("H00EF2", "SELECT T1.[EdId], T2.[NiDesc], T1.[EdCompl], T1.[EduInsDesc], T1.[EduCarrDes], T1.[EdInicio], T1.[EdFinaliza] FROM ([Educacio] T1 WITH (NOLOCK) INNER JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = T1.[NiId]) WHERE (T1.[FunId] = @FunId) AND (T2.[NiFormal] = 'F') ORDER BY T1.[FunId] DESC, T1.[EdId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EF2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are copied by position into the buffers in SELECT order; the strings are
             // read at widths 20, 1, 30 and 60, and both years as shorts.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getString(5, 60);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
       }
    }

 }

}
