/*
 * Lists one employee's language records as an HTML table and turns each button into a popup of the
 * language page. componentprepare fixes the employee in AV8FunId. componentdraw writes that number
 * back into a hidden field, runs the cursor of funeduidiomas__default and sends one row per
 * record. componentprocess reads the posted event, takes the row's EdIdiId from that row's hidden
 * field and hands it, with a mode, to S112. sendrow names its hidden fields and buttons with a
 * four-digit row number, and componentprocess cuts the same four characters off the event, so both
 * must keep that format.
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
   /// An employee's languages (EduIdiom), the component that the employee's record (ficfuncional)
   /// holds, which no part holds, written plainly: the list with Agregar and, on each row,
   /// Modificar and Eliminar, which open eduidiomas (eduidiomas.aspx?INS|UPD|DLT,EdIdiId,FunId) to
   /// add, change or delete the language; the list is drawn again when that page returns. Served by
   /// itself as funeduidiomas.aspx?FunId. The employee travels in the component's hidden field.
   /// </summary>
   public class funeduidiomas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Served as its own page: it builds its own context and data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public funeduidiomas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Built inside a holding page: it shares that page's context, and with IsMain false cleanup
      /// leaves the connections open for it.
      /// </summary>
      public funeduidiomas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Left empty; the component's work runs through componentprepare, componentprocess and
      /// componentdraw.
      /// </summary>
      public override void webExecute( )
      {
      }

      /// <summary>
      /// The employee: the one the holding page passes, else the one of the component's own post,
      /// else the one of its URL (served by itself).
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         // Every hidden field and button name drawn below starts with this prefix, and the same
         // prefix is used to read them back on a post.
         sPrefix = sCompPrefix + sSFPrefix;
         if ( getParm(obj,2) != null )
         {
            AV8FunId = Convert.ToInt32(getParm(obj,2));
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On the component's own post the number is read back from the vFUNID hidden field
            // that componentdraw wrote.
            AV8FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFUNID"), ",", "."));
         }
         else
         {
            // On a plain request the number is taken from the FunId parameter of the URL.
            AV8FunId = (int)(NumberUtil.Val( GetFirstPar( "FunId"), "."));
         }
      }

      /// <summary>Runs the component's event: E'AGREGAR'., E'MODIFICAR'.nnnn or E'ELIMINAR'.nnnn (nnnn the row).</summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         sEvt = sCompEvt;
         // Anything not starting with E is not an event of this component and is ignored.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         // Example: E'MODIFICAR'.0003 becomes 'MODIFICAR'.0003, which does not end in a dot, so
         // the last four characters 0003 become the row and 'MODIFICAR'. is left.
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         sEvtRow = "";
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            sEvtRow = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
         }
         // Drops the trailing dot in both cases, so E'AGREGAR'. ends as 'AGREGAR' with no row.
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
         {
            /* Execute user event: 'Agregar' */
            AV9EdIdiId = 0;
            // Agregar has no row, so the language number sent is 0 and the link carries INS,0 and
            // the employee.
            S112 ("INS");
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
         {
            /* Execute user event: 'Modificar' */
            AV9EdIdiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"EDIDIID_"+sEvtRow), ",", "."));
            // The number comes from the hidden field of the row the event named; row 0003 reads
            // the prefix plus EDIDIID_0003.
            S112 ("UPD");
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            /* Execute user event: 'Eliminar' */
            AV9EdIdiId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"EDIDIID_"+sEvtRow), ",", "."));
            S112 ("DLT");
         }
      }

      /// <summary>Opens the language's page for the mode.</summary>
      protected void S112( String mode )
      {
         // The link is encrypted with a key decrypted from the GX_SESSION_ID cookie using the
         // server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Example: mode UPD, language 5 and employee 1234 give eduidiomas.aspxUPD,5,1234 before
         // the checksum is added.
         GXEncryptionTmp = "eduidiomas.aspx"+UrlEncode(StringUtil.RTrim(mode))+","+UrlEncode(StringUtil.LTrimStr(AV9EdIdiId,3,0))+","+UrlEncode(StringUtil.LTrimStr(AV8FunId,9,0));
         // A six-character checksum is appended before encrypting, and the page opens as a popup.
         context.PopUp(formatLink("eduidiomas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
      }

      /// <summary>The employee in a hidden field, the list of the languages and the buttons.</summary>
      public override void componentdraw( )
      {
         // Written first, so the next post of this component finds the employee in vFUNID, as
         // componentprepare expects.
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNID", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
         GxWebStd.gx_table_start( context, sPrefix+"GRID", sPrefix+"GRID", "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>") ;
         context.SendWebValue( "Idioma") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Lee") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Habla") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Escribe") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Institución") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Años de estudio") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Exámen") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Observaciones") ;
         // The last header cell is empty; it heads the column that holds each row's buttons.
         context.WriteHtmlTextNl( "</th><th></th></tr>") ;
         // Row numbers restart at 0 on every draw, so the first row is 0001.
         nGXsfl_idx = 0;
         /* Using cursor H003D2 */
         pr_default.execute(0, new Object[] {AV8FunId});
         // Status 101 marks the end of the rows; with no languages the loop never runs, and only
         // the header and Agregar are drawn.
         while ( (pr_default.getStatus(0) != 101) )
         {
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Example: row 7 becomes 0007, the four characters componentprocess cuts from the end
            // of the event.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            // sendrow reads the current record from slot 0 of the H003D2 buffers, which each
            // readNext overwrites.
            sendrow( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlTextNl( "</table>") ;
         // The Agregar event carries no row number, only the trailing dot.
         GxWebStd.gx_button_ctrl( context, sPrefix+"BTNAGREGAR", "", "Agregar", "", 5, "Agregar", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", "", "", context.GetButtonType( ), "HLP_FunEduIdiomas.htm");
      }

      /// <summary>A row: the number (posted as EDIDIID_nnnn), its values and its buttons.</summary>
      protected void sendrow( )
      {
         // Row 1 gets GridOdd, row 2 GridEven, and so on alternately.
         context.WriteHtmlText( "<tr class=\"Grid"+(((nGXsfl_idx%2)==0) ? "Even" : "Odd")+"\"><td>") ;
         // The language number travels in a hidden field per row rather than in the button, so
         // componentprocess reads it by the row number.
         GxWebStd.gx_hidden_field( context, sPrefix+"EDIDIID_"+sGXsfl_idx, StringUtil.LTrimStr( (decimal)(H003D2_A1209EdIdiId[0]), 3, 0));
         context.SendWebValue( StringUtil.RTrim( H003D2_A1220EduIDIDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H003D2_A1215EdIdiLDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H003D2_A1216EdIdiHDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H003D2_A1217EdIdiEDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H003D2_A1218IdiInsDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         // Years of study are shown as a whole number of up to two digits.
         context.SendWebValue( StringUtil.LTrimStr( (decimal)(H003D2_A1213EdIdiAnios[0]), 2, 0)) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H003D2_A1208IDIEDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H003D2_A1214EdIdiObs[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         // Each button's event names its own row, for example E'MODIFICAR'.0007 for row 7.
         GxWebStd.gx_button_ctrl( context, sPrefix+"BTNMODIFICAR_"+sGXsfl_idx, "", "Modificar", "", 5, "Modificar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_FunEduIdiomas.htm");
         GxWebStd.gx_button_ctrl( context, sPrefix+"BTNELIMINAR_"+sGXsfl_idx, "", "Eliminar", "", 5, "Eliminar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_FunEduIdiomas.htm");
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      public override String GetPgmname( )
      {
         return "FunEduIdiomas" ;
      }

      public override String GetPgmdesc( )
      {
         return "Idiomas" ;
      }

      public override void cleanup( )
      {
         // Closes the list cursor; connections are closed only when the component is served by
         // itself.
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
         // Starts at 0001, the same four-digit form componentdraw gives each row.
         sGXsfl_idx = "0001";
         // One-slot buffers: for each fetched record, getResults of funeduidiomas__default writes
         // into slot 0, in the order of the array below.
         H003D2_A1209EdIdiId = new short[1] ;
         H003D2_A1220EduIDIDesc = new string[] {""} ;
         H003D2_A1215EdIdiLDesc = new string[] {""} ;
         H003D2_A1216EdIdiHDesc = new string[] {""} ;
         H003D2_A1217EdIdiEDesc = new string[] {""} ;
         H003D2_A1218IdiInsDesc = new string[] {""} ;
         H003D2_A1213EdIdiAnios = new short[1] ;
         H003D2_A1208IDIEDesc = new string[] {""} ;
         H003D2_A1214EdIdiObs = new string[] {""} ;
         // Cursor 0 is bound to these buffers in this order, which must match the positions
         // getResults fills in buf.
         pr_default = new DataStoreProvider(context, new funeduidiomas__default(),
            new Object[][] {
                new Object[] {
               H003D2_A1209EdIdiId, H003D2_A1220EduIDIDesc, H003D2_A1215EdIdiLDesc, H003D2_A1216EdIdiHDesc, H003D2_A1217EdIdiEDesc, H003D2_A1218IdiInsDesc, H003D2_A1213EdIdiAnios, H003D2_A1208IDIEDesc, H003D2_A1214EdIdiObs
               }
            }
         );
      }

      private short AV9EdIdiId ;
      private int AV8FunId ;
      private int nGXsfl_idx ;
      private string sEvt ;
      private string sEvtRow ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string sGXsfl_idx ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] H003D2_A1209EdIdiId ;
      private string[] H003D2_A1220EduIDIDesc ;
      private string[] H003D2_A1215EdIdiLDesc ;
      private string[] H003D2_A1216EdIdiHDesc ;
      private string[] H003D2_A1217EdIdiEDesc ;
      private string[] H003D2_A1218IdiInsDesc ;
      private short[] H003D2_A1213EdIdiAnios ;
      private string[] H003D2_A1208IDIEDesc ;
      private string[] H003D2_A1214EdIdiObs ;
   }

   /// <summary>The languages of an employee, with the language's, levels' and exam's descriptions, in their order.</summary>
   public class funeduidiomas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built on the first call and kept in the static def, shared by every
         // instance.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH003D2;
          prmH003D2 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0)
          };
          // Inner joins leave out any language record whose language, or whose reading, speaking
          // or writing level, has no match. The exam is a left join, so a record without an exam
          // still appears. NOLOCK reads without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("H003D2", "SELECT T1.[EdIdiId], T2.[IDIDesc] AS EduIDIDesc, T3.[IDINDesc] AS EdIdiLDesc, T4.[IDINDesc] AS EdIdiHDesc, T5.[IDINDesc] AS EdIdiEDesc, T1.[IdiInsDesc], T1.[EdIdiAnios], T6.[IDIEDesc], T1.[EdIdiObs] FROM ((((([EduIdiom] T1 WITH (NOLOCK) INNER JOIN [Idioma] T2 WITH (NOLOCK) ON T2.[IDIId] = T1.[EduIDIId]) INNER JOIN [IdiNivel] T3 WITH (NOLOCK) ON T3.[IDINId] = T1.[EdIdiLee]) INNER JOIN [IdiNivel] T4 WITH (NOLOCK) ON T4.[IDINId] = T1.[EdIdiHabla]) INNER JOIN [IdiNivel] T5 WITH (NOLOCK) ON T5.[IDINId] = T1.[EdIdiEscri]) LEFT JOIN [IdiExame] T6 WITH (NOLOCK) ON T6.[IDIEId] = T1.[IDIEId]) WHERE T1.[FunId] = @AV8FunId ORDER BY T1.[EdIdiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003D2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read in the SELECT's order with fixed widths of 20, 10, 30, 50 and 200
             // characters, into the buffers in the order initialize gave them.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((string[]) buf[3])[0] = rslt.getString(4, 10);
                ((string[]) buf[4])[0] = rslt.getString(5, 10);
                ((string[]) buf[5])[0] = rslt.getString(6, 30);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 50);
                ((string[]) buf[8])[0] = rslt.getString(9, 200);
                return;
       }
    }

 }

}
