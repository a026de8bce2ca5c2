/*
               File: FunDocumentos
        Description: Documentos del funcionario
       Program type: Web component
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
   /// The documents of an employee: the component that the employee's record (ficfuncional) holds
   /// in its tab of documents and family members (prefix W0058, parameter FunId). No part holds it;
   /// it is written from its caller and from documentos, the page of one document, which it opens
   /// in a window to add ("INS", DocId 0), change ("UPD") or delete ("DLT") a document, with the
   /// parameters in documentos' order (mode, FunId, DocId, TDocId). When the window returns, the
   /// record posts the component's refresh and the list is read again. The buttons show only to a
   /// user who may change the employee's documents (permission slot 102 "M", the slot that the
   /// record checks for this component; with "C" the list is read only).
   /// </summary>
   public class fundocumentos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone use: loads the data stores into a new context that this object owns (IsMain
      /// true), so cleanup closes its connections.
      /// </summary>
      public fundocumentos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Hosted use: the caller's context is shared, and its connections stay open after cleanup.
      /// </summary>
      public fundocumentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry for a direct call: the employee is stored first so that webExecute can pass it to
      /// componentprepare.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         this.A81FunId = aP0_FunId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      public override void webExecute( )
      {
         // initialized keeps createObjects and initialize to the first run of this instance;
         // initialize sets it to 1.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // With empty component and row prefixes, the control names are unprefixed when the
         // component is drawn this way.
         componentprepare(new Object[] {(String)"",(String)"",(int)A81FunId});
         componentdraw();
         cleanup();
      }

      /// <summary>
      /// obj holds, in order, the component prefix, the grid-row prefix and the employee. The two
      /// prefixes are joined into sPrefix, which begins every control name, so that two copies on
      /// one page do not clash. For example, with prefix W0058 and no row prefix, the hidden
      /// employee field is W0058FUNID.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "fundocumentos", GetJustCreated( ));
         // This must follow the prefix assignment, since the internal names are built from
         // sPrefix.
         init_default_properties( ) ;
         A81FunId = System.Convert.ToInt32(getParm(obj,2));
      }

      /// <summary>An event of the component posted to its page: the employee comes from its hidden field.</summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         init_default_properties( ) ;
         // A posted event carries no parameter, so the employee is read back from the hidden field
         // that WB3Z0 wrote; CToN turns the posted text into a number.
         A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"FUNID"), ",", "."));
         sEvt = sCompEvt;
         // START3Z2 runs first, so the session's permissions are loaded before the event is
         // handled.
         START3Z2( ) ;
         EVT3Z2( ) ;
      }

      public override void componentstart( )
      {
         // nDoneStart skips START3Z2 here when it has already run, for example in componentprocess
         // before the draw.
         if ( nDoneStart == 0 )
         {
            START3Z2( ) ;
         }
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            START3Z2( ) ;
         }
         WE3Z2( ) ;
      }

      public override String GetPgmname( )
      {
         return "FunDocumentos" ;
      }

      public override String GetPgmdesc( )
      {
         return "Documentos" ;
      }

      protected void init_default_properties( )
      {
         // Names of the fixed controls; the grid rows' names are built separately in
         // SubsflControlProps3Z2.
         tblTabledoc_Internalname = sPrefix+"TABLEDOC";
         bttBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
         subGriddoc_Internalname = sPrefix+"GRIDDOC";
      }

      /// <summary>The start: the session's values (the user's permissions).</summary>
      protected void START3Z2( )
      {
         wbLoad = false;
         // get_sdtglobal fills AV5SdtGlobal with the session's global values, among them the
         // permissions string read next.
         new get_sdtglobal(context ).execute( out  AV5SdtGlobal) ;
         // Only an exact "M" at that position sets the flag; any other character gives false, and
         // WB3Z0 passes the flag to every button as 1 or 0.
         AV6Modifica = (bool)((StringUtil.StrCmp(StringUtil.Substring( AV5SdtGlobal.gxTpr_Permisos, 102, 1), "M")==0));
         nDoneStart = 1;
      }

      /// <summary>
      /// Runs the component's event: "E'AGREGAR'.", or a row's button with the row's index after
      /// it ("E'MODIFICAR'.0001", "E'ELIMINAR'.0001"), which reads that row's document first.
      /// "ERFR." (a window that returned) only refreshes.
      /// </summary>
      protected void EVT3Z2( )
      {
         // Only a POST that carries an event and is not already redirecting is handled; any other
         // request only draws.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.Len( sEvt) > 0 ) && ! context.WillRedirect( ) )
         {
            // The first character is the event's kind; it is cut off the name, and only "E" (a
            // user event) is handled further.
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               // A trailing "." marks an event with no row; any other event ends with the row's
               // four-digit index.
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  // Example: "E'AGREGAR'." is "'AGREGAR'." once the kind is cut, and "'AGREGAR'"
                  // after this line.
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                  {
                     /* Execute user event: 'Agregar' */
                     E113Z2 ();
                  }
               }
               else
               {
                  // Example: "'MODIFICAR'.0003" gives sEvtType "0003", and dropping five
                  // characters (the dot and the index) gives sEvt "'MODIFICAR'".
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  nGXsfl_idx = (int)(NumberUtil.Val( sEvtType, "."));
                  // The index is padded back to four digits, as WB3Z0 wrote it (3 gives "0003"),
                  // so the names from SubsflControlProps3Z2 match that row's controls.
                  sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
                  SubsflControlProps3Z2( ) ;
                  // The row's document and type come from its hidden fields DOCID_0003 and
                  // TDOCID_0003 (after the prefix), and the events pass them on to S112.
                  A1147DocId = (short)(context.localUtil.CToN( cgiGet( edtDocId_Internalname), ",", "."));
                  A1153TDocId = (short)(context.localUtil.CToN( cgiGet( edtTDocId_Internalname), ",", "."));
                  if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                  {
                     /* Execute user event: 'Modificar' */
                     E123Z2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                  {
                     /* Execute user event: 'Eliminar' */
                     E133Z2 ();
                  }
               }
            }
         }
      }

      /// <summary>'Agregar': opens documentos to add a document of the employee.</summary>
      protected void E113Z2( )
      {
         S112 ("INS", 0, 0);
      }

      /// <summary>'Modificar': opens documentos on the row's document to change it.</summary>
      protected void E123Z2( )
      {
         S112 ("UPD", A1147DocId, A1153TDocId);
      }

      /// <summary>'Eliminar': opens documentos on the row's document to confirm its deletion.</summary>
      protected void E133Z2( )
      {
         S112 ("DLT", A1147DocId, A1153TDocId);
      }

      /// <summary>Opens documentos in a window with the mode, the employee, the document and its type.</summary>
      protected void S112( string sMode ,
                           short nDocId ,
                           short nTDocId )
      {
         // The key comes from the session cookie, decrypted with the server key, and the same key
         // encrypts the link below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The text to encrypt is the page name followed by the mode, employee, document and type.
         // They are separated by commas, each is URL-encoded, and the numbers are formatted to 9,
         // 4 and 3 digits. Example: mode "UPD", employee 57, document 2 and type 1 give
         // "documentos.aspxUPD,57,2,1".
         GXEncryptionTmp = "documentos.aspx"+UrlEncode(StringUtil.RTrim(sMode)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(nDocId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(nTDocId,3,0));
         // A checksum of that text is appended before the whole is encrypted into the query string
         // after the formatted link of documentos.aspx, so the page name is covered as well.
         AV7window.Url = formatLink("documentos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV7window.SetReturnParms(new Object[] {});
         AV7window.Width = 450;
         AV7window.Height = 300;
         context.NewWindow(AV7window);
      }

      protected void WE3Z2( )
      {
         // The body is not written while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            WB3Z0( ) ;
         }
      }

      protected void SubsflControlProps3Z2( )
      {
         // Row controls are named prefix + column + "_" + four-digit index. sGXsfl_idx must hold
         // the row's index before each call, both while drawing and while reading a posted event.
         edtDocId_Internalname = sPrefix+"DOCID_"+sGXsfl_idx;
         edtTDocId_Internalname = sPrefix+"TDOCID_"+sGXsfl_idx;
         edtTDocDes_Internalname = sPrefix+"TDOCDES_"+sGXsfl_idx;
         edtDocNro_Internalname = sPrefix+"DOCNRO_"+sGXsfl_idx;
         edtPaiDocNom_Internalname = sPrefix+"PAIDOCNOM_"+sGXsfl_idx;
         edtDocCat_Internalname = sPrefix+"DOCCAT_"+sGXsfl_idx;
         edtDocVto_Internalname = sPrefix+"DOCVTO_"+sGXsfl_idx;
      }

      /// <summary>
      /// One read-only text cell of a grid row: sName names the edit, sValue is its shown text, and
      /// nWidth is passed as its length.
      /// </summary>
      protected void wb_cell3Z2( string sName ,
                                 string sValue ,
                                 int nWidth )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", nWidth, "chr", 1, "row", nWidth, 0, 0, 0, 1, -1, 0, true, "", "left", true, "", "");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// The body: the employee (its hidden field, which a post of an event reads), the button
      /// that adds a document, and the grid of the employee's documents in order of their number,
      /// each with its type, number, country, category and expiry date, and the buttons that change
      /// and delete it.
      /// </summary>
      protected void WB3Z0( )
      {
         // wbLoad limits the body to one write per request; componentprepare and START3Z2 clear
         // it.
         if ( ! wbLoad )
         {
            context.WriteHtmlText( "<div class=\"gxwebcomponent-body Form-fx\">") ;
            // componentprocess reads the employee back from this hidden field on every post.
            GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
            GxWebStd.gx_table_start( context, tblTabledoc_Internalname, tblTabledoc_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, sPrefix+"TEXTBLOCKDOC", "Documentos", "", "", "", "", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "");
            // The add button posts "E'AGREGAR'." under the component's prefix, the form that
            // EVT3Z2 parses; AV6Modifica goes to it as 1 or 0.
            GxWebStd.gx_button_ctrl( context, bttBtnagregar_Internalname, "", "Agregar", "", 5, "Agregar documento", "", "", "BtnAdd", (AV6Modifica ? 1 : 0), 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, subGriddoc_Internalname, subGriddoc_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><th>Tipo de documento</th><th>Número</th><th>País</th><th>Categoría</th><th>Vencimiento</th><th></th></tr>") ;
            // The row index restarts at 0 and is raised before each row, so the first row is 0001.
            nGXsfl_idx = 0;
            /* Using cursor H003Z2 */
            pr_default.execute(0, new Object[] {A81FunId});
            // Rows come in document order, and status 101 marks the end, so an employee with no
            // documents gets a grid with only its header.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1147DocId = H003Z2_A1147DocId[0];
               A1153TDocId = H003Z2_A1153TDocId[0];
               A1154TDocDes = H003Z2_A1154TDocDes[0];
               A1148DocNro = H003Z2_A1148DocNro[0];
               A1158PaiDocNom = H003Z2_A1158PaiDocNom[0];
               A1149DocCat = H003Z2_A1149DocCat[0];
               A1150DocVto = H003Z2_A1150DocVto[0];
               // The padded index, and the names built from it, must be set before the row's
               // controls are written.
               nGXsfl_idx = (int)(nGXsfl_idx+1);
               sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
               SubsflControlProps3Z2( ) ;
               context.WriteHtmlText( "<tr>") ;
               // These per-row hidden fields carry the keys that EVT3Z2 reads back when this row's
               // button posts.
               GxWebStd.gx_hidden_field( context, edtDocId_Internalname, StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
               GxWebStd.gx_hidden_field( context, edtTDocId_Internalname, StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
               wb_cell3Z2( edtTDocDes_Internalname, StringUtil.RTrim( A1154TDocDes), 30) ;
               wb_cell3Z2( edtDocNro_Internalname, StringUtil.RTrim( A1148DocNro), 15) ;
               wb_cell3Z2( edtPaiDocNom_Internalname, StringUtil.RTrim( A1158PaiDocNom), 30) ;
               wb_cell3Z2( edtDocCat_Internalname, StringUtil.RTrim( A1149DocCat), 8) ;
               // The expiry date is shown in the 99/99/99 picture, with two digits per part.
               wb_cell3Z2( edtDocVto_Internalname, context.localUtil.Format( A1150DocVto, "99/99/99"), 8) ;
               context.WriteHtmlText( "<td>") ;
               // Each row's buttons post the event name followed by the row index, for example
               // "E'MODIFICAR'.0002" for the second row.
               GxWebStd.gx_button_ctrl( context, sPrefix+"BTNMODIFICAR_"+sGXsfl_idx, "", "Modificar", "", 5, "Modificar documento", "", "", "BtnEdit", (AV6Modifica ? 1 : 0), 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "");
               GxWebStd.gx_button_ctrl( context, sPrefix+"BTNELIMINAR_"+sGXsfl_idx, "", "Eliminar", "", 5, "Eliminar documento", "", "", "BtnDelete", (AV6Modifica ? 1 : 0), 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "");
               context.WriteHtmlText( "</td></tr>") ;
               // Moves to the next row; after the last one, getStatus above reports 101.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</div>") ;
            // Set only after the whole body has been written, so a second call in the same request
            // writes nothing.
            wbLoad = true;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a component that made its own context closes the connections; a hosted one leaves
         // them to its page.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
      }

      public override void initialize( )
      {
         sCompPrefix = "";
         sSFPrefix = "";
         sPrefix = "";
         sEvt = "";
         sEvtType = "";
         // The row index starts as "0000" before any row or event sets it.
         sGXsfl_idx = "0000";
         GXKey = "";
         GXEncryptionTmp = "";
         // The holders for the session values and the window are created here, before START3Z2 and
         // S112 use them.
         AV5SdtGlobal = new SdtsdtGlobal(context);
         AV7window = new GXWindow();
         A1154TDocDes = "";
         A1148DocNro = "";
         A1158PaiDocNom = "";
         A1149DocCat = "";
         A1150DocVto = DateTime.MinValue;
         // One-element buffers that the cursor overwrites for each row. Their order is the buf
         // index order of fundocumentos__default.getResults, from 0 (FunId) to 7 (DocVto).
         H003Z2_A81FunId = new int[1] ;
         H003Z2_A1147DocId = new short[1] ;
         H003Z2_A1153TDocId = new short[1] ;
         H003Z2_A1154TDocDes = new string[] {""} ;
         H003Z2_A1148DocNro = new string[] {""} ;
         H003Z2_A1158PaiDocNom = new string[] {""} ;
         H003Z2_A1149DocCat = new string[] {""} ;
         H003Z2_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.fundocumentos__default(),
            new Object[][] {
                new Object[] {
               H003Z2_A81FunId, H003Z2_A1147DocId, H003Z2_A1153TDocId, H003Z2_A1154TDocDes, H003Z2_A1148DocNro, H003Z2_A1158PaiDocNom, H003Z2_A1149DocCat, H003Z2_A1150DocVto
               }
            }
         );
         // Marks the setup as done, so webExecute does not repeat it for this instance.
         initialized = 1;
      }

      private short initialized ;
      private short nDoneStart ;
      private short A1147DocId ;
      private short A1153TDocId ;
      private int A81FunId ;
      private int nGXsfl_idx ;
      private bool wbLoad ;
      private bool AV6Modifica ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_idx ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string A1154TDocDes ;
      private string A1148DocNro ;
      private string A1158PaiDocNom ;
      private string A1149DocCat ;
      private DateTime A1150DocVto ;
      private string tblTabledoc_Internalname ;
      private string bttBtnagregar_Internalname ;
      private string subGriddoc_Internalname ;
      private string edtDocId_Internalname ;
      private string edtTDocId_Internalname ;
      private string edtTDocDes_Internalname ;
      private string edtDocNro_Internalname ;
      private string edtPaiDocNom_Internalname ;
      private string edtDocCat_Internalname ;
      private string edtDocVto_Internalname ;
      private int[] H003Z2_A81FunId ;
      private short[] H003Z2_A1147DocId ;
      private short[] H003Z2_A1153TDocId ;
      private string[] H003Z2_A1154TDocDes ;
      private string[] H003Z2_A1148DocNro ;
      private string[] H003Z2_A1158PaiDocNom ;
      private string[] H003Z2_A1149DocCat ;
      private DateTime[] H003Z2_A1150DocVto ;
      private SdtsdtGlobal AV5SdtGlobal ;
      private GXWindow AV7window ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>The employee's documents, with the description of each one's type and the name of its country.</summary>
   public class fundocumentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into the static def and shared by every instance.
         if ( def == null )
         {
            Object[] prmH003Z2 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // The only parameter is the employee (FunId). The LEFT JOINs keep a document in the
            // list even when its type or its country has no matching row.
            def= new CursorDef[] {
                new CursorDef("H003Z2", "SELECT T1.[FunId], T1.[DocId], T1.[TDocId], T2.[TDocDes], T1.[DocNro], T3.[PaiNom] AS PaiDocNom, T1.[DocCat], T1.[DocVto], T1.[PaiDocId] AS PaiDocId FROM (([Document] T1 WITH (NOLOCK) LEFT JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId]) LEFT JOIN [Pais] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiDocId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[DocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Z2,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills the buffers of initialize from the current row in the SELECT's column order. Type,
      /// number, country and category are read with lengths 30, 15, 50 and 8, and DocVto is read as
      /// a date.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 50);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  return;
         }
      }

   }

}
