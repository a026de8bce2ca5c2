/*
 * Lists the formal education requirements of one position description, picked by four keys, and in
 * update mode lets the user open a page that adds, changes or deletes a requirement.
 * componentprepare takes the keys from the holder's parameters, the component's own post or its
 * URL. componentdraw writes the keys back into hidden fields, runs the H00AG2 query through
 * pr_default and calls sendrow once per record. componentprocess splits the posted event name,
 * reads the chosen row's DCEduId from its hidden field and hands the mode to S112, which builds an
 * encrypted link and opens it in a popup. initialize creates pr_default and the one-element
 * buffers that each fetched row overwrites, so it must run before componentdraw.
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
   /// A position description's required formal education (DCReqEdu rows whose level is formal),
   /// which no part holds, written plainly: the component that desccargos shows (display mode) and
   /// the page that its "Modificar educación" opens (dctraeducacion.aspx?CarId,CoCaFecVig,DCArId,
   /// DCDepId,UPD,ModoLlamada). In update mode it has Agregar and, on each row, Modificar and
   /// Eliminar, which open dcreqeducacion (type "F") to add, change or delete the requirement; the
   /// list is drawn again when that page returns. The keys travel in the component's hidden fields.
   /// </summary>
   public class dctraeducacion : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: builds its own context and loads the data stores, and sets IsMain
      /// so that cleanup also closes the connections.
      /// </summary>
      public dctraeducacion( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Hosted construction: shares the caller's context, and IsMain stays false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public dctraeducacion( IGxContext context )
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
         // The combined prefix goes in front of every field and control name, so two copies of the
         // component on one page do not collide.
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         // A non-null third parameter means the holder passed keys. Indexes 3 to 7 are then read
         // in this fixed order with no further checks.
         if ( getParm(obj,2) != null )
         {
            // Convert.ToInt16 throws if the passed value does not fit in a short.
            AV8CarId = Convert.ToInt16(getParm(obj,2));
            AV9CoCaFecVig = (DateTime)getParm(obj,3);
            AV10DCArId = Convert.ToInt16(getParm(obj,4));
            AV11DCDepId = Convert.ToInt16(getParm(obj,5));
            AV14Modo = (String)getParm(obj,6);
            AV12ModoLlamada = Convert.ToInt16(getParm(obj,7));
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Reads back the hidden fields written in componentdraw. The names here must match
            // those exactly, prefix included.
            AV8CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCARID"), ",", "."));
            AV9CoCaFecVig = context.localUtil.ParseDateParm( cgiGet( sPrefix+"vCOCAFECVIG"));
            AV10DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDCARID"), ",", "."));
            AV11DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDCDEPID"), ",", "."));
            AV14Modo = cgiGet( sPrefix+"vMODE");
            AV12ModoLlamada = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMODOLLAMADA"), ",", "."));
         }
         else
         {
            // The URL keys use the plain names without prefix, as in
            // dctraeducacion.aspx?CarId,...,UPD,ModoLlamada.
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
         sPrefix = sPPrefix + sPSFPrefix;
         sEvt = sCompEvt;
         // Posted events that do not start with E are ignored and nothing runs.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         sEvtRow = "";
         // Example: "E'MODIFICAR'.0003" loses the E and becomes "'MODIFICAR'.0003". Its last
         // character is not a dot, so sEvtRow becomes "0003" and sEvt becomes "'MODIFICAR'.". For
         // "E'AGREGAR'." the last character is a dot, so no row is taken.
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            sEvtRow = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
         }
         // Drops the trailing dot, which leaves "'MODIFICAR'" for the comparisons below.
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
         {
            /* Execute user event: 'Agregar' */
            AV13DCEduId = 0;
            // With the id set to 0, the link carries 0 as the requirement being added.
            S112 ("INS");
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
         {
            /* Execute user event: 'Modificar' */
            AV13DCEduId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DCEDUID_"+sEvtRow), ",", "."));
            // The id comes from the DCEDUID_nnnn hidden field that sendrow wrote for the same row
            // number.
            S112 ("UPD");
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            /* Execute user event: 'Eliminar' */
            AV13DCEduId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DCEDUID_"+sEvtRow), ",", "."));
            S112 ("DLT");
         }
      }

      /// <summary>Opens the requirement's page for the mode, formal education.</summary>
      protected void S112( String mode )
      {
         // The link key is the session cookie, decrypted with the server key. The same key
         // encrypts the parameters below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The parameters are comma-separated in a fixed order: CarId, date, DCArId, DCDepId,
         // DCEduId, type "F", then the mode. dcreqeducacion reads them in this order.
         GXEncryptionTmp = "dcreqeducacion.aspx"+UrlEncode(StringUtil.LTrimStr(AV8CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV9CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV10DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV11DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV13DCEduId,4,0))+","+UrlEncode(StringUtil.RTrim("F"))+","+UrlEncode(StringUtil.RTrim(mode));
         // A checksum of the parameter string is appended before encryption, and the whole string
         // is sent as the query.
         context.PopUp(formatLink("dcreqeducacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
      }

      /// <summary>The keys in hidden fields, the list of the requirements and, in update mode, the buttons.</summary>
      public override void componentdraw( )
      {
         // These fields feed the POST branch of componentprepare, so the keys survive the
         // component's own post.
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
         context.SendWebValue( "Nivel") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Estado") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Área de conocimiento") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Carrera") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Observaciones") ;
         context.WriteHtmlTextNl( "</th><th></th></tr>") ;
         // Resets the counter so that the first row gets 1, or "0001" as a suffix.
         nGXsfl_idx = 0;
         /* Using cursor H00AG2 */
         pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV10DCArId, AV11DCDepId});
         // Each pass draws the current record and then fetches the next. The loop stops once the
         // cursor reports status 101. When no record matches, only the header row appears.
         while ( (pr_default.getStatus(0) != 101) )
         {
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Example: row 7 gives "0007". The four characters match the Right(sEvt, 4) split in
            // componentprocess.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            sendrow( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlTextNl( "</table>") ;
         // The comparison is exact and case-sensitive, so only "UPD" shows the buttons. Any other
         // mode, or an empty one, gives a read-only list.
         if ( StringUtil.StrCmp(AV14Modo, "UPD") == 0 )
         {
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNAGREGAR", "", "Agregar", "", 5, "Agregar", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", "", "", context.GetButtonType( ), "HLP_DCTraEducacion.htm");
         }
      }

      /// <summary>A row: the number (posted as DCEDUID_nnnn), its values and, in update mode, its buttons.</summary>
      protected void sendrow( )
      {
         // The style alternates with the index: row 1 is GridOdd and row 2 is GridEven.
         context.WriteHtmlText( "<tr class=\"Grid"+(((nGXsfl_idx%2)==0) ? "Even" : "Odd")+"\"><td>") ;
         // Element [0] holds the current record, because getResults overwrites the buffers on each
         // fetch.
         GxWebStd.gx_hidden_field( context, sPrefix+"DCEDUID_"+sGXsfl_idx, StringUtil.LTrimStr( (decimal)(H00AG2_A1355DCEduId[0]), 4, 0));
         // Any value other than "R", empty included, shows as Deseado.
         context.SendWebValue( ((StringUtil.StrCmp(H00AG2_A1359DCEdRD[0], "R")==0) ? "Requerido" : "Deseado")) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AG2_A1357DCEdNiDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( ((StringUtil.StrCmp(H00AG2_A1360DCEdCompl[0], "C")==0) ? "Completo" : ((StringUtil.StrCmp(H00AG2_A1360DCEdCompl[0], "I")==0) ? "Incompleto" : ((StringUtil.StrCmp(H00AG2_A1360DCEdCompl[0], "E")==0) ? "Cursando" : "")))) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AG2_A1368DCEdArDesc[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AG2_A1363DCEdCarrDe[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( H00AG2_A1364DCEdObserv[0])) ;
         context.WriteHtmlText( "</td><td>") ;
         if ( StringUtil.StrCmp(AV14Modo, "UPD") == 0 )
         {
            // For row 3 the escaped quotes produce the event E'MODIFICAR'.0003, which
            // componentprocess splits back into name and row.
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNMODIFICAR_"+sGXsfl_idx, "", "Modificar", "", 5, "Modificar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_DCTraEducacion.htm");
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNELIMINAR_"+sGXsfl_idx, "", "Eliminar", "", 5, "Eliminar", "", "", "BtnText", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_DCTraEducacion.htm");
         }
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      public override String GetPgmname( )
      {
         return "DCTraEducacion" ;
      }

      public override String GetPgmdesc( )
      {
         return "Educación formal" ;
      }

      public override void cleanup( )
      {
         // Closes the cursor in every case. The connections are closed only when the component
         // runs standalone.
         pr_default.close(0);
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets the starting values and builds pr_default with the buffers that cursor 0 fills.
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
         // Each buffer has one element because it holds only the current row.
         H00AG2_A1355DCEduId = new short[1] ;
         H00AG2_A1359DCEdRD = new string[] {""} ;
         H00AG2_A1357DCEdNiDesc = new string[] {""} ;
         H00AG2_A1360DCEdCompl = new string[] {""} ;
         H00AG2_A1368DCEdArDesc = new string[] {""} ;
         H00AG2_A1363DCEdCarrDe = new string[] {""} ;
         H00AG2_A1364DCEdObserv = new string[] {""} ;
         // The order of the buffers must match the buf indexes used in getResults.
         pr_default = new DataStoreProvider(context, new dctraeducacion__default(),
            new Object[][] {
                new Object[] {
               H00AG2_A1355DCEduId, H00AG2_A1359DCEdRD, H00AG2_A1357DCEdNiDesc, H00AG2_A1360DCEdCompl, H00AG2_A1368DCEdArDesc, H00AG2_A1363DCEdCarrDe, H00AG2_A1364DCEdObserv
               }
            }
         );
      }

      private short AV8CarId ;
      private short AV10DCArId ;
      private short AV11DCDepId ;
      private short AV12ModoLlamada ;
      private short AV13DCEduId ;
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
      private short[] H00AG2_A1355DCEduId ;
      private string[] H00AG2_A1359DCEdRD ;
      private string[] H00AG2_A1357DCEdNiDesc ;
      private string[] H00AG2_A1360DCEdCompl ;
      private string[] H00AG2_A1368DCEdArDesc ;
      private string[] H00AG2_A1363DCEdCarrDe ;
      private string[] H00AG2_A1364DCEdObserv ;
   }

   /// <summary>The requirements of a description whose level is formal (EduNivel.NiFormal "F"), in the levels' order.</summary>
   public class dctraeducacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0, the only cursor, is the one that pr_default.execute(0) and readNext(0) use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The static definitions are built on the first call and shared by every instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00AG2;
          // The parameter order and names match the @ placeholders in the SQL text.
          prmH00AG2 = new Object[] {
          new ParDef("@AV8CarId",GXType.Int16,4,0) ,
          new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@AV10DCArId",GXType.Int16,4,0) ,
          new ParDef("@AV11DCDepId",GXType.Int16,4,0)
          };
          // The inner join on EduNivel keeps only requirements with a level whose NiFormal is 'F'.
          // The left join keeps requirements that have no area. Rows come sorted by level order,
          // then by DCEduId.
          def= new CursorDef[] {
              new CursorDef("H00AG2", "SELECT T1.[DCEduId], T1.[DCEdRD], T2.[NiDesc] AS DCEdNiDesc, T1.[DCEdCompl], T3.[ArDesc] AS DCEdArDesc, T1.[DCEdCarrDe], T1.[DCEdObserv] FROM (([DCReqEdu] T1 WITH (NOLOCK) INNER JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = T1.[DCEdNiId]) LEFT JOIN [EduArea] T3 WITH (NOLOCK) ON T3.[ArId] = T1.[DCEdArId]) WHERE (T1.[CarId] = @AV8CarId and T1.[CoCaFecVig] = @AV9CoCaFecVig and T1.[DCArId] = @AV10DCArId and T1.[DCDepId] = @AV11DCDepId) AND (T2.[NiFormal] = 'F') ORDER BY T2.[NiOrden], T1.[DCEduId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AG2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the seven selected columns, in order, into buffer slots 0 to 6. The second argument
    /// of getString is the column's length.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 25);
                ((string[]) buf[5])[0] = rslt.getString(6, 60);
                ((string[]) buf[6])[0] = rslt.getString(7, 200);
                return;
       }
    }

 }

}
