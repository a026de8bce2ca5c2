/*
               File: FunFamiliares
        Description: Familiares del funcionario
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
   /// The family members of an employee: the component that the employee's record (ficfuncional)
   /// holds in its tab of documents and family members (prefix W0061, parameter FunId). No part
   /// holds it; it is written from its caller and from familiar, the page of one member, which it
   /// opens in a window to add ("INS", FamId 0), change ("UPD") or delete ("DLT") a member. When
   /// the window returns, the record posts the component's refresh and the list is read again.
   /// The buttons show only to a user who may change the employee's family (permission slot
   /// 103 "M"; with "C" the list is read only, as the record's own rule for its tabs).
   /// </summary>
   public class funfamiliares : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. IsMain is
      /// true, so cleanup closes the connections this instance opened.
      /// </summary>
      public funfamiliares( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Hosted constructor: it shares the caller's context and its "Default" store. IsMain is
      /// false, so cleanup leaves the connections for the owner of that context to close.
      /// </summary>
      public funfamiliares( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the employee key and then runs the full cycle of prepare, draw and cleanup through
      /// webExecute.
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

      /// <summary>
      /// createObjects and initialize run only on the first call, because initialize sets
      /// initialized to 1 at its end; later calls reuse the fields and the cursor provider.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Run on its own, the component gets empty prefixes, so its controls carry bare names
         // such as "FUNID" and "FAMID_0001".
         componentprepare(new Object[] {(String)"",(String)"",(int)A81FunId});
         componentdraw();
         cleanup();
      }

      /// <summary>
      /// The arguments are positional: 0 is the component prefix, 1 is the subfile prefix and 2 is
      /// the employee key. Clearing wbLoad lets WB3Y0 draw the body again.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         // The combined prefix makes the control names unique for each instance on a page; for
         // example, prefix "W0061" turns "FUNID" into "W0061FUNID".
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "funfamiliares", GetJustCreated( ));
         // The control names embed sPrefix, so they must be built after sPrefix is set here and
         // not before.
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
         // The employee is read back from the hidden field that WB3Y0 writes, so a post acts on
         // the same employee that the page was drawn for.
         A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"FUNID"), ",", "."));
         sEvt = sCompEvt;
         // START3Y2 runs before the event so that the session values are loaded and nDoneStart is
         // set; a later componentstart or componentdraw then skips the start.
         START3Y2( ) ;
         EVT3Y2( ) ;
      }

      public override void componentstart( )
      {
         // nDoneStart makes the start run once per instance, however many of these entry points
         // are called.
         if ( nDoneStart == 0 )
         {
            START3Y2( ) ;
         }
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            START3Y2( ) ;
         }
         WE3Y2( ) ;
      }

      public override String GetPgmname( )
      {
         return "FunFamiliares" ;
      }

      public override String GetPgmdesc( )
      {
         return "Familiares" ;
      }

      protected void init_default_properties( )
      {
         tblTablefam_Internalname = sPrefix+"TABLEFAM";
         bttBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
         subGridfam_Internalname = sPrefix+"GRIDFAM";
      }

      /// <summary>The start: the session's values (the user's permissions).</summary>
      protected void START3Y2( )
      {
         // Clearing wbLoad here lets the body be drawn after a start, even if an earlier draw set
         // it.
         wbLoad = false;
         new get_sdtglobal(context ).execute( out  AV5SdtGlobal) ;
         // Character 103 of the permission string decides the flag: "M" makes AV6Modifica true,
         // and any other character makes it false. The flag sets the state of the add button and
         // of every row's buttons.
         AV6Modifica = (bool)((StringUtil.StrCmp(StringUtil.Substring( AV5SdtGlobal.gxTpr_Permisos, 103, 1), "M")==0));
         nDoneStart = 1;
      }

      /// <summary>
      /// Runs the component's event: "E'AGREGAR'.", or a row's button with the row's index after
      /// it ("E'MODIFICAR'.0001", "E'ELIMINAR'.0001"), which reads that row's member first.
      /// "ERFR." (a window that returned) only refreshes.
      /// </summary>
      protected void EVT3Y2( )
      {
         // Only a POST with a non-empty event is handled, and only when no redirect is pending; a
         // GET only draws.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.Len( sEvt) > 0 ) && ! context.WillRedirect( ) )
         {
            // The first character is the event type, and only "E" is acted on. Trace of
            // "E'MODIFICAR'.0003": it becomes "'MODIFICAR'.0003"; its last character "3" is not
            // ".", so the row branch takes "0003" as the index and cuts five characters to leave
            // "'MODIFICAR'".
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  // "'AGREGAR'." loses its trailing dot and then matches. "RFR." becomes "RFR",
                  // which matches nothing, so a refresh posts back and only redraws.
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                  {
                     /* Execute user event: 'Agregar' */
                     E113Y2 ();
                  }
               }
               else
               {
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  nGXsfl_idx = (int)(NumberUtil.Val( sEvtType, "."));
                  // The index is padded back to four digits (3 becomes "0003") so that the control
                  // names rebuilt next match the ones drawn for that row.
                  sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
                  SubsflControlProps3Y2( ) ;
                  // The member key comes from the row's hidden field written in WB3Y0. This is why
                  // SubsflControlProps3Y2 must run first, to name that row's field.
                  A1161FamId = (short)(context.localUtil.CToN( cgiGet( edtFamId_Internalname), ",", "."));
                  if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                  {
                     /* Execute user event: 'Modificar' */
                     E123Y2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                  {
                     /* Execute user event: 'Eliminar' */
                     E133Y2 ();
                  }
               }
            }
         }
      }

      /// <summary>'Agregar': opens familiar to add a member of the employee.</summary>
      protected void E113Y2( )
      {
         // Adding has no member yet, so 0 is passed as the member key.
         S112 ("INS", 0);
      }

      /// <summary>'Modificar': opens familiar on the row's member to change it.</summary>
      protected void E123Y2( )
      {
         S112 ("UPD", A1161FamId);
      }

      /// <summary>'Eliminar': opens familiar on the row's member to confirm its deletion.</summary>
      protected void E133Y2( )
      {
         S112 ("DLT", A1161FamId);
      }

      /// <summary>Opens familiar in a window with the mode, the employee and the member.</summary>
      protected void S112( string sMode ,
                           short nFamId )
      {
         // The key is the session cookie decrypted with the server key. The parameters are
         // checksummed and encrypted with it, so familiar must decrypt them with the same
         // session's key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The parameters are comma-separated: mode, employee (up to 9 digits), member (up to 4).
         // For example, "UPD", 12 and 3 give "familiar.aspxUPD,12,3", and the checksum is taken
         // over that text.
         GXEncryptionTmp = "familiar.aspx"+UrlEncode(StringUtil.RTrim(sMode)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(nFamId,4,0));
         AV7window.Url = formatLink("familiar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV7window.SetReturnParms(new Object[] {});
         // The window is opened at a fixed size of 450 by 400.
         AV7window.Width = 450;
         AV7window.Height = 400;
         context.NewWindow(AV7window);
      }

      protected void WE3Y2( )
      {
         // When a redirect is pending, the body is not written at all.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            WB3Y0( ) ;
         }
      }

      /// <summary>
      /// Each row's controls take the prefix, a name and the four-digit row index, for example
      /// "FAMNOM_0002". The method must be called after sGXsfl_idx is set.
      /// </summary>
      protected void SubsflControlProps3Y2( )
      {
         edtFamId_Internalname = sPrefix+"FAMID_"+sGXsfl_idx;
         edtFamNom_Internalname = sPrefix+"FAMNOM_"+sGXsfl_idx;
         edtFamPrtDes_Internalname = sPrefix+"FAMPRTDES_"+sGXsfl_idx;
         edtFamEdad_Internalname = sPrefix+"FAMEDAD_"+sGXsfl_idx;
         edtFamEmpresa_Internalname = sPrefix+"FAMEMPRESA_"+sGXsfl_idx;
         edtFamCargo_Internalname = sPrefix+"FAMCARGO_"+sGXsfl_idx;
      }

      /// <summary>
      /// Writes one table cell holding a read-only single-line field. sValue is passed as both the
      /// value and the shown text, and nWidth gives the field's width in characters.
      /// </summary>
      protected void wb_cell3Y2( string sName ,
                                 string sValue ,
                                 int nWidth )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", nWidth, "chr", 1, "row", nWidth, 0, 0, 0, 1, -1, 0, true, "", "left", true, "", "");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// The body: the employee (its hidden field, which a post of an event reads), the button
      /// that adds a member, and the grid of the employee's members in order of their number, each
      /// with its kinship, age, employer and job, and the buttons that change and delete it.
      /// </summary>
      protected void WB3Y0( )
      {
         // wbLoad makes the body draw once per cycle; it is set at the end and cleared by the
         // prepare and start steps.
         if ( ! wbLoad )
         {
            context.WriteHtmlText( "<div class=\"gxwebcomponent-body Form-fx\">") ;
            // The employee key is written with no thousands separator, so componentprocess can
            // parse it back into the same integer.
            GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
            GxWebStd.gx_table_start( context, tblTablefam_Internalname, tblTablefam_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, sPrefix+"TEXTBLOCKFAM", "Familiares", "", "", "", "", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "");
            // The button posts prefix + "E'AGREGAR'.", which EVT3Y2 recognises after stripping the
            // "E" and the dot. AV6Modifica passes 1 or 0 as the button's state.
            GxWebStd.gx_button_ctrl( context, bttBtnagregar_Internalname, "", "Agregar", "", 5, "Agregar familiar", "", "", "BtnAdd", (AV6Modifica ? 1 : 0), 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'AGREGAR\\'.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, subGridfam_Internalname, subGridfam_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr><th>Nombre</th><th>Vínculo familiar</th><th>Edad</th><th>Empresa donde trabaja</th><th>Cargo</th><th></th></tr>") ;
            // Rows are numbered from 1, because the index is incremented before each row is named.
            nGXsfl_idx = 0;
            /* Using cursor H003Y2 */
            pr_default.execute(0, new Object[] {A81FunId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1161FamId = H003Y2_A1161FamId[0];
               A1162FamNom = H003Y2_A1162FamNom[0];
               A1169FamPrtDes = H003Y2_A1169FamPrtDes[0];
               A1163FamNacDia = H003Y2_A1163FamNacDia[0];
               A1164FamNacMes = H003Y2_A1164FamNacMes[0];
               A1165FamNacAnio = H003Y2_A1165FamNacAnio[0];
               A1450FamEmpresa = H003Y2_A1450FamEmpresa[0];
               A1451FamCargo = H003Y2_A1451FamCargo[0];
               // calcedad returns the age through an out parameter, so the temporary GXt_int1
               // carries it into A1166FamEdad. The age is computed from the stored day, month and
               // year each time the list is drawn.
               GXt_int1 = A1166FamEdad;
               new calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int1) ;
               A1166FamEdad = GXt_int1;
               nGXsfl_idx = (int)(nGXsfl_idx+1);
               // For example, the third row gets "0003", which both its control names and its
               // button events carry.
               sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
               SubsflControlProps3Y2( ) ;
               context.WriteHtmlText( "<tr>") ;
               // The member key travels in a hidden field for each row, because a row button's
               // post identifies only the row index.
               GxWebStd.gx_hidden_field( context, edtFamId_Internalname, StringUtil.LTrimStr( (decimal)(A1161FamId), 4, 0));
               wb_cell3Y2( edtFamNom_Internalname, StringUtil.RTrim( A1162FamNom), 30) ;
               wb_cell3Y2( edtFamPrtDes_Internalname, StringUtil.RTrim( A1169FamPrtDes), 10) ;
               wb_cell3Y2( edtFamEdad_Internalname, StringUtil.LTrimStr( (decimal)(A1166FamEdad), 3, 0), 3) ;
               wb_cell3Y2( edtFamEmpresa_Internalname, A1450FamEmpresa, 30) ;
               wb_cell3Y2( edtFamCargo_Internalname, A1451FamCargo, 30) ;
               context.WriteHtmlText( "<td>") ;
               // Each row's change and delete buttons post their event with the row index
               // appended, for example "E'ELIMINAR'.0002", so EVT3Y2 can find which member to act
               // on.
               GxWebStd.gx_button_ctrl( context, sPrefix+"BTNMODIFICAR_"+sGXsfl_idx, "", "Modificar", "", 5, "Modificar familiar", "", "", "BtnEdit", (AV6Modifica ? 1 : 0), 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "");
               GxWebStd.gx_button_ctrl( context, sPrefix+"BTNELIMINAR_"+sGXsfl_idx, "", "Eliminar", "", 5, "Eliminar familiar", "", "", "BtnDelete", (AV6Modifica ? 1 : 0), 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "");
               context.WriteHtmlText( "</td></tr>") ;
               pr_default.readNext(0);
            }
            // The cursor is closed once the rows are read; CloseOpenCursors closes it again during
            // cleanup.
            pr_default.close(0);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</div>") ;
            wbLoad = true;
         }
      }

      public override void cleanup( )
      {
         // Cursors are always closed, but connections are closed only when this instance created
         // its own context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
      }

      /// <summary>
      /// Every string and object field gets a non-null starting value. The buffers are one-element
      /// arrays that the cursor refills for each row.
      /// </summary>
      public override void initialize( )
      {
         sCompPrefix = "";
         sSFPrefix = "";
         sPrefix = "";
         sEvt = "";
         sEvtType = "";
         sGXsfl_idx = "0000";
         GXKey = "";
         GXEncryptionTmp = "";
         AV5SdtGlobal = new SdtsdtGlobal(context);
         AV7window = new GXWindow();
         A1162FamNom = "";
         A1169FamPrtDes = "";
         A1450FamEmpresa = "";
         A1451FamCargo = "";
         H003Y2_A81FunId = new int[1] ;
         H003Y2_A1161FamId = new short[1] ;
         H003Y2_A1162FamNom = new string[] {""} ;
         H003Y2_A1169FamPrtDes = new string[] {""} ;
         H003Y2_A1163FamNacDia = new short[1] ;
         H003Y2_A1164FamNacMes = new short[1] ;
         H003Y2_A1165FamNacAnio = new short[1] ;
         H003Y2_A1450FamEmpresa = new string[] {""} ;
         H003Y2_A1451FamCargo = new string[] {""} ;
         // The order of the buffers must match the indexes that funfamiliares__default.getResults
         // writes: 0 is the employee, 1 the member, and so on up to 8 for the job.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.funfamiliares__default(),
            new Object[][] {
                new Object[] {
               H003Y2_A81FunId, H003Y2_A1161FamId, H003Y2_A1162FamNom, H003Y2_A1169FamPrtDes, H003Y2_A1163FamNacDia, H003Y2_A1164FamNacMes, H003Y2_A1165FamNacAnio, H003Y2_A1450FamEmpresa, H003Y2_A1451FamCargo
               }
            }
         );
         initialized = 1;
      }

      /// <summary>
      /// Non-zero once initialize has run; webExecute checks it.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Non-zero once START3Y2 has run for this instance.
      /// </summary>
      private short nDoneStart ;
      private short A1161FamId ;
      private short A1163FamNacDia ;
      private short A1164FamNacMes ;
      private short A1165FamNacAnio ;
      private short A1166FamEdad ;
      private short GXt_int1 ;
      private int A81FunId ;
      /// <summary>
      /// The 1-based number of the grid row, or the row index read from an event.
      /// </summary>
      private int nGXsfl_idx ;
      private bool wbLoad ;
      /// <summary>
      /// True when the user may change the family members; set in START3Y2.
      /// </summary>
      private bool AV6Modifica ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_idx ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string A1162FamNom ;
      private string A1169FamPrtDes ;
      private string A1450FamEmpresa ;
      private string A1451FamCargo ;
      private string tblTablefam_Internalname ;
      private string bttBtnagregar_Internalname ;
      private string subGridfam_Internalname ;
      private string edtFamId_Internalname ;
      private string edtFamNom_Internalname ;
      private string edtFamPrtDes_Internalname ;
      private string edtFamEdad_Internalname ;
      private string edtFamEmpresa_Internalname ;
      private string edtFamCargo_Internalname ;
      private int[] H003Y2_A81FunId ;
      private short[] H003Y2_A1161FamId ;
      private string[] H003Y2_A1162FamNom ;
      private string[] H003Y2_A1169FamPrtDes ;
      private short[] H003Y2_A1163FamNacDia ;
      private short[] H003Y2_A1164FamNacMes ;
      private short[] H003Y2_A1165FamNacAnio ;
      private string[] H003Y2_A1450FamEmpresa ;
      private string[] H003Y2_A1451FamCargo ;
      private SdtsdtGlobal AV5SdtGlobal ;
      private GXWindow AV7window ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>The employee's family members, with the description of each one's kinship.</summary>
   public class funfamiliares__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The cursor definitions are built before the array is returned, so def[0] is never null
         // here.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static, so every instance shares one set of definitions, built the first time one
      /// is needed.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH003Y2 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // The left join keeps members who have no matching kinship row, and their kinship
            // description comes back empty. The rows are sorted by employee and member number, and
            // the NOLOCK hints read without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("H003Y2", "SELECT T1.[FunId], T1.[FamId], T1.[FamNom], T2.[PrtDes] AS FamPrtDes, T1.[FamNacDia], T1.[FamNacMes], T1.[FamNacAnio], T1.[FamEmpresa], T1.[FamCargo], T1.[FamPrtId] AS FamPrtId FROM ([Familiar] T1 WITH (NOLOCK) LEFT JOIN [Parentes] T2 WITH (NOLOCK) ON T2.[PrtId] = T1.[FamPrtId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[FamId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Y2,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 9 fill buffers 0 to 9 in the same order. The name is cut to
               // 30 characters and the kinship to 10, while the employer and job are read in full
               // as varchar.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  return;
         }
      }

   }

}
